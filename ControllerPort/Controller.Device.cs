using System;
using System.Windows.Forms;

using USBLogger;

namespace ControllerPort
{
    public partial class Controller : USB_Device
    {
        /// <summary>
        /// Which part of a BMS a request goes to. The named parts are negative; cell managers are
        /// numbered from 0 to 31 and addressed by their number. On other machine types NONE is used.
        /// </summary>
        public enum BMS_Device
        {
            ALL = -5, All_CMs = -4, DISP = -3, BMS = -2, NONE = -1,
            CM1, CM2, CM3, CM4, CM5, CM6, CM7, CM8, CM9, CM10, CM11, CM12, CM13, CM14, CM15, CM16,
            CM17, CM18, CM19, CM20, CM21, CM22, CM23, CM24, CM25, CM26, CM27, CM28, CM29, CM30, CM31, CM32
        }

        /// <summary>
        /// A BMS2 data log as read from the controller or from a saved log file
        /// </summary>
        public class BMS2_Log
        {
            public string Profile;
            public ushort Batt_AHrs;
            public byte DOD_Limit;
            /// <summary>Minutes</summary>
            public uint Total_Time;
            public uint Total_Charges;
            public uint Total_AHrs_Charged;
            /// <summary>Minutes spent in each 10% state-of-charge band</summary>
            public uint[] SOC_Buckets = new uint[10];
            /// <summary>Minutes from the start of the log to each entry</summary>
            public uint[] Elapsed_Time;
            public string[] Log_Descriptions;
            public string[] Log_Data;
            public string[] Prev_Profile;
            public uint[] Prev_Total_Time;
            public uint[] Prev_Total_Charges;
            public uint[] Prev_Total_AHrs_Charged;
            public uint[][] Prev_SOC_Buckets;
        }

        //keys of the encrypted settings and log files (TripleDES)
        internal static byte[] EncKey_Xml = { 0x3A, 0x71, 0xC4, 0x19, 0x8E, 0x25, 0xD6, 0x4B, 0xF0, 0x63, 0x97, 0x2C, 0xB5, 0x0E, 0x48, 0xE1, 0x5D, 0x86, 0x1F, 0xA9, 0x73, 0x3C, 0xCA, 0x12 };
        internal static byte[] EncIV_Xml = { 0x6E, 0x29, 0xB1, 0x54, 0x0D, 0xF7, 0x82, 0x3B };
        //keys of the encrypted program files (TripleDES)
        internal byte[] EncKey_Hex = { 0xA4, 0x1B, 0x5E, 0xD2, 0x37, 0x8C, 0x60, 0xF9, 0x2E, 0x95, 0x4A, 0xC3, 0x71, 0x08, 0xBD, 0x56, 0xE8, 0x13, 0x9F, 0x44, 0x2A, 0xD7, 0x6B, 0xB0 };
        internal byte[] EncIV_Hex = { 0x58, 0xE3, 0x0A, 0x9D, 0x46, 0xC1, 0x7F, 0x22 };

        //variable tables
        public ALL_Variables AllVars;
        public SPM_Variables SpmVars;
        public XCT_Variables XctVars;
        public BMS_Variables BmsVars;
        public CM_Variables CmVars;
        public DISP_Variables DispVars;
        public BMS2_Variables Bms2Vars;

        /// <summary>
        /// Connects to the controller at the device path and reads what it is.
        /// Connected tells whether this worked.
        /// </summary>
        public Controller(string path, int devNum, int vid, int pid)
        {
            DevNum = devNum;
            AllVars = new ALL_Variables(pid);
            if (!Initialize(path, vid, pid))
            {
                Connected = false;
                return;
            }
            Connected = true;
            if (_GetInfo() != RESULT.PASS)
            {
                Logger.Low(DevNum, "ERROR: Failed to read the controller information");
                Connected = false;
                Dispose();
            }
        }

        // Creates the variable tables for the program revision just read.
        private void CreateVariableTables()
        {
            int rev = AllVars._PrgmRev;
            SpmVars = new SPM_Variables(_nPID, rev);
            XctVars = new XCT_Variables(_nPID, rev);
            BmsVars = new BMS_Variables(_nPID, rev);
            CmVars = new CM_Variables(rev);
            DispVars = new DISP_Variables(rev);
            Bms2Vars = new BMS2_Variables(_nPID, rev);
        }

