/*
 * Programs the controller's flash from Intel HEX text and handles the resets and program switches
 * around it. _LoadHexCode checks an ASCII tag in the file against AllVars._Type and the requested
 * BMS device. It then parses the records into blocks of up to 56 bytes and decides whether the
 * image is bootloader or main program. Next it makes the device run the other program, erases the
 * target pages and writes each block clipped to the target address range. The switch helpers erase
 * the startup-switch page, for main also zero the switch, and call _Reset, which sends a reset
 * packet and polls until the device reconnects. Most helpers first map BMS_Device.NONE to BMS on
 * BMS machines and force NONE on every other machine type.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.Threading;

using System.IO;
using System.IO.Ports;
using System.Runtime.InteropServices;

using USBLogger;

namespace ControllerPort
{
    public partial class Controller : USB_Device
    {
        #region Private Functions
        /// <summary>
        /// Private function to load IntelHex code into the controller
        /// </summary>
        /// <param name="Bootloader">True, will only program Bootloader code. False, will only program Main code</param>
        /// <param name="Either">True, will program either Main or Bootloader code</param>
        /// <param name="IntelHex">IntelHex formatted code</param>
        /// <returns>FAIL for failure, PASS for success, WRONG_ARGS if bootloader supplied to wrong controller or main code to Bootloader controller</returns>
        private RESULT _LoadHexCode(Boolean Bootloader, Boolean Either, String[] IntelHex, Controller.BMS_Device BMSDevice)
        {
            // An empty array is rejected before any parsing. Every file check below returns before
            // the device is switched, erased or written, so a rejected file leaves the flash
            // untouched.
            if (IntelHex.Length == 0)
                return RESULT.WRONG_ARGS;

            RESULT r;
            // The three arrays are indexed by block, not by line, and sized by the number of
            // lines. Each block collects contiguous data bytes with its start address and fill
            // count. CodeLength is the index of the block currently being filled.
            UInt32[] IntelHexAddress = new UInt32[IntelHex.Length];
            Byte[][] IntelHexData = new Byte[IntelHex.Length][];
            Byte[] IntelHexLength = new Byte[IntelHex.Length];
            Int32 CodeLength = 0;

            try
            {
                String area = "";
                // Identification pass: the first record whose address field is 0x0400 or 0x0800 is
                // read as a 12-character ASCII tag. Only that record is checked before the loop
                // breaks; a file with no such record skips the tag check entirely.
                for (Int32 i = 0; i < IntelHex.Length; i++)
                {
                    if (IntelHex[i].Length >= 7)
                    {
                        // Characters 3..6 of a record are its 16-bit address field, so this
                        // matches any record at offset 0x0400 or 0x0800 whatever its type.
                        // Characters 9..32 are then read as its first 12 data bytes. A line
                        // shorter than 33 characters throws here and ends in the catch below as
                        // FAIL.
                        if ((Convert.ToUInt32(IntelHex[i].Substring(3, 4), 16) == 0x0400) || (Convert.ToUInt32(IntelHex[i].Substring(3, 4), 16) == 0x0800))
                        {
                            Byte[] ba = { Convert.ToByte(IntelHex[i].Substring(9, 2), 16), Convert.ToByte(IntelHex[i].Substring(11, 2), 16), Convert.ToByte(IntelHex[i].Substring(13, 2), 16), Convert.ToByte(IntelHex[i].Substring(15, 2), 16), Convert.ToByte(IntelHex[i].Substring(17, 2), 16), Convert.ToByte(IntelHex[i].Substring(19, 2), 16), Convert.ToByte(IntelHex[i].Substring(21, 2), 16), Convert.ToByte(IntelHex[i].Substring(23, 2), 16), Convert.ToByte(IntelHex[i].Substring(25, 2), 16), Convert.ToByte(IntelHex[i].Substring(27, 2), 16), Convert.ToByte(IntelHex[i].Substring(29, 2), 16), Convert.ToByte(IntelHex[i].Substring(31, 2), 16) };
                            area = System.Text.Encoding.ASCII.GetString(ba);
                            // The BMS test excludes "BMS2", since a "BMS2" tag also contains
                            // "BMS". SPM, XCT and BMS2 tags need the matching machine type. A BMS
                            // tag needs a BMS machine addressed as BMS or NONE. A CM tag needs a
                            // BMS machine and any device other than BMS, DISP or NONE. A DISP tag
                            // needs a BMS machine addressed as DISP. A tag containing none of
                            // these names passes.
                            if ((area.Contains("SPM") && (AllVars._Type != MachineType.SPM)) ||
                                (area.Contains("XCT") && (AllVars._Type != MachineType.XCT)) ||
                                (area.Contains("BMS2") && (AllVars._Type != MachineType.BMS2)) ||
                                (area.Contains("BMS") && (area.Contains("BMS2") == false) && ((AllVars._Type != MachineType.BMS) || (BMSDevice != BMS_Device.BMS && BMSDevice != BMS_Device.NONE))) ||
                                (area.Contains("CM") && ((AllVars._Type != MachineType.BMS) || (BMSDevice == BMS_Device.BMS || BMSDevice == BMS_Device.DISP || BMSDevice == BMS_Device.NONE))) ||
                                (area.Contains("DISP") && ((AllVars._Type != MachineType.BMS) || (BMSDevice != BMS_Device.DISP))))
                            {
                                Logger.Low(DevNum, "ERROR: Wrong file type for this controller");
                                return RESULT.WRONG_ARGS;
                            }
                            break;
                        }
                    }
                }
            }
            catch
            {
                // Any parse failure in the tag pass, such as bad hex digits or a short line, is
                // reported as FAIL rather than WRONG_ARGS.
                Logger.Low(DevNum, "ERROR: Failed to read which file it is");
                return RESULT.FAIL;
            }
            // On a BMS machine NONE becomes BMS, so the memory layout and packets target the main
            // BMS board. On other machine types the requested device is ignored.
            if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.NONE)
                    BMSDevice = BMS_Device.BMS;
            }
            else
                BMSDevice = BMS_Device.NONE;

            // Mem is a nested tuple used below by position. Item5/Item6 bound every block start
            // address. Rest.Rest.Item2/Item3 and Rest.Rest.Item6/Item7 are the bootloader and
            // main-program address ranges. Rest.Item7 to Rest.Rest.Item1 and Rest.Rest.Item4 to
            // Item5 are the page numbers erased for each region. Rest.Item4 is the page erased by
            // the program switch helpers.
            var Mem = GetMemoryLocations(AllVars._Type, AllVars._Model, BMSDevice);

            // Holds the upper 16 address bits from the latest type-04 record; each data record's
            // 16-bit offset is added to it. Records that come before any type-04 record map into
            // the first 64 KiB.
            UInt32 BaseIntelHexAddress = 0x00000000;
            Boolean EOF = false;

            Boolean Bootloader_Found = false;
            Boolean Program_Found = false;

            for (Int32 i = 0; i < IntelHex.Length; i++)
            {

                // Each record must start with ':'; an empty line is corrupt too.
                if (!IntelHex[i].StartsWith(":", StringComparison.Ordinal))
                {
                    Logger.Low(DevNum, "ERROR: Hex code corrupted");
                    return RESULT.FAIL;
                }
                Byte[] byteHex;
                try
                {
                    // byteHex follows the Intel HEX layout: [0] is the data count, [1..2] the
                    // big-endian 16-bit offset, [3] the record type, then the data bytes, with the
                    // checksum last.
                    byteHex = Hex2Byte(IntelHex[i].Substring(1));
                }
                catch
                {
                    Logger.Low(DevNum, "ERROR: Hex code corrupted");
                    return RESULT.FAIL;
                }

                // The checksum is the two's complement of the byte sum of everything except the
                // last byte. Example ":020000040800F2": 02+00+00+04+08+00 = 0x0E, and 0x100-0x0E =
                // 0xF2. A sum that wraps to 0 gives 0x100, which the cast turns into 0.
                Byte checksum = 0x00;
                for (Int32 j = 0; j < byteHex.Length - 1; j++)
                {
                    checksum += byteHex[j];
                }
                checksum = (Byte)(0x100 - (Int32)checksum);
                if (checksum != byteHex[byteHex.Length - 1])
                {
                    Logger.Low(DevNum, "ERROR: Hex code corrupted");
                    return RESULT.FAIL;
                }

                switch (byteHex[3])
                {
                    case 0x00:  // Data
                        // An address of 0 marks a block slot that has not been started, so the
                        // first data record opens block 0 at its own address. Its fill count is
                        // still 0, so the contiguity check below does not split it.
                        if (IntelHexAddress[CodeLength] == 0)
                        {
                            IntelHexAddress[CodeLength] = (UInt32)(BaseIntelHexAddress + (UInt32)((UInt32)byteHex[1] * 0x100 + (UInt32)byteHex[2]));
                            IntelHexData[CodeLength] = new Byte[56];
                        }

                        // The range test uses the current block's start address, so a record that
                        // extends a block already in range is accepted on that start.
                        if (IntelHexAddress[CodeLength] < Mem.Item5 || IntelHexAddress[CodeLength] > Mem.Item6)
                        {
                            Logger.Low(DevNum, "ERROR: Failed to program. Address out of FLASH found");
                            return RESULT.FAIL;
                        }

                        // The flags note which region a block start lies strictly inside. A start
                        // equal to either bound sets neither flag. The flags later decide between
                        // bootloader and main program.
                        if (IntelHexAddress[CodeLength] > Mem.Rest.Rest.Item2 && IntelHexAddress[CodeLength] < Mem.Rest.Rest.Item3)
                            Bootloader_Found = true;
                        if (IntelHexAddress[CodeLength] > Mem.Rest.Rest.Item6 && IntelHexAddress[CodeLength] < Mem.Rest.Rest.Item7)
                            Program_Found = true;
                        // A record that does not begin exactly where the current block ends opens
                        // a new block, so separate address runs are never merged into one write.
                        if (IntelHexAddress[CodeLength] + IntelHexLength[CodeLength] != (UInt32)(BaseIntelHexAddress + (UInt32)((UInt32)byteHex[1] * 0x100 + (UInt32)byteHex[2])))
                        {
                            CodeLength++;
                            IntelHexData[CodeLength] = new Byte[56];
                            IntelHexAddress[CodeLength] = (UInt32)(BaseIntelHexAddress + (UInt32)((UInt32)byteHex[1] * 0x100 + (UInt32)byteHex[2]));
                        }
                        Int32 j2 = 0;
                        // Copies the record's data into the current block, splitting at 56 bytes.
                        // Example: a block at 0x08000000 holding 48 bytes receives a 16-byte
                        // record at 0x08000030. Eight bytes fill the block to 56, a new block
                        // opens at 0x08000038, and the remaining 8 bytes go there.
                        while (j2 < byteHex[0])
                        {
                            Int32 remain = 0;
                            remain = byteHex[0] - j2;
                            if (remain > 56 - IntelHexLength[CodeLength])
                                remain = 56 - IntelHexLength[CodeLength];
                            Array.Copy(byteHex, 4 + j2, IntelHexData[CodeLength], IntelHexLength[CodeLength], remain);
                            IntelHexLength[CodeLength] += (Byte)remain;
                            j2 += remain;
                            // A block that fills exactly at a record's end still opens an empty
                            // next block. The write loop skips blocks whose length is 0.
                            if (IntelHexLength[CodeLength] == 56)
                            {
                                CodeLength++;
                                IntelHexData[CodeLength] = new Byte[56];
                                IntelHexAddress[CodeLength] = (UInt32)(BaseIntelHexAddress + (UInt32)((UInt32)byteHex[1] * 0x100 + (UInt32)byteHex[2] + j2));
                            }
                        }
                        break;
                    case 0x01:  // End of File
                        EOF = true;
                        break;
                    case 0x04:  // Extended Linear Address
                        // A type-04 record carries the upper 16 address bits in its two data
                        // bytes; for example, 08 00 sets the base to 0x08000000.
                        BaseIntelHexAddress = (UInt32)(((UInt32)byteHex[4] << 24) + ((UInt32)byteHex[5] << 16));
                        break;
                    // Extended segment address (02), start segment (03) and start linear address
                    // (05) records are accepted but ignored. Any other record type is treated as
                    // corruption.
                    case 0x02:
                    case 0x03:
                    case 0x05:
                        break;
                    default:
                        Logger.Low(DevNum, "ERROR: Hex code corrupted");
                        return RESULT.FAIL;
                }
                // Lines after the end-of-file record are neither parsed nor checksum-checked.
                if (EOF)
                    break;
            }

            // With a fixed request, the file must hold only the requested region. With Either, the
            // region found sets Bootloader, and a file with both regions or neither is rejected.
            if (!Either)
            {
                if (Bootloader)
                {
                    if (Program_Found || !Bootloader_Found)
                    {
                        Logger.Low(DevNum, "ERROR: Requested Bootloader to be written, but file doesn't match");
                        return RESULT.WRONG_ARGS;
                    }
                }
                else
                {
                    if (Bootloader_Found || !Program_Found)
                    {
                        Logger.Low(DevNum, "ERROR: Requested Main Program to be written, but file doesn't match");
                        return RESULT.WRONG_ARGS;
                    }
                }
            }
            else
            {
                if (Bootloader_Found && Program_Found)
                {
                    Logger.Low(DevNum, "ERROR: File contains both Bootloader and Program data");
                    return RESULT.WRONG_ARGS;
                }
                if (!Bootloader_Found && !Program_Found)
                {
                    Logger.Low(DevNum, "ERROR: File does not contain either Bootloader or Program data");
                    return RESULT.WRONG_ARGS;
                }
                if (Bootloader_Found)
                    Bootloader = true;
                if (Program_Found)
                    Bootloader = false;
            }

            // Set to programming mode
            if (BMSDevice != BMS_Device.NONE && BMSDevice != BMS_Device.BMS)
            {
                // Cell Managers and the display are reset before any switch, unless
                // AllVars._PrgmVer is 200.
                if (AllVars._PrgmVer != 200)
                {
                    r = _Reset();
                    if (r != RESULT.PASS)
                        return r;
                }
            }
            if (BMSDevice == BMS_Device.BMS || BMSDevice == BMS_Device.NONE)
            {
                // A region can only be written while the device runs the other program.
                // _ProgramMode true means main is running, as set by _Set_Program. So writing the
                // bootloader while in the bootloader, or main while in main, triggers a switch
                // first.
                if (AllVars._ProgramMode != Bootloader)
                {
                    if (Bootloader)
                    {
                        r = _Set_Program(BMSDevice);
                        if (r != RESULT.PASS)
                            return r;
                    }
                    else
                    {
                        r = _Set_Bootloader(BMSDevice);
                        if (r != RESULT.PASS)
                            return r;
                    }
                }
            }
            else if (BMSDevice != BMS_Device.All_CMs)
            {
                // A single Cell Manager or the display is checked through its StartUpSwitch value.
                // _Set_Program writes zero there, so zero means main is selected. The switch is
                // made when the current selection is the region about to be written.
                r = _ReadVars(new Vars[] { AllVars.StartUpSwitch }, BMSDevice);
                if (r != RESULT.PASS)
                    return r;
                if ((AllVars.StartUpSwitch.Value != 0 && Bootloader == true) || (AllVars.StartUpSwitch.Value == 0 && Bootloader == false))
                {
                    if (Bootloader)
                    {
                        r = _Set_Program(BMSDevice);
                        if (r != RESULT.PASS)
                            return r;
                    }
                    else
                    {
                        r = _Set_Bootloader(BMSDevice);
                        if (r != RESULT.PASS)
                            return r;
                    }
                }
            }
            else
            {
                // For All_CMs only the devices cast from 0 and 1 are read. If either of them runs
                // the program about to be overwritten, all Cell Managers are switched together.
                Boolean reset = false;
                for (Int32 i = 0; i < 2 && !reset; i++)
                {
                    r = _ReadVars(new Vars[] { AllVars.StartUpSwitch }, (BMS_Device)i);
                    if (r != RESULT.PASS)
                        return r;
                    if ((AllVars.StartUpSwitch.Value != 0 && Bootloader == true) || (AllVars.StartUpSwitch.Value == 0 && Bootloader == false))
                        reset = true;
                }
                if (reset)
                {
                    if (Bootloader)
                    {
                        r = _Set_Program(BMSDevice);
                        if (r != RESULT.PASS)
                            return r;
                    }
                    else
                    {
                        r = _Set_Bootloader(BMSDevice);
                        if (r != RESULT.PASS)
                            return r;
                    }
                }
            }

            // Erase Memory
            if (Bootloader)
            {
                Logger.High(DevNum, "Erasing Bootloader memory");
                // Pages are erased from the highest page number down to the lowest, both
                // inclusive, with the page number held in a Byte.
                for (Byte i = (Byte)Mem.Rest.Rest.Item1; i >= Mem.Rest.Item7; i--)
                {
                    r = _PageErase(i, BMSDevice);
                    if (r != RESULT.PASS)
                        return r;
                }
            }
            else
            {
                Logger.High(DevNum, "Erasing Main Program memory");
                for (Byte i = (Byte)Mem.Rest.Rest.Item5; i >= Mem.Rest.Rest.Item4; i--)
                {
                    r = _PageErase(i, BMSDevice);
                    if (r != RESULT.PASS)
                        return r;
                }
            }

            // Write Flash
            for (Int32 i = 0; i < CodeLength + 1; i++)
            {
                // CodeLength is the index of the last block, so the loop covers CodeLength + 1
                // blocks. Empty blocks are skipped.
                if (IntelHexLength[i] > 0)
                {
                    if (Bootloader == true)
                    {
                        // Progress is the block index as a percentage of CodeLength; for example,
                        // block 3 with CodeLength 9 reports 33. Math.Max prevents a division by
                        // zero when there is only one block.
                        UpdateDelegate(DevNum, RESULT.WORKING, "", (100 * i) / Math.Max(CodeLength, 1));
                        // Each block is clipped to the bootloader range. A block fully inside is
                        // written whole. A block starting below the range but ending inside it
                        // loses its leading bytes. A block starting inside but running past the
                        // upper bound is cut at the bound. Any other block is skipped with PASS.
                        if ((IntelHexAddress[i] >= Mem.Rest.Rest.Item2) && (IntelHexAddress[i] + IntelHexLength[i] <= Mem.Rest.Rest.Item3 + 1))
                        {
                            // Write it all
                            r = _WriteAddress(IntelHexAddress[i], (UInt32)IntelHexLength[i], IntelHexData[i], false, BMSDevice);
                        }
                        else if ((IntelHexAddress[i] + IntelHexLength[i] >= Mem.Rest.Rest.Item2) && (IntelHexAddress[i] + IntelHexLength[i] < Mem.Rest.Rest.Item3 + 1))
                        {
                            // Write From Loader Lower to Address + Length
                            Byte[] dataToWrite = new Byte[IntelHexAddress[i] + IntelHexLength[i] - Mem.Rest.Rest.Item2];
                            // Example: a 56-byte block starting 8 bytes below Item2 gives a
                            // 48-byte array, copied from offset 8 of the block and written at
                            // Item2.
                            Array.Copy(IntelHexData[i], Mem.Rest.Rest.Item2 - IntelHexAddress[i], dataToWrite, 0, dataToWrite.Length);
                            r = _WriteAddress(Mem.Rest.Rest.Item2, (UInt32)dataToWrite.Length, dataToWrite, BMSDevice);
                        }
                        else if ((IntelHexAddress[i] >= Mem.Rest.Rest.Item2) && (IntelHexAddress[i] <= Mem.Rest.Rest.Item3))
                        {
                            // Write From Address to Loader Upper
                            r = _WriteAddress(IntelHexAddress[i], Mem.Rest.Rest.Item3 + 1 - IntelHexAddress[i], IntelHexData[i], BMSDevice);
                        }
                        else
                            r = RESULT.PASS;
                    }
                    else
                    {
                        UpdateDelegate(DevNum, RESULT.WORKING, "", (100 * i) / Math.Max(CodeLength, 1));
                        // Same clipping as the bootloader branch, applied to the main-program
                        // range Rest.Rest.Item6 to Item7.
                        if ((IntelHexAddress[i] >= Mem.Rest.Rest.Item6) && (IntelHexAddress[i] + IntelHexLength[i] <= Mem.Rest.Rest.Item7 + 1))
                        {
                            // Write it all
                            r = _WriteAddress(IntelHexAddress[i], (UInt32)IntelHexLength[i], IntelHexData[i], false, BMSDevice);
                        }
                        else if ((IntelHexAddress[i] + IntelHexLength[i] >= Mem.Rest.Rest.Item6) && (IntelHexAddress[i] + IntelHexLength[i] <= Mem.Rest.Rest.Item7 + 1))
                        {
                            // Write From Core_Lower to Address + Length
                            Byte[] dataToWrite = new Byte[IntelHexAddress[i] + IntelHexLength[i] - Mem.Rest.Rest.Item6];
                            Array.Copy(IntelHexData[i], Mem.Rest.Rest.Item6 - IntelHexAddress[i], dataToWrite, 0, dataToWrite.Length);
                            r = _WriteAddress(Mem.Rest.Rest.Item6, (UInt32)dataToWrite.Length, dataToWrite, BMSDevice);
                        }
                        else if ((IntelHexAddress[i] >= Mem.Rest.Rest.Item6) && (IntelHexAddress[i] <= Mem.Rest.Rest.Item7))
                        {
                            // Write From Address to Core_Upper
                            r = _WriteAddress(IntelHexAddress[i], Mem.Rest.Rest.Item7 + 1 - IntelHexAddress[i], IntelHexData[i], BMSDevice);
                        }
                        else
                            r = RESULT.PASS;
                    }
                    if (r != RESULT.PASS)
                        return r;
                }
            } // End of Write Flash Loop

            // Writing main leaves the device in the bootloader, so it is switched back to run the
            // new program. After a bootloader write the device is already running main.
            if (!Bootloader)
            {
                // Returning device to program mode
                r = _Set_Program(BMSDevice);
                if (r != RESULT.PASS)
                    return r;
            }

            // Refreshes the device info after programming. If this fails, its result is returned
            // even though the flash has already been written.
            r = _GetInfo();
            if (r != RESULT.PASS)
                return r;

            if (Bootloader)
            {
                Logger.High(DevNum, "Successfully programmed Bootloader");
            }
            else
            {
                Logger.High(DevNum, "Successfully programmed controller");
            }
            return RESULT.PASS;
        }// End of Load Hex File

        /// <summary>
        /// Private function to reset controller
        /// </summary>
        /// <returns>FAIL for failure, PASS for success, TIMEOUT for timeout</returns>
        private RESULT _Reset()
        {
            // Sends the reset packet and waits for the device to come back. PASS and DISCONNECTED
            // both count as sent, since the link may drop while the device handles the packet.
            // ResetComplete is cleared here and only read below, so the wait ends early only once
            // it is set outside this method.
            RESULT r = RESULT.PASS;
            Logger.High(DevNum, "Reseting Controller");
            Reseting = true;
            ResetComplete = false;
            Controller.BMS_Device tempBMSDevice = Controller.BMS_Device.NONE;
            if (AllVars._Type == MachineType.BMS)
            {
                tempBMSDevice = Controller.BMS_Device.BMS;
            }
            r = SendData(3, 0x00, Packet.RESET, null, false, tempBMSDevice);

            switch (r)
            {
                case RESULT.PASS:
                case RESULT.DISCONNECTED:
                    r = RESULT.PASS;
                    // Polls every 100 ms for at most 75 ticks, about 7.5 s. It searches for the
                    // device by VID and PID at about 2, 4 and 6 seconds.
                    for (Int32 i = 1; (!ResetComplete) && (i <= 75); i++)
                    {
                        System.Threading.Thread.Sleep(100);
                        if (i == 25)// Disconnect at about 2.5 seconds
                            Connected = false;
                        if (i % 20 == 0)
                            FindDevice(_nVID, _nPID);
                    }
                    // One last search after the wait. If the device is still not reset or not
                    // connected, Reseting is cleared, device removal is raised and TIMEOUT is
                    // returned. On success Reseting is left as set.
                    if (!ResetComplete)
                    {
                        FindDevice(_nVID, _nPID);
                        if (!ResetComplete || !Connected)
                        {
                            Logger.Low(DevNum, "ERROR: Controller failed to reset");
                            Reseting = false;
                            HandleThisDeviceRemoved(new EventArgs());
                            System.Threading.Thread.Sleep(100);
                            return RESULT.TIMEOUT;
                        }
                    }
                    Logger.High(DevNum, "Controller successfully reset");
                    return RESULT.PASS;

                default:
                    return r;

            }
        }

        /// <summary>
        /// Private function to reset Cell Managers
        /// </summary>
        /// <returns>FAIL for failure, PASS for success, TIMEOUT for timeout</returns>
        private RESULT _Reset_CMs()
        {
            // Only BMS machines have Cell Managers; other types return PASS without sending
            // anything. The method resets all Cell Managers, waits 1 s, re-reads CM_Status from
            // the BMS board, and returns FAIL if any entry differs from the status read before the
            // reset.
            RESULT r = RESULT.PASS;

            if (AllVars._Type != MachineType.BMS)
                return r;
            Logger.High(DevNum, "Reseting Cell Managers");
            Boolean[] CM_Connected = BmsVars._CM_Status;
            r = SendData(3, 0x00, Packet.RESET, null, false, Controller.BMS_Device.All_CMs);

            switch (r)
            {
                case RESULT.PASS:
                case RESULT.DISCONNECTED:
                    System.Threading.Thread.Sleep(1000);
                    r = _ReadVars(new Vars[] { BmsVars.CM_Status }, Controller.BMS_Device.BMS);
                    if (r != RESULT.PASS)
                        return r;
                    // Runs over the length of the array taken before the reset and compares it
                    // position by position with BmsVars.CM_Status.Array.
                    for (Int32 i = 0; i < CM_Connected.Length; i++)
                        if (CM_Connected[i] != BmsVars.CM_Status.Array[i])
                            return RESULT.FAIL;
                    Logger.High(DevNum, "Cell Managers reset");
                    return RESULT.PASS;
                default:
                    return r;
            }
        }

        /// <summary>
        /// Private function to reset controller without waiting for it to connect again
        /// ONLY used for displays
        /// </summary>
        /// <returns>FAIL for failure, PASS for success, TIMEOUT for timeout</returns>
        private RESULT _ResetNoWaitDisconnect()
        {
            // Sends the same reset as _Reset but does not poll for reconnection. It disposes this
            // device and returns PASS as soon as the packet is sent or the link drops.
            RESULT r = RESULT.PASS;
            Logger.High(DevNum, "Reseting Controller");
            Reseting = true;
            ResetComplete = false;
            Controller.BMS_Device tempBMSDevice = Controller.BMS_Device.NONE;
            if (AllVars._Type == MachineType.BMS)
            {
                tempBMSDevice = Controller.BMS_Device.BMS;
            }
            r = SendData(3, 0x00, Packet.RESET, null, false, tempBMSDevice);

            switch (r)
            {
                case RESULT.PASS:
                case RESULT.DISCONNECTED:
                    Logger.High(DevNum, "Controller reset without wait");
                    Dispose();
                    return RESULT.PASS;

                default:
                    return r;

            }
        }

        /// <summary>
        /// Private function to clear the backed up values
        /// </summary>
        /// <returns>FAIL for failure, PASS for success</returns>
        private RESULT _ClearBackupRAM(Controller.BMS_Device BMSDevice)
        {
            // Normalizes the device, then writes 20 zero bytes at the fixed address 0x40006C00.
            if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.NONE)
                    BMSDevice = BMS_Device.BMS;
            }
            else
                BMSDevice = BMS_Device.NONE;
            return _WriteAddress(0x40006C00, 20, new Byte[20], BMSDevice);
        }

        /// <summary>
        /// Private function to switch the controller to bootloader mode
        /// </summary>
        /// <returns>FAIL for failure, PASS for success</returns>
        private RESULT _Set_Bootloader(Controller.BMS_Device BMSDevice)
        {
            if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.NONE)
                    BMSDevice = BMS_Device.BMS;
            }
            else
                BMSDevice = BMS_Device.NONE;

            RESULT r;
            // Normalizes the device as _LoadHexCode does, then looks up its memory layout for the
            // page to erase.
            var Mem = GetMemoryLocations(AllVars._Type, AllVars._Model, BMSDevice);

            Logger.High(DevNum, "Switching to Bootloader program");
            // _GetInfo refreshes the revision fields checked below. A revision of -1 is treated as
            // not installed.
            r = _GetInfo();
            if (r != RESULT.PASS)
                return r;
            if (BMSDevice == BMS_Device.NONE || BMSDevice == BMS_Device.BMS)
            {
                if (AllVars._BootRev == -1)
                {
                    Logger.Low(DevNum, "ERROR: Cannot switch to Bootloader.  Bootloader not installed");
                    return RESULT.FAIL;
                }
            }
            if (BMSDevice == BMS_Device.DISP)
            {
                // Switching the display is refused while it is not connected.
                if (!BmsVars._DISP_Connected)
                {
                    Logger.Low(DevNum, "ERROR: Cannot switch to Bootloader. Display not connected");
                    return RESULT.FAIL;
                }
            }
            if (BMSDevice == BMS_Device.All_CMs)
            {
                for (Int32 i = 0; i < BmsVars._CM_Status.Length; i++)
                {
                    if (BmsVars._CM_Status[i])
                    {
                        if (AllVars._CMBootRev[i] == -1)
                        {
                            Logger.Low(DevNum, "ERROR: Cannot switch to Bootloader.  Bootloader not installed");
                            return RESULT.FAIL;
                        }
                    }
                }
            }
            else if (BMSDevice >= 0)
            {
                // Non-negative device values are used directly as indexes into the
                // per-Cell-Manager revision arrays.
                if (AllVars._CMBootRev[(Int32)BMSDevice] == -1)
                {
                    Logger.Low(DevNum, "ERROR: Cannot switch to Bootloader.  Bootloader not installed");
                    return RESULT.FAIL;
                }
            }

            // Erasing the startup-switch page selects the bootloader, and the reset then starts
            // it. Only the main controller's cached _ProgramMode is updated; Cell Manager and
            // display state is read back from StartUpSwitch instead.
            r = _PageErase((Byte)Mem.Rest.Item4, BMSDevice);
            if (r != RESULT.PASS)
            {
                Logger.Low(DevNum, "ERROR: Failed to switch to bootloader. Could not change startup switch");
                return r;
            }
            r = _Reset();
            if (r != RESULT.PASS)
            {
                Logger.Low(DevNum, "ERROR: Failed to switch to bootloader. Could not reset controller");
                return r;
            }
            if (BMSDevice == BMS_Device.NONE || BMSDevice == BMS_Device.BMS)
                AllVars._ProgramMode = false;
            return RESULT.PASS;
        }

        /// <summary>
        /// Private function to switch the controller to main program mode
        /// </summary>
        /// <returns>FAIL for failure, PASS for success</returns>
        private RESULT _Set_Program(Controller.BMS_Device BMSDevice)
        {
            if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.NONE)
                    BMSDevice = BMS_Device.BMS;
            }
            else
                BMSDevice = BMS_Device.NONE;
            RESULT r;
            var Mem = GetMemoryLocations(AllVars._Type, AllVars._Model, BMSDevice);
            Logger.High(DevNum, "Switching to main program");
            // Refreshes the revision fields, then requires both the main program and the
            // bootloader to be recorded as installed before switching.
            r = _GetInfo();
            if (r != RESULT.PASS)
                return r;
            if (AllVars._PrgmRev == -1)
            {
                Logger.Low(DevNum, "ERROR: Cannot switch to main program.  Main program not installed");
                return RESULT.FAIL;
            }
            if (AllVars._BootRev == -1)
            {
                Logger.Low(DevNum, "ERROR: Cannot switch to main program.  Boot program not installed. Means we are probably already in Main");
                return RESULT.FAIL;
            }
            if (BMSDevice == BMS_Device.NONE || BMSDevice == BMS_Device.BMS)
            {
                if (AllVars._PrgmRev == -1)
                {
                    Logger.Low(DevNum, "ERROR: Cannot switch to main program.  Main program not installed");
                    return RESULT.FAIL;
                }
            }
            if (BMSDevice == BMS_Device.DISP)
            {
                if (!BmsVars._DISP_Connected)
                {
                    Logger.Low(DevNum, "ERROR: Cannot switch to main program.  Display not connected");
                    return RESULT.FAIL;
                }
            }
            if (BMSDevice == BMS_Device.All_CMs)
            {
                for (Int32 i = 0; i < BmsVars._CM_Status.Length; i++)
                {
                    if (BmsVars._CM_Status[i])
                    {
                        if (AllVars._CMPrgmRev[i] == -1)
                        {
                            Logger.Low(DevNum, "ERROR: Cannot switch to main program.  Main program not installed");
                            return RESULT.FAIL;
                        }
                    }
                }
            }
            else if (BMSDevice >= 0)
            {
                // An individual Cell Manager must also be present in _CM_Status before its
                // revision is checked.
                if (!BmsVars._CM_Status[(Int32)BMSDevice])
                {
                    Logger.Low(DevNum, "ERROR: Cannot switch to main program.  Cell Manager not found");
                    return RESULT.FAIL;
                }
                if (AllVars._CMPrgmRev[(Int32)BMSDevice] == -1)
                {
                    Logger.Low(DevNum, "ERROR: Cannot switch to main program.  Main program not installed");
                    return RESULT.FAIL;
                }
            }

            // The switch page is erased, then StartUpSwitch is written as two zero bytes, which
            // the loader reads as main selected; the reset then starts main. If the write fails
            // after the erase, the page stays erased and the error is returned.
            r = _PageErase((Byte)Mem.Rest.Item4, BMSDevice);
            if (r != RESULT.PASS)
            {
                Logger.Low(DevNum, "ERROR: Failed to switch to program. Could not change startup switch");
                return r;
            }
            r = _WriteAddress(AllVars.StartUpSwitch.Address, 2, new Byte[2], false, BMSDevice);
            if (r != RESULT.PASS)
            {
                Logger.Low(DevNum, "ERROR: Failed to switch to program. Could not change startup switch");
                return r;
            }
            r = _Reset();
            if (r != RESULT.PASS)
            {
                Logger.Low(DevNum, "ERROR: Failed to switch to program. Could not reset controller");
                return r;
            }
            if (BMSDevice == BMS_Device.NONE || BMSDevice == BMS_Device.BMS)
                AllVars._ProgramMode = true;
            return RESULT.PASS;
        }

        /// <summary>
        /// Private function to retrieve if controller is in run mode
        /// </summary>
        /// <param name="RunMode">Returns true if run mode, false otherwise.</param>
        /// <returns>FAIL for failure, PASS for success</returns>
        private RESULT _Mode(out Boolean RunMode, Controller.BMS_Device BMSDevice)
        {
            // RunMode is set to false first, so it has a value on every early return.
            RunMode = false;

            // All_CMs is refused because a single read yields a single value.
            if ((AllVars._Type == MachineType.BMS) && (BMSDevice == BMS_Device.All_CMs))
            {
                Logger.Low(DevNum, "ERROR: Cannot get run mode for all Cell Managers at once. This has to be done one Cell Manager at a time.");
                return RESULT.WRONG_ARGS;
            }
            if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.NONE)
                    BMSDevice = BMS_Device.BMS;
            }
            else
                BMSDevice = BMS_Device.NONE;

            Var_u8 RunModeVar;

            // Each machine type has its own RunMode variable. On a BMS machine the device chooses
            // the BMS, display or Cell Manager variable.
            if (AllVars._Type == MachineType.SPM)
                RunModeVar = SpmVars.RunMode;
            else if (AllVars._Type == MachineType.XCT)
                RunModeVar = XctVars.RunMode;
            else if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.BMS)
                    RunModeVar = BmsVars.RunMode;
                else if (BMSDevice == BMS_Device.DISP)
                    RunModeVar = DispVars.RunMode;
                else
                    RunModeVar = CmVars.RunMode;
            }
            else if (AllVars._Type == MachineType.BMS2)
                RunModeVar = Bms2Vars.RunMode;
            else
            {
                Logger.Low(DevNum, "ERROR: Don't have this type yet. Type requested is: " + AllVars._Type.ToString());
                return RESULT.FAIL;
            }
            RESULT r = _ReadVars(new Vars[] { RunModeVar }, BMSDevice);
            if (r != RESULT.PASS)
                return r;
            // A stored 0 means run mode. Any other value, such as the 0xFF written by
            // _Set_CalMode, reads as not running.
            if (RunModeVar.Value == 0)
                RunMode = true;
            else
                RunMode = false;
            return RESULT.PASS;
        }

        /// <summary>
        /// Private function to set the input mode to calibration mode
        /// </summary>
        /// <returns>FAIL for failure, PASS for success</returns>
        private RESULT _Set_CalMode(Controller.BMS_Device BMSDevice)
        {
            if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.NONE)
                    BMSDevice = BMS_Device.BMS;
            }
            else
                BMSDevice = BMS_Device.NONE;

            // Writing 0xFF to the RunMode variable selects calibration. SPM and XCT always write
            // to device NONE.
            if (AllVars._Type == MachineType.SPM)
            {
                SpmVars.RunMode.Value = 0xFF;
                return _WriteVars(new Vars[] { SpmVars.RunMode }, false, BMS_Device.NONE);
            }
            else if (AllVars._Type == MachineType.XCT)
            {
                XctVars.RunMode.Value = 0xFF;
                return _WriteVars(new Vars[] { XctVars.RunMode }, false, BMS_Device.NONE);
            }
            else if (AllVars._Type == MachineType.BMS)
            {
                // On a BMS, the cached values are set to 0xFF, but only the one for the selected
                // device is written.
                BmsVars.RunMode.Value = 0xFF;
                CmVars.RunMode.Value = 0xFF;
                DispVars.RunMode.Value = 0xFF;
                if (BMSDevice == BMS_Device.BMS || BMSDevice == BMS_Device.NONE)
                    return _WriteVars(new Vars[] { BmsVars.RunMode }, false, BMSDevice);
                if (BMSDevice == BMS_Device.DISP)
                    return _WriteVars(new Vars[] { DispVars.RunMode }, false, BMSDevice);
                else
                    return _WriteVars(new Vars[] { CmVars.RunMode }, false, BMSDevice);
            }
            else if (AllVars._Type == MachineType.BMS2)
            {
                // BMS2 uses its own variable and always writes to device NONE.
                Bms2Vars.RunMode.Value = 0xFF;
                return _WriteVars(new Vars[] { Bms2Vars.RunMode }, false, BMS_Device.NONE);
            }
            else
            {
                Logger.Low(DevNum, "ERROR: Don't have this type yet. Type requested is: " + AllVars._Type.ToString());
                return RESULT.FAIL;
            }
        }

        /// <summary>
        /// Writes 0 to the machine type's RunMode variable, which _Mode reads as run mode.
        /// BMSDevice is normalized the same way as in _Set_CalMode and only matters on BMS
        /// machines.
        /// </summary>
        private RESULT _Set_RunMode(Controller.BMS_Device BMSDevice)
        {
            if (AllVars._Type == MachineType.BMS)
            {
                if (BMSDevice == BMS_Device.NONE)
                    BMSDevice = BMS_Device.BMS;
            }
            else
                BMSDevice = BMS_Device.NONE;

            if (AllVars._Type == MachineType.SPM)
            {
                SpmVars.RunMode.Value = 0x0000;
                return _WriteVars(new Vars[] { SpmVars.RunMode }, false, BMS_Device.NONE);
            }
            else if (AllVars._Type == MachineType.XCT)
            {
                XctVars.RunMode.Value = 0x0000;
                return _WriteVars(new Vars[] { XctVars.RunMode }, false, BMS_Device.NONE);
            }
            else if (AllVars._Type == MachineType.BMS)
            {
                // The run-mode variable is set to 0 for run mode. As with calibration mode, only
                // the selected device's variable is written.
                BmsVars.RunMode.Value = 0x0000;
                CmVars.RunMode.Value = 0x0000;
                DispVars.RunMode.Value = 0x0000;
                if (BMSDevice == BMS_Device.BMS || BMSDevice == BMS_Device.NONE)
                    return _WriteVars(new Vars[] { BmsVars.RunMode }, false, BMSDevice);
                if (BMSDevice == BMS_Device.DISP)
                    return _WriteVars(new Vars[] { DispVars.RunMode }, false, BMSDevice);
                else
                    return _WriteVars(new Vars[] { CmVars.RunMode }, false, BMSDevice);
            }
            else if (AllVars._Type == MachineType.BMS2)
            {
                Bms2Vars.RunMode.Value = 0x0000;
                return _WriteVars(new Vars[] { Bms2Vars.RunMode }, false, BMS_Device.NONE);
            }
            else
            {
                Logger.Low(DevNum, "ERROR: Don't have this type yet. Type requested is: " + AllVars._Type.ToString());
                return RESULT.FAIL;
            }
        }

        /// <summary>
        /// Sends CLEAR_LEARNED to the BMS board and waits for the controller to restart. Non-BMS
        /// types are rejected with WRONG_ARGS; both BMS and BMS2 are addressed as BMS_Device.BMS.
        /// </summary>
        private RESULT _BMS_Clear_Learned_Batt()
        {
            RESULT r = RESULT.PASS;
            if (AllVars._Type != MachineType.BMS && AllVars._Type != MachineType.BMS2)
            {
                Logger.Low(DevNum, "Cannot clear learned battery settings on a non BMS controller");
                return RESULT.WRONG_ARGS;
            }

            Logger.High(DevNum, "Clearing learned battery settings");
            // Reseting is set before sending, and the wait loop runs until it is cleared. This
            // method itself clears it only on timeout.
            Reseting = true;
            r = SendData(3, 0x00, Packet.CLEAR_LEARNED, new Byte[0], false, Controller.BMS_Device.BMS);

            switch (r)
            {
                case RESULT.PASS:
                case RESULT.DISCONNECTED:
                    // Waits up to 60 ticks of 250 ms, 15 s in all. In the second half, at counts
                    // 30, 20 and 10 (about 7.5, 10 and 12.5 s), a disconnected device is searched
                    // for, and the loop exits once the device is found reset and connected.
                    Int32 timeout = 60;
                    while (Reseting)
                    {
                        if ((timeout <= 30) && (timeout % 10 == 0) && !Connected)
                        {
                            FindDevice(_nVID, _nPID);
                            if (!Reseting && Connected)
                                break;
                        }
                        System.Threading.Thread.Sleep(250);
                        // When the count reaches zero there is one final search. If that also
                        // fails, Reseting is cleared, device removal is raised and TIMEOUT is
                        // returned.
                        if (--timeout == 0)
                        {
                            FindDevice(_nVID, _nPID);
                            if (!Reseting && Connected)
                                break;
                            Logger.Low(DevNum, "ERROR: Controller failed to reset");
                            Reseting = false;
                            HandleThisDeviceRemoved(new EventArgs());
                            System.Threading.Thread.Sleep(100);
                            return RESULT.TIMEOUT;
                        }
                    }
                    Logger.High(DevNum, "Successfully cleared learned battery settings");
                    return RESULT.PASS;

                default:
                    return r;

            }
        }

        /// <summary>
        /// Same flow as _BMS_Clear_Learned_Batt but with the NEW_PROFILE packet, including the type
        /// check and the 15 s reconnect wait.
        /// </summary>
        private RESULT _BMS_New_Battery_Profile()
        {
            RESULT r = RESULT.PASS;
            if (AllVars._Type != MachineType.BMS && AllVars._Type != MachineType.BMS2)
            {
                Logger.Low(DevNum, "Cannot log a new battery profile on a non BMS controller");
                return RESULT.WRONG_ARGS;
            }

            Logger.High(DevNum, "Logging a new battery profile");
            Reseting = true;
            r = SendData(3, 0x00, Packet.NEW_PROFILE, new Byte[0], false, Controller.BMS_Device.BMS);

            switch (r)
            {
                case RESULT.PASS:
                case RESULT.DISCONNECTED:
                    // Same timing as the clear-learned wait: searches at counts 30, 20 and 10
                    // while disconnected, and returns TIMEOUT after 60 ticks.
                    Int32 timeout = 60;
                    while (Reseting)
                    {
                        if ((timeout <= 30) && (timeout % 10 == 0) && !Connected)
                        {
                            FindDevice(_nVID, _nPID);
                            if (!Reseting && Connected)
                                break;
                        }
                        System.Threading.Thread.Sleep(250);
                        if (--timeout == 0)
                        {
                            FindDevice(_nVID, _nPID);
                            if (!Reseting && Connected)
                                break;
                            Logger.Low(DevNum, "ERROR: Controller failed to reset");
                            Reseting = false;
                            HandleThisDeviceRemoved(new EventArgs());
                            System.Threading.Thread.Sleep(100);
                            return RESULT.TIMEOUT;
                        }
                    }
                    Logger.High(DevNum, "Successfully logged a new battery profile");
                    return RESULT.PASS;

                default:
                    return r;

            }
        }
        #endregion
    }
}
