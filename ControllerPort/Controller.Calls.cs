using System;
using System.Collections.Generic;
using System.Threading;

namespace ControllerPort
{
    /// <summary>
    /// The calls the program makes on a controller. Each one runs the private method that does the
    /// work, with BUSY set while it runs, and tells success as true. Progress and results go to the
    /// form through UpdateDelegate from the private methods.
    /// </summary>
    public partial class Controller : USB_Device
    {
        //number of calls running on this controller (calls can run inside one another)
        private int busyCount;

        /// <summary>
        /// True while one of the calls below is talking to the controller
        /// </summary>
        public bool BUSY
        {
            get { return Volatile.Read(ref busyCount) > 0; }
        }

        private bool Run(Func<RESULT> call)
        {
            Interlocked.Increment(ref busyCount);
            try
            {
                return call() == RESULT.PASS;
            }
            finally
            {
                Interlocked.Decrement(ref busyCount);
            }
        }

        #region Variables
        public bool ReadVars(params Vars[] vars)
        {
            return Run(() => _ReadVars(vars, BMS_Device.NONE));
        }

        public bool WriteVars(params Vars[] vars)
        {
            return Run(() => _WriteVars(vars, false, BMS_Device.NONE));
        }

        public bool ReadVar(Vars var, BMS_Device BMSDevice = BMS_Device.NONE)
        {
            return Run(() => _ReadVars(new Vars[] { var }, BMSDevice));
        }

        public bool WriteVar(Vars var)
        {
            return Run(() => _WriteVars(new Vars[] { var }, false, BMS_Device.NONE));
        }
        #endregion

        #region Controller
        public bool GetInfo()
        {
            return Run(() => _GetInfo());
        }

        public bool Reset()
        {
            return Run(() => _Reset());
        }

        public bool Set_Program(BMS_Device BMSDevice = BMS_Device.NONE)
        {
            return Run(() => _Set_Program(BMSDevice));
        }

        /// <summary>
        /// Clears the throttle auto-calibration the controller keeps in its backup registers
        /// </summary>
        public bool ClearAutoCal()
        {
            return Run(() => _ClearBackupRAM(BMS_Device.NONE));
        }

        /// <summary>
        /// Copies the factory settings (F_ variables) into the user settings. Each factory value at
        /// 0x08001xxx has its user value at the same offset in 0x08002xxx.
        /// </summary>
        /// <param name="Verify">passed to the write of the user settings</param>
        public bool RestoreFactoryDefaults(bool Verify)
        {
            return Run(() => _RestoreFactoryDefaults(Verify));
        }

        private RESULT _RestoreFactoryDefaults(bool Verify)
        {
            Vars[][] nodes;
            BMS_Device dev = BMS_Device.NONE;
            if (AllVars._Type == MachineType.SPM)
                nodes = SpmVars.VarNodes;
            else if (AllVars._Type == MachineType.XCT)
                nodes = XctVars.VarNodes;
            else if (AllVars._Type == MachineType.BMS)
            {
                nodes = BmsVars.VarNodes;
                dev = BMS_Device.BMS;
            }
            else if (AllVars._Type == MachineType.BMS2)
                nodes = Bms2Vars.VarNodes;
            else
            {
                USBLogger.Logger.Low(DevNum, "ERROR: Don't have this type yet");
                return RESULT.FAIL;
            }

            Dictionary<string, Vars> byName = new Dictionary<string, Vars>();
            foreach (Vars[] node in nodes)
                foreach (Vars v in node)
                    if (v != null && !byName.ContainsKey(v.Name))
                        byName.Add(v.Name, v);

            List<Vars> factory = new List<Vars>();
            List<Vars> user = new List<Vars>();
            foreach (Vars f in byName.Values)
            {
                if (!f.Name.StartsWith("F_"))
                    continue;
                Vars u;
                // XCT names the user copy of some factory values N_ (normal input set)
                if (!byName.TryGetValue(f.Name.Substring(2), out u) && !byName.TryGetValue("N_" + f.Name.Substring(2), out u))
                    continue;
                if (u.Address != f.Address + 0x1000 || u.VariableType != f.VariableType || u.ArrayLength != f.ArrayLength)
                    continue;
                factory.Add(f);
                user.Add(u);
            }
            if (factory.Count == 0)
                return RESULT.FAIL;

            USBLogger.Logger.High(DevNum, "Restoring factory defaults");
            RESULT r = _ReadVars(factory.ToArray(), dev);
            if (r != RESULT.PASS)
                return r;
            for (int i = 0; i < factory.Count; i++)
                user[i].Value = factory[i].Value;
            return _WriteVars(user.ToArray(), Verify, dev);
        }
        #endregion