        /// <summary>
        /// Memory map of a machine type (pages numbered from the start of flash):
        /// Item1/Item2 RAM bounds, Item3 page size, Item4 page count, Item5/Item6 flash bounds,
        /// Item7 identity page; Rest.Item1 factory settings page, Rest.Item2 user settings page,
        /// Rest.Item3 start-up switch address, Rest.Item4 its page, Rest.Item5/Item6 unused (0),
        /// Rest.Item7 first bootloader page; Rest.Rest.Item1 last bootloader page,
        /// Rest.Rest.Item2/Item3 bootloader bounds, Rest.Rest.Item4/Item5 first and last program
        /// page, Rest.Rest.Item6/Item7 program bounds.
        /// </summary>
        internal Tuple<uint, uint, uint, uint, uint, uint, uint, Tuple<uint, uint, uint, uint, uint, uint, uint, Tuple<uint, uint, uint, uint, uint, uint, uint>>> GetMemoryLocations(MachineType type, string model, BMS_Device BMSDevice)
        {
            // The PID 2 parts (BMS, BMS2, their cell managers and display) have 2K pages and the
            // layout moved up as ALL_Variables moves it; the PID 1 parts have 1K pages.
            bool big = _nPID == 2 || type == MachineType.BMS || type == MachineType.BMS2 || (BMSDevice != BMS_Device.NONE && BMSDevice != BMS_Device.BMS);
            uint page = big ? 0x800u : 0x400u;
            uint flashLow = 0x08000000;
            uint flashHigh;
            if (BMSDevice == BMS_Device.DISP || BMSDevice >= 0 || BMSDevice == BMS_Device.All_CMs)
                flashHigh = 0x0800FFFF;
            else if (type == MachineType.XCT || type == MachineType.BMS || type == MachineType.BMS2)
                flashHigh = 0x0801FFFF;
            else
                flashHigh = 0x0800FFFF;
            uint ramLow = 0x20000000, ramHigh = 0x2000FFFF;
            uint switchAddr = big ? 0x08001800u : 0x08001400u;
            uint bootLow = big ? 0x08002800u : 0x08002000u;
            uint bootHigh = big ? 0x080067FFu : 0x08005FFFu;
            uint progLow = bootHigh + 1;
            // The program ends where the machine keeps its revision (see ALL_Variables); the BMS
            // logs follow it.
            uint progHigh = (type == MachineType.BMS || type == MachineType.BMS2) && (BMSDevice == BMS_Device.NONE || BMSDevice == BMS_Device.BMS) ? 0x08017FFFu : flashHigh;
            Func<uint, uint> P = a => (a - flashLow) / page;
            return new Tuple<uint, uint, uint, uint, uint, uint, uint, Tuple<uint, uint, uint, uint, uint, uint, uint, Tuple<uint, uint, uint, uint, uint, uint, uint>>>(
                ramLow, ramHigh, page, (flashHigh + 1 - flashLow) / page, flashLow, flashHigh, P(0x08000400),
                new Tuple<uint, uint, uint, uint, uint, uint, uint, Tuple<uint, uint, uint, uint, uint, uint, uint>>(
                    P(AllVars.F_GoodSet.Address), P(AllVars.V_GoodSet.Address), switchAddr, P(switchAddr), 0, 0, P(bootLow),
                    new Tuple<uint, uint, uint, uint, uint, uint, uint>(P(bootHigh), bootLow, bootHigh, P(progLow), P(progHigh), progLow, progHigh)));
        }

        /// <summary>
        /// Converts a string of hex digit pairs ("0A1F") to bytes
        /// </summary>
        internal static byte[] Hex2Byte(string hex)
        {
            if (hex.Length % 2 != 0)
                throw new FormatException("Odd number of hex digits");
            byte[] data = new byte[hex.Length / 2];
            for (int i = 0; i < data.Length; i++)
                data[i] = Convert.ToByte(hex.Substring(2 * i, 2), 16);
            return data;
        }

        // Progress and status reports go to the form's StatusUpdate; -1 leaves the progress bar
        internal void UpdateDelegate(int devNum, RESULT result, string status)
        {
            UpdateDelegate(devNum, result, status, -1);
        }

        internal void UpdateDelegate(int devNum, RESULT result, string status, int percent)
        {
            ControllerForm form = WindowForm as ControllerForm;
            if (form != null)
                form.StatusUpdate(devNum, result, status, percent);
        }

        // Message box shown on the form's thread when there is a form
        internal DialogResult TS_MessageBox(string text, string caption, MessageBoxButtons buttons)
        {
            Form form = WindowForm;
            if (form != null && !form.IsDisposed && form.InvokeRequired)
                return (DialogResult)form.Invoke(new Func<DialogResult>(() => MessageBox.Show(form, text, caption, buttons)));
            return MessageBox.Show(text, caption, buttons);
        }
    }
}

namespace ControllerPort
{
    /// <summary>
    /// XCT throttle input sets: N is the normal set with U1 and U2 as switches, U1 and U2 the user sets
    /// </summary>
    internal static class XCT
    {
        internal enum Modes { N, U1, U2 }
    }
}
