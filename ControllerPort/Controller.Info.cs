/*
 * Reads a controller's identity and header values into the shared variable tables, and decodes the
 * BMS2 history log. _GetInfo runs a chain of _ReadVars calls where each step depends on the one
 * before. The model string read first picks the machine type and which program revision to read.
 * That revision must be known before the variable tables are created, and only then are the
 * type-specific header values read, plus the cell managers and display on a BMS. Each result is
 * copied from a Var's Value into the underscore-prefixed fields of AllVars and the typed tables.
 * _BMS2_TranslateDataLog is static and works only on the byte arrays passed to it, so it needs no
 * connection.
 */
using System;
using System.Text;

using USBLogger;

namespace ControllerPort
{
    public partial class Controller : USB_Device
    {
        /// <summary>
        /// Reads what the controller is: model (which names the machine type), build date, serial
        /// number, revisions and whether the main program runs. On a BMS also which cell managers
        /// and whether the display are connected, and their revisions. Creates the variable
        /// tables the first time.
        /// </summary>
        /// <returns>PASS, or the failure of the first read that failed</returns>
        private RESULT _GetInfo()
        {
            // Any failed read returns at once, before any copy below, so fields set by an earlier
            // call stay as they were.
            RESULT r = _ReadVars(new Vars[] { AllVars.Model, AllVars.BuildDate, AllVars.SerialNum, AllVars.OriginalBootRev, AllVars.OriginalPrgmRev,
                AllVars.ProgramType, AllVars.HardwareRev, AllVars.BootRev, AllVars.StartUpSwitch }, BMS_Device.NONE);
            if (r != RESULT.PASS)
                return r;
            // Model and build date are trimmed; the serial number and revisions are copied as they
            // stand.
            AllVars._Model = AllVars.Model.Value.Trim();
            AllVars._BuildDate = AllVars.BuildDate.Value.Trim();
            AllVars._SerialNum = AllVars.SerialNum.Value;
            AllVars._OriginalBootRev = AllVars.OriginalBootRev.Value;
            AllVars._OriginalPrgmRev = AllVars.OriginalPrgmRev.Value;
            AllVars._ProgramType = AllVars.ProgramType.Value;
            AllVars._HardwareRev = AllVars.HardwareRev.Value;
            AllVars._BootRev = AllVars.BootRev.Value;
            // the start-up switch is 0 when the main program runs, erased for the bootloader
            AllVars._ProgramMode = AllVars.StartUpSwitch.Value == 0;

            // Uppercased so the type checks ignore case. BMS2 is tested before BMS because any
            // name containing BMS2 also contains BMS. The first match wins, so a name containing
            // both XCT and SPM is taken as XCT.
            string model = AllVars._Model.ToUpper();
            Var_int32 prgmRev;
            Var_int16 prgmVer;
            if (model.Contains("BMS2"))
            {
                AllVars._Type = MachineType.BMS2;
                prgmRev = AllVars.Bms2PrgmRev;
                prgmVer = AllVars.Bms2PrgmVer;
            }
            else if (model.Contains("BMS"))
            {
                AllVars._Type = MachineType.BMS;
                prgmRev = AllVars.BmsPrgmRev;
                prgmVer = AllVars.BmsPrgmVer;
            }
            else if (model.Contains("XCT"))
            {
                AllVars._Type = MachineType.XCT;
                prgmRev = AllVars.XctPrgmRev;
                prgmVer = AllVars.XctPrgmVer;
            }
            else if (model.Contains("SPM"))
            {
                AllVars._Type = MachineType.SPM;
                prgmRev = AllVars.SpmPrgmRev;
                prgmVer = AllVars.SpmPrgmVer;
            }
            else
            {
                // An unrecognized model ends with FAIL before any program revision is read or
                // tables are created, so the constructor marks the controller not connected.
                Logger.Low(DevNum, "ERROR: Unknown controller model: " + AllVars._Model);
                AllVars._Type = MachineType.NONE;
                return RESULT.FAIL;
            }
            // Each machine type keeps its program revision and version in its own Var; the pair
            // picked above is read here.
            r = _ReadVars(new Vars[] { prgmRev, prgmVer }, BMS_Device.NONE);
            if (r != RESULT.PASS)
                return r;
            AllVars._PrgmRev = prgmRev.Value;
            AllVars._PrgmVer = prgmVer.Value;

            // The five cell manager arrays are made once and kept over later calls. They start at
            // -1, so a cell manager never read shows -1 rather than 0.
            if (AllVars._CMBootRev == null)
            {
                AllVars._CMBootRev = NewRevs();
                AllVars._CMPrgmRev = NewRevs();
                AllVars._CMOriginalBootRev = NewRevs();
                AllVars._CMOriginalPrgmRev = NewRevs();
                AllVars._CMProgramType = NewRevs();
            }
            // CreateVariableTables reads AllVars._PrgmRev, so it must run after the revision
            // above. It runs only while no tables exist, so later calls keep the tables built for
            // the first revision read.
            if (BmsVars == null)
                CreateVariableTables();

            // the header: what this unit is rated for and has, kept in the tables' copies
            if (AllVars._Type == MachineType.XCT)
            {
                XCT_Variables x = XctVars;
                r = _ReadVars(new Vars[] { x.RatedVolts, x.RatedAmps, x.Rated_Field_Amps, x.SpeedSensor, x.HasBMSCan, x.HasThrotCan, x.HasUser1, x.HasUser2,
                    x.HasUser3, x.HasAuxOut1, x.HasAuxOut2, x.HasForward, x.CanHighSide, x.IsStockMode, x.Throttles_Allowed }, BMS_Device.NONE);
                if (r != RESULT.PASS)
                    return r;
                x._RatedVolts = x.RatedVolts.Value; x._RatedAmps = x.RatedAmps.Value; x._Rated_Field_Amps = x.Rated_Field_Amps.Value;
                x._SpeedSensor = x.SpeedSensor.Value; x._HasBMSCan = x.HasBMSCan.Value; x._HasThrotCan = x.HasThrotCan.Value;
                x._HasUser1 = x.HasUser1.Value; x._HasUser2 = x.HasUser2.Value; x._HasUser3 = x.HasUser3.Value; x._HasAuxOut1 = x.HasAuxOut1.Value;
                x._HasAuxOut2 = x.HasAuxOut2.Value; x._HasForward = x.HasForward.Value; x._CanHighSide = x.CanHighSide.Value; x._IsStockMode = x.IsStockMode.Value;
                // bit n of Throttles_Allowed allows throttle code n, as _Allow_Throttles numbers them
                uint allowed = x.Throttles_Allowed.Value;
                // Bit 0 is not looked at. Example: allowed = 0x0A sets bits 1 and 3, so only
                // Throt01 and Throt03 are allowed.
                x._Allow_Throt01_0_5K_2W = (allowed & (1u << 1)) != 0; x._Allow_Throt02_5K_0_2W = (allowed & (1u << 2)) != 0;
                x._Allow_Throt03_0_5V = (allowed & (1u << 3)) != 0; x._Allow_Throt04_EZGO = (allowed & (1u << 4)) != 0;
                x._Allow_Throt05_0_5K_3w = (allowed & (1u << 5)) != 0; x._Allow_Throt06_Taylor_Dunn = (allowed & (1u << 6)) != 0;
                x._Allow_Throt07_ClubCar = (allowed & (1u << 7)) != 0; x._Allow_Throt08_Digital = (allowed & (1u << 8)) != 0;
                x._Allow_Throt09_Pump = (allowed & (1u << 9)) != 0; x._Allow_Throt10_USB = (allowed & (1u << 10)) != 0;
                x._Allow_Throt11_ABS = (allowed & (1u << 11)) != 0;
            }
            else if (AllVars._Type == MachineType.SPM)
            {
                SPM_Variables s = SpmVars;
                r = _ReadVars(new Vars[] { s.RatedVolts, s.RatedAmps, s.PlugBrakeModel, s.Rated_A2_Amps, s.SpeedSensor, s.HasUser1 }, BMS_Device.NONE);
                if (r != RESULT.PASS)
                    return r;
                s._RatedVolts = s.RatedVolts.Value; s._RatedAmps = s.RatedAmps.Value; s._PlugBrakeModel = s.PlugBrakeModel.Value;
                s._Rated_A2_Amps = s.Rated_A2_Amps.Value; s._SpeedSensor = s.SpeedSensor.Value; s._HasUser1 = s.HasUser1.Value;
                // Taken from the uppercased model name, so any model with SR anywhere in it
                // counts.
                s._IsSR = model.Contains("SR");
            }

            if (AllVars._Type == MachineType.BMS)
            {
                // CM_Status gives one flag per cell manager and is read from the BMS itself.
                r = _ReadVars(new Vars[] { BmsVars.CM_Status, BmsVars.DISP_Connected }, BMS_Device.BMS);
                if (r != RESULT.PASS)
                    return r;
                BmsVars._CM_Status = BmsVars.CM_Status.Array;
                BmsVars._DISP_Connected = BmsVars.DISP_Connected.Value;
                // cell managers and display keep their identity where a PID 2 part does
                ALL_Variables part = new ALL_Variables(2);
                // Index i is both the array slot and the BMS_Device value, since CM1 is 0. The
                // loop is capped at 32 to fit the arrays from NewRevs. Cell managers flagged off
                // are skipped and keep their earlier values, or -1.
                for (int i = 0; i < BmsVars._CM_Status.Length && i < 32; i++)
                {
                    if (!BmsVars._CM_Status[i])
                        continue;
                    // The one PID 2 ALL_Variables instance serves every cell manager and the
                    // display. Its Values are overwritten by each read, so they are copied out
                    // before the next one.
                    r = _ReadVars(new Vars[] { part.BootRev, part.OriginalBootRev, part.OriginalPrgmRev, part.ProgramType, CmVars.PrgmRev }, (BMS_Device)i);
                    // A failure on one cell manager stops the whole read, so later cell managers
                    // and the display are left unread.
                    if (r != RESULT.PASS)
                        return r;
                    AllVars._CMBootRev[i] = part.BootRev.Value;
                    AllVars._CMOriginalBootRev[i] = part.OriginalBootRev.Value;
                    AllVars._CMOriginalPrgmRev[i] = part.OriginalPrgmRev.Value;
                    AllVars._CMProgramType[i] = part.ProgramType.Value;
                    AllVars._CMPrgmRev[i] = CmVars.PrgmRev.Value;
                }
                if (BmsVars._DISP_Connected)
                {
                    // The display also gives its serial number and build date, which are kept in
                    // DispVars rather than AllVars.
                    r = _ReadVars(new Vars[] { part.BootRev, part.OriginalBootRev, part.OriginalPrgmRev, part.ProgramType, DispVars.PrgmRev, part.SerialNum, part.BuildDate }, BMS_Device.DISP);
                    if (r != RESULT.PASS)
                        return r;
                    DispVars._SerialNum = part.SerialNum.Value;
                    DispVars._BuildDate = part.BuildDate.Value.Trim();
                    AllVars._DISPBootRev = part.BootRev.Value;
                    AllVars._DISPOriginalBootRev = part.OriginalBootRev.Value;
                    AllVars._DISPOriginalPrgmRev = part.OriginalPrgmRev.Value;
                    AllVars._DISPProgramType = part.ProgramType.Value;
                    AllVars._DISPPrgmRev = DispVars.PrgmRev.Value;
                }
            }
            // Logged only after every read above has passed.
            Logger.Medium(DevNum, String.Format("{0} {1}, serial {2}, bootloader {3}, program {4}", AllVars._Type, AllVars._Model, AllVars._SerialNum, AllVars._BootRev, AllVars._PrgmRev));
            return RESULT.PASS;
        }

