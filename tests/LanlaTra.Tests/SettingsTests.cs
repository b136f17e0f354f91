/*
 * Checks the settings tab of a connected form by calling its handlers through ConnectedForm and
 * reading or writing the simulated controller's memory directly. Set must write slider values,
 * Refresh must show memory, and Set_Save followed by Set_Load must restore values. Saving is
 * refused when the good-set flags are poked, and CheckFile sorts a saved file by controller type.
 * CombineVars is called by reflection on a form whose constructor never ran. Each instance works
 * in its own temporary directory, deleted in Dispose.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The Controller Settings / Battery Settings tab: Refresh, Set, Save and Load.
    [Collection("Simulated controller")]
    public class SettingsTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanlatra-settings-" + Guid.NewGuid().ToString("N"));

        public SettingsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static int Memory(Vars v)
        {
            // Reads 2 bytes at the variable's address as a signed 16-bit value, so only its low
            // word is checked.
            return BitConverter.ToInt16(SimulatedController.Peek(Controller.BMS_Device.NONE, v.Address, 2), 0);
        }

        static void Poke(Vars v, int value)
        {
            // The value is cast to short before its 2 bytes are written, so anything outside
            // -32768..32767 keeps only its low 16 bits; for example, 70000 would be written as
            // 4464.
            SimulatedController.Poke(Controller.BMS_Device.NONE, v.Address, BitConverter.GetBytes((short)value));
        }

        [Fact]
        public void SetWritesTheChangedValuesToTheController()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                ConnectedForm.Get<Set_Slider>(form, "SetXCT_OverVoltSldr").Value = 55;
                ConnectedForm.Get<Set_Slider>(form, "SetXCT_UnderVoltSldr").Value = 35;
                ConnectedForm.Get<Set_Slider>(form, "SetXCT_Normal_MaxMotoringArmAmpsSldr").Value = 200;
                ConnectedForm.Call(form, "Set_SetBtn_Click", null, EventArgs.Empty);

                XCT_Variables xct = ControllerForm.Controllers[0].XctVars;
                // A slider value of 55 is stored as 550 and 35 as 350, ten memory units per slider
                // step.
                Assert.Equal(550, Memory(xct.HiBat_Vlim));
                Assert.Equal(350, Memory(xct.LoBat_Vlim));
                // 200 A of a 400 A unit, in 4095ths
                Assert.Equal(2048, Memory(xct.N_Max_Arm_Motor_Amps));
                Assert.Equal("Settings Set to the Controller", ConnectedForm.Get<Label>(form, "statusLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void RefreshShowsTheControllersSettings()
        {
            var form = ConnectedForm.Open("SPM");
            try
            {
                SPM_Variables spm = ControllerForm.Controllers[0].SpmVars;
                Poke(spm.KSI_Threshold, 300);
                Poke(spm.LoBat_Vlim, 400);
                Poke(spm.HiBat_Vlim, 580);
                Poke(spm.User_Amp, 40);
                ConnectedForm.Call(form, "Set_RefreshBtn_Click", null, EventArgs.Empty);

                // Memory values 400 and 580 show as 40 and 58, the reverse of Set's tenfold
                // scaling.
                Assert.Equal(40, ConnectedForm.Get<Set_Slider>(form, "SetSPM_UnderVoltSldr").Value);
                Assert.Equal(58, ConnectedForm.Get<Set_Slider>(form, "SetSPM_OverVoltSldr").Value);
                // 40 % of a 225 A unit
                Assert.Equal(90, ConnectedForm.Get<Set_Slider>(form, "SetSPM_N_MotorAmpsSldr").Value);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void SavedSettingsLoadBackIntoTheController()
        {
            string file = Path.Combine(dir, "bms.txt");
            var form = ConnectedForm.Open("BMS");
            try
            {
                BMS_Variables bms = ControllerForm.Controllers[0].BmsVars;
                Poke(bms.KSI_Left_On_Time, 60);
                Poke(bms.Restart_Charger_Hours, 24);
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "Set_Save");
                Assert.True(File.Exists(file));

                // Different values are poked after saving, so the checks below pass only if
                // Set_Load writes the saved 60 and 24 back.
                Poke(bms.KSI_Left_On_Time, 0);
                Poke(bms.Restart_Charger_Hours, 96);
                ConnectedForm.Get<OpenFileDialog>(form, "LoadTxtDlg").FileName = file;
                ConnectedForm.Call(form, "Set_Load");

                Assert.Equal(60, Memory(bms.KSI_Left_On_Time));
                Assert.Equal(24, Memory(bms.Restart_Charger_Hours));
                // The loaded 60 and 24 also select the one-hour and the one-day radio buttons.
                Assert.True(ConnectedForm.Get<RadioButton>(form, "SetBMS_KSIOff1HourRBtn").Checked);
                Assert.True(ConnectedForm.Get<RadioButton>(form, "SetBMS_RestartCharge1DayRBtn").Checked);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        // Without valid user settings on the controller nothing is saved, and the message tells
        // whether factory defaults are there.
        [Fact]
        public void SaveRefusesAControllerWithoutUserSettings()
        {
            string file = Path.Combine(dir, "none.txt");
            var form = ConnectedForm.Open("XCT");
            try
            {
                // Poking Var_GoodSet alone gives the factory-defaults message. Poking Fact_GoodSet
                // as well then gives the no-settings message, and neither case writes the file.
                Poke(ControllerForm.Controllers[0].AllVars.Var_GoodSet, 1);
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "Set_Save");
                Assert.False(File.Exists(file));
                Assert.Equal("Cannot Store Settings.  Only Factory Default values are present on the controller", ConnectedForm.Get<Label>(form, "statusLbl").Text);

                Poke(ControllerForm.Controllers[0].AllVars.Fact_GoodSet, 1);
                ConnectedForm.Call(form, "Set_Save");
                Assert.False(File.Exists(file));
                Assert.Equal("Cannot Store Settings.  No Settings loaded into the controller", ConnectedForm.Get<Label>(form, "statusLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        // CheckFile sorts a file of the controller's own type into its groups and refuses one made
        // for another type, telling it apart from other failures.
        [Fact]
        public void CheckFileRefusesAFileForAnotherType()
        {
            string bms2File = Path.Combine(dir, "bms2.txt"), xctFile = Path.Combine(dir, "xct.txt");
            var form = ConnectedForm.Open("BMS2");
            try
            {
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = bms2File;
                // The BMS2 file is saved and its form closed before the XCT form opens, so the two
                // files come from two connections in turn.
                ConnectedForm.Call(form, "Set_Save");
            }
            finally
            {
                ConnectedForm.Close(form);
            }

            form = ConnectedForm.Open("XCT");
            try
            {
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = xctFile;
                ConnectedForm.Call(form, "Set_Save");

                // Ten arguments: 0, the path, then slots that reflection fills. args[2] comes back
                // true only for a file made for another controller type, and args[3] onward hold
                // the groups found.
                object[] args = { 0, xctFile, null, null, null, null, null, null, null, null };
                Assert.True((bool)ConnectedForm.Call(form, "CheckFile", args));
                Assert.False((bool)args[2]);
                Assert.NotNull(args[3]);
                // The XCT file fills the first group but not the second.
                Assert.Null(args[4]);

                args = new object[] { 0, bms2File, null, null, null, null, null, null, null, null };
                Assert.False((bool)ConnectedForm.Call(form, "CheckFile", args));
                Assert.True((bool)args[2]);
                // A file for another type yields no group at all.
                for (int i = 3; i < args.Length; i++)
                    Assert.Null(args[i]);

                args = new object[] { 0, Path.Combine(dir, "none.txt"), null, null, null, null, null, null, null, null };
                // A file that does not exist also fails, but args[2] stays false, which tells it
                // apart from a wrong type.
                Assert.False((bool)ConnectedForm.Call(form, "CheckFile", args));
                Assert.False((bool)args[2]);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        // CombineVars joins the groups CheckFile returns in order, skipping missing ones, and
        // gives null when there is nothing to write.
        [Fact]
        public void CombineVarsJoinsTheGroupsInOrder()
        {
            // GetUninitializedObject creates the form without running any constructor, so no
            // window or controller is set up for this test.
            var form = (global::LanlaTra.LanlaTra)FormatterServices.GetUninitializedObject(typeof(global::LanlaTra.LanlaTra));
            var xct = new XCT_Variables(1, 1012);
            // A standalone XCT_Variables supplies distinct Vars objects to combine.
            Vars[] a = { xct.LoBat_Vlim, xct.HiBat_Vlim }, b = { xct.HPD };

            MethodInfo combine = form.GetType().GetMethod("CombineVars", BindingFlags.Instance | BindingFlags.NonPublic);

            // Trace: a, null, an empty group and b give a's two items, then b's one; the null and
            // empty groups add nothing.
            Assert.Equal(new Vars[] { xct.LoBat_Vlim, xct.HiBat_Vlim, xct.HPD }, combine.Invoke(form, new object[] { new Vars[][] { a, null, new Vars[0], b } }));
            Assert.Null(combine.Invoke(form, new object[] { new Vars[][] { null, new Vars[0] } }));
            // An outer array that is itself null, passed as the single argument, also gives null.
            Assert.Null(combine.Invoke(form, new object[] { null }));
        }
    }
}
