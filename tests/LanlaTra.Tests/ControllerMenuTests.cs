/*
 * Runs the handlers of the main form's Controller menu against a simulated XCT and checks the
 * results in simulated memory, on the status label and in the dialogs the form shows. Dialogs
 * answers those dialogs from a UI timer and records their texts. XctHex builds bootloader and main
 * program images, and WriteProgramFiles packs them into encrypted programs files in a temp data
 * folder. AssertFlash then reads the flashed code and revisions back. Each test gets its own temp
 * folder, and Dispose restores the form's data folder afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The Controller menu of the main form, run on the simulated controller.
    [Collection("Simulated controller")]
    public class ControllerMenuTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test and calls Dispose after it, so each test gets
        /// a fresh folder.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanlatra-menu-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The data folder path as it was before any test changed it.
        /// </summary>
        private readonly string dataDir = ControllerForm.dataDir;

        public ControllerMenuTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // The data folder is restored before the temp folder is deleted, so later tests do not
            // point at a folder that no longer exists.
            ControllerForm.dataDir = dataDir;
            Directory.Delete(dir, true);
        }

        // Answers the dialogs the form shows while it works, in turn (No when the answers run
        // out), and keeps their texts.
        // A Revert dialog is answered by choosing the given bootloader and program nodes.
        sealed class Dialogs : IDisposable
        {
            /// <summary>
            /// One entry per dialog, in the order seen: the dialog's msgbox_text field when it has
            /// one, otherwise its title; for Revert, the versions it lists.
            /// </summary>
            public readonly List<string> Texts = new List<string>();
            /// <summary>
            /// Handed out in order; once the queue is empty, every further dialog gets No.
            /// </summary>
            private readonly Queue<DialogResult> answers;
            private readonly Timer timer = new Timer { Interval = 50 };
            /// <summary>
            /// A dialog may still be open on the next tick; this set keeps it from being answered
            /// and recorded twice.
            /// </summary>
            private readonly HashSet<Form> seen = new HashSet<Form>();
            /// <summary>
            /// Top-level and child index into BootTv and MainTv; these must be set whenever a
            /// Revert dialog can appear.
            /// </summary>
            public int[] RevertBoot, RevertMain;

            public Dialogs(params DialogResult[] answers)
            {
                this.answers = new Queue<DialogResult>(answers);
                timer.Tick += delegate
                {
                    // Works on a copy, so forms that open or close during the loop do not disturb
                    // the enumeration.
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f is global::LanlaTra.LanlaTra || !f.Visible || !seen.Add(f))
                            continue;
                        if (f is global::LanlaTra.Revert)
                        {
                            // Records the child nodes of both trees as "boot / main", each side
                            // joined with "|", e.g. "V1005|V1004 / V1016|V1014" in the Revert
                            // test.
                            Texts.Add(string.Join("|", Tree(f, "BootTv").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text))
                                + " / " + string.Join("|", Tree(f, "MainTv").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text)));
                            Tree(f, "BootTv").SelectedNode = Tree(f, "BootTv").Nodes[RevertBoot[0]].Nodes[RevertBoot[1]];
                            Tree(f, "MainTv").SelectedNode = Tree(f, "MainTv").Nodes[RevertMain[0]].Nodes[RevertMain[1]];
                            ConnectedForm.Get<Button>(f, "ContinueBtn").PerformClick();
                            continue;
                        }
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        // Setting DialogResult on a modal form closes it with that result.
                        f.DialogResult = this.answers.Count > 0 ? this.answers.Dequeue() : DialogResult.No;
                    }
                };
                timer.Start();
            }

            static TreeView Tree(Form f, string name)
            {
                return ConnectedForm.Get<TreeView>(f, name);
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        static string Status(Form form)
        {
            return ConnectedForm.Get<Label>(form, "statusLbl").Text;
        }

        static object Click(Form form, string item)
        {
            // Builds the handler name from the item, e.g. "Upgrade" gives
            // ControllerMenu_UpgradeMi_Click. Passing the two event arguments makes Call pick the
            // two-parameter method, and Call also waits for the work the handler starts.
            return ConnectedForm.Call(form, "ControllerMenu_" + item + "Mi_Click", null, EventArgs.Empty);
        }

        static byte[] Code(int seed)
        {
            // A 32-byte pattern that differs by revision: each byte is the low byte of seed ^ (i *
            // 5), e.g. seed 1005 gives 0xED at i = 0 and 0xE8 at i = 1 (1005 ^ 5 = 1000).
            return Enumerable.Range(0, 32).Select(i => (byte)(seed ^ i * 5)).ToArray();
        }

        // An XCT bootloader (code from 0x08002900, revision at 0x080067F0) or main program (code
        // from 0x08006900, revision and version 0 at 0x0801FFF0), with its identity record
        static List<string> XctHex(string model, bool boot, int revision)
        {
            byte[] code = Code(revision);
            // The type-4 record sets the upper address to 0x0800, so the type-0 offsets that
            // follow land at 0x0800xxxx, e.g. 0x2900 becomes 0x08002900. The model name is padded
            // to 12 characters.
            List<string> hex = new List<string>
            {
                ControllerCallsTests.Record(4, 0, new byte[] { 0x08, 0x00 }),
                ControllerCallsTests.Record(0, 0x0400, Encoding.ASCII.GetBytes(model.PadRight(12))),
                ControllerCallsTests.Record(0, (ushort)(boot ? 0x2900 : 0x6900), code.Take(16).ToArray()),
                ControllerCallsTests.Record(0, (ushort)(boot ? 0x2910 : 0x6910), code.Skip(16).ToArray()),
            };
            if (boot)
                hex.Add(ControllerCallsTests.Record(0, 0x67F0, BitConverter.GetBytes(revision)));
            else
            {
                // A second type-4 record moves the upper address to 0x0801, so offset 0xFFF0 is
                // 0x0801FFF0: four revision bytes followed by two zero bytes.
                hex.Add(ControllerCallsTests.Record(4, 0, new byte[] { 0x08, 0x01 }));
                hex.Add(ControllerCallsTests.Record(0, 0xFFF0, BitConverter.GetBytes(revision).Concat(new byte[] { 0, 0 }).ToArray()));
            }
            return hex;
        }

        // Two program files of the data folder for the attached XCT: bootloaders 1004 and 1005,
        // main programs 1014 and 1016
        void WriteProgramFiles(Controller c)
        {
            // Each section opens with the controller's program type plus P for the main program or
            // B for the bootloader, then R and the revision, ahead of the hex lines.
            string type = c.AllVars._ProgramType.ToString();
            byte[] key = ControllerCallsTests.Key(c, "EncKey_Hex"), iv = ControllerCallsTests.Key(c, "EncIV_Hex");
            foreach (var f in new[] { new { Name = "A_FILES.txt", Version = "V001.002.000.000", Boot = 1004, Prgm = 1014 },
                                      new { Name = "B_FILES.txt", Version = "V001.003.000.000", Boot = 1005, Prgm = 1016 } })
            {
                // The hex text is split into lines with carriage returns trimmed, and the whole
                // file is encrypted with the controller's own hex key and IV.
                ControllerCallsTests.WriteEncrypted(Path.Combine(dir, f.Name), ControllerCallsTests.ProgramsFile(f.Version,
                    new[] { type + "P", "R" + f.Prgm, "L1000", "H2000" }.Concat(ControllerCallsTests.HexFile(XctHex("XCT-48400", false, f.Prgm)).TrimEnd().Split('\n').Select(l => l.TrimEnd('\r'))).ToArray(),
                    new[] { type + "B", "R" + f.Boot, "L1000", "H2000" }.Concat(ControllerCallsTests.HexFile(XctHex("XCT-48400", true, f.Boot)).TrimEnd().Split('\n').Select(l => l.TrimEnd('\r'))).ToArray()), key, iv);
            }
            ControllerForm.dataDir = dir + Path.DirectorySeparatorChar;
        }

        static void AssertFlash(int boot, int prgm)
        {
            // Compares the bootloader code and revision, then the main program code and revision,
            // e.g. AssertFlash(1005, 1016) after an upgrade.
            Assert.Equal(Code(boot), SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08002900, 32));
            Assert.Equal(boot, BitConverter.ToInt32(SimulatedController.Peek(Controller.BMS_Device.NONE, 0x080067F0, 4), 0));
            Assert.Equal(Code(prgm), SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08006900, 32));
            Assert.Equal(prgm, BitConverter.ToInt32(SimulatedController.Peek(Controller.BMS_Device.NONE, 0x0801FFF0, 4), 0));
        }

        [Fact]
        public void UpgradeLoadsTheNewestProgramsOfTheDataFolder()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                Controller c = ControllerForm.Controllers[0];
                c.XctVars.Throttle_Type.Value = (byte)Throttle_Types.CLUBCAR;
                Assert.True(c.WriteVar(c.XctVars.Throttle_Type));
                WriteProgramFiles(c);
                // Yes to the first two dialogs, then No; the texts must include the new-program
                // notice naming the model.
                using (Dialogs dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
                {
                    Click(form, "Upgrade");
                    Assert.Contains(dialogs.Texts, t => t.StartsWith("New program available for controller (XCT-48400"));
                }
                // The newer file wins for both parts: bootloader 1005 over 1004, and main program
                // 1016 over 1014, shown as V1.16.
                AssertFlash(1005, 1016);
                Assert.Equal("V1.16", ConnectedForm.Get<Label>(form, "Left_CInfo_SRevLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        static byte[] Peek(Vars v)
        {
            // Reads the whole variable, NumBytes * ArrayLength bytes (one byte for Fan_On), from
            // simulated memory without going through the form.
            return SimulatedController.Peek(Controller.BMS_Device.NONE, ControllerCallsTests.Address(v), v.NumBytes * v.ArrayLength);
        }

        static void Poke(Vars v, params byte[] data)
        {
            // Writes raw bytes straight into simulated memory, so the form meets a state it did
            // not set itself.
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.NONE, ControllerCallsTests.Address(v), data));
        }

        [Fact]
        public void UpgradeWithNoProgramFilesLoadsNothing()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                // The temp folder is still empty, so there are no program files to offer.
                ControllerForm.dataDir = dir + Path.DirectorySeparatorChar;
                using (Dialogs dialogs = new Dialogs(DialogResult.Yes))
                {
                    Click(form, "Upgrade");
                    // Only the special-code notice appears, and the main program revision stays at
                    // the 1012 the controller started with.
                    Assert.Single(dialogs.Texts);
                    Assert.StartsWith("This controller was programmed with special code", dialogs.Texts[0]);
                }
                Assert.Equal(1012, BitConverter.ToInt32(SimulatedController.Peek(Controller.BMS_Device.NONE, 0x0801FFF0, 4), 0));
                Assert.Equal("V1.12", ConnectedForm.Get<Label>(form, "Left_CInfo_SRevLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void RevertLoadsTheChosenEarlierPrograms()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                WriteProgramFiles(ControllerForm.Controllers[0]);
                // the older file's bootloader and main program
                using (Dialogs dialogs = new Dialogs(DialogResult.Yes) { RevertBoot = new[] { 1, 0 }, RevertMain = new[] { 1, 0 } })
                {
                    Click(form, "Revert");
                    // The list holds two entries and index 1 must exist, so each top-level node
                    // has one child; {1, 0} therefore picks the older 1004 and 1014.
                    Assert.Contains("V1005|V1004 / V1016|V1014", dialogs.Texts);
                }
                AssertFlash(1004, 1014);
                Assert.Equal("Finished Reverting Program", Status(form));
                Assert.Equal("V1.14", ConnectedForm.Get<Label>(form, "Left_CInfo_SRevLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void LoadHexLoadsAFileForThisTypeOnly()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                Controller c = ControllerForm.Controllers[0];
                byte[] key = ControllerCallsTests.Key(c, "EncKey_Hex"), iv = ControllerCallsTests.Key(c, "EncIV_Hex");
                string spm = Path.Combine(dir, "spm.hex"), xct = Path.Combine(dir, "xct.hex");
                // Both files hold main program revision 1015 and differ only in the model name at
                // 0x08000400.
                ControllerCallsTests.WriteEncrypted(spm, ControllerCallsTests.HexFile(XctHex("SPM-36225", false, 1015)), key, iv);
                ControllerCallsTests.WriteEncrypted(xct, ControllerCallsTests.HexFile(XctHex("XCT-48400", false, 1015)), key, iv);
                OpenFileDialog dlg = ConnectedForm.Get<OpenFileDialog>(form, "LoadHexDlg");

                using (Dialogs dialogs = new Dialogs())
                {
                    dlg.FileName = spm;
                    ConnectedForm.Call(form, "ControllerMenu_LoadHex");
                    Assert.Equal(new[] { "Failed to Load Hex File" }, dialogs.Texts);
                }
                // The refused file leaves the flash at revision 1012.
                Assert.Equal(1012, BitConverter.ToInt32(SimulatedController.Peek(Controller.BMS_Device.NONE, 0x0801FFF0, 4), 0));

                // No dialog helper is running here; the test expects the matching file to load
                // without showing one.
                dlg.FileName = xct;
                ConnectedForm.Call(form, "ControllerMenu_LoadHex");
                Assert.Equal(Code(1015), SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08006900, 32));
                Assert.Equal("Finished Loading Hex File", Status(form));
                Assert.Equal("V1.15", ConnectedForm.Get<Label>(form, "Left_CInfo_SRevLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void ResetRestartsTheController()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                XCT_Variables x = ControllerForm.Controllers[0].XctVars;
                // Sets Fan_On directly; the test expects the reset to bring it back to 0.
                Poke(x.Fan_On, 1);
                Click(form, "Reset");
                Assert.Equal(new byte[] { 0 }, Peek(x.Fan_On));
                Assert.Equal("Controller Reset", Status(form));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void RestoreDefaultsPutsFactoryValuesIntoTheUserSettings()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                Controller c = ControllerForm.Controllers[0];
                // The factory copy gets 250 directly, while the user value is written as 300
                // through the controller; restoring must copy 250 into the user setting.
                Poke(c.XctVars.F_AnalogInputs_Threshold, BitConverter.GetBytes((ushort)250));
                c.XctVars.AnalogInputs_Threshold.Value = 300;
                Assert.True(c.WriteVar(c.XctVars.AnalogInputs_Threshold));
                using (new Dialogs(DialogResult.Yes))
                    Click(form, "RestoreDefaults");
                Assert.Equal(BitConverter.GetBytes((ushort)250), Peek(c.XctVars.AnalogInputs_Threshold));
                Assert.Equal("Factory defaults restored", Status(form));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void SaveAllSettingsWritesTheSettingsFile()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                Controller c = ControllerForm.Controllers[0];
                c.XctVars.Throttle_Type.Value = 7;
                c.XctVars.AnalogInputs_Threshold.Value = 280;
                Assert.True(c.WriteVars(c.XctVars.Throttle_Type, c.XctVars.AnalogInputs_Threshold));
                string file = Path.Combine(dir, "UserVars.txt");
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                ConnectedForm.Call(form, "ControllerMenu_SaveSettings");
                Assert.Equal("Settings Saved", Status(form));

                // Clearing the in-memory values means only reading the file back can restore 7 and
                // 280.
                c.XctVars.Throttle_Type.Value = 0;
                c.XctVars.AnalogInputs_Threshold.Value = 0;
                Vars[] vars;
                bool wrongType;
                // ListVars_Enc fills the same Vars objects from the encrypted file and lists them,
                // so Throttle_Type appears in vars.
                Assert.True(c.ListVars_Enc(file, out vars, out wrongType));
                Assert.Contains(c.XctVars.Throttle_Type, vars);
                Assert.Equal(7, c.XctVars.Throttle_Type.Value);
                Assert.Equal(280, c.XctVars.AnalogInputs_Threshold.Value);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void SaveAllSettingsRefusesWhenOnlyFactoryValuesArePresent()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                // With Var_GoodSet at 0xFFFF, the form must refuse with this message and write no
                // file.
                Poke(ControllerForm.Controllers[0].AllVars.Var_GoodSet, 0xFF, 0xFF);
                string file = Path.Combine(dir, "UserVars.txt");
                ConnectedForm.Get<SaveFileDialog>(form, "SaveTxtDlg").FileName = file;
                using (Dialogs dialogs = new Dialogs())
                {
                    ConnectedForm.Call(form, "ControllerMenu_SaveSettings");
                    Assert.Equal(new[] { "Cannot Save Settings.  Only Factory Default values are present on the controller" }, dialogs.Texts);
                }
                Assert.False(File.Exists(file));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }

        [Fact]
        public void TestFanTurnsTheFanOnOnlyWithKeyswitchOn()
        {
            var form = ConnectedForm.Open("XCT");
            try
            {
                XCT_Variables x = ControllerForm.Controllers[0].XctVars;
                using (Dialogs dialogs = new Dialogs())
                {
                    // Without the keyswitch input set, the click is refused and Fan_On stays 0;
                    // once the input is poked to 1, the next click turns the fan on.
                    Click(form, "Fan");
                    Assert.Equal(new[] { "Cannot Turn on the Fan Without KSI On" }, dialogs.Texts);
                }
                Assert.Equal(new byte[] { 0 }, Peek(x.Fan_On));

                Poke(x.Keyswitch_Input, 1);
                Click(form, "Fan");
                Assert.Equal(new byte[] { 1 }, Peek(x.Fan_On));
                Assert.Equal("Fan Turned On", Status(form));
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }
    }
}