        /// <summary>
        /// One slot per cell manager, each set to -1 to mean not read.
        /// </summary>
        private static int[] NewRevs()
        {
            int[] revs = new int[32];
            for (int i = 0; i < revs.Length; i++)
                revs[i] = -1;
            return revs;
        }

        /// <summary>
        /// Field map history of an XCT: the factory map, the map in use and the date it was
        /// written. The count is 1 when the map in use is not the factory one.
        /// </summary>
        private RESULT _FieldMapHistory_Log(out string[] descs, out string[] values, out int count)
        {
            descs = null;
            values = null;
            count = 0;
            // Other machine types get PASS with null arrays and a count of 0.
            if (AllVars._Type != MachineType.XCT)
                return RESULT.PASS;
            RESULT r = _ReadVars(new Vars[] { XctVars.F_F_Table_Name, XctVars.F_Table_Name, XctVars.FieldMap_Date }, BMS_Device.NONE);
            if (r != RESULT.PASS)
                return r;
            string factory = XctVars.F_F_Table_Name.Value.Trim();
            string current = XctVars.F_Table_Name.Value.Trim();
            // The names are compared after trimming, so padding alone does not count as a change.
            count = current != factory ? 1 : 0;
            descs = new string[] { "Factory Map", "Current Map", "Map Date" };
            values = new string[] { factory, current, XctVars.FieldMap_Date.Value.ToString() };
            return RESULT.PASS;
        }

