/*
 * Reads a battery monitor's data log out of controller flash, turns it into display rows or a log
 * object, and saves it to or loads it from a TripleDES-encrypted text file. For BMS units,
 * _BMS_ReadDataLog pulls two flash regions block by block, and _BMS_TranslateDataLog picks the
 * region holding a valid log and walks its records backwards into a table of strings. For BMS2
 * units, _BMS2_ReadDataLog also reads a following flash page and the stored battery settings, and
 * _BMS2_TranslateDataLog builds the log. The save methods write a header line, then the raw bytes
 * as decimal text, one per line, split by "-----" lines. The file readers parse those bytes back
 * and call the same translators, so device and file paths give the same result.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace ControllerPort {
    public partial class Controller : USB_Device {
        /// <summary>
        /// Reads the BMS log as two byte arrays, one per flash region. Each region is read 0x100
        /// bytes at a time, up to 64 blocks (0x4000 bytes). Reading of a region stops after the
        /// first block that is entirely 0xFF, and that blank block is still kept. The outputs stay
        /// null if the first check fails, and on a failed read or disconnect the method returns
        /// early with whatever has been gathered so far.
        /// </summary>
        private RESULT _BMS_ReadDataLog(out byte[] DataLow, out byte[] DataHigh) {
            DataLow = null;
            DataHigh = null;
            byte[] _Data;
            byte[] _Data2;
            // Only BMS and BMS2 machine types carry this log; any other type gets WRONG_ARGS
            // before any flash is read.
            if(AllVars._Type != MachineType.BMS && AllVars._Type != MachineType.BMS2) {
                return RESULT.WRONG_ARGS;
            }
            bool DONE_Low = false;
            bool DONE_High = false;
            // Both regions are read in the same pass, so the connection is checked once per block.
            // After a region is done, it no longer costs a USB read.
            for(int i = 0; i < 64; i++) {
                if(!Connected) {
                    return RESULT.DISCONNECTED;
                }
                if(!DONE_Low) {
                    // The low region starts at 0x08018000, and block i is at offset 0x100*i, so
                    // block 3 is read from 0x08018300.
                    RESULT _ret = _ReadAddress((uint)(0x08018000)+0x100*(uint)i, 0x100, out _Data, BMS_Device.BMS);
                    if(_ret != RESULT.PASS) {
                        return _ret;
                    }
                    if(DataLow == null) {
                        DataLow = _Data;
                    }
                    else {
                        // DataLow has grown by exactly 0x100 on every earlier pass, so its length
                        // is 0x100*i here, and the new block lands right after the existing bytes.
                        byte[] currentLogLow = new byte[DataLow.Length + 0x100];
                        Array.Copy(DataLow, currentLogLow, DataLow.Length);
                        Array.Copy(_Data, 0, currentLogLow, 0x100 * i, 0x100);
                        DataLow = currentLogLow;
                    }
                    // Marks the region as finished only when all 256 bytes of this block are 0xFF.
                    // A single other byte keeps the reading going.
                    DONE_Low = true;
                    for(int j = 0; j < 0x100; j++) {
                        if(_Data[j] != 0xff) {
                            DONE_Low = false;
                            break;
                        }
                    }
                }
                if(!DONE_High) {
                    // The high region begins 0x4000 bytes above the low one, right after the low
                    // region's largest possible extent of 64 blocks.
                    RESULT _ret = _ReadAddress((uint)(0x08018000 + 0x4000) + 0x100 * (uint)i, 0x100, out _Data2, BMS_Device.BMS);
                    if(_ret != RESULT.PASS) {
                        return _ret;
                    }
                    if(DataHigh == null) {
                        DataHigh = _Data2;
                    } else {
                        // Grows the high array the same way as the low one. Its length is 0x100*i
                        // because it was extended on every pass until it was marked done.
                        byte[] currentLogHigh = new byte[DataHigh.Length + 0x100];
                        Array.Copy(DataHigh, currentLogHigh, DataHigh.Length);
                        Array.Copy(_Data2, 0, currentLogHigh, 0x100 * i, 0x100);
                        DataHigh = currentLogHigh;
                    }
                    DONE_High = true;
                    for(int j = 0; j < 0x100; j++) {
                        if(_Data2[j] != 0xff) {
                            DONE_High = false;
                            break;
                        }
                    }
                }
            }
            return RESULT.PASS;
        }
        /// <summary>
        /// Reads both regions from the device and translates them. If neither region holds a valid
        /// log marker, Data comes back null even though the result is PASS.
        /// </summary>
        private RESULT _BMS_ReadDataLog(out string[][] Data) {
            Data = null;
            byte[] DataLow;
            byte[] DataHigh;
            RESULT _ret = _BMS_ReadDataLog(out DataLow, out DataHigh);
            if(_ret != RESULT.PASS) {
                return _ret;
            }
            _BMS_TranslateDataLog(DataLow, DataHigh, out Data);
            return RESULT.PASS;
        }
        /// <summary>
        /// Reads the BMS log and writes it to FileName as encrypted text. It also hands back the
        /// translated rows in Data.
        /// </summary>
        private RESULT _BMS_SaveDataLog(string FileName, out string[][] Data) {
            Data = null;

            // The file is created before the device is read, so an existing file of that name is
            // replaced even if the read later fails.
            FileStream fs = File.Create(FileName);
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.Key = EncKey_Xml;
            des.IV = EncIV_Xml;
            // Encrypts with TripleDES using EncKey_Xml and EncIV_Xml. _BMS_ReadDataLogFile
            // decrypts with the same pair, so the two must change together.
            CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);
            byte[] DataLow;
            byte[] DataHigh;
            RESULT _ret = _BMS_ReadDataLog(out DataLow, out DataHigh);
            // On a failed read, the half-built file is closed and then deleted, so no empty or
            // partial log file is left behind.
            if(_ret != RESULT.PASS) {
                sw.Close();
                des.Clear();
                File.Delete(FileName);
                return _ret;
            }
            // File layout is the version line, then each low-region byte as a decimal number on
            // its own line, then a "-----" line, then the high-region bytes. _BMS_ReadDataLogFile
            // splits the text on this layout.
            string _Data = "BMS Data Log V1.6.0.1";
            for(int i = 0; i < DataLow.Length; i++) {
                _Data += "\r\n" + DataLow[i].ToString();
            }
            _Data += "\r\n-----";
            for(int i = 0; i < DataHigh.Length; i++) {
                _Data += "\r\n" + DataHigh[i].ToString();
            }
            // Translation runs only to fill Data for the caller. The file keeps the raw bytes, so
            // a loaded file is translated fresh by _BMS_ReadDataLogFile.
            _BMS_TranslateDataLog(DataLow, DataHigh, out Data);

            sw.Write(_Data);
            sw.Close();
            cs.Close();
            fs.Close();
            des.Clear();
            USBLogger.Logger.High(-1, "Successfully saved BMS Data Log to file: " + FileName);
            return RESULT.PASS;
        }
        /// <summary>
        /// Loads a file written by _BMS_SaveDataLog and translates it. A missing file, a bad
        /// number, a wrong key or a layout the translator cannot index all end in the catch and
        /// return FAIL with Data null. WRONG_ARGS means the bytes parsed but neither region held a
        /// valid log.
        /// </summary>
        private static RESULT _BMS_ReadDataLogFile(string FileName, out string[][] Data) {
            try {
                FileStream fs = File.OpenRead(FileName);
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                des.Key = EncKey_Xml;
                des.IV = EncIV_Xml;
                CryptoStream cs = new CryptoStream(fs, des.CreateDecryptor(), CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                string[] FileContents = sr.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                byte[] DataLow = null;
                byte[] DataHigh = null;
                for(int i = 0; i < FileContents.Length; i++) {
                    if(FileContents[i] == "-----") {
                        DataLow = new byte[i - 1];
                        for(int j = 0; j < DataLow.Length; j++) {
                            DataLow[j] = byte.Parse(FileContents[j + 1]);
                        }
                        DataHigh = new byte[FileContents.Length - i - 1];
                        for(int j = 0; j < DataHigh.Length; j++) {
                            DataHigh[j] = byte.Parse(FileContents[i + j + 1]);
                        }
                        break;
                    }
                }
                // If the file had no separator, both arrays are still null here, and the
                // translator's indexing throws into the catch below.
                _BMS_TranslateDataLog(DataLow, DataHigh, out Data);

                fs.Close();
                cs.Close();
                sr.Close();
                if(Data == null) {
                    return RESULT.WRONG_ARGS;
                }
                USBLogger.Logger.High(-1, "Successfully Read BMS Data Log File: " + FileName);
                return RESULT.PASS;
            } catch {
                Data = null;
                USBLogger.Logger.Low(-1, "Failed to Read BMS Data Log File: " + FileName);
                return RESULT.FAIL;
            }
        }
        /// <summary>
        /// Builds display rows from the raw regions. Row 0 holds the column titles, and each later
        /// row holds the total run time, the time since the last reset, the record type and a
        /// description. StringData stays null when neither region has 0xFE at byte 57. Both arrays
        /// must have at least 58 bytes, because header fields are read up to index 57.
        /// </summary>
        private static void _BMS_TranslateDataLog(byte[] DataLow, byte[] DataHigh, out string[][] StringData) {
            StringData = null;
            bool HIGH;
            // Bytes 54 and 55 form a little-endian 16-bit value in each region. For example, 0x10
            // at 54 and 0x02 at 55 gives 0x0210 = 528. It is used only to choose between the
            // regions when both are valid.
            ushort DataLowLastLogLength = (ushort)(((DataLow[55] << 8) + DataLow[54]));
            ushort DataHighLastLogLength = (ushort)(((DataHigh[55] << 8) + DataHigh[54]));
            ushort[] _CellVoltageAddresses = new ushort[6];
            ushort[] _CellTemperatureOffsetAddresses = new ushort[9];
            ushort[] _CellCapacityAddresses = new ushort[10];
            // A region counts as valid when byte 57 is 0xFE. If both are valid, the high region is
            // chosen only when its value from bytes 54–55 is larger; a tie goes to the low region.
            if(DataLow[57] == 0xfe) {
                if((DataHigh[57] == 0xfe) && DataLowLastLogLength < DataHighLastLogLength) {
                    HIGH = true;
                } else {
                    HIGH = false;
                }
            } else if(DataHigh[57] == 0xfe) {
                HIGH = true;
            } else {
                return;
            }
            byte[] a;
            if(HIGH) {
                a = DataHigh;
            } else {
                a = DataLow;
            }
            byte MemFormat = a[56];
            byte MemType = a[55];
            byte reVer = a[54];
            byte CAN_Addr = a[51];
            byte MyAddr = a[50];
            // Header fields are little-endian pairs laid out downward from byte 49. The odd byte
            // is the high half, so a[49]=0x01 and a[48]=0x2C give 0x012C = 300. These values are
            // decoded but not used in the rows below.
            _CellVoltageAddresses[0] = (ushort)((a[49] << 8)+a[48]);
            _CellVoltageAddresses[1] = (ushort)((a[47] << 8)+a[46]);
            _CellVoltageAddresses[2] = (ushort)((a[45] << 8)+a[44]);
            _CellVoltageAddresses[3] = (ushort)((a[43] << 8)+a[42]);
            _CellVoltageAddresses[4] = (ushort)((a[41] << 8)+a[40]);
            _CellVoltageAddresses[5] = (ushort)((a[39] << 8)+a[38]);
            _CellTemperatureOffsetAddresses[0] = (ushort)((a[37] << 8)+a[36]);
            _CellTemperatureOffsetAddresses[1] = (ushort)((a[35] << 8)+a[34]);
            _CellTemperatureOffsetAddresses[2] = (ushort)((a[33] << 8)+a[32]);
            _CellTemperatureOffsetAddresses[3] = (ushort)((a[31] << 8)+a[30]);
            _CellTemperatureOffsetAddresses[4] = (ushort)((a[29] << 8)+a[28]);
            _CellTemperatureOffsetAddresses[5] = (ushort)((a[27] << 8)+a[26]);
            _CellTemperatureOffsetAddresses[6] = (ushort)((a[25] << 8)+a[24]);
            _CellTemperatureOffsetAddresses[7] = (ushort)((a[23] << 8)+a[22]);
            _CellTemperatureOffsetAddresses[8] = (ushort)((a[21] << 8)+a[20]);
            _CellCapacityAddresses[0] = (ushort)((a[19] << 8)+a[18]);
            _CellCapacityAddresses[1] = (ushort)((a[17] << 8)+a[16]);
            _CellCapacityAddresses[2] = (ushort)((a[15] << 8)+a[14]);
            _CellCapacityAddresses[3] = (ushort)((a[13] << 8)+a[12]);
            _CellCapacityAddresses[4] = (ushort)((a[11] << 8) + a[10]);
            _CellCapacityAddresses[5] = (ushort)((a[9] << 8) + a[8]);
            _CellCapacityAddresses[6] = (ushort)((a[7] << 8) + a[6]);
            _CellCapacityAddresses[7] = (ushort)((a[5] << 8) + a[4]);
            _CellCapacityAddresses[8] = (ushort)((a[3] << 8) + a[2]);
            _CellCapacityAddresses[9] = (ushort)((a[1] << 8) + a[0]);
            int NumLogs = 0;
            // Room for 0x4000 records, which is one region's full size. Each record takes at least
            // two bytes, so a region cannot produce more.
            int[] timeLog = new int[0x4000];
            string[][] StringLog = new string[0x4000][];
            bool FirstDataLog = false;
            // Walks the chosen region from its last byte toward byte 0. Each record's type byte
            // sits above its data, and each case steps i down past the bytes it used. The walk
            // ends at a 0xFE type byte, which is the value tested at byte 57, or when i drops
            // below 0.
            for(int i = a.Length - 1; i >= 0; ) {
                // Trailing erased space (0xFF) is skipped two bytes at a time until the first real
                // record. After that, 0xFF is handled as an unknown type instead.
                if((!FirstDataLog) && (a[i] == 0xff)) {
                    i--;
                    i--;
                    continue;
                }
                FirstDataLog = true;
                bool end = false;
                StringLog[NumLogs] = new string[2];
                switch(a[i]) {
                    case 1:
                        timeLog[NumLogs] = -2;
                        StringLog[NumLogs][0] = "New Time";
                        StringLog[NumLogs][1] = "";
                        i--;
                        i--;
                        break;
                    case 2:
                        StringLog[NumLogs][0] = "End of Charge";
                        timeLog[NumLogs] = (int)a[i - 1];
                        // SOC bytes are in half-percent steps, so 150 reads as 75%. The two bytes
                        // give a range, with a[i-4] shown first.
                        StringLog[NumLogs][1] = "SOC: " + (((double)a[i - 4]) / 2.0).ToString() + "%-" + (((double)a[i - 5]) / 2.0).ToString() + "%";
                        // A cell number is followed by its voltage in millivolts, split high then
                        // low. For example, 0x0D at i-6 and 0x48 at i-7 gives 3400, shown as 3.4V.
                        StringLog[NumLogs][1] += ";  Cell #" + a[i - 8] + ": " + ((((a[i - 6] << 8) + a[i - 7])) / 1000.0).ToString() + "V";
                        // Capacity is stored in tenths of an amp-hour, so 0x01F4 = 500 shows as
                        // 50Ahrs.
                        StringLog[NumLogs][1] += ";  Capacity: " + ((((a[i - 2] << 8) + a[i - 3])) / 10.0).ToString() + "Ahrs";
                        // Temperatures are signed bytes, so 0xFB shows as -5°C.
                        StringLog[NumLogs][1] += ";  Temp: " + (((sbyte)a[i - 9])).ToString() + "°C-" + (((sbyte)a[i - 10])).ToString() + "°C";

                        // An End of Charge record takes 12 bytes: the type, time, capacity (2),
                        // SOC range (2), voltage (2), cell, two temperatures and one more byte
                        // that is not shown.
                        i -= 12;
                        break;
                    case 3:
                        StringLog[NumLogs][0] = "Weekly Log";
                        // For records with a time, a[i-1] is the number of hours since the
                        // previous timed record. The output loop adds these to get running totals.
                        timeLog[NumLogs] = (int)a[i - 1];
                        StringLog[NumLogs][1] = "SOC: " + (((double)a[i - 2]) / 2.0).ToString() + "%";
                        StringLog[NumLogs][1] += ";  Cell #" + a[i - 3] + ": " + ((((a[i - 4] << 8) + a[i - 5])) / 1000.0).ToString() + "V";
                        StringLog[NumLogs][1] += ";  Temp: " + (((sbyte)a[i - 6])).ToString() + "°C-" + (((sbyte)a[i - 7])).ToString() + "°C";

                        // Weekly Log and Self Kill records share the same 8-byte layout: the type,
                        // time, SOC, cell, voltage (2) and two temperatures.
                        i -= 8;
                        break;
                    case 4:
                        StringLog[NumLogs][0] = "Self Kill";
                        timeLog[NumLogs] = (int)a[i - 1];
                        StringLog[NumLogs][1] = "SOC: " + (((double)a[i - 2]) / 2.0).ToString() + "%";
                        StringLog[NumLogs][1] += ";  Cell #" + a[i - 3] + ": " + ((((a[i - 4] << 8) + a[i - 5])) / 1000.0).ToString() + "V";
                        StringLog[NumLogs][1] += ";  Temp: " + (((sbyte)a[i - 6])).ToString() + "°C-" + (((sbyte)a[i - 7])).ToString() + "°C";

                        i -= 8;
                        break;
                    case 5:
                        // -1 marks a record with no time, so its two time columns stay null in the
                        // output.
                        timeLog[NumLogs] = -1;
                        StringLog[NumLogs][0] = "Mem Cleared";
                        StringLog[NumLogs][1] = "";
                        i--;
                        i--;
                        break;
                    case 6:
                        timeLog[NumLogs] = (int)a[i - 1];
                        StringLog[NumLogs][0] = "New Profile";
                        byte[] temp = new byte[32];
                        for(int j = 0; j < 32; j++) {
                            // The profile name is 32 ASCII bytes stored downward from a[i-2], so
                            // the first character is the highest byte. Trailing spaces are trimmed
                            // afterward.
                            temp[j] = a[i - 2 - j];
                        }
                        StringLog[NumLogs][1] = System.Text.Encoding.ASCII.GetString(temp).TrimEnd();
                        i -= 34;
                        break;
                    case 7:
                        timeLog[NumLogs] = -1;
                        StringLog[NumLogs][0] = "Error";
                        // Error records carry a length l at a[i-1] and a code at a[i-2]. The
                        // record takes 4+l bytes, and its data starts at a[i-4]. For code 1,
                        // a[i-4] is the cell number; for other codes, l data bytes are listed in
                        // hex.
                        int l = (int)a[i - 1];
                        if(a[i - 2] == 1) StringLog[NumLogs][1] += "Cell Out Of Reg: " + a[i - 4];
                        else if(a[i - 2] == 2) StringLog[NumLogs][1] += "AuxOut Stuck ON";
                        else {
                            // For example, code 9 with l=2 and bytes 0xAB, 0x0C gives "Code: 9;
                            // Data: 0xAB 0C ".
                            StringLog[NumLogs][1] = "Code: " + a[i - 2]+"; Data: 0x";
                            for(int j = 0; j < l; j++) {
                                StringLog[NumLogs][1] += string.Format("{0:x2}", a[i - 4 - j]).ToUpper() + " ";
                            }
                        }
                        i -= 4+l;
                        break;
                    case 8:
                        l = (int)a[i - 1];
                        // Type 8 records are skipped without making a row. The decrement cancels
                        // the increment below, so the next record reuses this slot. The skip uses
                        // the same 4+l size as an error record.
                        NumLogs--;
                        i -= 4 + l;
                        break;
                    case 9:
                        // The revision is a 32-bit value with a[i-2] as the highest byte. It is
                        // split in decimal, so 1023 shows as V1.23 and 2005 as V2.5. timeLog is
                        // left at its initial 0, so this row gets time columns without moving the
                        // clock.
                        int ver = (a[i - 2] << 24) + (a[i - 3] << 16) + (a[i - 4] << 8) + (a[i - 5]);
                        int ver_maj = ver / 1000;
                        int ver_min = ver % 1000;
                        StringLog[NumLogs][0] = "Updated";
                        StringLog[NumLogs][1] = "Program Rev: V" + ver_maj + "." + ver_min;
                        i -= 6;
                        break;
                    case 0xfe:
                        // The 0xFE end marker is not a record, so its slot is uncounted and the
                        // walk stops.
                        NumLogs--;
                        end = true;
                        break;
                    default:
                        timeLog[NumLogs] = -1;
                        // Unknown types are assumed to be two bytes long, so parsing goes on past
                        // them, though later records may then be misread.
                        StringLog[NumLogs][0] = "! Unknown Line (Do you have the latest Toolkit?) !";
                        i--;
                        i--;
                        break;
                }
                NumLogs++;
                if(end) {
                    break;
                }
            }
            int INDEX = 0;
            // One extra row for the column titles. The uncounted decrement below makes NumLogs the
            // index of the last parsed record.
            StringData = new string[NumLogs + 1][];
            StringData[0] = new string[4];
            StringData[0] = new string[] { "Time Index", "Last Reset", "Data Type", "Description" };
            int time = 0;
            int totTime = 0;
            bool BIG = false;
            bool BIG_PLUS = false;
            NumLogs--;
            // Records are emitted in reverse of parse order. The record nearest byte 0 comes
            // first, so time builds up from the start of the region toward its end.
            for(; NumLogs >= 0; NumLogs--) {
                INDEX++;
                StringData[INDEX] = new string[4];
                if(StringLog[NumLogs] != null) {
                    // New Time resets the since-reset clock but not the total. The first one sets
                    // BIG, and any later one sets BIG_PLUS, which appends "+" to both time columns
                    // of every later timed row. These rows show dashes in their time columns.
                    if(timeLog[NumLogs] == -2) {
                        time = 0;
                        if(BIG) {
                            BIG_PLUS = true;
                        } else {
                            BIG = true;
                        }
                        StringData[INDEX][0] = "-----";
                        StringData[INDEX][1] = "-----";
                    } else if(timeLog[NumLogs] >= 0) {
                        time += timeLog[NumLogs];
                        totTime += timeLog[NumLogs];
                        string temp = "";
                        int temp_hrs = totTime;
                        // Hours are broken down with 365-day years and 7-day weeks. For example,
                        // 9000 hours gives 1 year (8760), then 240 hours is 1 week plus 72, which
                        // is 3 days and 0 hours: "1yr,1wk,3days,0hr". Years and weeks are omitted
                        // when zero, but days and hours always appear.
                        int yrs = temp_hrs / (24 * 365);
                        temp_hrs -= yrs * 24 * 365;
                        int wks = temp_hrs / (24 * 7);
                        temp_hrs -= wks * 24 * 7;
                        int days = temp_hrs / (24);
                        temp_hrs -= days * 24;
                        if(yrs > 1) {
                            temp += yrs.ToString() + "yrs,";
                        } else if(yrs > 0) {
                            temp += yrs.ToString() + "yr,";
                        }
                        if(wks > 1) {
                            temp += wks.ToString() + "wks,";
                        } else if(wks > 0) {
                            temp += wks.ToString() + "wk,";
                        }
                        if(days > 1) {
                            temp += days.ToString() + "days,";
                        } else {
                            temp += days.ToString() + "day,";
                        }
                        if(temp_hrs > 1) {
                            temp += temp_hrs.ToString() + "hrs";
                        } else {
                            temp += temp_hrs.ToString() + "hr";
                        }
                        if(BIG_PLUS) {
                            temp += "+";
                        }
                        StringData[INDEX][0] = temp;
                        temp = "";
                        // Same breakdown as above, applied to the hours since the last New Time.
                        temp_hrs = time;
                        yrs = temp_hrs / (24 * 365);
                        temp_hrs -= yrs * 24 * 365;
                        wks = temp_hrs / (24 * 7);
                        temp_hrs -= wks * 24 * 7;
                        days = temp_hrs / (24);
                        temp_hrs -= days * 24;
                        if(yrs > 1) {
                            temp += yrs.ToString() + "yrs,";
                        } else if(yrs > 0) {
                            temp += yrs.ToString() + "yr,";
                        }
                        if(wks > 1) {
                            temp += wks.ToString() + "wks,";
                        } else if(wks > 0) {
                            temp += wks.ToString() + "wk,";
                        }
                        if(days > 1) {
                            temp += days.ToString() + "days,";
                        } else {
                            temp += days.ToString() + "day,";
                        }
                        if(temp_hrs > 1) {
                            temp += temp_hrs.ToString() + "hrs";
                        } else {
                            temp += temp_hrs.ToString() + "hr";
                        }
                        if(BIG_PLUS) {
                            temp += "+";
                        }
                        StringData[INDEX][1] = temp;
                    }
                    StringData[INDEX][2] = StringLog[NumLogs][0];
                    StringData[INDEX][3] = StringLog[NumLogs][1];
                }
            }
        }
        /// <summary>
        /// BMS2 version of the flash read. It reads two regions of up to 56 blocks (0x3800 bytes)
        /// each, the 0x800-byte page at 0x0801F000 and the stored battery settings. Profile,
        /// Batt_AHrs and DOD_Limit keep their defaults (null, 1, 100) unless Var_GoodSet reads as
        /// 0.
        /// </summary>
        private RESULT _BMS2_ReadDataLog(out byte[] DataLow, out byte[] DataHigh, out byte[] PreviousBatteriesPage, out string Profile, out ushort Batt_AHrs, out byte DOD_Limit) {
            DataLow = null;
            DataHigh = null;
            PreviousBatteriesPage = null;
            byte[] _Data;
            byte[] _Data2;
            Profile = null;
            Batt_AHrs = 1;
            DOD_Limit = 100;
            if(AllVars._Type != MachineType.BMS && AllVars._Type != MachineType.BMS2) {
                return RESULT.WRONG_ARGS;
            }
            bool DONE_Low = false;
            bool DONE_High = false;
            // 56 blocks of 0x100 fill the gap between the two region bases exactly, and the high
            // region then ends at 0x0801EFFF, just below the separate page read afterward.
            for(int i = 0; i < 56; i++) {
                if(!Connected) {
                    return RESULT.DISCONNECTED;
                }
                if(!DONE_Low) {
                    RESULT _ret = _ReadAddress((uint)(0x08018000) + 0x100 * (uint)i, 0x100, out _Data, BMS_Device.BMS);
                    if(_ret != RESULT.PASS) {
                        return _ret;
                    }
                    if(DataLow == null) {
                        DataLow = _Data;
                    } else {
                        byte[] currentLogLow = new byte[DataLow.Length + 0x100];
                        Array.Copy(DataLow, currentLogLow, DataLow.Length);
                        // As in the BMS read, DataLow is 0x100*i bytes long here because it grew
                        // on every earlier pass.
                        Array.Copy(_Data, 0, currentLogLow, 0x100 * i, 0x100);
                        DataLow = currentLogLow;
                    }
                    DONE_Low = true;
                    for(int j = 0; j < 0x100; j++) {
                        if(_Data[j] != 0xff) {
                            DONE_Low = false;
                            break;
                        }
                    }
                }
                if(!DONE_High) {
                    // The high region starts 0x3800 above the low base, at 0x0801B800. This is
                    // BMS2's region size, not the 0x4000 used for BMS.
                    RESULT _ret = _ReadAddress((uint)(0x08018000 + 0x3800) + 0x100 * (uint)i, 0x100, out _Data2, BMS_Device.BMS);
                    if(_ret != RESULT.PASS) {
                        return _ret;
                    }
                    if(DataHigh == null) {
                        DataHigh = _Data2;
                    } else {
                        byte[] currentLogHigh = new byte[DataHigh.Length + 0x100];
                        Array.Copy(DataHigh, currentLogHigh, DataHigh.Length);
                        Array.Copy(_Data2, 0, currentLogHigh, 0x100 * i, 0x100);
                        DataHigh = currentLogHigh;
                    }
                    DONE_High = true;
                    for(int j = 0; j < 0x100; j++) {
                        if(_Data2[j] != 0xff) {
                            DONE_High = false;
                            break;
                        }
                    }
                }
            }
            if(!Connected) {
                return RESULT.DISCONNECTED;
            }
            // This page is read whole, with no blank-block check. A failed read clears it, so a
            // caller never gets a half-read page.
            RESULT ret = _ReadAddress((uint)0x0801F000, 0x800, out PreviousBatteriesPage, Controller.BMS_Device.BMS);
            if(ret != RESULT.PASS) {
                PreviousBatteriesPage = null;
                return ret;
            }
            // The settings are read in one call. They are used only when Var_GoodSet is 0; any
            // other value leaves the defaults set at the top.
            ret = _ReadVars(new Vars[] { AllVars.Var_GoodSet, Bms2Vars.Batt_Name, Bms2Vars.DOD_Limit, Bms2Vars.Batt_Amp_Hours }, Controller.BMS_Device.NONE);
            if(ret != RESULT.PASS) {
                return ret;
            }
            if(AllVars.Var_GoodSet.Value == 0) {
                Profile = Bms2Vars.Batt_Name.Value;
                Batt_AHrs = Bms2Vars.Batt_Amp_Hours.Value;
                DOD_Limit = Bms2Vars.DOD_Limit.Value;
            }
            return RESULT.PASS;
        }
        /// <summary>
        /// Reads everything from the device and builds the BMS2 log object. log stays null when any
        /// read fails.
        /// </summary>
        private RESULT _BMS2_ReadDataLog(out Controller.BMS2_Log log) {
            log = null;
            byte[] DataLow;
            byte[] DataHigh;
            byte[] PreviousBatteriesPage;
            string Profile;
            ushort Batt_AHrs;
            byte DOD_Limit;
            RESULT _ret = _BMS2_ReadDataLog(out DataLow, out DataHigh, out PreviousBatteriesPage, out Profile, out Batt_AHrs, out DOD_Limit);
            if(_ret != RESULT.PASS) {
                return _ret;
            }
            _BMS2_TranslateDataLog(DataLow, DataHigh, PreviousBatteriesPage, Profile, Batt_AHrs, DOD_Limit, out log);
            return RESULT.PASS;
        }
        /// <summary>
        /// Reads the BMS2 data and writes it to FileName as encrypted text, and also returns the
        /// built log. On a read failure, the new file is closed and deleted as in _BMS_SaveDataLog.
        /// </summary>
        private RESULT _BMS2_SaveDataLog(string FileName, out Controller.BMS2_Log log) {
            log = null;

            FileStream fs = File.Create(FileName);
            TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
            des.Key = EncKey_Xml;
            des.IV = EncIV_Xml;
            CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(), CryptoStreamMode.Write);
            StreamWriter sw = new StreamWriter(cs);
            byte[] DataLow;
            byte[] DataHigh;
            byte[] PreviousBatteriesPage;
            string Profile;
            ushort Batt_AHrs;
            byte DOD_Limit;
            RESULT _ret = _BMS2_ReadDataLog(out DataLow, out DataHigh, out PreviousBatteriesPage, out Profile, out Batt_AHrs, out DOD_Limit);
            if(_ret != RESULT.PASS) {
                sw.Close();
                des.Clear();
                File.Delete(FileName);
                return _ret;
            }
            // The header line's version is compared by _BMS2_ReadDataLogFile against the running
            // software's version, so files stamped newer than the software are refused.
            string _Data = "BMS2 Data Log V3.6.0.1";
            _Data += "\r\nProfile:" + Profile;
            _Data += String.Format("\r\nBatt_AHrs:{0}",Batt_AHrs);
            _Data += String.Format("\r\nDOD_Limit:{0}",DOD_Limit);
            // Layout after the settings lines is "-----", the low bytes, "-----", the high bytes,
            // "-----", then the page bytes, each byte as a decimal number on its own line. The
            // reader finds the sections by these three separators.
            _Data += "\r\n-----";
            for(int i = 0; i < DataLow.Length; i++) {
                _Data += "\r\n" + DataLow[i].ToString();
            }
            _Data += "\r\n-----";
            for(int i = 0; i < DataHigh.Length; i++) {
                _Data += "\r\n" + DataHigh[i].ToString();
            }
            _Data += "\r\n-----";
            for(int i = 0; i < PreviousBatteriesPage.Length; i++) {
                _Data += "\r\n" + PreviousBatteriesPage[i].ToString();
            }
            _BMS2_TranslateDataLog(DataLow, DataHigh, PreviousBatteriesPage, Profile, Batt_AHrs, DOD_Limit, out log);

            sw.Write(_Data);
            sw.Close();
            cs.Close();
            fs.Close();
            des.Clear();
            USBLogger.Logger.High(-1, "Successfully saved BMS Data Log to file: " + FileName);
            return RESULT.PASS;
        }
        /// <summary>
        /// Loads a file written by _BMS2_SaveDataLog. It refuses newer file versions, checks for
        /// the three separators and three settings lines, and rebuilds the byte arrays before
        /// translating. Any exception, such as a wrong key, a short version string or a bad number,
        /// lands in the catch and gives FAIL with log null.
        /// </summary>
        private static RESULT _BMS2_ReadDataLogFile(string FileName, out Controller.BMS2_Log log) {
            try {
                log = null;
                FileStream fs = File.OpenRead(FileName);
                TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
                des.Key = EncKey_Xml;
                des.IV = EncIV_Xml;
                CryptoStream cs = new CryptoStream(fs, des.CreateDecryptor(), CryptoStreamMode.Read);
                StreamReader sr = new StreamReader(cs);
                string[] FileContents = sr.ReadToEnd().Split(new string[] { "\r\n" }, StringSplitOptions.None);
                byte[] DataLow = null;
                byte[] DataHigh = null;
                byte[] PreviousBatteriesPage = null;
                string Profile;
                ushort Batt_AHrs;
                byte DOD_Limit;
                string[] _Ver = FileContents[0].Substring(FileContents[0].LastIndexOf('V') + 1).Split('.');
                string[] _ThisVer = ControllerForm.USBPortVersion.Split('.');
                for(int i = 0; i < 4; i++) {
                    int a = int.Parse(_Ver[i]);
                    int b = int.Parse(_ThisVer[i]);
                    if(b > a) {
                        break;
                    } else if(a > b) {
                        USBLogger.Logger.Low(-1, "Failed to Read BMS Data Log File: "+FileName+". Newer version of software required "+FileContents[0].Substring(FileContents[0].LastIndexOf('V')));
                        return RESULT.FAIL;
                    }
                }
                int[] MorkMork = new int[3];
                for(int i = 0; i < FileContents.Length; i++) {
                    if(FileContents[i] == "-----") {
                        if(MorkMork[0] == 0) {
                            MorkMork[0] = i;
                        } else if(MorkMork[1] == 0) {
                            MorkMork[1] = i;
                        } else {
                            MorkMork[2] = i;
                        }
                    }
                }
                if(MorkMork[0] == 0 || MorkMork[1] == 0 || MorkMork[2] == 0) {
                    USBLogger.Logger.Low(-1, "Failed to Read BMS Data Log File: "+FileName);
                    return RESULT.FAIL;
                }
                if((!FileContents[1].Contains("Profile:")) || (!FileContents[2].Contains("Batt_AHrs:")) || (!FileContents[3].Contains("DOD_Limit:"))) {
                    USBLogger.Logger.Low(-1, "Failed to Read BMS Data Log File: " + FileName);
                    return RESULT.FAIL;
                }
                Profile = FileContents[1].Substring(FileContents[1].IndexOf(':')+1);
                Batt_AHrs = ushort.Parse(FileContents[2].Substring(FileContents[2].IndexOf(':')+1));
                DOD_Limit = byte.Parse(FileContents[3].Substring(FileContents[3].IndexOf(':')+1));

                DataLow = new byte[MorkMork[1] - MorkMork[0] - 1];
                for(int j = 0; j < DataLow.Length; j++) {
                    DataLow[j] = byte.Parse(FileContents[MorkMork[0] + j + 1]);
                }
                DataHigh = new byte[MorkMork[2] - MorkMork[1] - 1];
                for(int j = 0; j < DataHigh.Length; j++) {
                    DataHigh[j] = byte.Parse(FileContents[MorkMork[1] + j + 1]);
                }
                // The page runs from the line after the third separator to the end of the file.
                PreviousBatteriesPage = new byte[FileContents.Length - MorkMork[2] - 1];
                for(int j = 0; j < PreviousBatteriesPage.Length; j++) {
                    PreviousBatteriesPage[j] = byte.Parse(FileContents[MorkMork[2] + j + 1]);
                }
                _BMS2_TranslateDataLog(DataLow, DataHigh, PreviousBatteriesPage, Profile, Batt_AHrs, DOD_Limit, out log);

                fs.Close();
                cs.Close();
                sr.Close();
                USBLogger.Logger.High(-1, "Successfully Read BMS Data Log File: " + FileName);
                return RESULT.PASS;
            } catch {
                log = null;
                USBLogger.Logger.Low(-1, "Failed to Read BMS Data Log File: " + FileName);
                return RESULT.FAIL;
            }
        }
    }
}
