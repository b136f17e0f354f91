using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The main form as Program.Main creates it.
    [Collection("Simulated controller")]
    public class MainFormTests
    {
        [Fact]
        public void WithNothingConnectedTheFormOpensWithoutDeviceTabs()
        {
            var form = ConnectedForm.Open("NONE");
            try
            {
                var mainTc = (TabControl)form.Controls.Find("MainTc", true)[0];
                var model = (Label)form.Controls.Find("Left_CInfo_ModelLbl", true)[0];

                // Without a controller the device tabs are removed and the engineering, field,
                // linear and log tabs stay hidden; the data log tab shows only on request
                // (ShowBMSDataTab, off by default).
                Assert.True(mainTc.Visible);
                Assert.Empty(mainTc.TabPages);
                Assert.Equal("-", model.Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }
    }
}
