/*
 * Runs the main form against the simulated controller to check what each controller type shows,
 * the Tools > Options dialog and the Help menu. Each test opens the form with ConnectedForm.Open
 * and a controller type (or "NONE"), reaches controls and handlers by name through reflection, and
 * closes the form in a finally block. Close detaches the controller, so the next test starts
 * clean. The two Options tests record the saved options first and write them back and save at the
 * end, because the dialog saves them to the user's settings.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // Connect (the other types and nothing attached), Tools > Options and the Help menu.
    [Collection("Simulated controller")]
    public class ConnectOptionsHelpTests
    {
        /// <summary>
        /// Settings behind the three boxes the Options tests tick; every setting those boxes change
        /// must be listed here, or a test would leave a changed value saved.
        /// </summary>
        static readonly string[] Options = { "Lock_ThrottleCurves", "ShowLinTab", "ShowBMSDataTab" };

        /// <summary>
        /// Finds the application's Settings class by name in the assembly that holds the main form,
        /// so the tests read the same object the form saves to; GetValue(null) works because
        /// Default is static.
        /// </summary>
        internal static ApplicationSettingsBase Settings()
        {
            Type t = typeof(global::LanlaTra.LanlaTra).Assembly.GetType("LanlaTra.Properties.Settings");
            return (ApplicationSettingsBase)t.GetProperty("Default").GetValue(null);
        }

        /// <summary>
        /// Page names in display order, so assertions check both which tabs exist and their order.
        /// </summary>
        static string[] Tabs(Form form)
        {
            return ConnectedForm.Get<TabControl>(form, "MainTc").TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        static string StatusText(Form form)
        {
            return ConnectedForm.Get<Label>(form, "statusLbl").Text;
        }

        // Runs Tools > Options on the form; while the dialog is open, ticks the named boxes as
        // given and presses OK.
        static void RunOptions(Form form, params (string box, bool check)[] boxes)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the handler
            // or the waits in ConnectedForm.Call pump messages, and it can reach the dialog once
            // it appears.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Until the dialog is open the tick does nothing, and it tries again 50 ms later.
                Form dlg = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "Options");
                if (dlg == null)
                    return;
                // Stopping first keeps a later tick from setting the boxes and pressing OK a
                // second time.
                timer.Stop();
                foreach (var b in boxes)
                    ConnectedForm.Get<CheckBox>(dlg, b.box).Checked = b.check;
                ConnectedForm.Get<Button>(dlg, "OkBtn").PerformClick();
            };
            timer.Start();
            // Returns only after the handler ends and Idle sees the form's work threads finish, so
            // the tick has already pressed OK when the timer is disposed.
            ConnectedForm.Call(form, "ToolsMenu_OptionsMi_Click", null, EventArgs.Empty);
            timer.Dispose();
        }

        [Fact]
        public void AnSpmShowsItsRatingsAndAColdBmsItsDisplay()
        {
            var form = ConnectedForm.Open("SPM");
            try
            {
                Controller c = ControllerForm.Controllers[0];
                Assert.Equal(c.SpmVars._RatedVolts + "V", ConnectedForm.Get<Label>(form, "Left_SPM_VoltageLbl").Text);
                Assert.Equal(c.SpmVars._RatedAmps + "A", ConnectedForm.Get<Label>(form, "Left_SPM_CurrentLbl").Text);
                // a rating the program knows: its voltage settings can be changed
                Assert.True(ConnectedForm.Get<GroupBox>(form, "SetSPM_VoltageSettingsGb").Enabled);
            }
            finally
            {
                ConnectedForm.Close(form);
            }

            // Close disposed the SPM and attached "NONE", so this Open starts from a detached
            // state.
            form = ConnectedForm.Open("BMS");
            try
            {
                Assert.Equal(new[] { "CntrlrSetTab", "MonTab", "DataLogTab" }, Tabs(form));
                // Reads the four serial bytes straight from the simulated DISP device and decodes
                // them in the machine's byte order, to compare with what the form shows.
                uint serial = BitConverter.ToUInt32(SimulatedController.Peek(Controller.BMS_Device.DISP, new ALL_Variables(2).SerialNum.Address, 4), 0);
                Assert.Equal(serial.ToString(), ConnectedForm.Get<Label>(form, "Left_DISP_SerialLbl").Text);
                Assert.NotEqual("", ConnectedForm.Get<Label>(form, "Left_DISP_DateLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void AJobStartedWithNothingAttachedSaysNoControllerIsConnected()
        {
            var form = ConnectedForm.Open("NONE");
            try
            {
                // With nothing attached, the snapshot handler must report on the status label.
                ConnectedForm.Call(form, "controllerSnapshotToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("No controller connected", StatusText(form));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void OptionsAreSavedAndTheWindowAppliesThem()
        {
            ApplicationSettingsBase settings = Settings();
            object[] before = Options.Select(o => settings[o]).ToArray();
            var form = ConnectedForm.Open("SPM");
            try
            {
                RunOptions(form, ("Lock_ThrottleCurvesCb", false), ("Show_LinCurveCb", true));

                // Reload drops the in-memory values and rereads the stored ones, so these checks
                // pass only if pressing OK saved the options.
                settings.Reload();
                Assert.False((bool)settings["Lock_ThrottleCurves"]);
                Assert.True((bool)settings["ShowLinTab"]);
                // The open window applies the options at once: the tab appears and the curve table
                // unlocks its zero without the form being reopened.
                Assert.Contains("LinTab", Tabs(form));
                Assert.True(ConnectedForm.Get<CurveTableObject.CurveTable>(form, "Lin_LinearCt").UnlockZero);

                RunOptions(form, ("Lock_ThrottleCurvesCb", true), ("Show_LinCurveCb", false));
                Assert.DoesNotContain("LinTab", Tabs(form));
                Assert.False(ConnectedForm.Get<CurveTableObject.CurveTable>(form, "Lin_LinearCt").UnlockZero);
            }
            finally
            {
                ConnectedForm.Close(form);
                // Runs even after a failed assertion, so later tests and the saved user settings
                // keep their earlier values.
                for (int i = 0; i < Options.Length; i++)
                    settings[Options[i]] = before[i];
                settings.Save();
            }
        }

        [Fact]
        public void TheDataLogTabShowsOnRequestOnlyWithNothingAttached()
        {
            ApplicationSettingsBase settings = Settings();
            object[] before = Options.Select(o => settings[o]).ToArray();
            var form = ConnectedForm.Open("NONE");
            try
            {
                Assert.Empty(Tabs(form));
                RunOptions(form, ("Show_BMSDataTabCb", true));
                Assert.Equal(new[] { "DataLogTab" }, Tabs(form));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
            // The data log option is still on here, because the settings are restored only in the
            // last finally. An XCT still shows no data log tab.
            form = ConnectedForm.Open("XCT");
            try
            {
                Assert.DoesNotContain("DataLogTab", Tabs(form));
            }
            finally
            {
                ConnectedForm.Close(form);
                for (int i = 0; i < Options.Length; i++)
                    settings[Options[i]] = before[i];
                settings.Save();
            }
        }

        [Fact]
        public void TheSnapshotIsWrittenEncryptedAndReadsBack()
        {
            string file = Path.Combine(Path.GetTempPath(), "lanlatra-snapshot-" + Guid.NewGuid().ToString("N") + ".txt");
            var form = ConnectedForm.Open("XCT");
            try
            {
                Controller c = ControllerForm.Controllers[0];
                // Presetting the save dialog's file name lets the snapshot go to the temp file
                // without user input.
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "HelpMenu_Snapshot");
                Assert.Equal("Took a Controller Snapshot", StatusText(form));

                // The flags match the field whether it is static or an instance field; for a
                // static field, GetValue ignores c.
                byte[] key = (byte[])typeof(Controller).GetField("EncKey_Xml", BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
                byte[] iv = (byte[])typeof(Controller).GetField("EncIV_Xml", BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
                // The raw file must not contain the plain root tag; after TripleDES decryption
                // with the same key and IV it must hold both the tag and this controller's serial
                // number.
                Assert.DoesNotContain("<XCT>", File.ReadAllText(file));
                string text;
                using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider { Key = key, IV = iv })
                using (StreamReader r = new StreamReader(new CryptoStream(File.OpenRead(file), des.CreateDecryptor(), CryptoStreamMode.Read)))
                    text = r.ReadToEnd();
                Assert.Contains("<XCT>", text);
                Assert.Contains("<SerialNum>" + c.AllVars._SerialNum + "</SerialNum>", text);
            }
            finally
            {
                ConnectedForm.Close(form);
                File.Delete(file);
            }
        }

        [Fact]
        public void AnAddressTheSystemCannotOpenIsShownInsteadOfEndingTheProgram()
        {
            var form = ConnectedForm.Open("NONE");
            try
            {
                // Mono starts no opener for a web address here and throws
                ConnectedForm.Call(form, "HelpMenu_DocumentDepot_Click", null, EventArgs.Empty);
                // The status text names the address that could not be opened, and reaching the
                // next call shows the handler returned instead of ending the program.
                Assert.Equal("Could not open http://docs.example/Doc_Depot.html", StatusText(form));
                ConnectedForm.Call(form, "tutorialsToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("Could not open http://www.youtube.com/ExampleControls", StatusText(form));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }
    }
}