        /// <summary>
        /// Turns the raw BMS2 log areas into a log.
        /// <para>Each log area starts with a header: [0..3] total minutes, [4..7] number of
        /// charges, [8..11] amp hours charged, [12..51] minutes spent in each 10% state-of-charge
        /// band (10 x 4 bytes), [54..55] area sequence number, [57] 0xFE when the area is in use.
        /// The area with the higher sequence number is the current one. Entries follow the header
        /// and are read from the last one back: each is stored as its data, its data length, the
        /// minutes since the entry before (2 bytes) and its type last. Erased bytes are 0xFF.</para>
        /// <para>The previous batteries page holds entries of 96 bytes: battery name (32), total
        /// minutes, charges, amp hours charged, then the 10 state-of-charge bands (4 bytes each).
        /// An entry starting with 0xFF is empty.</para>
        /// All numbers are little-endian.
        /// </summary>
        private static void _BMS2_TranslateDataLog(byte[] DataLow, byte[] DataHigh, byte[] PreviousBatteriesPage, string Profile, ushort Batt_AHrs, byte DOD_Limit, out BMS2_Log log)
        {
            log = null;
            // The length test guards the read of index 57. An area that is null, too short or
            // lacks the 0xFE mark is treated as unused.
            bool lowUsed = DataLow != null && DataLow.Length > 57 && DataLow[57] == 0xFE;
            bool highUsed = DataHigh != null && DataHigh.Length > 57 && DataHigh[57] == 0xFE;
            if (!lowUsed && !highUsed)
                return;
            // Example: both areas in use with sequence numbers 7 (high) and 6 (low) picks the high
            // area. On equal numbers, or when only the low area is in use, the low area is used.
            byte[] a = (highUsed && (!lowUsed || BitConverter.ToUInt16(DataHigh, 54) > BitConverter.ToUInt16(DataLow, 54))) ? DataHigh : DataLow;

            log = new BMS2_Log();
            log.Profile = Profile;
            log.Batt_AHrs = Batt_AHrs;
            log.DOD_Limit = DOD_Limit;
            log.Total_Time = BitConverter.ToUInt32(a, 0);
            log.Total_Charges = BitConverter.ToUInt32(a, 4);
            log.Total_AHrs_Charged = BitConverter.ToUInt32(a, 8);
            for (int i = 0; i < 10; i++)
                log.SOC_Buckets[i] = BitConverter.ToUInt32(a, 12 + 4 * i);

            System.Collections.Generic.List<uint> gaps = new System.Collections.Generic.List<uint>();
            System.Collections.Generic.List<string> descs = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> datas = new System.Collections.Generic.List<string>();
            // Skips the erased tail to reach the type byte of the newest entry; the header at
            // 0..57 is never scanned.
            int n = a.Length - 1;
            while (n > 57 && a[n] == 0xFF)
                n--;
            // An entry needs its type, two minute bytes and its length byte after the header, so
            // 61 is the lowest position a type byte can have.
            while (n >= 58 + 3)
            {
                byte type = a[n];
                // The high byte of the gap sits just before the type, with the low byte before
                // that. Example: type 1 at 65, a[64]=0, a[63]=5, a[62]=1 gives 5 minutes, one data
                // byte and start 61. If a[61]=150, it reads as SOC 75%, and the next entry is
                // sought at 60, which ends the loop.
                uint minutes = (uint)((a[n - 1] << 8) | a[n - 2]);
                int len = a[n - 3];
                int start = n - 3 - len;
                // An entry that would reach into the header ends the scan; entries already read
                // are kept.
                if (start < 58)
                    break;
                byte[] d = new byte[len];
                // Data is copied backward from the byte just before the length, so d[0] is the
                // last stored data byte.
                for (int j = 0; j < len; j++)
                    d[j] = a[n - 4 - j];
                string desc, text = "";
                switch (type)
                {
                    // SOC bytes count half percents. For End of Charge, d[1] and d[2] give tenths
                    // of amp hours, high byte first, so 0x01 0x2C shows 30 AHrs.
                    case 1: desc = "Charge Start"; if (len > 0) text = "SOC: " + (d[0] / 2.0) + "%"; break;
                    case 2: desc = "End of Charge"; if (len > 2) text = "SOC: " + (d[0] / 2.0) + "%;  Charged: " + (((d[1] << 8) | d[2]) / 10.0) + "AHrs"; break;
                    case 3: desc = "Low SOC"; if (len > 0) text = "SOC: " + (d[0] / 2.0) + "%"; break;
                    case 4: desc = "Self Kill"; break;
                    case 5: desc = "Mem Cleared"; break;
                    case 6: desc = "New Profile"; text = Encoding.ASCII.GetString(d).TrimEnd(); break;
                    case 7: desc = "Error"; text = "Code: " + (len > 0 ? d[0].ToString() : "") + (len > 1 ? "; Data: 0x" + BitConverter.ToString(d, 1).Replace("-", " ") : ""); break;
                    // The four bytes form the revision high byte first, split at 1000, so 1023
                    // shows V1.23.
                    case 9: desc = "Updated"; if (len > 3) { int ver = (d[0] << 24) | (d[1] << 16) | (d[2] << 8) | d[3]; text = "Program Rev: V" + ver / 1000 + "." + ver % 1000; } break;
                    default: desc = "! Unknown Line (Do you have the latest Toolkit?) !"; break;
                }
                // Unknown types still add their gap, so the elapsed times of later entries stay
                // right.
                gaps.Add(minutes);
                descs.Add(desc);
                datas.Add(text);
                // The next entry ends just before this entry's data.
                n = start - 1;
            }
            // oldest first, each with the minutes from the start of the log
            gaps.Reverse();
            descs.Reverse();
            datas.Reverse();
            log.Elapsed_Time = new uint[gaps.Count];
            // The gaps become running totals. Newest-first gaps 5, 10, 3 are reversed to 3, 10, 5
            // and give elapsed times 3, 13, 18.
            uint elapsed = 0;
            for (int i = 0; i < gaps.Count; i++)
            {
                elapsed += gaps[i];
                log.Elapsed_Time[i] = elapsed;
            }
            log.Log_Descriptions = descs.ToArray();
            log.Log_Data = datas.ToArray();

            System.Collections.Generic.List<int> prev = new System.Collections.Generic.List<int>();
            // Only whole 96-byte slots are looked at, so a trailing partial slot is ignored. A
            // slot counts as empty by its first byte alone.
            for (int p = 0; PreviousBatteriesPage != null && p + 96 <= PreviousBatteriesPage.Length; p += 96)
                if (PreviousBatteriesPage[p] != 0xFF)
                    prev.Add(p);
            log.Prev_Profile = new string[prev.Count];
            log.Prev_Total_Time = new uint[prev.Count];
            log.Prev_Total_Charges = new uint[prev.Count];
            log.Prev_Total_AHrs_Charged = new uint[prev.Count];
            log.Prev_SOC_Buckets = new uint[prev.Count][];
            for (int k = 0; k < prev.Count; k++)
            {
                int p = prev[k];
                // Trailing spaces and NULs are cut from the 32-byte name.
                log.Prev_Profile[k] = Encoding.ASCII.GetString(PreviousBatteriesPage, p, 32).TrimEnd(' ', '\0');
                log.Prev_Total_Time[k] = BitConverter.ToUInt32(PreviousBatteriesPage, p + 32);
                log.Prev_Total_Charges[k] = BitConverter.ToUInt32(PreviousBatteriesPage, p + 36);
                log.Prev_Total_AHrs_Charged[k] = BitConverter.ToUInt32(PreviousBatteriesPage, p + 40);
                log.Prev_SOC_Buckets[k] = new uint[10];
                for (int i = 0; i < 10; i++)
                    log.Prev_SOC_Buckets[k][i] = BitConverter.ToUInt32(PreviousBatteriesPage, p + 44 + 4 * i);
            }
        }
    }
}
