/*
 * Finds firmware upgrades that fit the connected controller by reading upgrade list files,
 * decrypting them and matching their entries against the revisions installed on the main unit and,
 * on BMS machines, on its CM modules and display. The array-based _CheckPrograms overload does the
 * work. It calls _GetInfo, reads one named .txt file or every "*FILES*" text file in a folder, and
 * orders the files by a version stamp on their first line. It then splits each file into entries
 * and keeps those whose low/high range covers the installed revision. For each of six entry kinds
 * it returns, per file, the entries sorted newest first, plus a {file, entry} pair for the highest
 * revision seen. The scalar overload turns those pairs into revision numbers and, when asked, into
 * the entry lines, while _UpgradeProgram forwards to a wider overload.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;

namespace ControllerPort
{
    public partial class Controller : USB_Device
    {
        //--------Program Upgrade---------

        private RESULT _CheckPrograms(string fileDir, bool includeHex, out int newBVersion, out string[] bPrograms, out int newPVersion, out string[] pPrograms, out int CM_newBVersion, out string[] CM_bPrograms, out int CM_newPVersion, out string[] CM_pPrograms, out int DISP_newBVersion, out string[] DISP_bPrograms, out int DISP_newPVersion, out string[] DISP_pPrograms) {
            // Every output starts at -1 or null, so a caller sees -1 for any kind with no usable
            // entry, and null arrays unless includeHex is set and an entry is found.
            newBVersion = -1;
            newPVersion = -1;
            bPrograms = null;
            pPrograms = null;

            CM_newBVersion = -1;
            CM_newPVersion = -1;
            CM_bPrograms = null;
            CM_pPrograms = null;

            DISP_newBVersion = -1;
            DISP_newPVersion = -1;
            DISP_bPrograms = null;
            DISP_pPrograms = null;
            // Intermediate jagged arrays filled by the overload below; only the single entry each
            // pair points to is read back here.
            String[][] FileNames;
            int[] newBVersion_index;
            String[][][] bPrgms;
            int[] newPVersion_index;
            String[][][] pPrgms;
            int[] CM_newBVersion_index;
            String[][][] CM_bPrgms;
            int[] CM_newPVersion_index;
            String[][][] CM_pPrgms;
            int[] DISP_newBVersion_index;
            String[][][] DISP_bPrgms;
            int[] DISP_newPVersion_index;
            String[][][] DISP_pPrgms;
            
            // All file work is delegated to the overload below; a non-PASS result from it is
            // returned unchanged, leaving every output at its default.
            RESULT result = _CheckPrograms(fileDir, includeHex, out FileNames, out newBVersion_index, out bPrgms, out newPVersion_index, out pPrgms, out CM_newBVersion_index, out CM_bPrgms, out CM_newPVersion_index, out CM_pPrgms, out DISP_newBVersion_index, out DISP_bPrgms, out DISP_newPVersion_index, out DISP_pPrgms);
            if (result != RESULT.PASS) return result;
            
            // A null pair means no entry of this kind matched. Otherwise [0] picks the file in
            // newest-first order and [1] the entry inside that file after sorting. Slot [1] of the
            // entry holds the revision as text, written there with revNum.ToString().
            if (newBVersion_index != null) {
                if (!int.TryParse(bPrgms[newBVersion_index[0]][newBVersion_index[1]][1], out newBVersion)) {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed to parse new bootloader version number");
                    return RESULT.FAIL;
                }
                // With includeHex the caller gets the whole entry: name line, revision, low, high,
                // then the hex lines from index 4 on. Without it only the revision number is
                // returned, as the stored entry then has no hex lines.
                if (includeHex) {
                    bPrograms = bPrgms[newBVersion_index[0]][newBVersion_index[1]];
                }
            }
            // Program entries follow the same steps as bootloader entries, with their own log
            // message.
            if (newPVersion_index != null)
            {
                if (!int.TryParse(pPrgms[newPVersion_index[0]][newPVersion_index[1]][1], out newPVersion))
                {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed to parse new program version number");
                    return RESULT.FAIL;
                }
                if (includeHex)
                {
                    pPrograms = pPrgms[newPVersion_index[0]][newPVersion_index[1]];
                }
            }

            // CM entries follow the same steps; their pair is set only on a BMS machine whose
            // active CMs all share one program type.
            if (CM_newBVersion_index != null)
            {
                if (!int.TryParse(CM_bPrgms[CM_newBVersion_index[0]][CM_newBVersion_index[1]][1], out CM_newBVersion))
                {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed to parse new bootloader version number");
                    return RESULT.FAIL;
                }
                if (includeHex)
                {
                    CM_bPrograms = CM_bPrgms[CM_newBVersion_index[0]][CM_newBVersion_index[1]];
                }
            }
            // CM program entries, handled like the CM bootloader entries above.
            if (CM_newPVersion_index != null)
            {
                if (!int.TryParse(CM_pPrgms[CM_newPVersion_index[0]][CM_newPVersion_index[1]][1], out CM_newPVersion))
                {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed to parse new program version number");
                    return RESULT.FAIL;
                }
                if (includeHex)
                {
                    CM_pPrograms = CM_pPrgms[CM_newPVersion_index[0]][CM_newPVersion_index[1]];
                }
            }

            // Display entries follow the same steps and are only filled on BMS machines.
            if (DISP_newBVersion_index != null)
            {
                if (!int.TryParse(DISP_bPrgms[DISP_newBVersion_index[0]][DISP_newBVersion_index[1]][1], out DISP_newBVersion))
                {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed to parse new bootloader version number");
                    return RESULT.FAIL;
                }
                if (includeHex)
                {
                    DISP_bPrograms = DISP_bPrgms[DISP_newBVersion_index[0]][DISP_newBVersion_index[1]];
                }
            }
            // Display program entries, handled like the display bootloader entries above.
            if (DISP_newPVersion_index != null)
            {
                if (!int.TryParse(DISP_pPrgms[DISP_newPVersion_index[0]][DISP_newPVersion_index[1]][1], out DISP_newPVersion))
                {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed to parse new program version number");
                    return RESULT.FAIL;
                }
                if (includeHex)
                {
                    DISP_pPrograms = DISP_pPrgms[DISP_newPVersion_index[0]][DISP_newPVersion_index[1]];
                }
            }

            // Reaching this point means every pair that was present parsed; kinds without a match
            // keep -1 and null.
            return RESULT.PASS;
        }

        /// <summary>
        /// Returns, for each kind, a jagged array indexed [file][entry][line], plus a pair {file
        /// index, entry index} pointing at the highest revision over all files. FileNames[k] holds
        /// the path and first line of file k, in the same newest-first order that every other array
        /// uses.
        /// </summary>
        private RESULT _CheckPrograms(string fileDir, bool includeHex, out String[][] FileNames, out int[] newBVersion, out String[][][] bPrograms, out int[] newPVersion, out String[][][] pPrograms, out int[] CM_newBVersion, out String[][][] CM_bPrograms, out int[] CM_newPVersion, out String[][][] CM_pPrograms, out int[] DISP_newBVersion, out String[][][] DISP_bPrograms, out int[] DISP_newPVersion, out String[][][] DISP_pPrograms) {
            FileNames =null;
            newBVersion = null;
            bPrograms = null;
            newPVersion = null;
            pPrograms = null;

            CM_newBVersion = null;
            CM_bPrograms = null;
            CM_newPVersion = null;
            CM_pPrograms = null;

            DISP_newBVersion = null;
            DISP_bPrograms = null;
            DISP_newPVersion = null;
            DISP_pPrograms = null;
            // _GetInfo runs before any AllVars value is read; any result other than PASS returns
            // here with every output still null.
            RESULT result = _GetInfo();
            if (result != RESULT.PASS) return result;

            String[] fileNames;
            String[][] files;
            // A stored revision of zero or less falls back to _BootRev (and below, to _PrgmRev),
            // so the range tests always have a revision to compare against.
            int originalBootRev = AllVars._OriginalBootRev;
            if (originalBootRev <= 0)
            {
                originalBootRev = AllVars._BootRev;
            }
            int originalProgramRev = AllVars._OriginalPrgmRev;
            if (originalProgramRev <= 0)
            {
                originalProgramRev = AllVars._PrgmRev;
            }
            int[] cmOriginalBootRev = AllVars._CMOriginalBootRev;
            int[] cmOriginalProgramRev = AllVars._CMOriginalPrgmRev;
            int DISP_originalBootRev = AllVars._DISPOriginalBootRev;
            int DISP_originalProgramRev = AllVars._DISPOriginalPrgmRev;
            // On BMS machines the CM search uses one program type for all CMs whose status flag is
            // set. The first active CM sets it. If a later active CM reports a different type, the
            // CM revision arrays are dropped and the type is reset to -1, which turns off every CM
            // match below. With no active CM the type also stays -1.
            int cmProgramType = -1;
            if (AllVars._Type == MachineType.BMS) {
                for (int i = 0; i < cmOriginalBootRev.Length; i++) {
                    if (BmsVars.CM_Status.Array[i]) {
                        if (cmProgramType == -1) {
                            cmProgramType = AllVars._CMProgramType[i];
                        } else if (cmProgramType != AllVars._CMProgramType[i]) {
                            cmOriginalBootRev = null;
                            cmOriginalProgramRev = null;
                            cmProgramType = -1;
                            break;
                        }
                    }
                }
            }
            // Running maxima over all files, never reset per file, so each pair ends up on the
            // highest revision anywhere; starting at -1 lets revision 0 still win.
            int program_newest = -1;
            int bootloader_newest = -1;
            int CM_program_newest = -1;
            int CM_bootloader_newest = -1;
            int DISP_program_newest = -1;
            int DISP_bootloader_newest = -1;

            // Any path whose upper-cased text contains ".TXT" is taken as one list file, even when
            // ".txt" sits in a folder name; every other path is searched as a folder.
            if (fileDir.ToUpper().Contains(".TXT")) {
                if (!File.Exists(fileDir)) {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed to find file");
                    return RESULT.FAIL;
                }
                // A single-file path becomes a one-item list, so the code below treats both cases
                // alike.
                fileNames=new String[1];
                fileNames[0]=fileDir;
            } else {
                try {
                    // Lists files whose names contain "FILES" and end in .txt. A missing or
                    // invalid folder throws and is reported as a bad path. An empty folder gives a
                    // zero-length list and, in the end, a PASS with empty outputs.
                    fileNames = Directory.GetFiles(fileDir, "*FILES*.txt");
                }
                catch {
                    USBLogger.Logger.Low(DevNum, "ERROR: Bad file path");
                    return RESULT.FAIL;
                }
            }
            
            // files runs parallel to fileNames; a null slot marks a file that could not be read,
            // decrypted or parsed, and later steps skip it.
            files = new String[fileNames.Length][];
            for (int i = 0; i < fileNames.Length; i++) {
                try {
                    // The plain read shows the file can be opened and read; its lines are then
                    // replaced by the decrypted text.
                    files[i] = File.ReadAllLines(fileNames[i]);
                    if (files[i] == null) {
                        USBLogger.Logger.Low(DevNum, "Warning: File " + fileNames[i] + " empty");
                    }
                    else {
						try {
                            // The file is decrypted with TripleDES using the class's EncKey_Hex
                            // and EncIV_Hex. Carriage returns are removed from the plaintext
                            // before it is split on line feeds, so CRLF and LF files give the same
                            // lines. Any exception here nulls the file, which keeps it out of
                            // everything that follows.
                            FileStream streamEnc = File.OpenRead(fileNames[i]);
                            TripleDESCryptoServiceProvider encryption = new TripleDESCryptoServiceProvider();
                            encryption.Key = EncKey_Hex;
                            encryption.IV = EncIV_Hex;
                            CryptoStream decStream = new CryptoStream(streamEnc, encryption.CreateDecryptor(), CryptoStreamMode.Read);
                            StreamReader SRtest2 = new StreamReader(decStream);
                            files[i] = SRtest2.ReadToEnd().Replace("\r", "").Split('\n');

                            streamEnc.Close();
                            decStream.Close();
                            SRtest2.Close();
                        } catch {
                            USBLogger.Logger.Low(DevNum, "WARNING: Failed to decrypt file: " + fileNames[i]);
                            files[i] = null;
                        }
                    }
                }
                catch {
                    USBLogger.Logger.Low(DevNum, "WARNING: Failed to access file: " + fileNames[i]);
                    files[i] = null;
                }
            }
            // The first line of each file carries four three-character numeric fields at positions
            // 1, 5, 9 and 13, packed into one int so that files can be ranked. For example, fields
            // 001, 002, 003 and 004 give 1,002,003,004. A file whose line is too short, or has
            // text there that int.Parse rejects, is logged and nulled.
            int filesAvail = 0;
            int[] filesAvailVal = new int[files.Length];
            for (int i = 0; i < files.Length; i++) {
                if (files[i] != null) {
                    try {
                        filesAvailVal[i] = int.Parse(files[i][0].Substring(1, 3)) * 1000000000 + int.Parse(files[i][0].Substring(5, 3)) * 1000000 + int.Parse(files[i][0].Substring(9, 3)) * 1000 + int.Parse(files[i][0].Substring(13, 3));
                        filesAvail++;
                    } catch {
                        USBLogger.Logger.Low(DevNum, "WARNING: File " + fileNames[i] + " corrupted");
                        files[i] = null;
                    }
                }
            }
            // Every result array is sized by the number of files that passed the header check, so
            // all file indices from here on count only those files.
            FileNames = new string[filesAvail][];
            bPrograms = new String[filesAvail][][];
            pPrograms = new String[filesAvail][][];
            CM_bPrograms = new String[filesAvail][][];
            CM_pPrograms = new String[filesAvail][][];
            DISP_bPrograms = new String[filesAvail][][];
            DISP_pPrograms = new String[filesAvail][][];
            // FILES holds the decrypted lines in the same sorted order as FileNames.
            String[][] FILES = new String[filesAvail][];
            //Sort files
            for (int a = 0; a < files.Length; a++) {
                if (files[a] != null) {
                    int correctInd = 0;
                    for (int b = 0; b < files.Length; b++) {
                        if (files[b] != null && filesAvailVal[a] < filesAvailVal[b]) {
                            correctInd++;
                        }
                    }
                    for (int b = correctInd; b < filesAvail; b++) {
                        if (FileNames[b] == null) break;
                        else {
                            correctInd++;
                        }
                    }
                    // FileNames[k][1] keeps the raw header line for callers that show or compare
                    // file versions.
                    FileNames[correctInd] = new String[2];
                    FileNames[correctInd][0] = fileNames[a];
                    FileNames[correctInd][1] = files[a][0];
                    FILES[correctInd] = files[a];
                }
            }
            
            // Each file is scanned on its own. The per-file lists below start empty and grow by
            // one per matching entry, and each revision list is kept in step with its entry list
            // for the sort at the end.
            for (int FNind = 0; FNind < FILES.Length; FNind++) {
                int[] boot = new int[0];
                String[][] bProgram = new String[0][];
                int[] program = new int[0];
                String[][] pProgram = new String[0][];
                int[] CM_boot = new int[0];
                String[][] CM_bProgram = new String[0][];
                int[] CM_program = new int[0];
                String[][] CM_pProgram = new String[0][];
                int[] DISP_boot = new int[0];
                String[][] DISP_bProgram = new String[0][];
                int[] DISP_program = new int[0];
                String[][] DISP_pProgram = new String[0][];
                //Get Data Sets
                for (int i = 0; i < FILES[FNind].Length; i++) {
                    // An entry starts at this separator line. The next four lines are the name
                    // line (a program type followed by one more character), then the revision, low
                    // and high lines, each with its first character dropped before parsing. Hex
                    // lines follow up to the next separator or the end of the file.
                    if (FILES[FNind][i] == "----- ----- ----- ----- -----") {
                        try {
                            int revNum = int.Parse(FILES[FNind][i + 2].Substring(1));
                            int low = int.Parse(FILES[FNind][i + 3].Substring(1));
                            int high = int.Parse(FILES[FNind][i + 4].Substring(1));
                            String progName = FILES[FNind][i + 1].Substring(0, FILES[FNind][i + 1].Length - 1);
                            // The name line without its last character must equal the controller's
                            // program type. A name line containing "B" is a bootloader entry and
                            // one containing "P" is a program entry; a line containing both is
                            // added to both lists.
                            if (FILES[FNind][i + 1].Substring(0, FILES[FNind][i + 1].Length - 1) == AllVars._ProgramType.ToString()) {
                                // The entry is kept only if the installed boot revision lies in
                                // the inclusive range low..high; for example, low 3 and high 7
                                // accept revisions 3 through 7.
                                if (FILES[FNind][i + 1].Contains("B") && originalBootRev <= high && originalBootRev >= low) {
                                    // Both arrays grow by one and the old items are copied across,
                                    // so the new entry always lands at the last index.
                                    int[] bootUpd = new int[boot.Length + 1];
                                    String[][] bProgUpd = new String[bProgram.Length + 1][];
                                    int bProgInd;
                                    for (int q = 0; q < bProgram.Length; q++) {
                                        bootUpd[q] = boot[q];
                                        bProgUpd[q] = bProgram[q];
                                    }
                                    bProgInd = bProgUpd.Length - 1;
                                    if (includeHex) {
                                        int tmp;
                                        for (tmp = i + 1; tmp < FILES[FNind].Length; tmp++) {
                                            if (FILES[FNind][tmp] == "----- ----- ----- ----- -----") break;
                                        }
                                        tmp = tmp - i - 5;
                                        bProgUpd[bProgInd] = new string[4 + tmp];
                                        Array.Copy(FILES[FNind], i + 5, bProgUpd[bProgInd], 4, tmp);
                                    } else {
                                        // Without includeHex the entry keeps only its four header
                                        // slots, which is enough when only revisions are wanted.
                                        bProgUpd[bProgInd] = new string[4];
                                    }
                                    // Slots 0 to 3 always hold the name line, revision, low and
                                    // high as text, whether or not hex lines were copied.
                                    bootUpd[bProgInd] = revNum;
                                    bProgUpd[bProgInd][0] = FILES[FNind][i + 1];
                                    bProgUpd[bProgInd][1] = revNum.ToString();
                                    bProgUpd[bProgInd][2] = low.ToString();
                                    bProgUpd[bProgInd][3] = high.ToString();

                                    // The grown arrays replace the old ones, so boot[k] stays the
                                    // revision of bProgram[k].
                                    boot = bootUpd;
                                    bProgram = bProgUpd;

                                    // The strict comparison keeps the first entry found for a tied
                                    // revision. Because files are ordered newest first, that entry
                                    // comes from the newest file. The pair records the insertion
                                    // index, which is remapped after sorting below.
                                    if (bootloader_newest < revNum) {
                                        bootloader_newest = revNum;
                                        newBVersion = new int[] { FNind, bProgInd };
                                    }
                                }
                                // Program entries follow the same steps, tested against the
                                // installed program revision.
                                if (FILES[FNind][i + 1].Contains("P") && originalProgramRev <= high && originalProgramRev >= low) {
                                    int[] programUpd = new int[program.Length + 1];
                                    String[][] pProgUpd = new String[pProgram.Length + 1][];
                                    int pProgInd;
                                    for (int q = 0; q < pProgram.Length; q++) {
                                        programUpd[q] = program[q];
                                        pProgUpd[q] = pProgram[q];
                                    }
                                    pProgInd = pProgUpd.Length - 1;
                                    if (includeHex) {
                                        int tmp;
                                        for (tmp = i + 1; tmp < FILES[FNind].Length; tmp++) {
                                            if (FILES[FNind][tmp] == "----- ----- ----- ----- -----") break;
                                        }
                                        tmp = tmp - i - 5;
                                        pProgUpd[pProgInd] = new string[4 + tmp];
                                        Array.Copy(FILES[FNind], i + 5, pProgUpd[pProgInd], 4, tmp);
                                    } else {
                                        pProgUpd[pProgInd] = new string[4];
                                    }
                                    programUpd[pProgInd] = revNum;
                                    pProgUpd[pProgInd][0] = FILES[FNind][i + 1];
                                    pProgUpd[pProgInd][1] = revNum.ToString();
                                    pProgUpd[pProgInd][2] = low.ToString();
                                    pProgUpd[pProgInd][3] = high.ToString();

                                    program = programUpd;
                                    pProgram = pProgUpd;

                                    if (program_newest < revNum) {
                                        program_newest = revNum;
                                        newPVersion = new int[] { FNind, pProgInd };
                                    }
                                }

                            }
                            // CM entries need a BMS machine and a single program type across all
                            // active CMs, that is, cmProgramType not -1.
                            if (AllVars._Type == MachineType.BMS && cmProgramType != -1) {
                                // The name line must match the shared CM type; the null checks
                                // cover the arrays cleared by the mixed-type check above.
                                if (cmOriginalBootRev != null && cmOriginalProgramRev != null && FILES[FNind][i + 1].Substring(0, FILES[FNind][i + 1].Length - 1) == cmProgramType.ToString()) {
                                    bool b = true;
                                    bool b2 = true;
                                    // Every active CM must have its boot revision (for b) and its
                                    // program revision (for b2) inside low..high; a single CM out
                                    // of range drops that kind of entry for all of them.
                                    for (int q = 0; q < cmOriginalBootRev.Length; q++) {
                                        if (BmsVars._CM_Status[q]) {
                                            if (cmOriginalBootRev[q] > high || cmOriginalBootRev[q] < low) b = false;
                                            if (cmOriginalProgramRev[q] > high || cmOriginalProgramRev[q] < low) b2 = false;
                                        }
                                    }
                                    // Boot entries need b and program entries need b2; the rest
                                    // mirrors the main-unit steps, using the CM lists and the CM
                                    // running maximum.
                                    if (FILES[FNind][i + 1].Contains("B") & b) {
                                        int[] CM_bootUpd = new int[CM_boot.Length + 1];
                                        String[][] CM_bProgUpd = new String[CM_bProgram.Length + 1][];
                                        int CM_bProgInd;
                                        for (int q = 0; q < CM_bProgram.Length; q++) {
                                            CM_bootUpd[q] = CM_boot[q];
                                            CM_bProgUpd[q] = CM_bProgram[q];
                                        }
                                        CM_bProgInd = CM_bProgUpd.Length - 1;
                                        if (includeHex) {
                                            int tmp;
                                            for (tmp = i + 1; tmp < FILES[FNind].Length; tmp++) {
                                                if (FILES[FNind][tmp] == "----- ----- ----- ----- -----") break;
                                            }
                                            tmp = tmp - i - 5;
                                            CM_bProgUpd[CM_bProgInd] = new string[4 + tmp];
                                            Array.Copy(FILES[FNind], i + 5, CM_bProgUpd[CM_bProgInd], 4, tmp);
                                        } else {
                                            CM_bProgUpd[CM_bProgInd] = new string[4];
                                        }
                                        CM_bootUpd[CM_bProgInd] = revNum;
                                        CM_bProgUpd[CM_bProgInd][0] = FILES[FNind][i + 1];
                                        CM_bProgUpd[CM_bProgInd][1] = revNum.ToString();
                                        CM_bProgUpd[CM_bProgInd][2] = low.ToString();
                                        CM_bProgUpd[CM_bProgInd][3] = high.ToString();

                                        CM_boot = CM_bootUpd;
                                        CM_bProgram = CM_bProgUpd;

                                        if (CM_bootloader_newest < revNum) {
                                            CM_bootloader_newest = revNum;
                                            CM_newBVersion =new int[] { FNind, CM_bProgInd };
                                        }
                                    }
                                    if (FILES[FNind][i + 1].Contains("P") & b2) {
                                        int[] programUpd = new int[CM_program.Length + 1];
                                        String[][] pProgUpd = new String[CM_pProgram.Length + 1][];
                                        int pProgInd;
                                        for (int q = 0; q < CM_pProgram.Length; q++) {
                                            programUpd[q] = CM_program[q];
                                            pProgUpd[q] = CM_pProgram[q];
                                        }
                                        pProgInd = pProgUpd.Length - 1;
                                        if (includeHex) {
                                            int tmp;
                                            for (tmp = i + 1; tmp < FILES[FNind].Length; tmp++) {
                                                if (FILES[FNind][tmp] == "----- ----- ----- ----- -----") break;
                                            }
                                            tmp = tmp - i - 5;
                                            pProgUpd[pProgInd] = new string[4 + tmp];
                                            Array.Copy(FILES[FNind], i + 5, pProgUpd[pProgInd], 4, tmp);
                                        } else {
                                            pProgUpd[pProgInd] = new string[4];
                                        }
                                        programUpd[pProgInd] = revNum;
                                        pProgUpd[pProgInd][0] = FILES[FNind][i + 1];
                                        pProgUpd[pProgInd][1] = revNum.ToString();
                                        pProgUpd[pProgInd][2] = low.ToString();
                                        pProgUpd[pProgInd][3] = high.ToString();

                                        CM_program = programUpd;
                                        CM_pProgram = pProgUpd;

                                        if (CM_program_newest < revNum) {
                                            CM_program_newest = revNum;
                                            CM_newPVersion = new int[] { FNind, pProgInd };
                                        }
                                    }
                                }
                            }
                            // Display entries are matched on BMS machines against _DISPProgramType
                            // and the single display revisions, with no status flag check.
                            if (AllVars._Type == MachineType.BMS) {
                                if (FILES[FNind][i + 1].Substring(0, FILES[FNind][i + 1].Length - 1) == AllVars._DISPProgramType.ToString()) {
                                    bool b = true;
                                    bool b2 = true;
                                    // b and b2 become false when the display's boot or program
                                    // revision falls outside low..high.
                                    if (DISP_originalBootRev > high || DISP_originalBootRev < low) b = false;
                                    if (DISP_originalProgramRev > high || DISP_originalProgramRev < low) b2 = false;
                                    if (FILES[FNind][i + 1].Contains("B") & b) {
                                        int[] bootUpd = new int[DISP_boot.Length + 1];
                                        String[][] DISP_bProgUpd = new String[DISP_bProgram.Length + 1][];
                                        int DISP_bProgInd;
                                        for (int q = 0; q < DISP_bProgram.Length; q++) {
                                            bootUpd[q] = DISP_boot[q];
                                            DISP_bProgUpd[q] = DISP_bProgram[q];
                                        }
                                        DISP_bProgInd = DISP_bProgUpd.Length - 1;
                                        if (includeHex) {
                                            int tmp;
                                            for (tmp = i + 1; tmp < FILES[FNind].Length; tmp++) {
                                                if (FILES[FNind][tmp] == "----- ----- ----- ----- -----") break;
                                            }
                                            tmp = tmp - i - 5;
                                            DISP_bProgUpd[DISP_bProgInd] = new string[4 + tmp];
                                            Array.Copy(FILES[FNind], i + 5, DISP_bProgUpd[DISP_bProgInd], 4, tmp);
                                        } else {
                                            DISP_bProgUpd[DISP_bProgInd] = new string[4];
                                        }
                                        bootUpd[DISP_bProgInd] = revNum;
                                        DISP_bProgUpd[DISP_bProgInd][0] = FILES[FNind][i + 1];
                                        DISP_bProgUpd[DISP_bProgInd][1] = revNum.ToString();
                                        DISP_bProgUpd[DISP_bProgInd][2] = low.ToString();
                                        DISP_bProgUpd[DISP_bProgInd][3] = high.ToString();

                                        DISP_boot = bootUpd;
                                        DISP_bProgram = DISP_bProgUpd;

                                        if (DISP_bootloader_newest < revNum) {
                                            DISP_bootloader_newest = revNum;
                                            DISP_newBVersion = new int[] { FNind, DISP_bProgInd };
                                        }
                                    }
                                    if (FILES[FNind][i + 1].Contains("P") & b2) {
                                        int[] programUpd = new int[DISP_program.Length + 1];
                                        String[][] DISP_pProgUpd = new String[DISP_pProgram.Length + 1][];
                                        int DISP_pProgInd;
                                        for (int q = 0; q < DISP_pProgram.Length; q++) {
                                            programUpd[q] = DISP_program[q];
                                            DISP_pProgUpd[q] = DISP_pProgram[q];
                                        }
                                        DISP_pProgInd = DISP_pProgUpd.Length - 1;
                                        if (includeHex) {
                                            int tmp;
                                            for (tmp = i + 1; tmp < FILES[FNind].Length; tmp++) {
                                                if (FILES[FNind][tmp] == "----- ----- ----- ----- -----") break;
                                            }
                                            tmp = tmp - i - 5;
                                            DISP_pProgUpd[DISP_pProgInd] = new string[4 + tmp];
                                            Array.Copy(FILES[FNind], i + 5, DISP_pProgUpd[DISP_pProgInd], 4, tmp);
                                        } else {
                                            DISP_pProgUpd[DISP_pProgInd] = new string[4];
                                        }
                                        programUpd[DISP_pProgInd] = revNum;
                                        DISP_pProgUpd[DISP_pProgInd][0] = FILES[FNind][i + 1];
                                        DISP_pProgUpd[DISP_pProgInd][1] = revNum.ToString();
                                        DISP_pProgUpd[DISP_pProgInd][2] = low.ToString();
                                        DISP_pProgUpd[DISP_pProgInd][3] = high.ToString();

                                        DISP_program = programUpd;
                                        DISP_pProgram = DISP_pProgUpd;

                                        if (DISP_program_newest < revNum) {
                                            DISP_program_newest = revNum;
                                            DISP_newPVersion = new int[] { FNind, DISP_pProgInd };
                                        }
                                    }
                                }
                            }
                        } catch {
                            // A parse failure, or an entry cut short near the end of the file, is
                            // logged and skips only that entry. Scanning resumes at the next line,
                            // so later entries in the same file still count.
                            USBLogger.Logger.Low(DevNum, "WARNING: File " + FileNames[FNind][0] + " has errors");
                        }
                    }
                }
                // Sorts this file's bootloader entries newest first, using the same rank-and-skip
                // method as the files: the rank is the number of entries with a higher revision,
                // and ties keep their order of appearance. For revisions 4, 6, 4 the result is 6,
                // 4, 4.
                bPrograms[FNind] = new String[bProgram.Length][];
                for (int i = 0; i < bProgram.Length; i++) {
                    int bProgInd = 0;
                    //Reverse order
                    for (int j = 0; j < bProgram.Length; j++) {
                        if (boot[i] < boot[j]) {
                            bProgInd++;
                        }
                    }
                    for (int j = bProgInd; j < bPrograms[FNind].Length; j++) {
                        if (bPrograms[FNind][j] == null) break;
                        else {
                            bProgInd++;
                        }
                    }
                    // The slot is free after the skip loop, so no earlier entry is overwritten.
                    bPrograms[FNind][bProgInd] = bProgram[i];
                    
                    // When the newest entry moves, its pair changes from the insertion index to
                    // the sorted index, so callers index the sorted array; only the file the pair
                    // points to is affected.
                    if (FNind == newBVersion[0] && i == newBVersion[1]) {
                        newBVersion[1] = bProgInd;
                    }
                }
                // Program entries are sorted and remapped the same way.
                pPrograms[FNind] = new String[pProgram.Length][];
                for (int i = 0; i < pProgram.Length; i++) {
                    int pProgInd = 0;
                    //Reverse order
                    for (int j = 0; j < pProgram.Length; j++) {
                        if (program[i] < program[j]) {
                            pProgInd++;
                        }
                    }
                    for (int j = pProgInd; j < pPrograms[FNind].Length; j++) {
                        if (pPrograms[FNind][j] == null) break;
                        else {
                            pProgInd++;
                        }
                    }
                    pPrograms[FNind][pProgInd] = pProgram[i];
                    
                    if (FNind == newPVersion[0] && i == newPVersion[1]) {
                        newPVersion[1] = pProgInd;
                    }
                }

                // CM bootloader entries are sorted and remapped the same way; the list stays empty
                // unless CM matching was enabled.
                CM_bPrograms[FNind] = new String[CM_bProgram.Length][];
                for (int i = 0; i < CM_bProgram.Length; i++) {
                    int CM_bProgInd = 0;
                    //Reverse order
                    for (int j = 0; j < CM_bProgram.Length; j++) {
                        if (CM_boot[i] < CM_boot[j]) {
                            CM_bProgInd++;
                        }
                    }
                    for (int j = CM_bProgInd; j < CM_bPrograms[FNind].Length; j++) {
                        if (CM_bPrograms[FNind][j] == null) break;
                        else {
                            CM_bProgInd++;
                        }
                    }
                    CM_bPrograms[FNind][CM_bProgInd] = CM_bProgram[i];

                    if (FNind == CM_newBVersion[0] && i == CM_newBVersion[1]) {
                        CM_newBVersion[1] = CM_bProgInd;
                    }
                }
                // CM program entries are sorted and remapped the same way.
                CM_pPrograms[FNind] = new String[CM_pProgram.Length][];
                for (int i = 0; i < CM_pProgram.Length; i++) {
                    int CM_pProgInd = 0;
                    //Reverse order
                    for (int j = 0; j < CM_pProgram.Length; j++) {
                        if (CM_program[i] < CM_program[j]) {
                            CM_pProgInd++;
                        }
                    }
                    for (int j = CM_pProgInd; j < CM_pPrograms[FNind].Length; j++) {
                        if (CM_pPrograms[FNind][j] == null) break;
                        else {
                            CM_pProgInd++;
                        }
                    }
                    CM_pPrograms[FNind][CM_pProgInd] = CM_pProgram[i];

                    if (FNind == CM_newPVersion[0] && i == CM_newPVersion[1]) {
                        CM_newPVersion[1] = CM_pProgInd;
                    }
                }

                // Display bootloader entries are sorted and remapped the same way.
                DISP_bPrograms[FNind] = new String[DISP_bProgram.Length][];
                for (int i = 0; i < DISP_bProgram.Length; i++) {
                    int DISP_bProgInd = 0;
                    //Reverse order
                    for (int j = 0; j < DISP_bProgram.Length; j++) {
                        if (DISP_boot[i] < DISP_boot[j]) {
                            DISP_bProgInd++;
                        }
                    }
                    for (int j = DISP_bProgInd; j < DISP_bPrograms[FNind].Length; j++) {
                        if (DISP_bPrograms[FNind][j] == null) break;
                        else {
                            DISP_bProgInd++;
                        }
                    }
                    DISP_bPrograms[FNind][DISP_bProgInd] = DISP_bProgram[i];

                    if (FNind == DISP_newBVersion[0] && i == DISP_newBVersion[1]) {
                        DISP_newBVersion[1] = DISP_bProgInd;
                    }
                }
                // Display program entries are sorted and remapped the same way.
                DISP_pPrograms[FNind] = new String[DISP_pProgram.Length][];
                for (int i = 0; i < DISP_pProgram.Length; i++) {
                    int DISP_pProgInd = 0;
                    //Reverse order
                    for (int j = 0; j < DISP_pProgram.Length; j++) {
                        if (DISP_program[i] < DISP_program[j]) {
                            DISP_pProgInd++;
                        }
                    }
                    for (int j = DISP_pProgInd; j < DISP_pPrograms[FNind].Length; j++) {
                        if (DISP_pPrograms[FNind][j] == null) break;
                        else {
                            DISP_pProgInd++;
                        }
                    }
                    DISP_pPrograms[FNind][DISP_pProgInd] = DISP_pProgram[i];

                    if (FNind == DISP_newPVersion[0] && i == DISP_newPVersion[1]) {
                        DISP_newPVersion[1] = DISP_pProgInd;
                    }
                }
            }
            // PASS is returned even when no file or entry matched; callers detect that case by the
            // null pairs.
            return RESULT.PASS;
        }

        /// <summary>
        /// Forwards to the three-argument overload, passing false as the last argument.
        /// </summary>
        private RESULT _UpgradeProgram(string fileDir, bool silentUpgrade) {
            return _UpgradeProgram(fileDir, silentUpgrade, false);
        }
    }
}
