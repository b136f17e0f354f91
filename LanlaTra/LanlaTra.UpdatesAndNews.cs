/*
 * Checks a web server for a newer toolkit build and downloads it, picks a weighted random news
 * banner, and handles controllers being plugged in or reset to factory defaults. It also builds
 * the list of variables shown on the Settings tab for each machine type. The update and news
 * checks request pages under Properties.Settings.Default.UpdateServer and parse the reply with the
 * two HTML_ helpers. Those helpers read plain-text markers such as "#NAME#START#...#NAME#END#"
 * sections and "Key{value}Key" pairs. An accepted update starts Update_Download, which shows
 * updateDb on one thread while a WebClient saves the installer to InstallerFile. When the download
 * completes, wc_DownloadFileCompleted sets InstallerDownloadComplete and disposes this form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ControllerPort;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        /// <summary>
        /// Internal routine to build the list of variables we show on the "Settings" tab
        /// </summary>
        /// <param name="varList">returned list of vars to show on this page</param>
        private bool VarList_SettingsTab(Controller cntrlr, out Vars[] varList, bool includeAll, bool returnFactoryVars)
        {
            // Clear the out parameter first so every early "return false" below leaves varList
            // null rather than unassigned.
            varList = null;
            // Do not continue if we have no controller
            if (cntrlr == null || cntrlr.AllVars == null ||
                (cntrlr.AllVars._Type == MachineType.SPM && cntrlr.SpmVars == null) ||
                (cntrlr.AllVars._Type == MachineType.XCT && cntrlr.XctVars == null) ||
                (cntrlr.AllVars._Type == MachineType.BMS && cntrlr.BmsVars == null) ||
                (cntrlr.AllVars._Type == MachineType.BMS2 && cntrlr.Bms2Vars == null))
            {
                // Only the four listed machine types are checked here; any other type passes this
                // test and is rejected by the final else branch instead.
                return false;
            }

            // Build a temporary Arraylist...
            ArrayList al = new ArrayList();

            // Each machine type has two parallel halves: the live settings and their F_ factory
            // counterparts. They are added in the same order and under the same conditions, so a
            // live list and a factory list built with the same flags line up position by position.
            if (cntrlr.AllVars._Type == MachineType.SPM)
            {
                // returnFactoryVars picks which half is used; the list never mixes live and
                // factory vars.
                if (returnFactoryVars == false)
                {
                    // These are the standard vars
                    al.AddRange(new Vars[]{cntrlr.SpmVars.KSI_Threshold,
                                            cntrlr.SpmVars.REV_Threshold,
                                            cntrlr.SpmVars.LoBat_Vlim,
                                            cntrlr.SpmVars.HiBat_Vlim,
                                            cntrlr.SpmVars.User_Amp,
                                            cntrlr.SpmVars.Max_BatteryAmp,
                                            cntrlr.SpmVars.Reverse_MotorV,
                                            cntrlr.SpmVars.Peak_Amp_Mode,
                                            cntrlr.SpmVars.Throttle_Rate});
                    // includeAll forces a feature group in even when the controller's flag says
                    // the feature is absent. Example: with _SpeedSensor false and includeAll
                    // false, the three speed vars are left out.
                    if (cntrlr.SpmVars._SpeedSensor || includeAll)
                    {
                        al.AddRange(new Vars[]{ cntrlr.SpmVars.Speed_Limit,
                                                cntrlr.SpmVars.Speed_Limit_On,
                                                cntrlr.SpmVars.Tach_4_8 });
                        // The U1 speed limit is nested inside the speed-sensor group. When
                        // includeAll is false it needs both _SpeedSensor and _HasUser1.
                        if (cntrlr.SpmVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{ cntrlr.SpmVars.U1_Speed_Limit });
                        }
                    }
                    // Plug-brake vars depend on _PlugBrakeModel, and the U1 copy also needs
                    // _HasUser1.
                    if (cntrlr.SpmVars._PlugBrakeModel || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.SpmVars.User_A2_Amp,
                                            cntrlr.SpmVars.PlugBrake });
                        if (cntrlr.SpmVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{cntrlr.SpmVars.U1_User_A2_Amp });
                        }
                    }
                    // The _IsSR group adds forward-speed and pump-mode voltage vars. With User1
                    // present it also adds the max and U1 variants.
                    if (cntrlr.SpmVars._IsSR || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.SpmVars.Forward_Speed,
                                                    cntrlr.SpmVars.PumpMode_MotorVoltLimit  });
                        if (cntrlr.SpmVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{cntrlr.SpmVars.Forward_Speed_Max,
                                cntrlr.SpmVars.U1_Forward_Speed,
                                cntrlr.SpmVars.Throttle_Rate_Max,
                                cntrlr.SpmVars.U1_Throttle_Rate});
                        }
                    }

                    // General User1 overrides come last. Example: an SPM with only a speed sensor
                    // and includeAll false yields 9 standard plus 3 speed vars, 12 in all.
                    if (cntrlr.SpmVars._HasUser1 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.SpmVars.User1_UseAsAnalog,
                                                cntrlr.SpmVars.U1_User_Amp,
                                                cntrlr.SpmVars.U1_Max_BatteryAmp,
                                                cntrlr.SpmVars.U1_Reverse_MotorV,
                                                cntrlr.SpmVars.U1_Peak_Amp_Mode});
                    }
                }
                else // Return factory vars
                {
                    // These are the standard vars
                    al.AddRange(new Vars[]{cntrlr.SpmVars.F_KSI_Threshold,
                                            cntrlr.SpmVars.F_REV_Threshold,
                                            cntrlr.SpmVars.F_LoBat_Vlim,
                                            cntrlr.SpmVars.F_HiBat_Vlim,
                                            cntrlr.SpmVars.F_User_Amp,
                                            cntrlr.SpmVars.F_Max_BatteryAmp,
                                            cntrlr.SpmVars.F_Reverse_MotorV,
                                            cntrlr.SpmVars.F_Peak_Amp_Mode,
                                            cntrlr.SpmVars.F_Throttle_Rate});
                    // Factory branch: the same groups and order as above, using the F_ prefixed
                    // properties.
                    if (cntrlr.SpmVars._SpeedSensor || includeAll)
                    {
                        al.AddRange(new Vars[]{ cntrlr.SpmVars.F_Speed_Limit,
                                                cntrlr.SpmVars.F_Speed_Limit_On,
                                                cntrlr.SpmVars.F_Tach_4_8 });
                        if (cntrlr.SpmVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{ cntrlr.SpmVars.F_U1_Speed_Limit });
                        }
                    }
                    if (cntrlr.SpmVars._PlugBrakeModel || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.SpmVars.F_User_A2_Amp,
                                            cntrlr.SpmVars.F_PlugBrake });
                        if (cntrlr.SpmVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{cntrlr.SpmVars.F_U1_User_A2_Amp });
                        }
                    }
                    if (cntrlr.SpmVars._IsSR || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.SpmVars.F_Forward_Speed,
                                                cntrlr.SpmVars.F_PumpMode_MotorVoltLimit  });
                        if (cntrlr.SpmVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{cntrlr.SpmVars.F_Forward_Speed_Max,
                                cntrlr.SpmVars.F_U1_Forward_Speed,
                                cntrlr.SpmVars.F_Throttle_Rate_Max,
                                cntrlr.SpmVars.F_U1_Throttle_Rate});
                        }
                    }

                    if (cntrlr.SpmVars._HasUser1 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.SpmVars.F_User1_UseAsAnalog,
                                                cntrlr.SpmVars.F_U1_User_Amp,
                                                cntrlr.SpmVars.F_U1_Max_BatteryAmp,
                                                cntrlr.SpmVars.F_U1_Reverse_MotorV,
                                                cntrlr.SpmVars.F_U1_Peak_Amp_Mode});
                    }
                }
            }
            else if (cntrlr.AllVars._Type == MachineType.XCT)
            {
                // XCT live settings start with 19 standard vars that are always included, whatever
                // the feature flags.
                if (returnFactoryVars == false)
                {
                    // These are the standard vars
                    al.AddRange(new Vars[]{cntrlr.XctVars.AnalogInputs_Threshold,
                                            cntrlr.XctVars.LoBat_Vlim,
                                            cntrlr.XctVars.HiBat_Vlim,
                                            cntrlr.XctVars.N_Max_Arm_Motor_Amps,
                                            cntrlr.XctVars.N_Max_Batt_Motor_Amps,
                                            cntrlr.XctVars.N_Max_Arm_Regen_Amps,
                                            cntrlr.XctVars.N_Max_Batt_Regen_Amps,
                                            cntrlr.XctVars.N_RollDetect_BrakingCurrent,
                                            cntrlr.XctVars.N_Reverse_MotorS,
                                            cntrlr.XctVars.N_Turbo,
                                            cntrlr.XctVars.N_HuntingBuggy,
                                            cntrlr.XctVars.High_Side_Output,
                                            cntrlr.XctVars.UserInputs_State,
                                            cntrlr.XctVars.N_Max_Arm_Regen_Amps_Max,
                                            cntrlr.XctVars.N_Speed_Limit_Max,
                                            cntrlr.XctVars.N_Throttle_Rate,
                                            cntrlr.XctVars.N_Throttle_Rate_Max,
                                            cntrlr.XctVars.N_Forward_Speed,
                                            cntrlr.XctVars.N_Forward_Speed_Max});
                    // The BMS CAN group is added only when _HasBMSCan is set or includeAll is
                    // true.
                    if (cntrlr.XctVars._HasBMSCan || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.BMS_Missing_HiBat_Vlim,
                                                cntrlr.XctVars.BMS_Expected});
                    }
                    // Each of the U1 and U2 groups adds 14 vars covering the same quantities as
                    // the N_ standard set.
                    if (cntrlr.XctVars._HasUser1 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.U1_Max_Arm_Motor_Amps,
                                                cntrlr.XctVars.U1_Max_Batt_Motor_Amps,
                                                cntrlr.XctVars.U1_Max_Arm_Regen_Amps,
                                                cntrlr.XctVars.U1_Max_Batt_Regen_Amps,
                                                cntrlr.XctVars.U1_RollDetect_BrakingCurrent,
                                                cntrlr.XctVars.U1_Reverse_MotorS,
                                                cntrlr.XctVars.U1_Turbo,
                                                cntrlr.XctVars.U1_HuntingBuggy,
                                                cntrlr.XctVars.U1_Max_Arm_Regen_Amps_Max,
                                                cntrlr.XctVars.U1_Speed_Limit_Max,
                                                cntrlr.XctVars.U1_Throttle_Rate,
                                                cntrlr.XctVars.U1_Throttle_Rate_Max,
                                                cntrlr.XctVars.U1_Forward_Speed,
                                                cntrlr.XctVars.U1_Forward_Speed_Max});
                    }
                    if (cntrlr.XctVars._HasUser2 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.U2_Max_Arm_Motor_Amps,
                                                cntrlr.XctVars.U2_Max_Batt_Motor_Amps,
                                                cntrlr.XctVars.U2_Max_Arm_Regen_Amps,
                                                cntrlr.XctVars.U2_Max_Batt_Regen_Amps,
                                                cntrlr.XctVars.U2_RollDetect_BrakingCurrent,
                                                cntrlr.XctVars.U2_Reverse_MotorS,
                                                cntrlr.XctVars.U2_Turbo,
                                                cntrlr.XctVars.U2_HuntingBuggy,
                                                cntrlr.XctVars.U2_Max_Arm_Regen_Amps_Max,
                                                cntrlr.XctVars.U2_Speed_Limit_Max,
                                                cntrlr.XctVars.U2_Throttle_Rate,
                                                cntrlr.XctVars.U2_Throttle_Rate_Max,
                                                cntrlr.XctVars.U2_Forward_Speed,
                                                cntrlr.XctVars.U2_Forward_Speed_Max});
                    }
                    // User3 contributes a single var.
                    if (cntrlr.XctVars._HasUser3 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.User3_Invert});
                    }
                    // Unlike the other XCT groups, this test has no includeAll term, so the
                    // speed-limit vars appear only when _SpeedSensor is set. The nested U1/U2
                    // tests still honour includeAll.
                    if (cntrlr.XctVars._SpeedSensor)
                    {
                        al.AddRange(new Vars[]{ cntrlr.XctVars.N_Speed_Limit,
                                    cntrlr.XctVars.Speed_Limit_On,
                                    cntrlr.XctVars.Tach_4_8 });
                        if (cntrlr.XctVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{ cntrlr.XctVars.U1_Speed_Limit });
                        }
                        if (cntrlr.XctVars._HasUser2 || includeAll)
                        {
                            al.AddRange(new Vars[]{ cntrlr.XctVars.U2_Speed_Limit });
                        }
                    }
                }
                else // Return factory settings
                {
                    // These are the standard vars
                    al.AddRange(new Vars[]{cntrlr.XctVars.F_AnalogInputs_Threshold,
                                            cntrlr.XctVars.F_LoBat_Vlim,
                                            cntrlr.XctVars.F_HiBat_Vlim,
                                            cntrlr.XctVars.F_N_Max_Arm_Motor_Amps,
                                            cntrlr.XctVars.F_N_Max_Batt_Motor_Amps,
                                            cntrlr.XctVars.F_N_Max_Arm_Regen_Amps,
                                            cntrlr.XctVars.F_N_Max_Batt_Regen_Amps,
                                            cntrlr.XctVars.F_N_RollDetect_BrakingCurrent,
                                            cntrlr.XctVars.F_N_Reverse_MotorS,
                                            cntrlr.XctVars.F_N_Turbo,
                                            cntrlr.XctVars.F_N_HuntingBuggy,
                                            cntrlr.XctVars.F_High_Side_Output,
                                            cntrlr.XctVars.F_UserInputs_State,
                                            cntrlr.XctVars.F_N_Max_Arm_Regen_Amps_Max,
                                            cntrlr.XctVars.F_N_Speed_Limit_Max,
                                            cntrlr.XctVars.F_N_Throttle_Rate,
                                            cntrlr.XctVars.F_N_Throttle_Rate_Max,
                                            cntrlr.XctVars.F_N_Forward_Speed,
                                            cntrlr.XctVars.F_N_Forward_Speed_Max});
                    // Factory XCT branch: mirrors the live branch group for group, including the
                    // speed-sensor test without includeAll.
                    if (cntrlr.XctVars._HasBMSCan || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.F_BMS_Missing_HiBat_Vlim,
                                                cntrlr.XctVars.F_BMS_Expected});
                    }
                    if (cntrlr.XctVars._HasUser1 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.F_U1_Max_Arm_Motor_Amps,
                                                cntrlr.XctVars.F_U1_Max_Batt_Motor_Amps,
                                                cntrlr.XctVars.F_U1_Max_Arm_Regen_Amps,
                                                cntrlr.XctVars.F_U1_Max_Batt_Regen_Amps,
                                                cntrlr.XctVars.F_U1_RollDetect_BrakingCurrent,
                                                cntrlr.XctVars.F_U1_Reverse_MotorS,
                                                cntrlr.XctVars.F_U1_Turbo,
                                                cntrlr.XctVars.F_U1_HuntingBuggy,
                                                cntrlr.XctVars.F_U1_Max_Arm_Regen_Amps_Max,
                                                cntrlr.XctVars.F_U1_Speed_Limit_Max,
                                                cntrlr.XctVars.F_U1_Throttle_Rate,
                                                cntrlr.XctVars.F_U1_Throttle_Rate_Max,
                                                cntrlr.XctVars.F_U1_Forward_Speed,
                                                cntrlr.XctVars.F_U1_Forward_Speed_Max});
                    }
                    if (cntrlr.XctVars._HasUser2 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.F_U2_Max_Arm_Motor_Amps,
                                                cntrlr.XctVars.F_U2_Max_Batt_Motor_Amps,
                                                cntrlr.XctVars.F_U2_Max_Arm_Regen_Amps,
                                                cntrlr.XctVars.F_U2_Max_Batt_Regen_Amps,
                                                cntrlr.XctVars.F_U2_RollDetect_BrakingCurrent,
                                                cntrlr.XctVars.F_U2_Reverse_MotorS,
                                                cntrlr.XctVars.F_U2_Turbo,
                                                cntrlr.XctVars.F_U2_HuntingBuggy,
                                                cntrlr.XctVars.F_U2_Max_Arm_Regen_Amps_Max,
                                                cntrlr.XctVars.F_U2_Speed_Limit_Max,
                                                cntrlr.XctVars.F_U2_Throttle_Rate,
                                                cntrlr.XctVars.F_U2_Throttle_Rate_Max,
                                                cntrlr.XctVars.F_U2_Forward_Speed,
                                                cntrlr.XctVars.F_U2_Forward_Speed_Max});
                    }
                    if (cntrlr.XctVars._HasUser3 || includeAll)
                    {
                        al.AddRange(new Vars[]{cntrlr.XctVars.F_User3_Invert});
                    }
                    // As in the live branch, includeAll does not force the factory speed-limit
                    // vars in; only _SpeedSensor does.
                    if (cntrlr.XctVars._SpeedSensor)
                    {
                        al.AddRange(new Vars[]{ cntrlr.XctVars.F_N_Speed_Limit,
                                    cntrlr.XctVars.F_Speed_Limit_On,
                                    cntrlr.XctVars.F_Tach_4_8 });
                        if (cntrlr.XctVars._HasUser1 || includeAll)
                        {
                            al.AddRange(new Vars[]{ cntrlr.XctVars.F_U1_Speed_Limit });
                        }
                        if (cntrlr.XctVars._HasUser2 || includeAll)
                        {
                            al.AddRange(new Vars[]{ cntrlr.XctVars.F_U2_Speed_Limit });
                        }
                    }
                }
            }
            else if (cntrlr.AllVars._Type == MachineType.BMS)
            {
                // BMS shows two vars and BMS2 shows one, with no feature-flag groups.
                if (returnFactoryVars == false)
                {
                    al.AddRange(new Vars[]{ cntrlr.BmsVars.KSI_Left_On_Time,
                                        cntrlr.BmsVars.Restart_Charger_Hours
                                    });
                }
                else
                {
                    al.AddRange(new Vars[]{ cntrlr.BmsVars.F_KSI_Left_On_Time,
                                        cntrlr.BmsVars.F_Restart_Charger_Hours });
                }
            }
            else if (cntrlr.AllVars._Type == MachineType.BMS2)
            {
                if (returnFactoryVars == false)
                {
                    al.AddRange(new Vars[]{ cntrlr.Bms2Vars.KSI_Left_On_Time});
                }
                else
                {
                    al.AddRange(new Vars[]{ cntrlr.Bms2Vars.F_KSI_Left_On_Time });
                }
            }
            else
            {
                // A machine type outside the four handled ones returns false with varList still
                // null.
                return false;
            }
            // Convert the arraylist to an array of Var
            varList = (Vars[])al.ToArray(typeof(Vars));
            // Success means the array matches the insertion order of the ArrayList above, and it
            // can hold just the standard vars when no flags are set.
            return true;
        }

        #region Update Handling

        /// <summary>
        /// Fetches the "toolkit_version/" page, compares its LatestVersion against this program's
        /// ProductVersion, and if the online one is newer asks the user and starts the download.
        /// Every failure, from network errors to unparsable numbers, ends in the catch, which only
        /// changes the status label.
        /// </summary>
        private void CheckForUpdates()
        {
            // These are declared outside the try so the catch can close whichever of them was
            // opened before an exception.
            System.Net.HttpWebResponse response = null;
            System.IO.StreamReader sr = null;

            // The status label shows the checking message before the request; it changes again
            // only on "up to date" or failure.
            GUI_SetText(statusLbl, "Checking for Toolkit Update...");
            try
            {

                //Get response
                response = (System.Net.HttpWebResponse)((System.Net.HttpWebRequest)System.Net.WebRequest.Create(Properties.Settings.Default.UpdateServer + "toolkit_version/")).GetResponse();
                // Any non-OK status skips all parsing silently and leaves the checking message in
                // place.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    //Format reader
                    System.IO.Stream responseStream = response.GetResponseStream();
                    // When the server names a character set, that encoding is used to decode the
                    // body; otherwise StreamReader falls back to its default detection.
                    if (response.CharacterSet == null)
                    {
                        sr = new System.IO.StreamReader(responseStream);
                    }
                    else
                    {
                        sr = new System.IO.StreamReader(responseStream, System.Text.Encoding.GetEncoding(response.CharacterSet));
                    }

                    //Get downloaded string
                    string html = sr.ReadToEnd();

                    //Close streams
                    response.Close();
                    // Both the response and the reader are closed before parsing, so nothing stays
                    // open on the success path, including the early returns below.
                    sr.Close();

                    //Get updated section
                    string[] updateSection = HTML_GetSection(html, "TOOLKIT_UPDATE_V3.7+");
                    // Only the first "#TOOLKIT_UPDATE_V3.7+#START#...#END#" section is read;
                    // further sections with the same name are ignored.
                    if (updateSection != null && updateSection.Length > 0)
                    {
                        //Get version number and download location
                        string latestVersion = HTML_GetValue(updateSection[0], @"LatestVersion")?[0];
                        string downloadExe = HTML_GetValue(updateSection[0], @"DownloadExe")?[0];

                        //Check that all info exists and check if online is newer version number
                        if (latestVersion != null && downloadExe != null)
                        {
                            // Each dot-separated part is parsed as an integer. A part such as "3a"
                            // makes Int32.Parse throw, which lands in the catch and reports a
                            // failed check.
                            string[] sVersionNum = latestVersion.Split('.');
                            int[] latestVersionInts = new int[sVersionNum.Length];
                            for (int i = 0; i < sVersionNum.Length; i++)
                            {
                                latestVersionInts[i] = Int32.Parse(sVersionNum[i]);
                            }

                            // The installed version comes from the form's ProductVersion and is
                            // split the same way, so the two arrays are compared part by part.
                            string[] sInstalledVersionNum = base.ProductVersion.Split('.');
                            int[] installedVersionNum = new int[sInstalledVersionNum.Length];
                            for (int i = 0; i < sInstalledVersionNum.Length; i++)
                            {
                                installedVersionNum[i] = Int32.Parse(sInstalledVersionNum[i]);
                            }

                            // Parts are compared left to right and the first difference decides.
                            // Example: latest "3.8.0" against installed "3.7.5": 3 equals 3, then
                            // 8 is greater than 7, so an update is available. If every compared
                            // part is equal, no update is offered.
                            bool newUpdateAvailable = false;
                            for (int i = 0; i < latestVersionInts.Length; i++)
                            {
                                if (latestVersionInts[i] < installedVersionNum[i])
                                {
                                    break;
                                }
                                else if (latestVersionInts[i] > installedVersionNum[i])
                                {
                                    newUpdateAvailable = true;
                                    break;
                                }
                            }
                            // Not newer means equal or older; both end here with the "up to date"
                            // status.
                            if (newUpdateAvailable == false)
                            {
                                GUI_SetText(statusLbl, "Toolkit up to date");
                                return;
                            }
                            else
                            {
                                //Get update dialog text and prompt user with it
                                string updCaption = "Update Available";
                                string updText;
                                // The upper-cased comparison makes the extension test
                                // case-insensitive; ".exe" and ".MSI" both choose the install
                                // wording.
                                if (downloadExe.ToUpper().Contains(".EXE") || downloadExe.ToUpper().Contains(".MSI"))
                                {
                                    updText = "Toolkit update available to " + latestVersion + "\r\nDo you wish to download and install?\r\n\r\nIf a problem occurs, please go to www.vendor.example to download manually";
                                }
                                else
                                {
                                    updText = "Toolkit update available to " + latestVersion + "\r\nDo you wish to download new program?\r\n\r\nIf a problem occurs, please go to www.vendor.example to download manually";
                                }

                                //Prompt and exit if no
                                if (TS_MessageBox(updText, updCaption, MessageBoxButtons.YesNo) == DialogResult.No)
                                {
                                    // Answering No ends the check with no download. Yes starts the
                                    // download, and the local file name is the text after the
                                    // URL's last '/'. For example, ".../files/setup.msi" gives
                                    // "setup.msi".
                                    return;
                                }

                                //Otherwise, update app
                                Update_Download(downloadExe, downloadExe.Substring(downloadExe.LastIndexOf('/') + 1));

                            }
                        }
                    }
                }
            }
            catch
            {
                // Because Update_Download runs inside this try, an exception thrown while it
                // starts is also reported as a failed update check.
                GUI_SetText(statusLbl, "Failed to check for Toolkit Update");
                if (response != null) { response.Close(); }
                if (sr != null) { sr.Close(); }
            }
        }

        #region Downloading
        /// <summary>
        /// Prepares the installer path, shows the progress dialog updateDb on a separate thread,
        /// then starts an asynchronous download into InstallerFile. Progress and completion come
        /// back through the two WebClient handlers below.
        /// </summary>
        private void Update_Download(string url, string fileName)
        {
            //Create download directory if necessary
            if (!System.IO.Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Fentedor Installer\\"))
            {
                // The installer folder under the local application data directory is created on
                // first use, so later path building can assume it exists.
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Fentedor Installer\\");
            }

            // InstallerFile is a field because the completion handler needs the same path to
            // delete a failed or cancelled download.
            InstallerFile = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Fentedor Installer\\" + System.IO.Path.GetFileName(fileName);

            // The dialog runs on its own thread so that this method can go on to start the
            // download while ShowDialog blocks.
            new System.Threading.Thread(() =>
            {
                DialogResult res;
                // When this form's handle belongs to another thread, ShowDialog is marshalled to
                // the UI thread through Invoke. The background thread then waits for the dialog
                // result.
                if (this.InvokeRequired)
                {
                    res = (DialogResult)this.Invoke(new Func<DialogResult>(() =>
                    {
                        return updateDb.ShowDialog(this.FindForm());
                    }));
                }
                else
                {
                    res = updateDb.ShowDialog(this.FindForm());
                }
                // A Cancel result stops the download if the WebClient has been created. Cancelling
                // then reaches wc_DownloadFileCompleted with e.Cancelled set.
                if (res == DialogResult.Cancel && updateDownloaderWc != null)
                {
                    updateDownloaderWc.CancelAsync();
                }
                return;
            }).Start();

            // Pauses this thread for 100 ms after starting the dialog thread and before the
            // WebClient is created.
            System.Threading.Thread.Sleep(100);

            // The new client is also stored in updateDownloaderWc, which the dialog thread reads
            // to cancel the download.
            using (System.Net.WebClient wc = updateDownloaderWc = new System.Net.WebClient())
            {
                updateDownloaderWc.DownloadFileCompleted += new AsyncCompletedEventHandler(wc_DownloadFileCompleted);
                updateDownloaderWc.DownloadProgressChanged += Wc_DownloadProgressChanged;
                // DownloadFileAsync returns at once; the file is written to InstallerFile in the
                // background, and the events report progress and the outcome.
                updateDownloaderWc.DownloadFileAsync(new Uri(url), InstallerFile);
            }
        }

        /// <summary>
        /// Forwards each progress event's percentage to the dialog.
        /// </summary>
        private void Wc_DownloadProgressChanged(object sender, System.Net.DownloadProgressChangedEventArgs e)
        {
            updateDb.Progress = e.ProgressPercentage;
        }

        /// <summary>
        /// Handles the end of the download. On cancel or error it removes the partial file. On
        /// success it closes the dialog, flags the installer as ready and disposes this form.
        /// </summary>
        private void wc_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            // A cancelled or failed download leaves no file behind, so an incomplete installer is
            // never left at InstallerFile.
            if (e.Cancelled || e.Error != null)
            {
                if (System.IO.File.Exists(InstallerFile))
                {
                    System.IO.File.Delete(InstallerFile);
                }
                // The dialog is closed here only on an error. On a user cancel, ShowDialog has
                // already returned Cancel, so the dialog is closed already.
                if (e.Error != null)
                {
                    if (updateDb.InvokeRequired)
                    {
                        this.Invoke(new Action(() => { updateDb.Close(); }));
                    }
                    else
                    {
                        updateDb.Close();
                    }
                    GUI_SetText(statusLbl, "Failed to download Toolkit Update");
                }
                // The cancel path shows no status text; only an error sets the failure message.
                return;
            }
            // Closing must run on the dialog's owning thread, hence the Invoke when called from
            // another thread.
            if (updateDb.InvokeRequired)
            {
                this.Invoke(new Action(() => { updateDb.Close(); }));
            }
            else
            {
                updateDb.Close();
            }
            // The flag is set before disposal so that code reading InstallerDownloadComplete after
            // the form goes away sees that the download finished.
            InstallerDownloadComplete = true;


            // Exit since we have a new program and the original reference will exit this program for new services (usb) and resources
            if (this.InvokeRequired)
            {
                // Disposal is marshalled to the form's thread when this handler runs elsewhere.
                this.Invoke(new Action(() => { this.Dispose(); }));
            }
            else
            {
                this.Dispose();
            }
        }
        #endregion
        #endregion

        #region Online News
        /// <summary>
        /// Fetches "toolkit_news/", keeps the news items that are complete and currently active,
        /// and shows one of them in newsPb, chosen at random by weight. All failures are swallowed.
        /// </summary>
        private void CheckForNews()
        {
            System.Net.WebClient webClient = new System.Net.WebClient();
            // As in CheckForUpdates, these sit outside the try so the catch can close them.
            System.Net.HttpWebResponse response = null;
            System.IO.StreamReader sr = null;

            try
            {

                //Get response
                response = (System.Net.HttpWebResponse)((System.Net.HttpWebRequest)System.Net.WebRequest.Create(Properties.Settings.Default.UpdateServer + "toolkit_news/")).GetResponse();
                // A non-OK status skips parsing, but newsVisibleCheck still runs below.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    //Format reader
                    System.IO.Stream responseStream = response.GetResponseStream();
                    if (response.CharacterSet == null)
                    {
                        sr = new System.IO.StreamReader(responseStream);
                    }
                    else
                    {
                        sr = new System.IO.StreamReader(responseStream, System.Text.Encoding.GetEncoding(response.CharacterSet));
                    }

                    //Get downloaded string
                    string html = sr.ReadToEnd();

                    //Close streams
                    response.Close();
                    sr.Close();

                    //Get updated section
                    string[] newsSection = HTML_GetSection(html, "NEWS");
                    // Only the first "#NEWS#START#...#NEWS#END#" section is used, and its
                    // NEWS_ITEM sections are read from it.
                    if (newsSection != null && newsSection.Length > 0)
                    {
                        // These lists grow together, one entry per accepted item, so index i
                        // refers to the same news item in every list.
                        System.Collections.Generic.List<int> weights = new System.Collections.Generic.List<int>();
                        System.Collections.Generic.List<DateTime> start = new System.Collections.Generic.List<DateTime>();
                        System.Collections.Generic.List<DateTime> end = new System.Collections.Generic.List<DateTime>();
                        System.Collections.Generic.List<string> imageWeb = new System.Collections.Generic.List<string>();
                        System.Collections.Generic.List<string> imageLinks = new System.Collections.Generic.List<string>();
                        System.Collections.Generic.List<string> tooltips = new System.Collections.Generic.List<string>();

                        string[] newsItem = HTML_GetSection(newsSection[0], "NEWS_ITEM");

                        //if there is at least one news item
                        if (newsItem != null && newsItem.Length > 0)
                        {
                            // weightTotal sums the weights of accepted items only and is used as
                            // the range for the random draw.
                            int weightTotal = 0;
                            for (int i = 0; i < newsItem.Length; i++)
                            {
                                // Read in data
                                string gTooltip = HTML_GetValue(newsItem[i], @"ImageMouseover")?[0];
                                string gStart = HTML_GetValue(newsItem[i], @"StartDate")?[0];
                                // The default start is one day ago and the default end is one day
                                // ahead. A "NULL" date keeps these defaults, which always count as
                                // active now.
                                DateTime gDtStart = DateTime.Now.AddDays(-1);
                                string gEnd = HTML_GetValue(newsItem[i], @"EndDate")?[0];
                                DateTime gDtEnd = DateTime.Now.AddDays(1);
                                string gWeight = HTML_GetValue(newsItem[i], @"Weight")?[0];
                                string gLink = HTML_GetValue(newsItem[i], @"ImageLink")?[0];
                                string gImgFile;
                                int gWeightInt;

                                //Check that all are there and parse
                                if (gTooltip != null && gLink != null && Int32.TryParse(gWeight, out gWeightInt))
                                {
                                    // The date is valid when it is literally "NULL" (any case),
                                    // which keeps the default, or when it parses as a DateTime.
                                    // Any other text drops the item.
                                    if ((gStart.ToUpper() == "NULL" == false && DateTime.TryParse(gStart, out gDtStart)) || gStart.ToUpper() == "NULL")
                                    {
                                        if ((gEnd.ToUpper() == "NULL" == false && DateTime.TryParse(gEnd, out gDtEnd)) || gEnd.ToUpper() == "NULL")
                                        {
                                            // The image URL is taken from the first src="..."
                                            // attribute in the item's raw text, not from a
                                            // Key{value} pair.
                                            if (newsItem[i].Contains("src=\"") == true)
                                            {
                                                // Adding 5 skips the five characters of src=" so the
                                                // substring starts at the URL. The next double quote
                                                // then ends it.
                                                gImgFile = newsItem[i].Substring(newsItem[i].IndexOf("src=\"") + 5);
                                                gImgFile = gImgFile.Substring(0, gImgFile.IndexOf('"'));
                                                //Check that all are there and parse
                                                if (gWeightInt > 0 && gImgFile != "" && (DateTime.Compare(DateTime.Now, gDtStart) >= 0) && (DateTime.Compare(DateTime.Now, gDtEnd) < 0))
                                                {
                                                    // An item is accepted only if its weight is
                                                    // positive, its src is non-empty, and now falls in
                                                    // the range [start, end), with the start inclusive
                                                    // and the end exclusive.
                                                    weightTotal += gWeightInt;
                                                    weights.Add(gWeightInt);
                                                    start.Add(gDtStart);
                                                    end.Add(gDtEnd);
                                                    imageWeb.Add(gImgFile);
                                                    imageLinks.Add(gLink);
                                                    tooltips.Add(gTooltip);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // If no item qualified, the banner and newsPb_Url are left unchanged.
                            if (weightTotal > 0)
                            {
                                Random r = new Random();
                                // Next(weightTotal) draws from 0 up to weightTotal minus one, so
                                // each item's chance is its weight divided by the total.
                                int rNum = r.Next(weightTotal);
                                int setBanner = -1;
                                weightTotal = 0;
                                // A running sum picks the first item whose cumulative weight
                                // exceeds the draw. Example: weights 3, 5, 2 (total 10) and a draw
                                // of 4: 4 < 3 fails, 4 < 8 holds, so item 1 is shown.
                                for (int i = 0; i < weights.Count; i++)
                                {
                                    weightTotal += weights[i];
                                    if (rNum < weightTotal)
                                    {
                                        setBanner = i;
                                        break;
                                    }
                                }
                                // This is reached only if the draw were not below the full total,
                                // which Next rules out.
                                if (setBanner == -1)
                                {
                                    return;
                                }
                                ToolTip toolTip1 = new ToolTip();
                                GUI_Tt_SetTooltip(toolTip1, newsPb, tooltips[setBanner]);
                                // newsPb_Url holds the chosen item's link; once set,
                                // newsVisibleCheck can show the banner.
                                this.newsPb_Url = imageLinks[setBanner];
                                GUI_Pic_SetURL(newsPb, imageWeb[setBanner]);
                            }
                        }
                    }
                }
                // Visibility is re-evaluated after any OK or non-OK response, but not when an
                // exception reaches the catch.
                newsVisibleCheck();
            }
            catch
            {
                // On failure the open response and reader are closed, and no banner or status text
                // is changed.
                if (response != null) { response.Close(); }
                if (sr != null) { sr.Close(); }
            }
        }

        /// <summary>
        /// Shows the banner only when the form is at least 874 pixels tall and a link has been
        /// chosen. It sizes LeftFLP to match.
        /// </summary>
        private void newsVisibleCheck()
        {
            GUI_SetVisible(newsPb, this.Height >= 874 && this.newsPb_Url != null);
            // LeftFLP loses 338 pixels with the banner and 138 without it, so the banner takes 200
            // extra pixels. Example: a 900-pixel form gives 562 with the banner and 762 without.
            GUI_SetHeight(LeftFLP, newsPb.Visible ? this.Height - 338 : this.Height - 138);
        }
        #endregion

        #region HTML Parsing
        /// <summary>
        /// Returns every value written as Key{value}Key in html, in match order, or null when there
        /// is no match or the regex fails. Example: "Weight{5}Weight" yields "5".
        /// </summary>
        private string[] HTML_GetValue(string html, string SearchParam)
        {
            string[] outString = null;
            try
            {
                // The key is escaped so that its characters match literally. Without Singleline,
                // '.' excludes newlines, so a value must sit on a single line, and the lazy match
                // stops at the first "}Key".
                MatchCollection collectionMatches = System.Text.RegularExpressions.Regex.Matches(html, System.Text.RegularExpressions.Regex.Escape(SearchParam) + @"\{(.*?)\}" + System.Text.RegularExpressions.Regex.Escape(SearchParam));
                if (collectionMatches.Count > 0)
                {
                    outString = new string[collectionMatches.Count];
                    for (int i = 0; i < outString.Length; i++)
                    {
                        // The whole match, including both keys, is converted to text and then
                        // trimmed down to the part between the braces.
                        outString[i] = collectionMatches[i].ToString();
                        // Cutting after the first '{' and before the last '}' keeps braces inside
                        // the value. For example, "K{a}b}K" gives "a}b".
                        outString[i] = outString[i].Substring(outString[i].IndexOf('{') + 1);
                        outString[i] = outString[i].Substring(0, outString[i].LastIndexOf('}'));
                    }
                }
            }
            catch
            {
                // Any exception is turned into a null result, the same as finding nothing, so
                // callers need only a null check.
                outString = null;
            }
            return outString;
        }

        /// <summary>
        /// Returns the text between every "#Name#START#" and the next "#Name#END#", without the
        /// markers, or null when there is no section or an error occurs.
        /// </summary>
        private string[] HTML_GetSection(string html, string SectionName)
        {
            string[] outString = null;
            try
            {
                // The markers are built from the section name, so "NEWS" looks for "#NEWS#START#"
                // and "#NEWS#END#".
                string start = "#" + SectionName + "#START#";
                string end = "#" + SectionName + "#END#";
                // Singleline lets a section span several lines. The lazy (.*?) ends each match at
                // the nearest end marker, so repeated sections come back as separate entries.
                MatchCollection collectionMatches = System.Text.RegularExpressions.Regex.Matches(html, System.Text.RegularExpressions.Regex.Escape(start) + @"(.*?)" + System.Text.RegularExpressions.Regex.Escape(end), System.Text.RegularExpressions.RegexOptions.Singleline);
                if (collectionMatches.Count > 0)
                {
                    outString = new string[collectionMatches.Count];
                    for (int i = 0; i < outString.Length; i++)
                    {
                        // The marker lengths are removed from each end of the match. Example:
                        // "#A#START#xy#A#END#" minus 9 leading and 7 trailing characters leaves
                        // "xy".
                        outString[i] = collectionMatches[i].ToString().Substring(start.Length);
                        outString[i] = outString[i].ToString().Substring(0, outString[i].Length - end.Length);
                    }
                }
            }
            catch
            {
                // As with HTML_GetValue, errors and no matches both give null.
                outString = null;
            }
            return outString;
        }

        #endregion

        #region Plugin Handling
        //Device Handling
        private void NewController()
        {
            // Handles newly attached controllers. For each entry flagged NewlyAdded it reports the
            // insertion, refreshes the GUI if it is the selected controller, clears the flag, and
            // restarts that controller's worker thread if needed. The connected display is
            // refreshed first for every call.
            GUI_UpdateConnected();
            // Entries that are null or not newly added are skipped; each new controller is handled
            // once, because its flag is cleared below.
            for (int i = 0; i < Controllers.Length; i++)
            {
                //Skip if no new device added
                if (Controllers[i] == null || !Controllers[i].NewlyAdded)
                {
                    continue;
                }

                Status(-1, RESULT.OK, "New Controller Inserted", 0);
                // If this is the controller that triggered the event, update throttle curve
                if (i == ControllerNum)
                {
                    // For the selected controller, the throttle curve combo is set to the index
                    // equal to Curves_Names.Length, one past the last named curve.
                    GUI_Cmb_SetIndex(this.Throt_StandardCurvesCmb, Curves_Names.Length);
                }

                // If controller is not null and new controller was added to computer
                // and this the new controller was newly connected, then refresh GUI and get controller limits/serialnumber
                if (Controllers[i] != null && Controllers[i].Connected && i == ControllerNum)
                {
                    // The GUI reloads only when the new controller is both connected and the
                    // selected one; a non-selected controller is just acknowledged. Field_Refresh
                    // applies only to XCT machines.
                    ClearBtnErrors();
                    Settings_Refresh();
                    Throttle_Refresh();
                    Lin_Refresh();
                    if (Controllers[i].AllVars._Type == MachineType.XCT)
                    {
                        Field_Refresh();
                    }
                }

                // Always set the newlyAdded to false so we do not get this again until it is removed and renewly added
                if (Controllers[i] != null)
                {
                    // Clearing NewlyAdded stops the same controller from being handled again on
                    // the next call.
                    Controllers[i].NewlyAdded = false;
                }

                // If we stopped checking updates earlier, start back up again
                if (WorkerThreads[i] == null || WorkerThreads[i].ThreadState == System.Threading.ThreadState.Stopped)
                {
                    // The worker is recreated only if it never existed or has stopped; a running
                    // worker is left alone. It receives the controller index and false.
                    WorkerThreads[i] = new System.Threading.Thread(new System.Threading.ParameterizedThreadStart(ControllerCheckAllUpdates));
                    WorkerThreads[i].Start(new object[] { i, false });
                    // Starting a worker ends the whole method, so any later newly added
                    // controllers in this pass are not processed.
                    return;
                }
            }
        }

        /// <summary>
        /// Waits for monitoring to stop, restores factory defaults on the selected controller, and
        /// then refreshes the GUI and tells the user the outcome.
        /// </summary>
        private void NewController_RestoreDefaults()
        {
            // Polls every 50 ms until MonitorRunning is false, so the restore does not use the
            // port while monitoring is running; it blocks the calling thread meanwhile.
            while (MonitorRunning) { System.Threading.Thread.Sleep(50); }
            // Always perform on current controller, so we can operate on the port without issues
            int curControl = ControllerNum;
            // ControllerNum is read once into curControl, so the status, the restore and the
            // refreshes all target the same controller even if the selection changes partway
            // through.
            Status(curControl, RESULT.WAITING_FOR_RESPONSE, "Restoring Factory Defaults...", 0);
            // If there was an error
            if (Controllers[curControl].RestoreFactoryDefaults(true) == false)
            {
                // On failure the user sees a message box and an error status, and no GUI refresh
                // takes place.
                TS_MessageBox("Failed to restore factory defaults");
                Status(curControl, RESULT.ERROR, "Failed To Restore Factory Defaults", 0);
            }
            else
            {
                // Every page is reloaded from the restored controller before the success status;
                // Field_Refresh again runs only for XCT.
                Settings_Refresh();
                Throttle_Refresh();
                Lin_Refresh();
                if (Controllers[curControl].AllVars._Type == MachineType.XCT)
                {
                    Field_Refresh();
                }
                GUI_UpdateConnected();
                Status(curControl, RESULT.OK, "Factory Defaults Restored", 0);
                // BMS and BMS2 machines get the shorter prompt; other types are also reminded to
                // check the throttle type.
                if (Controllers[curControl].AllVars._Type == MachineType.BMS || Controllers[curControl].AllVars._Type == MachineType.BMS2)
                {
                    TS_MessageBox("Factory defaults restored. Please check to make sure the settings are correct");
                }
                else
                {
                    TS_MessageBox("Factory defaults restored. Please check to make sure the settings are correct (especially throttle type)");
                }
            }
        }
        #endregion
    }
}
