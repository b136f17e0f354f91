/*
 * Throttle-tab handlers for a form that reads and writes settings on motor controllers, one
 * controller slot at a time. Each click handler checks that the selected controller is connected
 * and that its slot in WorkerThreads is free, may show a file dialog, and then starts a worker
 * thread for that slot. Each worker first waits while MonitorRunning is set, turns its button
 * blue, and ends with the button grey and a status on success or red and an error status on
 * failure. The file name chosen in SaveTxtDlg or LoadTxtDlg is how the click passes the file to
 * its worker. The two curve-combo handlers keep the curve chart and the standard-curve combo in
 * step with each other.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using ControllerPort; //For the Motor Controller Class
using CurveTableObject; // For the CurveTable class
using System.Diagnostics;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        /// <summary>
        /// Polls every 50 ms until MonitorRunning is false, then delegates to Throttle_Refresh and
        /// shows its bool result on the button: grey for true, red for false.
        /// </summary>
        private void Throt_Refresh()
        {
            while(MonitorRunning) Thread.Sleep(50);

            ClearBtnErrors();
            // Clears the status line for the current controller before the refresh starts.
            Status(ControllerNum, RESULT.NONE, "");
            GUI_SetBackColor(Throt_RefreshBtn, Color.CornflowerBlue);

            if (Throttle_Refresh())
                GUI_SetBackColor(Throt_RefreshBtn, Color.FromArgb(235, 235, 235));
            else
                GUI_SetBackColor(Throt_RefreshBtn, Color.Red);
        }

        /// <summary>
        /// Starts Throt_Save on a new thread after the user confirms a file name; it does nothing
        /// beyond a status message if no controller is ready or an operation is already running.
        /// </summary>
        private void Throt_SaveBtn_Click(object sender, EventArgs e)
        {
            // A null slot and a disconnected controller are rejected in the same way, so the
            // worker can index Controllers[i] without a null check.
            if(Controllers[ControllerNum] == null || Controllers[ControllerNum].Connected == false) 
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            // Only one worker may run per controller slot; a new one starts only if the slot has
            // no thread yet or its last thread has finished.
            if (WorkerThreads[ControllerNum] == null || (WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped))
            {
                // Pre-fills the dialog name; the worker later reads SaveTxtDlg.FileName, so the
                // dialog must be closed with OK before the thread starts.
                SaveTxtDlg.FileName = "ThrottleConfig";
                if (SaveTxtDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WorkerThreads[ControllerNum] = new Thread(new ThreadStart(Throt_Save));
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
        }

        /// <summary>
        /// Writes the controller's throttle settings to the chosen file, but only when the
        /// controller holds a good variable set. It reads the two good-set flags, then reads
        /// Throttle_Type, because that value decides whether the ABS variables are included.
        /// </summary>
        private void Throt_Save()
        {
            while (MonitorRunning) Thread.Sleep(50);

            // The finally block calls Update_Current_Tab on every exit path, including each early
            // return after a failure.
            try
            {
                // Captures ControllerNum once, so all reads, the file write and the status updates
                // target the same controller even if the selection changes while the thread runs.
                var i = ControllerNum;
                ClearBtnErrors();
                Status(i, RESULT.WRITING, "Saving Throttle Settings to File...");
                GUI_SetBackColor(Throt_SaveBtn, Color.CornflowerBlue);

                // Reads both flags in one call; if the read fails nothing is saved.
                if (Controllers[i].ReadVars(new Vars[] {Controllers[i].AllVars.Var_GoodSet, Controllers[i].AllVars.Fact_GoodSet}) == false)
                {
                    GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                    Status(i, RESULT.ERROR, "Failed to Save Throttle Settings to File", -1);
                    return;
                }

                // A flag value of 0 counts as a good set; the form field Var_GoodSet records this
                // result for use elsewhere.
                if (Controllers[i].AllVars.Var_GoodSet.Value == 0)
                    Var_GoodSet = true;
                else
                    Var_GoodSet = false;

                // Only a good variable set is saved; any other value falls through to the
                // explanatory errors below.
                if (Controllers[i].AllVars.Var_GoodSet.Value == 0)
                {
                    if (Controllers[i].AllVars._Type == MachineType.SPM)
                    {
                        // Throttle_Type must be read first because its value chooses the variable
                        // list below.
                        if (Controllers[i].ReadVar(Controllers[i].SpmVars.Throttle_Type) == false)
                        {
                            GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                            Status(i, RESULT.ERROR, "Failed to Save Throttle Settings to File", -1);
                            return;
                        }

						Vars[] Vars;
						// In ABS mode the nine ABS_ variables are appended to the eleven base SPM
						// variables, giving 20 entries; any other type saves only the 11 base
						// entries.
						if (Controllers[i].SpmVars.Throttle_Type.Value == (int)Throttle_Types.ABS_MODE) {
							Vars = new Vars[] { Controllers[i].SpmVars.Throttle_Type, Controllers[i].SpmVars.Throttle_Type_Name , Controllers[i].SpmVars.Lin_Table_Pointer, Controllers[i].SpmVars.Lin_Table_Data ,
								Controllers[i].SpmVars.Throttle_Rate, Controllers[i].SpmVars.HPD ,
								Controllers[i].SpmVars.Relay_Off_At_Zero ,Controllers[i].SpmVars.V_Table_Pointer, Controllers[i].SpmVars.V_Table_Data ,
								Controllers[i].SpmVars.I_Table_Pointer , Controllers[i].SpmVars.I_Table_Data , Controllers[i].SpmVars.ABS_HPD_Offset ,
								Controllers[i].SpmVars.ABS_Slope , Controllers[i].SpmVars.ABS_Differential , Controllers[i].SpmVars.ABS_Lo_Throt_Min ,
								Controllers[i].SpmVars.ABS_Lo_Throt_Max , Controllers[i].SpmVars.ABS_Hi_Throt_Min , Controllers[i].SpmVars.ABS_Hi_Throt_Max ,
								Controllers[i].SpmVars.ABS_Throt_Min , Controllers[i].SpmVars.ABS_Throt_Max };
						} else {
							Vars = new Vars[] { Controllers[i].SpmVars.Throttle_Type, Controllers[i].SpmVars.Throttle_Type_Name , Controllers[i].SpmVars.Lin_Table_Pointer, Controllers[i].SpmVars.Lin_Table_Data ,
								Controllers[i].SpmVars.Throttle_Rate, Controllers[i].SpmVars.HPD ,
								Controllers[i].SpmVars.Relay_Off_At_Zero , Controllers[i].SpmVars.V_Table_Pointer, Controllers[i].SpmVars.V_Table_Data ,
								Controllers[i].SpmVars.I_Table_Pointer , Controllers[i].SpmVars.I_Table_Data };
						}
						// Writes the chosen list to the dialog's file; a false return turns the
						// button red and stops before the success status.
						if (Controllers[i].SaveConfig_Enc(SaveTxtDlg.FileName, Vars) == false)
                        {
                            GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                            Status(i, RESULT.ERROR, "Failed to Save Throttle Settings to File", -1);
                            return;
                        }
                    }
                    else if (Controllers[i].AllVars._Type == MachineType.XCT)
                    {
                        // The XCT path matches the SPM path, but its lists have no Throttle_Rate
                        // or Relay_Off_At_Zero: 18 entries in ABS mode and 9 otherwise.
                        if (Controllers[i].ReadVar(Controllers[i].XctVars.Throttle_Type) == false)
                        {
                            GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                            Status(i, RESULT.ERROR, "Failed to Save Throttle Settings to File", -1);
                            return;
                        }

						Vars[] Vars;
                        if (Controllers[i].XctVars.Throttle_Type.Value == (int)Throttle_Types.ABS_MODE)
                        {
                            Vars = new Vars[] { Controllers[i].XctVars.Throttle_Type, Controllers[i].XctVars.Throttle_Type_Name, Controllers[i].XctVars.Lin_Table_Pointer, Controllers[i].XctVars.Lin_Table_Data ,
								Controllers[i].XctVars.HPD , Controllers[i].XctVars.V_Table_Pointer, Controllers[i].XctVars.V_Table_Data ,
                                Controllers[i].XctVars.I_Table_Pointer, Controllers[i].XctVars.I_Table_Data, Controllers[i].XctVars.ABS_HPD_Offset ,
                                Controllers[i].XctVars.ABS_Slope, Controllers[i].XctVars.ABS_Differential, Controllers[i].XctVars.ABS_Lo_Throt_Min ,
                                Controllers[i].XctVars.ABS_Lo_Throt_Max , Controllers[i].XctVars.ABS_Hi_Throt_Min, Controllers[i].XctVars.ABS_Hi_Throt_Max ,
                                Controllers[i].XctVars.ABS_Throt_Min , Controllers[i].XctVars.ABS_Throt_Max };
						} else {
                            Vars = new Vars[] { Controllers[i].XctVars.Throttle_Type, Controllers[i].XctVars.Throttle_Type_Name, Controllers[i].XctVars.Lin_Table_Pointer, Controllers[i].XctVars.Lin_Table_Data ,
								Controllers[i].XctVars.HPD , Controllers[i].XctVars.V_Table_Pointer, Controllers[i].XctVars.V_Table_Data ,
                                Controllers[i].XctVars.I_Table_Pointer, Controllers[i].XctVars.I_Table_Data };
						}
						if (Controllers[i].SaveConfig_Enc(SaveTxtDlg.FileName, Vars) == false)
                        {
                            GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                            Status(i, RESULT.ERROR, "Failed to Save Throttle Settings to File", -1);
                            return;
                        }
                    }
                    else
                    {
                        // Machine types other than SPM and XCT are reported both in a message box
                        // and in the status line, and nothing is written.
                        TS_MessageBox("Don't have this type yet");
                        Status(i, RESULT.ERROR, "Don't have this type yet", -1);
                        GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                        return;
                    }
                }
                else
                {
                    // Var_GoodSet is non-zero here; Fact_GoodSet then picks the message. Zero
                    // means only factory defaults are present, and any other value means no
                    // settings are loaded.
                    if (Controllers[i].AllVars.Fact_GoodSet.Value == 0)
                    {
                        Status(i, RESULT.ERROR, "Cannot Store Throttle Settings.  Only Factory Default values are present on the controller", -1);
                        GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                        return;
                    }
                    else
                    {
                        Status(i, RESULT.ERROR, "Cannot Store Throttle Settings.  No Settings loaded into the controller", -1);
                        GUI_SetBackColor(Throt_SaveBtn, Color.Red);
                        return;
                    }
                }

                // Reached only after a successful file write on the SPM or XCT path.
                GUI_SetBackColor(Throt_SaveBtn, Color.FromArgb(235, 235, 235));
                Status(i, RESULT.NONE, "Throttle Settings Saved to File");
            }
            finally
            {
                Update_Current_Tab();
            }
        }

        /// <summary>
        /// Same guards and dialog flow as the settings save, but the worker started is
        /// Throt_SaveCurves and the default name differs.
        /// </summary>
        private void Throt_SaveCurvesBtn_Click(object sender, EventArgs e)
        {
            if(Controllers[ControllerNum] == null || Controllers[ControllerNum].Connected == false) 
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if (WorkerThreads[ControllerNum] == null || (WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped))
            {
                SaveTxtDlg.FileName = "ThrottleCurves";
                if (SaveTxtDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WorkerThreads[ControllerNum] = new Thread(new ThreadStart(Throt_SaveCurves));
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
        }

        private void Throt_SaveCurves()
        {
            while(MonitorRunning) Thread.Sleep(50);

            try
            {
                // Fixes the controller index for the whole run, as in Throt_Save.
                var i = ControllerNum;
                ClearBtnErrors();
                Status(i, RESULT.WRITING, "Saving Throttle Curves to File...");
                GUI_SetBackColor(Throt_SaveCurvesBtn, Color.CornflowerBlue);

                if (Controllers[i].ReadVars(new Vars[] { Controllers[i].AllVars.Var_GoodSet, Controllers[i].AllVars.Fact_GoodSet }) == false)
                {
                    GUI_SetBackColor(Throt_SaveCurvesBtn, Color.Red);
                    Status(i, RESULT.ERROR, "Failed to Save Throttle Curves to File", -1);
                    return;
                }

                // Same rule as in Throt_Save: a flag value of 0 sets Var_GoodSet to true.
                if (Controllers[i].AllVars.Var_GoodSet.Value == 0)
                    Var_GoodSet = true;
                else
                    Var_GoodSet = false;

                if (Controllers[i].AllVars.Var_GoodSet.Value == 0)
                {
                    if (Controllers[i].AllVars._Type == MachineType.SPM)
                    {
                        // Four entries: V_Table_Pointer, V_Table_Data, I_Table_Pointer and
                        // I_Table_Data.
                        if (Controllers[i].SaveConfig_Enc(SaveTxtDlg.FileName, new Vars[] {Controllers[i].SpmVars.V_Table_Pointer, Controllers[i].SpmVars.V_Table_Data,
							Controllers[i].SpmVars.I_Table_Pointer, Controllers[i].SpmVars.I_Table_Data}) == false)
                        {
                            GUI_SetBackColor(Throt_SaveCurvesBtn, Color.Red);
                            Status(i, RESULT.ERROR, "Failed to Save Throttle Curves to File", -1);
                            return;
                        }
                    }
                    else if (Controllers[i].AllVars._Type == MachineType.XCT)
                    {
                        if (Controllers[i].SaveConfig_Enc(SaveTxtDlg.FileName, new Vars[] {Controllers[i].XctVars.V_Table_Pointer, Controllers[i].XctVars.V_Table_Data, 
							Controllers[i].XctVars.I_Table_Pointer, Controllers[i].XctVars.I_Table_Data}) == false)
                        {
                            GUI_SetBackColor(Throt_SaveCurvesBtn, Color.Red);
                            Status(i, RESULT.ERROR, "Failed to Save Throttle Curves to File", -1);
                            return;
                        }
                    }
                    else
                    {
                        TS_MessageBox("Don't have this type yet");
                        Status(i, RESULT.ERROR, "Don't have this type yet", -1);
                        GUI_SetBackColor(Throt_SaveCurvesBtn, Color.Red);
                        return;
                    }
                }
                else
                {
                    // Fact_GoodSet only chooses the wording of the failure; with a bad variable
                    // set the curves are never saved.
                    if (Controllers[i].AllVars.Fact_GoodSet.Value == 0)
                    {
                        Status(i, RESULT.ERROR, "Cannot Store Throttle Curves.  Only Factory Default values are present on the controller", -1);
                        GUI_SetBackColor(Throt_SaveCurvesBtn, Color.Red);
                        return;
                    }
                    else
                    {
                        Status(i, RESULT.ERROR, "Cannot Store Throttle Curves.  No Settings loaded into the controller", -1);
                        GUI_SetBackColor(Throt_SaveCurvesBtn, Color.Red);
                        return;
                    }
                }

                GUI_SetBackColor(Throt_SaveCurvesBtn, Color.FromArgb(235, 235, 235));
                Status(i, RESULT.NONE, "Throttle Curves Saved to File");
            }
            finally
            {
                // Refreshes the visible tab whether or not the save succeeded.
                Update_Current_Tab();
            }
        }

        /// <summary>
        /// Unlike the save clicks, no default file name is set; the worker reads
        /// LoadTxtDlg.FileName.
        /// </summary>
        private void Throt_LoadBtn_Click(object sender, EventArgs e)
        {
            if(Controllers[ControllerNum] == null || Controllers[ControllerNum].Connected == false) 
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }

            if (WorkerThreads[ControllerNum] == null || (WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped))
            {
                if (LoadTxtDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WorkerThreads[ControllerNum] = new Thread(new ThreadStart(Throt_Load));
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
        }

        /// <summary>
        /// Loads a settings file into the controller. CheckFile sorts the file's variables into
        /// seven groups, the user may drop some groups, the remaining ones are merged and written
        /// in one call, and then only the tabs whose groups were written are refreshed.
        /// </summary>
        private void Throt_Load()
        {
            // The index is captured before waiting for the monitor, so the load targets the
            // controller that was selected when the click happened.
            var i = ControllerNum;

            while (MonitorRunning) Thread.Sleep(50);

            ClearBtnErrors();
            Status(i, RESULT.WRITING, "Loading Throttle Settings...");
            GUI_SetBackColor(Throt_LoadBtn, Color.CornflowerBlue);

			Vars[] Basic_Throttle_Vars;
			Vars[] Linear_Vars;
			Vars[] Lin_And_ABS_Vars;
			Vars[] ABS_Vars;
			Vars[] Field_Vars;
			Vars[] BattProfile_Vars;
			Vars[] Other_Vars;
            // A false result from CheckFile aborts the load. NotForThisController tells a
            // controller-type mismatch apart from any other problem with the file.
            if (CheckFile(i, LoadTxtDlg.FileName, out var NotForThisController, out Basic_Throttle_Vars, out Linear_Vars, out Lin_And_ABS_Vars, out ABS_Vars, out Field_Vars, out BattProfile_Vars, out Other_Vars) == false)
            {//File did not contain the correct settings
                if (NotForThisController)
                {//File was made for a different controller
                    GUI_SetBackColor(Throt_LoadBtn, Color.Red);
                    TS_MessageBox("This file is not for this type of controller");
                    Status(i, RESULT.ERROR, "File is For a Different Type of Controller", -1);
                }
                else
                {//Some other unknown error
                    GUI_SetBackColor(Throt_LoadBtn, Color.Red);
                    Status(i, RESULT.ERROR, "Failed to Load Throttle Settings", -1);
                }
                return;
            }

            // The question about controller settings is skipped only when a field map is present
            // and the basic group is exactly the single Tach_4_8 variable. For example, a
            // field-map file that carries only Tach_4_8 is written without this extra question.
            if (Basic_Throttle_Vars != null)
            {
                if (Field_Vars == null || Basic_Throttle_Vars.Length != 1 || Basic_Throttle_Vars[0].Name != Controllers[i].XctVars.Tach_4_8.Name)
                {
                    if (TS_MessageBox("This file contains controller settings. Do you wish to write them as well?", "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No)
                        Basic_Throttle_Vars = null;
                }
            }
            // A field map and a battery profile each need their own confirmation; answering No
            // sets the group to null so CombineVars leaves it out.
            if (Field_Vars != null)
            {
                if (TS_MessageBox("This file contains a Field Map. It is very important to match the correct Field Map to the correct Motor (Also check for correct speed sensor pole count). Do you wish to write this?", "Write Field Map?", MessageBoxButtons.YesNo) == DialogResult.No)
                    Field_Vars = null;
            }
            if (BattProfile_Vars != null)
            {
                if (TS_MessageBox("This file contains Battery Profile settings. It is very important to match the correct file to the correct battery. Do you wish to write them?", "Write battery profile settings?", MessageBoxButtons.YesNo) == DialogResult.No)
                    BattProfile_Vars = null;
            }
            if (Other_Vars != null)
            {
                if (TS_MessageBox("This file contains other settings. Do you wish to write them?", "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No)
                    Other_Vars = null;
            }

            // Merges all non-null groups into one array; a null result means every group was
            // missing or declined.
            Vars[] Vars = CombineVars(Basic_Throttle_Vars, Linear_Vars, Lin_And_ABS_Vars, ABS_Vars, Field_Vars, BattProfile_Vars, Other_Vars);

            if (Vars == null)
            {
                Status(i, RESULT.ERROR, "There are no controller settings to write in this file", -1);
                // Having nothing to write leaves the button grey rather than red, while the status
                // still reports the error.
                GUI_SetBackColor(Throt_LoadBtn, Color.FromArgb(235, 235, 235));
                return;
            }

            // All chosen groups are written in one WriteVars call; a false result stops before any
            // refresh.
            if (Controllers[i].WriteVars(Vars) == false || Controllers[i] == null)
            {
                GUI_SetBackColor(Throt_LoadBtn, Color.Red);
                Status(i, RESULT.ERROR, "Failed to Load Throttle Settings", -1);
                return;
            }

            // Shown only after a field map has actually been written.
            if (Field_Vars != null)
                TS_MessageBox("Check to make sure speed sensor pole count is correct for this motor");

            // Re-reads controller info and updates the connection display, then refreshes each
            // section whose group was written, such as Throttle_Refresh for the linear group and
            // Lin_Refresh for the combined linear and ABS group.
            Controllers[i].GetInfo();
            GUI_UpdateConnected();
            if (Basic_Throttle_Vars != null)
                Settings_Refresh();
            if (Linear_Vars != null)
                Throttle_Refresh();
            if (Lin_And_ABS_Vars != null)
                Lin_Refresh();
            if (ABS_Vars != null)
                ABS_Refresh();
            if (Field_Vars != null)
                Field_Refresh();

            GUI_SetBackColor(Throt_LoadBtn, Color.FromArgb(235, 235, 235));
            Status(i, RESULT.NONE, "Throttle Settings Loaded to the Controller");
        }

        /// <summary>
        /// Runs after a chart point is dragged. It compares both chart series with each standard
        /// curve and selects the first exact match in the combo, or the custom entry when none
        /// matches. XCT controllers are compared against XCT_Curves_Torque, and any other or
        /// missing controller against Curves_Torque.
        /// </summary>
        public void Throt_CurvesCt_OnPointMoved(object sender, EventArgs e)
        {
            var Points1 = Throt_CurvesCt.ListPoints1;
            var Points2 = Throt_CurvesCt.ListPoints2;
            bool FoundIt = false;
            int Custom = -1;
            decimal[][][] Curves_Torque_2;

            if (Controllers[ControllerNum] != null && Controllers[ControllerNum].AllVars._Type == MachineType.XCT)
                Curves_Torque_2 = XCT_Curves_Torque;
            else
                Curves_Torque_2 = Curves_Torque;

            // With no standard curves the loop never runs, FoundIt stays false and the combo goes
            // to index 0, the custom entry.
            for (int j = 0; j < Curves_Names.Length; j++)
            {
                FoundIt = true;
                // Points2 is read with the same index i as Points1, and each standard curve is
                // indexed up to Points1.Length, so every list is treated as having at least that
                // many points.
                for (int i = 0; i < Points1.Length; i++)
                {
                    if (Points1[i][0] != Curves_Speed[j][i][0] || Points1[i][1] != Curves_Speed[j][i][1] ||
                        Points2[i][0] != Curves_Torque_2[j][i][0] || Points2[i][1] != Curves_Torque_2[j][i][1])
                    {
                        FoundIt = false;
                        break;
                    }
                }
                if (FoundIt)
                {
                    // The first curve whose speed and torque points all match wins; later matches
                    // are not checked.
                    Custom = j;
                    break;
                }
            }

            // The handler is detached while the index is set, so the programmatic change does not
            // fire SelectedIndexChanged and reload a standard curve over the user's edited points.
            Throt_StandardCurvesCmb.SelectedIndexChanged -= Throt_StandardCurvesCmb_SelectedIndexChanged;
            if (FoundIt == false)
            {
                // The index one past the last name is the custom entry; for example, with four
                // names the custom entry is index 4.
                GUI_Cmb_SetIndex(Throt_StandardCurvesCmb, Curves_Names.Length);
                GUI_SetText(Throt_CurveDescriptionLbl, "Custom throttles can be \"Saved to file\" for future use");
            }
            else
            {
                GUI_Cmb_SetIndex(Throt_StandardCurvesCmb, Custom);
                GUI_SetText(Throt_CurveDescriptionLbl, Curves_Desc[Custom]);
            }
            // Re-attaches the handler so later user choices in the combo load curves again.
            Throt_StandardCurvesCmb.SelectedIndexChanged += Throt_StandardCurvesCmb_SelectedIndexChanged;
        }

        /// <summary>
        /// Loads the standard curve whose name matches the combo's selected text. Speed points go
        /// to series 1 and torque points go to series 2, using the XCT torque table for XCT
        /// controllers.
        /// </summary>
        private void Throt_StandardCurvesCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool FoundIt = false;

            // The loop does not stop at a match, so if two names were equal the later curve's
            // points would stay loaded.
            for (int i = 0; i < Curves_Names.Length; i++)
            {
                if (GUI_Cmb_SelectedText(Throt_StandardCurvesCmb) == Curves_Names[i])
                {
                    Throt_CurvesCt.LoadPoints(1, Curves_Speed[i]);
                    if (Controllers[ControllerNum] != null && Controllers[ControllerNum].AllVars._Type == MachineType.XCT)
                        Throt_CurvesCt.LoadPoints(2, XCT_Curves_Torque[i]);
                    else
                        Throt_CurvesCt.LoadPoints(2, Curves_Torque[i]);
                    Throt_CurveDescriptionLbl.Text = Curves_Desc[i];
                    FoundIt = true;
                }
            }

            // Text that matches no name, including the custom entry, snaps the selection to the
            // custom index and shows the custom hint.
            if (FoundIt == false)
            {
                GUI_Cmb_SetIndex(Throt_StandardCurvesCmb, Curves_Names.Length);
                Throt_CurveDescriptionLbl.Text = "Custom throttles can be \"Saved to file\" for future use";
            }
        }

        /// <summary>
        /// ThrottleTable_Vals maps each combo index to a throttle-type value, and an entry of -1
        /// marks a row that cannot be chosen. Choosing such a row restores ThrottleTable_Last; for
        /// example, picking a -1 row while the last valid index is 1 moves the selection back to 1.
        /// </summary>
        private void Throt_ThrottleTypeCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            // No selection resets the last valid index to -1 and leaves the HPD and misc controls
            // as they are.
            if (Throt_ThrottleTypeCmb.SelectedIndex == -1 || Throt_ThrottleTypeCmb.SelectedIndex > ThrottleTable_Vals.Length)
            {
                ThrottleTable_Last = -1;
                return;
            }
            // Setting SelectedIndex here raises this handler again with the restored index. If
            // ThrottleTable_Last is -1, the inner call takes the early return above.
            if (ThrottleTable_Vals[Throt_ThrottleTypeCmb.SelectedIndex] == -1)
                Throt_ThrottleTypeCmb.SelectedIndex = ThrottleTable_Last;
            else
                ThrottleTable_Last = Throt_ThrottleTypeCmb.SelectedIndex;

            // The selection can be -1 after the revert, so the type lookup below is guarded.
            if (Throt_ThrottleTypeCmb.SelectedIndex != -1)
            {
				var Type = (Throttle_Types)ThrottleTable_Vals[Throt_ThrottleTypeCmb.SelectedIndex];
				// && binds tighter than ||, so HPD is disabled for a two-wire pot only on SPM, and
				// for the three ACCEL types on every machine type. Every other type forces the box
				// checked and enabled.
				if (Type == Throttle_Types.POT_2_WIRE && Controllers[ControllerNum].AllVars._Type == MachineType.SPM || 
					(Type == Throttle_Types.ACCEL_EV || Type == Throttle_Types.ACCEL_HEV || Type == Throttle_Types.ACCEL_PEDAL)) {
                    GUI_Cb_SetCheck(Throt_HPDCb, false);
                    GUI_SetEnabled(Throt_HPDCb, false);
                }
                else
                {
                    GUI_Cb_SetCheck(Throt_HPDCb, true);
                    GUI_SetEnabled(Throt_HPDCb, true);
                }

                // The second SPM misc group is shown only for ACCEL_HEV when SpmVars._IsSR is
                // true, and hidden in every other case.
                if (Type == Throttle_Types.ACCEL_HEV && Controllers[ControllerNum].SpmVars._IsSR == true)
                    SetSPM_MiscSettings2Gb.Visible = true;
                else
                    SetSPM_MiscSettings2Gb.Visible = false;
            }
        }

        /// <summary>
        /// Starts ABS_Refresh on the slot's worker thread; no file dialog is involved.
        /// </summary>
        private void ABS_RefreshBtn_Click(object sender, EventArgs e)
        {
            if(Controllers[ControllerNum] == null || Controllers[ControllerNum].Connected == false) 
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if(WorkerThreads[ControllerNum] == null || (WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped))
            {
                WorkerThreads[ControllerNum] = new Thread(new ThreadStart(ABS_Refresh));
                WorkerThreads[ControllerNum].Start();
            }
            else
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
        }

        /// <summary>
        /// Waits for the monitor to stop, then shows the result of AbsThrot_Refresh on the ABS
        /// refresh button: grey for true, red for false.
        /// </summary>
        private void ABS_Refresh()
        {
            var i = ControllerNum;

            while (MonitorRunning) Thread.Sleep(50);

            ClearBtnErrors();
            Status(i, RESULT.WRITING, "Refreshing Absolute Throttle Settings");
            GUI_SetBackColor(ABS_RefreshBtn, Color.CornflowerBlue);

            if (AbsThrot_Refresh())
                GUI_SetBackColor(ABS_RefreshBtn, Color.FromArgb(235, 235, 235));
            else
                GUI_SetBackColor(ABS_RefreshBtn, Color.Red);

        }

        /// <summary>
        /// Same guard and dialog flow as the other saves, with Abs_Throt_Config as the default
        /// name.
        /// </summary>
        private void ABS_SaveBtn_Click(object sender, EventArgs e)
        {
            if(Controllers[ControllerNum] == null || Controllers[ControllerNum].Connected == false) 
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }
            if (WorkerThreads[ControllerNum] == null || (WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped))
            {
                SaveTxtDlg.FileName = "Abs_Throt_Config";
                if (SaveTxtDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    WorkerThreads[ControllerNum] = new Thread(new ThreadStart(ABS_Save));
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
        }

        /// <summary>
        /// Saves the nine ABS_ variables for SPM or XCT controllers. It goes ahead only if
        /// AbsThrot_Refresh first returns true, and unlike the throttle saves it does not check the
        /// good-set flags.
        /// </summary>
        private void ABS_Save()
        {
            var i = ControllerNum;

            while (MonitorRunning) Thread.Sleep(50);

            // Here the status is set before ClearBtnErrors, the reverse of the other workers.
            Status(i, RESULT.WRITING, "Saving Absolute Throttle Settings to File");
            ClearBtnErrors();
            GUI_SetBackColor(ABS_SaveBtn, Color.CornflowerBlue);
            if (AbsThrot_Refresh() == false)
            {
                Status(i, RESULT.ERROR, "Failed to Save Absolute Throttle Settings to File", -1);
                GUI_SetBackColor(ABS_SaveBtn, Color.Red);
                return;
            }
            if (Controllers[i].AllVars._Type == MachineType.SPM)
            {
                if (Controllers[i].SaveConfig_Enc(SaveTxtDlg.FileName, new Vars[] { Controllers[i].SpmVars.ABS_HPD_Offset, Controllers[i].SpmVars.ABS_Slope, Controllers[i].SpmVars.ABS_Differential,
					Controllers[i].SpmVars.ABS_Lo_Throt_Min, Controllers[i].SpmVars.ABS_Lo_Throt_Max, Controllers[i].SpmVars.ABS_Hi_Throt_Min, Controllers[i].SpmVars.ABS_Hi_Throt_Max,
					Controllers[i].SpmVars.ABS_Throt_Min, Controllers[i].SpmVars.ABS_Throt_Max }) == false)
                {
                    Status(i, RESULT.ERROR, "Failed to Save Absolute Throttle Settings to File", -1);
                    GUI_SetBackColor(ABS_SaveBtn, Color.Red);
                    return;
                }
            }
            else if (Controllers[i].AllVars._Type == MachineType.XCT)
            {
                if (Controllers[i].SaveConfig_Enc(SaveTxtDlg.FileName, new Vars[] { Controllers[i].XctVars.ABS_HPD_Offset, Controllers[i].XctVars.ABS_Slope, Controllers[i].XctVars.ABS_Differential,
					Controllers[i].XctVars.ABS_Lo_Throt_Min, Controllers[i].XctVars.ABS_Lo_Throt_Max, Controllers[i].XctVars.ABS_Hi_Throt_Min, Controllers[i].XctVars.ABS_Hi_Throt_Max,
					Controllers[i].XctVars.ABS_Throt_Min, Controllers[i].XctVars.ABS_Throt_Max }) == false)
                {
                    Status(i, RESULT.ERROR, "Failed to Save Absolute Throttle Settings to File", -1);
                    GUI_SetBackColor(ABS_SaveBtn, Color.Red);
                    return;
                }
            }
            else
            {
                // An unknown machine type is reported as RESULT.BAD_VERSION, with no message box,
                // and nothing is written.
                Status(i, RESULT.BAD_VERSION, "Don't have this type yet", -1);
                GUI_SetBackColor(ABS_SaveBtn, Color.Red);
                return;
            }
            // Reached only after one of the two file writes returns true.
            Status(i, RESULT.NONE, "Saved Absolute Throttle Settings to File");
            GUI_SetBackColor(ABS_SaveBtn, Color.FromArgb(235, 235, 235));
        }
    }
}
