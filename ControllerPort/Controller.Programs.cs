/*
 * Flashes firmware onto the connected controller and, on BMS machines, onto its cell managers and
 * display; Controller derives from USB_Device. _UpgradeProgram takes a folder and has
 * _CheckPrograms find boot and program files with their revisions. It compares those revisions
 * with the ones stored in AllVars, may ask the user, and skips older images and already-matching
 * ones unless forced. _LoadProgram instead takes explicit file names and program indexes and loads
 * the chosen entries without comparing versions. Both drop the first four lines of each chosen
 * program, copy throttle settings forward before flashing when an SR-PM program crosses a revision
 * boundary, then load main controller, cell managers and display in that order through
 * _LoadHexCode, trying each step up to three times. The file-name overload of _LoadHexCode
 * decrypts an encrypted program file into lines before passing them on.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ControllerPort
{
public partial class Controller : USB_Device {
	
////////////////Download Programs/////////////////////////
    #region Downloading Programs
	private RESULT _UpgradeProgram(string fileDir, bool silentUpgrade, bool forceUpgrade) {
		// A revision of -1 marks an image that will not be loaded, and the steps below keep
		// clearing revisions to -1 to narrow the set. silentUpgrade skips the up-to-date prompt,
		// and forceUpgrade skips all version filtering so every image _CheckPrograms found is
		// loaded. The method returns PASS without flashing when nothing is left to load or the
		// user declines a reload, and any failing read, write or load returns its result at once.
		RESULT ret;
		//Main Controller Variables
		int BootRev, PrgmRev;
		string[] bootFile = null;
		string[] prgmFile = null;
		string[] bootCode = null;
		string[] prgmCode = null;
		//Cell Manager Variables
		int CM_BootRev, CM_PrgmRev;
		string[] CM_bootFile = null;
		string[] CM_prgmFile = null;
		string[] CM_bootCode = null;
		string[] CM_prgmCode = null;
		//Display Variables
		int DISP_BootRev, DISP_PrgmRev;
		string[] DISP_BootFile = null;
		string[] DISP_PrgmFile = null;
		string[] DISP_BootCode = null;
		string[] DISP_PrgmCode = null;

        // Fills each revision and its file lines from the folder. Anything other than PASS ends
        // the upgrade before any version checks or flashing happen here.
        ret = _CheckPrograms(fileDir, true, out BootRev, out bootFile,
        		out PrgmRev, out prgmFile, 
        		out CM_BootRev, out CM_bootFile,
        		out CM_PrgmRev, out CM_prgmFile,
				out DISP_BootRev, out DISP_BootFile,
				out DISP_PrgmRev, out DISP_PrgmFile);
        if (ret != RESULT.PASS) { return ret; }
		
		//at least one is true, check if upgrade forced
		//Force Upgrade - continue
		//Force downgrade - continue
		//Not forced - Check versions
  		
  		//flags
		bool CM_Boot_verEq = true;
		// These flags stay true only if every checked cell manager already runs exactly the file's
		// revision. They later decide whether the cell manager images are reloaded or dropped.
		bool CM_Prgm_verEq = true;
		
		//have not forced an upgrade
		if(!forceUpgrade) {
			//main controller - upgrade downgrade, does not care
			if((BootRev < AllVars._BootRev)) { BootRev = -1; }
			// Like the bootloader line above, a file older than the revision the controller
			// reports is dropped (set to -1). Equal or newer files stay, so this path never loads
			// an older main image unless forceUpgrade is set.
			if((PrgmRev < AllVars._PrgmRev)) { PrgmRev = -1; }
			//if this is a BMS, check the cell managers
			if(AllVars._Type == MachineType.BMS) {
				// The loop walks the cell managers in order and stops at the first whose
				// BmsVars._CM_Status entry is false, so managers after it are not compared. An
				// image is kept if it is at least as new as any one checked manager, and its
				// equality flag drops if any checked manager differs. Example: managers at 5 and 6
				// with a file at 6 keep the file (6 >= 5) and clear the flag (6 != 5).
				bool found_CM_Boot = false;
				bool found_CM_Prgm = false;
				for(int i=0; i < AllVars._CMBootRev.Length 
						&& BmsVars._CM_Status[i]; ++i) {
					if(CM_BootRev >= AllVars._CMBootRev[i]) { found_CM_Boot = true; }
					if(CM_PrgmRev >= AllVars._CMPrgmRev[i]) { found_CM_Prgm = true; }
					if(CM_BootRev != AllVars._CMBootRev[i]) { CM_Boot_verEq = false; }
					if(CM_PrgmRev != AllVars._CMPrgmRev[i]) { CM_Prgm_verEq = false; }
				}
				// When no checked manager is at or below the file revision, or no manager was
				// checked at all, the cell manager image is dropped.
				if(!found_CM_Boot) { CM_BootRev = -1; }
				if(!found_CM_Prgm) { CM_PrgmRev = -1; }
				//same for display
				if(DISP_BootRev < AllVars._DISPBootRev) { DISP_BootRev = -1; }
				// Display images follow the same rule that drops older files, but only on BMS
				// machines. On other machine types the display revisions from _CheckPrograms are
				// left as they are.
				if(DISP_PrgmRev < AllVars._DISPPrgmRev) { DISP_PrgmRev = -1; }
			}
		}
		//none to load
        if(BootRev == -1 && PrgmRev == -1) {
        	// On a BMS the early exit also needs every cell manager and display image cleared. On
        	// other machine types the main controller alone decides.
        	if(AllVars._Type == MachineType.BMS) { //check bms
		        if(CM_BootRev == -1 && CM_PrgmRev == -1 &&
		        		DISP_BootRev == -1 && DISP_PrgmRev == -1) { return RESULT.PASS; }
        	} else { return RESULT.PASS; }
		}
		//we have atlease one file to load
		
        //controller versions are the same as the files
        if (!forceUpgrade) {
	        // The prompt appears only when every remaining image equals the revision the device
	        // reports. Answering No returns PASS. Answering Yes keeps all the matching images,
	        // because the stripping block below runs only when at least one image differs.
	        if (!silentUpgrade && (BootRev == -1 || BootRev == AllVars._BootRev) &&
	        		(PrgmRev == -1 || PrgmRev == AllVars._PrgmRev) ) {
	        	if(AllVars._Type == MachineType.BMS) { //check the cell managers
			        if ((CM_BootRev == -1 || CM_Boot_verEq) && 
			        		(CM_PrgmRev == -1 || CM_Prgm_verEq) &&
			        		( (DISP_BootRev == -1 || DISP_BootRev == AllVars._DISPBootRev) &&
			        			(DISP_PrgmRev == -1 || DISP_PrgmRev == AllVars._DISPPrgmRev) ) ) {
		                if (TS_MessageBox("Controller up-to-date. Do you wish to reload programs?",
		                        "Program Controller", MessageBoxButtons.YesNo) != DialogResult.Yes) {
		                    return RESULT.PASS;
		                }
			        }
	        	} else { //just show that we have an up to date controller
	        		if (TS_MessageBox("Controller up-to-date. Do you wish to reload programs?",
		                        "Program Controller", MessageBoxButtons.YesNo) != DialogResult.Yes) {
		                    return RESULT.PASS;
		                }
	        	}
	        }
        }
        
        //for main controller removes any that need updating
		//up/down grades are not checked initially (done above) but still need removed
        if (!forceUpgrade) {
	        // Reached when at least one kept image differs from the device. Matching images are
	        // then cleared so only the differing ones are flashed. Example: bootloader 3 on both
	        // device and file, program 7 on the device and 8 in the file: BootRev is cleared and
	        // only the program loads.
	        if ((BootRev != -1 && BootRev != AllVars._BootRev) || (PrgmRev != -1 &&
	                PrgmRev != AllVars._PrgmRev) ||
                (AllVars._Type == MachineType.BMS && (
                 	(CM_BootRev != -1 && !CM_Boot_verEq) || (CM_PrgmRev != -1 && !CM_Prgm_verEq) ||
	                (DISP_BootRev != -1 && DISP_BootRev != AllVars._DISPBootRev) ||
	                 	(DISP_PrgmRev != -1 && DISP_PrgmRev != AllVars._DISPPrgmRev)))) {
	                    //one's version matched, remove it
		                if (BootRev == AllVars._BootRev)  {
		                	BootRev = -1;
		                }
		                if (PrgmRev == AllVars._PrgmRev)  {
		                	PrgmRev = -1;
		                }
		                //cell managers, remove file if all equal
		  				//if one, removes all because are the same
	                	if(CM_Boot_verEq && (CM_BootRev != -1)) {
		                	CM_BootRev = -1;
	                	}
	                	if(CM_Prgm_verEq && (CM_PrgmRev != -1)) {
		                	CM_PrgmRev = -1;
	                	}
	                	//remove display if same
	                	if(DISP_BootRev == AllVars._DISPBootRev) {
	                		// These display checks run for every machine type that reaches this
	                		// block, not only BMS.
	                		DISP_BootRev = -1;
	                	}
	                	if(DISP_PrgmRev == AllVars._DISPPrgmRev) {
	                		DISP_PrgmRev = -1;
	                	}
	        }
        }
        
        //make combined string including all modifications
		if(BootRev != -1) {
			// The first four lines of each file are dropped and the rest are copied as the code to
			// load; for example a 104-line file yields 100 lines. Only images still marked for
			// loading are copied, so each code array is null exactly when its revision is -1.
			bootCode = new string[bootFile.Length - 4];
	        Array.Copy(bootFile, 4, bootCode, 0, bootCode.Length);
		}
		if(PrgmRev != -1) {
			prgmCode = new string[prgmFile.Length - 4];
	        Array.Copy(prgmFile, 4, prgmCode, 0, prgmCode.Length);
		}
		
		if(CM_BootRev != -1) {
			CM_bootCode = new string[CM_bootFile.Length - 4];
	        Array.Copy(CM_bootFile, 4, CM_bootCode, 0, CM_bootCode.Length);
		}
		if(CM_PrgmRev != -1) {
			CM_prgmCode = new string[CM_prgmFile.Length - 4];
	        Array.Copy(CM_prgmFile, 4, CM_prgmCode, 0, CM_prgmCode.Length);
		}
        
		if(DISP_BootRev != -1) {
			DISP_BootCode = new string[DISP_BootFile.Length - 4];
	        Array.Copy(DISP_BootFile, 4, DISP_BootCode, 0, DISP_BootCode.Length);
		}
		if(DISP_PrgmRev != -1) {
			DISP_PrgmCode = new string[DISP_PrgmFile.Length - 4];
	        Array.Copy(DISP_PrgmFile, 4, DISP_PrgmCode, 0, DISP_PrgmCode.Length);
		}
        ///////////////////////end combine////////////////
        
        //save old CtrlVars value
		if(AllVars._Type == MachineType.SPM && SpmVars._IsSR) { //old SR-PMs only
			// PrgmRev here is the file revision after filtering. A cleared program (-1) therefore
			// skips this, and so does a device already at 16 or later. The value read is written
			// into U1_Throttle_Rate before the new program replaces the old one.
			if(AllVars._PrgmRev <= 15 && PrgmRev >= 16) { //upgradeing
                ret = _ReadVars(new Vars[] {SpmVars.Throttle_Rate}, BMS_Device.NONE);
                if (ret != RESULT.PASS) { return ret; }
                SpmVars.U1_Throttle_Rate.Value = SpmVars.Throttle_Rate.Value;
                ret = _WriteVars(new Vars[] { SpmVars.U1_Throttle_Rate }, false, BMS_Device.NONE);
                if (ret != RESULT.PASS) { return ret; }
			}
		} else if(AllVars._Type == MachineType.XCT) {
			// The same idea applies to XCT moving to 1007 or later. N_Throttle_Rate is read once
			// and copied to both U1 and U2, user inputs are set to N mode, and the forward speed
			// values are set before a single write. A failed read or write stops before any
			// flashing.
			if(AllVars._PrgmRev < 1007 &&
					PrgmRev >= 1007) {
				//read
					//reads for both N and M cars -read only N
					ret = _ReadVars(new Vars[] { XctVars.N_Throttle_Rate}, BMS_Device.NONE);
					if (ret != RESULT.PASS) { return ret; }
				//change
					//set user inputs to n
					XctVars.UserInputs_State.Value = (int)XCT.Modes.N;
					//initialize throttle control usage
					XctVars.U1_Throttle_Rate.Value = XctVars.N_Throttle_Rate.Value;
					XctVars.U2_Throttle_Rate.Value = XctVars.N_Throttle_Rate.Value;
					//initialize speed control usage
					XctVars.N_Forward_Speed.Value = 100;
					XctVars.N_Forward_Speed_Max.Value = 100;
					XctVars.U1_Forward_Speed.Value = 100;
					XctVars.U1_Forward_Speed_Max.Value = 100;
					XctVars.U2_Forward_Speed.Value = 100;
					XctVars.U2_Forward_Speed_Max.Value = 100;
				//write
					ret = _WriteVars(new Vars[] { XctVars.UserInputs_State,
						XctVars.U1_Throttle_Rate, XctVars.U2_Throttle_Rate,
						XctVars.N_Forward_Speed, XctVars.N_Forward_Speed_Max,
						XctVars.U1_Forward_Speed, XctVars.U1_Forward_Speed_Max,
						XctVars.U2_Forward_Speed, XctVars.U2_Forward_Speed_Max}, false,
						BMS_Device.NONE);
					if (ret != RESULT.PASS) { return ret; }
			}
		}
		
		//Main Program
		for (int i = 0; i < 3; ++i) {
			// This makes up to three passes, and each image that loads clears its revision so
			// later passes skip it. A failure retries on the next pass unless it was the last
			// pass, the result was DISCONNECTED, TIMEOUT or WRONG_ARGS, or the device is no longer
			// connected; in those cases that result is returned. A failed bootloader does not stop
			// the program load in the same pass.
			if (BootRev == -1 && PrgmRev == -1) { break; }
			//Load Boot
			if (BootRev != -1 && bootCode != null) {
				UpdateDelegate(DevNum, RESULT.WORKING, "Loading Bootloader...");
				ret = _LoadHexCode(true, false, bootCode, BMS_Device.NONE);
				if (ret == RESULT.PASS) { BootRev = -1; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
			//Load Prgm
			if (PrgmRev != -1 && prgmCode != null) {
				UpdateDelegate(DevNum, RESULT.WORKING, "Loading Program...");
				ret = _LoadHexCode(false, false, prgmCode, BMS_Device.NONE);
				if (ret == RESULT.PASS) { PrgmRev = -1; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
		}
		
		//Cell Managers
		for (int i = 0; i < 3; ++i) {
			// Cell manager images go to BMS_Device.All_CMs under the same retry rules. They are
			// reached only after the main controller loop finished without returning.
			if (CM_BootRev == -1 && CM_PrgmRev == -1) { break; }
			//Load CM_Boot
			if (CM_BootRev != -1 && CM_bootCode != null) {
				UpdateDelegate(DevNum, RESULT.WORKING, "Loading Cell Manager Bootloader...");
				ret = _LoadHexCode(true, false, CM_bootCode, BMS_Device.All_CMs);
				if (ret == RESULT.PASS) { CM_BootRev = -1; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
			//Load CM_Prgm
			if (CM_PrgmRev != -1 && CM_prgmCode != null) {
				UpdateDelegate(DevNum, RESULT.WORKING, "Loading Cell Manager Program...");
				ret = _LoadHexCode(false, false, CM_prgmCode, BMS_Device.All_CMs);
				if (ret == RESULT.PASS) { CM_PrgmRev = -1; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
		}
		
		//display
		for (int i = 0; i < 3; ++i) {
			// Display images go last, to BMS_Device.DISP, with the same three-pass retry.
			if (DISP_BootRev == -1 && DISP_PrgmRev == -1) { break; }
			//Load DISP_Boot
			if (DISP_BootRev != -1 && DISP_BootCode != null) {
				UpdateDelegate(DevNum, RESULT.WORKING, "Loading Display Bootloader...");
				ret = _LoadHexCode(true, false, DISP_BootCode, BMS_Device.DISP);
				if (ret == RESULT.PASS) { DISP_BootRev = -1; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
			//Load DISP_Prgm
			if (DISP_PrgmRev != -1 && DISP_PrgmCode != null) {
				UpdateDelegate(DevNum, RESULT.WORKING, "Loading Display Program...");
				ret = _LoadHexCode(false, false, DISP_PrgmCode, BMS_Device.DISP);
				if (ret == RESULT.PASS) { DISP_PrgmRev = -1; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
		}
        
		// The loops return on their final failure, so reaching here means every marked image
		// loaded.
		return RESULT.PASS;
	}
	
	
	/// <summary>Version checking is not done here.</summary>
	 private RESULT _LoadProgram(string bFile, int bProgram, string pFile, int pProgram)	{
		// Loads only a main controller bootloader and/or program, by passing null names and -1
		// indexes for the cell managers and display.
		return _LoadProgram(bFile, bProgram, pFile, pProgram, null, -1, null, -1, null, -1, null, -1);
	}
	
	/// <summary>Boot and Program. A negative program index means none. Version checking is not done here.</summary>
	private RESULT _LoadProgram(string bFile, int bProgram, string pFile, int pProgram,
			string CM_bFile, int CM_bProgram, string CM_pFile, int CM_pProgram,
			string DISP_bFile, int DISP_bProgram, string DISP_pFile, int DISP_pProgram) {
	    // Each non-negative index picks one program inside its file. The file is scanned by
	    // _CheckPrograms, the program is taken from the first entry of the returned arrays, and
	    // the chosen images are flashed in the order main controller, cell managers, display.
	    // Every _CheckPrograms call overwrites the same out arrays, so each block copies what it
	    // needs into its temp array before the next call.
	    RESULT ret;
	    string[][] GUIFile;
	    int[] Version;
	    string[][][] bootFile;
	    int[] numOfBootFiles;
	    string[][][] prgmFile;
	    int[] numOfPrgmFiles;
	    
	    string[][][] CM_bootFile;
	    int[] CM_numOfBootFiles;
	    string[][][] CM_prgmFile;
	    int[] CM_numOfPrgmFiles;
	    
	    string[][][] DISP_bootFile;
	    int[] DISP_numOfBootFiles;
	    string[][][] DISP_prgmFile;
	    
	    //main controller boot/prgm arrays
		string[] tempBootFile = null;
		string[] tempPrgmFile = null;
		//cell managers
		string[] CM_tempBootFile = null;
		string[] CM_tempPrgmFile = null;
		//Display
		string[] DISP_tempBootFile = null;
		string[] DISP_tempPrgmFile = null;
		
		// This stays -1 unless a program file is chosen and its header revision parses. Only the
		// SR throttle step reads it.
		int tempPrgmRev = -1;
		
		//check all empty
		if (bProgram < 0 && pProgram < 0 && CM_bProgram < 0 && CM_pProgram < 0
			&& DISP_bProgram < 0 && DISP_pProgram < 0) {
			// A request with every index negative is logged as a warning and treated as success.
			USBLogger.Logger.Low(DevNum, "WARNING: Requested reprograming, but didn't ask for any programs");
			return RESULT.PASS;
		} else if((bFile != null && !bFile.ToUpper().Contains(".TXT"))
				|| (pFile != null && !pFile.ToUpper().Contains(".TXT"))
		          || (CM_bFile != null && !CM_bFile.ToUpper().Contains(".TXT"))
				|| (CM_pFile != null && !CM_pFile.ToUpper().Contains(".TXT")) ) {
			// A main or cell manager file name that lacks .TXT in any letter case rejects the
			// whole request with WRONG_ARGS before any file is read. Display names are not part of
			// this check.
			USBLogger.Logger.Low(DevNum, "ERROR: Failed to send a valid file name for programing");
    		return RESULT.WRONG_ARGS;
		}
	    
		//Get the sizes.  Boot first
        if(bFile != null && bProgram > -1) {
			// The bootloader file is accepted only when the scan yields exactly one GUIFile entry,
			// and the index must fall inside bootFile[0]. With three programs, index 2 passes (3 >
			// 3 is false) and index 3 is rejected.
			ret = _CheckPrograms(bFile, true, out GUIFile, out Version, out bootFile,
			out numOfBootFiles, out prgmFile, out numOfPrgmFiles, out CM_bootFile, out CM_numOfBootFiles,
			out CM_prgmFile, out CM_numOfPrgmFiles, out DISP_bootFile, out DISP_numOfBootFiles,
			out DISP_prgmFile);
	        if (ret != RESULT.PASS) return ret;
	
	        if(GUIFile == null || GUIFile.Length != 1) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Bad bootloader file");
	        	return RESULT.FAIL;
	        } else if (bootFile == null || bProgram + 1 > bootFile[0].Length) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Requested bootloader program index is to high");
	        	return RESULT.WRONG_ARGS;
	        }
	
	        // Drops the four header lines of the chosen program, as _UpgradeProgram does.
	        tempBootFile = new string[bootFile[0][bProgram].Length - 4];
	        Array.Copy(bootFile[0][bProgram], 4, tempBootFile, 0, tempBootFile.Length);
        } else { bFile = null; } //ignore file names
		
        //prgm next (need Version)
        if(pFile != null && pProgram > -1) {
			ret = _CheckPrograms(pFile, true, out GUIFile, out Version, out bootFile,
			out numOfBootFiles, out prgmFile, out numOfPrgmFiles, out CM_bootFile, out CM_numOfBootFiles,
			out CM_prgmFile, out CM_numOfPrgmFiles, out DISP_bootFile, out DISP_numOfBootFiles,
			out DISP_prgmFile);
	        if (ret != RESULT.PASS) return ret;
		
	        if(GUIFile == null || GUIFile.Length != 1) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Bad program file");
	        	return RESULT.FAIL;
	        } else if (prgmFile == null || pProgram + 1 > prgmFile[0].Length) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Requested program index is to high");
	        	return RESULT.WRONG_ARGS;
	        }
	        
	        //Little tricks so we can accept and process all controller and BMS files
	        tempPrgmFile = new string[prgmFile[0][pProgram].Length - 4];
	        Array.Copy(prgmFile[0][pProgram], 4, tempPrgmFile, 0, tempPrgmFile.Length);
	        // The fourth header line of the chosen program (index 3) is read as its revision. Text
	        // that does not parse leaves -1, which keeps the SR throttle step below from running.
	        if(!int.TryParse(prgmFile[0][pProgram][3], out tempPrgmRev)) {
	        	tempPrgmRev = -1;
	        }
        } else { pFile = null; } //ignore file names
        
        //Get Remaining Files ---can assume that files exist, since we are just filling in array if exist
        //CM Boot
        if(CM_bFile != null && CM_bProgram > -1) {
			// The cell manager and display blocks repeat the same checks against their own arrays
			// from the scan. A file name paired with a negative index is ignored.
			ret = _CheckPrograms(CM_bFile, true, out GUIFile, out Version, out bootFile,
			out numOfBootFiles, out prgmFile, out numOfPrgmFiles, out CM_bootFile, out CM_numOfBootFiles,
			out CM_prgmFile, out CM_numOfPrgmFiles, out DISP_bootFile, out DISP_numOfBootFiles,
			out DISP_prgmFile);
	        if (ret != RESULT.PASS) return ret;
	
	        if(GUIFile == null || GUIFile.Length != 1) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Bad Cell Manager Bootloader file");
	        	return RESULT.FAIL;
	        } else if (CM_bootFile == null || CM_bProgram + 1 > CM_bootFile[0].Length) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Requested Cell Manager Bootloader program index is to high");
	        	return RESULT.WRONG_ARGS;
	        }
	        CM_tempBootFile = new string[CM_bootFile[0][CM_bProgram].Length - 4];
	        Array.Copy(CM_bootFile[0][CM_bProgram], 4, CM_tempBootFile, 0, CM_tempBootFile.Length);
        } else { CM_bFile = null; } //ignore file names
        //CM Prgm
        if(CM_pFile != null && CM_pProgram > -1) {
			ret = _CheckPrograms(CM_pFile, true, out GUIFile, out Version, out bootFile,
			out numOfBootFiles, out prgmFile, out numOfPrgmFiles, out CM_bootFile, out CM_numOfBootFiles,
			out CM_prgmFile, out CM_numOfPrgmFiles, out DISP_bootFile, out DISP_numOfBootFiles,
			out DISP_prgmFile);
	        if (ret != RESULT.PASS) return ret;
	
	        if(GUIFile == null || GUIFile.Length != 1) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Bad Cell Manager Main Program file");
	        	return RESULT.FAIL;
	        } else if (CM_prgmFile == null || CM_pProgram + 1 > CM_prgmFile[0].Length) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Requested Cell Manager Main Program index is to high");
	        	return RESULT.WRONG_ARGS;
	        }
	        
	       CM_tempPrgmFile = new string[CM_prgmFile[0][CM_pProgram].Length - 4];
	        Array.Copy(CM_prgmFile[0][CM_pProgram], 4, CM_tempPrgmFile, 0, CM_tempPrgmFile.Length);
        } else { CM_pFile = null; } //ignore file names
        //DISP Boot
        if(DISP_bFile != null && DISP_bProgram > -1) {
			ret = _CheckPrograms(DISP_bFile, true, out GUIFile, out Version, out bootFile,
			out numOfBootFiles, out prgmFile, out numOfPrgmFiles, out CM_bootFile, out CM_numOfBootFiles,
			out CM_prgmFile, out CM_numOfPrgmFiles, out DISP_bootFile, out DISP_numOfBootFiles,
			out DISP_prgmFile);
	        if (ret != RESULT.PASS) return ret;
	
	        if(GUIFile == null || GUIFile.Length != 1) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Bad Display Bootloader file");
	        	return RESULT.FAIL;
	        } else if (DISP_bootFile == null || DISP_bProgram + 1 > DISP_bootFile[0].Length) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Requested Display Bootloader program index is to high");
	        	return RESULT.WRONG_ARGS;
	        }
	        DISP_tempBootFile = new string[DISP_bootFile[0][DISP_bProgram].Length - 4];
	        Array.Copy(DISP_bootFile[0][DISP_bProgram], 4, DISP_tempBootFile, 0, DISP_tempBootFile.Length);
        } else { DISP_bFile = null; } //ignore file names
        //display program
        if(DISP_pFile != null && DISP_pProgram > -1) {
			ret = _CheckPrograms(DISP_pFile, true, out GUIFile, out Version, out bootFile,
			out numOfBootFiles, out prgmFile, out numOfPrgmFiles, out CM_bootFile, out CM_numOfBootFiles,
			out CM_prgmFile, out CM_numOfPrgmFiles, out DISP_bootFile, out DISP_numOfBootFiles,
			out DISP_prgmFile);
	        if (ret != RESULT.PASS) return ret;
	
	        if(GUIFile == null || GUIFile.Length != 1) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Bad Display Main Program file");
	        	return RESULT.FAIL;
	        } else if (DISP_prgmFile == null || DISP_pProgram + 1 > DISP_prgmFile[0].Length) {
	        	USBLogger.Logger.Low(DevNum, "ERROR: Requested Display Main Program index is to high");
	        	return RESULT.WRONG_ARGS;
	        }
	        
	        DISP_tempPrgmFile = new string[DISP_prgmFile[0][DISP_pProgram].Length - 4];
	        Array.Copy(DISP_prgmFile[0][DISP_pProgram], 4, DISP_tempPrgmFile, 0, DISP_tempPrgmFile.Length);
        } else { DISP_pFile = null; } //ignore file names
        
        //Make sure that we keep the throttle rate value if upgrading from SR
       	if(pProgram > -1 && AllVars._Type == MachineType.SPM && SpmVars._IsSR) { //old SR-PMs only
			if(AllVars._PrgmRev <= 15 && tempPrgmRev >= 16) { //upgradeing
                ret = _ReadVars(new Vars[] {SpmVars.Throttle_Rate}, BMS_Device.NONE);
                if (ret != RESULT.PASS) { return ret; }
                SpmVars.U1_Throttle_Rate.Value = SpmVars.Throttle_Rate.Value;
                ret = _WriteVars(new Vars[] { SpmVars.U1_Throttle_Rate }, false, BMS_Device.NONE);
                if (ret != RESULT.PASS) { return ret; }
			}
		}

		//reset if BMS
		if(AllVars._Type == MachineType.BMS) {
		    // BMS machines are reset once before any loading, and a failed reset returns before
		    // flashing.
		    ret = _Reset();
		     if (ret != RESULT.PASS) { return ret; }
		}

		//Main Controller
		 for(int i = 0; i < 3; ++i) {
			// Same three-pass retry as in _UpgradeProgram, but a temp array set to null marks a
			// loaded image, and no progress messages go through UpdateDelegate.
			if(tempBootFile == null && tempPrgmFile == null) { break; }
			//Load Boot
			if (tempBootFile != null) {
				ret = _LoadHexCode(true, false, tempBootFile, BMS_Device.NONE);
				if (ret == RESULT.PASS) { tempBootFile = null; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
			//Load Prgm
			if (tempPrgmFile != null) {
				ret = _LoadHexCode(false, false, tempPrgmFile, BMS_Device.NONE);
				if (ret == RESULT.PASS) { tempPrgmFile = null; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
		}
		
		//Cell Managers
		for (int i = 0; i < 3; ++i) {
			// Cell managers load only after the main controller images have all succeeded.
			if (CM_tempBootFile == null && CM_tempPrgmFile == null) { break; }
			//Load CM_Boot
			if (CM_tempBootFile != null) {
				ret = _LoadHexCode(true, false, CM_tempBootFile, BMS_Device.All_CMs);
				if (ret == RESULT.PASS) { CM_tempBootFile = null; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
			//Load CM_Prgm
			if (CM_tempPrgmFile != null) {
				ret = _LoadHexCode(false, false, CM_tempPrgmFile, BMS_Device.All_CMs);
				if (ret == RESULT.PASS) { CM_tempPrgmFile = null; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
		}
		
		//Display
		for (int i = 0; i < 3; ++i) {
			// The display is loaded last, under the same stop conditions.
			if (DISP_tempBootFile == null && DISP_tempPrgmFile == null) { break; }
			//Load DISP_Boot
			if (DISP_tempBootFile != null) {
				ret = _LoadHexCode(true, false, DISP_tempBootFile, BMS_Device.DISP);
				if (ret == RESULT.PASS) { DISP_tempBootFile = null; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
			//Load DISP_Prgm
			if (DISP_tempPrgmFile != null) {
				ret = _LoadHexCode(false, false, DISP_tempPrgmFile, BMS_Device.DISP);
				if (ret == RESULT.PASS) { DISP_tempPrgmFile = null; }
				else if(i == 2 || ret == RESULT.DISCONNECTED 
						|| ret == RESULT.TIMEOUT
						|| ret == RESULT.WRONG_ARGS
						|| !Connected) //stop
				{ return ret; }
			}
		}
        
		// PASS here means every chosen image loaded.
		return RESULT.PASS;
	}
	

    /// <summary>
    /// Reads the named file, refuses plain hex text, and decrypts the file. It then hands the
    /// decrypted lines to the string-array overload of _LoadHexCode with the same Bootloader,
    /// Either and BMSDevice arguments. Log lines here use -1 instead of DevNum.
    /// </summary>
    private RESULT _LoadHexCode(bool Bootloader, bool Either, string FileName, BMS_Device BMSDevice) {
        string[] tmp_file;
        //open file and load into a String (4 rows per page)
        try {
            //read lines to check if encrypted
            tmp_file = System.IO.File.ReadAllLines(FileName);
            // An empty file fails here. A read error of any kind, not only a missing file, lands
            // in the catch below.
            if(tmp_file == null || tmp_file.Length == 0) {
            	USBLogger.Logger.Low(-1, "ERROR: Failed to program. File is empty");
				return RESULT.FAIL;
            }
        } catch {
			USBLogger.Logger.Low(-1, "ERROR: Failed to program.File not found");
			return RESULT.FAIL;
		}
		
        //plain hex files are not accepted
        if(tmp_file[0].StartsWith(":", StringComparison.Ordinal) || (tmp_file.Length > 1 && tmp_file[1].StartsWith(":", StringComparison.Ordinal))
				|| (tmp_file.Length > 2 && tmp_file[2].StartsWith(":", StringComparison.Ordinal))
				|| (tmp_file.Length > 3 && tmp_file[3].StartsWith(":", StringComparison.Ordinal))
				|| (tmp_file.Length > 4 && tmp_file[4].StartsWith(":", StringComparison.Ordinal))) {
			// A colon at the start of any of the first five lines marks an Intel HEX record, so an
			// unencrypted hex file is turned away with WRONG_ARGS. Files shorter than five lines
			// check only the lines they have.
			USBLogger.Logger.Low(-1, "Bad Hex file");
			return RESULT.WRONG_ARGS;
		}
		
		// The file is opened a second time as a byte stream, because the line read above served
		// only the plain-hex check.
		try{
				//read encrypted data and decrypt
				System.IO.FileStream fsread = System.IO.File.OpenRead(FileName); //read from file with a filestream

				System.Security.Cryptography.TripleDESCryptoServiceProvider DEScrypto =
					new System.Security.Cryptography.TripleDESCryptoServiceProvider(); //init the decrypter
				// Key and IV come from the EncKey_Hex and EncIV_Hex members. The provider's
				// default cipher mode and padding apply, so the file must have been encrypted with
				// matching settings.
				DEScrypto.Key = EncKey_Hex;							//give it the key
				DEScrypto.IV = EncIV_Hex;								//give it the IV

				//want to decypher the file, filestream -> decrypt
				System.Security.Cryptography.CryptoStream EncryptStream =
					new System.Security.Cryptography.CryptoStream(fsread, DEScrypto.CreateDecryptor(),
					      System.Security.Cryptography.CryptoStreamMode.Read);

				//read the decypher file into a string
				System.IO.StreamReader cryptoReader = new System.IO.StreamReader(EncryptStream); //read decrypted file from the stream

				// Carriage returns are removed and the text is split on newlines, so CRLF and LF
				// files give the same lines. A trailing newline leaves an empty last element.
				tmp_file = cryptoReader.ReadToEnd().Replace("\r","").Split(new char[]{'\n'});


				//close streams
				fsread.Close();
				EncryptStream.Close();
				cryptoReader.Close();
		} catch {
			// Any failure while decrypting, including a wrong key or bad padding, returns FAIL.
			USBLogger.Logger.Low(-1, "Failed to decrypt file: " + FileName);
			return RESULT.FAIL; //no go on file
		}

		// Loading itself, and any handling of the decrypted header lines, is left to the
		// string-array overload.
		return _LoadHexCode(Bootloader, Either, tmp_file, BMSDevice);
	}
	#endregion
	
}
}
