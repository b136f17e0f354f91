using System;
using System.Threading;

using USBLogger;

namespace ControllerPort
{
    /// <summary>
    /// Layout of the 64-byte reports between the program and a controller.
    /// <para>Request: [0] report ID 0, [1] command, [2] target device (BMS_Device as a signed
    /// byte), [3..6] address (little-endian), [7] length, [8..63] data (at most 56 bytes).</para>
    /// <para>Reply: [0] report ID 0, [1] command, [2] status, [3..6] address, [7] length,
    /// [8..62] data (at most 55 bytes), [63] checksum: the byte that makes bytes 1..63 add up to 0.
    /// Only controllers with product ID 1 fill in the checksum, and only for them is it checked.</para>
    /// <para>A page erase carries the page number in the address field.</para>
    /// </summary>
    internal static class Packet
    {
        internal const int Length = 64;
        internal const int Command = 1, Device = 2, Status = 2, Address = 3, Count = 7, Data = 8, Checksum = 63;
        internal const int MaxWrite = 56;
        internal const int MaxRead = 55;

        //commands
        internal const byte READ = 1, WRITE = 2, PAGE_ERASE = 3, RESET = 12, CLEAR_LEARNED = 13, NEW_PROFILE = 14;

        //reply status
        internal const byte OK = 0, BAD_COMMAND = 1, BAD_ADDRESS = 2, BAD_LENGTH = 3, NO_DEVICE = 4;

        internal static byte Sum(byte[] report)
        {
            byte sum = 0;
            for (int i = Command; i < Checksum; i++)
                sum += report[i];
            return (byte)(0x100 - sum);
        }
        internal static uint GetAddress(byte[] report)
        {
            return (uint)(report[Address] | (report[Address + 1] << 8) | (report[Address + 2] << 16) | (report[Address + 3] << 24));
        }
        internal static void SetAddress(byte[] report, uint address)
        {
            report[Address] = (byte)address;
            report[Address + 1] = (byte)(address >> 8);
            report[Address + 2] = (byte)(address >> 16);
            report[Address + 3] = (byte)(address >> 24);
        }
    }

    public partial class Controller : USB_Device
    {
        //time to wait for a reply to one request
        internal int ReplyTimeout = 1000;

        //one request at a time
        private readonly object RequestLock = new object();
        private readonly AutoResetEvent ReplyReceived = new AutoResetEvent(false);
        private volatile byte[] WaitingFor;
        private volatile byte[] Reply;

        /// <summary>
        /// Takes each report the controller sends and hands it to the request waiting for it
        /// </summary>
        public override void HandleDataReceived(byte[] data)
        {
            base.HandleDataReceived(data);
            byte[] request = WaitingFor;
            if (request != null && data.Length >= Packet.Length && data[Packet.Command] == request[Packet.Command] && Packet.GetAddress(data) == Packet.GetAddress(request))
            {
                Reply = (byte[])data.Clone();
                WaitingFor = null;
                ReplyReceived.Set();
            }
            else
            {
                Logger.Data(DevNum, "Unexpected packet: " + BitConverter.ToString(data));
            }
        }

        /// <summary>
        /// Sends one request, tries Tries times when no answer comes
        /// </summary>
        /// <param name="Tries">Attempts before TIMEOUT</param>
        /// <param name="Address">Address or page number</param>
        /// <param name="Command">Command</param>
        /// <param name="Data">Data to send (null for none)</param>
        /// <param name="WaitReply">false when the controller does not answer (for example on a reset)</param>
        /// <param name="BMSDevice">Part of a BMS addressed</param>
        /// <returns>PASS, FAIL when the controller refused it, WRONG_ARGS, TIMEOUT, DISCONNECTED</returns>
        private RESULT SendData(int Tries, uint Address, byte Command, byte[] Data, bool WaitReply, BMS_Device BMSDevice)
        {
            byte[] reply;
            int len = Data == null ? 0 : Data.Length;
            return SendData(Tries, Address, Command, (byte)Math.Min(len, 255), Data, WaitReply, BMSDevice, out reply);
        }

        private RESULT SendData(int Tries, uint Address, byte Command, byte Count, byte[] Data, bool WaitReply, BMS_Device BMSDevice, out byte[] reply)
        {
            reply = null;
            if (Data != null && Data.Length > Packet.MaxWrite)
            {
                Logger.Low(DevNum, "ERROR: Too much data for one packet");
                return RESULT.WRONG_ARGS;
            }
            byte[] request = new byte[Math.Max(devOUTLength, Packet.Length)];
            request[Packet.Command] = Command;
            request[Packet.Device] = (byte)BMSDevice;
            Packet.SetAddress(request, Address);
            request[Packet.Count] = Count;
            if (Data != null)
                Array.Copy(Data, 0, request, Packet.Data, Data.Length);

            lock (RequestLock)
            {
                for (int t = 0; t < Tries; t++)
                {
                    if (!Connected)
                        return RESULT.DISCONNECTED;
                    ReplyReceived.Reset();
                    WaitingFor = WaitReply ? request : null;
                    RESULT r = SendData(request);
                    if (r == RESULT.WRONG_ARGS)
                    {
                        WaitingFor = null;
                        return r;
                    }
                    if (!Connected)
                    {
                        WaitingFor = null;
                        return RESULT.DISCONNECTED;
                    }
                    if (r != RESULT.PASS)
                        continue;
                    if (!WaitReply)
                        return RESULT.PASS;
                    if (!ReplyReceived.WaitOne(ReplyTimeout))
                    {
                        WaitingFor = null;
                        if (!Connected)
                            return RESULT.DISCONNECTED;
                        Logger.Medium(DevNum, "No reply from controller");
                        continue;
                    }
                    byte[] answer = Reply;
                    if (Use_Checksum && Packet.Sum(answer) != answer[Packet.Checksum])
                    {
                        Logger.Low(DevNum, "ERROR: Reply checksum does not match");
                        continue;
                    }
                    if (answer[Packet.Status] != Packet.OK)
                    {
                        Logger.Low(DevNum, String.Format("ERROR: Controller refused command {0} at 0x{1:X8} (status {2})", Command, Address, answer[Packet.Status]));
                        return RESULT.FAIL;
                    }
                    reply = answer;
                    return RESULT.PASS;
                }
            }
            Logger.Low(DevNum, "ERROR: Controller did not answer");
            return RESULT.TIMEOUT;
        }

