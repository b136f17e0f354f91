/*
 * Drives a simulated controller through the program's Controller calls and checks the effect on
 * simulated memory and on the controller's variables. Each test connects a controller of one type
 * and builds its input files in a private temp folder. Most of those files are encrypted with the
 * controller's own key and IV fields, which Key reads by reflection. Results are read back with
 * SimulatedController.Peek or by decrypting the files the calls wrote. Record, HexFile and
 * XctProgram build Intel HEX text, and ProgramsFile builds a program list of the data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The calls the program makes on a controller, through the simulated controller.
    [Collection("Simulated controller")]
    public class ControllerCallsTests : IDisposable
    {
        /// <summary>
        /// One folder per test instance, made unique by its Guid; xUnit builds a new instance for
        /// every test, so tests do not share files.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "lanlatra-calls-" + Guid.NewGuid().ToString("N"));

        public ControllerCallsTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            // Runs after each test: disposes any controller still held, sets the simulated port to
            // NONE and deletes the folder with everything in it.
            ConnectedForm.Clear();
            SimulatedController.Attach("NONE");
            Directory.Delete(dir, true);
        }

        internal static byte[] Key(Controller c, string name)
        {
            // Reads a non-public field of Controller by name, whether static or instance; the
            // tests use it for the hex and XML key and IV pairs, so their files match what the
            // controller reads and writes.
            return (byte[])typeof(Controller).GetField(name, BindingFlags.Static | BindingFlags.Instance | BindingFlags.NonPublic).GetValue(c);
        }

        internal static void WriteEncrypted(string path, string text, byte[] key, byte[] iv)
        {
            // Encrypts text with TripleDES into path. The usings close in reverse order, so the
            // writer flushes into the CryptoStream before that stream writes its final padded
            // block.
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider { Key = key, IV = iv })
            using (FileStream fs = File.Create(path))
            using (CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write))
            using (StreamWriter sw = new StreamWriter(cs))
                sw.Write(text);
        }

        static string ReadEncrypted(string path, byte[] key, byte[] iv)
        {
            // Mirror of WriteEncrypted: decrypts the whole file to one string with the same key
            // and IV.
            using (TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider { Key = key, IV = iv })
            using (FileStream fs = File.OpenRead(path))
            using (CryptoStream cs = new CryptoStream(fs, des.CreateDecryptor(), CryptoStreamMode.Read))
            using (StreamReader sr = new StreamReader(cs))
                return sr.ReadToEnd();
        }

        // one Intel HEX record
        internal static string Record(byte type, ushort address, byte[] data)
        {
            // Intel HEX layout: byte count, high and low address byte, record type, then the data.
            List<byte> b = new List<byte> { (byte)data.Length, (byte)(address >> 8), (byte)address, type };
            b.AddRange(data);
            byte sum = 0;
            // The checksum is the two's complement of the byte sum, so all bytes including it add
            // to 0 mod 256. For Record(4, 0, {0x08, 0x00}) the bytes 02 00 00 04 08 00 sum to
            // 0x0E, the checksum is 0xF2 and the line is :020000040800F2. A sum of 0 gives 0x100,
            // which the cast turns into 0.
            foreach (byte x in b)
                sum += x;
            b.Add((byte)(0x100 - sum));
            // BitConverter.ToString gives dash-separated uppercase pairs; removing the dashes
            // leaves the record's hex digits.
            return ":" + BitConverter.ToString(b.ToArray()).Replace("-", "");
        }

        /// <summary>
        /// 32 bytes of test data; XctProgram splits them into two 16-byte records, and the other
        /// tests take the first 16 or 28 of them.
        /// </summary>
        static readonly byte[] Code = Enumerable.Range(0, 32).Select(i => (byte)(0xA0 ^ i * 5)).ToArray();

        // An XCT main program: code at 0x08006900 and its revision at the end of the program area
        static List<string> XctProgram(int revision)
        {
            List<string> hex = new List<string>();
            // Type 4 records set the upper 16 address bits: 0x0800 puts the next records at
            // 0x08006900 and 0x08006910, then 0x0801 puts the last one at 0x0801FFF0.
            hex.Add(Record(4, 0, new byte[] { 0x08, 0x00 }));
            hex.Add(Record(0, 0x6900, Code.Take(16).ToArray()));
            hex.Add(Record(0, 0x6910, Code.Skip(16).ToArray()));
            hex.Add(Record(4, 0, new byte[] { 0x08, 0x01 }));
            // Six bytes: the revision in BitConverter's byte order, which
            // ProgramEitherLoadsHexFileIntoFlash reads back as four bytes from 0x0801FFF0, then 1
            // and 0.
            hex.Add(Record(0, 0xFFF0, BitConverter.GetBytes(revision).Concat(new byte[] { 1, 0 }).ToArray()));
            return hex;
        }

        internal static string HexFile(IEnumerable<string> records)
        {
            // Appends the end-of-file record (type 1, no data, :00000001FF) and ends every line
            // with CRLF.
            return string.Join("\r\n", records.Concat(new[] { Record(1, 0, new byte[0]) })) + "\r\n";
        }

        [Fact]
        public void SettingsSavedToFileLoadBack()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            XCT_Variables x = c.XctVars;
            x.Throttle_Type.Value = 7;
            x.Throttle_Type_Name.Value = "Club Car";
            x.HPD.Value = true;
            x.Lin_Table_Pointer.Array = Enumerable.Range(0, 16).Select(i => (short)(i * 200)).ToArray();
            Vars[] vars = { x.Throttle_Type, x.Throttle_Type_Name, x.HPD, x.Lin_Table_Pointer };
            // The values go to the controller first, then SaveConfig_Enc writes these four to the
            // file.
            Assert.True(c.WriteVars(vars));
            string file = Path.Combine(dir, "UserVars.txt");
            Assert.True(c.SaveConfig_Enc(file, vars));

            // The controller is overwritten with other values, so only the file can bring the
            // first ones back.
            x.Throttle_Type.Value = 2;
            x.Throttle_Type_Name.Value = "other";
            x.HPD.Value = false;
            x.Lin_Table_Pointer.Array = new short[16];
            Assert.True(c.WriteVars(vars));

            // the program loads a settings file as CheckFile does: list it, then write what it holds
            Vars[] fileVars;
            bool wrongType;
            Assert.True(c.ListVars_Enc(file, out fileVars, out wrongType));
            Assert.False(wrongType);
            Assert.True(c.WriteVars(fileVars));
            // The local copies are reset, so the asserts can only pass on what ReadVars fetches
            // from the controller.
            x.Throttle_Type.Value = 0;
            x.Throttle_Type_Name.Value = "";
            x.HPD.Value = false;
            x.Lin_Table_Pointer.Array = new short[16];
            Assert.True(c.ReadVars(vars));
            Assert.Equal(7, x.Throttle_Type.Value);
            // Compared after Trim, so padding in the read-back name does not count.
            Assert.Equal("Club Car", x.Throttle_Type_Name.Value.Trim());
            Assert.True(x.HPD.Value);
            Assert.Equal(Enumerable.Range(0, 16).Select(i => (short)(i * 200)).ToArray(), x.Lin_Table_Pointer.Array);
        }

        [Fact]
        public void SettingsFileOfAnotherTypeIsRefused()
        {
            Controller bms2 = ControllerPortTests.Connect("BMS2");
            string file = Path.Combine(dir, "Bms2Vars.txt");
            Assert.True(bms2.SaveConfig_Enc(file, bms2.Bms2Vars.KSI_Left_On_Time));
            Controller xct = ControllerPortTests.Connect("XCT");
            Vars[] fileVars;
            bool wrongType;
            // A file saved from a BMS2 and listed by an XCT makes ListVars_Enc fail with wrongType
            // set.
            Assert.False(xct.ListVars_Enc(file, out fileVars, out wrongType));
            Assert.True(wrongType);
        }

        [Fact]
        public void SnapshotIsWrittenAndReadsBack()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            c.XctVars.Throttle_Type.Value = 9;
            Assert.True(c.WriteVar(c.XctVars.Throttle_Type));
            string file = Path.Combine(dir, "Snapshot.txt");
            Assert.True(c.ControllerSnapshot_Enc(file));

            // The snapshot is decrypted with the XML key pair, not the hex one.
            string text = ReadEncrypted(file, Key(c, "EncKey_Xml"), Key(c, "EncIV_Xml"));
            Assert.StartsWith("This is not for user to rewrite to controller!", text);
            Assert.Contains("<Throttle_Type>9</Throttle_Type>", text);
            Assert.Contains("-----Field Map History-----", text);

            // a BMS2 reads its board type from its flash header
            Controller bms2 = ControllerPortTests.Connect("BMS2");
            // The same file is overwritten with a BMS2 snapshot.
            Assert.True(bms2.ControllerSnapshot_Enc(file));
            Assert.Contains("<I_Board_Type>", ReadEncrypted(file, Key(bms2, "EncKey_Xml"), Key(bms2, "EncIV_Xml")));
        }

        [Fact]
        public void ProgramEitherLoadsHexFileIntoFlash()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            string file = Path.Combine(dir, "program.hex");
            // The program is encrypted with the hex key pair.
            WriteEncrypted(file, HexFile(XctProgram(1013)), Key(c, "EncKey_Hex"), Key(c, "EncIV_Hex"));

            Assert.True(c.ProgramEither(file));
            // After loading, BUSY must be cleared, and the revision must show both in flash at
            // 0x0801FFF0 and in AllVars.
            Assert.False(c.BUSY);
            Assert.Equal(Code, SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08006900, Code.Length));
            Assert.Equal(1013, BitConverter.ToInt32(SimulatedController.Peek(Controller.BMS_Device.NONE, 0x0801FFF0, 4), 0));
            Assert.Equal(1013, c.AllVars._PrgmRev);
            Assert.True(c.AllVars._ProgramMode);
        }

        [Fact]
        public void ProgramOfOneBlockLoads()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            // 22 bytes: 16 of code, the revision 1014, then 1 and 0. Placed at 0x0801FFE0, the
            // revision lands at 0x0801FFE0 + 16 = 0x0801FFF0, where XctProgram puts it, so one
            // record holds both code and revision.
            byte[] data = Code.Take(16).Concat(BitConverter.GetBytes(1014)).Concat(new byte[] { 1, 0 }).ToArray();
            string file = Path.Combine(dir, "small.hex");
            WriteEncrypted(file, HexFile(new[] { Record(4, 0, new byte[] { 0x08, 0x01 }), Record(0, 0xFFE0, data) }), Key(c, "EncKey_Hex"), Key(c, "EncIV_Hex"));

            Assert.True(c.ProgramEither(file));
            Assert.Equal(data, SimulatedController.Peek(Controller.BMS_Device.NONE, 0x0801FFE0, data.Length));
            Assert.Equal(1014, c.AllVars._PrgmRev);
        }

        // a bootloader whose last block runs past the end of the bootloader area is written up
        // to that end, and the program after it is left as it is
        [Fact]
        public void BootloaderBlockPastItsAreaIsWrittenUpToItsEnd()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            // The first 16 bytes past the bootloader area, kept to check that they stay as they
            // were.
            byte[] program = SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08006800, 16);
            // 32 bytes that start with the revision 1006; at 0x080067F0 they run to 0x0800680F, so
            // only the first 16 lie below 0x08006800.
            byte[] tail = BitConverter.GetBytes(1006).Concat(Code.Take(28)).ToArray();
            string file = Path.Combine(dir, "boot.hex");
            WriteEncrypted(file, HexFile(new[] { Record(4, 0, new byte[] { 0x08, 0x00 }), Record(0, 0x2900, Code), Record(0, 0x67F0, tail) }), Key(c, "EncKey_Hex"), Key(c, "EncIV_Hex"));

            Assert.True(c.ProgramEither(file));
            Assert.Equal(tail.Take(16).ToArray(), SimulatedController.Peek(Controller.BMS_Device.NONE, 0x080067F0, 16));
            Assert.Equal(program, SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08006800, 16));
            // The boot revision comes from the start of that last block.
            Assert.Equal(1006, c.AllVars._BootRev);
        }

        [Fact]
        public void HexFilesThatDoNotFitAreRefused()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            // 0x400 bytes from 0x08006800, which covers 0x08006900 where XctProgram's code goes;
            // none of the refused files may change them.
            byte[] before = SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08006800, 0x400);
            // _LoadHexCode is private and overloaded, so the overload is picked by its four
            // parameter types.
            MethodInfo load = typeof(Controller).GetMethod("_LoadHexCode", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(bool), typeof(bool), typeof(string), typeof(Controller.BMS_Device) }, null);

            // a program that says it is for an SPM
            List<string> spm = XctProgram(1013);
            // Index 4 comes after the 0x0801 address record, so this text lands at 0x08010400.
            spm.Insert(4, Record(0, 0x0400, Encoding.ASCII.GetBytes("SPM-36225   ")));
            string wrong = Path.Combine(dir, "spm.hex");
            WriteEncrypted(wrong, HexFile(spm), Key(c, "EncKey_Hex"), Key(c, "EncIV_Hex"));
            // The private loader returns RESULT.WRONG_ARGS for this file, and ProgramEither
            // returns false.
            Assert.Equal(RESULT.WRONG_ARGS, load.Invoke(c, new object[] { false, true, wrong, Controller.BMS_Device.NONE }));
            Assert.False(c.ProgramEither(wrong));

            string empty = Path.Combine(dir, "empty.hex");
            // A file of zero bytes.
            File.WriteAllText(empty, "");
            Assert.False(c.ProgramEither(empty));

            // a plain hex file that starts with an empty line, and a program with an empty line
            string plain = Path.Combine(dir, "plain.hex");
            // Written without encryption and starting with a blank line.
            File.WriteAllText(plain, "\r\n" + HexFile(XctProgram(1013)));
            Assert.False(c.ProgramEither(plain));
            List<string> gap = XctProgram(1013);
            // Index 2 puts the empty line between the two 16-byte code records.
            gap.Insert(2, "");
            string broken = Path.Combine(dir, "gap.hex");
            WriteEncrypted(broken, HexFile(gap), Key(c, "EncKey_Hex"), Key(c, "EncIV_Hex"));
            Assert.False(c.ProgramEither(broken));

            Assert.Equal(before, SimulatedController.Peek(Controller.BMS_Device.NONE, 0x08006800, 0x400));
            Assert.True(c.AllVars._ProgramMode);
        }

        // a program file of the data folder: version line, then one section per program
        internal static string ProgramsFile(string version, params string[][] sections)
        {
            // Each section starts with a line of five dash groups; lines are joined with CRLF and
            // the text ends without a line break.
            StringBuilder sb = new StringBuilder(version);
            foreach (string[] s in sections)
            {
                sb.Append("\r\n----- ----- ----- ----- -----");
                foreach (string line in s)
                    sb.Append("\r\n" + line);
            }
            return sb.ToString();
        }

        [Fact]
        public void CheckProgramFindsTheNewestProgramOfTheFolder()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            // Section names are the controller's program type followed by P or B.
            string type = c.AllVars._ProgramType.ToString();
            // TrimEnd drops the final CRLF, so no blank line follows the hex lines inside a
            // section.
            string prog = HexFile(XctProgram(1)).TrimEnd();
            byte[] key = Key(c, "EncKey_Hex"), iv = Key(c, "EncIV_Hex");
            WriteEncrypted(Path.Combine(dir, "A_FILES.txt"), ProgramsFile("V001.002.000.001",
                new[] { type + "P", "R1014", "L1000", "H2000", prog },
                new[] { type + "B", "R1004", "L1000", "H2000", prog }), key, iv);
            // B_FILES has the higher version, P sections R1016 and R1020 (with L0 H5), and a
            // section of type 99.
            WriteEncrypted(Path.Combine(dir, "B_FILES.txt"), ProgramsFile("V001.003.000.000",
                new[] { type + "P", "R1016", "L1000", "H2000", prog },
                new[] { type + "P", "R1020", "L0", "H5", prog },
                new[] { "99P", "R1030", "L1000", "H2000", prog }), key, iv);

            int boot, prgm, cmBoot, cmPrgm, dispBoot, dispPrgm;
            // The results are boot 1004 from A_FILES and program 1016 from B_FILES; neither R1020
            // nor R1030 is taken, and cmPrgm is -1.
            Assert.True(c.CheckProgram(dir, out boot, out prgm, out cmBoot, out cmPrgm, out dispBoot, out dispPrgm));
            Assert.Equal(1004, boot);
            Assert.Equal(1016, prgm);
            Assert.Equal(-1, cmPrgm);

            string[][] names;
            string[][][] bPrograms, pPrograms;
            // The listing overload gives one entry per file with B_FILES first, each with its
            // program sections; B_FILES has no B section, so its boot list is empty.
            Assert.True(c.CheckProgram(dir, out names, out bPrograms, out pPrograms));
            Assert.Equal(2, names.Length);
            Assert.EndsWith("B_FILES.txt", names[0][0]);
            Assert.Equal("1016", pPrograms[0][0][1]);
            Assert.Equal("1014", pPrograms[1][0][1]);
            Assert.Empty(bPrograms[0]);
        }

        [Fact]
        public void NewerFieldMapOfTheSameNameIsFoundAndWritten()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            XCT_Variables x = c.XctVars;
            short[] table = Enumerable.Range(0, 16).Select(i => (short)(i * 300)).ToArray();
            x.F_Table_Name.Value = "UNIMAP 3";
            x.F_Table_Data.Array = table;
            Assert.True(c.WriteVars(x.F_Table_Name, x.F_Table_Data));
            // UNIMAP 3 and its table are saved to one file, then the same table under OTHERMAP 9
            // to a second file.
            Assert.True(c.SaveConfig_Enc(Path.Combine(dir, "UNIMAP_FieldMap.txt"), x.F_Table_Name, x.F_Table_Data));
            x.F_Table_Name.Value = "OTHERMAP 9";
            Assert.True(c.SaveConfig_Enc(Path.Combine(dir, "OTHER_FieldMap.txt"), new Vars[] { x.F_Table_Name, x.F_Table_Data }, false));
            x.F_Table_Name.Value = "UNIMAP 2";
            x.F_Table_Data.Array = new short[16];
            // The controller is left on UNIMAP 2 with an all-zero table.
            Assert.True(c.WriteVars(x.F_Table_Name, x.F_Table_Data));

            int current, newest;
            // current is 2, from the controller's name; newest is 3, from the UNIMAP file,
            // although the other file carries 9.
            Assert.True(c.CheckFieldMap(dir, out current, out newest));
            Assert.Equal(2, current);
            Assert.Equal(3, newest);
            // UpgradeFieldMap must write the UNIMAP 3 name and table into the controller, which
            // ReadVars then confirms.
            Assert.True(c.UpgradeFieldMap(dir));
            Assert.True(c.ReadVars(x.F_Table_Name, x.F_Table_Data));
            Assert.Equal("UNIMAP 3", x.F_Table_Name.Value.Trim());
            Assert.Equal(table, x.F_Table_Data.Array);
        }

        [Fact]
        public void BmsDataLogSavedReadsBackFromFile()
        {
            Controller c = ControllerPortTests.Connect("BMS");
            // log area: header with 0xFE at [57], then one weekly entry read from its type byte down
            byte[] page = Enumerable.Repeat((byte)0xFF, 0x100).ToArray();
            for (int i = 0; i < 57; i++)
                page[i] = 0;
            page[57] = 0xFE;
            // The cell voltage bytes 0xD4, 0x0C read low byte first give 0x0CD4 = 3284, shown in
            // the row as 3.284V.
            byte[] weekly = { 25, 22, 0xD4, 0x0C, 3, 170, 6, 3 };   // temps, 3.284 V, cell 3, 85 %, 6 h, type 3
            Array.Copy(weekly, 0, page, 58, weekly.Length);
            // Written to the BMS device at 0x08018000.
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.BMS, 0x08018000, page));

            string file = Path.Combine(dir, "BmsLog.txt");
            string[][] read;
            Assert.True(c.BMS_SaveDataLog(file, out read));
            Assert.Contains(read, row => row[2] == "Weekly Log" && row[3].Contains("Cell #3: 3.284V"));

            string[][] fromFile;
            // The static reader parses the saved file back into the same rows that the save call
            // returned.
            Assert.True(Controller.BMS_ReadDataLogFile(file, out fromFile));
            Assert.Equal(read, fromFile);

            // the controller is gone: no file is left behind
            string lost = Path.Combine(dir, "LostLog.txt");
            // With the simulated controller detached, the save must fail and leave no file.
            SimulatedController.Attach("NONE");
            Assert.False(c.BMS_SaveDataLog(lost, out read));
            Assert.False(File.Exists(lost));
        }

        [Fact]
        public void RestoreFactoryDefaultsCopiesFactoryIntoUserSettings()
        {
            Controller c = ControllerPortTests.Connect("XCT");
            XCT_Variables x = c.XctVars;
            // The factory fields are poked straight into simulated memory at their own addresses.
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.NONE, Address(x.F_Throttle_Type), new byte[] { 5 }));
            // 32 bytes with every odd byte 0.
            byte[] lin = Enumerable.Range(0, 32).Select(i => (byte)(i % 2 == 0 ? i * 3 : 0)).ToArray();
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.NONE, Address(x.F_Lin_Table_Data), lin));
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.NONE, Address(x.F_Throttle_Type_Name), Encoding.ASCII.GetBytes("Yamaha".PadRight(16))));

            // Afterwards each user field must hold its factory field's bytes: the type byte, all
            // 32 table bytes and the 16-byte name.
            Assert.True(c.RestoreFactoryDefaults(false));

            Assert.Equal(new byte[] { 5 }, SimulatedController.Peek(Controller.BMS_Device.NONE, Address(x.Throttle_Type), 1));
            Assert.Equal(lin, SimulatedController.Peek(Controller.BMS_Device.NONE, Address(x.Lin_Table_Data), 32));
            Assert.Equal("Yamaha", Encoding.ASCII.GetString(SimulatedController.Peek(Controller.BMS_Device.NONE, Address(x.Throttle_Type_Name), 16)).Trim());
        }

        internal static uint Address(Vars v)
        {
            // Address is a non-public property of Vars; the boxed value is unboxed to uint, so its
            // type must be exactly uint.
            return (uint)typeof(Vars).GetProperty("Address", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(v);
        }

        [Fact]
        public void ClearAutoCalClearsTheBackupRegisters()
        {
            Controller c = ControllerPortTests.Connect("SPM");
            byte[] cal = Enumerable.Range(1, 20).Select(i => (byte)i).ToArray();
            // The 20 bytes from 0x40006C00 are set to 1 through 20.
            Assert.True(SimulatedController.Poke(Controller.BMS_Device.NONE, 0x40006C00, cal));
            Assert.True(c.ReadVars(c.SpmVars.BKP_Throttle_Minima));
            // BKP_Throttle_Minima must read non-zero after the poke.
            Assert.NotEqual(0, c.SpmVars.BKP_Throttle_Minima.Value);

            Assert.True(c.ClearAutoCal());

            // All 20 bytes must be zero after ClearAutoCal.
            Assert.Equal(new byte[20], SimulatedController.Peek(Controller.BMS_Device.NONE, 0x40006C00, 20));
        }
    }
}
