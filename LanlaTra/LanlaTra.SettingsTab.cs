/*
 * These are the settings-tab handlers of the controller form. The button handlers check that the
 * selected controller is connected and that its worker slot is free, then start a background
 * thread to refresh, save to file or load from file. Each worker colors its button blue while
 * running, then grey on success or red on failure, and reports through Status. Save writes an
 * encrypted config only when the controller reports good user settings. Load asks about each risky
 * group in the file, writes the chosen groups in one call, then refreshes the matching tabs. The
 * slider handlers keep the voltage and KSI sliders spaced apart when the helper setting is on, and
 * the checkbox handlers show, move or confirm dependent controls.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using ControllerPort;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        #region Common Functions

        /// <summary>
        /// There is one worker thread slot per controller index. A new thread starts only when the
        /// slot is empty or its last thread reports Stopped; any other state is treated as busy and
        /// only a status message is shown.
        /// </summary>
        void Set_SetBtn_Click(object sender, EventArgs e)
        {
            // The connection check comes first, so no worker is started for a missing controller.
            // The null test short-circuits before Connected is read, so an empty slot cannot cause
            // a null dereference.
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)
            {
                WorkerThreads[ControllerNum] = new Thread(Set_Set);
                WorkerThreads[ControllerNum].Start();
            }
            else
            {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
            }
        }
        /// <summary>
        /// Same guard pattern as the Set button, but it starts Set_Refresh on the worker slot.
        /// </summary>
        void Set_RefreshBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)
            {
                WorkerThreads[ControllerNum] = new Thread(Set_Refresh);
                WorkerThreads[ControllerNum].Start();
            }
            else
            {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
            }
        }
        /// <summary>
        /// Runs on the worker thread. The empty SUCCESS status clears any earlier message before
        /// the refresh starts. The button stays blue while Settings_Refresh runs, turns grey when
        /// it returns true and red when it returns false.
        /// </summary>
        void Set_Refresh()
        {
            ClearBtnErrors();
            Status(ControllerNum,RESULT.SUCCESS,"", 0);
            GUI_SetBackColor(Set_RefreshBtn, Color.CornflowerBlue);
            if (Settings_Refresh())
            {
                GUI_SetBackColor(Set_RefreshBtn, Color.FromArgb(235, 235, 235));
            }
            else
            {
                GUI_SetBackColor(Set_RefreshBtn, Color.Red);
            }
        }
        /// <summary>
        /// The save dialog is shown here on the UI thread before the worker starts, with "Config"
        /// as the default name. Set_Save later reads SaveTxtDlg.FileName from the worker. If the
        /// dialog is cancelled, no thread is started.
        /// </summary>
        void Set_SaveBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)
            {
                SaveTxtDlg.FileName = "Config";
                if (SaveTxtDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WorkerThreads[ControllerNum] = new Thread(Set_Save);
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
            {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
            }
        }
        void Set_Save()
        {
            // ControllerNum is copied once so that every later call in this run targets the same
            // controller, even if the user selects another one while the thread is working.
            int ctrlNum = ControllerNum;
            // The finally block makes Update_Current_Tab run on every exit path, including each
            // early return after a failure.
            try
            {
            ClearBtnErrors();
            Status(ctrlNum,RESULT.WORKING,"Saving Settings to a File...", 0);
            GUI_SetBackColor(Set_SaveBtn, Color.CornflowerBlue);
            
            // Both good-set flags are read fresh from the controller before they are tested below.
            // If the read fails, the save stops with a red button and a warning.
            if (!Controllers[ctrlNum].ReadVars(Controllers[ctrlNum].AllVars.Var_GoodSet,Controllers[ctrlNum].AllVars.Fact_GoodSet))
            {
                GUI_SetBackColor(Set_SaveBtn, Color.Red);
                Status(ctrlNum,RESULT.WARNING,"Failed to Save Settings to File", -1);
                return;
            }
            // A value of 0 in the user-settings flag marks the settings as good. The result is
            // also copied into the form's Var_GoodSet field.
            if (Controllers[ctrlNum].AllVars.Var_GoodSet.Value == 0)
            {
                //The settings are good, so save them.
                Var_GoodSet = true;
            }
            else
            {
                Var_GoodSet = false;
            }
            
            

            // Only good user settings are saved. Each of the four known machine types builds its
            // list with VarList_SettingsTab (both flags false) and writes it with SaveConfig_Enc
            // to the chosen file. Each step that fails turns the button red and stops.
            if (Controllers[ctrlNum].AllVars.Var_GoodSet.Value == 0)
            {
                if (Controllers[ctrlNum].AllVars._Type == MachineType.XCT)
                {
                    Vars[] config;
                    //currently the same for now. May not always sbe the case
                    if (!VarList_SettingsTab(Controllers[ctrlNum], out config, false, false))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum, RESULT.WARNING, "Failed to Save Settings to File", -1);
                        return;
                    }
                    if (!Controllers[ctrlNum].SaveConfig_Enc(SaveTxtDlg.FileName, config))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum,RESULT.WARNING,"Failed to Save Settings to File", -1);
                        return;
                    }
                }
                else if (Controllers[ctrlNum].AllVars._Type == MachineType.SPM)
                {
                    Vars[] config;
                    //currently the same for now. May not always sbe the case
                    if (!VarList_SettingsTab(Controllers[ctrlNum], out config, false, false))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum, RESULT.WARNING, "Failed to Save Settings to File", -1);
                        return;
                    }
                    if (!Controllers[ctrlNum].SaveConfig_Enc(SaveTxtDlg.FileName, config))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum,RESULT.WARNING,"Failed to Save Settings to File", -1);
                        return;
                    }
                }
                else if (Controllers[ctrlNum].AllVars._Type == MachineType.BMS)
                {
                    Vars[] config;
                    if (!VarList_SettingsTab(Controllers[ctrlNum], out config, false, false))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum, RESULT.WARNING, "Failed to Save Settings to File", -1);
                        return;
                    }
                    if (!Controllers[ctrlNum].SaveConfig_Enc(SaveTxtDlg.FileName, config))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum,RESULT.WARNING,"Failed to Save Settings to File", -1);
                        return;
                    }
                }
                else if (Controllers[ctrlNum].AllVars._Type == MachineType.BMS2)
                {
                    Vars[] config;
                    //currently the same for now. May not always sbe the case
                    if (!VarList_SettingsTab(Controllers[ctrlNum], out config, false, false))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum, RESULT.WARNING, "Failed to Save Settings to File", -1);
                        return;
                    }
                    if (!Controllers[ctrlNum].SaveConfig_Enc(SaveTxtDlg.FileName, config))
                    {
                        GUI_SetBackColor(Set_SaveBtn, Color.Red);
                        Status(ctrlNum,RESULT.WARNING,"Failed to Save Settings to File", -1);
                        return;
                    }
                }
                else
                {
                    // A machine type outside the four handled above gets a message box and a
                    // warning, and nothing is written.
                    TS_MessageBox("Don't have this type yet");
                    Status(ctrlNum, RESULT.WARNING, "Don't have this type yet", -1);
                    GUI_SetBackColor(Set_SaveBtn, Color.Red);
                    return;
                }
            }
            else
            {
                // The user settings are not good here, so nothing is saved. A factory flag of 0
                // means only factory defaults are on the controller; any other value means no
                // settings are loaded at all. Each case gets its own message.
                if(Controllers[ctrlNum].AllVars.Fact_GoodSet.Value==0)
                {
                    Status(ctrlNum,RESULT.WARNING,"Cannot Store Settings.  Only Factory Default values are present on the controller", -1);
                    GUI_SetBackColor(Set_SaveBtn, Color.Red);
                    return;
                }
                Status(ctrlNum,RESULT.WARNING,"Cannot Store Settings.  No Settings loaded into the controller", -1);
                GUI_SetBackColor(Set_SaveBtn, Color.Red);
                return;
            }
            // This is reached only after one of the four type branches has written the file.
            GUI_SetBackColor(Set_SaveBtn, Color.FromArgb(235, 235, 235));
            Status(ctrlNum,RESULT.SUCCESS,"Settings Saved to File", 0);
            }
            finally
            {
                Update_Current_Tab();
            }
        }
        /// <summary>
        /// The load file is picked on the UI thread before the worker starts. Set_Load reads
        /// LoadTxtDlg.FileName afterwards. Cancelling the dialog starts nothing.
        /// </summary>
        void Set_LoadBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)
            {
                if (LoadTxtDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WorkerThreads[ControllerNum] = new Thread(Set_Load);
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
            {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
            }
        }
        void Set_Load()
        {
            // The controller index is captured once for the whole load, as in Set_Save.
            int ctrlNum = ControllerNum;
            ClearBtnErrors();
            Status(ctrlNum,RESULT.WORKING,"Loading Settings...", 0);
            GUI_SetBackColor(Set_LoadBtn, Color.CornflowerBlue);
            Vars[] settingsVars;
            Vars[] settingsVars2;
            Vars[] throttleVars;
            Vars[] linVars;
            Vars[] ABSVars;
            Vars[] fieldVars;
            Vars[] BMSVars;
            Vars[] moreVars;
            bool machET;
            // CheckFile splits the file into seven variable groups. A group can come back null
            // when the file does not contain it. On failure, machET tells a file for a different
            // controller type apart from other failures, so each gets its own message.
            if (!CheckFile(ctrlNum, LoadTxtDlg.FileName, out machET,out settingsVars,out throttleVars, out linVars, out ABSVars, out fieldVars, out BMSVars, out moreVars))
            {
                if (machET)
                {
                    GUI_SetBackColor(Set_LoadBtn, Color.Red);
                    TS_MessageBox("This file is not for this type of controller");
                    Status(ctrlNum,RESULT.WARNING,"File is For a Different Type of Controller", -1);
                    return;
                }
                else
                {
                    GUI_SetBackColor(Set_LoadBtn, Color.Red);
                    Status(ctrlNum,RESULT.WARNING,"Failed to Load Settings", -1);
                    return;
                }
            }
            
            // The throttle, lin and ABS groups share one question. Answering No drops all three,
            // so none of them is written or refreshed later.
            if (throttleVars != null || linVars != null || ABSVars != null)
            {
                if (TS_MessageBox("This file contains throttle settings. Do you wish to write them?", "Write throttle settings?",MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    throttleVars = null;
                    linVars = null;
                    ABSVars = null;
                }
            }
            // The field map has its own question because it must match the motor. Declining it
            // sets fieldVars to null, which also skips the later pole-count reminder and the
            // Field_Refresh call.
            if (fieldVars != null)
            {
                if (TS_MessageBox("This file contains a Field Map. It is very important to match the correct Field Map to the correct Motor (Also check for correct speed sensor pole count). Do you wish to write this?", "Write Field Map?",MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    fieldVars = null;
                }
            }
            // Declining the battery profile removes the BMS group from the combined write.
            if (BMSVars != null)
            {
                if (TS_MessageBox("This file contains Battery Profile settings. It is very important to match the correct file to the correct battery. Do you wish to write them?", "Write battery profile settings?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    BMSVars = null;
                }
            }
            // Any remaining groups the file holds are confirmed separately. Declining them drops
            // them from the write.
            if (moreVars != null)
            {
                if (TS_MessageBox("This file contains other settings. Do you wish to write them?", "Write other settings?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    moreVars = null;
                }
            }

            // The seven groups are merged in this order into one array for a single write. A null
            // result means nothing is left to write. For example, a file holding only a field map
            // that the user declines gives all-null input, so the method stops with a warning and
            // a grey button, not a red one.
            settingsVars2 = CombineVars(new Vars[][] { settingsVars, throttleVars, linVars, ABSVars, fieldVars, BMSVars, moreVars });
            if (settingsVars2 == null)
            {
                Status(ctrlNum, RESULT.WARNING, "There are no controller settings to write in this file", -1);
                GUI_SetBackColor(Set_LoadBtn, Color.FromArgb(235, 235, 235));
                return;
            }
            // One WriteVars call sends every accepted group. If it returns false, the button turns
            // red and none of the tab refreshes below run.
            if (!Controllers[ctrlNum].WriteVars(settingsVars2)||Controllers[ctrlNum]==null)
            {
                GUI_SetBackColor(Set_LoadBtn, Color.Red);
                Status(ctrlNum,RESULT.WARNING,"Failed to Load Settings", -1);
                return;
            }
            // This reminder is shown only after a field map has actually been written.
            if (fieldVars != null)
            {
                TS_MessageBox("Check to make sure speed sensor pole count is correct for this motor");
            }
            // The controller info and the connection display are refreshed first. After that, only
            // the tabs whose groups were written are refreshed, each call guarded by its own null
            // check.
            Controllers[ctrlNum].GetInfo();
            GUI_UpdateConnected();
            if (settingsVars != null)
            {
                Settings_Refresh();
            }
            if (throttleVars != null)
            {
                Throttle_Refresh();
            }
            if (linVars != null)
            {
                Lin_Refresh();
            }
            if (ABSVars != null)
            {
                ABS_Refresh();
            }
            if (fieldVars != null)
            {
                Field_Refresh();
            }
            GUI_SetBackColor(Set_LoadBtn, Color.FromArgb(235, 235, 235));
            Status(ctrlNum,RESULT.SUCCESS,"Settings Loaded to the Controller", 0);
        }
        #endregion
        #region XCT Specific Functions

        /// <summary>
        /// Works only while the Under_KSI_Over_Helper user setting is on. The slider's name picks
        /// its partner sliders. SPM has no BMS-missing slider, so BMS stays null for it. An unknown
        /// name reports UNSUPPORTED and changes nothing.
        /// </summary>
        void HandleUnderVoltChange(object sender, EventArgs e)
        {
            if (!global::LanlaTra.Properties.Settings.Default.Under_KSI_Over_Helper)
            {
                return;
            }
            Set_Slider s = (Set_Slider)sender;
            Set_Slider OV = null;
            Set_Slider BMS = null;
            Set_Slider KSI = null;
            switch (s.Name)
            {
                case "SetSPM_UnderVoltSldr":
                    OV = SetSPM_OverVoltSldr;
                    KSI = SetSPM_KSISldr;
                    break;
                case "SetXCT_UnderVoltSldr":
                    OV = SetXCT_OverVoltSldr;
                    BMS = SetXCT_BMSMissingOverVoltSldr;
                    KSI = SetXCT_KSISldr;
                    break;
                default:
                    Status(ControllerNum,RESULT.UNSUPPORTED,"Don't have this slider set up yet", -1);
                    return;
            }

            // Adjustments happen only when the typed value lies inside this slider's range, so an
            // out-of-range entry moves no other slider.
            double min = s.Minimum;
            double max = s.Maximum;
            if (s.TextBoxValue >= min && s.TextBoxValue <= max)
            {
                // Under-voltage is held within [min+1, max-1], leaving one unit for KSI below it
                // and for over-voltage above it. Then OV and BMS are raised to at least UV+1, and
                // KSI is lowered to at most UV-1. Example with a range of 10 to 60: UV set to 60
                // becomes 59, an OV of 50 rises to 60, and a KSI of 59 drops to 58.
                if (s.Value < min + 1)
                {
                    s.Value = min + 1;
                }
                if (s.Value > max - 1)
                {
                    s.Value = max - 1;
                }
                if (s.Value + 1 > OV.Value)
                {
                    OV.Value = s.Value + 1;
                }
                if (s.Value - 1 < KSI.Value)
                {
                    KSI.Value = s.Value - 1;
                }
                if (BMS != null && s.Value + 1 > BMS.Value)
                {
                    BMS.Value = s.Value + 1;
                }
            }
        }
        /// <summary>
        /// Guarded by the same helper setting. Both cases assign UV and BMS; the default case
        /// returns before they are used. SPM passes a null BMS, so the BMS step is skipped for it.
        /// </summary>
        void HandleOverVoltChange(object sender, EventArgs e)
        {
            if (!global::LanlaTra.Properties.Settings.Default.Under_KSI_Over_Helper)
            {
                return;
            }
            Set_Slider UV, KSI = null, BMS;
            Set_Slider s = (Set_Slider)sender;
            switch (s.Name)
            {
                case "SetSPM_OverVoltSldr":
                    UV = SetSPM_UnderVoltSldr;
                    KSI = SetSPM_KSISldr;
                    BMS = null;
                    break;
                case "SetXCT_OverVoltSldr":
                    UV = SetXCT_UnderVoltSldr;
                    KSI = SetXCT_KSISldr;
                    BMS = SetXCT_BMSMissingOverVoltSldr;
                    break;
                default:
                    Status(ControllerNum,RESULT.UNSUPPORTED,"Don't have this slider set up yet", -1);
                    return;
            }
            // The range is taken from the under-voltage slider, not from the over-voltage slider
            // that raised the event.
            double min = UV.Minimum;
            double max = UV.Maximum;
            if (s.TextBoxValue >= min && s.TextBoxValue <= max)
            {
                // Over-voltage is kept at least min+2, so that UV (OV-1) and KSI (OV-2) stay
                // inside the range. Example with min 10: OV set to 11 becomes 12, a UV of 20 drops
                // to 11, and a KSI of 15 drops to 10. BMS-missing over-voltage is capped at OV.
                // There is no upper clamp here.
                if (s.Value < min + 2)
                {
                    s.Value = min + 2;
                }
                if (s.Value - 1 < UV.Value)
                {
                    UV.Value = s.Value - 1;
                }
                if (s.Value - 2 < KSI.Value)
                {
                    KSI.Value = s.Value - 2;
                }
                if (BMS != null && BMS.Value > s.Value)
                {
                    BMS.Value = s.Value;
                }
            }
        }
        /// <summary>
        /// Only the XCT BMS-missing slider is handled, and it sets all three partners. Its own
        /// range is used, and it is kept at least min+2. UV is then held at or below s-1, KSI at or
        /// below s-2, and OV is raised to at least s.
        /// </summary>
        void HandleBMSMissingOverVoltChange(object sender, EventArgs e)
        {
            if (!global::LanlaTra.Properties.Settings.Default.Under_KSI_Over_Helper)
            {
                return;
            }
            Set_Slider UV = null, KSI = null, OV = null;
            Set_Slider s = (Set_Slider)sender;
            switch (s.Name)
            {
                case "SetXCT_BMSMissingOverVoltSldr":
                    KSI = SetXCT_KSISldr;
                    UV = SetXCT_UnderVoltSldr;
                    OV = SetXCT_OverVoltSldr;
                    break;
                default:
                    Status(ControllerNum, RESULT.UNSUPPORTED, "Don't have this slider set up yet", -1);
                    return;
            }
            double min = s.Minimum;
            double max = s.Maximum;
            if (s.TextBoxValue >= min && s.TextBoxValue <= max)
            {
                if (s.Value < min + 2)
                {
                    s.Value = min + 2;
                }
                if (s.Value - 1 < UV.Value)
                {
                    UV.Value = s.Value - 1;
                }
                if (s.Value - 2 < KSI.Value)
                {
                    KSI.Value = s.Value - 2;
                }
                if (OV != null && OV.Value < s.Value)
                {
                    OV.Value = s.Value;
                }
                if (UV != null && s.Value - 1 < UV.Value)
                {
                    UV.Value = s.Value - 1;
                }
            }
        }
        /// <summary>
        /// KSI uses the under-voltage slider's range. SPM has no BMS-missing slider, so BMS stays
        /// null there and that step is skipped.
        /// </summary>
        void HandleKSIChange(object sender, EventArgs e)
        {
            if (!global::LanlaTra.Properties.Settings.Default.Under_KSI_Over_Helper)
            {
                return;
            }
            Set_Slider OV, UV, BMS = null;
            Set_Slider s = (Set_Slider)sender;
            switch (s.Name)
            {
                case "SetSPM_KSISldr":
                    OV = SetSPM_OverVoltSldr;
                    UV = SetSPM_UnderVoltSldr;
                    break;
                case "SetXCT_KSISldr":
                    OV = SetXCT_OverVoltSldr;
                    UV = SetXCT_UnderVoltSldr;
                    BMS = SetXCT_BMSMissingOverVoltSldr;
                    break;
                default:
                    Status(ControllerNum,RESULT.UNSUPPORTED,"Don't have this slider set up yet", -1);
                    return;
            }
            double min = UV.Minimum;
            double max = UV.Maximum;
            if (s.TextBoxValue >= min && s.TextBoxValue <= max)
            {
                // KSI is capped at max-2 so that UV (at least KSI+1) and OV (at least KSI+2) fit
                // under max. BMS is compared with the already-adjusted UV. Example with max 60:
                // KSI set to 60 becomes 58, a UV of 50 rises to 59, an OV of 55 rises to 60, and a
                // BMS of 58 rises to 60.
                if (s.Value > max - 2)
                {
                    s.Value = max - 2;
                }
                if (s.Value + 1 > UV.Value)
                {
                    UV.Value = s.Value + 1;
                }
                if (s.Value + 2 > OV.Value)
                {
                    OV.Value = s.Value + 2;
                }
                if (BMS != null && UV.Value + 1 > BMS.Value)
                {
                    BMS.Value = UV.Value + 1;
                }
            }
        }
        /// <summary>
        /// Shows and enables the BMS-missing slider and its label only when the box is checked, and
        /// sets the voltage group to 296 or 190 pixels high. The groups below are then restacked
        /// top to bottom, 6 pixels apart. Each position reads the control placed just before it, so
        /// this order must be kept. For example, a voltage group whose top is at 3 and whose height
        /// is 296 has its bottom at 299, so the user-inputs group moves to y 305.
        /// </summary>
        void SetXCT_UseWithBMSCb_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;

            GUI_SetVisible(SetXCT_BMSMissingOverVoltSldr, Checked);
            GUI_SetVisible(SetXCT_UseWithBMSLbl, Checked);
            if (Checked)
            {
                GUI_SetHeight(SetXCT_VoltageSettingsGb, 296);
            }
            else
            {
                GUI_SetHeight(SetXCT_VoltageSettingsGb, 190);
            }
            GUI_SetLocation(SetXCT_UserInputsGb, new System.Drawing.Point(3, SetXCT_VoltageSettingsGb.Bottom + 6));
            // When the user-inputs group is hidden, the user tab control moves up directly under
            // the voltage group so no gap is left.
            if (SetXCT_UserInputsGb.Visible)
            {
                GUI_SetLocation(SetXCT_UserTc, new System.Drawing.Point(3, SetXCT_UserInputsGb.Bottom + 6));
            }
            else
            {
                GUI_SetLocation(SetXCT_UserTc, new System.Drawing.Point(3, SetXCT_VoltageSettingsGb.Bottom + 6));
            }
            GUI_SetLocation(SetXCT_FieldMapGb, new System.Drawing.Point(SetXCT_FieldMapGb.Location.X, SetXCT_UserTc.Location.Y + SetXCT_UserTc.Height + 6));
            GUI_SetLocation(SetXCT_MiscSettingsGb, new System.Drawing.Point(SetXCT_MiscSettingsGb.Location.X, SetXCT_FieldMapGb.Location.Y + SetXCT_FieldMapGb.Height + 6));


            GUI_SetEnabled(SetXCT_BMSMissingOverVoltSldr, Checked);
            GUI_SetEnabled(SetXCT_UseWithBMSLbl, Checked);
            Update_Current_Tab();
        }
        /// <summary>
        /// Checking the box enables the three speed-limit sliders and the speed-sensor group, and
        /// hides the three forward-speed sliders. Unchecking reverses this, so the two kinds of
        /// slider are never shown enabled together.
        /// </summary>
        void SetXCT_EnableSpeedLimitCb_CheckedChanged(object sender, EventArgs e)
        {
            bool Checked = ((CheckBox)sender).Checked;
            //parameters
            GUI_SetEnabled(SetXCT_Normal_SpeedLimitSldr, Checked);
            GUI_SetEnabled(SetXCT_User1_SpeedLimitSldr, Checked);
            GUI_SetEnabled(SetXCT_User2_SpeedLimitSldr, Checked);
            GUI_SetVisible(SetXCT_Normal_ForwardSpeedSldr, !Checked);
            GUI_SetVisible(SetXCT_User1_ForwardSpeedSldr, !Checked);
            GUI_SetVisible(SetXCT_User2_ForwardSpeedSldr, !Checked);
            GUI_SetEnabled(SetXCT_SpdSensorGb, Checked);
        }
        void SetXCT_HighSideOutputCb_CheckedChanged(object sender, EventArgs e)
        {
            // The handler unhooks itself before it may set Checked back. Without this, the revert
            // would raise CheckedChanged again and ask the user a second time.
            SetXCT_HighSideOutputCb.CheckedChanged -= new EventHandler(SetXCT_HighSideOutputCb_CheckedChanged);
            if (SetXCT_HighSideOutputCb.Checked)
            {
                // Answering No puts the box back to its previous state. Answering Yes keeps the
                // new wiring direction.
                if (TS_MessageBox("This will change the motor to run from M- to B-. This should only be changed if that is the way the motor is wired. Do you want to change this?", "Confirm", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    SetXCT_HighSideOutputCb.Checked = false;
                }
            }
            else
            {
                if (TS_MessageBox("This will change the motor to run from B+ to M-. This should only be changed if that is the way the motor is wired. Do you want to change this?", "Confirm", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                {
                    SetXCT_HighSideOutputCb.Checked = true;
                }
            }
            // The handler is hooked up again so the next click by the user is confirmed as well.
            SetXCT_HighSideOutputCb.CheckedChanged += new EventHandler(SetXCT_HighSideOutputCb_CheckedChanged);

        }
                
        #endregion
    }
}
