/*
 * Refreshes the form's tabs, left info panel and settings sliders to match the controller at
 * ControllerNum. It has two paths. When that controller is missing or not connected, it strips the
 * controller-specific tabs, blanks the info labels, hides the per-type group boxes, clears the
 * throttle table state and returns early. Otherwise it fills the common info (model, revisions,
 * program version) and then branches on AllVars._Type (SPM, XCT, or BMS/BMS2). Each branch
 * rebuilds the tab order and sets slider limits from the controller's rated volts and amps. Every
 * connected path ends by calling Update_Current_Tab so the visible tab redraws with the new
 * layout.
 */
using System;
using System.Windows.Forms;
using ControllerPort;
using System.Drawing;
using LanlaTra.Properties;

namespace LanlaTra
{
   public partial class LanlaTra : ControllerForm
   {
       /// <summary>
       /// Reads everything from Controllers[ControllerNum], so callers should run it again whenever
       /// the selected controller, its connection or its variables change; it both adds and removes
       /// tabs, so repeated calls converge on the same layout.
       /// </summary>
       private void UpdateProgram()
       {
           // The index is captured once, so every lookup below uses the same controller even if
           // ControllerNum changes during the call.
           int num = ControllerNum;
           // The null checks come before Connected, and || short-circuits, so a null list or a
           // null entry never gets dereferenced; all three cases take the same reset path.
           if (Controllers == null || Controllers[num] == null || !Controllers[num].Connected)
           {
               // With nothing connected, the settings, BMS, throttle, abs, monitor and field tabs
               // are removed; GUI_Tc_RemoveTab is called whether or not each tab is currently
               // present.
               GUI_Tc_RemoveTab(MainTc, CntrlrSetTab);
               GUI_Tc_RemoveTab(MainTc, BMSSetTab);
               GUI_Tc_RemoveTab(MainTc, ThrotTab);
               GUI_Tc_RemoveTab(MainTc, AbsTab);
               GUI_Tc_RemoveTab(MainTc, MonTab);
               GUI_Tc_RemoveTab(MainTc, FieldTab);
               // The data log tab is the only tab this path can add, and it follows the
               // ShowBMSDataTab user setting rather than the connection state.
               if (Properties.Settings.Default.ShowBMSDataTab)
               {
                   if (!GUI_Tc_Contains(MainTc, DataLogTab))
                   {
                       GUI_Tc_AddTab(MainTc, DataLogTab);
                   }
               }
               else { GUI_Tc_RemoveTab(MainTc, DataLogTab); }
               GUI_Tc_RemoveTab(MainTc, LinTab);

               // Each info label is reset to "-" so no values from the previously connected
               // controller stay on screen.
               GUI_SetText(Left_CInfo_ModelLbl, "-");
               GUI_SetText(Left_CInfo_HardwareRevLbl, "-");
               GUI_SetText(Left_CInfo_SerialLbl, "-");
               GUI_SetText(Left_CInfo_DateLbl, "-");
               GUI_SetText(Left_CInfo_BRevLbl, "-");
               GUI_SetText(Left_CInfo_SRevLbl, "-");
               // Clears the bootloader tooltips that the connected path attaches to the
               // software-revision labels.
               BootRevTt.RemoveAll();
               GUI_SetText(Left_CInfo_SVerLbl, "-");
               GUI_SetVisible(Left_CInfo_PrgmVersionPnl, false);

               // Hides each per-type info group box and blanks its labels, so reconnecting a
               // controller of another type starts from an empty panel.
               GUI_SetVisible(Left_SPM_InfoGb, false);
               GUI_SetText(Left_SPM_CurrentLbl, "-");
               GUI_SetText(Left_SPM_VoltageLbl, "-");
               GUI_SetVisible(Left_SPM_PlugBrakePnl, false);
               GUI_SetText(Left_SPM_A2CurrentLbl, "-");

               GUI_SetVisible(Left_XCT_InfoGb, false);
               GUI_SetText(Left_XCT_CurrentLbl, "-");
               GUI_SetText(Left_XCT_FieldCurrentLbl, "-");
               GUI_SetText(Left_XCT_VoltageLbl, "-");

               GUI_SetVisible(Left_BMS_InfoGb, false);

               GUI_SetVisible(Left_DISP_InfoGb, false);

               GUI_SetVisible(Left_AcInfoGb, false);

               //Engineering
               GUI_SetVisible(EngFactory_SPMGb, false);
               GUI_SetVisible(EngFactory_XCTGb, false);
               GUI_SetVisible(EngFactory_ACGb, false);
               GUI_SetVisible(EngFactory_BMSGb, false);
               // LeftPanel_Visibles is called after all the group box visibility changes,
               // presumably so it sees the final state; the connected path calls it at the same
               // point, after the info boxes are set.
               EngFactory_Clear();
               LeftPanel_Visibles();
               GUI_SetVisible(Eng_ClearBattSettingsBtn, false);

               //Throttle
               ThrottleTable_Last = -1;
               // Empties the throttle type combo box and drops the cached throttle table;
               // ThrottleTable_Last = -1 means no table entry is current.
               GUI_Cmb_SetItems(Throt_ThrottleTypeCmb, new string[0]);
               ThrottleTable_Vals = null;
               ThrottleTable_Last = -1;
               // Early exit: nothing below this point runs without a connected controller, so
               // every later Controllers[num] access can assume a non-null entry.
               return;
           }
           //Info
           GUI_SetText(Left_CInfo_ModelLbl, Controllers[num].AllVars._Model);
           // A hardware revision of 0 or less is treated as absent: its panel is hidden and its
           // label emptied.
           if (Controllers[num].AllVars._HardwareRev > 0)
           {
               GUI_SetText(Left_CInfo_HardwareRevLbl, Controllers[num].AllVars._HardwareRev.ToString());
               GUI_SetVisible(Left_CInfo_HardwareRevPnl, true);
               // The panel below the hardware revision moves between y=53 and y=33, closing the
               // 20-pixel gap left when the hardware revision row is hidden.
               GUI_SetLocation(Left_CInfo_AfterHardwareRevPnl, new System.Drawing.Point(3, 53));
           }
           else
           {
               GUI_SetVisible(Left_CInfo_HardwareRevPnl, false);
               GUI_SetText(Left_CInfo_HardwareRevLbl, "");
               GUI_SetLocation(Left_CInfo_AfterHardwareRevPnl, new System.Drawing.Point(3, 33));
           }
           GUI_SetText(Left_CInfo_SerialLbl, Controllers[num].AllVars._SerialNum.ToString());
           GUI_SetText(Left_CInfo_DateLbl, Controllers[num].AllVars._BuildDate);
           // -1 is the error marker for the bootloader revision; it is shown as a red "ERROR" and
           // also placed in the tooltips on the software revision labels.
           if (Controllers[num].AllVars._BootRev == -1)
           {
               GUI_SetText(Left_CInfo_BRevLbl, "ERROR");
               GUI_SetForeColor(Left_CInfo_BRevLbl, Color.Red);
               GUI_Tt_SetTooltip(BootRevTt, Left_CInfo_SRevLbl, "Bootloader Rev: ERROR");
               GUI_Tt_SetTooltip(BootRevTt, Left_CInfo_SRevTextLbl, "Bootloader Rev: ERROR");
           }
           else
           {
               int temp = Controllers[num].AllVars._BootRev;
               GUI_SetForeColor(Left_CInfo_BRevLbl, Color.Black);
               // Revisions are packed as major*1000 + minor. For example, 2003 gives major 2 and
               // minor 3, shown as "V2.3", and 2000 gives "V2". The minor part is printed without
               // padding, so 2030 shows as "V2.30".
               int major = temp / 1000;
               int minor = temp - (major * 1000);
               // A zero minor part drops the ".minor" suffix in both the label and the tooltips.
               if (minor == 0)
               {
                   GUI_SetText(Left_CInfo_BRevLbl, "V" + major.ToString());
                   GUI_Tt_SetTooltip(BootRevTt, Left_CInfo_SRevLbl, "Bootloader Rev: V" + major.ToString());
                   GUI_Tt_SetTooltip(BootRevTt, Left_CInfo_SRevTextLbl, "Bootloader Rev: V" + major.ToString());
               }
               else
               {
                   GUI_SetText(Left_CInfo_BRevLbl, "V" + major.ToString() + "." + minor.ToString());
                   GUI_Tt_SetTooltip(BootRevTt, Left_CInfo_SRevLbl, "Bootloader Rev: V" + major.ToString() + "." + minor.ToString());
                   GUI_Tt_SetTooltip(BootRevTt, Left_CInfo_SRevTextLbl, "Bootloader Rev: V" + major.ToString() + "." + minor.ToString());
               }
           }

           // The program revision uses the same -1 error marker and the same major*1000+minor
           // decoding as the bootloader, but it sets only the label and no tooltip.
           if (Controllers[num].AllVars._PrgmRev == -1)
           {
               GUI_SetForeColor(Left_CInfo_SRevLbl, Color.Red);
               GUI_SetText(Left_CInfo_SRevLbl, "ERROR");
           }
           else
           {
               int temp = Controllers[num].AllVars._PrgmRev;
               int major = temp / 1000;
               int minor = temp - (major * 1000);
               // The color is reset to black on each successful decode, so a label turned red by
               // an earlier error does not stay red.
               GUI_SetForeColor(Left_CInfo_SRevLbl, Color.Black);
               if (minor == 0)
               {
                   GUI_SetText(Left_CInfo_SRevLbl, "V" + major.ToString());
               }
               else
               {
                   GUI_SetText(Left_CInfo_SRevLbl, "V" + major.ToString() + "." + minor.ToString());
               }
           }

           // A program version of 0 hides the version panel; any other value is shown as its
           // number.
           if (Controllers[num].AllVars._PrgmVer == 0)
           {
               GUI_SetText(Left_CInfo_SVerLbl, "-");
               GUI_SetVisible(Left_CInfo_PrgmVersionPnl, false);
           }
           else
           {
               string value = Controllers[num].AllVars._PrgmVer.ToString();
               // For SPM controllers only, version 1 is shown with an added name; the same number
               // on other types is shown as the plain number.
               if (Controllers[num].AllVars._Type == MachineType.SPM)
               {
                   //Flotron = 1
                   if (Controllers[num].AllVars._PrgmVer == 1)
                   {
                       value = "1 - Flo-Tron";
                   }
               }
               GUI_SetText(Left_CInfo_SVerLbl, value);
               GUI_SetVisible(Left_CInfo_PrgmVersionPnl, true);
           }

           // Exactly one of the SPM and XCT info boxes can be shown, depending on the controller
           // type; both stay hidden for BMS types.
           GUI_SetVisible(Left_SPM_InfoGb, Controllers[num].AllVars._Type == MachineType.SPM);

           GUI_SetVisible(Left_XCT_InfoGb, Controllers[num].AllVars._Type == MachineType.XCT);
           // The XCT box title is set from the model string for every type, even when the box is
           // hidden; any model containing "SRX" titles it "SRX".
           if (Controllers[num].AllVars._Model.Contains("SRX"))
           {
               GUI_SetText(Left_XCT_InfoGb, "SRX");
           }
           else
           {
               GUI_SetText(Left_XCT_InfoGb, "XCT");
           }

           // The BMS info box is hidden for every connected controller, not only for BMS types.
           GUI_SetVisible(Left_BMS_InfoGb, false);

           // The display info box needs all three conditions: type BMS (not BMS2), program mode
           // on, and a display reported as connected by BmsVars.
           if (Controllers[num].AllVars._Type == MachineType.BMS && Controllers[num].AllVars._ProgramMode && Controllers[num].BmsVars._DISP_Connected)
           {
               GUI_SetVisible(Left_DISP_InfoGb, true);
               // The display's serial number and build date come from DispVars, while its
               // revisions come from AllVars.
               GUI_SetText(Left_DISP_SerialLbl, Controllers[num].DispVars._SerialNum.ToString());
               GUI_SetText(Left_DISP_DateLbl, Controllers[num].DispVars._BuildDate.ToString());
               // The display's program and boot revisions use the same -1 error marker and
               // major*1000+minor decoding as the controller's own revisions.
               if (Controllers[num].AllVars._DISPPrgmRev == -1)
               {
                   GUI_SetForeColor(Left_DISP_SRevLbl, Color.Red);
                   GUI_SetText(Left_DISP_SRevLbl, "ERROR");
               }
               else
               {
                   int temp = Controllers[num].AllVars._DISPPrgmRev;
                   int major = temp / 1000;
                   int minor = temp - (major * 1000);
                   GUI_SetForeColor(Left_DISP_SRevLbl, Color.Black);
                   if (minor == 0)
                   {
                       GUI_SetText(Left_DISP_SRevLbl, "V" + major.ToString());
                   }
                   else
                   {
                       GUI_SetText(Left_DISP_SRevLbl, "V" + major.ToString() + "." + minor.ToString());
                   }
               }
               if (Controllers[num].AllVars._DISPBootRev == -1)
               {
                   GUI_SetText(Left_DISP_BRevLbl, "ERROR");
                   GUI_SetForeColor(Left_DISP_BRevLbl, Color.Red);
                   // The display's bootloader tooltip goes on the display's software revision
                   // labels, mirroring how the controller's bootloader rev is attached above.
                   GUI_Tt_SetTooltip(BootRevTt, Left_DISP_SRevLbl, "Bootloader Rev: ERROR");
                   GUI_Tt_SetTooltip(BootRevTt, Left_DISP_SRevTextLbl, "Bootloader Rev: ERROR");
               }
               else
               {
                   int temp = Controllers[num].AllVars._DISPBootRev;
                   GUI_SetForeColor(Left_DISP_BRevLbl, Color.Black);
                   int major = temp / 1000;
                   int minor = temp - (major * 1000);
                   if (minor == 0)
                   {
                       GUI_SetText(Left_DISP_BRevLbl, "V" + major.ToString());
                       GUI_Tt_SetTooltip(BootRevTt, Left_DISP_SRevLbl, "Bootloader Rev: V" + major.ToString());
                       GUI_Tt_SetTooltip(BootRevTt, Left_DISP_SRevTextLbl, "Bootloader Rev: V" + major.ToString());
                   }
                   else
                   {
                       GUI_SetText(Left_DISP_BRevLbl, "V" + major.ToString() + "." + minor.ToString());
                       GUI_Tt_SetTooltip(BootRevTt, Left_DISP_SRevLbl, "Bootloader Rev: V" + major.ToString() + "." + minor.ToString());
                       GUI_Tt_SetTooltip(BootRevTt, Left_DISP_SRevTextLbl, "Bootloader Rev: V" + major.ToString() + "." + minor.ToString());
                   }
               }
           }
           else { GUI_SetVisible(Left_DISP_InfoGb, false); }

           // Runs after every info box visibility above has been set for the connected controller.
           LeftPanel_Visibles();

           // SPM layout: the BMS, field and data log tabs are removed, and the settings, throttle
           // and monitor tabs are ensured.
           if (Controllers[num].AllVars._Type == MachineType.SPM)
           {
               GUI_Tc_RemoveTab(MainTc, BMSSetTab);
               GUI_Tc_RemoveTab(MainTc, FieldTab);
               GUI_Tc_RemoveTab(MainTc, DataLogTab);
               // The order matters. Settings goes at index 0, throttle is inserted after settings,
               // and monitor after throttle, so each InsertTabAfter anchors on a tab that was
               // ensured just before it.
               if (!GUI_Tc_Contains(MainTc, CntrlrSetTab))
               {
                   GUI_Tc_InsertTab(MainTc, CntrlrSetTab, 0);
               }
               if (!GUI_Tc_Contains(MainTc, ThrotTab))
               {
                   GUI_Tc_InsertTabAfter(MainTc, CntrlrSetTab, ThrotTab);
               }
               if (!GUI_Tc_Contains(MainTc, MonTab))
               {
                   GUI_Tc_InsertTabAfter(MainTc, ThrotTab, MonTab);
               }
               // The LIN tab follows the ShowLinTab setting and is placed after the monitor tab
               // when it is added.
               if (Properties.Settings.Default.ShowLinTab)
               {
                   if (!GUI_Tc_Contains(MainTc, LinTab))
                   {
                       GUI_Tc_InsertTabAfter(MainTc, MonTab, LinTab);
                   }
               }
               else if (GUI_Tc_Contains(MainTc, LinTab))
               { GUI_Tc_RemoveTab(MainTc, LinTab); }

               // The rated values are concatenated with a unit suffix, so a rated current of 300
               // shows as "300A".
               GUI_SetText(Left_SPM_CurrentLbl, Controllers[num].SpmVars._RatedAmps + "A");
               GUI_SetText(Left_SPM_VoltageLbl, Controllers[num].SpmVars._RatedVolts + "V");
               // The A2 current row is shown only for plug-brake models; on other models the label
               // keeps whatever text it already had.
               if (Controllers[num].SpmVars._PlugBrakeModel)
               {
                   GUI_SetVisible(Left_SPM_PlugBrakePnl, true);
                   GUI_SetText(Left_SPM_A2CurrentLbl, Controllers[num].SpmVars._Rated_A2_Amps + "A");
               }
               else
               {
                   GUI_SetVisible(Left_SPM_PlugBrakePnl, false);
               }
               // Slider ranges are chosen by rated voltage. 48 V uses 16–62, 72 V uses 20–90 and
               // 156 V uses 40–185, and any other value falls to the default case.
               switch (Controllers[num].SpmVars._RatedVolts)
               {
                   case 48:

                       SetSPM_VoltageSettingsGb.Enabled = true;
                       SetSPM_User1InputGb.Enabled = true;
                       SetSPM_UserTc.Enabled = true;
                       SetSPM_MiscSettingsGb.Enabled = true;
                       SetSPM_MiscSettings2Gb.Enabled = true;
                       // When _IsSR is set, the 48 V and 72 V cases lower the minimum of the three
                       // voltage sliders to 7; the 156 V case uses 40 whether or not _IsSR is set.
                       if (!Controllers[num].SpmVars._IsSR)
                       {
                           SetSPM_UnderVoltSldr.Minimum = 16;
                           SetSPM_OverVoltSldr.Minimum = 16;
                           SetSPM_KSISldr.Minimum = 16;
                       }
                       else
                       {
                           SetSPM_UnderVoltSldr.Minimum = 7;
                           SetSPM_OverVoltSldr.Minimum = 7;
                           SetSPM_KSISldr.Minimum = 7;
                       }
                       SetSPM_UnderVoltSldr.Maximum = 62;
                       SetSPM_OverVoltSldr.Maximum = 62;
                       SetSPM_KSISldr.Maximum = 62;

                       // Only the pump motor slider's maximum is set; its minimum keeps its
                       // existing value, and that value is used in the Steps span below.
                       SetSPM_PumpMotorVoltSldr.Maximum = 62;

                       // Steps comes from each parameter's ConvertToMachine applied to the slider
                       // span in volts. For a 48 V non-SR controller the span is 62 − 16 = 46.
                       SetSPM_UnderVoltSldr.Steps = Controllers[num].SpmVars.LoBat_Vlim.ConvertToMachine(SetSPM_UnderVoltSldr.Maximum - SetSPM_UnderVoltSldr.Minimum);
                       SetSPM_OverVoltSldr.Steps = Controllers[num].SpmVars.HiBat_Vlim.ConvertToMachine(SetSPM_OverVoltSldr.Maximum - SetSPM_OverVoltSldr.Minimum);
                       SetSPM_KSISldr.Steps = Controllers[num].SpmVars.KSI_Threshold.ConvertToMachine(SetSPM_KSISldr.Maximum - SetSPM_KSISldr.Minimum);

                       // This must run after the maximum above is assigned, because the span is
                       // read back from the slider.
                       SetSPM_PumpMotorVoltSldr.Steps = Controllers[num].SpmVars.PumpMode_MotorVoltLimit.ConvertToMachine(SetSPM_PumpMotorVoltSldr.Maximum - SetSPM_PumpMotorVoltSldr.Minimum);

                       break;
                   case 72:

                       SetSPM_VoltageSettingsGb.Enabled = true;
                       SetSPM_User1InputGb.Enabled = true;
                       SetSPM_UserTc.Enabled = true;
                       SetSPM_MiscSettingsGb.Enabled = true;
                       SetSPM_MiscSettings2Gb.Enabled = true;
                       if (!Controllers[num].SpmVars._IsSR)
                       {
                           SetSPM_UnderVoltSldr.Minimum = 20;
                           SetSPM_OverVoltSldr.Minimum = 20;
                           SetSPM_KSISldr.Minimum = 20;
                       }
                       else
                       {
                           SetSPM_UnderVoltSldr.Minimum = 7;
                           SetSPM_OverVoltSldr.Minimum = 7;
                           SetSPM_KSISldr.Minimum = 7;
                       }
                       SetSPM_UnderVoltSldr.Maximum = 90;
                       SetSPM_OverVoltSldr.Maximum = 90;
                       SetSPM_KSISldr.Maximum = 90;

                       SetSPM_PumpMotorVoltSldr.Maximum = 90;

                       SetSPM_UnderVoltSldr.Steps = Controllers[num].SpmVars.LoBat_Vlim.ConvertToMachine(SetSPM_UnderVoltSldr.Maximum - SetSPM_UnderVoltSldr.Minimum);
                       SetSPM_OverVoltSldr.Steps = Controllers[num].SpmVars.HiBat_Vlim.ConvertToMachine(SetSPM_OverVoltSldr.Maximum - SetSPM_OverVoltSldr.Minimum);
                       SetSPM_KSISldr.Steps = Controllers[num].SpmVars.KSI_Threshold.ConvertToMachine(SetSPM_KSISldr.Maximum - SetSPM_KSISldr.Minimum);

                       SetSPM_PumpMotorVoltSldr.Steps = Controllers[num].SpmVars.PumpMode_MotorVoltLimit.ConvertToMachine(SetSPM_PumpMotorVoltSldr.Maximum - SetSPM_PumpMotorVoltSldr.Minimum);

                       break;
                   case 156:

                       SetSPM_VoltageSettingsGb.Enabled = true;
                       SetSPM_User1InputGb.Enabled = true;
                       SetSPM_UserTc.Enabled = true;
                       SetSPM_MiscSettingsGb.Enabled = true;
                       SetSPM_MiscSettings2Gb.Enabled = true;
                       SetSPM_UnderVoltSldr.Minimum = 40;
                       SetSPM_UnderVoltSldr.Maximum = 185;
                       // In this case each slider's Minimum and Maximum are set just before its
                       // Steps, so each span is 185 − 40 = 145.
                       SetSPM_UnderVoltSldr.Steps = Controllers[num].SpmVars.LoBat_Vlim.ConvertToMachine(SetSPM_UnderVoltSldr.Maximum - SetSPM_UnderVoltSldr.Minimum);
                       SetSPM_OverVoltSldr.Minimum = 40;
                       SetSPM_OverVoltSldr.Maximum = 185;
                       SetSPM_OverVoltSldr.Steps = Controllers[num].SpmVars.HiBat_Vlim.ConvertToMachine(SetSPM_OverVoltSldr.Maximum - SetSPM_OverVoltSldr.Minimum);
                       SetSPM_KSISldr.Minimum = 40;
                       SetSPM_KSISldr.Maximum = 185;
                       SetSPM_KSISldr.Steps = Controllers[num].SpmVars.KSI_Threshold.ConvertToMachine(SetSPM_KSISldr.Maximum - SetSPM_KSISldr.Minimum);

                       SetSPM_PumpMotorVoltSldr.Maximum = 185;

                       SetSPM_PumpMotorVoltSldr.Steps = Controllers[num].SpmVars.PumpMode_MotorVoltLimit.ConvertToMachine(SetSPM_PumpMotorVoltSldr.Maximum - SetSPM_PumpMotorVoltSldr.Minimum);

                       break;
                   // An unrecognized rated voltage shows a message box and a warning status, and
                   // disables the voltage, user input, user tab and first misc settings group. The
                   // slider limits stay as the previous controller left them.
                   default:
                       TS_MessageBox("This controller does not have a voltage programmed into it. Please contact Fentedor for help");
                       Status(num, RESULT.WARNING, "Wrong Voltage Setting.  Don't have values for this level", -1);
                       SetSPM_VoltageSettingsGb.Enabled = false;
                       SetSPM_User1InputGb.Enabled = false;
                       SetSPM_UserTc.Enabled = false;
                       SetSPM_MiscSettingsGb.Enabled = false;
                       SetSPM_MiscSettings2Gb.Enabled = true;
                       break;
               }
               // The user 1 tab and monitor gauge follow _HasUser1; the tab is disabled rather
               // than removed.
               GUI_SetEnabled(CntrlrSetSPM_User1Tab, Controllers[num].SpmVars._HasUser1);
               GUI_SetVisible(MonSPM_GaugeUser1Pnl, Controllers[num].SpmVars._HasUser1);
               // Every motor and battery current slider for normal and user 1 tops out at the
               // rated current, so a 300 A controller limits them to 300.
               SetSPM_N_MotorAmpsSldr.Maximum = Controllers[num].SpmVars._RatedAmps;
               SetSPM_U1_MotorAmpsSldr.Maximum = Controllers[num].SpmVars._RatedAmps;
               SetSPM_N_BatteryAmpsSldr.Maximum = Controllers[num].SpmVars._RatedAmps;
               SetSPM_U1_BatteryAmpsSldr.Maximum = Controllers[num].SpmVars._RatedAmps;
               // On non-plug-brake models the plug current sliders keep their previous maximum.
               if (Controllers[num].SpmVars._PlugBrakeModel)
               {
                   // Alt plug brake normal and user 1 current sliders
                   SetSPM_N_PlugAmpsSldr.Maximum = Controllers[num].SpmVars._Rated_A2_Amps;
                   SetSPM_U1_PlugAmpsSldr.Maximum = Controllers[num].SpmVars._Rated_A2_Amps;
               }
           }
           else if (Controllers[num].AllVars._Type == MachineType.XCT)
           {
               // The XCT layout matches SPM in tab order but does not touch the field or abs tabs,
               // so they stay as they were.
               GUI_Tc_RemoveTab(MainTc, BMSSetTab);
               GUI_Tc_RemoveTab(MainTc, DataLogTab);
               if (!GUI_Tc_Contains(MainTc, CntrlrSetTab))
               {
                   GUI_Tc_InsertTab(MainTc, CntrlrSetTab, 0);
               }
               if (!GUI_Tc_Contains(MainTc, ThrotTab))
               {
                   GUI_Tc_InsertTabAfter(MainTc, CntrlrSetTab, ThrotTab);
               }
               if (!GUI_Tc_Contains(MainTc, MonTab))
               {
                   GUI_Tc_InsertTabAfter(MainTc, ThrotTab, MonTab);
               }
               if (Properties.Settings.Default.ShowLinTab)
               {
                   if (!GUI_Tc_Contains(MainTc, LinTab))
                   {
                       GUI_Tc_InsertTabAfter(MainTc, MonTab, LinTab);
                   }
               }
               else if (GUI_Tc_Contains(MainTc, LinTab))
               { GUI_Tc_RemoveTab(MainTc, LinTab); }

               // The field current is shown in its own label next to the armature current and
               // voltage.
               GUI_SetText(Left_XCT_CurrentLbl, Controllers[num].XctVars._RatedAmps + "A");
               GUI_SetText(Left_XCT_VoltageLbl, Controllers[num].XctVars._RatedVolts + "V");
               GUI_SetText(Left_XCT_FieldCurrentLbl, Controllers[num].XctVars._Rated_Field_Amps + "A");
               // The roll-detect sliders start at 10 A, so the step count scales 4095 by the share
               // of the range above 10 A. For example, a rated current of 400 gives (390 × 4095) /
               // 400 = 3992.625, truncated to 3992.
               int convertedSteps = (int)(((Controllers[num].XctVars._RatedAmps - 10d) * 4095d) / Controllers[num].XctVars._RatedAmps);
               // This fixed 10 is used as the minimum of the roll-detect sliders below, matching
               // the 10 subtracted in convertedSteps.
               double steps = 10;

               // The normal, user 1 and user 2 current sliders all share the rated current as
               // their maximum; only the roll-detect sliders get the 10 A minimum and the computed
               // steps.
               SetXCT_Normal_MaxMotoringArmAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_Normal_MaxMotoringBattAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_Normal_MaxRegenArmAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_Normal_MaxRegenBattAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_Normal_RollDetectAmpsSldr.Minimum = steps;
               SetXCT_Normal_RollDetectAmpsSldr.Steps = convertedSteps;
               SetXCT_Normal_RollDetectAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;

               SetXCT_User1_MaxMotoringArmAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User1_MaxMotoringBattAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User1_MaxRegenArmAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User1_MaxRegenBattAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User1_RollDetectAmpsSldr.Minimum = steps;
               SetXCT_User1_RollDetectAmpsSldr.Steps = convertedSteps;
               SetXCT_User1_RollDetectAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;

               SetXCT_User2_MaxMotoringArmAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User2_MaxMotoringBattAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User2_MaxRegenArmAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User2_MaxRegenBattAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;
               SetXCT_User2_RollDetectAmpsSldr.Minimum = steps;
               SetXCT_User2_RollDetectAmpsSldr.Steps = convertedSteps;
               SetXCT_User2_RollDetectAmpsSldr.Maximum = Controllers[num].XctVars._RatedAmps;

               // As for SPM, 48 V uses 16–62 and 72 V uses 20–90; XCT has no 156 V case and no SR
               // minimum.
               switch (Controllers[num].XctVars._RatedVolts)
               {
                   case 48:
                       SetXCT_VoltageSettingsGb.Enabled = true;
                       SetXCT_UserInputsGb.Enabled = true;
                       SetXCT_UserTc.Enabled = true;
                       SetXCT_FieldMapGb.Enabled = true;
                       SetXCT_MiscSettingsGb.Enabled = true;

                       SetXCT_KSISldr.Minimum = 16;
                       SetXCT_KSISldr.Maximum = 62;
                       // The KSI slider's steps come from AnalogInputs_Threshold, not from a
                       // KSI-named parameter as on SPM.
                       SetXCT_KSISldr.Steps = Controllers[num].XctVars.AnalogInputs_Threshold.ConvertToMachine(SetXCT_KSISldr.Maximum - SetXCT_KSISldr.Minimum);

                       SetXCT_UnderVoltSldr.Minimum = 16;
                       SetXCT_UnderVoltSldr.Maximum = 62;
                       SetXCT_UnderVoltSldr.Steps = Controllers[num].XctVars.LoBat_Vlim.ConvertToMachine(SetXCT_UnderVoltSldr.Maximum - SetXCT_UnderVoltSldr.Minimum);

                       SetXCT_OverVoltSldr.Minimum = 16;
                       SetXCT_OverVoltSldr.Maximum = 62;
                       SetXCT_OverVoltSldr.Steps = Controllers[num].XctVars.HiBat_Vlim.ConvertToMachine(SetXCT_OverVoltSldr.Maximum - SetXCT_OverVoltSldr.Minimum);

                       SetXCT_BMSMissingOverVoltSldr.Minimum = 16;
                       SetXCT_BMSMissingOverVoltSldr.Maximum = 62;
                       // The steps for the BMS-missing over-voltage slider are computed from the
                       // over-voltage slider's span, which these cases set to the same range.
                       SetXCT_BMSMissingOverVoltSldr.Steps = Controllers[num].XctVars.BMS_Missing_HiBat_Vlim.ConvertToMachine(SetXCT_OverVoltSldr.Maximum - SetXCT_OverVoltSldr.Minimum);

                       break;
                   case 72:
                       SetXCT_VoltageSettingsGb.Enabled = true;
                       SetXCT_UserInputsGb.Enabled = true;
                       SetXCT_UserTc.Enabled = true;
                       SetXCT_FieldMapGb.Enabled = true;
                       SetXCT_MiscSettingsGb.Enabled = true;

                       SetXCT_KSISldr.Minimum = 20;
                       SetXCT_KSISldr.Maximum = 90;
                       SetXCT_KSISldr.Steps = Controllers[num].XctVars.AnalogInputs_Threshold.ConvertToMachine(SetXCT_KSISldr.Maximum - SetXCT_KSISldr.Minimum);

                       SetXCT_UnderVoltSldr.Minimum = 20;
                       SetXCT_UnderVoltSldr.Maximum = 90;
                       SetXCT_UnderVoltSldr.Steps = Controllers[num].XctVars.LoBat_Vlim.ConvertToMachine(SetXCT_UnderVoltSldr.Maximum - SetXCT_UnderVoltSldr.Minimum);

                       SetXCT_OverVoltSldr.Minimum = 20;
                       SetXCT_OverVoltSldr.Maximum = 90;
                       SetXCT_OverVoltSldr.Steps = Controllers[num].XctVars.HiBat_Vlim.ConvertToMachine(SetXCT_OverVoltSldr.Maximum - SetXCT_OverVoltSldr.Minimum);

                       SetXCT_BMSMissingOverVoltSldr.Minimum = 20;
                       SetXCT_BMSMissingOverVoltSldr.Maximum = 90;
                       SetXCT_BMSMissingOverVoltSldr.Steps = Controllers[num].XctVars.BMS_Missing_HiBat_Vlim.ConvertToMachine(SetXCT_OverVoltSldr.Maximum - SetXCT_OverVoltSldr.Minimum);

                       break;

                   default:
                       // Unlike the SPM branch, the message box appears only when the controller
                       // is flagged NewlyAdded; the warning status is posted on every call.
                       if (Controllers[num].NewlyAdded)
                       {
                           TS_MessageBox("This controller does not have a voltage programmed into it. Please contact Fentedor for help");
                       }
                       Status(num, RESULT.WARNING, "Wrong Voltage Setting.  Don't have values for this level", -1);
                       SetXCT_VoltageSettingsGb.Enabled = false;
                       SetXCT_UserInputsGb.Enabled = false;
                       SetXCT_UserTc.Enabled = false;
                       SetXCT_FieldMapGb.Enabled = false;
                       SetXCT_MiscSettingsGb.Enabled = false;
                       break;
               }
               // The use-with-BMS checkbox follows _HasBMSCan; when the CAN link is absent, the
               // label and the BMS-missing slider are also disabled.
               GUI_SetEnabled(SetXCT_UseWithBMSCb, Controllers[num].XctVars._HasBMSCan);
               if (!Controllers[num].XctVars._HasBMSCan)
               {
                   GUI_SetEnabled(SetXCT_UseWithBMSLbl, false);
                   GUI_SetEnabled(SetXCT_BMSMissingOverVoltSldr, false);
               }

               // The speed-limit checkbox, the speed sensor box and the speed gauge are all
               // enabled only when a speed sensor is fitted.
               GUI_SetEnabled(SetXCT_EnableSpeedLimitCb, Controllers[num].XctVars._SpeedSensor);
               GUI_SetEnabled(SetXCT_SpdSensorGb, Controllers[num].XctVars._SpeedSensor);

               GUI_SetEnabled(MonXCT_GaugeSpeedPnl, Controllers[num].XctVars._SpeedSensor);

               // Without a speed sensor the speed-limit box is also unchecked, not just disabled.
               if (!Controllers[num].XctVars._SpeedSensor)
               {
                   GUI_Cb_SetCheck(SetXCT_EnableSpeedLimitCb, false);
               }
               // The user inputs group needs program revision 1005 or later (V1.5 under the
               // encoding above) and both user 1 and user 2. Otherwise it is hidden and the
               // state-0 radio button is selected.
               if ((Controllers[num].AllVars._PrgmRev >= 1005) && Controllers[num].XctVars._HasUser1 && Controllers[num].XctVars._HasUser2)
               {
                   GUI_SetVisible(SetXCT_UserInputsGb, true);
               }
               else
               {
                   GUI_SetVisible(SetXCT_UserInputsGb, false);
                   GUI_Rbtn_SetChecked(SetXCT_UserState0Rbtn);
               }
               // The user 1 and user 2 throttle rate sliders appear only from program revision
               // 1005 on.
               GUI_SetVisible(SetXCT_User1_ThrottleRateSldr, (Controllers[num].AllVars._PrgmRev >= 1005));
               GUI_SetVisible(SetXCT_User2_ThrottleRateSldr, (Controllers[num].AllVars._PrgmRev >= 1005));
               // User 1 is inserted right after the normal tab. User 2 is appended at the end, so
               // the order stays normal, user 1, user 2 whichever tabs were present before.
               if (!Controllers[num].XctVars._HasUser1)
               {
                   GUI_Tc_RemoveTab(SetXCT_UserTc, CntrlrSetXCT_User1Tab);
               }
               else if (!GUI_Tc_Contains(SetXCT_UserTc, CntrlrSetXCT_User1Tab))
               {
                   GUI_Tc_InsertTabAfter(SetXCT_UserTc, CntrlrSetXCT_UserNormalTab, CntrlrSetXCT_User1Tab);
               }
               GUI_SetEnabled(CntrlrSetXCT_User1Tab, Controllers[num].XctVars._HasUser1);
               GUI_SetVisible(MonXCT_GaugeUser1Pnl, Controllers[num].XctVars._HasUser1);

               if (!Controllers[num].XctVars._HasUser2)
               {
                   GUI_Tc_RemoveTab(SetXCT_UserTc, CntrlrSetXCT_User2Tab);
               }
               else if (!GUI_Tc_Contains(SetXCT_UserTc, CntrlrSetXCT_User2Tab))
               {
                   GUI_Tc_AddTab(SetXCT_UserTc, CntrlrSetXCT_User2Tab);
               }
               GUI_SetEnabled(CntrlrSetXCT_User2Tab, Controllers[num].XctVars._HasUser2);
               GUI_SetVisible(MonXCT_GaugeUser2Pnl, Controllers[num].XctVars._HasUser2);

               // The user 3 input drives the charger interlock group and the user 3 gauge.
               GUI_SetEnabled(SetXCT_ChargerInterlockGb, Controllers[num].XctVars._HasUser3);
               GUI_SetVisible(MonXCT_GaugeUser3Pnl, Controllers[num].XctVars._HasUser3);
           }
           else if (Controllers[num].AllVars._Type == MachineType.BMS || Controllers[num].AllVars._Type == MachineType.BMS2)
           {
               // BMS and BMS2 layout: settings at index 0, then monitor, then data log, with the
               // BMS settings, throttle, LIN, abs and field tabs removed. Controller types other
               // than SPM, XCT, BMS and BMS2 leave the tab layout unchanged.
               if (!GUI_Tc_Contains(MainTc, CntrlrSetTab))
               {
                   GUI_Tc_InsertTab(MainTc, CntrlrSetTab, 0);
               }
               GUI_Tc_RemoveTab(MainTc, BMSSetTab);
               if (!GUI_Tc_Contains(MainTc, MonTab))
               {
                   GUI_Tc_InsertTabAfter(MainTc, CntrlrSetTab, MonTab);
               }
               if (!GUI_Tc_Contains(MainTc, DataLogTab))
               {
                   GUI_Tc_InsertTabAfter(MainTc, MonTab, DataLogTab);
               }
               GUI_Tc_RemoveTab(MainTc, ThrotTab);
               GUI_Tc_RemoveTab(MainTc, LinTab);
               GUI_Tc_RemoveTab(MainTc, AbsTab);
               GUI_Tc_RemoveTab(MainTc, FieldTab);
               // By this point the monitor tab has already been ensured above, so this block
               // normally takes the else branch, where the LIN tab is already gone.
               if (!GUI_Tc_Contains(MainTc, MonTab))
               {
                   GUI_Tc_InsertTabAfter(MainTc, ThrotTab, MonTab);
               }
               else if (GUI_Tc_Contains(MainTc, LinTab))
               {
                   GUI_Tc_RemoveTab(MainTc, LinTab);
               }
           }
           {
               // Every connected path reaches this call, which refreshes whichever tab is selected
               // after the tab set above has changed.
               Update_Current_Tab();
           }
       }
   }

}
