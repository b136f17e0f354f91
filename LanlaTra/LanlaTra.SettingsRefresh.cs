/*
 * Refreshes the settings screen from the selected controller. It first reads two flag variables to
 * choose between the live setting variables and their F_ factory copies, and stores that choice in
 * the form field Var_GoodSet. It then branches on the machine type (SPM, XCT, BMS or BMS2), reads
 * that type's settings and pushes each raw value, scaled where needed, into sliders, check boxes,
 * radio buttons and labels through the GUI_ helpers. Several SetSPM_/SetXCT_ Last fields record a
 * slider minimum, or -1 for a single-value slider. Any failed read ends the refresh with false,
 * and Update_Current_Tab runs in a finally block on every exit.
 */
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System;
using System.IO.Ports;
using Microsoft.Win32.SafeHandles;
using System.Configuration;
using ControllerPort;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        //======================================================
        // General Controller Functions (Read/Write/Store)
        //======================================================

        /// <summary>
        /// Reads all the related Setting Values from the Controller and displays
        /// them on the screen.
        /// </summary>
        /// <returns>Returns false if unsuccessful</returns>
        private bool Settings_Refresh()
        {
            // The finally block below makes Update_Current_Tab run after every outcome: the true
            // return, each false return and any exception, which is not caught here and still
            // reaches the caller.
            try
            {
                // The selected index is copied once, so every read and status message below uses
                // the same controller slot. When that slot holds null nothing is read or shown,
                // and the method still returns true.
                int cont_num = this.ControllerNum;

                // Refresh currently selected controller
                if (Controllers[cont_num] != null)
                {
                    // Both flag variables are read before anything else because the choice between
                    // live and factory values depends on them. A failed read returns false at once
                    // without a Status message, unlike the later read failures.
                    if (!Controllers[cont_num].ReadVars(Controllers[cont_num].AllVars.Var_GoodSet, Controllers[cont_num].AllVars.Fact_GoodSet))
                        return false;

                    // A zero flag value marks a usable set, and the live set wins when both are
                    // zero. Example: Var_GoodSet 0 gives true; Var_GoodSet 1 with Fact_GoodSet 0
                    // gives false, so every later ternary takes the F_ copy; both nonzero leaves
                    // nothing to show and ends the refresh.
                    if (Controllers[cont_num].AllVars.Var_GoodSet.Value == 0)
                        Var_GoodSet = true;
                    else if (Controllers[cont_num].AllVars.Fact_GoodSet.Value == 0)
                        Var_GoodSet = false;
                    else
                    {
                        // Reached only when neither set is usable, so the form field Var_GoodSet
                        // keeps whatever value it had before this call.
                        Status(cont_num, RESULT.Err_General, "Cannot Read Settings. Controller Has no settings.", -1);
                        return false;
                    }

                    // SPM Stuff
                    if (Controllers[cont_num].AllVars._Type == MachineType.SPM)
                    {
                        // Disable to store defaults function for SPMs
                        this.Invoke((MethodInvoker)delegate()
                        {
                            // Invoke runs the assignment on the thread that owns the form's
                            // controls and waits for it to finish, so the menu item is changed on
                            // that thread even when this refresh is called from another thread.
                            ControllerMenu_StoreDefaultsMi.Enabled = false;
                        });

                        Vars[] usevars;
                        // VarList_SettingsTab fills usevars with the settings-tab variables, and
                        // its last argument is true when the factory set is in use. The ||
                        // short-circuits, so ReadVars runs only when the list was built, and
                        // either failure ends the refresh with the same message.
                        if (!VarList_SettingsTab(Controllers[cont_num], out usevars, false, !Var_GoodSet) || !Controllers[cont_num].ReadVars(usevars))
                        {
                            Status(cont_num, RESULT.Err_General, "Failed to Read Controller Settings", -1);
                            return false;
                        }

                        // The threshold and the two voltage limits go through ConvertToReal on the
                        // chosen variable itself, unlike the amp and speed sliders below, which
                        // scale or pass the raw Value.
                        GUI_Sldr_SetValue(this.SetSPM_KSISldr, Var_GoodSet ? Controllers[cont_num].SpmVars.KSI_Threshold.ConvertToReal() : Controllers[cont_num].SpmVars.F_KSI_Threshold.ConvertToReal());
                        GUI_Sldr_SetValue(this.SetSPM_UnderVoltSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.LoBat_Vlim.ConvertToReal() : Controllers[cont_num].SpmVars.F_LoBat_Vlim.ConvertToReal());
                        // Over-voltage makes the same live-or-factory choice as the two lines
                        // above.
                        GUI_Sldr_SetValue(this.SetSPM_OverVoltSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.HiBat_Vlim.ConvertToReal() : Controllers[cont_num].SpmVars.F_HiBat_Vlim.ConvertToReal());

                        // = Common Settings =
                        if (Controllers[cont_num].SpmVars._IsSR && Controllers[cont_num].SpmVars._HasUser1 && (Var_GoodSet ? Controllers[cont_num].SpmVars.User1_UseAsAnalog.Value : Controllers[cont_num].SpmVars.F_User1_UseAsAnalog.Value))
                            GUI_Rbtn_SetChecked(this.SetSPM_U1_AnalogRbtn);
                        else
                            GUI_Rbtn_SetChecked(this.SetSPM_U1_DigitalRbtn);

                        // Motor current is stored as a percentage of the rated current, so the
                        // slider gets rated × value / 100. Example: _RatedAmps 300 and User_Amp 50
                        // give 300 × 50 / 100 = 150.
                        GUI_Sldr_SetValue(this.SetSPM_N_MotorAmpsSldr, Controllers[cont_num].SpmVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].SpmVars.User_Amp.Value : Controllers[cont_num].SpmVars.F_User_Amp.Value) / 100);
                        // Battery current uses the same percentage-of-rated scaling as motor
                        // current.
                        GUI_Sldr_SetValue(this.SetSPM_N_BatteryAmpsSldr, Controllers[cont_num].SpmVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].SpmVars.Max_BatteryAmp.Value : Controllers[cont_num].SpmVars.F_Max_BatteryAmp.Value) / 100);
                        // The plug-braking current slider is set only on plug-brake models, and it
                        // scales by _Rated_A2_Amps instead of _RatedAmps. On other models the
                        // slider keeps the value it already had.
                        if (Controllers[cont_num].SpmVars._PlugBrakeModel)
                            GUI_Sldr_SetValue(this.SetSPM_N_PlugAmpsSldr, Controllers[cont_num].SpmVars._Rated_A2_Amps * (Var_GoodSet ? Controllers[cont_num].SpmVars.User_A2_Amp.Value : Controllers[cont_num].SpmVars.F_User_A2_Amp.Value) / 100);

                        // 0-10V SR Min/Max
                        if (Controllers[cont_num].SpmVars._IsSR)
                        {
                            // This reads the radio button chosen just above, so the analog/digital
                            // selection must be set before this test. Without a User 1 input the
                            // forward speed is a single value; with User 1 in analog mode it
                            // becomes a min/max pair.
                            if (!Controllers[cont_num].SpmVars._HasUser1 || this.SetSPM_U1_DigitalRbtn.Checked)
                            {
                                // Digital Input
                                GUI_Sldr_SetValue(this.SetSPM_N_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.Forward_Speed.Value : Controllers[cont_num].SpmVars.F_Forward_Speed.Value);
                                // -1 is stored for the single-value layout, while the analog
                                // branch stores the slider's minimum instead.
                                SetSPM_LastForward_MinVal = -1;
                            }
                            else
                            {
                                // Analog Input
                                GUI_Sldr_SetMinValue(this.SetSPM_N_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.Forward_Speed.Value : Controllers[cont_num].SpmVars.F_Forward_Speed.Value);
                                // The analog layout uses Forward_Speed as the slider minimum and
                                // Forward_Speed_Max as its maximum.
                                GUI_Sldr_SetMaxValue(this.SetSPM_N_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.Forward_Speed_Max.Value : Controllers[cont_num].SpmVars.F_Forward_Speed_Max.Value);
                                // The minimum is read back from the slider after both ends were
                                // written, so the stored value is what the slider holds and not
                                // the raw variable.
                                SetSPM_LastForward_MinVal = SetSPM_N_ForwardSpeedSldr.MinValue;
                            }
                        }

                        // Throttle Rate
                        if (!SetSPM_N_ThrottleRateSldr.isMinMax)
                        {
                            // The slider's own isMinMax flag, not a controller variable, picks
                            // this layout. The raw throttle rate is halved for display: raw 7
                            // shows 3.5 and raw 10 shows 5.0.
                            GUI_Sldr_SetValue(this.SetSPM_N_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].SpmVars.Throttle_Rate.Value : Controllers[cont_num].SpmVars.F_Throttle_Rate.Value) / 2.0);
                            // -1 here, against the slider minimum in the min/max branch, records
                            // which layout was loaded.
                            SetSPM_LastThrotRateVal = -1;
                        }
                        else
                        {
                            // The minimum is halved in the same way as the single value in the
                            // other branch.
                            GUI_Sldr_SetMinValue(this.SetSPM_N_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].SpmVars.Throttle_Rate.Value : Controllers[cont_num].SpmVars.F_Throttle_Rate.Value) / 2.0);
                            // The maximum is applied only when the raw max is larger than the raw
                            // min. Example: min 6 and max 10 give a 3.0 to 5.0 range, while max 6
                            // or max 4 falls to the else branch.
                            if ((Var_GoodSet ? Controllers[cont_num].SpmVars.Throttle_Rate_Max.Value : Controllers[cont_num].SpmVars.F_Throttle_Rate_Max.Value) > (Var_GoodSet ? Controllers[cont_num].SpmVars.Throttle_Rate.Value : Controllers[cont_num].SpmVars.F_Throttle_Rate.Value))
                                GUI_Sldr_SetMaxValue(this.SetSPM_N_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].SpmVars.Throttle_Rate_Max.Value : Controllers[cont_num].SpmVars.F_Throttle_Rate_Max.Value) / 2.0);
                            else
                                GUI_Sldr_SetMaxValue(this.SetSPM_N_ThrottleRateSldr, SetSPM_N_ThrottleRateSldr.MinValue); //To reset it to maximum value (max=min)
                            // Stored after both ends are set, so it matches the minimum as the
                            // slider holds it.
                            SetSPM_LastThrotRateVal = SetSPM_N_ThrottleRateSldr.MinValue;
                        }

                        // Reverse speed is passed raw, with no scaling.
                        GUI_Sldr_SetValue(this.SetSPM_N_ReverseSpeedSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.Reverse_MotorV.Value : Controllers[cont_num].SpmVars.F_Reverse_MotorV.Value);
                        // The speed-limit slider is set only when the controller has a speed
                        // sensor. The same flag also guards the User 1 speed limit and the pole
                        // selection further down.
                        if (Controllers[cont_num].SpmVars._SpeedSensor)
                            GUI_Sldr_SetValue(this.SetSPM_N_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.Speed_Limit.Value : Controllers[cont_num].SpmVars.F_Speed_Limit.Value);

                        // Peak amp mode goes straight from the chosen set to the check box.
                        GUI_Cb_SetCheck(this.SetSPM_N_PeakAmpModeCb, Var_GoodSet ? Controllers[cont_num].SpmVars.Peak_Amp_Mode.Value : Controllers[cont_num].SpmVars.F_Peak_Amp_Mode.Value);

                        // ==========
                        // = User 1 =
                        // ==========
                        if (Controllers[cont_num].SpmVars._HasUser1)
                        {
                            // The User 1 profile mirrors the normal one: its current sliders use
                            // the same rated × percent / 100 scaling. All of these are written
                            // only when the controller has a User 1 input; otherwise the controls
                            // keep their earlier values.
                            GUI_Sldr_SetValue(this.SetSPM_U1_MotorAmpsSldr, Controllers[cont_num].SpmVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].SpmVars.U1_User_Amp.Value : Controllers[cont_num].SpmVars.F_U1_User_Amp.Value) / 100);
                            GUI_Sldr_SetValue(this.SetSPM_U1_BatteryAmpsSldr, Controllers[cont_num].SpmVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].SpmVars.U1_Max_BatteryAmp.Value : Controllers[cont_num].SpmVars.F_U1_Max_BatteryAmp.Value) / 100);
                            // As in the normal profile, plug current exists only on plug-brake
                            // models and is scaled by _Rated_A2_Amps.
                            if (Controllers[cont_num].SpmVars._PlugBrakeModel)
                                GUI_Sldr_SetValue(this.SetSPM_U1_PlugAmpsSldr, Controllers[cont_num].SpmVars._Rated_A2_Amps * (Var_GoodSet ? Controllers[cont_num].SpmVars.U1_User_A2_Amp.Value : Controllers[cont_num].SpmVars.F_U1_User_A2_Amp.Value) / 100);
                            // User 1 forward speed is set only on SR models, and always as a
                            // single value, never as the min/max pair the normal profile can use.
                            if (Controllers[cont_num].SpmVars._IsSR)
                                GUI_Sldr_SetValue(this.SetSPM_U1_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.U1_Forward_Speed.Value : Controllers[cont_num].SpmVars.F_U1_Forward_Speed.Value);

                            GUI_Sldr_SetValue(this.SetSPM_U1_ReverseSpeedSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.U1_Reverse_MotorV.Value : Controllers[cont_num].SpmVars.F_U1_Reverse_MotorV.Value);
                            // Guarded by the speed-sensor flag, like the normal speed limit.
                            if (Controllers[cont_num].SpmVars._SpeedSensor)
                                GUI_Sldr_SetValue(this.SetSPM_U1_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].SpmVars.U1_Speed_Limit.Value : Controllers[cont_num].SpmVars.F_U1_Speed_Limit.Value);

                            GUI_Cb_SetCheck(this.SetSPM_U1_PeakAmpModeCb, Var_GoodSet ? Controllers[cont_num].SpmVars.U1_Peak_Amp_Mode.Value : Controllers[cont_num].SpmVars.F_U1_Peak_Amp_Mode.Value);

                            // User 1 throttle rate is always a single value, halved in the same
                            // way as the normal one.
                            GUI_Sldr_SetValue(this.SetSPM_U1_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].SpmVars.U1_Throttle_Rate.Value : Controllers[cont_num].SpmVars.F_U1_Throttle_Rate.Value) / 2.0);
                        }

                        // ================
                        // = Speed & Plug =
                        // ================
                        if (Controllers[cont_num].SpmVars._SpeedSensor)
                        {
                            // The speed-limit enable box and the pole choice apply only with a
                            // speed sensor. Tach_4_8 false selects the 4-pole button and true
                            // selects the 8-pole button.
                            GUI_Cb_SetCheck(this.SetSPM_EnableSpeedLimitCb, Var_GoodSet ? Controllers[cont_num].SpmVars.Speed_Limit_On.Value : Controllers[cont_num].SpmVars.F_Speed_Limit_On.Value);
                            if (!(Var_GoodSet ? Controllers[cont_num].SpmVars.Tach_4_8.Value : Controllers[cont_num].SpmVars.F_Tach_4_8.Value))
                                GUI_Rbtn_SetChecked(this.SetSPM_4PoleRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.SetSPM_8PoleRBtn);
                        }
                        // The plug-brake enable box is set only on plug-brake models.
                        if (Controllers[cont_num].SpmVars._PlugBrakeModel)
                            GUI_Cb_SetCheck(this.SetSPM_EnablePlugCb, Var_GoodSet ? Controllers[cont_num].SpmVars.PlugBrake.Value : Controllers[cont_num].SpmVars.F_PlugBrake.Value);

                        // ==========
                        // = Others =
                        // ==========
                        //Pump
                        GUI_Cb_SetCheck(this.SetSPM_EnablePumpMotorLimitCb, (Var_GoodSet ? Controllers[cont_num].SpmVars.PumpMode_MotorVoltLimit.Value : Controllers[cont_num].SpmVars.F_PumpMode_MotorVoltLimit.Value) > 0);
                        // The check box above is ticked when the chosen raw voltage limit is above
                        // zero. The slider gets that same raw value converted through the
                        // ConvertToReal overload of the live variable, whichever set the value
                        // came from.
                        GUI_Sldr_SetValue(this.SetSPM_PumpMotorVoltSldr, Controllers[cont_num].SpmVars.PumpMode_MotorVoltLimit.ConvertToReal(Var_GoodSet ? Controllers[cont_num].SpmVars.PumpMode_MotorVoltLimit.Value : Controllers[cont_num].SpmVars.F_PumpMode_MotorVoltLimit.Value));
                    }
                    // XCT Stuff
                    else if (Controllers[cont_num].AllVars._Type == MachineType.XCT)
                    {
                        // Store defaults is allowed only on newer firmware. Example: outside
                        // program mode, _BootRev 1500 disables it and 2000 enables it; in program
                        // mode, _PrgmRev 3004 disables it and 3005 enables it.
                        if ((!Controllers[cont_num].AllVars._ProgramMode && Controllers[cont_num].AllVars._BootRev < 2000) || (Controllers[cont_num].AllVars._ProgramMode && Controllers[cont_num].AllVars._PrgmRev < 3005))
                        {
                            // Disable to store defaults function on XCT115V1s and old programmodes
                            this.Invoke((MethodInvoker)delegate()
                            {
                                ControllerMenu_StoreDefaultsMi.Enabled = false;
                            });
                        }
                        else
                        {
                            // Enable to store defaults function for XCTs
                            this.Invoke((MethodInvoker)delegate()
                            {
                                // XCT is the only branch that can enable store defaults; the SPM
                                // and both BMS branches always disable it.
                                ControllerMenu_StoreDefaultsMi.Enabled = true;
                            });
                        }

                        Vars[] usevars;
                        // Besides the settings-tab list, the field map name is read as a separate
                        // variable from the chosen set. All three reads must succeed, and the
                        // short-circuit stops at the first failure.
                        if (!VarList_SettingsTab(Controllers[cont_num], out usevars, false, !Var_GoodSet) || !Controllers[cont_num].ReadVars(usevars) || !Controllers[cont_num].ReadVar(Var_GoodSet ? Controllers[cont_num].XctVars.F_Table_Name : Controllers[cont_num].XctVars.F_F_Table_Name))
                        {
                            Status(cont_num, RESULT.Err_General, "Failed to Read Controller Settings", -1);
                            return false;
                        }

                        // AnalogInputs_Threshold fills the KSI slider here, in place of the SPM's
                        // KSI_Threshold, and goes through ConvertToReal like the voltage limits.
                        GUI_Sldr_SetValue(this.SetXCT_KSISldr, Var_GoodSet ? Controllers[cont_num].XctVars.AnalogInputs_Threshold.ConvertToReal() : Controllers[cont_num].XctVars.F_AnalogInputs_Threshold.ConvertToReal());
                        GUI_Sldr_SetValue(this.SetXCT_UnderVoltSldr, Var_GoodSet ? Controllers[cont_num].XctVars.LoBat_Vlim.ConvertToReal() : Controllers[cont_num].XctVars.F_LoBat_Vlim.ConvertToReal());
                        GUI_Sldr_SetValue(this.SetXCT_OverVoltSldr, Var_GoodSet ? Controllers[cont_num].XctVars.HiBat_Vlim.ConvertToReal() : Controllers[cont_num].XctVars.F_HiBat_Vlim.ConvertToReal());
                        // The XCT has a fourth voltage slider, the over-voltage limit used when
                        // the BMS is missing, and it is also converted by ConvertToReal.
                        GUI_Sldr_SetValue(this.SetXCT_BMSMissingOverVoltSldr, Var_GoodSet ? Controllers[cont_num].XctVars.BMS_Missing_HiBat_Vlim.ConvertToReal() : Controllers[cont_num].XctVars.F_BMS_Missing_HiBat_Vlim.ConvertToReal());
                        
                        // = User Rbtn State =
                        GUI_Rbtn_ClearChecked(this.SetXCT_UserState0Rbtn);
                        GUI_Rbtn_ClearChecked(this.SetXCT_UserState1Rbtn);
                        GUI_Rbtn_ClearChecked(this.SetXCT_UserState2Rbtn);
                        // All three state buttons are cleared before one is set. States 1 and 2
                        // count only when _PrgmRev is at least 1005 and both User 1 and User 2
                        // exist; any other case, and any raw state other than 1 or 2, falls to
                        // state 0. Example: _PrgmRev 1004 with state 2 shows state 0.
                        if(Controllers[cont_num].AllVars._PrgmRev >= 1005 && Controllers[cont_num].XctVars._HasUser1 && Controllers[cont_num].XctVars._HasUser2 && (Var_GoodSet ? Controllers[cont_num].XctVars.UserInputs_State.Value : Controllers[cont_num].XctVars.F_UserInputs_State.Value) == 1)
                        {
                            GUI_Rbtn_SetChecked(this.SetXCT_UserState1Rbtn);
                            // SetXCT_Last_UserInputs_State keeps the state that was shown, 0, 1 or
                            // 2, so it matches the checked button.
                            SetXCT_Last_UserInputs_State = 1;
                        }
                        else if (Controllers[cont_num].AllVars._PrgmRev >= 1005 && Controllers[cont_num].XctVars._HasUser1 && Controllers[cont_num].XctVars._HasUser2 && (Var_GoodSet ? Controllers[cont_num].XctVars.UserInputs_State.Value : Controllers[cont_num].XctVars.F_UserInputs_State.Value) == 2)
                        {
                            GUI_Rbtn_SetChecked(this.SetXCT_UserState2Rbtn);
                            SetXCT_Last_UserInputs_State = 2;
                        }
                        else
                        {
                            // Also reached when the raw state is 1 or 2 but the firmware or input
                            // conditions above fail.
                            GUI_Rbtn_SetChecked(this.SetXCT_UserState0Rbtn);
                            SetXCT_Last_UserInputs_State = 0;
                        }

                        // = Common Settings =
                        GUI_Sldr_SetValue(this.SetXCT_Normal_MaxMotoringArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.N_Max_Arm_Motor_Amps.Value : Controllers[cont_num].XctVars.F_N_Max_Arm_Motor_Amps.Value) / 4095.0, 1));
                        // Motoring currents are scaled from raw counts as rated × raw / 4095,
                        // rounded to one decimal. Example: _RatedAmps 300 and raw 2047 give
                        // 149.96, shown as 150.0; raw 4095 gives the full 300.
                        GUI_Sldr_SetValue(this.SetXCT_Normal_MaxMotoringBattAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.N_Max_Batt_Motor_Amps.Value : Controllers[cont_num].XctVars.F_N_Max_Batt_Motor_Amps.Value) / 4095.0, 1));
                        // Regen and roll-detect currents divide by -4095, so a negative raw value
                        // shows as a positive current. Example: _RatedAmps 300 and raw -1365 give
                        // 300 × -1365 / -4095 = 100.0.
                        GUI_Sldr_SetValue(this.SetXCT_Normal_MaxRegenBattAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.N_Max_Batt_Regen_Amps.Value : Controllers[cont_num].XctVars.F_N_Max_Batt_Regen_Amps.Value) / -4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_Normal_RollDetectAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.N_RollDetect_BrakingCurrent.Value : Controllers[cont_num].XctVars.F_N_RollDetect_BrakingCurrent.Value) / -4095.0, 1));
                        // Reverse speed, turbo and the vehicle-type buttons below take their
                        // values without scaling.
                        GUI_Sldr_SetValue(this.SetXCT_Normal_ReverseSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.N_Reverse_MotorS.Value : Controllers[cont_num].XctVars.F_N_Reverse_MotorS.Value);
                        GUI_Cb_SetCheck(this.SetXCT_Normal_TurboCb, Var_GoodSet ? Controllers[cont_num].XctVars.N_Turbo.Value : Controllers[cont_num].XctVars.F_N_Turbo.Value);
                        // HuntingBuggy true checks the hunting buggy button and false checks the
                        // golf car button.
                        if (Var_GoodSet ? Controllers[cont_num].XctVars.N_HuntingBuggy.Value : Controllers[cont_num].XctVars.F_N_HuntingBuggy.Value)
                            GUI_Rbtn_SetChecked(this.SetXCT_Normal_HuntingBuggyRbtn);
                        else
                            GUI_Rbtn_SetChecked(this.SetXCT_Normal_GolfCarRbtn);
                        // This reads the state buttons set above. States 1 and 2 give the arm
                        // regen, speed limit, throttle rate and forward speed sliders a min/max
                        // pair, while state 0 gives each of them one value. The same test repeats
                        // for User 1 and User 2.
                        if (GUI_Rbtn_GetChecked(this.SetXCT_UserState1Rbtn) || GUI_Rbtn_GetChecked(this.SetXCT_UserState2Rbtn))
                        {
                            // Both ends use the same rated × raw / -4095 scaling as the single
                            // value, and the _Max variable supplies the upper end.
                            GUI_Sldr_SetMinValue(this.SetXCT_Normal_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.N_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_N_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                            GUI_Sldr_SetMaxValue(this.SetXCT_Normal_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.N_Max_Arm_Regen_Amps_Max.Value : Controllers[cont_num].XctVars.F_N_Max_Arm_Regen_Amps_Max.Value) / -4095.0, 1));
                            // The speed limit range is passed raw on both ends.
                            GUI_Sldr_SetMinValue(this.SetXCT_Normal_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.N_Speed_Limit.Value : Controllers[cont_num].XctVars.F_N_Speed_Limit.Value);
                            GUI_Sldr_SetMaxValue(this.SetXCT_Normal_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.N_Speed_Limit_Max.Value : Controllers[cont_num].XctVars.F_N_Speed_Limit_Max.Value);
                            // Throttle rate ends are halved: raw 8 to 12 shows 4.0 to 6.0.
                            GUI_Sldr_SetMinValue(this.SetXCT_Normal_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.N_Throttle_Rate.Value : Controllers[cont_num].XctVars.F_N_Throttle_Rate.Value) / 2.0);
                            GUI_Sldr_SetMaxValue(this.SetXCT_Normal_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.N_Throttle_Rate_Max.Value : Controllers[cont_num].XctVars.F_N_Throttle_Rate_Max.Value) / 2.0);
                            GUI_Sldr_SetMinValue(this.SetXCT_Normal_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.N_Forward_Speed.Value : Controllers[cont_num].XctVars.F_N_Forward_Speed.Value);
                            GUI_Sldr_SetMaxValue(this.SetXCT_Normal_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.N_Forward_Speed_Max.Value : Controllers[cont_num].XctVars.F_N_Forward_Speed_Max.Value);
                            // Each Last field stores the slider minimum as the slider holds it
                            // after both ends were written, so these assignments must come after
                            // the Set calls.
                            SetXCT_Last_Normal_MaxRegenArmAmps_MinVal = SetXCT_Normal_MaxRegenArmAmpsSldr.MinValue;
                            SetXCT_Last_Normal_ForwardSpeed_MinVal = SetXCT_Normal_ForwardSpeedSldr.MinValue;
                            SetXCT_Last_Normal_SpeedLimit_MinVal = SetXCT_Normal_SpeedLimitSldr.MinValue;
                            SetXCT_Last_Normal_ThrottleRate_MinVal = SetXCT_Normal_ThrottleRateSldr.MinValue;
                        }
                        else
                        {
                            // In state 0 each of the four sliders gets only the base variable; the
                            // _Max variables are not used.
                            GUI_Sldr_SetValue(this.SetXCT_Normal_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.N_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_N_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                            GUI_Sldr_SetValue(this.SetXCT_Normal_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.N_Speed_Limit.Value : Controllers[cont_num].XctVars.F_N_Speed_Limit.Value);
                            GUI_Sldr_SetValue(this.SetXCT_Normal_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.N_Throttle_Rate.Value : Controllers[cont_num].XctVars.F_N_Throttle_Rate.Value) / 2.0);
                            GUI_Sldr_SetValue(this.SetXCT_Normal_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.N_Forward_Speed.Value : Controllers[cont_num].XctVars.F_N_Forward_Speed.Value);
                            // -1 marks the single-value layout in these minimum fields.
                            SetXCT_Last_Normal_MaxRegenArmAmps_MinVal = -1;
                            SetXCT_Last_Normal_SpeedLimit_MinVal = -1;
                            SetXCT_Last_Normal_ThrottleRate_MinVal = -1;
                        }
                        
                        // = User 1 =
                        GUI_Sldr_SetValue(this.SetXCT_User1_MaxMotoringArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Max_Arm_Motor_Amps.Value : Controllers[cont_num].XctVars.F_U1_Max_Arm_Motor_Amps.Value) / 4095.0, 1));
                        // User 1 repeats the normal-profile scaling with the U1_ variables:
                        // motoring currents divide by 4095, and regen and roll-detect currents by
                        // -4095, all rounded to one decimal.
                        GUI_Sldr_SetValue(this.SetXCT_User1_MaxMotoringBattAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Max_Batt_Motor_Amps.Value : Controllers[cont_num].XctVars.F_U1_Max_Batt_Motor_Amps.Value) / 4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_User1_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U1_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_User1_MaxRegenBattAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Max_Batt_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U1_Max_Batt_Regen_Amps.Value) / -4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_User1_RollDetectAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_RollDetect_BrakingCurrent.Value : Controllers[cont_num].XctVars.F_U1_RollDetect_BrakingCurrent.Value) / -4095.0, 1));
                        // Reverse speed and speed limit are passed raw, as in the normal profile.
                        GUI_Sldr_SetValue(this.SetXCT_User1_ReverseSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Reverse_MotorS.Value : Controllers[cont_num].XctVars.F_U1_Reverse_MotorS.Value);
                        GUI_Sldr_SetValue(this.SetXCT_User1_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Speed_Limit.Value : Controllers[cont_num].XctVars.F_U1_Speed_Limit.Value);
                        GUI_Cb_SetCheck(this.SetXCT_User1_TurboCb, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Turbo.Value : Controllers[cont_num].XctVars.F_U1_Turbo.Value);
                        // The golf car / hunting buggy pairing works as in the normal profile,
                        // driven by U1_HuntingBuggy.
                        if (Var_GoodSet ? Controllers[cont_num].XctVars.U1_HuntingBuggy.Value : Controllers[cont_num].XctVars.F_U1_HuntingBuggy.Value)
                            GUI_Rbtn_SetChecked(this.SetXCT_User1_HuntingBuggyRbtn);
                        else
                            GUI_Rbtn_SetChecked(this.SetXCT_User1_GolfCarRbtn);
                        // The state buttons are read again here, so they must still show the state
                        // chosen above.
                        if (GUI_Rbtn_GetChecked(this.SetXCT_UserState1Rbtn) || GUI_Rbtn_GetChecked(this.SetXCT_UserState2Rbtn))
                        {
                            // Min/max layout for User 1, using the same -4095 regen scaling and
                            // the U1_ _Max variables for the upper ends.
                            GUI_Sldr_SetMinValue(this.SetXCT_User1_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U1_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                            GUI_Sldr_SetMaxValue(this.SetXCT_User1_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Max_Arm_Regen_Amps_Max.Value : Controllers[cont_num].XctVars.F_U1_Max_Arm_Regen_Amps_Max.Value) / -4095.0, 1));
                            GUI_Sldr_SetMinValue(this.SetXCT_User1_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Speed_Limit.Value : Controllers[cont_num].XctVars.F_U1_Speed_Limit.Value);
                            GUI_Sldr_SetMaxValue(this.SetXCT_User1_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Speed_Limit_Max.Value : Controllers[cont_num].XctVars.F_U1_Speed_Limit_Max.Value);
                            // Throttle rate ends are halved, as in the normal profile.
                            GUI_Sldr_SetMinValue(this.SetXCT_User1_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Throttle_Rate.Value : Controllers[cont_num].XctVars.F_U1_Throttle_Rate.Value) / 2.0);
                            GUI_Sldr_SetMaxValue(this.SetXCT_User1_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Throttle_Rate_Max.Value : Controllers[cont_num].XctVars.F_U1_Throttle_Rate_Max.Value) / 2.0);
                            GUI_Sldr_SetMinValue(this.SetXCT_User1_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Forward_Speed.Value : Controllers[cont_num].XctVars.F_U1_Forward_Speed.Value);
                            GUI_Sldr_SetMaxValue(this.SetXCT_User1_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Forward_Speed_Max.Value : Controllers[cont_num].XctVars.F_U1_Forward_Speed_Max.Value);
                            // Recorded after the min/max writes, as in the normal profile.
                            SetXCT_Last_User1_MaxRegenArmAmps_MinVal = SetXCT_User1_MaxRegenArmAmpsSldr.MinValue;
                            SetXCT_Last_User1_ForwardSpeed_MinVal = SetXCT_User1_ForwardSpeedSldr.MinValue;
                            SetXCT_Last_User1_SpeedLimit_MinVal = SetXCT_User1_SpeedLimitSldr.MinValue;
                            SetXCT_Last_User1_ThrottleRate_MinVal = SetXCT_User1_ThrottleRateSldr.MinValue;
                        }
                        else
                        {
                            // Single-value layout for User 1, with the same scaling as the min/max
                            // minimums.
                            GUI_Sldr_SetValue(this.SetXCT_User1_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U1_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                            GUI_Sldr_SetValue(this.SetXCT_User1_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Speed_Limit.Value : Controllers[cont_num].XctVars.F_U1_Speed_Limit.Value);
                            GUI_Sldr_SetValue(this.SetXCT_User1_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.U1_Throttle_Rate.Value : Controllers[cont_num].XctVars.F_U1_Throttle_Rate.Value) / 2.0);
                            GUI_Sldr_SetValue(this.SetXCT_User1_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U1_Forward_Speed.Value : Controllers[cont_num].XctVars.F_U1_Forward_Speed.Value);
                            // -1 again marks the single-value layout.
                            SetXCT_Last_User1_MaxRegenArmAmps_MinVal = -1;
                            SetXCT_Last_User1_SpeedLimit_MinVal = -1;
                            SetXCT_Last_User1_ThrottleRate_MinVal = -1;
                        }

                        // = User 2 =
                        GUI_Sldr_SetValue(this.SetXCT_User2_MaxMotoringArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Max_Arm_Motor_Amps.Value : Controllers[cont_num].XctVars.F_U2_Max_Arm_Motor_Amps.Value) / 4095.0, 1));
                        // User 2 follows the same pattern with the U2_ variables and the same
                        // scaling constants.
                        GUI_Sldr_SetValue(this.SetXCT_User2_MaxMotoringBattAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Max_Batt_Motor_Amps.Value : Controllers[cont_num].XctVars.F_U2_Max_Batt_Motor_Amps.Value) / 4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_User2_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U2_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_User2_MaxRegenBattAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Max_Batt_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U2_Max_Batt_Regen_Amps.Value) / -4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_User2_RollDetectAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_RollDetect_BrakingCurrent.Value : Controllers[cont_num].XctVars.F_U2_RollDetect_BrakingCurrent.Value) / -4095.0, 1));
                        GUI_Sldr_SetValue(this.SetXCT_User2_ReverseSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Reverse_MotorS.Value : Controllers[cont_num].XctVars.F_U2_Reverse_MotorS.Value);
                        GUI_Sldr_SetValue(this.SetXCT_User2_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Speed_Limit.Value : Controllers[cont_num].XctVars.F_U2_Speed_Limit.Value);
                        GUI_Cb_SetCheck(this.SetXCT_User2_TurboCb, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Turbo.Value : Controllers[cont_num].XctVars.F_U2_Turbo.Value);
                        // U2_HuntingBuggy picks between the User 2 hunting buggy and golf car
                        // buttons.
                        if (Var_GoodSet ? Controllers[cont_num].XctVars.U2_HuntingBuggy.Value : Controllers[cont_num].XctVars.F_U2_HuntingBuggy.Value)
                            GUI_Rbtn_SetChecked(this.SetXCT_User2_HuntingBuggyRbtn);
                        else
                            GUI_Rbtn_SetChecked(this.SetXCT_User2_GolfCarRbtn);
                        // The same state test decides the User 2 slider layout.
                        if (GUI_Rbtn_GetChecked(this.SetXCT_UserState1Rbtn) || GUI_Rbtn_GetChecked(this.SetXCT_UserState2Rbtn))
                        {
                            // User 2 min/max layout: regen scaled by -4095, throttle halved,
                            // speeds raw.
                            GUI_Sldr_SetMinValue(this.SetXCT_User2_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U2_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                            GUI_Sldr_SetMaxValue(this.SetXCT_User2_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Max_Arm_Regen_Amps_Max.Value : Controllers[cont_num].XctVars.F_U2_Max_Arm_Regen_Amps_Max.Value) / -4095.0, 1));
                            GUI_Sldr_SetMinValue(this.SetXCT_User2_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Speed_Limit.Value : Controllers[cont_num].XctVars.F_U2_Speed_Limit.Value);
                            GUI_Sldr_SetMaxValue(this.SetXCT_User2_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Speed_Limit_Max.Value : Controllers[cont_num].XctVars.F_U2_Speed_Limit_Max.Value);
                            GUI_Sldr_SetMinValue(this.SetXCT_User2_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Throttle_Rate.Value : Controllers[cont_num].XctVars.F_U2_Throttle_Rate.Value) / 2.0);
                            GUI_Sldr_SetMaxValue(this.SetXCT_User2_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Throttle_Rate_Max.Value : Controllers[cont_num].XctVars.F_U2_Throttle_Rate_Max.Value) / 2.0);
                            GUI_Sldr_SetMinValue(this.SetXCT_User2_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Forward_Speed.Value : Controllers[cont_num].XctVars.F_U2_Forward_Speed.Value);
                            GUI_Sldr_SetMaxValue(this.SetXCT_User2_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Forward_Speed_Max.Value : Controllers[cont_num].XctVars.F_U2_Forward_Speed_Max.Value);
                            // Stored after the Set calls so the values match the slider minimums.
                            SetXCT_Last_User2_MaxRegenArmAmps_MinVal = SetXCT_User2_MaxRegenArmAmpsSldr.MinValue;
                            SetXCT_Last_User2_ForwardSpeed_MinVal = SetXCT_User2_ForwardSpeedSldr.MinValue;
                            SetXCT_Last_User2_SpeedLimit_MinVal = SetXCT_User2_SpeedLimitSldr.MinValue;
                            SetXCT_Last_User2_ThrottleRate_MinVal = SetXCT_User2_ThrottleRateSldr.MinValue;
                        }
                        else
                        {
                            // User 2 single-value layout, with the same scaling as the min/max
                            // branch.
                            GUI_Sldr_SetValue(this.SetXCT_User2_MaxRegenArmAmpsSldr, Math.Round(Controllers[cont_num].XctVars._RatedAmps * (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Max_Arm_Regen_Amps.Value : Controllers[cont_num].XctVars.F_U2_Max_Arm_Regen_Amps.Value) / -4095.0, 1));
                            GUI_Sldr_SetValue(this.SetXCT_User2_SpeedLimitSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Speed_Limit.Value : Controllers[cont_num].XctVars.F_U2_Speed_Limit.Value);
                            GUI_Sldr_SetValue(this.SetXCT_User2_ThrottleRateSldr, (Var_GoodSet ? Controllers[cont_num].XctVars.U2_Throttle_Rate.Value : Controllers[cont_num].XctVars.F_U2_Throttle_Rate.Value) / 2.0);
                            GUI_Sldr_SetValue(this.SetXCT_User2_ForwardSpeedSldr, Var_GoodSet ? Controllers[cont_num].XctVars.U2_Forward_Speed.Value : Controllers[cont_num].XctVars.F_U2_Forward_Speed.Value);
                            // -1 marks the single-value layout for User 2.
                            SetXCT_Last_User2_MaxRegenArmAmps_MinVal = -1;
                            SetXCT_Last_User2_SpeedLimit_MinVal = -1;
                            SetXCT_Last_User2_ThrottleRate_MinVal = -1;
                        }

                        // = SpeedLimit/Others =
                        GUI_Cb_SetCheck(this.SetXCT_EnableSpeedLimitCb, Var_GoodSet ? Controllers[cont_num].XctVars.Speed_Limit_On.Value : Controllers[cont_num].XctVars.F_Speed_Limit_On.Value);
                        // The XCT sets speed-limit enable and pole count unconditionally, unlike
                        // the SPM branch, where both depend on a speed sensor. Tach_4_8 false
                        // picks the 4-pole button.
                        if (!(Var_GoodSet ? Controllers[cont_num].XctVars.Tach_4_8.Value : Controllers[cont_num].XctVars.F_Tach_4_8.Value))
                            GUI_Rbtn_SetChecked(this.SetXCT_4PoleRbtn);
                        else
                            GUI_Rbtn_SetChecked(this.SetXCT_8PoleRbtn);

                        // A name made entirely of question marks shows as a blank label. Any other
                        // name is shown with trailing white space removed, since TrimEnd with an
                        // empty character array trims white space.
                        if ((Var_GoodSet ? Controllers[cont_num].XctVars.F_Table_Name.Value : Controllers[cont_num].XctVars.F_F_Table_Name.Value) != "????????????????????????????????")
                            GUI_SetText(this.SetXCT_FieldMapLbl, (Var_GoodSet ? Controllers[cont_num].XctVars.F_Table_Name.Value : Controllers[cont_num].XctVars.F_F_Table_Name.Value).TrimEnd(new Char[] { }));
                        else
                            GUI_SetText(this.SetXCT_FieldMapLbl, "");
                        // Reads back the label text just set, so it must follow the field map
                        // lines above. The marker label is visible only when the name contains
                        // UNIMAP.
                        GUI_SetVisible(this.SetXCT_FieldMapIsUnivLbl, this.SetXCT_FieldMapLbl.Text.Contains("UNIMAP"));
                        this.SetXCT_HighSideOutputCb.CheckedChanged -= new System.EventHandler(this.SetXCT_HighSideOutputCb_CheckedChanged); // Remove eventhandler temporarily to prevent writes
                        // The box and the label text below follow the same chosen bit, and both
                        // are set before the handler is attached again.
                        GUI_Cb_SetCheck(this.SetXCT_HighSideOutputCb, Var_GoodSet ? Controllers[cont_num].XctVars.High_Side_Output.Value : Controllers[cont_num].XctVars.F_High_Side_Output.Value);
                        if (Var_GoodSet ? Controllers[cont_num].XctVars.High_Side_Output.Value : Controllers[cont_num].XctVars.F_High_Side_Output.Value)
                            GUI_SetText(this.SetXCT_HighSideOutputLbl, "High Side Output");
                        else
                            GUI_SetText(this.SetXCT_HighSideOutputLbl, "Low Side Output");
                        this.SetXCT_HighSideOutputCb.CheckedChanged += new System.EventHandler(this.SetXCT_HighSideOutputCb_CheckedChanged);  // Restore eventhandler

                        // User3_Invert true selects the floating button and false selects the
                        // high/low button.
                        if (Var_GoodSet ? Controllers[cont_num].XctVars.User3_Invert.Value : Controllers[cont_num].XctVars.F_User3_Invert.Value)
                            GUI_Rbtn_SetChecked(this.SetXCT_CIFloatingRbtn);
                        else
                            GUI_Rbtn_SetChecked(this.SetXCT_CIHighLowRbtn);
                        // The BMS_Expected bit drives this box and three monitor panels below.
                        GUI_Cb_SetCheck(this.SetXCT_UseWithBMSCb, Var_GoodSet ? Controllers[cont_num].XctVars.BMS_Expected.Value : Controllers[cont_num].XctVars.F_BMS_Expected.Value);

                        // Monitor Screen Stuff
                        GUI_SetVisible(MonXCT_GaugeSOCPnl, (Var_GoodSet ? Controllers[cont_num].XctVars.BMS_Expected.Value : Controllers[cont_num].XctVars.F_BMS_Expected.Value) && Controllers[cont_num].XctVars._HasBMSCan);
                        // The SOC gauge above and the two error panels below are visible only when
                        // BMS_Expected is set and _HasBMSCan is true. The forward gauge depends
                        // only on _HasForward.
                        GUI_SetVisible(MonXCT_GaugeForwardPnl, Controllers[cont_num].XctVars._HasForward);
                        GUI_SetVisible(MonXCT_ErrorBMSMissingPnl, (Var_GoodSet ? Controllers[cont_num].XctVars.BMS_Expected.Value : Controllers[cont_num].XctVars.F_BMS_Expected.Value) && Controllers[cont_num].XctVars._HasBMSCan);
                        GUI_SetVisible(MonXCT_ErrorAuxStuckPnl, (Var_GoodSet ? Controllers[cont_num].XctVars.BMS_Expected.Value : Controllers[cont_num].XctVars.F_BMS_Expected.Value) && Controllers[cont_num].XctVars._HasBMSCan);
                    }
                    // BMS Stuff
                    else if (Controllers[cont_num].AllVars._Type == MachineType.BMS)
                    {
                        // Disable to store defaults function for BMSs
                        this.Invoke((MethodInvoker)delegate()
                        {
                            // Store defaults is disabled for this BMS type, through Invoke as in
                            // the SPM branch.
                            ControllerMenu_StoreDefaultsMi.Enabled = false;
                        });

                        // = BMS Settings and Info =
                        UInt16 kOff_state = 0, restartCharge_h = 0;
                        // This branch tests the raw flag values directly instead of the
                        // Var_GoodSet field, with the same result. The earlier flag check has
                        // already returned when both flags were nonzero, so one of the two
                        // branches below always runs.
                        if (Controllers[cont_num].AllVars.Var_GoodSet.Value == 0) // good settings
                        {
                            // The live-set read includes Cell_UV and Cell_RegV, which the factory
                            // read leaves out. Pack_Coulombs has no factory copy and is read in
                            // both branches.
                            if (!Controllers[cont_num].ReadVars(Controllers[cont_num].BmsVars.Batt_Name,
                                                                Controllers[cont_num].BmsVars.Pack_Coulombs,
                                                                Controllers[cont_num].BmsVars.KSI_Left_On_Time,
                                                                Controllers[cont_num].BmsVars.Restart_Charger_Hours,
                                                                Controllers[cont_num].BmsVars.Cell_UV,
                                                                Controllers[cont_num].BmsVars.Cell_RegV,
                                                                Controllers[cont_num].BmsVars.Total_Cells,
                                                                Controllers[cont_num].BmsVars.DOD_Limit))
                            {
                                Status(cont_num, RESULT.Err_General, "Failed to Read Controller Settings", -1);
                                return false;
                            }

                            // TrimEnd with an empty character array removes trailing white space
                            // from the stored name.
                            GUI_SetText(SetBMS_BatteryNameLbl, Controllers[cont_num].BmsVars.Batt_Name.Value.TrimEnd(new Char[] { }));
                            // Pack charge in coulombs is divided by 3600 to give amp-hours,
                            // rounded to one decimal. Example: 360000 shows 100AHrs and 180000
                            // shows 50AHrs.
                            GUI_SetText(SetBMS_AHrsLbl, Math.Round(Controllers[cont_num].BmsVars.Pack_Coulombs.Value / 3600d, 1).ToString() + "AHrs");
                            GUI_SetText(SetBMS_NumCellsLbl, Controllers[cont_num].BmsVars.Total_Cells.Value.ToString());
                            UInt16 displayDod = 100;
                            // A DOD limit of 65535 is shown as 100%; any other value is cast and
                            // shown as it is, so 80 shows 80%.
                            if (Controllers[cont_num].BmsVars.DOD_Limit.Value != 65535)
                                displayDod = (UInt16)Controllers[cont_num].BmsVars.DOD_Limit.Value;
                            GUI_SetText(SetBMS_DepthOfDischargeLbl, displayDod.ToString() + "%");
                            // kOff_state is formatted further down as a number of minutes.
                            kOff_state = Controllers[cont_num].BmsVars.KSI_Left_On_Time.Value;
                            // restartCharge_h picks the restart-charge button below: 2, 4, 10, 24,
                            // 48 and 96 each select their own button, and any other value,
                            // including 0, selects the six-day button.
                            restartCharge_h = Controllers[cont_num].BmsVars.Restart_Charger_Hours.Value;

                            // = BMS Limits =
                            GUI_SetText(SetBMS_UndervoltLbl, Math.Round((Controllers[cont_num].BmsVars.Cell_UV.ConvertToReal() * Controllers[cont_num].BmsVars.Total_Cells.Value), 1).ToString());
                            // Pack limits are per-cell volts times the cell count, rounded to one
                            // decimal. Example: 16 cells with Cell_UV 2.5 give 40.0 under-voltage;
                            // Cell_RegV 3.6 gives (3.6 + 0.05) × 16 = 58.4 over-voltage and 3.6 ×
                            // 16 = 57.6 for the BMS-missing limit.
                            GUI_SetText(SetBMS_OvervoltLbl, Math.Round(((Controllers[cont_num].BmsVars.Cell_RegV.ConvertToReal() + 0.05) * Controllers[cont_num].BmsVars.Total_Cells.Value), 1).ToString());
                            GUI_SetText(SetBMS_BMSMissingOvervoltLbl, Math.Round((Controllers[cont_num].BmsVars.Cell_RegV.ConvertToReal() * Controllers[cont_num].BmsVars.Total_Cells.Value), 1).ToString());
                        }
                        else if (Controllers[cont_num].AllVars.Fact_GoodSet.Value == 0) // factory defaults
                        {
                            // The factory read leaves out the cell voltage variables, so the three
                            // limit labels show a dash instead of numbers.
                            if (!Controllers[cont_num].ReadVars(Controllers[cont_num].BmsVars.F_Batt_Name,
                                                                Controllers[cont_num].BmsVars.Pack_Coulombs,
                                                                Controllers[cont_num].BmsVars.F_KSI_Left_On_Time,
                                                                Controllers[cont_num].BmsVars.F_Restart_Charger_Hours,
                                                                Controllers[cont_num].BmsVars.F_Total_Cells,
                                                                Controllers[cont_num].BmsVars.F_DOD_Limit))
                            {
                                Status(cont_num, RESULT.Err_General, "Failed to Read Controller Settings", -1);
                                return false;
                            }

                            // The factory name is trimmed of trailing white space in the same way.
                            GUI_SetText(SetBMS_BatteryNameLbl, Controllers[cont_num].BmsVars.F_Batt_Name.Value.TrimEnd(new Char[] { }));
                            // Uses the same live Pack_Coulombs value and the same /3600 amp-hour
                            // conversion as the live branch.
                            GUI_SetText(SetBMS_AHrsLbl, Math.Round(Controllers[cont_num].BmsVars.Pack_Coulombs.Value / 3600d, 1).ToString() + "AHrs");
                            GUI_SetText(SetBMS_NumCellsLbl, Controllers[cont_num].BmsVars.F_Total_Cells.Value.ToString());
                            UInt16 displayDod = 100;
                            // Same 65535 rule as the live set: it shows 100%.
                            if (Controllers[cont_num].BmsVars.F_DOD_Limit.Value != 65535)
                                displayDod = (UInt16)Controllers[cont_num].BmsVars.F_DOD_Limit.Value;
                            GUI_SetText(SetBMS_DepthOfDischargeLbl, displayDod.ToString() + "%");
                            // The factory KSI time and restart hours feed the same button logic
                            // below as the live values.
                            kOff_state = Controllers[cont_num].BmsVars.F_KSI_Left_On_Time.Value;
                            restartCharge_h = Controllers[cont_num].BmsVars.F_Restart_Charger_Hours.Value;

                            // = BMS Limits =
                            GUI_SetText(SetBMS_UndervoltLbl, "-");
                            GUI_SetText(SetBMS_OvervoltLbl, "-");
                            GUI_SetText(SetBMS_BMSMissingOvervoltLbl, "-");
                        }

                        // = KSI Off State =
                        if (kOff_state == 0 || kOff_state == 65535)
                        {
                            // Both 0 and 65535 show as disabled, and the custom-time button is
                            // hidden.
                            GUI_Rbtn_SetChecked(this.SetBMS_KSIOffDisabledRBtn);
                            GUI_SetVisible(this.SetBMS_KSIOffxTimeRBtn, false);
                        }
                        else if (kOff_state == 60)
                        {
                            // Exactly 60 matches the one-hour button, so the custom button is
                            // hidden.
                            GUI_Rbtn_SetChecked(this.SetBMS_KSIOff1HourRBtn);
                            GUI_SetVisible(this.SetBMS_KSIOffxTimeRBtn, false);
                        }
                        else
                        {
                            // Any other value relabels the custom button by size: under 60 as
                            // minutes, under 1440 as hours, otherwise as days, with one decimal.
                            // Example: 30 gives 30 Minutes, 90 gives 1.5 Hours and 2880 gives 2.0
                            // Days.
                            if (kOff_state < 60)
                                GUI_SetText(this.SetBMS_KSIOffxTimeRBtn, kOff_state.ToString() + " Minutes");
                            else if (kOff_state < 1440)
                                GUI_SetText(this.SetBMS_KSIOffxTimeRBtn, (kOff_state / 60.0).ToString("F1") + " Hours");
                            else
                                GUI_SetText(this.SetBMS_KSIOffxTimeRBtn, ((kOff_state / 60.0) / 24.0).ToString("F1") + " Days");
                            // The custom button is made visible before it is checked, so a
                            // non-standard time is shown as a visible selected choice.
                            GUI_SetVisible(this.SetBMS_KSIOffxTimeRBtn, true);
                            GUI_Rbtn_SetChecked(this.SetBMS_KSIOffxTimeRBtn);
                        }

                        // = Restart Charge =
                        if (restartCharge_h == 2)
                            GUI_Rbtn_SetChecked(this.SetBMS_RestartCharge2HoursRBtn);
                        else if (restartCharge_h == 4)
                            GUI_Rbtn_SetChecked(this.SetBMS_RestartCharge4HoursRBtn);
                        else if (restartCharge_h == 10)
                            GUI_Rbtn_SetChecked(this.SetBMS_RestartCharge10HoursRBtn);
                        else if (restartCharge_h == 24)
                            GUI_Rbtn_SetChecked(this.SetBMS_RestartCharge1DayRBtn);
                        else if (restartCharge_h == 48)
                            GUI_Rbtn_SetChecked(this.SetBMS_RestartCharge2DaysRBtn);
                        else if (restartCharge_h == 96)
                            GUI_Rbtn_SetChecked(this.SetBMS_RestartCharge4DaysRBtn);
                        else
                            GUI_Rbtn_SetChecked(this.SetBMS_RestartCharge6DaysRBtn);
                    }
                    // BMS NMRA Stuff
                    else if (Controllers[cont_num].AllVars._Type == MachineType.BMS2)
                    {
                        // Disable to store defaults function for BMSs
                        this.Invoke((MethodInvoker)delegate()
                        {
                            // Store defaults is disabled here as well, as for the first BMS type.
                            ControllerMenu_StoreDefaultsMi.Enabled = false;
                        });

                        // = BMS Settings and Info =
                        UInt32 kOff_state = 0;
                        // kOff_state is UInt32 for this type, and the same 0, 65535 and 60 rules
                        // apply below. This branch has no restart-charge setting and leaves those
                        // buttons untouched.
                        if (Controllers[cont_num].AllVars.Var_GoodSet.Value == 0) // good settings
                        {
                            // The cell count comes from Profile_Cell_Count, and the cell voltages
                            // are read only for the live set.
                            if (!Controllers[cont_num].ReadVars(Controllers[cont_num].Bms2Vars.Batt_Name,
                                                                Controllers[cont_num].Bms2Vars.Pack_Coulombs,
                                                                Controllers[cont_num].Bms2Vars.KSI_Left_On_Time,
                                                                Controllers[cont_num].Bms2Vars.Cell_UV,
                                                                Controllers[cont_num].Bms2Vars.Cell_RegV,
                                                                Controllers[cont_num].Bms2Vars.Profile_Cell_Count,
                                                                Controllers[cont_num].Bms2Vars.DOD_Limit))
                            {
                                Status(cont_num, RESULT.Err_General, "Failed to Read Controller Settings", -1);
                                return false;
                            }

                            GUI_SetText(SetBMS_BatteryNameLbl, Controllers[cont_num].Bms2Vars.Batt_Name.Value.TrimEnd(new Char[] { }));
                            // Same coulombs-to-amp-hours conversion as the first BMS type.
                            GUI_SetText(SetBMS_AHrsLbl, Math.Round(Controllers[cont_num].Bms2Vars.Pack_Coulombs.Value / 3600d, 1).ToString() + "AHrs");
                            GUI_SetText(SetBMS_NumCellsLbl, Controllers[cont_num].Bms2Vars.Profile_Cell_Count.Value.ToString());
                            UInt16 displayDod = 100;
                            // For this type the DOD value 255 shows as 100%, in place of 65535.
                            if (Controllers[cont_num].Bms2Vars.DOD_Limit.Value != 255)
                                displayDod = (UInt16)Controllers[cont_num].Bms2Vars.DOD_Limit.Value;
                            GUI_SetText(SetBMS_DepthOfDischargeLbl, displayDod.ToString() + "%");
                            kOff_state = Controllers[cont_num].Bms2Vars.KSI_Left_On_Time.Value;

                            // = BMS Limits =
                            GUI_SetText(SetBMS_UndervoltLbl, Math.Round((Controllers[cont_num].Bms2Vars.Cell_UV.ConvertToReal() * Controllers[cont_num].Bms2Vars.Profile_Cell_Count.Value), 1).ToString());
                            // Same limit formulas as the first BMS type, multiplied by
                            // Profile_Cell_Count: (Cell_RegV + 0.05) × cells for over-voltage and
                            // Cell_RegV × cells for the BMS-missing limit.
                            GUI_SetText(SetBMS_OvervoltLbl, Math.Round(((Controllers[cont_num].Bms2Vars.Cell_RegV.ConvertToReal() + 0.05) * Controllers[cont_num].Bms2Vars.Profile_Cell_Count.Value), 1).ToString());
                            GUI_SetText(SetBMS_BMSMissingOvervoltLbl, Math.Round((Controllers[cont_num].Bms2Vars.Cell_RegV.ConvertToReal() * Controllers[cont_num].Bms2Vars.Profile_Cell_Count.Value), 1).ToString());
                        }
                        else if (Controllers[cont_num].AllVars.Fact_GoodSet.Value == 0) // factory defaults
                        {
                            // The factory read leaves out Cell_UV and Cell_RegV, so the limit
                            // labels show dashes.
                            if (!Controllers[cont_num].ReadVars(Controllers[cont_num].Bms2Vars.F_Batt_Name,
                                                                Controllers[cont_num].Bms2Vars.Pack_Coulombs,
                                                                Controllers[cont_num].Bms2Vars.F_KSI_Left_On_Time,
                                                                Controllers[cont_num].Bms2Vars.F_Profile_Cell_Count,
                                                                Controllers[cont_num].Bms2Vars.F_DOD_Limit))
                            {
                                Status(cont_num, RESULT.Err_General, "Failed to Read Controller Settings", -1);
                                return false;
                            }

                            GUI_SetText(SetBMS_BatteryNameLbl, Controllers[cont_num].Bms2Vars.F_Batt_Name.Value.TrimEnd(new Char[] { }));
                            GUI_SetText(SetBMS_AHrsLbl, Math.Round(Controllers[cont_num].Bms2Vars.Pack_Coulombs.Value / 3600d, 1).ToString() + "AHrs");
                            GUI_SetText(SetBMS_NumCellsLbl, Controllers[cont_num].Bms2Vars.F_Profile_Cell_Count.Value.ToString());
                            UInt16 displayDod = 100;
                            // Same 255 rule for the factory DOD limit.
                            if (Controllers[cont_num].Bms2Vars.F_DOD_Limit.Value != 255)
                                displayDod = (UInt16)Controllers[cont_num].Bms2Vars.F_DOD_Limit.Value;
                            GUI_SetText(SetBMS_DepthOfDischargeLbl, displayDod.ToString() + "%");
                            // The factory KSI time feeds the same button logic below.
                            kOff_state = Controllers[cont_num].Bms2Vars.F_KSI_Left_On_Time.Value;

                            // = BMS Limits =
                            GUI_SetText(SetBMS_UndervoltLbl, "-");
                            GUI_SetText(SetBMS_OvervoltLbl, "-");
                            GUI_SetText(SetBMS_BMSMissingOvervoltLbl, "-");
                        }

                        // = KSI Off State =
                        if (kOff_state == 0 || kOff_state == 65535)
                        {
                            // 0 and 65535 show as disabled, as in the first BMS type.
                            GUI_Rbtn_SetChecked(this.SetBMS_KSIOffDisabledRBtn);
                            GUI_SetVisible(this.SetBMS_KSIOffxTimeRBtn, false);
                        }
                        else if (kOff_state == 60)
                        {
                            // 60 selects the one-hour button and hides the custom one.
                            GUI_Rbtn_SetChecked(this.SetBMS_KSIOff1HourRBtn);
                            GUI_SetVisible(this.SetBMS_KSIOffxTimeRBtn, false);
                        }
                        else
                        {
                            // Same minutes, hours and days formatting as the first BMS type: for
                            // example 720 gives 12.0 Hours.
                            if (kOff_state < 60)
                                GUI_SetText(this.SetBMS_KSIOffxTimeRBtn, kOff_state.ToString() + " Minutes");
                            else if (kOff_state < 1440)
                                GUI_SetText(this.SetBMS_KSIOffxTimeRBtn, (kOff_state / 60.0).ToString("F1") + " Hours");
                            else
                                GUI_SetText(this.SetBMS_KSIOffxTimeRBtn, ((kOff_state / 60.0) / 24.0).ToString("F1") + " Days");
                            GUI_SetVisible(this.SetBMS_KSIOffxTimeRBtn, true);
                            GUI_Rbtn_SetChecked(this.SetBMS_KSIOffxTimeRBtn);
                        }
                    }
                    else
                    {
                        // Any other machine type ends with an error and false, and the finally
                        // block still refreshes the current tab.
                        Status(cont_num, RESULT.Err_General, "Don't have this type yet", -1);
                        return false;
                    }
                }
                // Reached after a successful branch, and also when the selected slot is null.
                return true;
            }
            finally
            {
                // Runs on every exit path, including the early false returns and any exception.
                Update_Current_Tab();
            }
        }
  
    }
}