        #region Files
        /// <summary>
        /// Saves the settings among vars to an encrypted file, read from the controller first
        /// </summary>
        public bool SaveConfig_Enc(string FilePath, params Vars[] vars)
        {
            return SaveConfig_Enc(FilePath, vars, true);
        }

        public bool SaveConfig_Enc(string FilePath, Vars[] vars, bool ReadFromController)
        {
            return Run(() => _SaveVars_Enc(FilePath, vars, ReadFromController, BMS_Device.NONE));
        }

        public bool ListVars_Enc(string FilePath, out Vars[] vars, out bool WrongType)
        {
            Vars[] v = null;
            bool w = false;
            bool ok = Run(() => _ListVars_Enc(FilePath, out v, out w));
            vars = v;
            WrongType = w;
            return ok;
        }

        public bool ControllerSnapshot_Enc(string FilePath)
        {
            return Run(() => _ControllerSnapshot_Enc(FilePath, BMS_Device.NONE));
        }
        #endregion

        #region Programs
        /// <summary>
        /// Newest revisions of the program files in fileDir that fit this controller, -1 where none
        /// </summary>
        public bool CheckProgram(string fileDir, out int BootRev, out int PrgmRev, out int CM_BootRev, out int CM_PrgmRev, out int DISP_BootRev, out int DISP_PrgmRev)
        {
            int b = -1, p = -1, cb = -1, cp = -1, db = -1, dp = -1;
            string[] s;
            bool ok = Run(() => _CheckPrograms(fileDir, false, out b, out s, out p, out s, out cb, out s, out cp, out s, out db, out s, out dp, out s));
            BootRev = b; PrgmRev = p; CM_BootRev = cb; CM_PrgmRev = cp; DISP_BootRev = db; DISP_PrgmRev = dp;
            return ok;
        }

        /// <summary>
        /// The program files in fileDir, newest first, with the bootloaders and main programs each
        /// holds for this controller, newest first
        /// </summary>
        public bool CheckProgram(string fileDir, out string[][] FileNames, out string[][][] bPrograms, out string[][][] pPrograms)
        {
            string[][] names = null;
            string[][][] b = null, p = null, s;
            int[] i;
            bool ok = Run(() => _CheckPrograms(fileDir, false, out names, out i, out b, out i, out p, out i, out s, out i, out s, out i, out s, out i, out s));
            FileNames = names;
            bPrograms = b;
            pPrograms = p;
            return ok;
        }

        /// <summary>
        /// Loads the bootloader and main program of the given indexes in the given program files
        /// (a null file or negative index loads none)
        /// </summary>
        public bool LoadProgram(string bFile, int bProgram, string pFile, int pProgram)
        {
            return Run(() => _LoadProgram(bFile, bProgram, pFile, pProgram));
        }

        /// <summary>
        /// Loads an encrypted hex file holding either a bootloader or a main program
        /// </summary>
        public bool ProgramEither(string FileName)
        {
            return Run(() => _LoadHexCode(false, true, FileName, BMS_Device.NONE));
        }

        /// <summary>
        /// Loads the newest programs of the data folder that differ from the controller's
        /// </summary>
        public bool UpgradeController()
        {
            return Run(() => _UpgradeProgram(ControllerForm.dataDir, true));
        }

        /// <summary>
        /// Field map in use on an XCT and the newest field map file of fileDir for it. A field map
        /// file is an encrypted settings file ("*FieldMap*") holding F_Table_Name and the field
        /// tables; a map name ends in its version number (e.g. "UNIMAP 3"), and only files of the
        /// same map name as the one in use count. -1 where there is none.
        /// </summary>
        public bool CheckFieldMap(string fileDir, out int Current, out int Newest)
        {
            int c = -1, n = -1;
            string file;
            bool ok = Run(() => _CheckFieldMap(fileDir, out c, out n, out file));
            Current = c;
            Newest = n;
            return ok;
        }

