/*
 * Lays out several settings tabs whenever their size or content may have changed, using the GUI_
 * helper calls to set widths, positions, visibility and enabled state. Each method works the same
 * way. It shows a bad-values label when Var_GoodSet is false, sizes the groups to the width of
 * MainTc minus a margin for the tab's vertical scrollbar, and stacks the groups at X = 3 from the
 * label down. Update_CntrlrSetTab also chooses which groups and sliders to show from the machine
 * type and the feature flags of the selected entry in Controllers. The throttle and ABS tabs place
 * their controls around the horizontal centre with gaps that grow with the width.
 */
namespace LanlaTra
{
    using ControllerPort;
    using System.Drawing;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class LanlaTra : ControllerForm
    {
        /// <summary>
        /// Rebuilds the controller settings tab for Controllers[ControllerNum]. Widths are set
        /// before the layout because later steps read Bottom and Width of these groups. They are
        /// set again at the end because showing, hiding or moving groups may change whether the
        /// tab's vertical scrollbar is shown. If the selected controller entry is null, only the
        /// bad-values label's visibility is updated.
        /// </summary>
        private void Update_CntrlrSetTab()
        {
            int controllerNum = this.ControllerNum;
            // num is the usable width inside MainTc. For example, a MainTc 800 wide gives num =
            // 792. Groups then get 792 - 24 = 768 when the tab scrolls, or 792 - 8 = 784 when it
            // does not.
            int num = this.MainTc.Width - 8;
            GUI_SetVisible(this.Set_BadVarsLbl, !this.Var_GoodSet);
            if (Controllers[controllerNum] != null)
            {
                // The extra 16 pixels subtracted here leave room for the vertical scrollbar.
                if (GUI_Tab_GetVerticalScrollVisible(this.CntrlrSetTab))
                {
                    GUI_SetWidth(this.Set_BadVarsLbl, num - 0x18);
                    GUI_SetWidth(this.SetSPM_VoltageSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetSPM_User1InputGb, num - 0x18);
                    GUI_SetWidth(this.SetSPM_UserTc, num - 0x18);
                    GUI_SetWidth(this.SetSPM_MiscSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetSPM_MiscSettings2Gb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_VoltageSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_UserInputsGb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_UserTc, num - 0x18);
                    GUI_SetWidth(this.SetXCT_FieldMapGb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_FieldMapGb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_MiscSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetBMS_SettingsGb, num - 0x18);
                }
                else
                {
                    GUI_SetWidth(this.Set_BadVarsLbl, num - 8);
                    GUI_SetWidth(this.SetSPM_VoltageSettingsGb, num - 8);
                    GUI_SetWidth(this.SetSPM_User1InputGb, num - 8);
                    GUI_SetWidth(this.SetSPM_UserTc, num - 8);
                    GUI_SetWidth(this.SetSPM_MiscSettingsGb, num - 8);
                    GUI_SetWidth(this.SetSPM_MiscSettings2Gb, num - 8);
                    GUI_SetWidth(this.SetXCT_VoltageSettingsGb, num - 8);
                    GUI_SetWidth(this.SetXCT_UserInputsGb, num - 8);
                    GUI_SetWidth(this.SetXCT_UserTc, num - 8);
                    GUI_SetWidth(this.SetXCT_MiscSettingsGb, num - 8);
                    GUI_SetWidth(this.SetXCT_FieldMapGb, num - 8);
                    GUI_SetWidth(this.SetBMS_SettingsGb, num - 8);
                }
                // The label keeps its own Y, so it is only pulled back to the left margin.
                if (this.Set_BadVarsLbl.Visible)
                {
                    GUI_SetLocation(this.Set_BadVarsLbl, new Point(3, this.Set_BadVarsLbl.Location.Y));
                }
                // SPM layout runs only when the type is SPM and SpmVars is loaded. Otherwise the
                // else branch hides every SPM group, so a type switch leaves nothing from the
                // previous machine on screen.
                if ((Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.SPM) && (Controllers[controllerNum].SpmVars != null))
                {
                    GUI_SetVisible(this.SetSPM_VoltageSettingsGb, true);
                    // Every top group of this tab starts at the label's Y. It moves 17 pixels
                    // lower when the label is visible, so the label is not covered.
                    if (this.Set_BadVarsLbl.Visible)
                    {
                        GUI_SetLocation(this.SetSPM_VoltageSettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y + 0x11));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetSPM_VoltageSettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y));
                    }
                    GUI_SetVisible(this.SetSPM_User1InputGb, Controllers[controllerNum].SpmVars._HasUser1);
                    GUI_SetLocation(this.SetSPM_User1InputGb, new Point(3, this.SetSPM_VoltageSettingsGb.Bottom + 6));
                    GUI_SetVisible(this.SetSPM_UserTc, true);
                    // The user tab control goes under the User1 group when that group is shown,
                    // and under the voltage group when it is not, so no empty gap is left.
                    if (this.SetSPM_User1InputGb.Visible)
                    {
                        GUI_SetLocation(this.SetSPM_UserTc, new Point(3, this.SetSPM_User1InputGb.Bottom + 6));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetSPM_UserTc, new Point(3, this.SetSPM_VoltageSettingsGb.Bottom + 6));
                    }
                    GUI_SetVisible(this.SetSPM_N_ForwardSpeedSldr, Controllers[controllerNum].SpmVars._IsSR);
                    GUI_SetVisible(this.SetSPM_U1_ForwardSpeedSldr, Controllers[controllerNum].SpmVars._IsSR);
                    GUI_SetVisible(this.SetSPM_N_PlugAmpsSldr, Controllers[controllerNum].SpmVars._PlugBrakeModel);
                    GUI_SetVisible(this.SetSPM_U1_PlugAmpsSldr, Controllers[controllerNum].SpmVars._PlugBrakeModel);
                    GUI_SetVisible(this.SetSPM_N_SpeedLimitSldr, Controllers[controllerNum].SpmVars._SpeedSensor);
                    GUI_SetVisible(this.SetSPM_N_SpeedLimitWarningLbl, Controllers[controllerNum].SpmVars._SpeedSensor);
                    GUI_SetVisible(this.SetSPM_U1_SpeedLimitSldr, Controllers[controllerNum].SpmVars._SpeedSensor);
                    GUI_SetVisible(this.SetSPM_U1_SpeedLimitWarningLbl, Controllers[controllerNum].SpmVars._SpeedSensor);
                    // Sliders in the Normal (N_) and User1 (U1_) pages are placed in pairs, so
                    // both pages keep the same order. The forward-speed slider goes 20 pixels
                    // below the plug-amps slider when that slider is visible, or below the
                    // battery-amps slider when it is hidden.
                    if (Controllers[controllerNum].SpmVars._PlugBrakeModel)
                    {
                        GUI_SetLocation(this.SetSPM_N_ForwardSpeedSldr, new Point(6, this.SetSPM_N_PlugAmpsSldr.Bottom + 20));
                        GUI_SetLocation(this.SetSPM_U1_ForwardSpeedSldr, new Point(6, this.SetSPM_U1_PlugAmpsSldr.Bottom + 20));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetSPM_N_ForwardSpeedSldr, new Point(6, this.SetSPM_N_BatteryAmpsSldr.Bottom + 20));
                        GUI_SetLocation(this.SetSPM_U1_ForwardSpeedSldr, new Point(6, this.SetSPM_U1_BatteryAmpsSldr.Bottom + 20));
                    }
                    // Without _IsSR the forward-speed slider is hidden, so the reverse slider
                    // takes its Y instead of sitting 6 pixels below it.
                    if (Controllers[controllerNum].SpmVars._IsSR)
                    {
                        GUI_SetLocation(this.SetSPM_N_ReverseSpeedSldr, new Point(6, this.SetSPM_N_ForwardSpeedSldr.Bottom + 6));
                        GUI_SetLocation(this.SetSPM_U1_ReverseSpeedSldr, new Point(6, this.SetSPM_U1_ForwardSpeedSldr.Bottom + 6));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetSPM_N_ReverseSpeedSldr, new Point(6, this.SetSPM_N_ForwardSpeedSldr.Location.Y));
                        GUI_SetLocation(this.SetSPM_U1_ReverseSpeedSldr, new Point(6, this.SetSPM_U1_ForwardSpeedSldr.Location.Y));
                    }
                    // The throttle-rate slider keeps its X. It goes under the speed-limit slider
                    // when a speed sensor exists, or 20 pixels under the reverse slider when it
                    // does not.
                    if (Controllers[controllerNum].SpmVars._SpeedSensor)
                    {
                        GUI_SetLocation(this.SetSPM_N_ThrottleRateSldr, new Point(this.SetSPM_N_ThrottleRateSldr.Location.X, this.SetSPM_N_SpeedLimitSldr.Bottom + 6));
                        GUI_SetLocation(this.SetSPM_U1_ThrottleRateSldr, new Point(this.SetSPM_U1_ThrottleRateSldr.Location.X, this.SetSPM_U1_SpeedLimitSldr.Bottom + 6));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetSPM_N_ThrottleRateSldr, new Point(this.SetSPM_N_ThrottleRateSldr.Location.X, this.SetSPM_N_ReverseSpeedSldr.Bottom + 20));
                        GUI_SetLocation(this.SetSPM_U1_ThrottleRateSldr, new Point(this.SetSPM_U1_ThrottleRateSldr.Location.X, this.SetSPM_U1_ReverseSpeedSldr.Bottom + 20));
                    }
                    GUI_SetLocation(this.SetSPM_N_PeakAmpModeCb, new Point(this.SetSPM_N_PeakAmpModeCb.Location.X, this.SetSPM_N_ThrottleRateSldr.Bottom + 6));
                    GUI_SetLocation(this.SetSPM_U1_PeakAmpModeCb, new Point(this.SetSPM_U1_PeakAmpModeCb.Location.X, this.SetSPM_N_ThrottleRateSldr.Bottom + 6));
                    // The tab control's height follows the last control. For example, a peak-amp
                    // checkbox at Y 300 gives a height of 300 + 66 = 366.
                    GUI_SetHeight(this.SetSPM_UserTc, this.SetSPM_N_PeakAmpModeCb.Location.Y + 0x42);
                    // The misc group holds only the plug and speed-sensor options, so it is shown
                    // only when at least one of those features exists.
                    GUI_SetVisible(this.SetSPM_MiscSettingsGb, Controllers[controllerNum].SpmVars._SpeedSensor || Controllers[controllerNum].SpmVars._PlugBrakeModel);
                    GUI_SetLocation(this.SetSPM_MiscSettingsGb, new Point(3, this.SetSPM_UserTc.Bottom + 6));
                    // Both misc groups are given the same spot under the user tab control.
                    GUI_SetLocation(this.SetSPM_MiscSettings2Gb, new Point(3, this.SetSPM_UserTc.Bottom + 6));
                    GUI_SetEnabled(this.SetSPM_PumpMotorVoltSldr, GUI_Cb_GetCheck(this.SetSPM_EnablePumpMotorLimitCb));
                    // A stored value of zero or less is replaced with half the slider's maximum.
                    // For example, a maximum of 30 gives 15.
                    if (GUI_Sldr_GetValue(this.SetSPM_PumpMotorVoltSldr) <= 0.0)
                    {
                        GUI_Sldr_SetValue(this.SetSPM_PumpMotorVoltSldr, GUI_Sldr_GetMaximumValue(this.SetSPM_PumpMotorVoltSldr) / 2.0);
                    }
                    GUI_SetVisible(this.SetSPM_EnableSpeedLimitCb, Controllers[controllerNum].SpmVars._SpeedSensor);
                    GUI_SetVisible(this.SetSPM_SpeedSensorGb, Controllers[controllerNum].SpmVars._SpeedSensor);
                    GUI_SetVisible(this.SetSPM_EnablePlugCb, Controllers[controllerNum].SpmVars._PlugBrakeModel);
                    // When the plug checkbox is visible, the speed-sensor group and the
                    // speed-limit checkbox move down 23 pixels (42 instead of 19, and 58 instead
                    // of 35) to make room for it.
                    if (Controllers[controllerNum].SpmVars._PlugBrakeModel)
                    {
                        GUI_SetLocation(this.SetSPM_SpeedSensorGb, new Point(this.SetSPM_SpeedSensorGb.Location.X, 0x2a));
                        GUI_SetLocation(this.SetSPM_EnableSpeedLimitCb, new Point(this.SetSPM_EnableSpeedLimitCb.Location.X, 0x3a));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetSPM_SpeedSensorGb, new Point(this.SetSPM_SpeedSensorGb.Location.X, 0x13));
                        GUI_SetLocation(this.SetSPM_EnableSpeedLimitCb, new Point(this.SetSPM_EnableSpeedLimitCb.Location.X, 0x23));
                    }
                    // The group's height ends 8 pixels below its lowest visible control: the
                    // speed-sensor group if there is one, otherwise the plug checkbox.
                    if (Controllers[controllerNum].SpmVars._SpeedSensor)
                    {
                        GUI_SetHeight(this.SetSPM_MiscSettingsGb, this.SetSPM_SpeedSensorGb.Bottom + 8);
                    }
                    else
                    {
                        GUI_SetHeight(this.SetSPM_MiscSettingsGb, this.SetSPM_EnablePlugCb.Bottom + 8);
                    }
                }
                else
                {
                    GUI_SetVisible(this.SetSPM_VoltageSettingsGb, false);
                    GUI_SetVisible(this.SetSPM_User1InputGb, false);
                    GUI_SetVisible(this.SetSPM_UserTc, false);
                    GUI_SetVisible(this.SetSPM_MiscSettingsGb, false);
                    GUI_SetVisible(this.SetSPM_MiscSettings2Gb, false);
                }
                // XCT layout mirrors the SPM branch: it is shown only for type XCT with XctVars
                // loaded, and all XCT groups are hidden otherwise.
                if ((Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.XCT) && (Controllers[controllerNum].XctVars != null))
                {
                    GUI_SetVisible(this.SetXCT_VoltageSettingsGb, true);
                    if (this.Set_BadVarsLbl.Visible)
                    {
                        GUI_SetLocation(this.SetXCT_VoltageSettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y + 0x11));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetXCT_VoltageSettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y));
                    }
                    GUI_SetVisible(this.SetXCT_UserTc, true);
                    GUI_SetLocation(this.SetXCT_UserInputsGb, new Point(3, this.SetXCT_VoltageSettingsGb.Bottom + 6));
                    // The user-input selector appears only when the program revision is at least
                    // 0x3ed and both user inputs exist. Otherwise it is hidden and the state-0
                    // radio button is checked, so no hidden user state stays selected.
                    if (((Controllers[controllerNum].AllVars._PrgmRev >= 0x3ed) && Controllers[controllerNum].XctVars._HasUser1) && Controllers[controllerNum].XctVars._HasUser2)
                    {
                        GUI_SetVisible(this.SetXCT_UserInputsGb, true);
                        GUI_SetLocation(this.SetXCT_UserTc, new Point(3, this.SetXCT_UserInputsGb.Bottom + 6));
                    }
                    else
                    {
                        GUI_SetVisible(this.SetXCT_UserInputsGb, false);
                        GUI_Rbtn_SetChecked(this.SetXCT_UserState0Rbtn);
                        GUI_SetLocation(this.SetXCT_UserTc, new Point(3, this.SetXCT_VoltageSettingsGb.Bottom + 6));
                    }
                    GUI_SetVisible(this.SetXCT_User1_ThrottleRateSldr, Controllers[controllerNum].AllVars._PrgmRev >= 0x3ed);
                    GUI_SetVisible(this.SetXCT_User2_ThrottleRateSldr, Controllers[controllerNum].AllVars._PrgmRev >= 0x3ed);
                    GUI_SetVisible(this.SetXCT_FieldMapGb, true);
                    GUI_SetLocation(this.SetXCT_FieldMapGb, new Point(3, this.SetXCT_UserTc.Bottom + 6));
                    GUI_SetVisible(this.SetXCT_MiscSettingsGb, true);
                    GUI_SetLocation(this.SetXCT_MiscSettingsGb, new Point(3, this.SetXCT_FieldMapGb.Bottom + 6));
                    // These X positions depend on the misc group's width, which was set before
                    // this point. For example, a width of 768 gives 0.4 × 768 - 130 = 177 for the
                    // checkbox and 0.6 × 768 + 4 = 464 for the speed-sensor group.
                    GUI_SetLocation(this.SetXCT_EnableSpeedLimitCb, new Point((int)((0.4 * this.SetXCT_MiscSettingsGb.Width) - 130.0), this.SetXCT_EnableSpeedLimitCb.Location.Y));
                    GUI_SetLocation(this.SetXCT_SpdSensorGb, new Point((int)((0.6 * this.SetXCT_MiscSettingsGb.Width) + 4.0), this.SetXCT_SpdSensorGb.Location.Y));
                    // Without a speed sensor, these controls stay visible but are disabled.
                    GUI_SetEnabled(this.SetXCT_EnableSpeedLimitCb, Controllers[controllerNum].XctVars._SpeedSensor);
                    GUI_SetEnabled(this.SetXCT_SpdSensorGb, Controllers[controllerNum].XctVars._SpeedSensor);
                    GUI_SetLocation(this.SetXCT_HighSideOutputCb, new Point(this.SetXCT_EnableSpeedLimitCb.Location.X, this.SetXCT_HighSideOutputCb.Location.Y));
                    GUI_SetLocation(this.SetXCT_ChargerInterlockGb, new Point((int)((0.6 * this.SetXCT_MiscSettingsGb.Width) + 4.0), this.SetXCT_ChargerInterlockGb.Location.Y));
                    // In stock mode each speed-limit slider tops out at 5000, otherwise at 8000.
                    // The step count is set to maximum minus minimum, so one step equals one unit.
                    // For example, with a minimum of 0 the slider has 5000 or 8000 steps.
                    GUI_Sldr_SetMaximumValue(this.SetXCT_Normal_SpeedLimitSldr, Controllers[controllerNum].XctVars._IsStockMode ? 0x1388 : 0x1f40);
                    GUI_Sldr_SetSteps(this.SetXCT_Normal_SpeedLimitSldr, ((int)this.SetXCT_Normal_SpeedLimitSldr.Maximum) - ((int)this.SetXCT_Normal_SpeedLimitSldr.Minimum));
                    GUI_Sldr_SetMaximumValue(this.SetXCT_User1_SpeedLimitSldr, Controllers[controllerNum].XctVars._IsStockMode ? 0x1388 : 0x1f40);
                    GUI_Sldr_SetSteps(this.SetXCT_User1_SpeedLimitSldr, ((int)this.SetXCT_User1_SpeedLimitSldr.Maximum) - ((int)this.SetXCT_User1_SpeedLimitSldr.Minimum));
                    GUI_Sldr_SetMaximumValue(this.SetXCT_User2_SpeedLimitSldr, Controllers[controllerNum].XctVars._IsStockMode ? 0x1388 : 0x1f40);
                    GUI_Sldr_SetSteps(this.SetXCT_User2_SpeedLimitSldr, ((int)this.SetXCT_User2_SpeedLimitSldr.Maximum) - ((int)this.SetXCT_User2_SpeedLimitSldr.Minimum));
                    // The turbo and drive-style options on all three user pages are hidden in
                    // stock mode.
                    GUI_SetVisible(this.SetXCT_Normal_TurboCb, !Controllers[controllerNum].XctVars._IsStockMode);
                    GUI_SetVisible(this.SetXCT_User1_TurboCb, !Controllers[controllerNum].XctVars._IsStockMode);
                    GUI_SetVisible(this.SetXCT_User2_TurboCb, !Controllers[controllerNum].XctVars._IsStockMode);
                    GUI_SetVisible(this.SetXCT_Normal_DriveStyleGb, !Controllers[controllerNum].XctVars._IsStockMode);
                    GUI_SetVisible(this.SetXCT_User1_DriveStyleGb, !Controllers[controllerNum].XctVars._IsStockMode);
                    GUI_SetVisible(this.SetXCT_User2_DriveStyleGb, !Controllers[controllerNum].XctVars._IsStockMode);
                }
                else
                {
                    GUI_SetVisible(this.SetXCT_VoltageSettingsGb, false);
                    GUI_SetVisible(this.SetXCT_UserInputsGb, false);
                    GUI_Rbtn_SetChecked(this.SetXCT_UserState0Rbtn);
                    GUI_SetVisible(this.SetXCT_UserTc, false);
                    GUI_SetVisible(this.SetXCT_FieldMapGb, false);
                    GUI_SetVisible(this.SetXCT_MiscSettingsGb, false);
                }
                // BMS and BMS2 share one settings group. It is hidden first and shown again only
                // for BMS2 with Bms2Vars loaded, so any other type leaves it hidden.
                if ((Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.BMS) && (Controllers[controllerNum].BmsVars != null))
                {
                    GUI_SetVisible(this.SetBMS_SettingsGb, true);
                    if (this.Set_BadVarsLbl.Visible)
                    {
                        GUI_SetLocation(this.SetBMS_SettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y + 0x11));
                    }
                    else
                    {
                        GUI_SetLocation(this.SetBMS_SettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y));
                    }
                }
                else
                {
                    GUI_SetVisible(this.SetBMS_SettingsGb, false);
                    if ((Controllers[controllerNum].AllVars._Type == ControllerPort.MachineType.BMS2) && (Controllers[controllerNum].Bms2Vars != null))
                    {
                        GUI_SetVisible(this.SetBMS_SettingsGb, true);
                        if (this.Set_BadVarsLbl.Visible)
                        {
                            GUI_SetLocation(this.SetBMS_SettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y + 0x11));
                        }
                        else
                        {
                            GUI_SetLocation(this.SetBMS_SettingsGb, new Point(3, this.Set_BadVarsLbl.Location.Y));
                        }
                    }
                }
                // Widths are recomputed after the layout, because the visibility and height
                // changes above may have shown or hidden the tab's scrollbar.
                if (GUI_Tab_GetVerticalScrollVisible(this.CntrlrSetTab))
                {
                    GUI_SetWidth(this.Set_BadVarsLbl, num - 0x18);
                    GUI_SetWidth(this.SetSPM_VoltageSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetSPM_User1InputGb, num - 0x18);
                    GUI_SetWidth(this.SetSPM_UserTc, num - 0x18);
                    GUI_SetWidth(this.SetSPM_MiscSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetSPM_MiscSettings2Gb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_VoltageSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_UserInputsGb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_UserTc, num - 0x18);
                    GUI_SetWidth(this.SetXCT_FieldMapGb, num - 0x18);
                    GUI_SetWidth(this.SetXCT_MiscSettingsGb, num - 0x18);
                    GUI_SetWidth(this.SetBMS_SettingsGb, num - 0x18);
                }
                else
                {
                    GUI_SetWidth(this.Set_BadVarsLbl, num - 8);
                    GUI_SetWidth(this.SetSPM_VoltageSettingsGb, num - 8);
                    GUI_SetWidth(this.SetSPM_User1InputGb, num - 8);
                    GUI_SetWidth(this.SetSPM_UserTc, num - 8);
                    GUI_SetWidth(this.SetSPM_MiscSettingsGb, num - 8);
                    GUI_SetWidth(this.SetSPM_MiscSettings2Gb, num - 8);
                    GUI_SetWidth(this.SetXCT_VoltageSettingsGb, num - 8);
                    GUI_SetWidth(this.SetXCT_UserInputsGb, num - 8);
                    GUI_SetWidth(this.SetXCT_UserTc, num - 8);
                    GUI_SetWidth(this.SetXCT_FieldMapGb, num - 8);
                    GUI_SetWidth(this.SetXCT_MiscSettingsGb, num - 8);
                    GUI_SetWidth(this.SetBMS_SettingsGb, num - 8);
                }
            }
        }

        /// <summary>
        /// Lays out the separate BMS settings tab: a bad-values label and one group, sized with the
        /// same scrollbar margin as the controller tab and stacked 17 pixels lower when the label
        /// is visible.
        /// </summary>
        private void Update_BMSSetTab()
        {
            GUI_SetVisible(this.SetBMS_BadVarsLbl, !this.Var_GoodSet);
            int num = this.MainTc.Width - 8;
            if (GUI_Tab_GetVerticalScrollVisible(this.BMSSetTab))
            {
                GUI_SetWidth(this.SetBMS_BadVarsLbl, num - 0x18);
                GUI_SetWidth(this.SetBMS_Gb, num - 0x18);
            }
            else
            {
                GUI_SetWidth(this.SetBMS_BadVarsLbl, num - 8);
                GUI_SetWidth(this.SetBMS_Gb, num - 8);
            }
            if (this.SetBMS_BadVarsLbl.Visible)
            {
                GUI_SetLocation(this.SetBMS_BadVarsLbl, new Point(3, this.SetBMS_BadVarsLbl.Location.Y));
                GUI_SetLocation(this.SetBMS_Gb, new Point(3, this.SetBMS_BadVarsLbl.Location.Y + 0x11));
            }
            else
            {
                GUI_SetLocation(this.SetBMS_Gb, new Point(3, this.SetBMS_BadVarsLbl.Location.Y));
            }
        }

        /// <summary>
        /// Lays out the throttle tab. It sizes the settings and curves groups, places the curve
        /// picker and description around the centre, and sizes the curves chart from both the
        /// available width and the tab's height, centring the chart in the curves group.
        /// </summary>
        private void Update_ThrotTab()
        {
            GUI_SetVisible(this.Throt_BadVarsLbl, !this.Var_GoodSet);
            int num = this.MainTc.Width - 8;
            int num2;
            if (GUI_Tab_GetVerticalScrollVisible(this.ThrotTab))
            {
                GUI_SetWidth(this.Throt_BadVarsLbl, num - 0x18);
                GUI_SetWidth(this.Throt_ThrottleSettingsGb, num - 0x18);
                GUI_SetWidth(this.Throt_CurvesGb, num - 0x18);
                // num2 is the chart width: the group width less 5 and 6 pixels of padding. For
                // example, num = 792 with a scrollbar gives 768 - 11 = 757.
                num2 = ((num - 0x18) - 5) - 6;
            }
            else
            {
                GUI_SetWidth(this.Throt_BadVarsLbl, num - 8);
                GUI_SetWidth(this.Throt_ThrottleSettingsGb, num - 8);
                GUI_SetWidth(this.Throt_CurvesGb, num - 8);
                num2 = ((num - 8) - 5) - 6;
            }
            if (this.Throt_BadVarsLbl.Visible)
            {
                GUI_SetLocation(this.Throt_BadVarsLbl, new Point(3, this.Throt_BadVarsLbl.Location.Y));
                GUI_SetLocation(this.Throt_ThrottleSettingsGb, new Point(3, this.Throt_BadVarsLbl.Location.Y + 0x11));
            }
            else
            {
                GUI_SetLocation(this.Throt_ThrottleSettingsGb, new Point(3, this.Throt_BadVarsLbl.Location.Y));
            }
            GUI_SetLocation(this.Throt_CurvesGb, new Point(3, this.Throt_ThrottleSettingsGb.Bottom + 6));
            // The picker and description sit on either side of the centre. Their distance from it
            // grows by 5% of every pixel of width beyond 471. For example, num = 792 gives 0.5 ×
            // 792 = 396 and 0.05 × 321 = 16.05, so the combo box is at (int)159.95 = 159 and its
            // label at 192. Both description labels are at (int)353.05 = 353.
            GUI_SetLocation(this.Throt_StandardCurvesLbl, new Point((int)((((0.5 * num) - (0.05 * (num - 0x1d7))) - 220.0) + 33.0), this.Throt_StandardCurvesLbl.Location.Y));
            GUI_SetLocation(this.Throt_StandardCurvesCmb, new Point((int)(((0.5 * num) - (0.05 * (num - 0x1d7))) - 220.0), this.Throt_StandardCurvesCmb.Location.Y));
            GUI_SetLocation(this.Throt_CurveDescriptionTitleLbl, new Point((int)((((0.5 * num) + (0.05 * (num - 0x1d7))) + 220.0) - 279.0), this.Throt_CurveDescriptionTitleLbl.Location.Y));
            GUI_SetLocation(this.Throt_CurveDescriptionLbl, new Point((int)((((0.5 * num) + (0.05 * (num - 0x1d7))) + 220.0) - 279.0), this.Throt_CurveDescriptionLbl.Location.Y));
            // The chart width is capped at the tab height plus 31. For example, a tab 500 high
            // limits the chart to 531 even when 757 pixels are free.
            if (num2 > ((this.ThrotTab.Height + 0x78) - 10) - 0x4f)
            {
                num2 = ((this.ThrotTab.Height + 0x78) - 10) - 0x4f;
            }
            GUI_SetWidth(this.Throt_CurvesCt, num2);
            if (this.ThrotTab.VerticalScroll.Visible)
            {
                // The chart is centred with integer division. For example, num = 792, num2 = 531
                // and a scrollbar give 3 + (792 - 531 - 24) / 2 = 3 + 118 = 121.
                GUI_SetLocation(this.Throt_CurvesCt, new Point(3 + ((num - num2) - 0x18) / 2, this.Throt_CurvesCt.Location.Y));
            }
            else
            {
                GUI_SetLocation(this.Throt_CurvesCt, new Point(3 + ((num - num2) - 8) / 2, this.Throt_CurvesCt.Location.Y));
            }
            // The curves group grows to end 6 pixels below the chart, so its height follows the
            // clamped chart size.
            GUI_SetHeight(this.Throt_CurvesGb, this.Throt_CurvesCt.Bottom + 6);
            // The groups are sized again here, after the chart has changed height, because that
            // change may toggle the tab's scrollbar. The check reads the tab's VerticalScroll
            // directly.
            if (this.ThrotTab.VerticalScroll.Visible)
            {
                GUI_SetWidth(this.Throt_BadVarsLbl, num - 0x18);
                GUI_SetLocation(this.Throt_BadVarsLbl, new Point(3, this.Throt_BadVarsLbl.Location.Y));
                GUI_SetWidth(this.Throt_ThrottleSettingsGb, num - 0x18);
                GUI_SetLocation(this.Throt_ThrottleSettingsGb, new Point(3, this.Throt_ThrottleSettingsGb.Location.Y));
                GUI_SetLocation(this.Throt_CurvesGb, new Point(3, this.Throt_ThrottleSettingsGb.Bottom + 6));
            }
            else
            {
                GUI_SetWidth(this.Throt_BadVarsLbl, num - 8);
                GUI_SetLocation(this.Throt_BadVarsLbl, new Point(3, this.Throt_BadVarsLbl.Location.Y));
                GUI_SetWidth(this.Throt_ThrottleSettingsGb, num - 8);
                GUI_SetLocation(this.Throt_ThrottleSettingsGb, new Point(3, this.Throt_ThrottleSettingsGb.Location.Y));
                GUI_SetLocation(this.Throt_CurvesGb, new Point(3, this.Throt_ThrottleSettingsGb.Bottom + 6));
            }
        }

        /// <summary>
        /// Lays out the ABS tab. It sizes the bad-values label and places the start/stop buttons
        /// and the two throttle groups as left/right pairs around the horizontal centre, with the
        /// gap between each pair growing with the width.
        /// </summary>
        private void Update_AbsTab()
        {
            GUI_SetVisible(this.Abs_BadVarsLbl, !this.Var_GoodSet);
            int num = this.MainTc.Width - 8;
            if (GUI_Tab_GetVerticalScrollVisible(this.AbsTab))
            {
                GUI_SetWidth(this.Abs_BadVarsLbl, num - 0x18);
            }
            else
            {
                GUI_SetWidth(this.Abs_BadVarsLbl, num - 8);
            }
            GUI_SetLocation(this.Abs_BadVarsLbl, new Point(3, this.Abs_BadVarsLbl.Location.Y));
            // The start button's left edge lies 152 pixels further left than the gap allows. For
            // example, num = 792 gives a half-gap of 17 + 0.03 × 321 = 26.63, so the start button
            // is at (int)217.37 = 217 and the stop button at (int)422.63 = 422. Both take the
            // start button's Y.
            GUI_SetLocation(this.Abs_StartBtn, new Point((int)(((0.5 * num) - (17.0 + (0.03 * (num - 0x1d7)))) - 152.0), this.Abs_StartBtn.Location.Y));
            GUI_SetLocation(this.Abs_StopBtn, new Point((int)((0.5 * num) + (17.0 + (0.03 * (num - 0x1d7)))), this.Abs_StartBtn.Location.Y));
            GUI_SetLocation(this.Abs_DirectionsLbl, new Point(this.Abs_DirectionsLbl.Location.X, this.Abs_DirectionsLbl.Location.Y));
            GUI_SetLocation(this.Abs_WarnLeftPnl, new Point(this.Abs_WarnLeftPnl.Location.X, this.Abs_WarnLeftPnl.Location.Y));
            GUI_SetLocation(this.Abs_WarnRightPnl, new Point(this.Abs_WarnRightPnl.Location.X, this.Abs_WarnRightPnl.Location.Y));
            GUI_SetLocation(this.Abs_InstructionsLbl, new Point(this.Abs_InstructionsLbl.Location.X, this.Abs_InstructionsLbl.Location.Y));
            // The throttle groups use the same scheme with a half-gap of 20 + 0.03 × (num - 471)
            // and a 179-pixel offset on the left. For example, num = 792 gives 187 and 425.
            GUI_SetLocation(this.Abs_ThrottleModeGb, new Point((int)(((0.5 * num) - (20.0 + (0.03 * (num - 0x1d7)))) - 179.0), this.Abs_ThrottleModeGb.Location.Y));
            GUI_SetLocation(this.Abs_ThrottleSlopeGb, new Point((int)((0.5 * num) + (20.0 + (0.03 * (num - 0x1d7)))), this.Abs_ThrottleSlopeGb.Location.Y));
            // The side panels follow the X of the throttle group above them, so they shift
            // whenever those groups are moved.
            GUI_SetLocation(this.Abs_LeftPnl, new Point(this.Abs_ThrottleModeGb.Location.X, this.Abs_LeftPnl.Location.Y));
            GUI_SetLocation(this.Abs_RightPnl, new Point(this.Abs_ThrottleSlopeGb.Location.X, this.Abs_RightPnl.Location.Y));
        }
    }
}
