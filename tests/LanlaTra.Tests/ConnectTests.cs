/*
 * Opens the form with a simulated XCT attached. It checks that the main tab control lists the
 * settings, throttle and monitor tabs in that order, and that the serial label matches the
 * controller's serial number.
 */
using System.Linq;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    [Collection("Simulated controller")]
    public class ConnectTests
    {
        [Fact]
        public void AnAttachedControllerShowsItsTabsAndInfo()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                var tabs = ConnectedForm.Get<TabControl>(form, "MainTc").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
                Assert.Equal(new[] { "CntrlrSetTab", "ThrotTab", "MonTab" }, tabs);
                Assert.Equal(ControllerForm.Controllers[0].AllVars._SerialNum.ToString(), ConnectedForm.Get<Label>(form, "Left_CInfo_SerialLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }
    }
}
