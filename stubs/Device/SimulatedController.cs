// Stands in for the controller hardware on the USB port: one XCT, SPM, BMS (with cell managers
// and a display) or BMS2, or none. It holds the memory image of the type it plays (flash, RAM,
// backup registers, with its identity and revisions where _GetInfo reads them and defaults for
// the variable tables), and serves the reports of Controller.Packets over a pseudo-terminal:
// reads answer from the image, writes and page erases change it, a reset drops it off the port
// and brings it back. The environment variable LANLATRA_SIM (XCT, SPM, BMS, BMS2 or NONE; XCT when
// unset) chooses what is attached; Attach changes it at run time. A BMS or BMS2 holds a few
// entries in its data log. What it measures (battery and cell voltages, current, charge) changes
// by itself while it runs; a battery manager comes set up for its pack.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace ControllerPort
{
    public static class SimulatedController
    {
        public const short ReportLength = Packet.Length;
        public const string EnvironmentVariable = "LANLATRA_SIM";

        // one part (the controller itself, a cell manager or the display) and its memory
        private class Part
        {
            public uint PageSize;
            public byte[] Flash;
            public byte[] Ram = new byte[0x10000];
            public byte[] RamAtStart;
            public byte[] Backup = new byte[0x400];

            // the memory array and offset holding address, or null when nothing is there
            public byte[] Find(uint address, int len, out int offset)
            {
                offset = 0;
                byte[][] mem = { Flash, Ram, Backup };
                uint[] start = { 0x08000000, 0x20000000, 0x40006C00 };
                for (int i = 0; i < mem.Length; i++)
                {
                    if (address >= start[i] && (ulong)address + (ulong)len <= start[i] + (ulong)mem[i].Length)
                    {
                        offset = (int)(address - start[i]);
                        return mem[i];
                    }
                }
                return null;
            }
        }

        private static readonly object Sync = new object();
        private static MachineType _Type = MachineType.NONE;
        private static Part Main;
        private static Part Display;
        private static Part[] CellManagers = new Part[32];
        private static volatile bool _Present;
        private static Session Current;
        private static int AttachedAt;
        private static object Table;

        /// <summary>
        /// When true the controller takes requests but does not answer them
        /// </summary>
        public static volatile bool Silent;

        static SimulatedController()
        {
            string env = Environment.GetEnvironmentVariable(EnvironmentVariable);
            Attach(string.IsNullOrEmpty(env) ? "XCT" : env);
        }

        /// <summary>
        /// What is attached (NONE when nothing is)
        /// </summary>
        public static MachineType Type { get { return _Type; } }

        /// <summary>
        /// Product ID the attached controller reports: 1 for SPM, 2 for XCT, BMS and BMS2 (the XCT
        /// keeps its settings where the PID 2 layout has its factory and user pages)
        /// </summary>
        public static int PID { get { return _Type == MachineType.XCT || _Type == MachineType.BMS || _Type == MachineType.BMS2 ? 2 : 1; } }

        public static string DevicePath
        {
            get { return string.Format(@"\\?\hid#vid_04d8&pid_{0:x4}#7&1a2b3c4d&0&0000#{{4d1e55b2-f16f-11cf-88cb-001111000030}}", PID); }
        }

        /// <summary>
        /// True while a controller is on the port (false while it restarts)
        /// </summary>
        public static bool Present { get { return _Present; } }

        /// <summary>
        /// Attaches a new controller of the type named (XCT, SPM, BMS, BMS2 or NONE) with a fresh
        /// memory image. Whatever was attached is removed first.
        /// </summary>
        public static void Attach(string type)
        {
            MachineType t;
            if (!Enum.TryParse(type.Trim().ToUpper(), out t) || (t != MachineType.XCT && t != MachineType.SPM && t != MachineType.BMS && t != MachineType.BMS2))
                t = MachineType.NONE;
            Attach(t);
        }

        public static void Attach(MachineType type)
        {
            Detach();
            lock (Sync)
            {
                _Type = type;
                Silent = false;
                Main = Display = null;
                CellManagers = new Part[32];
                if (type == MachineType.NONE)
                    return;
                Main = NewPart(type, PID);
                AttachedAt = Environment.TickCount;
                int rev = Revision(type);
                Table = type == MachineType.XCT ? new XCT_Variables(PID, rev) : type == MachineType.SPM ? new SPM_Variables(PID, rev) : type == MachineType.BMS ? (object)new BMS_Variables(PID, rev) : new BMS2_Variables(PID, rev);
                if (type == MachineType.BMS || type == MachineType.BMS2)
                    PutDataLog(Main, type);
                if (type == MachineType.BMS)
                {
                    BMS_Variables bms = new BMS_Variables(PID, Revision(type));
                    for (int i = 0; i < 4; i++)
                    {
                        CellManagers[i] = NewPart(MachineType.CM, 2);
                        Put(Main, bms.CM_Status.Address + (uint)i, new byte[] { 1 });
                    }
                    Display = NewPart(MachineType.DISP, 2);
                    Put(Main, bms.DISP_Connected.Address, new byte[] { 1 });
                    Main.RamAtStart = (byte[])Main.Ram.Clone();
                }
                _Present = true;
            }
        }

        /// <summary>
        /// Takes the controller off the port
        /// </summary>
        public static void Detach()
        {
            _Present = false;
            Session s = Current;
            if (s != null)
                s.Close();
        }

        /// <summary>
        /// Reads the memory image (device NONE or BMS for the controller itself)
        /// </summary>
        public static byte[] Peek(Controller.BMS_Device device, uint address, int len)
        {
            lock (Sync)
            {
                Part p = PartOf(device);
                int offset = 0;
                byte[] mem = p == null ? null : p.Find(address, len, out offset);
                if (mem == null)
                    return null;
                byte[] data = new byte[len];
                Array.Copy(mem, offset, data, 0, len);
                return data;
            }
        }

        /// <summary>
        /// Changes the memory image directly
        /// </summary>
        public static bool Poke(Controller.BMS_Device device, uint address, byte[] data)
        {
            lock (Sync)
            {
                Part p = PartOf(device);
                return p != null && Put(p, address, data);
            }
        }

        #region Memory image
        private static int Revision(MachineType type)
        {
            switch (type)
            {
                case MachineType.XCT: return 1012;
                case MachineType.SPM: return 18;
                case MachineType.BMS: return 25;
                case MachineType.BMS2: return 31;
                default: return 7;
            }
        }

        private static bool Put(Part p, uint address, byte[] data)
        {
            int offset;
            byte[] mem = p.Find(address, data.Length, out offset);
            if (mem == null)
                return false;
            Array.Copy(data, 0, mem, offset, data.Length);
            return true;
        }

        private static void PutInt(Part p, uint address, long value, int size)
        {
            byte[] b = new byte[size];
            for (int i = 0; i < size; i++)
                b[i] = (byte)(value >> (8 * i));
            Put(p, address, b);
        }

        // A part as it leaves the factory: erased flash holding identity, revisions and the
        // default of each variable of its tables; RAM with the defaults of the RAM variables.
        private static Part NewPart(MachineType type, int pid)
        {
            Part p = new Part();
            bool big = type == MachineType.XCT || type == MachineType.BMS || type == MachineType.BMS2;
            p.PageSize = pid == 2 ? 0x800u : 0x400u;
            p.Flash = new byte[big ? 0x20000 : 0x10000];
            for (int i = 0; i < p.Flash.Length; i++)
                p.Flash[i] = 0xFF;
            int rev = Revision(type);

            object[] tables;
            switch (type)
            {
                case MachineType.XCT: tables = new object[] { new XCT_Variables(pid, rev) }; break;
                case MachineType.SPM: tables = new object[] { new SPM_Variables(pid, rev) }; break;
                case MachineType.BMS: tables = new object[] { new BMS_Variables(pid, rev) }; break;
                case MachineType.BMS2: tables = new object[] { new BMS2_Variables(pid, rev) }; break;
                case MachineType.CM: tables = new object[] { new CM_Variables(rev) }; break;
                default: tables = new object[] { new DISP_Variables(rev) }; break;
            }
            foreach (object table in tables)
            {
                foreach (FieldInfo f in table.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    Vars v = f.GetValue(table) as Vars;
                    if (v == null)
                        continue;
                    long value = Math.Max(v.MinValue, Math.Min(v.MaxValue, 0));
                    for (int i = 0; i < v.ArrayLength; i++)
                        PutInt(p, v.Address + (uint)(i * v.NumBytes), v.VariableType == VarType.STRING ? ' ' : value, v.NumBytes);
                }
            }

            ALL_Variables all = new ALL_Variables(pid);
            string model = type == MachineType.XCT ? "XCT-48400" : type == MachineType.SPM ? "SPM-48225" : type == MachineType.BMS ? "BMS-16" : type == MachineType.BMS2 ? "BMS2-48" : type == MachineType.CM ? "CM-8" : "DISP-1";
            Put(p, all.Model.Address, Encoding.ASCII.GetBytes(model.PadRight(all.Model.ArrayLength)));
            // the header of a motor controller: rating from the model number (volts, then amps),
            // every input and output fitted, every throttle type allowed
            if (type == MachineType.XCT || type == MachineType.SPM)
            {
                string digits = model.Substring(model.IndexOf('-') + 1);
                ushort volts = ushort.Parse(digits.Substring(0, 2)), amps = ushort.Parse(digits.Substring(2));
                XCT_Variables x = type == MachineType.XCT ? (XCT_Variables)tables[0] : null;
                SPM_Variables s = type == MachineType.SPM ? (SPM_Variables)tables[0] : null;
                PutInt(p, x != null ? x.RatedVolts.Address : s.RatedVolts.Address, volts, 2);
                PutInt(p, x != null ? x.RatedAmps.Address : s.RatedAmps.Address, amps, 2);
                if (x != null)
                {
                    PutInt(p, x.Rated_Field_Amps.Address, amps / 10, 2);
                    foreach (Var_Bool has in new[] { x.SpeedSensor, x.HasBMSCan, x.HasThrotCan, x.HasUser1, x.HasUser2, x.HasUser3, x.HasAuxOut1, x.HasAuxOut2, x.HasForward, x.CanHighSide })
                        PutInt(p, has.Address, 1, 1);
                    PutInt(p, x.Throttles_Allowed.Address, 0xFFE, 4);
                }
                else
                {
                    PutInt(p, s.SpeedSensor.Address, 1, 1);
                    PutInt(p, s.HasUser1.Address, 1, 1);
                }
                // the throttle it is set to (1 = 0-5k 2 wire), in the factory and the user settings
                foreach (Var_u8 tt in x != null ? new[] { x.F_Throttle_Type, x.Throttle_Type } : new[] { s.F_Throttle_Type, s.Throttle_Type })
                    PutInt(p, tt.Address, 1, 1);
            }
            // a battery manager is set up for its pack, factory and user settings alike: the cells
            // its four cell managers (a BMS2 its 24 inputs) measure, and the dead, under and
            // regulation voltages of a lithium iron phosphate cell
            if (type == MachineType.BMS || type == MachineType.BMS2)
            {
                object[] pack = { type == MachineType.BMS ? "Total_Cells" : "Profile_Cell_Count", type == MachineType.BMS ? 32 : 24, "CM_Expected", 4, "Cell_DeadV", 2800, "Cell_UV", 3000, "Cell_RegV", 3600 };
                foreach (string prefix in new[] { "", "F_" })
                    for (int i = 0; i < pack.Length; i += 2)
                    {
                        FieldInfo f = tables[0].GetType().GetField(prefix + pack[i]);
                        if (f != null)
                            PutInt(p, ((Vars)f.GetValue(tables[0])).Address, (int)pack[i + 1], ((Vars)f.GetValue(tables[0])).NumBytes);
                    }
            }
            Put(p, all.BuildDate.Address, Encoding.ASCII.GetBytes("2026-03-02".PadRight(all.BuildDate.ArrayLength)));
            PutInt(p, all.SerialNum.Address, 100000 + (int)type * 1000 + 17, 4);
            PutInt(p, all.OriginalBootRev.Address, 1001, 4);
            PutInt(p, all.OriginalPrgmRev.Address, rev - 2, 4);
            PutInt(p, all.ProgramType.Address, 10 + (int)type, 4);
            PutInt(p, all.HardwareRev.Address, 3, 4);
            PutInt(p, all.BootRev.Address, 1003, 4);
            PutInt(p, all.F_GoodSet.Address, 0, 2);
            PutInt(p, all.V_GoodSet.Address, 0, 2);
            PutInt(p, all.StartUpSwitch.Address, 0, 2);
            // program revision and version at the end of the program
            uint revAddr = type == MachineType.XCT ? all.XctPrgmRev.Address : type == MachineType.SPM ? all.SpmPrgmRev.Address : type == MachineType.BMS || type == MachineType.BMS2 ? all.BmsPrgmRev.Address : 0x0800FFF0u;
            PutInt(p, revAddr, rev, 4);
            PutInt(p, revAddr + 4, 1, 2);
            p.RamAtStart = (byte[])p.Ram.Clone();
            return p;
        }

        // What a running controller measures changes by itself. Here the battery discharges over
        // a minute and starts again: each cell falls from 3.400 V to 3.200 V (the cells of a group
        // of eight 5 mV apart), the battery voltage follows the cells (16 on a motor controller),
        // the state of charge falls from 100% to 20%, the current rises from 5 A to 10 A. Written
        // to RAM before each read, so the RAM holds what the last read returned.
        private static void Measure()
        {
            double phase = ((Environment.TickCount - AttachedAt) & int.MaxValue) % 60000 / 60000.0;
            int[] cells = new int[_Type == MachineType.BMS ? 32 : 24];
            int sum = 0;
            for (int i = 0; i < cells.Length; i++)
                sum += cells[i] = 3400 - (int)(200 * phase) - 5 * (i % 8);
            int soc = 1000 - (int)(800 * phase), amps = 50 + (int)(50 * phase);
            if (_Type == MachineType.XCT || _Type == MachineType.SPM)
            {
                XCT_Variables x = Table as XCT_Variables;
                SPM_Variables s = Table as SPM_Variables;
                PutInt(Main, x != null ? x.BPlus_Volts.Address : s.BPlus_Volts.Address, 16 * cells[0] / 100, 2);
                PutInt(Main, x != null ? x.Output_Amps.Address : s.Output_Amps.Address, amps, 4);
                if (x != null)
                    PutInt(Main, x.State_Of_Charge.Address, soc, 2);
            }
            else if (_Type == MachineType.BMS)
            {
                BMS_Variables b = (BMS_Variables)Table;
                Vars[] cm = { b.CM0_CellV, b.CM1_CellV, b.CM2_CellV, b.CM3_CellV };
                for (int i = 0; i < cells.Length; i++)
                    PutInt(Main, cm[i / 8].Address + (uint)(2 * (i % 8)), cells[i], 2);
                PutInt(Main, b.Cell_LowestV.Address, cells[7], 2);
                PutInt(Main, b.Cell_HighestV.Address, cells[0], 2);
                PutInt(Main, b.B_Plus_Volts.Address, sum / 100, 2);
                PutInt(Main, b.State_Of_Charge.Address, soc, 2);
                PutInt(Main, b.Discharge_I_Current.Address, amps * 10, 2);
            }
            else if (_Type == MachineType.BMS2)
            {
                BMS2_Variables b = (BMS2_Variables)Table;
                for (int i = 0; i < cells.Length; i++)
                    PutInt(Main, b.Cell_Volts_0_23.Address + (uint)(2 * i), cells[i], 2);
                PutInt(Main, b.Cells_Min_Voltage.Address, cells[7], 2);
                PutInt(Main, b.Cells_Max_Voltage.Address, cells[0], 2);
                PutInt(Main, b.B_Plus_Volts.Address, sum, 4);
                PutInt(Main, b.SOC_Percent.Address, soc, 2);
                PutInt(Main, b.Battery_Current.Address, amps * 100, 4);
            }
        }

        // The data log of a BMS or BMS2 that has run for a while: the log area at 0x08018000
        // holds a header (area sequence number at [54..55], 0xFE at [57]) and the entries stacked
        // above it, oldest first, each ending in its type byte, as the log translators read them
        // back. A BMS entry has a fixed length per type and counts hours; a BMS2 entry carries its
        // data, the data length and the minutes since the entry before, and the BMS2 header holds
        // the totals and the minutes spent in each 10% band of charge. A BMS2 also keeps the
        // totals of the batteries it ran before on the page at 0x0801F000 (96 bytes each).
        private static void PutDataLog(Part p, MachineType type)
        {
            const int AmpHours = 100;
            int rev = Revision(type);
            byte[] revBytes = { (byte)(rev >> 24), (byte)(rev >> 16), (byte)(rev >> 8), (byte)rev };
            List<byte> area = new List<byte>(new byte[58]);
            area[54] = 1;
            area[57] = 0xFE;
            if (type == MachineType.BMS)
            {
                PutEntry(area, 2, 5);
                PutEntry(area, 2, 1);
                PutEntry(area, 6, 9, 0, revBytes[0], revBytes[1], revBytes[2], revBytes[3]);
                for (int week = 0; week < 3; week++)
                {
                    int soc = 90 - 15 * week, low = soc - 20, cell = week % 4 + 1;
                    int mv = 3000 + 6 * soc, full = 3000 + 6 * 100, capacity = AmpHours * 10;
                    PutEntry(area, 8, 3, 168, (byte)(soc * 2), (byte)cell, (byte)(mv >> 8), (byte)mv, 18, (byte)(24 + week));
                    PutEntry(area, 12, 2, 30, (byte)(capacity >> 8), (byte)capacity, (byte)(low * 2), 200, (byte)(full >> 8), (byte)full, (byte)cell, 20, (byte)(31 + week));
                }
            }
            else
            {
                PutEntry(area, 8, 9, 0, 0, 4, revBytes[0], revBytes[1], revBytes[2], revBytes[3]);
                uint[] totals = Cycles(3, AmpHours, area);
                byte[] header = new byte[52];
                for (int i = 0; i < 13; i++)
                    Array.Copy(BitConverter.GetBytes(totals[i]), 0, header, 4 * i, 4);
                for (int i = 0; i < header.Length; i++)
                    area[i] = header[i];
                byte[] prev = new byte[0x800];
                for (int i = 0; i < prev.Length; i++)
                    prev[i] = 0xFF;
                for (int k = 0; k < 2; k++)
                {
                    byte[] name = Encoding.ASCII.GetBytes(("Battery " + (k + 1)).PadRight(32));
                    Array.Copy(name, 0, prev, 96 * k, 32);
                    uint[] t = Cycles(5 + 4 * k, AmpHours + 20 * k, null);
                    for (int i = 0; i < t.Length; i++)
                        Array.Copy(BitConverter.GetBytes(t[i]), 0, prev, 96 * k + 32 + 4 * i, 4);
                }
                Put(p, 0x0801F000, prev);
            }
            Put(p, 0x08018000, area.ToArray());
        }

        // One entry: the fields from the type byte down, stored below it
        private static void PutEntry(List<byte> area, int length, params byte[] fromTypeDown)
        {
            byte[] e = new byte[length];
            for (int k = 0; k < fromTypeDown.Length; k++)
                e[length - 1 - k] = fromTypeDown[k];
            area.AddRange(e);
        }

        // Charge cycles of a BMS2: each runs the battery down over some hours and charges it back
        // to full in two. Writes a charge start and an end of charge entry per cycle when entries
        // is given. Returns the totals: minutes, charges, amp hours charged, then the minutes in
        // each 10% band of charge.
        private static uint[] Cycles(int count, int ampHours, List<byte> entries)
        {
            uint[] totals = new uint[13];
            for (int k = 0; k < count; k++)
            {
                int low = 55 - 10 * (k % 3), discharge = 360 + 120 * (k % 3), charge = 120;
                uint charged = (uint)(ampHours * (100 - low) / 100);
                int[][] legs = { new[] { 100, low, discharge }, new[] { low, 100, charge } };
                foreach (int[] leg in legs)
                    for (int m = 0; m < leg[2]; m++)
                    {
                        double soc = leg[0] + (leg[1] - leg[0]) * (m + 0.5) / leg[2];
                        totals[3 + Math.Min(9, Math.Max(0, (int)Math.Ceiling(soc) - 1) / 10)]++;
                    }
                totals[0] += (uint)(discharge + charge);
                totals[1]++;
                totals[2] += charged;
                if (entries != null)
                {
                    PutEntry(entries, 5, 1, (byte)(discharge >> 8), (byte)discharge, 1, (byte)(low * 2));
                    PutEntry(entries, 7, 2, (byte)(charge >> 8), (byte)charge, 3, 200, (byte)(charged * 10 >> 8), (byte)(charged * 10));
                }
            }
            return totals;
        }

        private static Part PartOf(Controller.BMS_Device device)
        {
            if (device == Controller.BMS_Device.NONE || device == Controller.BMS_Device.BMS)
                return Main;
            if (_Type != MachineType.BMS)
                return null;
            if (device == Controller.BMS_Device.DISP)
                return Display;
            if (device >= 0 && (int)device < CellManagers.Length)
                return CellManagers[(int)device];
            return null;
        }

        // The parts a request goes to: All_CMs means every cell manager, ALL every part
        private static List<Part> PartsOf(Controller.BMS_Device device)
        {
            List<Part> parts = new List<Part>();
            if (_Type == MachineType.BMS && (device == Controller.BMS_Device.All_CMs || device == Controller.BMS_Device.ALL))
            {
                if (device == Controller.BMS_Device.ALL)
                {
                    parts.Add(Main);
                    parts.Add(Display);
                }
                foreach (Part cm in CellManagers)
                    if (cm != null)
                        parts.Add(cm);
            }
            else if (PartOf(device) != null)
            {
                parts.Add(PartOf(device));
            }
            return parts;
        }

        // Answers one request from the memory image. Returns null when nothing is sent back.
        private static byte[] Serve(byte[] request, out bool restart)
        {
            restart = false;
            byte[] reply = new byte[ReportLength];
            reply[Packet.Command] = request[Packet.Command];
            Array.Copy(request, Packet.Address, reply, Packet.Address, 4);
            uint address = Packet.GetAddress(request);
            int count = request[Packet.Count];
            Controller.BMS_Device device = (Controller.BMS_Device)(sbyte)request[Packet.Device];
            byte status = Packet.OK;
            lock (Sync)
            {
                List<Part> parts = PartsOf(device);
                if (parts.Count == 0)
                    status = Packet.NO_DEVICE;
                else
                {
                    switch (request[Packet.Command])
                    {
                        case Packet.READ:
                            if (parts[0] == Main)
                                Measure();
                            int offset;
                            byte[] mem = parts[0].Find(address, count, out offset);
                            if (count > Packet.MaxRead)
                                status = Packet.BAD_LENGTH;
                            else if (mem == null)
                                status = Packet.BAD_ADDRESS;
                            else
                            {
                                Array.Copy(mem, offset, reply, Packet.Data, count);
                                reply[Packet.Count] = (byte)count;
                            }
                            break;
                        case Packet.WRITE:
                            byte[] data = new byte[Math.Min(count, Packet.MaxWrite)];
                            Array.Copy(request, Packet.Data, data, 0, data.Length);
                            if (count > Packet.MaxWrite)
                                status = Packet.BAD_LENGTH;
                            else
                                foreach (Part p in parts)
                                    if (!Put(p, address, data))
                                        status = Packet.BAD_ADDRESS;
                            reply[Packet.Count] = (byte)data.Length;
                            break;
                        case Packet.PAGE_ERASE:
                            foreach (Part p in parts)
                            {
                                if ((address + 1) * p.PageSize > p.Flash.Length)
                                    status = Packet.BAD_ADDRESS;
                                else
                                    for (uint i = 0; i < p.PageSize; i++)
                                        p.Flash[address * p.PageSize + i] = 0xFF;
                            }
                            break;
                        case Packet.RESET:
                        case Packet.CLEAR_LEARNED:
                        case Packet.NEW_PROFILE:
                            // restarts without answering; RAM starts over
                            foreach (Part p in parts)
                                Array.Copy(p.RamAtStart, p.Ram, p.Ram.Length);
                            restart = parts.Contains(Main);
                            return null;
                        default:
                            status = Packet.BAD_COMMAND;
                            break;
                    }
                }
            }
            reply[Packet.Status] = status;
            if (PID == 1)
                reply[Packet.Checksum] = Packet.Sum(reply);
            return reply;
        }
        #endregion

        #region Port
        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] private static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int unlockpt(int fd);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr ptsname(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int open(string path, int flags);
        [DllImport("libc", SetLastError = true)] private static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] private static extern int tcgetattr(int fd, byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern int tcsetattr(int fd, int when, byte[] termios);
        [DllImport("libc")] private static extern void cfmakeraw(byte[] termios);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr read(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern IntPtr write(int fd, byte[] buf, IntPtr count);
        [DllImport("libc", SetLastError = true)] private static extern int poll(int[] fds, uint nfds, int timeout);

        private const int O_RDWR = 2, O_NOCTTY = 0x100;
        // offsets in Linux struct termios: c_cc starts at 17, VTIME is c_cc[5], VMIN c_cc[6]
        private const int VTIME = 17 + 5, VMIN = 17 + 6;

        // one connection: a pseudo-terminal whose master side the controller serves
        private class Session
        {
            public int Master = -1, SlaveSettings = -1;
            public IntPtr Handle;
            private volatile bool closing;

            public void Close()
            {
                closing = true;
            }

            public void Run()
            {
                byte[] request = new byte[ReportLength];
                int have = 0;
                int[] pfd = new int[2];
                while (!closing)
                {
                    pfd[0] = Master;
                    pfd[1] = 1; // POLLIN
                    if (poll(pfd, 1, 50) <= 0 || (pfd[1] >> 16 & 1) == 0)
                    {
                        if ((pfd[1] >> 16 & 0x18) != 0) // POLLHUP, POLLERR: nobody on the slave side
                            Thread.Sleep(20);
                        continue;
                    }
                    byte[] chunk = new byte[ReportLength - have];
                    int n = (int)read(Master, chunk, (IntPtr)chunk.Length).ToInt64();
                    if (n <= 0)
                    {
                        Thread.Sleep(20);
                        continue;
                    }
                    Array.Copy(chunk, 0, request, have, n);
                    have += n;
                    if (have < ReportLength)
                        continue;
                    have = 0;
                    if (Silent)
                        continue;
                    bool restart;
                    byte[] reply = Serve(request, out restart);
                    if (reply != null)
                        write(Master, reply, (IntPtr)reply.Length);
                    if (restart)
                    {
                        ThreadPool.QueueUserWorkItem(delegate { Restart(this); });
                        break;
                    }
                }
                End();
            }

            public void End()
            {
                closing = true;
                lock (this)
                {
                    if (Master >= 0)
                        close(Master);
                    if (SlaveSettings >= 0)
                        close(SlaveSettings);
                    Master = SlaveSettings = -1;
                }
            }
        }

        // A reset: off the port for a moment, then back with the same path
        private static void Restart(Session s)
        {
            _Present = false;
            s.End();
            Thread.Sleep(300);
            lock (Sync)
            {
                if (Current == s && _Type != MachineType.NONE)
                    _Present = true;
            }
        }

        /// <summary>
        /// Connects to the controller; returns the handle of the port or -1
        /// </summary>
        internal static IntPtr Open()
        {
            if (!_Present)
                return new IntPtr(-1);
            Session old = Current;
            if (old != null)
                old.End();
            Session s = new Session();
            s.Master = posix_openpt(O_RDWR | O_NOCTTY);
            if (s.Master < 0 || grantpt(s.Master) != 0 || unlockpt(s.Master) != 0)
            {
                s.End();
                return new IntPtr(-1);
            }
            string slave = Marshal.PtrToStringAnsi(ptsname(s.Master));
            s.SlaveSettings = open(slave, O_RDWR | O_NOCTTY);
            byte[] termios = new byte[64];
            if (s.SlaveSettings < 0 || tcgetattr(s.SlaveSettings, termios) != 0)
            {
                s.End();
                return new IntPtr(-1);
            }
            cfmakeraw(termios);
            termios[VMIN] = (byte)ReportLength;
            termios[VTIME] = 0;
            tcsetattr(s.SlaveSettings, 0, termios);

            FileStream fs = File.Open(slave, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
            s.Handle = fs.SafeFileHandle.DangerousGetHandle();
            fs.SafeFileHandle.SetHandleAsInvalid();
            GC.SuppressFinalize(fs);
            lock (Sync)
                Current = s;
            Thread th = new Thread(s.Run);
            th.IsBackground = true;
            th.Name = "Simulated controller";
            th.Start();
            return s.Handle;
        }

        internal static bool IsOpenHandle(IntPtr handle)
        {
            Session s = Current;
            return s != null && s.Handle == handle && handle != IntPtr.Zero;
        }
        #endregion
    }
}
