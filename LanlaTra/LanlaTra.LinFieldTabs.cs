/*
 * Handles the linear curve, field map, monitor and log tabs of the controller form. Each button
 * click runs on the UI thread: it checks that the selected controller is connected and that its
 * slot in WorkerThreads is free, shows any file dialog, then starts a worker thread for the real
 * work. Each worker copies ControllerNum into ctNum, paints its button CornflowerBlue while busy,
 * red on failure and grey (235,235,235) on success, and reports through Status. Saves first read
 * Var_GoodSet and Fact_GoodSet and write a file only when Var_GoodSet reads zero. Loads pass the
 * file through CheckFile, ask about each extra group, combine the kept groups, write them, then
 * refresh the affected tabs.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ControllerPort;
using Microsoft.Win32;

namespace LanlaTra {
    public partial class LanlaTra : ControllerForm{
        #region Linear_Tab
        /// <summary>
        /// Checks run in this order: connection, free worker slot, then the save dialog. The dialog
        /// must close on the UI thread before the worker starts, because Lin_Save reads
        /// SaveTxtDlg.FileName afterwards. A controller with no connection or a busy slot only gets
        /// a status label message, and no thread is created.
        /// </summary>
        private void Lin_SaveBtn_Click(object sender, EventArgs e) {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            // The slot counts as free only when it is null or its thread state equals Stopped. A
            // thread that is running, sleeping or not yet started blocks a second operation on the
            // same controller index.
            if ( !(WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            // Sets the suggested file name before the dialog opens. The user can still change it
            // in the dialog.
            SaveTxtDlg.FileName = "LinCurve";
            if (SaveTxtDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            // The new thread replaces the slot entry, so the next click's busy check looks at this
            // thread.
            WorkerThreads[ControllerNum] = new Thread(Lin_Save);
            WorkerThreads[ControllerNum].Start();
        }
        /// <summary>
        /// Waits in 50 ms steps until the monitor loop stops, so the two never talk to the
        /// controller at once. ControllerNum is read after this wait, so if the user picks another
        /// controller during the wait, the new index is used.
        /// </summary>
        private void Lin_Save() {
            while (MonitorRunning) { Thread.Sleep(50); }
            int ctNum = ControllerNum;
            ClearBtnErrors();
            Status(ctNum, RESULT.INFO, "Saving Linear Curve to File", 0);
            GUI_SetBackColor(Lin_SaveBtn, Color.CornflowerBlue);
            // A null controller stops the save here with a message box, before any read.
            if (Controllers[ctNum] == null) {
                GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                TS_MessageBox("Don't have this coded yet");
                return;
            }
            // Reads both good-set flags from the controller in one call. If that read fails,
            // nothing is saved.
            if (!Controllers[ctNum].ReadVars(
                Controllers[ctNum].AllVars.Var_GoodSet,
                Controllers[ctNum].AllVars.Fact_GoodSet)) {
                    GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                    Status(ctNum, RESULT.PROBLEM, "Failed to Save Linear Curve to File", -1);
                    return;
            }
            // The form-level Var_GoodSet flag is true when the controller's register reads 0. Zero
            // is also the value the branches below treat as "settings present".
            if (Controllers[ctNum].AllVars.Var_GoodSet.Value == 0) {
                Var_GoodSet = true;
            }
            else {
                Var_GoodSet = false;
            }
            // The SPM and XCT branches differ only in which variable set supplies
            // Lin_Table_Pointer and Lin_Table_Data. Any other machine type is refused.
            if (Controllers[ctNum].AllVars._Type == MachineType.SPM) {
                if (Controllers[ctNum].AllVars.Var_GoodSet.Value == 0) {
                    // Writes the pointer and data tables to the chosen file. A false return means
                    // no success status is shown.
                    if (
                        !Controllers[ctNum]
                            .SaveConfig_Enc(SaveTxtDlg.FileName,
                                            Controllers[ctNum].SpmVars.Lin_Table_Pointer,
                                            Controllers[ctNum].SpmVars.Lin_Table_Data
                                            )) {
                        GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                        Status(ctNum, RESULT.PROBLEM, "Failed to Save Linear Curve to File", -1);
                        return;
                    }
                }
                else {
                    // Var_GoodSet is nonzero here. If Fact_GoodSet is zero, only factory defaults
                    // are present; otherwise the controller holds no settings at all. Both cases
                    // stop without creating a file.
                    if (Controllers[ctNum].AllVars.Fact_GoodSet.Value == 0) {
                        Status(ctNum, RESULT.PROBLEM,
                            "Cannot Save Linear Curve.  Only Factory Default values are present on the controller", -1);
                        GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                        return;
                    }
                    Status(ctNum, RESULT.PROBLEM,
                        "Cannot Save Linear Curve.  No Settings loaded into the controller", -1);
                    GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                    return;
                }
            }
            else if (Controllers[ctNum].AllVars._Type == MachineType.XCT) {
                if (Controllers[ctNum].AllVars.Var_GoodSet.Value == 0) {
                    if (!Controllers[ctNum].SaveConfig_Enc(SaveTxtDlg.FileName,
                                                         Controllers[ctNum].XctVars.Lin_Table_Pointer,
                                                         Controllers[ctNum].XctVars.Lin_Table_Data)) {
                        GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                        Status(ctNum, RESULT.PROBLEM, "Failed to Save Linear Curve to File", -1);
                        return;
                    }
                }
                else {
                    if (Controllers[ctNum].AllVars.Fact_GoodSet.Value == 0) {
                        Status(ctNum, RESULT.PROBLEM,
                            "Cannot Save Linear Curve.  Only Factory Default values are present on the controller", -1);
                        GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                        return;
                    }
                    Status(ctNum, RESULT.PROBLEM,
                        "Cannot Save Linear Curve.  No Settings loaded into the controller", -1);
                    GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                    return;
                }
            }
            else {
                // Machine types other than SPM and XCT have no linear table path here.
                Status(ctNum, RESULT.PROBLEM, "Don't have this type yet", -1);
                GUI_SetBackColor(Lin_SaveBtn, Color.Red);
                return;
            }
            // Success is reached only through a Var_GoodSet of zero and a successful
            // SaveConfig_Enc. The grey colour restores the button's neutral look.
            GUI_SetBackColor(Lin_SaveBtn, Color.FromArgb(235, 235, 235));
            Status(ctNum, RESULT.INFO, "Linear Curve Saved to File", 0);
        }
        /// <summary>
        /// Uses the same connection and busy-slot checks as the save click. It uses LoadTxtDlg,
        /// whose FileName Lin_Load reads after the dialog closes.
        /// </summary>
        private void Lin_LoadBtn_Click(object sender, EventArgs e) {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if ( !(WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            if (LoadTxtDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            WorkerThreads[ControllerNum] = new Thread(Lin_Load);
            WorkerThreads[ControllerNum].Start();
        }
        /// <summary>
        /// Unlike Lin_Save, ctNum is taken before waiting on MonitorRunning. It stays tied to the
        /// controller selected at the moment the thread started.
        /// </summary>
        private void Lin_Load() {
            int ctNum = ControllerNum;
            while (MonitorRunning) { Thread.Sleep(50); }
            ClearBtnErrors();
            Status(ctNum, RESULT.INFO, "Loading Linear Curve from File..", 0);
            GUI_SetBackColor(Lin_LoadBtn, Color.CornflowerBlue);
            // CheckFile fills one array per group of variables in the file. A group later set to
            // null, or left null by CheckFile, is left out of the write and out of the tab
            // refresh.
            Vars[] allCtVars, settingsVars, throtVars, linVars, absVars, fieldVars, batteryVars, otherVars;
            bool wrongController;
            // When CheckFile fails, wrongController separates a file made for another controller
            // type, which gets a message box too, from other failures, which only set the status.
            if (!CheckFile(ctNum, LoadTxtDlg.FileName, out wrongController, out settingsVars, out throtVars, out linVars, out absVars, out fieldVars, out batteryVars, out otherVars)) {
                if (wrongController) {
                    GUI_SetBackColor(Lin_LoadBtn, Color.Red);
                    TS_MessageBox("This file is not for this type of controller");
                    Status(ctNum, RESULT.PROBLEM, "File Is For A Different Type of Controller", -1);
                    return;
                }
                GUI_SetBackColor(Lin_LoadBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Failed to Load Linear Curve", -1);
                return;
            }

            if (settingsVars != null) {
                // No prompt appears when the file has a field map and its only setting is
                // Tach_4_8. In that case the pole-count setting is kept silently. This test runs
                // before the field map prompt, so declining the field map later does not drop
                // Tach_4_8.
                if (fieldVars == null || settingsVars.Length != 1 || settingsVars[0].Name != Controllers[ctNum].XctVars.Tach_4_8.Name) {
                    if (TS_MessageBox("This file contains controller settings. Do you wish to write them as well?",
                    "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
                        settingsVars = null;
                    }
                }
            }
            // Throttle and ABS groups share one prompt, and answering No drops both. The linear
            // group itself is never prompted here, since loading it is the purpose of this action.
            if (throtVars != null || absVars != null) {
                if (TS_MessageBox("This file contains other throttle settings. Do you wish to write them?",
                "Write throttle settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
                    throtVars = null;
                    absVars = null;
                }
            }
            // Answering No drops the field map group. That also skips the pole-count reminder and
            // the Field_Refresh call further down.
            if (fieldVars != null) {
                if (TS_MessageBox("This file contains a Field Map. It is very important to match the correct Field Map to the correct Motor (Also check for correct speed sensor pole count). Do you wish to write this?",
                "Write Field Map?", MessageBoxButtons.YesNo) == DialogResult.No) {
                    fieldVars = null;
                }
            }
            if (batteryVars != null) {
                if (TS_MessageBox("This file contains Battery Profile settings. It is very important to match the correct file to the correct battery. Do you wish to write them?",
                "Write battery profile settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
              batteryVars = null;
                }
            }
            if (otherVars != null) {
                if (TS_MessageBox("This file contains other settings. Do you wish to write them?",
                "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
                    otherVars = null;
                }
            }
            // CombineVars merges whatever groups are still non-null. A null result means nothing
            // is left to write, which is reported without turning the button red.
            allCtVars = CombineVars(settingsVars, throtVars, linVars, absVars, fieldVars, batteryVars,otherVars);
            if (allCtVars == null) {
                Status(ctNum, RESULT.PROBLEM, "There are no controller settings to write in this file", -1);
                GUI_SetBackColor(Lin_LoadBtn, Color.FromArgb(235, 235, 235));
                return;
            }
            // All kept variables go to the controller in a single WriteVars call. If it fails, no
            // tab is refreshed.
            if (!Controllers[ctNum].WriteVars(allCtVars)) {
                GUI_SetBackColor(Lin_LoadBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Failed to Load Linear Curve from File", 0);
                return;
            }
            if (Controllers[ctNum] == null) {
                GUI_SetBackColor(Lin_LoadBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Failed to Load Linear Curve from File", 0);
                return;
            }
            // The reminder appears only after a field map was actually written.
            if (fieldVars != null) {
                TS_MessageBox("Check to make sure speed sensor pole count is correct for this motor");
            }
            // GetInfo re-reads the controller before the connected display and the tab refreshes.
            // Only tabs whose group was written are refreshed; battery and other groups have no
            // refresh call here.
            Controllers[ctNum].GetInfo();
            GUI_UpdateConnected();
            if (settingsVars != null) {
                Settings_Refresh();
            }
            if (throtVars != null) {
                Throttle_Refresh();
            }
            if (linVars != null) {
                Lin_Refresh();
            }
            if (absVars != null) {
                ABS_Refresh();
            }
            if (fieldVars != null) {
                Field_Refresh();
            }
            GUI_SetBackColor(Lin_LoadBtn, Color.FromArgb(235, 235, 235));
            Status(ctNum, RESULT.INFO, "Linear Curve Loaded to the Controller", 0);
        }
        #endregion Linear_Tab
        #region Field_Tab
        /// <summary>
        /// Field_Set takes its values from the field map chart and sliders instead of a file, so no
        /// dialog is shown before the worker starts.
        /// </summary>
        private void Field_SetBtn_Click(object sender, EventArgs e) {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if ( !(WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            WorkerThreads[ControllerNum] = new Thread(Field_Set);
            WorkerThreads[ControllerNum].Start();
        }
        /// <summary>
        /// Unlike Lin_Save, this worker does not wait for MonitorRunning to clear before writing to
        /// the controller.
        /// </summary>
        private void Field_Set() {
            int ctNum = ControllerNum;
            // Each curve has exactly 16 points. The loop below reads indices 0 to 15 from the
            // chart, so the chart must hold at least 16 points in each list.
            var listPoints_vel = new short[16];
            var listPoints_freq = new short[16];
            var listAccel_vel = new short[16];
            var listAccel_field = new short[16];
            // The type check runs before the status and button colour change, so a non-XCT
            // controller shows only the error.
            if (Controllers[ctNum].AllVars._Type != MachineType.XCT) {
                TS_MessageBox("Somehow tried to save field map to a non XCT controller");
                Status(ctNum, RESULT.PROBLEM, "Somehow tried to save field map to a non XCT controller", -1);
                GUI_SetBackColor(Field_SetBtn, Color.Red);
                return;
            }
            Status(ctNum, RESULT.WRITING, "Setting Field Curve to the Controller", 0);
            ClearBtnErrors();
            GUI_SetBackColor(Field_SetBtn, Color.CornflowerBlue);
            // Point element 0 is scaled by 10 and element 1 by 100, then rounded as a decimal.
            // Decimal rounding is to-even: 12.5 becomes 12, and 2.34 times 10 = 23.4 becomes 23.
            // The explicit decimal-to-short conversion throws OverflowException above 32767. For
            // example, a frequency of 3300 gives 33000 and throws.
            for (int i = 0; i < 16; i++) {
                listPoints_freq[i] = (short) Math.Round((decimal) (Field_FieldMapCt.ListPoints1[i][0]*10));
                listPoints_vel[i] = (short) Math.Round((decimal) (Field_FieldMapCt.ListPoints1[i][1]*100));
                listAccel_vel[i] = (short) Math.Round((decimal) (Field_FieldMapCt.ListPoints2[i][0]*10));
                listAccel_field[i] = (short) Math.Round((decimal) (Field_FieldMapCt.ListPoints2[i][1]*100));
            }

            // Slider readings are cast straight to the register widths. Max_Field_Weaken_Amps is
            // scaled by 100 first, so a slider reading of 4 is stored as 400.
            var reverse_Field_Weaken_Percent = (byte) (GUI_Sldr_GetValue(Field_Reverse_Field_Weaken_PercentSldr));
            var zero_RPM_Field_Boost_Percent = (byte) (GUI_Sldr_GetValue(Field_Zero_RPM_Field_Boost_PercentSldr));
            var rpm_Field_Boost_Stop = (ushort) (GUI_Sldr_GetValue(Field_RPM_Field_Boost_StopSldr));
            var max_Field_Weaken_Amps = (ushort) (GUI_Sldr_GetValue(Field_Max_Field_Weaken_AmpsSldr)*100);
            var turbo_Start_RPM = (ushort) (GUI_Sldr_GetValue(Field_Turbo_Start_RPMSldr));
            var turbo_Weaken_Percent = (byte) (GUI_Sldr_GetValue(Field_Turbo_Weaken_PercentSldr));

            // These assignments overwrite the controller's cached XctVars objects with the UI
            // values before WriteVars sends them. The cache therefore holds the new values even if
            // the write fails.
            Controllers[ctNum].XctVars.F_Table_Name.Value = Field_FieldMapNameTb.Text;
            Controllers[ctNum].XctVars.F_Table_Pointer.Array = listPoints_freq;
            Controllers[ctNum].XctVars.F_Table_Data.Array = listPoints_vel;
            Controllers[ctNum].XctVars.Gen_Field_Pointer.Array = listAccel_vel;
            Controllers[ctNum].XctVars.Gen_Field_Data.Array = listAccel_field;
            Controllers[ctNum].XctVars.Reverse_Field_Weaken_Percent.Value = reverse_Field_Weaken_Percent;
            Controllers[ctNum].XctVars.Zero_RPM_Field_Boost_Percent.Value = zero_RPM_Field_Boost_Percent;
            Controllers[ctNum].XctVars.RPM_Field_Boost_Stop.Value = rpm_Field_Boost_Stop;
            Controllers[ctNum].XctVars.Max_Field_Weaken_Amps.Value = max_Field_Weaken_Amps;
            Controllers[ctNum].XctVars.Turbo_Start_RPM.Value = turbo_Start_RPM;
            Controllers[ctNum].XctVars.Turbo_Weaken_Percent.Value = turbo_Weaken_Percent;
            
            // Writes the tables, the name and the six scalar settings together in one call. Any
            // failure is reported as a single field map error.
            if (!Controllers[ctNum].WriteVars(
                Controllers[ctNum].XctVars.F_Table_Data,
                Controllers[ctNum].XctVars.F_Table_Pointer,
                Controllers[ctNum].XctVars.F_Table_Name,
                Controllers[ctNum].XctVars.Gen_Field_Pointer,
                Controllers[ctNum].XctVars.Gen_Field_Data,
                Controllers[ctNum].XctVars.Reverse_Field_Weaken_Percent,
                Controllers[ctNum].XctVars.Zero_RPM_Field_Boost_Percent,
                Controllers[ctNum].XctVars.RPM_Field_Boost_Stop,
                Controllers[ctNum].XctVars.Max_Field_Weaken_Amps,
                Controllers[ctNum].XctVars.Turbo_Start_RPM,
                Controllers[ctNum].XctVars.Turbo_Weaken_Percent)) {
                
                Status(ctNum, RESULT.PROBLEM, "Failed to Set Field Map to the Controller", -1);
                GUI_SetBackColor(Field_SetBtn, Color.Red);
                return;
            }
            // After a successful write, Throttle_Refresh runs here rather than Field_Refresh.
            Throttle_Refresh();
            GUI_SetBackColor(Field_SetBtn, Color.FromArgb(235, 235, 235));
            Status(ctNum, RESULT.INFO, "Field Map Set to the Controller", 0);
        }
        /// <summary>
        /// Same guards as the other clicks. The refresh itself runs on the worker thread.
        /// </summary>
        private void Field_RefreshBtn_Click(object sender, EventArgs e) {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if ( !(WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            WorkerThreads[ControllerNum] = new Thread(Field_RefreshBtnHandler);
            WorkerThreads[ControllerNum].Start();
        }
        /// <summary>
        /// Uses ControllerNum directly rather than a copied ctNum. The button colour follows the
        /// boolean that Field_Refresh returns.
        /// </summary>
        private void Field_RefreshBtnHandler() {
            ClearBtnErrors();
            Status(ControllerNum, RESULT.WRITING, "Refreshing Field Curve", 0);
            GUI_SetBackColor(Field_RefreshBtn, Color.CornflowerBlue);
            if (Field_Refresh()) {
                GUI_SetBackColor(Field_RefreshBtn, Color.FromArgb(235, 235, 235));
            } else {
                GUI_SetBackColor(Field_RefreshBtn, Color.Red);
            }
        }
        /// <summary>
        /// Besides the usual guards, this click warns when the "none" pole-count option is
        /// selected. Answering No cancels before the save dialog appears.
        /// </summary>
        private void Field_SaveBtn_Click(object sender, EventArgs e) {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if ( !(WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            // The message box appears only when the none option is checked, because && stops
            // evaluating on a false first operand.
            if (GUI_Rbtn_GetChecked(Field_SpeedNoneRbtn) && TS_MessageBox("No default speed sensor pole count is selected.\r\nDo you wish to continue?", "Continue?", MessageBoxButtons.YesNo) == DialogResult.No) {
                return;
            }
            SaveTxtDlg.FileName = "FieldCurve";
            if (SaveTxtDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            WorkerThreads[ControllerNum] = new Thread(Field_Save);
            WorkerThreads[ControllerNum].Start();
        }
        /// <summary>
        /// Does not wait for MonitorRunning. A null controller or a non-XCT type stops the save
        /// before anything is read from the controller.
        /// </summary>
        private void Field_Save() {
            int ctNum = ControllerNum;
            ClearBtnErrors();
            Status(ctNum, RESULT.WRITING, "Saving Field Curve to File", 0);
            GUI_SetBackColor(Field_SaveBtn, Color.CornflowerBlue);
            if (Controllers[ctNum] == null) {
                GUI_SetBackColor(Field_SaveBtn, Color.Red);
                TS_MessageBox("Don't have this coded yet");
                return;
            }
            if (Controllers[ctNum].AllVars._Type != MachineType.XCT) {
                GUI_SetBackColor(Field_SaveBtn, Color.Red);
                Status(ctNum, RESULT.ERROR, "Somehow tried to save Field map from a non XCT controller", -1);
                return;
            }
            if (!Controllers[ctNum].ReadVars(
                Controllers[ctNum].AllVars.Var_GoodSet,
                Controllers[ctNum].AllVars.Fact_GoodSet)) {
                GUI_SetBackColor(Field_SaveBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Failed to Save Field Curve to File", -1);
                return;
            }
            // Var_GoodSet is set the same way as in Lin_Save; a zero register means saved settings
            // exist.
            if (Controllers[ctNum].AllVars.Var_GoodSet.Value == 0) {
                Var_GoodSet = true;
            }
            else {
                Var_GoodSet = false;
            }
            if (Controllers[ctNum].AllVars.Var_GoodSet.Value == 0) {
                // The 12-slot array ends with a null placeholder kept for Tach_4_8. That slot
                // (index 11) stays null when no pole count is selected, and it is passed to both
                // ReadVars and SaveConfig_Enc in that form.
                Vars[] varsToWrite = new Vars[] {
                        Controllers[ctNum].XctVars.F_Table_Name,
                        Controllers[ctNum].XctVars.F_Table_Data,
                        Controllers[ctNum].XctVars.F_Table_Pointer,
                        Controllers[ctNum].XctVars.Gen_Field_Pointer,
                        Controllers[ctNum].XctVars.Gen_Field_Data,
                        Controllers[ctNum].XctVars.Reverse_Field_Weaken_Percent,
                        Controllers[ctNum].XctVars.Zero_RPM_Field_Boost_Percent,
                        Controllers[ctNum].XctVars.RPM_Field_Boost_Stop,
                        Controllers[ctNum].XctVars.Max_Field_Weaken_Amps,
                        Controllers[ctNum].XctVars.Turbo_Start_RPM,
                        Controllers[ctNum].XctVars.Turbo_Weaken_Percent,
                        null
                };
                // Reads every listed field variable back from the controller, so the file holds
                // the controller's current values rather than unsent chart or slider edits.
                if (!Controllers[ctNum].ReadVars(varsToWrite)) {
                    GUI_SetBackColor(Field_SaveBtn, Color.Red);
                    Status(ctNum, RESULT.PROBLEM, "Failed to Save Field Curve to File", -1);
                    return;
                }
                // Tach_4_8 is not read from the controller. It is taken from the radio buttons:
                // true when the 8-pole option is checked and false for any other choice except
                // none. It then fills the last slot.
                if (!GUI_Rbtn_GetChecked(Field_SpeedNoneRbtn)) {
                    Controllers[ctNum].XctVars.Tach_4_8.Value = GUI_Rbtn_GetChecked(Field_Speed8PoleRbtn);
                    varsToWrite[varsToWrite.Length - 1] = Controllers[ctNum].XctVars.Tach_4_8;
                }
                // Writes the whole array, including a possible trailing null, to the chosen file.
                if (!Controllers[ctNum].SaveConfig_Enc(SaveTxtDlg.FileName, varsToWrite, false)) {
                    GUI_SetBackColor(Field_SaveBtn, Color.Red);
                    Status(ctNum, RESULT.PROBLEM, "Failed to Save Field Curve to File", -1);
                    return;
                }
            }
            else {
                // Var_GoodSet is nonzero here, so nothing is stored. The message depends on
                // whether Fact_GoodSet reads zero.
                if (Controllers[ctNum].AllVars.Fact_GoodSet.Value == 0) {
                    Status(ctNum, RESULT.PROBLEM,
                        "Cannot Store Field Curve to File.  Only Factory Default values are present on the controller", -1);
                    GUI_SetBackColor(Field_SaveBtn, Color.Red);
                    return;
                }
                Status(ctNum, RESULT.PROBLEM,
                    "Cannot Store Field Curve to File.  No Settings loaded into the controller", -1);
                GUI_SetBackColor(Field_SaveBtn, Color.Red);
                return;
            }
            GUI_SetBackColor(Field_SaveBtn, Color.FromArgb(235, 235, 235));
            Status(ctNum, RESULT.INFO, "Field Curve Saved to File", 0);
        }
        /// <summary>
        /// Same guards as the linear load click. Field_Load reads the chosen path from
        /// LoadTxtDlg.FileName.
        /// </summary>
        private void Field_LoadBtn_Click(object sender, EventArgs e) {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if ( !(WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            if (LoadTxtDlg.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
                return;
            }
            WorkerThreads[ControllerNum] = new Thread(Field_Load);
            WorkerThreads[ControllerNum].Start();
        }
        /// <summary>
        /// The XCT type check runs before the file is opened, so a non-XCT controller never reaches
        /// CheckFile.
        /// </summary>
        private void Field_Load() {
            int ctNum = ControllerNum;
            ClearBtnErrors();
            Status(ctNum, RESULT.WRITING, "Loading Field Curve from File...", 0);
            GUI_SetBackColor(Field_LoadBtn, Color.CornflowerBlue);
            if (Controllers[ctNum].AllVars._Type != MachineType.XCT) {
                GUI_SetBackColor(Field_LoadBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Cannot Load Field Curve Into A Non-XCT Controller", -1);
                return;
            }
            Vars[] allCtVars, settingsVars, throtVars, linVars, absVars, fieldVars, batteryVars, otherVars;
            bool wrongController;
            if (!CheckFile(ctNum, LoadTxtDlg.FileName, out wrongController, out settingsVars, out throtVars, out linVars, out absVars, out fieldVars, out batteryVars, out otherVars)) {
                if (wrongController) {
                    GUI_SetBackColor(Field_LoadBtn, Color.Red);
                    TS_MessageBox("This file is not for this type of controller");
                    Status(ctNum, RESULT.PROBLEM, "File Is For A Different Type of Controller", -1);
                    return;
                }
                GUI_SetBackColor(Field_LoadBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Failed to Load Field Curve", -1);
                return;
            }

            // This repeats the Tach_4_8 exception from Lin_Load. A lone pole-count setting that
            // comes with a field map is written without a prompt.
            if (settingsVars != null) {
                if (fieldVars == null || settingsVars.Length != 1 || settingsVars[0].Name != Controllers[ctNum].XctVars.Tach_4_8.Name) {
                    if (TS_MessageBox("This file contains controller settings. Do you wish to write them as well?",
                    "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
                        settingsVars = null;
                    }
                }
            }
            // Throttle, linear and ABS groups share one prompt here. The field map group is never
            // prompted, since loading it is the purpose of this action.
            if (throtVars != null || linVars != null || absVars != null) {
                if (TS_MessageBox("This file contains throttle settings. Do you wish to write them?",
                "Write throttle settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
                    throtVars = null;
                    linVars = null;
                    absVars = null;
                }
            }
            if (batteryVars != null) {
                if (TS_MessageBox("This file contains Battery Profile settings. It is very important to match the correct file to the correct battery. Do you wish to write them?",
                "Write battery profile settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
                  batteryVars = null;
                }
            }
            if (otherVars != null) {
                if (TS_MessageBox("This file contains other settings. Do you wish to write them?",
                "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No) {
                    otherVars = null;
                }
            }
            // Groups declined above are null and are left out of the merge. An empty result stops
            // with a neutral button colour.
            allCtVars = CombineVars(settingsVars, throtVars, linVars, absVars, fieldVars, batteryVars, otherVars);
            if (allCtVars == null) {
                Status(ctNum, RESULT.PROBLEM, "There are no controller settings to write in this file", -1);
                GUI_SetBackColor(Field_LoadBtn, Color.FromArgb(235, 235, 235));
                return;
            }
            // One WriteVars call sends every kept group. On failure no refresh happens and the
            // button turns red.
            if (!Controllers[ctNum].WriteVars(allCtVars)) {
                GUI_SetBackColor(Field_LoadBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Failed to Load Field Curve from File", -1);
                return;
            }
            if (Controllers[ctNum] == null) {
                GUI_SetBackColor(Field_LoadBtn, Color.Red);
                Status(ctNum, RESULT.PROBLEM, "Failed to Load Field Curve from File", -1);
                return;
            }
            if (fieldVars != null) {
                TS_MessageBox("Check to make sure speed sensor pole count is correct for this motor");
            }
            // Re-reads controller info, then refreshes only the tabs whose groups were written, as
            // Lin_Load does.
            Controllers[ctNum].GetInfo();
            GUI_UpdateConnected();
            if (settingsVars != null) {
                Settings_Refresh();
            }
            if (throtVars != null) {
                Throttle_Refresh();
            }
            if (linVars != null) {
                Lin_Refresh();
            }
            if (absVars != null) {
                ABS_Refresh();
            }
            if (fieldVars != null) {
                Field_Refresh();
            }
            GUI_SetBackColor(Field_LoadBtn, Color.FromArgb(235, 235, 235));
            Status(ctNum, RESULT.INFO, "Field Curve Loaded into Controller", 0);
        }
        private void Field_ClearHistoryBtn_Click(object sender, EventArgs e) {

        }
        private void Field_WriteMapToControllerBtn_Click(object sender, EventArgs e) {
        }
        private void Field_WriteMapToFileBtn_Click(object sender, EventArgs e) {
        }
        private void Field_LoadHistoryBtn_Click(object sender, EventArgs e) {
        }

        #endregion Field_Tab

        #region Monitor_Tab
        /// <summary>
        /// The cast assumes the event comes from a CheckBox. Its checked state shows or hides eight
        /// pairs of description and value labels for the coulomb counters together.
        /// </summary>
        private void Mon_ViewCoulombCountersCb_CheckedChanged(object sender, EventArgs e) {
            bool v_CheckState = ((CheckBox)(sender)).Checked;
            {
                GUI_SetVisible(Mon_CoulombCounterDescLbl, v_CheckState);
                GUI_SetVisible(Mon_CoulombCounterLbl, v_CheckState);

                GUI_SetVisible(Mon_PackCoulombsDescLbl, v_CheckState);
                GUI_SetVisible(Mon_PackCoulombsLbl, v_CheckState);

                GUI_SetVisible(Mon_StartingCoulombsDescLbl, v_CheckState);
                GUI_SetVisible(Mon_StartingCoulombsLbl, v_CheckState);

                GUI_SetVisible(Mon_MCCoulombsDescLbl, v_CheckState);
                GUI_SetVisible(Mon_MCCoulombsLbl, v_CheckState);

                GUI_SetVisible(Mon_MCCompensatedDescLbl, v_CheckState);
                GUI_SetVisible(Mon_MCCompensatedLbl, v_CheckState);

                GUI_SetVisible(Mon_BMSCoulombsDescLbl, v_CheckState);
                GUI_SetVisible(Mon_BMSCoulombsLbl, v_CheckState);

                GUI_SetVisible(Mon_ChargerCoulombsDescLbl, v_CheckState);
                GUI_SetVisible(Mon_ChargerCoulombsLbl, v_CheckState);

                GUI_SetVisible(Mon_MCCompensationDescLbl, v_CheckState);
                GUI_SetVisible(Mon_MCCompensationLbl, v_CheckState);
            }
        }

        #endregion Monitor_Tab

        #region Logs_Tab

        /// <summary>
        /// Each of these three log checkboxes rebuilds the monitor tab through Update_MonitorTab,
        /// whichever box changed.
        /// </summary>
        private void Mon_LogDamonTrap8PlusCb_CheckedChanged(object sender, EventArgs e) {
            Update_MonitorTab();
        }
        private void Mon_LogDamonTrap16PlusCb_CheckedChanged(object sender, EventArgs e) {
            Update_MonitorTab();
        }
        private void Mon_LogDamonTrapCb_CheckedChanged(object sender, EventArgs e) {
            Update_MonitorTab();
        }
        /// <summary>
        /// Shows the copy cursor only for file drops while the readFile thread is null or stopped.
        /// readFile is separate from WorkerThreads, so a controller operation does not block
        /// dropping a log file.
        /// </summary>
        private void DataLog_DragOver(object sender, DragEventArgs e) {
            if (e.Data.GetDataPresent(DataFormats.FileDrop)) {
                if (readFile == null || readFile.ThreadState == ThreadState.Stopped) {
                    e.Effect = DragDropEffects.Copy;
                }
                else {
                    e.Effect = DragDropEffects.None;
                }
            }
            else {
                e.Effect = DragDropEffects.None;
            }
        }
        private void DataLog_DragDrop(object sender, DragEventArgs e) {
            // Checks readFile again on drop, because its state may have changed since the last
            // DragOver.
            if (readFile != null && readFile.ThreadState != ThreadState.Stopped) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            string[] array = (string[])(e.Data.GetData(DataFormats.FileDrop));
            // Only a drop of exactly one file is handled. A null array or several files are
            // ignored without any message.
            if (array == null || array.Length != 1) {
                return;
            }
            // Passes the dropped path to Log_View, which opens that file.
            Log_View(array[0]);
        }
        /// <summary>
        /// Unlike the other clicks, a missing connection also clears the log display, so no stale
        /// log stays on screen. This refresh is guarded by the controller's WorkerThreads slot, not
        /// by readFile.
        /// </summary>
        private void Log_RefreshBtn_Click(object sender, EventArgs e) {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) {
                GUI_SetText(statusLbl, "No controller connected");
                Log_ClearDisplay();
                return;
            }
            if (!(WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped)) {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
            WorkerThreads[ControllerNum] = new Thread(Log_Refresh);
            WorkerThreads[ControllerNum].Start();
        }
     
   
        #endregion Logs_Tab
    }
}