        /// <summary>
        /// Writes the newest field map file of fileDir for the map in use, if newer
        /// </summary>
        public bool UpgradeFieldMap(string fileDir)
        {
            return Run(() =>
            {
                int c, n;
                string file;
                RESULT r = _CheckFieldMap(fileDir, out c, out n, out file);
                if (r != RESULT.PASS || file == null || n <= c)
                    return r;
                UpdateDelegate(DevNum, RESULT.WORKING, "Loading Field Map...");
                return _Load_Enc(file, BMS_Device.NONE);
            });
        }

        private RESULT _CheckFieldMap(string fileDir, out int Current, out int Newest, out string NewestFile)
        {
            Current = -1;
            Newest = -1;
            NewestFile = null;
            if (AllVars._Type != MachineType.XCT)
                return RESULT.PASS;
            RESULT r = _ReadVars(new Vars[] { XctVars.F_Table_Name }, BMS_Device.NONE);
            if (r != RESULT.PASS)
                return r;
            string stem;
            Current = FieldMapVersion(XctVars.F_Table_Name.Value, out stem);
            string[] files;
            try
            {
                files = System.IO.Directory.GetFiles(fileDir, "*FieldMap*");
            }
            catch
            {
                USBLogger.Logger.Low(DevNum, "ERROR: Bad file path");
                return RESULT.FAIL;
            }
            // Listing a file sets the variables it holds; the name read from the controller is put back
            string held = XctVars.F_Table_Name.Value;
            foreach (string f in files)
            {
                Vars[] vars;
                bool wrongType;
                if (_ListVars_Enc(f, out vars, out wrongType) != RESULT.PASS)
                    continue;
                string mapName = XctVars.F_Table_Name.Value;
                XctVars.F_Table_Name.Value = held;
                if (Array.IndexOf(vars, XctVars.F_Table_Name) < 0)
                    continue;
                string fileStem;
                int version = FieldMapVersion(mapName, out fileStem);
                if (fileStem == stem && version > Newest)
                {
                    Newest = version;
                    NewestFile = f;
                }
            }
            return RESULT.PASS;
        }

        // "UNIMAP 3" gives 3 and the stem "UNIMAP"; -1 when the name ends in no number
        private static int FieldMapVersion(string mapName, out string stem)
        {
            string s = (mapName ?? "").TrimEnd(' ', '\0');
            int i = s.Length;
            while (i > 0 && char.IsDigit(s[i - 1]))
                i--;
            stem = s.Substring(0, i).TrimEnd(' ', '_', '-');
            int version;
            if (i == s.Length || !int.TryParse(s.Substring(i), out version))
                return -1;
            return version;
        }
        #endregion

        #region BMS Data Log
        public bool BMS_ReadDataLog(out string[][] Data)
        {
            string[][] d = null;
            bool ok = Run(() => _BMS_ReadDataLog(out d));
            Data = d;
            return ok;
        }

        public bool BMS2_ReadDataLog(out BMS2_Log log)
        {
            BMS2_Log l = null;
            bool ok = Run(() => _BMS2_ReadDataLog(out l));
            log = l;
            return ok;
        }

        public bool BMS_SaveDataLog(string FileName, out string[][] Data)
        {
            string[][] d = null;
            bool ok = Run(() => _BMS_SaveDataLog(FileName, out d));
            Data = d;
            return ok;
        }

        public bool BMS2_SaveDataLog(string FileName, out BMS2_Log log)
        {
            BMS2_Log l = null;
            bool ok = Run(() => _BMS2_SaveDataLog(FileName, out l));
            log = l;
            return ok;
        }

        public static bool BMS_ReadDataLogFile(string FileName, out string[][] Data)
        {
            return _BMS_ReadDataLogFile(FileName, out Data) == RESULT.PASS;
        }

        public static bool BMS2_ReadDataLogFile(string FileName, out BMS2_Log log)
        {
            return _BMS2_ReadDataLogFile(FileName, out log) == RESULT.PASS;
        }
        #endregion
    }
}
