/*
 * Gathers the form's helper routines for controller variables, factory-data fields, controller
 * resets and curve checks. The throttle linearization and XCT speed/torque checks share one path:
 * they turn percentage tables into 0–4095 values, read the factory (F_) and working copies from
 * the controller, compare them with the defaults and may ask the user. They leave the chosen
 * tables in the controller's working-set Vars and return those Vars plus a writeNew flag, and they
 * write nothing to the controller themselves. Both checks first wait for MonitorRunning to clear,
 * and failures show as red buttons that ClearBtnErrors later returns to gray. Dispose aborts
 * still-running threads before it releases the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using ControllerPort;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        /// <summary>
        /// Joins several Vars arrays into one, in argument order, and skips null inner arrays. The
        /// first pass adds up the lengths so the result is allocated once. The second pass copies
        /// each block at a running offset. Example: ([a,b], null, [c]) gives length 3 and the
        /// result [a,b,c]. It returns null, not an empty array, when the outer array is null or
        /// every inner array is null or empty, so callers must check for null.
        /// </summary>
        private Vars[] CombineVars(params Vars[][] varArray)
        {
            Vars[] vars;
            int length = 0;
            int varArrayIndex = 0;

            if (varArray == null)
                return null;

            for (int i = 0; i < varArray.Length; i++)
            {
                if (varArray[i] != null)
                    length += varArray[i].Length;
            }

            if (length == 0)
                return null;

            vars = new Vars[length];
            for (int i = 0; i < varArray.Length; i++)
            {
                if (varArray[i] != null)
                {
                    // varArrayIndex moves forward by each block's length, so the blocks land back
                    // to back with no gaps.
                    Array.Copy(varArray[i], 0, vars, varArrayIndex, varArray[i].Length);
                    varArrayIndex += varArray[i].Length;
                }
            }

            return vars;
        }
        /// <summary>
        /// Blanks every factory-data control in the SPM, SPM plug and XCT groups. Combo boxes go to
        /// index -1 (no selection), text boxes to empty text and check boxes to unchecked, all
        /// through the GUI_ helpers.
        /// </summary>
        private void EngFactory_Clear()
        {
            GUI_Cmb_SetIndex(EngFactory_ModelCmb, -1);
            GUI_SetText(EngFactory_DateTb, "");
            GUI_SetText(EngFactory_SerialTb, "");
            GUI_SetText(EngFactory_PrgmTypeTb, "");
            GUI_SetText(EngFactory_OriginalBootVerTb, "");
            GUI_SetText(EngFactory_OriginalPrgmVerTb, "");

            GUI_Cmb_SetIndex(EngFactorySPM_VoltCmb, -1);
            GUI_SetText(EngFactorySPM_RatedAmpsTb, "");

            GUI_Cb_SetCheck(EngFactorySPM_SpeedSensorCb, false);
            GUI_Cb_SetCheck(EngFactorySPM_HasUser1Cb, false);
            GUI_SetText(EngFactorySPM_AmmeterGainTb, "");
            GUI_SetText(EngFactorySPM_HallMinTb, "");
            GUI_SetText(EngFactorySPM_HallMaxTb, "");
            GUI_SetText(EngFactorySPM_HallSlopeTb, "");
            GUI_SetText(EngFactorySPM_HallCalValueTb, "");
            GUI_SetText(EngFactorySPM_HallCalTempTb, "");
            GUI_SetText(EngFactorySPM_PWM_Amps_RatioTb, "");
            GUI_Cb_SetCheck(EngFactorySPM_LEDReverseCb, false);
            GUI_SetText(EngFactorySPM_FreewheelTb, "");
            GUI_SetText(EngFactorySPM_PWM_Amps_RatioTb, "");
            GUI_SetText(EngFactorySPM_BPlusCalTb, "");
            GUI_SetText(EngFactorySPM_KSICalTb, "");
            GUI_SetText(EngFactorySPM_RevCalTb, "");
            GUI_SetText(EngFactorySPM_User1CalTb, "");

            GUI_SetText(EngFactorySPMPLUG_GainTb, "");
            GUI_SetText(EngFactorySPMPLUG_HallMinTb, "");
            GUI_SetText(EngFactorySPMPLUG_HallMaxTb, "");
            GUI_SetText(EngFactorySPMPLUG_HallSlopeTb, "");
            GUI_SetText(EngFactorySPMPLUG_HallCalValueTb, "");
            GUI_SetText(EngFactorySPMPLUG_HallCalTempTb, "");

            GUI_Cmb_SetIndex(EngFactoryXCT_VoltCmb, -1);
            GUI_SetText(EngFactoryXCT_RatedAmpsTb, "");
            GUI_SetText(EngFactoryXCT_RatedFieldAmpsTb, "");

            GUI_Cb_SetCheck(EngFactoryXCT_CanHighSideCb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_IsStockModeCb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_SpeedSensorCb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasBMSCanCb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasThrotCanCb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasUser1Cb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasUser2Cb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasUser3Cb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasAux1Cb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasAux2Cb, false);
            GUI_Cb_SetCheck(EngFactoryXCT_HasForwardCb, false);
            GUI_SetText(EngFactoryXCT_AmmeterGainTb, "");
            GUI_SetText(EngFactoryXCT_PosAmmeterGainTb, "");
            GUI_SetText(EngFactoryXCT_HallMinTb, "");
            GUI_SetText(EngFactoryXCT_HallMaxTb, "");
            GUI_SetText(EngFactoryXCT_HallSlopeTb, "");
            GUI_SetText(EngFactoryXCT_HallCalValueTb, "");
            GUI_SetText(EngFactoryXCT_HallCalTempTb, "");
            GUI_SetText(EngFactoryXCT_F1GainTb, "");
            GUI_SetText(EngFactoryXCT_F1MinTb, "");
            GUI_SetText(EngFactoryXCT_F1MaxTb, "");
            GUI_SetText(EngFactoryXCT_F1SlopeTb, "");
            GUI_SetText(EngFactoryXCT_F1CalValueTb, "");
            GUI_SetText(EngFactoryXCT_F1CalTempTb, "");
            GUI_SetText(EngFactoryXCT_F2GainTb, "");
            GUI_SetText(EngFactoryXCT_F2MinTb, "");
            GUI_SetText(EngFactoryXCT_F2MaxTb, "");
            GUI_SetText(EngFactoryXCT_F2SlopeTb, "");
            GUI_SetText(EngFactoryXCT_F2CalValueTb, "");
            GUI_SetText(EngFactoryXCT_F2CalTempTb, "");
            GUI_Cb_SetCheck(EngFactoryXCT_LEDReverseCb, false);
            GUI_SetText(EngFactoryXCT_BPlusCalTb, "");
            GUI_SetText(EngFactoryXCT_KSICalTb, "");
            GUI_SetText(EngFactoryXCT_RevCalTb, "");
            GUI_SetText(EngFactoryXCT_FootswitchCalTb, "");
            GUI_SetText(EngFactoryXCT_ForwardCalTb, "");
            GUI_SetText(EngFactoryXCT_User1CalTb, "");
            GUI_SetText(EngFactoryXCT_User2CalTb, "");
            GUI_SetText(EngFactoryXCT_User3CalTb, "");
        }

        /// <summary>
        /// Asks the controller at index Ctrlr to reset and, on success, refreshes the connection
        /// display. On failure it returns false and reports no status itself, so each caller must
        /// do that.
        /// </summary>
        private bool ResetController(int Ctrlr)
        {
            if (!Controllers[Ctrlr].Reset())
                return false;

            GUI_UpdateConnected();
            return true;
        }
        /// <summary>
        /// Clears the controller's auto-calibration and then resets it, in that order, reporting
        /// WORKING, then OK or FAIL, through Status. Both a failed clear and a failed reset show
        /// the same failure text and return false.
        /// </summary>
        private bool ClearAutoCal(int Cntrlr)
        {
            Status(Cntrlr, RESULT.WORKING, "Clearing Auto-Cal", 0);
            if (!Controllers[Cntrlr].ClearAutoCal())
            {
                Status(Cntrlr, RESULT.FAIL, "Failed to Clear Auto-Cal", -1);
                return false;
            }

            if (!ResetController(Cntrlr))
            {
                Status(Cntrlr, RESULT.FAIL, "Failed to Clear Auto-Cal", -1);
                return false;
            }

            Status(Cntrlr, RESULT.OK, "Cleared Auto-Cal", 0);
            return true;
        }
        /// <summary>
        /// Sets the listed buttons on every tab, plus the monitor's save-file check box, back to
        /// one neutral gray, which undoes red error colors such as the one set on Throt_SetBtn by
        /// the curve checks below. A control added to a tab needs its own line here to be reset as
        /// well.
        /// </summary>
        private void ClearBtnErrors()
        {
            GUI_SetBackColor(EngFactory_WriteBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(EngFactory_ReadBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(EngPrgm_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(EngFields_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_ResetBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_ClearAutoCalBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_StoreDefaultsBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_SaveAllVarsBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_EncryptBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_DecryptBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_EncryptHexBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_PrgmJTAGBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_PrgmBootloaderBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_PrgmControllerBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_SetRunModeBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_SetPrgmBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Eng_ClearBattSettingsBtn, Color.FromArgb(235, 235, 235));

            GUI_SetBackColor(ABS_LoadBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(ABS_RefreshBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(ABS_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Abs_SetTypesBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Abs_SetValuesBtn, Color.FromArgb(235, 235, 235));

            GUI_SetBackColor(Set_SetBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Set_RefreshBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Set_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Set_LoadBtn, Color.FromArgb(235, 235, 235));

            GUI_SetBackColor(Throt_SetBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Throt_RefreshBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Throt_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Throt_SaveCurvesBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Throt_LoadBtn, Color.FromArgb(235, 235, 235));

            GUI_SetBackColor(Mon_StartBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Mon_StopBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Mon_RefreshBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Mon_SaveFileCb, Color.FromArgb(235, 235, 235));

            GUI_SetBackColor(Lin_SetBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Lin_RefreshBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Lin_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Lin_LoadBtn, Color.FromArgb(235, 235, 235));

            GUI_SetBackColor(Field_SetBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Field_RefreshBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Field_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Field_LoadBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Field_WriteMapToControllerBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Field_WriteMapToFileBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Field_LoadHistoryBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Field_ClearHistoryBtn, Color.FromArgb(235, 235, 235));

            GUI_SetBackColor(Log_RefreshBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Log_ClearLearnedBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Log_DeleteLogBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Log_SaveBtn, Color.FromArgb(235, 235, 235));
            GUI_SetBackColor(Log_ViewBtn, Color.FromArgb(235, 235, 235));
        }
        /// <summary>
        /// Opens the documentation page through the shell and involves no controller.
        /// </summary>
        private void OpenDocumentDepot()
        {
            // where the system has no program for web addresses, the address is shown instead
            try { System.Diagnostics.Process.Start("http://docs.example/Doc_Depot.html"); }
            catch (System.ComponentModel.Win32Exception) { Status(-1, RESULT.MISC, "Could not open http://docs.example/Doc_Depot.html"); }
        }
        /// <summary>
        /// Builds the default linearization table for throttleType and compares it with the table
        /// stored in the controller. It returns, through curve, the working-set Lin_Table_Pointer
        /// and Lin_Table_Data Vars loaded with the table to use. writeNew is true only when the
        /// default differs from the stored table for the same throttle type and the user agrees. It
        /// returns false for an unsupported machine type or a failed read.
        /// </summary>
        private bool IsDefaultLinearization(int Cntrlr, Throttle_Types throttleType, out bool writeNew, out Vars[] curve)
        {
            writeNew = false;
            curve = null;
            // Blocks until MonitorRunning turns false, checking every 50 ms; if it never turns
            // false, this call never returns.
            while (MonitorRunning)
                Thread.Sleep(50);

            short[] newdata = new short[16];
            short[] newinc = new short[16];
            decimal[][] dataArr;
            // SPM machines use SPM_ThrotLin unless _IsSR is set, in which case they use
            // SR_ThrotLin, and XCT machines use XCT_ThrotLin. Each table is indexed by the
            // throttle type's integer value.
            if (Controllers[Cntrlr].AllVars._Type == MachineType.SPM && !Controllers[Cntrlr].SpmVars._IsSR)
                dataArr = SPM_ThrotLin[(int)throttleType];
            else if (Controllers[Cntrlr].AllVars._Type == MachineType.SPM)
                dataArr = SR_ThrotLin[(int)throttleType];
            else if (Controllers[Cntrlr].AllVars._Type == MachineType.XCT)
                dataArr = XCT_ThrotLin[(int)throttleType];
            else
            {
                TS_MessageBox("Don't have this type yet");
                Status(Cntrlr, RESULT.FAIL, "Don't have this type yet", -1);
                GUI_SetBackColor(Throt_SetBtn, Color.Red);
                return false;
            }
            // Each row holds two percentages, scaled to 0–4095. The cast from decimal to short
            // truncates, so 50% gives 4095*50/100 = 2047.5, which becomes 2047. Slots past the end
            // of the table are filled with zero, and rows past the sixteenth are never read.
            for (int i = 0; i < 16; i++)
            {
                if (i < dataArr.Length)
                {
                    newdata[i] = (short)(4095 * dataArr[i][0] / 100);
                    newinc[i] = (short)(4095 * dataArr[i][1] / 100);
                }
                else
                {
                    newdata[i] = 0;
                    newinc[i] = 0;
                }
            }

            if (Controllers[Cntrlr].AllVars._Type == MachineType.SPM)
            {
                // One call reads both set-validity flags, both stored throttle types and both the
                // factory and working tables, so the comparison below uses values fresh from the
                // controller.
                if (!Controllers[Cntrlr].ReadVars(new Vars[] 
                {
                    Controllers[Cntrlr].AllVars.Fact_GoodSet, Controllers[Cntrlr].AllVars.Var_GoodSet,
                    Controllers[Cntrlr].SpmVars.F_Throttle_Type, Controllers[Cntrlr].SpmVars.Throttle_Type,
                    Controllers[Cntrlr].SpmVars.F_Lin_Table_Pointer, Controllers[Cntrlr].SpmVars.F_Lin_Table_Data,
                    Controllers[Cntrlr].SpmVars.Lin_Table_Pointer, Controllers[Cntrlr].SpmVars.Lin_Table_Data })) {
                    return false;
                }

                // Records in the form's Var_GoodSet field whether the controller's Var_GoodSet
                // value is zero.
                if (Controllers[Cntrlr].AllVars.Var_GoodSet.Value == 0)
                {
                    Var_GoodSet = true;
                }
                else
                {
                    Var_GoodSet = false;
                }

                // The working set is compared when its flag is zero; otherwise the factory set is
                // compared if its flag is zero, and if neither flag is zero no comparison runs. A
                // mismatch counts only when the stored throttle type equals the requested one.
                // With a different stored type, the defaults are still loaded below but writeNew
                // stays false.
                if (Controllers[Cntrlr].AllVars.Var_GoodSet.Value == 0)
                {
                    if ((int)throttleType == Controllers[Cntrlr].SpmVars.Throttle_Type.Value)
                    {
                        for (int i = 0; i < newdata.Length; i++)
                        {
                            // One differing point in either array is enough, and the loop stops at
                            // the first one.
                            if (newdata[i] != Controllers[Cntrlr].SpmVars.Lin_Table_Pointer.Array[i] ||
                                newinc[i] != Controllers[Cntrlr].SpmVars.Lin_Table_Data.Array[i])
                            {
                                writeNew = true;
                                break;
                            }
                        }
                    }
                }
                else if (Controllers[Cntrlr].AllVars.Fact_GoodSet.Value == 0)
                {
                    if ((int)throttleType == Controllers[Cntrlr].SpmVars.F_Throttle_Type.Value)
                    {
                        for (int i = 0; i < newdata.Length; i++)
                        {
                            if (newdata[i] != Controllers[Cntrlr].SpmVars.F_Lin_Table_Pointer.Array[i] ||
                                newinc[i] != Controllers[Cntrlr].SpmVars.F_Lin_Table_Data.Array[i])
                            {
                                writeNew = true;
                                break;
                            }
                        }
                    }
                }
                // A Custom throttle never prompts, and a mismatch keeps the stored table. For
                // other types, answering No does the same. Keeping always takes the working-set
                // arrays just read, whichever set was compared.
                if (writeNew)
                {
                    if (throttleType == Throttle_Types.Custom || TS_MessageBox("The standard linearization for this throttle does not match what is already written to the controller. Do you wish to change it to the default?\n\n(Note, if you were given a special linearization file, you may want to choose 'No')", "Set Default Linearization Curve?", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        newdata = Controllers[Cntrlr].SpmVars.Lin_Table_Pointer.Array;
                        newinc  = Controllers[Cntrlr].SpmVars.Lin_Table_Data.Array;
                        writeNew = false;
                    }
                }
                // Puts the chosen arrays into the working-set Vars that are returned through
                // curve.
                Controllers[Cntrlr].SpmVars.Lin_Table_Pointer.Array = newdata;
                Controllers[Cntrlr].SpmVars.Lin_Table_Data.Array = newinc;
                curve = new Vars[] { Controllers[Cntrlr].SpmVars.Lin_Table_Pointer, Controllers[Cntrlr].SpmVars.Lin_Table_Data };
            }
            else if (Controllers[Cntrlr].AllVars._Type == MachineType.XCT)
            {
                // Same read, comparison and prompt as the SPM branch, applied to the XCT tables.
                if (!Controllers[Cntrlr].ReadVars(new Vars[]
                {
                    Controllers[Cntrlr].AllVars.Fact_GoodSet, Controllers[Cntrlr].AllVars.Var_GoodSet,
                    Controllers[Cntrlr].XctVars.F_Throttle_Type, Controllers[Cntrlr].XctVars.Throttle_Type,
                    Controllers[Cntrlr].XctVars.F_Lin_Table_Pointer, Controllers[Cntrlr].XctVars.F_Lin_Table_Data,
                    Controllers[Cntrlr].XctVars.Lin_Table_Pointer, Controllers[Cntrlr].XctVars.Lin_Table_Data
                })) {
                    return false;
                }
                if (Controllers[Cntrlr].AllVars.Var_GoodSet.Value == 0)
                {
                    Var_GoodSet = true;
                }
                else
                {
                    Var_GoodSet = false;
                }
                if (Controllers[Cntrlr].AllVars.Var_GoodSet.Value == 0)
                {
                    if ((int)throttleType == Controllers[Cntrlr].XctVars.Throttle_Type.Value)
                    {
                        for (int i = 0; i < newdata.Length; i++)
                        {
                            if (newdata[i] != Controllers[Cntrlr].XctVars.Lin_Table_Pointer.Array[i] ||
                                newinc[i] != Controllers[Cntrlr].XctVars.Lin_Table_Data.Array[i])
                            {
                                writeNew = true;
                                break;
                            }
                        }
                    }
                }
                else if (Controllers[Cntrlr].AllVars.Fact_GoodSet.Value == 0)
                {
                    if ((int)throttleType == Controllers[Cntrlr].XctVars.F_Throttle_Type.Value)
                    {
                        for (int i = 0; i < newdata.Length; i++)
                        {
                            if (newdata[i] != Controllers[Cntrlr].XctVars.F_Lin_Table_Pointer.Array[i] ||
                                newinc[i] != Controllers[Cntrlr].XctVars.F_Lin_Table_Data.Array[i])
                            {
                                writeNew = true;
                                break;
                            }
                        }
                    }
                }
                if (writeNew)
                {
                    if (throttleType == Throttle_Types.Custom || TS_MessageBox("The standard linearization for this throttle does not match what is already written to the controller. Do you wish to change it to the default?\n\n(Note, if you were given a special linearization file, you may want to choose 'No')", "Set Default Linearization Curve?", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        newdata = Controllers[Cntrlr].XctVars.Lin_Table_Pointer.Array;
                        newinc = Controllers[Cntrlr].XctVars.Lin_Table_Data.Array;
                        writeNew = false;
                    }
                }
                Controllers[Cntrlr].XctVars.Lin_Table_Pointer.Array = newdata;
                Controllers[Cntrlr].XctVars.Lin_Table_Data.Array = newinc;
                curve = new Vars[] { Controllers[Cntrlr].XctVars.Lin_Table_Pointer, Controllers[Cntrlr].XctVars.Lin_Table_Data };
            }
            else
            {
                TS_MessageBox("Don't have this type yet");
                Status(Cntrlr, RESULT.FAIL, "Don't have this type yet", -1);
                GUI_SetBackColor(Throt_SetBtn, Color.Red);
                return false;
            }

            return true;
        }
        /// <summary>
        /// For XCT controllers, builds the default speed table (Curves_Speed[0]) and torque table
        /// and compares them with the controller's stored V_ and I_ tables. It returns, through
        /// curves, the four working-set Vars loaded with the tables to use. writeNew reports
        /// whether the defaults differ and the user agreed.
        /// </summary>
        private bool IsDefaultSpeedTorque(int Cntrlr, out bool writeNew, out Vars[] curves)
        {
            writeNew = false;
            curves = null;
            // A controller that is missing or not XCT counts as success: the method returns true
            // with curves null and writeNew false.
            if (Controllers[ControllerNum] == null || Controllers[ControllerNum].AllVars._Type != MachineType.XCT)
                return true;

            // Waits for the monitor to stop, polling every 50 ms, the same way as the
            // linearization check.
            while (MonitorRunning)
                Thread.Sleep(50);

            short[] newdat_s = new short[16];
            short[] newinc_s = new short[16];
            short[] newdat_t = new short[16];
            short[] newinc_t = new short[16];

            decimal[][] dataArr = Curves_Speed[0];
            // Unlike the linearization table, these values go through Math.Round, which rounds
            // decimal halves to even, so 50% gives 2047.5, which becomes 2048. Slots past the end
            // of the table are zero, and rows past the sixteenth are not used.
            for (int i = 0; i < 16; i++)
            {
                if (i < dataArr.Length)
                {
                    newdat_s[i] = (short)Math.Round((dataArr[i][0] * 4095) / 100);
                    newinc_s[i] = (short)Math.Round((dataArr[i][1] * 4095) / 100);
                }
                else
                {
                    newdat_s[i] = 0;
                    newinc_s[i] = 0;
                }
            }

            // The guard above has already returned for non-XCT controllers at ControllerNum, so
            // this step always picks XCT_Curves_Torque.
            if (Controllers[ControllerNum].AllVars._Type == MachineType.XCT)
                dataArr = XCT_Curves_Torque[0];
            else
                dataArr = Curves_Torque[0];

            for (int i = 0; i < 16; i++)
            {
                if (i < dataArr.Length)
                {
                    newdat_t[i] = (short)Math.Round((dataArr[i][0] * 4095) / 100);
                    newinc_t[i] = (short)Math.Round((dataArr[i][1] * 4095) / 100);
                }
                else
                {
                    newdat_t[i] = 0;
                    newinc_t[i] = 0;
                }
            }

            if (Controllers[Cntrlr].AllVars._Type == MachineType.XCT)
            {
                // Reads the two validity flags and all eight factory and working speed/torque
                // arrays in a single call.
                if (!Controllers[Cntrlr].ReadVars(new Vars[]{
                    Controllers[Cntrlr].AllVars.Fact_GoodSet, Controllers[Cntrlr].AllVars.Var_GoodSet,
                    Controllers[Cntrlr].XctVars.F_V_Table_Pointer, Controllers[Cntrlr].XctVars.F_V_Table_Data,
                    Controllers[Cntrlr].XctVars.F_I_Table_Pointer, Controllers[Cntrlr].XctVars.F_I_Table_Data,
                    Controllers[Cntrlr].XctVars.V_Table_Pointer,   Controllers[Cntrlr].XctVars.V_Table_Data,
                    Controllers[Cntrlr].XctVars.I_Table_Pointer,   Controllers[Cntrlr].XctVars.I_Table_Data
                })) {
                    return false;
                }

                short[] spd_data;
                short[] spd_inc;
                short[] trq_data;
                short[] trq_inc;
                // The working set is preferred when its flag is zero, then the factory set. If
                // neither flag is zero there is nothing to compare, and the method returns false.
                if (Controllers[Cntrlr].AllVars.Var_GoodSet.Value == 0)	// variables copying 
                {
                    spd_data = Controllers[Cntrlr].XctVars.V_Table_Pointer.Array;
                    spd_inc = Controllers[Cntrlr].XctVars.V_Table_Data.Array;
                    trq_data = Controllers[Cntrlr].XctVars.I_Table_Pointer.Array;
                    trq_inc = Controllers[Cntrlr].XctVars.I_Table_Data.Array;
                }
                else if (Controllers[Cntrlr].AllVars.Fact_GoodSet.Value == 0)	// Factory Data Set
                {
                    spd_data = Controllers[Cntrlr].XctVars.F_V_Table_Pointer.Array;
                    spd_inc = Controllers[Cntrlr].XctVars.F_V_Table_Data.Array;
                    trq_data = Controllers[Cntrlr].XctVars.F_I_Table_Pointer.Array;
                    trq_inc = Controllers[Cntrlr].XctVars.F_I_Table_Data.Array;
                }
                else {
                    return false;
                }

                //to see if any points are different from the defaults.
                for (int i = 0; i < newdat_s.Length && !writeNew; i++)
                {
                    // Both loops stop once writeNew is set, so a speed mismatch skips the torque
                    // comparison. The torque loop's bound uses newdat_s.Length, which is 16, the
                    // same as the torque arrays.
                    if (newdat_s[i] != spd_data[i] || newinc_s[i] != spd_inc[i])
                        writeNew = true;
                }
                for (int i = 0; i < newdat_s.Length && !writeNew; i++)
                {
                    if (newdat_t[i] != trq_data[i] || newinc_t[i] != trq_inc[i])
                        writeNew = true;
                }
                // Unlike the linearization check, no throttle-type condition applies here: any
                // differing point prompts the user.
                if (writeNew && TS_MessageBox("For performance, a new Standard Speed/Torque curve is suggested.\r\nDo you wish to change to the new default Speed/Torque curve?\r\n",
                    "Set Default Speed Torque Curve?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    writeNew = false;
                }

                // When the tables match or the user declines, the arrays just read are kept, from
                // whichever set was compared, and they go into the working-set Vars below.
                if (!writeNew)
                {
                    newdat_s = spd_data;
                    newinc_s = spd_inc;
                    newdat_t = trq_data;
                    newinc_t = trq_inc;
                }

                Controllers[Cntrlr].XctVars.V_Table_Pointer.Array = newdat_s;
                Controllers[Cntrlr].XctVars.V_Table_Data.Array = newinc_s;
                Controllers[Cntrlr].XctVars.I_Table_Pointer.Array = newdat_t;
                Controllers[Cntrlr].XctVars.I_Table_Data.Array = newinc_t;
                curves = new Vars[] { Controllers[Cntrlr].XctVars.V_Table_Pointer, Controllers[Cntrlr].XctVars.V_Table_Data, 
                    Controllers[Cntrlr].XctVars.I_Table_Pointer, Controllers[Cntrlr].XctVars.I_Table_Data };
            }
            else {
                TS_MessageBox("Don't have this type yet");
                Status(Cntrlr, RESULT.FAIL, "Don't have this type yet", -1);
                GUI_SetBackColor(Throt_SetBtn, Color.Red);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Fills the history grid from the parallel Dates and MapNames arrays, so MapNames must be
        /// at least as long as Dates. Null or empty Dates leaves the grid cleared and shows "-" as
        /// the count. MapCount is displayed as given and not taken from Dates.
        /// </summary>
        private void Field_History_Populate(string FileName, int MapCount, string[] Dates, string[] MapNames)
        {
            GUI_Dgv_Clear(Field_HistoryDgv);
            if (Dates == null || Dates.Length == 0)
            {
                GUI_SetText(Field_HistoryCountLbl, "-");
                return;
            }

            GUI_SetText(Field_HistoryCountLbl, MapCount.ToString());
            int gui_offset = 0;
            // When a file name is given, two rows are added first and the name goes in column 1 of
            // row 0, so the entries start at row 2. For example, a file plus 3 dates gives header
            // rows 0–1 and data rows 2–4.
            if (FileName != null)
            {
                GUI_Dgv_AddRow(Field_HistoryDgv);
                GUI_Dgv_AddRow(Field_HistoryDgv);
                GUI_Dgv_SetCell(Field_HistoryDgv, 0, 1, "From file: " + FileName);
                gui_offset = 2;
            }
            for (int i = 0; i < Dates.Length; i++)
            {
                GUI_Dgv_AddRow(Field_HistoryDgv);
                GUI_Dgv_SetCell(Field_HistoryDgv, i + gui_offset, 0, Dates[i]);
                GUI_Dgv_SetCell(Field_HistoryDgv, i + gui_offset, 1, MapNames[i]);
            }
        }

        /// <summary>
        /// Aborts the file-reading thread and each worker thread whose state is exactly Running;
        /// threads that are sleeping, waiting or otherwise blocked are left alone. It then sleeps
        /// one second before disposing components. StatusTimer is stopped on every call, including
        /// when disposing is false, before the base Dispose runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (readFile != null && readFile.ThreadState == System.Threading.ThreadState.Running) {
                readFile.Abort();
            }
            if (WorkerThreads != null) {
                for (int n = 0; n < WorkerThreads.Length; n++) {
                    if (WorkerThreads[n] != null && WorkerThreads[n].ThreadState == System.Threading.ThreadState.Running) {
                        WorkerThreads[n].Abort();
                    }
                }
            }
            System.Threading.Thread.Sleep(1000);

            if (disposing && (components != null))
            {
                components.Dispose();
            }

            StatusTimer.Stop();

            base.Dispose(disposing);
        }
    }
}
