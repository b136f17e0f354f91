using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BattGaugeObject;
using CellGraphObject;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    [Collection("Simulated controller")]
    public class MonitorTests
    {
        static byte[] Peek(uint address, int length)
        {
            return SimulatedController.Peek(Controller.BMS_Device.NONE, address, length);
        }

        static void Pump(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            ConnectedForm.Wait(() => sw.ElapsedMilliseconds >= ms);
        }

        // Start polls the controller and shows what its RAM holds, a change of the RAM shows up,
        // a rate chosen while running applies, Stop ends the polling.
        [Fact]
        public void StartShowsTheRamAsItChangesAndStopEndsIt()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                var ksi = ConnectedForm.Get<RadioButton>(form, "MonXCT_KSIRbtn");
                uint address = ControllerForm.Controllers[0].XctVars.Keyswitch_Input.Address;
                ConnectedForm.Call(form, "Mon_Start");
                SimulatedController.Poke(Controller.BMS_Device.NONE, address, new byte[] { 1 });
                ConnectedForm.Wait(() => ksi.Text == "On");

                ConnectedForm.Get<RadioButton>(form, "Mon_1SecRbtn").Checked = true;
                Timer timer = ConnectedForm.Get<Timer>(form, "MonitorTimer");
                ConnectedForm.Wait(() => timer.Interval == 1000);

                ConnectedForm.Call(form, "Mon_Stop");
                SimulatedController.Poke(Controller.BMS_Device.NONE, address, new byte[] { 0 });
                Pump(1500);
                Assert.Equal("On", ksi.Text);
                Assert.False(timer.Enabled);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        // The BMS monitor sets the cell graph up from the pack's settings and shows each cell
        // read in it, and the charge read in the gauge.
        [Fact]
        public void TheBmsMonitorShowsTheCellsInTheGraphAndTheChargeInTheGauge()
        {
            var form = ConnectedForm.Open("BMS");
            try
            {
                var cg = ConnectedForm.Get<CellGraph>(form, "MonBMS_CellsCg");
                var bg = ConnectedForm.Get<BattGauge>(form, "MonBMS_GaugeSOCBg");
                var bms = ControllerForm.Controllers[0].BmsVars;
                ConnectedForm.Call(form, "Mon_Start");
                ConnectedForm.Wait(() => cg.Voltages[0] > 0);
                ConnectedForm.Call(form, "Mon_Stop");

                // the RAM holds what this read returned, give or take the discharge while it read
                Assert.True(form.ReadMonitorValues(false, false));
                Assert.Equal(32, cg.NumCells);
                Assert.Equal(3.6, cg.Cell_MaxV, 3);
                Assert.Equal(3.0, cg.Cell_MinV, 3);
                Vars[] cms = { bms.CM0_CellV, bms.CM1_CellV, bms.CM2_CellV, bms.CM3_CellV };
                for (int i = 0; i < 32; i++)
                    Assert.Equal(BitConverter.ToInt16(Peek(cms[i / 8].Address + (uint)(2 * (i % 8)), 2), 0) / 1000.0, cg.Voltages[i], 0.002);
                Assert.InRange(bg.State_Of_Charge - BitConverter.ToInt16(Peek(bms.State_Of_Charge.Address, 2), 0) / 10.0m, 0m, 1m);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        // The BMS2 monitor reads the current the motor controller reports with the rest, and
        // shows it with its sign turned.
        [Fact]
        public void TheBms2MonitorShowsTheMotorControllerCurrentItReads()
        {
            var form = ConnectedForm.Open("BMS2");
            try
            {
                uint address = ControllerForm.Controllers[0].Bms2Vars.Motor_Controller_Current.Address;
                SimulatedController.Poke(Controller.BMS_Device.NONE, address, BitConverter.GetBytes(-12500));
                Assert.True(form.ReadMonitorValues(false, false));
                Assert.Equal("12.5A", ConnectedForm.Get<Label>(form, "MonBMS_MC_Batt_ILbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        // Logging writes a header (model and serial number, column titles) and a row for each
        // read, whose fields line up with the titles and hold the values shown.
        [Theory]
        [InlineData("SPM", "Battery Voltage", "MonSPM_BattVLbl")]
        [InlineData("BMS2", "BPlus Volts", "MonBMS_BattVLbl")]
        public void TheLogWritesARowOfTheValuesReadUnderItsTitles(string type, string title, string label)
        {
            string file = Path.Combine(Path.GetTempPath(), "monitor-" + type + ".csv");
            File.Delete(file);
            var form = ConnectedForm.Open(type);
            try
            {
                Controller c = ControllerForm.Controllers[0];
                ConnectedForm.Get<CheckBox>(form, "Mon_SaveFileCb").Checked = true;
                ConnectedForm.Get<TextBox>(form, "Mon_FileNameTb").Text = file;
                ConnectedForm.Call(form, "Mon_Start");
                ConnectedForm.Wait(() => File.Exists(file) && File.ReadAllLines(file).Length > 6);
                ConnectedForm.Call(form, "Mon_Stop");
                Assert.True(form.ReadMonitorValues(true, false));

                string[] lines = File.ReadAllLines(file);
                Assert.Equal("Model: " + c.AllVars._Model + ",,,Serial #: " + c.AllVars._SerialNum, lines[1]);
                string[] titles = lines[4].Split(',');
                Assert.All(lines.Skip(5), l => Assert.Equal(titles.Length, l.Split(',').Length));
                Assert.Equal(ConnectedForm.Get<Label>(form, label).Text, lines.Last().Split(',')[Array.IndexOf(titles, title)]);
            }
            finally
            {
                ConnectedForm.Close(form);
                File.Delete(file);
            }
        }
    }
}
