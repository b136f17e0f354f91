/*
 * Checks the Throttle and Absolute Throttle tabs of a connected XCT or SPM form by calling their
 * handlers and reading the simulated controller's tables straight from its memory. Curve points
 * are stored there as 4095ths in 16-bit words, so each check compares exact integers. Answer
 * closes the modal dialogs the handlers open and records which ones came up. This lets a test pick
 * the reply and check that a question was or was not asked. Each instance keeps its files in its
 * own temporary directory, deleted in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControllerPort;
using CurveTableObject;
using Xunit;

namespace LanlaTra.Tests
{
    // The Throttle tab (Set, Save Curves, Load, the standard curves) and the Absolute Throttle
    // tab (Set Types, auto-calibration, Set Values, Save, Load).
    [Collection("Simulated controller")]
    public class ThrottleTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanlatra-throttle-" + Guid.NewGuid().ToString("N"));

        public ThrottleTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static short[] Memory(Vars v)
        {
            // Reads the whole array, 2 bytes per element, and splits it into shorts; the
            // absolute-throttle checks below expect a single element.
            byte[] b = SimulatedController.Peek(Controller.BMS_Device.NONE, v.Address, 2 * v.ArrayLength);
            return Enumerable.Range(0, v.ArrayLength).Select(i => BitConverter.ToInt16(b, 2 * i)).ToArray();
        }

        static void Poke(Vars v, params short[] values)
        {
            // Writes the values one after another from the variable's address, 2 bytes each; new
            // short[16] zeroes 16 words.
            SimulatedController.Poke(Controller.BMS_Device.NONE, v.Address, values.SelectMany(BitConverter.GetBytes).ToArray());
        }

        // Answers every dialog the form shows while it lives, and notes which ones came up.
        sealed class Answer : IDisposable
        {
            /// <summary>
            /// A Windows Forms timer ticks on the UI thread and keeps ticking while a modal dialog
            /// runs its own message loop, so the handler reaches dialogs that block the test's
            /// call.
            /// </summary>
            private readonly Timer timer = new Timer { Interval = 50 };
            public readonly List<string> Asked = new List<string>();

            public Answer(DialogResult result)
            {
                timer.Tick += (s, e) =>
                {
                    // ToArray copies the list before any DialogResult is set, so closing dialogs
                    // cannot disturb the enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        Asked.Add(f.GetType().Name);
                        // Setting DialogResult on a modal form ends its ShowDialog with that
                        // result.
                        f.DialogResult = result;
                    }
                };
                timer.Start();
            }

            public void Dispose()
            {
                // Disposing the timer stops it, so dialogs after the using block are no longer
                // answered.
                timer.Dispose();
            }
        }

        [Fact]
        public void SetWritesTheChosenStandardCurveAndThrottleType()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                XCT_Variables xct = ControllerForm.Controllers[0].XctVars;
                ConnectedForm.Get<ComboBox>(form, "Throt_StandardCurvesCmb").SelectedIndex = 0;
                ComboBox types = ConnectedForm.Get<ComboBox>(form, "Throt_ThrottleTypeCmb");
                // The type is chosen by its text, so the test does not depend on the list order.
                types.SelectedIndex = types.Items.IndexOf("5K-0 2 Wire");
                using (new Answer(DialogResult.No))
                    ConnectedForm.Call(form, "Throt_SetBtn_Click", null, EventArgs.Empty);

                Assert.Equal(2, SimulatedController.Peek(Controller.BMS_Device.NONE, xct.Throttle_Type.Address, 1)[0]);
                // the standard speed curve (0,0) (1,0) (99,100) (100,100) in 4095ths
                Assert.Equal(new short[] { 0, 41, 4054, 4095 }, Memory(xct.V_Table_Pointer).Take(4));
                Assert.Equal(new short[] { 0, 0, 4095, 4095 }, Memory(xct.V_Table_Data).Take(4));
                Assert.Equal(new short[] { 0, 41, 287, 369, 491, 614, 819, 4095 }, Memory(xct.I_Table_Pointer).Take(8));
                // a new throttle type takes its standard linearization (9 %, 27 % at its third point)
                Assert.Equal(368, Memory(xct.Lin_Table_Pointer)[2]);
                Assert.Equal(1105, Memory(xct.Lin_Table_Data)[2]);
                Assert.Equal("Standard", ConnectedForm.Get<ComboBox>(form, "Throt_StandardCurvesCmb").Text);
                Assert.Equal("Throttle Settings Set to the Controller", ConnectedForm.Get<Label>(form, "statusLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void SavedCurvesLoadBackIntoTheController()
        {
            string file = Path.Combine(dir, "curves.txt");
            var form = ConnectedForm.Open("SPM");
            try
            {
                SPM_Variables spm = ControllerForm.Controllers[0].SpmVars;
                CurveTable curves = ConnectedForm.Get<CurveTable>(form, "Throt_CurvesCt");
                ComboBox standard = ConnectedForm.Get<ComboBox>(form, "Throt_StandardCurvesCmb");
                standard.SelectedIndex = 0;
                // a point moved off the standard curve makes it a custom one
                curves.LoadPoints(1, new[] { new[] { 0m, 0m }, new[] { 1m, 0m }, new[] { 60m, 80m }, new[] { 100m, 100m } });
                Assert.Equal("Custom", standard.Text);
                using (new Answer(DialogResult.No))
                    ConnectedForm.Call(form, "Throt_SetBtn_Click", null, EventArgs.Empty);
                Assert.Equal(new short[] { 0, 41, 2457, 4095 }, Memory(spm.V_Table_Pointer).Take(4));

                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "Throt_SaveCurves");
                Assert.Equal("Throttle Curves Saved to File", ConnectedForm.Get<Label>(form, "statusLbl").Text);

                // Zeroing 16 words of both tables means only Throt_Load can put the values back.
                Poke(spm.V_Table_Pointer, new short[16]);
                Poke(spm.V_Table_Data, new short[16]);
                ConnectedForm.Get<OpenFileDialog>(form, "LoadTxtDlg").FileName = file;
                ConnectedForm.Call(form, "Throt_Load");

                Assert.Equal(new short[] { 0, 41, 2457, 4095 }, Memory(spm.V_Table_Pointer).Take(4));
                Assert.Equal(new short[] { 0, 0, 3276, 4095 }, Memory(spm.V_Table_Data).Take(4));
                // The loaded curve also reaches the grid: point 2 of the first list has x = 60
                // again.
                Assert.Equal(60m, curves.ListPoints1[2][0]);
                Assert.Equal("Custom", standard.Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void AutoCalibrationSetsTheAbsoluteThrottleValues()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                XCT_Variables xct = ControllerForm.Controllers[0].XctVars;
                uint inhibit = ControllerForm.Controllers[0].AllVars.Inhibit_Output.Address;
                // the Absolute tab shows for a controller set to the absolute throttle
                SimulatedController.Poke(Controller.BMS_Device.NONE, xct.Throttle_Type.Address, new byte[] { 11 });
                ConnectedForm.Call(form, "Throt_RefreshBtn_Click", null, EventArgs.Empty);
                Assert.Contains(ConnectedForm.Get<TabPage>(form, "AbsTab"), ConnectedForm.Get<TabControl>(form, "MainTc").TabPages.Cast<TabPage>());

                // answering No to the warning starts nothing
                using (var no = new Answer(DialogResult.No))
                {
                    ConnectedForm.Call(form, "ABS_StartBtn_Click", null, EventArgs.Empty);
                    // The warning must be the only dialog shown, and with No the inhibit output
                    // stays 0.
                    Assert.Equal(new[] { "ABS_Start_Warning" }, no.Asked);
                }
                Assert.Equal(0, SimulatedController.Peek(Controller.BMS_Device.NONE, inhibit, 1)[0]);

                using (new Answer(DialogResult.Yes))
                    ConnectedForm.Call(form, "ABS_StartBtn_Click", null, EventArgs.Empty);
                // With Yes, calibration starts and sets the inhibit output to 1; Stop sets it back
                // to 0.
                Assert.Equal(1, SimulatedController.Peek(Controller.BMS_Device.NONE, inhibit, 1)[0]);
                // the throttle moved from one end to the other
                Poke(xct.Avg_ThrotLow, 900);
                Poke(xct.Avg_ThrotHigh, 200);
                ConnectedForm.Call(form, "ABSThrot_Tick", null, EventArgs.Empty);
                Poke(xct.Avg_ThrotLow, 3000);
                Poke(xct.Avg_ThrotHigh, 2500);
                ConnectedForm.Call(form, "ABSThrot_Tick", null, EventArgs.Empty);
                Assert.Equal("900 - 100", ConnectedForm.Get<Label>(form, "ABS_LTMinLbl").Text);
                ConnectedForm.Call(form, "ABS_StopBtn_Click", null, EventArgs.Empty);
                Assert.Equal(0, SimulatedController.Peek(Controller.BMS_Device.NONE, inhibit, 1)[0]);

                ConnectedForm.Call(form, "Abs_SetValuesBtn_Click", null, EventArgs.Empty);
                ConnectedForm.Wait(() => ConnectedForm.Get<Label>(form, "statusLbl").Text == "Finished Setting Absolute Throttle Settings");

                Assert.Equal(new short[] { 800 }, Memory(xct.ABS_Lo_Throt_Min));
                Assert.Equal(new short[] { 3100 }, Memory(xct.ABS_Lo_Throt_Max));
                Assert.Equal(new short[] { 100 }, Memory(xct.ABS_Hi_Throt_Min));
                Assert.Equal(new short[] { 2600 }, Memory(xct.ABS_Hi_Throt_Max));
                // single ended: the range is the low input's, 20 inside either end
                Assert.Equal(new short[] { 920 }, Memory(xct.ABS_Throt_Min));
                Assert.Equal(new short[] { 2980 }, Memory(xct.ABS_Throt_Max));
                // the HPD slider starts the calibration at 25 %
                Assert.Equal(new short[] { 1023 }, Memory(xct.ABS_HPD_Offset));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        // A file of the absolute throttle values alone is its own group: it loads without the
        // question about other throttle settings.
        [Fact]
        public void AnAbsoluteThrottleFileLoadsWithoutAskingAboutOtherSettings()
        {
            string file = Path.Combine(dir, "abs.txt");
            var form = ConnectedForm.Open("SPM");
            try
            {
                SPM_Variables spm = ControllerForm.Controllers[0].SpmVars;
                // Only two of the absolute values are poked, zeroed and checked; the rest keep
                // whatever the simulator holds.
                Poke(spm.ABS_Lo_Throt_Min, 700);
                Poke(spm.ABS_Throt_Max, 3300);
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "ABS_Save");
                Assert.Equal("Saved Absolute Throttle Settings to File", ConnectedForm.Get<Label>(form, "statusLbl").Text);

                Poke(spm.ABS_Lo_Throt_Min, 0);
                Poke(spm.ABS_Throt_Max, 0);
                ConnectedForm.Get<OpenFileDialog>(form, "LoadTxtDlg").FileName = file;
                using (var answer = new Answer(DialogResult.No))
                {
                    ConnectedForm.Call(form, "ABS_Load");
                    // Answer replies No to anything, so an empty Asked list is what proves that no
                    // question came up.
                    Assert.Empty(answer.Asked);
                }

                Assert.Equal(new short[] { 700 }, Memory(spm.ABS_Lo_Throt_Min));
                Assert.Equal(new short[] { 3300 }, Memory(spm.ABS_Throt_Max));
                Assert.Equal("Absolute Throttle Settings File Loaded into Controller", ConnectedForm.Get<Label>(form, "statusLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }
    }
}
