/*
 * Reads the settings controls for the controller selected by ControllerNum, converts each value to
 * the controller's own units, and writes the values to the device. Set_Set picks a branch from the
 * controller's AllVars._Type. The SPM and XCT branches each fill a list with Vars objects and
 * write the list in one WriteVars call. The BMS branch writes two values, the BMS2 branch writes
 * one, and any other type fails at once. Each Vars object's Value is set before the write and
 * keeps the new value even if the write fails. Progress is reported through Status and the
 * background color of Set_SetBtn, and Settings_Refresh runs only after a write succeeds.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ControllerPort;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        /// <summary>
        /// Pushes the current panel state to one controller and reports how it went. Every exit
        /// leaves Set_SetBtn recolored. It turns red when a write fails or the type is unknown. It
        /// turns light grey (RGB 235,235,235) on success, or when a BMS/BMS2 run stops because
        /// neither KSI-off radio is checked. Only the success path calls Settings_Refresh and
        /// reports RESULT.Done. An early return leaves whatever Status was last set: RESULT.Running
        /// for the BMS early exit, RESULT.FAIL otherwise.
        /// </summary>
        private void Set_Set()
        {
            // ControllerNum is read once, and every later lookup in Controllers uses this copy, so
            // all reads and writes in this call go to the same controller entry.
            int controllerNum = ControllerNum;
            // A write failure reports RESULT.FAIL with -1 as the last argument. The unknown-type
            // path and the success path pass 0.
            Status(controllerNum, RESULT.Running, "Setting Settings to Controller...", 0);
            ClearBtnErrors();
            // Blue marks a run in progress. Each branch below replaces it with red or grey before
            // it returns or finishes.
            GUI_SetBackColor(Set_SetBtn, Color.CornflowerBlue);
            // The SPM branch builds the write list step by step. Optional vars are added only when
            // the model flags (_HasUser1, _PlugBrakeModel, _IsSR, _SpeedSensor) or the User1 radio
            // buttons call for them.
            if (ControllerPort.ControllerForm.Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.SPM)
            {
                // Holds the Vars to send, in the order they are added. A var whose Value is
                // changed but which is never added here is not written to the device.
                ArrayList arrayList = new ArrayList();

                // Each slider's own value is passed back through GUI_Sldr_SetValue, so any
                // adjustment that setter makes is applied before the helper checks and the
                // conversions below read the sliders again.
                GUI_Sldr_SetValue(SetSPM_UnderVoltSldr, GUI_Sldr_GetValue(SetSPM_UnderVoltSldr));
                GUI_Sldr_SetValue(SetSPM_OverVoltSldr, GUI_Sldr_GetValue(SetSPM_OverVoltSldr));
                GUI_Sldr_SetValue(SetSPM_KSISldr, GUI_Sldr_GetValue(SetSPM_KSISldr));

                // When the Under_KSI_Over_Helper setting is on, the three voltages are forced into
                // the order KSI ≤ under-volt − 1 ≤ over-volt − 2. The checks run in a fixed order,
                // and each one reads values the earlier ones may have changed. With bounds 10..60
                // and over 40, under 45, KSI 50: KSI 50 ≤ 58 stays, under 45 lies in 11..59, and
                // over 40 ≥ 12. Then 39 < 45 sets under to 39, and 38 < 50 sets KSI to 38. The
                // result is KSI 38, under 39, over 40.
                if (global::LanlaTra.Properties.Settings.Default.Under_KSI_Over_Helper)
                {
                    // The KSI slider's limits bound all three sliders here. Over-volt gets a lower
                    // bound only. Its upper end is limited by the slider itself, not by these
                    // checks.
                    double minKSIVolt = GUI_Sldr_GetMinimumValue(SetSPM_KSISldr);
                    double maxKSIVolt = GUI_Sldr_GetMaximumValue(SetSPM_KSISldr);
                    // Capping KSI at max − 2 leaves two steps above it for the under-volt and
                    // over-volt values.
                    if (GUI_Sldr_GetValue(SetSPM_KSISldr) > maxKSIVolt - 2)
                        GUI_Sldr_SetValue(SetSPM_KSISldr, maxKSIVolt - 2);
                    // Under-volt is kept within min + 1 .. max − 1, one step inside the KSI range
                    // on each side.
                    if (GUI_Sldr_GetValue(SetSPM_UnderVoltSldr) < minKSIVolt + 1)
                        GUI_Sldr_SetValue(SetSPM_UnderVoltSldr, minKSIVolt + 1);
                    if (GUI_Sldr_GetValue(SetSPM_UnderVoltSldr) > maxKSIVolt - 1)
                        GUI_Sldr_SetValue(SetSPM_UnderVoltSldr, maxKSIVolt - 1);
                    // Over-volt must be at least min + 2, so it can sit above both under-volt (min
                    // + 1) and KSI (min).
                    if (GUI_Sldr_GetValue(SetSPM_OverVoltSldr) < minKSIVolt + 2)
                        GUI_Sldr_SetValue(SetSPM_OverVoltSldr, minKSIVolt + 2);
                    // Pulls under-volt down to one step below over-volt. This must run before the
                    // KSI check below, because that check compares against the possibly lowered
                    // under-volt.
                    if (GUI_Sldr_GetValue(SetSPM_OverVoltSldr) - 1 < GUI_Sldr_GetValue(SetSPM_UnderVoltSldr))
                        GUI_Sldr_SetValue(SetSPM_UnderVoltSldr, GUI_Sldr_GetValue(SetSPM_OverVoltSldr) - 1);
                    // Pulls KSI down to one step below the final under-volt. When under-volt is
                    // min + 1, KSI lands exactly on min.
                    if (GUI_Sldr_GetValue(SetSPM_UnderVoltSldr) - 1 < GUI_Sldr_GetValue(SetSPM_KSISldr))
                        GUI_Sldr_SetValue(SetSPM_KSISldr, GUI_Sldr_GetValue(SetSPM_UnderVoltSldr) - 1);
                }

                // Each voltage var converts the slider reading itself through its own
                // ConvertToMachine, so the three voltages can use different conversions.
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.LoBat_Vlim.Value = ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.LoBat_Vlim.ConvertToMachine(GUI_Sldr_GetValue(SetSPM_UnderVoltSldr));
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.LoBat_Vlim);
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.HiBat_Vlim.Value = ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.HiBat_Vlim.ConvertToMachine(GUI_Sldr_GetValue(SetSPM_OverVoltSldr));
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.HiBat_Vlim);
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.KSI_Threshold.Value = ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.KSI_Threshold.ConvertToMachine(GUI_Sldr_GetValue(SetSPM_KSISldr));
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.KSI_Threshold);
                // REV_Threshold copies the machine value already stored in KSI_Threshold and has
                // no control of its own. Both are sent, and the device always receives the same
                // number for each.
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.REV_Threshold.Value = ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.KSI_Threshold.Value;
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.REV_Threshold);
                // User1_UseAsAnalog is sent only on models with a User1 input. The analog/digital
                // choice also decides, further down, whether the forward speed is sent as a range
                // and whether a User1 profile is written.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._HasUser1)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.User1_UseAsAnalog.Value = SetSPM_U1_AnalogRbtn.Checked;
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.User1_UseAsAnalog);
                }
                // Amp limits are sent as a whole percentage of the model's _RatedAmps, rounded and
                // cast to short. A slider at 150 A on a 300 A model gives 100 × 150 / 300 = 50.
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.User_Amp.Value = (short)Math.Round(100 * GUI_Sldr_GetValue(SetSPM_N_MotorAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._RatedAmps);
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.User_Amp);
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Max_BatteryAmp.Value = (short)Math.Round(100 * GUI_Sldr_GetValue(SetSPM_N_BatteryAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._RatedAmps);
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Max_BatteryAmp);
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._PlugBrakeModel)
                {
                    // Plug-braking amps are scaled against _Rated_A2_Amps rather than _RatedAmps,
                    // and are sent only on plug-brake models.
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.User_A2_Amp.Value = (short)Math.Round(100 * GUI_Sldr_GetValue(SetSPM_N_PlugAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._Rated_A2_Amps);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.User_A2_Amp);
                }
                // Forward speed exists only on SR models. If there is no User1 input, or User1 is
                // digital, the slider's single value is sent. If User1 is analog, the slider's
                // selected minimum and maximum go to Forward_Speed and Forward_Speed_Max.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._IsSR)
                {
                    if (!ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._HasUser1)
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed.Value = (short)GUI_Sldr_GetValue(SetSPM_N_ForwardSpeedSldr);
                        arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed);
                    }
                    else if (SetSPM_U1_DigitalRbtn.Checked)
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed.Value = (short)GUI_Sldr_GetValue(SetSPM_N_ForwardSpeedSldr);
                        arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed);
                    }
                    else
                    {
                        // GUI_Sldr_GetMinValue and GUI_Sldr_GetMaxValue read the selected range.
                        // They are different from GUI_Sldr_GetMinimumValue and
                        // GUI_Sldr_GetMaximumValue, which the voltage helper uses as the slider's
                        // limits.
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed.Value = (short)GUI_Sldr_GetMinValue(SetSPM_N_ForwardSpeedSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed_Max.Value = (short)GUI_Sldr_GetMaxValue(SetSPM_N_ForwardSpeedSldr);
                        arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed);
                        arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Forward_Speed_Max);
                    }
                }
                // Reverse speed is sent on every SPM model as the raw slider value cast to short,
                // with no unit conversion.
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Reverse_MotorV.Value = (short)GUI_Sldr_GetValue(SetSPM_N_ReverseSpeedSldr);
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Reverse_MotorV);
                // Speed_Limit is sent only when the model has a speed sensor. The on/off flag and
                // tach setting for it are handled near the end of the branch.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._SpeedSensor)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Speed_Limit.Value = (short)GUI_Sldr_GetValue(SetSPM_N_SpeedLimitSldr);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Speed_Limit);
                }
                ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Peak_Amp_Mode.Value = GUI_Cb_GetCheck(SetSPM_N_PeakAmpModeCb);
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Peak_Amp_Mode);
                // With the throttle-rate slider in min/max mode, both ends are sent doubled.
                // Otherwise the single value is doubled into both vars. A single slider value of 7
                // stores 14 in Throttle_Rate and 14 in Throttle_Rate_Max.
                if (SetSPM_N_ThrottleRateSldr.isMinMax)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetMinValue(SetSPM_N_ThrottleRateSldr));
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Throttle_Rate_Max.Value = (short)(2 * GUI_Sldr_GetMaxValue(SetSPM_N_ThrottleRateSldr));
                }
                else
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetValue(SetSPM_N_ThrottleRateSldr));
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Throttle_Rate_Max.Value = ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Throttle_Rate.Value;
                }
                // Both throttle-rate vars are added whichever way they were filled, so the device
                // always receives the pair.
                arrayList.AddRange(new ControllerPort.Vars[] {
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Throttle_Rate,
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Throttle_Rate_Max
                });
                // The User1 profile is written only when the model has User1 and the digital radio
                // is checked. In analog mode none of the U1_ values are sent, and User1 instead
                // changes the forward-speed range above.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._HasUser1 && SetSPM_U1_DigitalRbtn.Checked)
                {
                    // Uses the same percent-of-rated-amps scaling as the main profile: 100 ×
                    // slider / _RatedAmps, rounded.
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_User_Amp.Value = (short)Math.Round(100 * GUI_Sldr_GetValue(SetSPM_U1_MotorAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._RatedAmps);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_User_Amp);
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Max_BatteryAmp.Value = (short)Math.Round(100 * GUI_Sldr_GetValue(SetSPM_U1_BatteryAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._RatedAmps);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Max_BatteryAmp);
                    if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._PlugBrakeModel)
                    {
                        // The User1 plug-braking amps use _Rated_A2_Amps, as the main profile's
                        // do.
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_User_A2_Amp.Value = (short)Math.Round(100 * GUI_Sldr_GetValue(SetSPM_U1_PlugAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._Rated_A2_Amps);
                        arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_User_A2_Amp);
                    }
                    if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._IsSR)
                    {
                        // Unlike the main profile's forward speed, the User1 value is always a
                        // single slider value.
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Forward_Speed.Value = (short)GUI_Sldr_GetValue(SetSPM_U1_ForwardSpeedSldr);
                        arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Forward_Speed);
                    }
                    // The User1 profile has no _Max counterpart for reverse speed or throttle
                    // rate. Each is a single value.
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Reverse_MotorV.Value = (short)GUI_Sldr_GetValue(SetSPM_U1_ReverseSpeedSldr);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Reverse_MotorV);
                    if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._SpeedSensor)
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Speed_Limit.Value = (short)GUI_Sldr_GetValue(SetSPM_U1_SpeedLimitSldr);
                        arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Speed_Limit);
                    }
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Peak_Amp_Mode.Value = GUI_Cb_GetCheck(SetSPM_U1_PeakAmpModeCb);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Peak_Amp_Mode);
                    // The User1 throttle rate is doubled like the main one, but it has no min/max
                    // mode and no U1 max var.
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetValue(SetSPM_U1_ThrottleRateSldr));
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.U1_Throttle_Rate);
                }
                // The speed-limit switch and tach setting are sent only with a speed sensor.
                // Tach_4_8 is false when the 4-pole radio is checked and true for any other
                // choice.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._SpeedSensor)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Speed_Limit_On.Value = GUI_Cb_GetCheck(SetSPM_EnableSpeedLimitCb);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Speed_Limit_On);
                    if (GUI_Rbtn_GetChecked(SetSPM_4PoleRBtn))
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Tach_4_8.Value = false;
                    else
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Tach_4_8.Value = true;
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.Tach_4_8);
                }
                // The plug-brake enable flag comes from its checkbox and is sent only on
                // plug-brake models, next to the User_A2_Amp limits above.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._PlugBrakeModel)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.PlugBrake.Value = GUI_Cb_GetCheck(SetSPM_EnablePlugCb);
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.PlugBrake);
                }
                // On SR models the pump-mode motor voltage limit is always sent. An unchecked box
                // writes 0, and a checked box writes the converted slider value.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars._IsSR)
                {
                    if (!GUI_Cb_GetCheck(SetSPM_EnablePumpMotorLimitCb))
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.PumpMode_MotorVoltLimit.Value = 0;
                    else
                        ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.PumpMode_MotorVoltLimit.Value = ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.PumpMode_MotorVoltLimit.ConvertToMachine(GUI_Sldr_GetValue(SetSPM_PumpMotorVoltSldr));
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].SpmVars.PumpMode_MotorVoltLimit);
                }
                // ToArray copies the list into a typed Vars array in insertion order, which is the
                // order WriteVars receives.
                ControllerPort.Vars[] vars = (ControllerPort.Vars[])arrayList.ToArray(typeof(ControllerPort.Vars));
                // WriteVars returns false on failure. The Value fields changed above keep their
                // new values even though the device was not updated.
                if (!ControllerPort.ControllerForm.Controllers[controllerNum].WriteVars(vars))
                {
                    Status(controllerNum, RESULT.FAIL, "Failed to Set Settings to the Controller", -1);
                    GUI_SetBackColor(Set_SetBtn, Color.Red);
                    return;
                }
            }
            else if (ControllerPort.ControllerForm.Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.XCT)
            {
                // The XCT branch uses the same voltage ordering helper. It then sends the Normal
                // profile, up to two user profiles, and a few flags, several of which are gated by
                // app settings.
                ArrayList arrayList = new ArrayList();

                // Each slider's own value is passed back through GUI_Sldr_SetValue before the
                // helper and the conversions read it, as in the SPM branch.
                GUI_Sldr_SetValue(SetXCT_UnderVoltSldr, GUI_Sldr_GetValue(SetXCT_UnderVoltSldr));
                GUI_Sldr_SetValue(SetXCT_OverVoltSldr, GUI_Sldr_GetValue(SetXCT_OverVoltSldr));
                GUI_Sldr_SetValue(SetXCT_KSISldr, GUI_Sldr_GetValue(SetXCT_KSISldr));

                // Same ordering rule as the SPM helper: KSI ≤ under − 1 ≤ over − 2, with the KSI
                // slider's limits as bounds for all three and over-volt checked only from below.
                if (global::LanlaTra.Properties.Settings.Default.Under_KSI_Over_Helper)
                {
                    double minKSIVolt = GUI_Sldr_GetMinimumValue(SetXCT_KSISldr);
                    double maxKSIVolt = GUI_Sldr_GetMaximumValue(SetXCT_KSISldr);
                    if (GUI_Sldr_GetValue(SetXCT_KSISldr) > maxKSIVolt - 2)
                        GUI_Sldr_SetValue(SetXCT_KSISldr, maxKSIVolt - 2);
                    if (GUI_Sldr_GetValue(SetXCT_UnderVoltSldr) < minKSIVolt + 1)
                        GUI_Sldr_SetValue(SetXCT_UnderVoltSldr, minKSIVolt + 1);
                    if (GUI_Sldr_GetValue(SetXCT_UnderVoltSldr) > maxKSIVolt - 1)
                        GUI_Sldr_SetValue(SetXCT_UnderVoltSldr, maxKSIVolt - 1);
                    if (GUI_Sldr_GetValue(SetXCT_OverVoltSldr) < minKSIVolt + 2)
                        GUI_Sldr_SetValue(SetXCT_OverVoltSldr, minKSIVolt + 2);
                    // Under-volt is lowered against over-volt first, and only then is KSI lowered
                    // against the new under-volt value.
                    if (GUI_Sldr_GetValue(SetXCT_OverVoltSldr) - 1 < GUI_Sldr_GetValue(SetXCT_UnderVoltSldr))
                        GUI_Sldr_SetValue(SetXCT_UnderVoltSldr, GUI_Sldr_GetValue(SetXCT_OverVoltSldr) - 1);
                    if (GUI_Sldr_GetValue(SetXCT_UnderVoltSldr) - 1 < GUI_Sldr_GetValue(SetXCT_KSISldr))
                        GUI_Sldr_SetValue(SetXCT_KSISldr, GUI_Sldr_GetValue(SetXCT_UnderVoltSldr) - 1);
                }

                // On XCT the KSI slider sets AnalogInputs_Threshold. There is no separate KSI var
                // in this branch.
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.AnalogInputs_Threshold.Value = ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.AnalogInputs_Threshold.ConvertToMachine(GUI_Sldr_GetValue(SetXCT_KSISldr));
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.LoBat_Vlim.Value = ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.LoBat_Vlim.ConvertToMachine(GUI_Sldr_GetValue(SetXCT_UnderVoltSldr));
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.HiBat_Vlim.Value = ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.HiBat_Vlim.ConvertToMachine(GUI_Sldr_GetValue(SetXCT_OverVoltSldr));
                // The BMS-missing over-volt value is converted by its own var. It is not checked
                // against the other voltages by the helper.
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.BMS_Missing_HiBat_Vlim.Value = ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.BMS_Missing_HiBat_Vlim.ConvertToMachine(GUI_Sldr_GetValue(SetXCT_BMSMissingOverVoltSldr));
                // The list order of these four vars differs from the order they were assigned, and
                // WriteVars receives them in this list order.
                arrayList.AddRange(new ControllerPort.Vars[] {
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.LoBat_Vlim,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.HiBat_Vlim,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.AnalogInputs_Threshold,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.BMS_Missing_HiBat_Vlim
                });

                // The user-input state is 1 or 2 only when the group box is Visible and the
                // matching radio is checked. Otherwise it is 0. In WinForms, Visible also reads
                // false while any parent control is hidden.
                if (SetXCT_UserInputsGb.Visible && SetXCT_UserState1Rbtn.Checked)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value = 1;
                }
                else if (SetXCT_UserInputsGb.Visible && SetXCT_UserState2Rbtn.Checked)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value = 2;
                }
                else
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value = 0;
                }
                // UserInputs_State is always sent. The Value just stored here then chooses the
                // branches below: 0 sends single values, and 1 or 2 sends ranges. State 2 also
                // skips both user profiles.
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State);

                // XCT currents are scaled to 4095 per _RatedAmps and rounded. Regen and
                // roll-detect currents are negated. A 100 A slider on a 300 A model gives 4095 ×
                // 100 / 300 = 1365, and the regen form gives −1365.
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Motor_Amps.Value = (short)Math.Round(4095 * GUI_Sldr_GetValue(SetXCT_Normal_MaxMotoringArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Batt_Motor_Amps.Value = (short)Math.Round(4095 * GUI_Sldr_GetValue(SetXCT_Normal_MaxMotoringBattAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Batt_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_Normal_MaxRegenBattAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_RollDetect_BrakingCurrent.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_Normal_RollDetectAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                // Reverse speed is the raw slider value cast to short, with no scaling.
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Reverse_MotorS.Value = (short)GUI_Sldr_GetValue(SetXCT_Normal_ReverseSpeedSldr);
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Turbo.Value = GUI_Cb_GetCheck(SetXCT_Normal_TurboCb);
                // N_HuntingBuggy is true only when the hunting-buggy radio is checked. Any other
                // choice in that group stores false.
                if (GUI_Rbtn_GetChecked(SetXCT_Normal_HuntingBuggyRbtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_HuntingBuggy.Value = true;
                else
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_HuntingBuggy.Value = false;
                // These seven Normal-profile vars are sent in every user-input state. The four
                // below depend on the state.
                arrayList.AddRange(new ControllerPort.Vars[] {
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Motor_Amps,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Batt_Motor_Amps,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Batt_Regen_Amps,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_RollDetect_BrakingCurrent,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Reverse_MotorS,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Turbo,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_HuntingBuggy
                });
                // In state 0 the regen-arm, speed-limit, forward-speed and throttle sliders give
                // single values. In states 1 and 2 each slider's selected range fills a base var
                // and a _Max var. The _Max vars are sent only in that case. Throttle rate is
                // doubled in both forms.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value == 0)
                {
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_Normal_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Speed_Limit.Value = (short)GUI_Sldr_GetValue(SetXCT_Normal_SpeedLimitSldr);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Forward_Speed.Value = (short)GUI_Sldr_GetValue(SetXCT_Normal_ForwardSpeedSldr);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetValue(SetXCT_Normal_ThrottleRateSldr));
                    arrayList.AddRange(new ControllerPort.Vars[] {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Regen_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Speed_Limit,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Throttle_Rate,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Forward_Speed
                    });
                }
                else
                {
                    // The range ends use the same −4095 / _RatedAmps scaling as the single value.
                    // A 50..100 A range on a 300 A model gives −683 and −1365 after rounding.
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetMinValue(SetXCT_Normal_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Regen_Amps_Max.Value = (short)Math.Round(-4095 * GUI_Sldr_GetMaxValue(SetXCT_Normal_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Speed_Limit.Value = (short)GUI_Sldr_GetMinValue(SetXCT_Normal_SpeedLimitSldr);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Speed_Limit_Max.Value = (short)GUI_Sldr_GetMaxValue(SetXCT_Normal_SpeedLimitSldr);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Forward_Speed.Value = (short)GUI_Sldr_GetMinValue(SetXCT_Normal_ForwardSpeedSldr);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Forward_Speed_Max.Value = (short)GUI_Sldr_GetMaxValue(SetXCT_Normal_ForwardSpeedSldr);
                    // A throttle range of 3..8 stores 6 in N_Throttle_Rate and 16 in
                    // N_Throttle_Rate_Max.
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetMinValue(SetXCT_Normal_ThrottleRateSldr));
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Throttle_Rate_Max.Value = (short)(2 * GUI_Sldr_GetMaxValue(SetXCT_Normal_ThrottleRateSldr));
                    arrayList.AddRange(new ControllerPort.Vars[] {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Regen_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Speed_Limit,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Throttle_Rate,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Forward_Speed,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Max_Arm_Regen_Amps_Max,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Speed_Limit_Max,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Throttle_Rate_Max,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.N_Forward_Speed_Max
                    });
                }

                // User1 is written when the model has User1 and the state is not 2. So state 1
                // sends its ranged form, and state 0 sends single values.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._HasUser1 && ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value != 2)
                {
                    // The User1 current limits use the same 4095-per-_RatedAmps scaling and the
                    // same negation for regen and roll-detect as the Normal profile.
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Motor_Amps.Value = (short)Math.Round(4095 * GUI_Sldr_GetValue(SetXCT_User1_MaxMotoringArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Batt_Motor_Amps.Value = (short)Math.Round(4095 * GUI_Sldr_GetValue(SetXCT_User1_MaxMotoringBattAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Batt_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_User1_MaxRegenBattAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_RollDetect_BrakingCurrent.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_User1_RollDetectAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Reverse_MotorS.Value = (short)GUI_Sldr_GetValue(SetXCT_User1_ReverseSpeedSldr);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Turbo.Value = GUI_Cb_GetCheck(SetXCT_User1_TurboCb);
                    if (GUI_Rbtn_GetChecked(SetXCT_User1_HuntingBuggyRbtn))
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_HuntingBuggy.Value = true;
                    else
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_HuntingBuggy.Value = false;
                    arrayList.AddRange(new ControllerPort.Vars[] {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Motor_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Batt_Motor_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Batt_Regen_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_RollDetect_BrakingCurrent,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Reverse_MotorS,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Turbo,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_HuntingBuggy
                    });
                    // Within the User1 profile, state 0 chooses single values, and the only other
                    // reachable state here, 1, chooses min/max pairs, matching the Normal
                    // profile's split.
                    if (ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value == 0)
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_User1_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Speed_Limit.Value = (short)GUI_Sldr_GetValue(SetXCT_User1_SpeedLimitSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Forward_Speed.Value = (short)GUI_Sldr_GetValue(SetXCT_User1_ForwardSpeedSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetValue(SetXCT_User1_ThrottleRateSldr));
                        arrayList.AddRange(new ControllerPort.Vars[] {
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Regen_Amps,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Speed_Limit,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Throttle_Rate,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Forward_Speed
                        });
                    }
                    else
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetMinValue(SetXCT_User1_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Regen_Amps_Max.Value = (short)Math.Round(-4095 * GUI_Sldr_GetMaxValue(SetXCT_User1_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Speed_Limit.Value = (short)GUI_Sldr_GetMinValue(SetXCT_User1_SpeedLimitSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Speed_Limit_Max.Value = (short)GUI_Sldr_GetMaxValue(SetXCT_User1_SpeedLimitSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Forward_Speed.Value = (short)GUI_Sldr_GetMinValue(SetXCT_User1_ForwardSpeedSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Forward_Speed_Max.Value = (short)GUI_Sldr_GetMaxValue(SetXCT_User1_ForwardSpeedSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetMinValue(SetXCT_User1_ThrottleRateSldr));
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Throttle_Rate_Max.Value = (short)(2 * GUI_Sldr_GetMaxValue(SetXCT_User1_ThrottleRateSldr));
                        arrayList.AddRange(new ControllerPort.Vars[] {
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Regen_Amps,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Speed_Limit,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Throttle_Rate,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Forward_Speed,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Max_Arm_Regen_Amps_Max,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Speed_Limit_Max,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Throttle_Rate_Max,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U1_Forward_Speed_Max
                        });
                    }
                }
                // User2 is gated by the same test as User1, on _HasUser1 and state ≠ 2. So the two
                // user profiles are always sent or skipped together.
                if (ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._HasUser1 && ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value != 2)
                {
                    // The User2 limits reuse the Normal profile's scaling: 4095 × amps /
                    // _RatedAmps, negated for regen and roll-detect.
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Motor_Amps.Value = (short)Math.Round(4095 * GUI_Sldr_GetValue(SetXCT_User2_MaxMotoringArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Batt_Motor_Amps.Value = (short)Math.Round(4095 * GUI_Sldr_GetValue(SetXCT_User2_MaxMotoringBattAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Batt_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_User2_MaxRegenBattAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_RollDetect_BrakingCurrent.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_User2_RollDetectAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Reverse_MotorS.Value = (short)GUI_Sldr_GetValue(SetXCT_User2_ReverseSpeedSldr);
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Turbo.Value = GUI_Cb_GetCheck(SetXCT_User2_TurboCb);
                    if (GUI_Rbtn_GetChecked(SetXCT_User2_HuntingBuggyRbtn))
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_HuntingBuggy.Value = true;
                    else
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_HuntingBuggy.Value = false;
                    arrayList.AddRange(new ControllerPort.Vars[] {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Motor_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Batt_Motor_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Batt_Regen_Amps,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_RollDetect_BrakingCurrent,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Reverse_MotorS,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Turbo,
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_HuntingBuggy
                    });
                    // The same split applies to User2: single values in state 0, and min/max pairs
                    // in state 1.
                    if (ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.UserInputs_State.Value == 0)
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetValue(SetXCT_User2_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Speed_Limit.Value = (short)GUI_Sldr_GetValue(SetXCT_User2_SpeedLimitSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Forward_Speed.Value = (short)GUI_Sldr_GetValue(SetXCT_User2_ForwardSpeedSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetValue(SetXCT_User2_ThrottleRateSldr));
                        arrayList.AddRange(new ControllerPort.Vars[] {
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Regen_Amps,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Speed_Limit,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Throttle_Rate,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Forward_Speed
                        });
                    }
                    else
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Regen_Amps.Value = (short)Math.Round(-4095 * GUI_Sldr_GetMinValue(SetXCT_User2_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Regen_Amps_Max.Value = (short)Math.Round(-4095 * GUI_Sldr_GetMaxValue(SetXCT_User2_MaxRegenArmAmpsSldr) / ControllerPort.ControllerForm.Controllers[controllerNum].XctVars._RatedAmps);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Speed_Limit.Value = (short)GUI_Sldr_GetMinValue(SetXCT_User2_SpeedLimitSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Speed_Limit_Max.Value = (short)GUI_Sldr_GetMaxValue(SetXCT_User2_SpeedLimitSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Forward_Speed.Value = (short)GUI_Sldr_GetMinValue(SetXCT_User2_ForwardSpeedSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Forward_Speed_Max.Value = (short)GUI_Sldr_GetMaxValue(SetXCT_User2_ForwardSpeedSldr);
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Throttle_Rate.Value = (short)(2 * GUI_Sldr_GetMinValue(SetXCT_User2_ThrottleRateSldr));
                        ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Throttle_Rate_Max.Value = (short)(2 * GUI_Sldr_GetMaxValue(SetXCT_User2_ThrottleRateSldr));
                        arrayList.AddRange(new ControllerPort.Vars[] {
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Regen_Amps,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Speed_Limit,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Throttle_Rate,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Forward_Speed,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Max_Arm_Regen_Amps_Max,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Speed_Limit_Max,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Throttle_Rate_Max,
                            ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.U2_Forward_Speed_Max
                        });
                    }
                }
                // On XCT the speed-limit switch and tach setting are always sent, with no
                // speed-sensor check. The 4-pole radio gives Tach_4_8 = false, and any other
                // choice gives true.
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.Speed_Limit_On.Value = GUI_Cb_GetCheck(SetXCT_EnableSpeedLimitCb);
                if (GUI_Rbtn_GetChecked(SetXCT_4PoleRbtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.Tach_4_8.Value = false;
                else
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.Tach_4_8.Value = true;
                arrayList.AddRange(new ControllerPort.Vars[] {
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.Speed_Limit_On,
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.Tach_4_8
                });
                // High_Side_Output always takes the checkbox value in memory, but it is added to
                // the write list only when the Low_High_Side_Change app setting is on. Otherwise
                // the device keeps its previous value.
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.High_Side_Output.Value = GUI_Cb_GetCheck(SetXCT_HighSideOutputCb);
                if (global::LanlaTra.Properties.Settings.Default.Low_High_Side_Change)
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.High_Side_Output);
                // The charger-interlock radio decides User3_Invert: false for the high/low radio,
                // true otherwise. The Change_Charger_Interlock app setting decides whether it is
                // sent.
                if (GUI_Rbtn_GetChecked(SetXCT_CIHighLowRbtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.User3_Invert.Value = false;
                else
                    ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.User3_Invert.Value = true;
                if (global::LanlaTra.Properties.Settings.Default.Change_Charger_Interlock)
                    arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.User3_Invert);
                // BMS_Expected is always sent.
                ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.BMS_Expected.Value = GUI_Cb_GetCheck(SetXCT_UseWithBMSCb);
                arrayList.Add(ControllerPort.ControllerForm.Controllers[controllerNum].XctVars.BMS_Expected);

                // This write works like the SPM one. It sends everything collected, in list order,
                // and on failure it returns before Settings_Refresh.
                ControllerPort.Vars[] vars = (ControllerPort.Vars[])arrayList.ToArray(typeof(ControllerPort.Vars));
                if (!ControllerPort.ControllerForm.Controllers[controllerNum].WriteVars(vars))
                {
                    Status(controllerNum, RESULT.FAIL, "Failed to Set Settings to the Controller", -1);
                    GUI_SetBackColor(Set_SetBtn, Color.Red);
                    return;
                }
            }
            else if (ControllerPort.ControllerForm.Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.BMS)
            {
                // BMS KSI-off time is 0 for disabled and 60 for the one-hour radio. If neither is
                // checked, the run stops after a 500 ms pause with a grey button. Nothing is
                // written, no status is set after Running, and the restart-charger choice is never
                // read.
                if (GUI_Rbtn_GetChecked(SetBMS_KSIOffDisabledRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.KSI_Left_On_Time.Value = 0;
                else if (GUI_Rbtn_GetChecked(SetBMS_KSIOff1HourRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.KSI_Left_On_Time.Value = 60;
                else
                {
                    // Thread.Sleep blocks whichever thread runs Set_Set for half a second before
                    // the button is recolored.
                    Thread.Sleep(500);
                    GUI_SetBackColor(Set_SetBtn, Color.FromArgb(235, 235, 235));
                    return;
                }
                // The restart-charger radios give a number of hours: 2, 4, 10, 24, 48 or 96. If
                // none of those radios is checked, the final else stores 144.
                if (GUI_Rbtn_GetChecked(SetBMS_RestartCharge2HoursRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours.Value = 2;
                else if (GUI_Rbtn_GetChecked(SetBMS_RestartCharge4HoursRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours.Value = 4;
                else if (GUI_Rbtn_GetChecked(SetBMS_RestartCharge10HoursRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours.Value = 10;
                else if (GUI_Rbtn_GetChecked(SetBMS_RestartCharge1DayRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours.Value = 24;
                else if (GUI_Rbtn_GetChecked(SetBMS_RestartCharge2DaysRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours.Value = 48;
                else if (GUI_Rbtn_GetChecked(SetBMS_RestartCharge4DaysRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours.Value = 96;
                else
                    ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours.Value = 144;
                // Both BMS vars go to the device in one WriteVars call, KSI time first.
                if (!ControllerPort.ControllerForm.Controllers[controllerNum].WriteVars(new ControllerPort.Vars[]
                    {
                        ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.KSI_Left_On_Time,
                        ControllerPort.ControllerForm.Controllers[controllerNum].BmsVars.Restart_Charger_Hours
                    }))
                {
                    Status(controllerNum, RESULT.FAIL, "Failed to Set Settings to the Controller", -1);
                    GUI_SetBackColor(Set_SetBtn, Color.Red);
                    return;
                }
            }
            else if (ControllerPort.ControllerForm.Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.BMS2)
            {
                // BMS2 reads the same SetBMS_ radio buttons as BMS and stops the same way when
                // neither is checked. Only the KSI-off time exists here, so no restart-charger
                // value is read.
                if (GUI_Rbtn_GetChecked(SetBMS_KSIOffDisabledRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].Bms2Vars.KSI_Left_On_Time.Value = 0;
                else if (GUI_Rbtn_GetChecked(SetBMS_KSIOff1HourRBtn))
                    ControllerPort.ControllerForm.Controllers[controllerNum].Bms2Vars.KSI_Left_On_Time.Value = 60;
                else
                {
                    Thread.Sleep(500);
                    GUI_SetBackColor(Set_SetBtn, Color.FromArgb(235, 235, 235));
                    return;
                }
                // A single var is written with WriteVar instead of WriteVars, and a false result
                // is handled the same way as in the other branches.
                if (!ControllerPort.ControllerForm.Controllers[controllerNum].WriteVar(ControllerPort.ControllerForm.Controllers[controllerNum].Bms2Vars.KSI_Left_On_Time))
                {
                    Status(controllerNum, RESULT.FAIL, "Failed to Set Settings to the Controller", -1);
                    GUI_SetBackColor(Set_SetBtn, Color.Red);
                    return;
                }
            }
            else
            {
                // Any machine type without a branch shows a message box and ends with FAIL and a
                // red button before any write.
                TS_MessageBox("Don't have this type yet");
                Status(controllerNum, RESULT.FAIL, "Don't have this type yet", 0);
                GUI_SetBackColor(Set_SetBtn, Color.Red);
                return;
            }
            // Runs only after the chosen branch wrote successfully. The button turns grey and Done
            // is reported only after Settings_Refresh returns.
            Settings_Refresh();
            GUI_SetBackColor(Set_SetBtn, Color.FromArgb(235, 235, 235));
            Status(controllerNum, RESULT.Done, "Settings Set to the Controller", 0);
        }
    }
}
