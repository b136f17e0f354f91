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
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanlatra-menu-" + Guid.NewGuid().ToString("N"));
        private readonly string dataDir = ControllerForm.dataDir;

        public ControllerMenuTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            ControllerForm.dataDir = dataDir;
            Directory.Delete(dir, true);
        }

        // Answers the dialogs the form shows while it works, in turn (No when the answers run
        // out), and keeps their texts.
        // A Revert dialog is answered by choosing the given bootloader and program nodes.
        sealed class Dialogs : IDisposable
        {
            public readonly List<string> Texts = new List<string>();
            private readonly Queue<DialogResult> answers;
            private readonly Timer timer = new Timer { Interval = 50 };
            private readonly HashSet<Form> seen = new HashSet<Form>();
            public int[] RevertBoot, RevertMain;

            public Dialogs(params DialogResult[] answers)
            {
                this.answers = new Queue<DialogResult>(answers);
                timer.Tick += delegate
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (f is global::LanlaTra.LanlaTra || !f.Visible || !seen.Add(f))
                            continue;
                        if (f is global::LanlaTra.Revert)
                        {
                            Texts.Add(string.Join("|", Tree(f, "BootTv").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text))
                                + " / " + string.Join("|", Tree(f, "MainTv").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Text)));
                            Tree(f, "BootTv").SelectedNode = Tree(f, "BootTv").Nodes[RevertBoot[0]].Nodes[RevertBoot[1]];
                            Tree(f, "MainTv").SelectedNode = Tree(f, "MainTv").Nodes[RevertMain[0]].Nodes[RevertMain[1]];
                            ConnectedForm.Get<Button>(f, "ContinueBtn").PerformClick();
                            continue;
                        }
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        Texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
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
            return ConnectedForm.Call(form, "ControllerMenu_" + item + "Mi_Click", null, EventArgs.Empty);
        }

        static byte[] Code(int seed)
        {
            return Enumerable.Range(0, 32).Select(i => (byte)(seed ^ i * 5)).ToArray();
        }

        // An XCT bootloader (code from 0x08002900, revision at 0x080067F0) or main program (code
        // from 0x08006900, revision and version 0 at 0x0801FFF0), with its identity record
        static List<string> XctHex(string model, bool boot, int revision)
        {
            byte[] code = Code(revision);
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
                hex.Add(ControllerCallsTests.Record(4, 0, new byte[] { 0x08, 0x01 }));
                hex.Add(ControllerCallsTests.Record(0, 0xFFF0, BitConverter.GetBytes(revision).Concat(new byte[] { 0, 0 }).ToArray()));
            }
            return hex;
        }

        // Two program files of the data folder for the attached XCT: bootloaders 1004 and 1005,
        // main programs 1014 and 1016
        void WriteProgramFiles(Controller c)
        {
            string type = c.AllVars._ProgramType.ToString();
            byte[] key = ControllerCallsTests.Key(c, "EncKey_Hex"), iv = ControllerCallsTests.Key(c, "EncIV_Hex");
            foreach (var f in new[] { new { Name = "A_FILES.txt", Version = "V001.002.000.000", Boot = 1004, Prgm = 1014 },
                                      new { Name = "B_FILES.txt", Version = "V001.003.000.000", Boot = 1005, Prgm = 1016 } })
            {
                ControllerCallsTests.WriteEncrypted(Path.Combine(dir, f.Name), ControllerCallsTests.ProgramsFile(f.Version,
                    new[] { type + "P", "R" + f.Prgm, "L1000", "H2000" }.Concat(ControllerCallsTests.HexFile(XctHex("XCT-48400", false, f.Prgm)).TrimEnd().Split('\n').Select(l => l.TrimEnd('\r'))).ToArray(),
                    new[] { type + "B", "R" + f.Boot, "L1000", "H2000" }.Concat(ControllerCallsTests.HexFile(XctHex("XCT-48400", true, f.Boot)).TrimEnd().Split('\n').Select(l => l.TrimEnd('\r'))).ToArray()), key, iv);
            }
            ControllerForm.dataDir = dir + Path.DirectorySeparatorChar;
        }

        static void AssertFlash(int boot, int prgm)
        {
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
                using (Dialogs dialogs = new Dialogs(DialogResult.Yes, DialogResult.Yes))
                {
                    Click(form, "Upgrade");
                    Assert.Contains(dialogs.Texts, t => t.StartsWith("New program available for controller (XCT-48400"));
                }
                AssertFlash(1005, 1016);
                Assert.Equal("V1.16", ConnectedForm.Get<Label>(form, "Left_CInfo_SRevLbl").Text);
            }
            finally
            {
                ConnectedForm.Close(form);
            }
        }
    }
}