        /// <summary>
        /// Reads len bytes from address on, in as many packets as needed
        /// </summary>
        private RESULT _ReadAddress(uint Address, uint Length, out byte[] Data, BMS_Device BMSDevice)
        {
            Data = null;
            byte[] data = new byte[Length];
            for (uint done = 0; done < Length; )
            {
                byte n = (byte)Math.Min(Packet.MaxRead, Length - done);
                byte[] reply;
                RESULT r = SendData(3, Address + done, Packet.READ, n, null, true, BMSDevice, out reply);
                if (r != RESULT.PASS)
                    return r;
                if (reply[Packet.Count] != n)
                {
                    Logger.Low(DevNum, "ERROR: Controller returned the wrong amount of data");
                    return RESULT.FAIL;
                }
                Array.Copy(reply, Packet.Data, data, done, n);
                done += n;
            }
            Data = data;
            return RESULT.PASS;
        }

        private RESULT _WriteAddress(uint Address, uint Length, byte[] Data, BMS_Device BMSDevice)
        {
            return _WriteAddress(Address, Length, Data, false, BMSDevice);
        }

        /// <summary>
        /// Writes the first Length bytes of Data from Address on, in packets of at most 56 bytes
        /// </summary>
        /// <param name="Verify">Read the bytes back and compare</param>
        private RESULT _WriteAddress(uint Address, uint Length, byte[] Data, bool Verify, BMS_Device BMSDevice)
        {
            if (Data == null || Data.Length < Length)
            {
                Logger.Low(DevNum, "ERROR: Write length is longer than the data");
                return RESULT.WRONG_ARGS;
            }
            for (uint done = 0; done < Length; )
            {
                byte[] block = new byte[Math.Min(Packet.MaxWrite, Length - done)];
                Array.Copy(Data, done, block, 0, block.Length);
                RESULT r = SendData(3, Address + done, Packet.WRITE, block, true, BMSDevice);
                if (r != RESULT.PASS)
                    return r;
                done += (uint)block.Length;
            }
            if (Verify)
            {
                byte[] back;
                RESULT r = _ReadAddress(Address, Length, out back, BMSDevice);
                if (r != RESULT.PASS)
                    return r;
                for (int i = 0; i < Length; i++)
                {
                    if (back[i] != Data[i])
                    {
                        Logger.Low(DevNum, String.Format("ERROR: Verify failed at 0x{0:X8}", Address + i));
                        return RESULT.FAIL;
                    }
                }
            }
            return RESULT.PASS;
        }

        /// <summary>
        /// Erases one flash page (pages counted from the start of flash)
        /// </summary>
        private RESULT _PageErase(byte Page, BMS_Device BMSDevice)
        {
            Logger.Data(DevNum, "Erasing page " + Page);
            return SendData(3, Page, Packet.PAGE_ERASE, null, true, BMSDevice);
        }

        /// <summary>
        /// Reads the values of the variables from the controller (little-endian)
        /// </summary>
        private RESULT _ReadVars(Vars[] vars, BMS_Device BMSDevice)
        {
            foreach (Vars v in vars)
            {
                byte[] data;
                RESULT r = _ReadAddress(v.Address, (uint)(v.NumBytes * v.ArrayLength), out data, BMSDevice);
                if (r != RESULT.PASS)
                {
                    Logger.Low(DevNum, "ERROR: Failed to read " + v.Name);
                    return r;
                }
                long[] values = new long[v.ArrayLength];
                for (int i = 0; i < values.Length; i++)
                {
                    ulong raw = 0;
                    for (int b = v.NumBytes - 1; b >= 0; b--)
                        raw = (raw << 8) | data[i * v.NumBytes + b];
                    switch (v.VariableType)
                    {
                        case VarType.SBYTE: values[i] = (sbyte)raw; break;
                        case VarType.INT16: values[i] = (short)raw; break;
                        case VarType.INT32: values[i] = (int)raw; break;
                        default: values[i] = (long)raw; break;
                    }
                }
                v.Value = values;
            }
            return RESULT.PASS;
        }

        /// <summary>
        /// Writes the values of the variables to the controller (little-endian)
        /// </summary>
        /// <param name="Verify">Read each one back and compare</param>
        private RESULT _WriteVars(Vars[] vars, bool Verify, BMS_Device BMSDevice)
        {
            foreach (Vars v in vars)
            {
                long[] values = v.Value;
                if (values == null)
                {
                    Logger.Low(DevNum, "ERROR: No value to write for " + v.Name);
                    return RESULT.WRONG_ARGS;
                }
                byte[] data = new byte[values.Length * v.NumBytes];
                for (int i = 0; i < values.Length; i++)
                    for (int b = 0; b < v.NumBytes; b++)
                        data[i * v.NumBytes + b] = (byte)(values[i] >> (8 * b));
                RESULT r = _WriteAddress(v.Address, (uint)data.Length, data, Verify, BMSDevice);
                if (r != RESULT.PASS)
                {
                    Logger.Low(DevNum, "ERROR: Failed to write " + v.Name);
                    return r;
                }
            }
            return RESULT.PASS;
        }
    }
}
