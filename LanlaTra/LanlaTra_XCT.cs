/*
 * Drives the XCT and SPM settings pages and the throttle write for the LanlaTra form. On the XCT
 * page, the checked user-state radio button decides which user tabs are shown and whether the
 * twelve speed, throttle and regen sliders run with isMinMax set. It also decides which remembered
 * or derived minimum each slider gets. Picture boxes show knob and switch images that follow the
 * checked state, the selected tab and the slider under the mouse. The SPM page does the same with
 * its analog and digital buttons. The throttle Set and Refresh buttons start one worker thread per
 * controller slot; Throt_Set scales two 16-point curves, resolves the throttle type, and writes
 * variables chosen by the controller's machine type.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;
using Win = System.Windows.Forms;
using ControllerPort; 

namespace LanlaTra
{
	public partial class LanlaTra : ControllerForm
	{   
		// Set XCT
		private void SetXCT_UserStateRbtn_CheckedChanged(object sender, EventArgs e)
		{   
		     // Shared CheckedChanged handler for the XCT user-state radio buttons. The controller
		     // index is read once so every lookup below uses the same controller.
		     int i = ControllerNum;
		     RadioButton r = (RadioButton) sender;
		     // CheckedChanged fires both for the button being cleared and for the one being set.
		     // Returning on the cleared one makes the rest run once per change, for the newly
		     // checked button.
		     if (!r.Checked) { return; }
		     int state = 0;
		     // Senders are matched by Name. Only the two named buttons give state 1 or 2; any
		     // other sender keeps state 0 and takes the default branch.
		     if      (r.Name == SetXCT_UserState1Rbtn.Name) { state = 1; }
		     else if (r.Name == SetXCT_UserState2Rbtn.Name) { state = 2; }
		     // Written to isMinMax on every XCT slider after the switch; true for states 1 and 2,
		     // false for state 0.
		     bool isMinMax = false;
		     switch (state) 
		     {
		          // State 1 shows and enables both user tabs. User1 is inserted right after the
		          // Normal tab and User2 is appended, so the order stays Normal, User1, User2.
		          case 1:
		               if (!GUI_Tc_Contains(SetXCT_UserTc, CntrlrSetXCT_User1Tab)) { GUI_Tc_InsertTabAfter(SetXCT_UserTc, CntrlrSetXCT_UserNormalTab, CntrlrSetXCT_User1Tab); }
		               GUI_SetEnabled(CntrlrSetXCT_User1Tab, true);
		               if (!GUI_Tc_Contains(SetXCT_UserTc, CntrlrSetXCT_User2Tab)) GUI_Tc_AddTab(SetXCT_UserTc, CntrlrSetXCT_User2Tab);
                         GUI_SetEnabled(CntrlrSetXCT_User2Tab, true);
                    	    isMinMax = true;
                         break;
		          // State 2 removes and disables both user tabs, leaving only Normal, yet the
		          // sliders are still put in min/max mode.
		          case 2:
                         GUI_Tc_RemoveTab(SetXCT_UserTc, CntrlrSetXCT_User1Tab);  GUI_SetEnabled(CntrlrSetXCT_User1Tab, false);
                         GUI_Tc_RemoveTab(SetXCT_UserTc, CntrlrSetXCT_User2Tab);  GUI_SetEnabled(CntrlrSetXCT_User2Tab, false);
                    	    isMinMax = true;
                         break;
                    // State 0 lets the controller's _HasUser1 and _HasUser2 flags decide. A tab is
                    // removed when its flag is false, and re-added in its usual position when the
                    // flag is true and the tab is absent.
                    default:
                         if (!Controllers[i].XctVars._HasUser1) { GUI_Tc_RemoveTab(SetXCT_UserTc, CntrlrSetXCT_User1Tab); }
                         else if (!GUI_Tc_Contains(SetXCT_UserTc, CntrlrSetXCT_User1Tab)) { GUI_Tc_InsertTabAfter(SetXCT_UserTc, CntrlrSetXCT_UserNormalTab, CntrlrSetXCT_User1Tab); }
                         GUI_SetEnabled(CntrlrSetXCT_User1Tab, Controllers[i].XctVars._HasUser1);
                         
                         if (!Controllers[i].XctVars._HasUser2) { GUI_Tc_RemoveTab(SetXCT_UserTc, CntrlrSetXCT_User2Tab); }
                         else if (!GUI_Tc_Contains(SetXCT_UserTc, CntrlrSetXCT_User2Tab)) { GUI_Tc_AddTab(SetXCT_UserTc, CntrlrSetXCT_User2Tab); }
                         GUI_SetEnabled(CntrlrSetXCT_User2Tab, Controllers[i].XctVars._HasUser2);
                         isMinMax = false;
                         break;
          }
		     //Set Sliders
		     SetXCT_Normal_SpeedLimitSldr.isMinMax    = isMinMax;
		     // All twelve sliders get the same flag, including those on tabs just removed, so a
		     // tab shown again later already matches the current state.
		     SetXCT_Normal_ThrottleRateSldr.isMinMax  = isMinMax;
		     SetXCT_Normal_MaxRegenArmAmpsSldr.isMinMax = isMinMax;
		     SetXCT_Normal_ForwardSpeedSldr.isMinMax  = isMinMax;
		     
		     SetXCT_User1_SpeedLimitSldr.isMinMax    = isMinMax;
		     SetXCT_User1_ThrottleRateSldr.isMinMax  = isMinMax;
		     SetXCT_User1_MaxRegenArmAmpsSldr.isMinMax = isMinMax;
		     SetXCT_User1_ForwardSpeedSldr.isMinMax  = isMinMax;

		     SetXCT_User2_SpeedLimitSldr.isMinMax    = isMinMax;
		     SetXCT_User2_ThrottleRateSldr.isMinMax  = isMinMax;
		     SetXCT_User2_MaxRegenArmAmpsSldr.isMinMax = isMinMax;
		     SetXCT_User2_ForwardSpeedSldr.isMinMax = isMinMax;
		     // Minimums are only touched in min/max mode. Each slider follows the same priority:
		     // restore the last saved minimum when returning to the state recorded in
		     // SetXCT_Last_UserInputs_State and that value isn't the -1 "nothing saved" marker.
		     // Otherwise, state 1 pins the minimum to the maximum. Otherwise, state 2 with a
		     // collapsed slider (min equal to max, as state 1 leaves it) sets the minimum to half
		     // the maximum, for example max 100 gives min 50. In any other case the minimum is
		     // left alone.
		     if (isMinMax) 
		     {
		          // Normal tab speed limit, using the rule above.
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_Normal_SpeedLimit_MinVal != -1)          { GUI_Sldr_SetMinValue(SetXCT_Normal_SpeedLimitSldr,    SetXCT_Last_Normal_SpeedLimit_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_Normal_SpeedLimitSldr,    SetXCT_Normal_SpeedLimitSldr.MaxValue); }
                    else if (state == 2 && SetXCT_Normal_SpeedLimitSldr.MinValue == SetXCT_Normal_SpeedLimitSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_Normal_SpeedLimitSldr,    SetXCT_Normal_SpeedLimitSldr.MaxValue/2); }
                    
		          // User1 speed limit; same rule with the User1 saved value.
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User1_SpeedLimit_MinVal != -1)           { GUI_Sldr_SetMinValue(SetXCT_User1_SpeedLimitSldr, SetXCT_Last_User1_SpeedLimit_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_User1_SpeedLimitSldr,   	 SetXCT_User1_SpeedLimitSldr.MaxValue); }
                    else if (state == 2 && SetXCT_User1_SpeedLimitSldr.MinValue == SetXCT_User1_SpeedLimitSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_User1_SpeedLimitSldr,   	 SetXCT_User1_SpeedLimitSldr.MaxValue/2); }
		          
		          // User2 speed limit; same rule with the User2 saved value.
		          if	  (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User2_SpeedLimit_MinVal != -1)           { GUI_Sldr_SetMinValue(SetXCT_User2_SpeedLimitSldr, SetXCT_Last_User2_SpeedLimit_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_User2_SpeedLimitSldr,   	 SetXCT_User2_SpeedLimitSldr.MaxValue); }
                    else if (state == 2 && SetXCT_User2_SpeedLimitSldr.MinValue == SetXCT_User2_SpeedLimitSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_User2_SpeedLimitSldr,   	 SetXCT_User2_SpeedLimitSldr.MaxValue/2); }
		          
                    

		          
                    
                    
                    // Forward-speed sliders for Normal, User1 and User2 follow the same three-step
                    // rule.
                    if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_Normal_ForwardSpeed_MinVal != -1)  { GUI_Sldr_SetMinValue(SetXCT_Normal_ForwardSpeedSldr,  SetXCT_Last_Normal_ForwardSpeed_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_Normal_ForwardSpeedSldr,  SetXCT_Normal_ForwardSpeedSldr.MaxValue); }
                    else if (state == 2 && SetXCT_Normal_ForwardSpeedSldr.MinValue == SetXCT_Normal_ForwardSpeedSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_Normal_ForwardSpeedSldr,    SetXCT_Normal_ForwardSpeedSldr.MaxValue/2); }
                    
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User1_ForwardSpeed_MinVal != -1)        { GUI_Sldr_SetMinValue(SetXCT_User1_ForwardSpeedSldr, SetXCT_Last_User1_ForwardSpeed_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_User1_ForwardSpeedSldr,    SetXCT_User1_ForwardSpeedSldr.MaxValue); }
                    else if (state == 2 && SetXCT_User1_ForwardSpeedSldr.MinValue == SetXCT_User1_ForwardSpeedSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_User1_ForwardSpeedSldr,    SetXCT_User1_ForwardSpeedSldr.MaxValue/2); }
		          
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User2_ForwardSpeed_MinVal != -1)        { GUI_Sldr_SetMinValue(SetXCT_User2_ForwardSpeedSldr, SetXCT_Last_User2_ForwardSpeed_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_User2_ForwardSpeedSldr,    SetXCT_User2_ForwardSpeedSldr.MaxValue); }
                    else if (state == 2 && SetXCT_User2_ForwardSpeedSldr.MinValue == SetXCT_User2_ForwardSpeedSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_User2_ForwardSpeedSldr,    SetXCT_User2_ForwardSpeedSldr.MaxValue/2); }



                    
                    
		          // Throttle-rate sliders follow the same three-step rule.
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_Normal_ThrottleRate_MinVal != -1)       { GUI_Sldr_SetMinValue(SetXCT_Normal_ThrottleRateSldr, SetXCT_Last_Normal_ThrottleRate_MinVal); }
		          else if	(state == 1) 									     		                  { GUI_Sldr_SetMinValue(SetXCT_Normal_ThrottleRateSldr,    SetXCT_Normal_ThrottleRateSldr.MaxValue); }
                    else if (state == 2 && SetXCT_Normal_ThrottleRateSldr.MinValue == SetXCT_Normal_ThrottleRateSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_Normal_ThrottleRateSldr,    SetXCT_Normal_ThrottleRateSldr.MaxValue/2); }
                    
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User1_ThrottleRate_MinVal != -1)        { GUI_Sldr_SetMinValue(SetXCT_User1_ThrottleRateSldr, SetXCT_Last_User1_ThrottleRate_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_User1_ThrottleRateSldr,    SetXCT_User1_ThrottleRateSldr.MaxValue); }
                    else if (state == 2 && SetXCT_User1_ThrottleRateSldr.MinValue == SetXCT_User1_ThrottleRateSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_User1_ThrottleRateSldr,    SetXCT_User1_ThrottleRateSldr.MaxValue/2); }
		          
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User2_ThrottleRate_MinVal != -1)        { GUI_Sldr_SetMinValue(SetXCT_User2_ThrottleRateSldr, SetXCT_Last_User2_ThrottleRate_MinVal); }
		          else if (state == 1)                                                                                  { GUI_Sldr_SetMinValue(SetXCT_User2_ThrottleRateSldr,    SetXCT_User2_ThrottleRateSldr.MaxValue); }
                    else if (state == 2 && SetXCT_User2_ThrottleRateSldr.MinValue == SetXCT_User2_ThrottleRateSldr.MaxValue){ GUI_Sldr_SetMinValue(SetXCT_User2_ThrottleRateSldr,    SetXCT_User2_ThrottleRateSldr.MaxValue/2); }
		          
		          // Regen sliders differ: there is no state-1 pin to max. When nothing is restored
		          // and the slider is collapsed, its minimum becomes half the maximum in either
		          // state. So in state 1 the regen sliders open to a range while speed, forward
		          // and throttle sliders collapse to their maximum.
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_Normal_MaxRegenArmAmps_MinVal != -1)    { GUI_Sldr_SetMinValue(SetXCT_Normal_MaxRegenArmAmpsSldr, SetXCT_Last_Normal_MaxRegenArmAmps_MinVal); }
                    else if (SetXCT_Normal_MaxRegenArmAmpsSldr.MinValue == SetXCT_Normal_MaxRegenArmAmpsSldr.MaxValue)    { GUI_Sldr_SetMinValue(SetXCT_Normal_MaxRegenArmAmpsSldr,    SetXCT_Normal_MaxRegenArmAmpsSldr.MaxValue/2); }
                    
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User1_MaxRegenArmAmps_MinVal != -1)     { GUI_Sldr_SetMinValue(SetXCT_User1_MaxRegenArmAmpsSldr, SetXCT_Last_User1_MaxRegenArmAmps_MinVal); }
                    else if (SetXCT_User1_MaxRegenArmAmpsSldr.MinValue == SetXCT_User1_MaxRegenArmAmpsSldr.MaxValue)    { GUI_Sldr_SetMinValue(SetXCT_User1_MaxRegenArmAmpsSldr,    SetXCT_User1_MaxRegenArmAmpsSldr.MaxValue/2); }
		          
		          if      (SetXCT_Last_UserInputs_State == state && SetXCT_Last_User2_MaxRegenArmAmps_MinVal != -1)     { GUI_Sldr_SetMinValue(SetXCT_User2_MaxRegenArmAmpsSldr, SetXCT_Last_User2_MaxRegenArmAmps_MinVal); }
                    else if (SetXCT_User2_MaxRegenArmAmpsSldr.MinValue == SetXCT_User2_MaxRegenArmAmpsSldr.MaxValue)    { GUI_Sldr_SetMinValue(SetXCT_User2_MaxRegenArmAmpsSldr,    SetXCT_User2_MaxRegenArmAmpsSldr.MaxValue/2); }
		     }
		     // Tabs may have been removed or inserted above, changing the selected tab, so the
		     // mode knob and switch pictures are redrawn last.
		     SetXCT_ModeKnob_Display();
		     SetXCT_Switches_Display();
		}
		/// <summary>
		/// Highlights the regen knob image for the checked state: state 1 highlights
		/// UserState1RightPb, and state 2 highlights UserState2RightPb. The mode knob is redrawn
		/// first, and the other knob pictures are reset to plain images so only one stays
		/// highlighted.
		/// </summary>
		private void SetXCT_RegenSldr_MouseEnter(object sender, EventArgs e) 
		{
		     if      (SetXCT_UserState1Rbtn.Checked) { SetXCT_ModeKnob_Display(); SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen_Highlighted; SetXCT_UserState2LeftPb.BackgroundImage = Properties.Resources.Knob_Speed; SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen;   }
		     else if (SetXCT_UserState2Rbtn.Checked) { SetXCT_ModeKnob_Display(); SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen;             SetXCT_UserState2LeftPb.BackgroundImage = Properties.Resources.Knob_Speed; SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen_Highlighted; }
		     else                                    { SetXCT_ModeKnob_Display(); SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen;             SetXCT_UserState2LeftPb.BackgroundImage = Properties.Resources.Knob_Speed; SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen;   }
		}
		/// <summary>
		/// Leaving the slider restores the plain knob images whatever state is checked.
		/// </summary>
		private void SetXCT_RegenSldr_MouseLeave(object sender, EventArgs e) 
		{
		     SetXCT_ModeKnob_Display();
		     SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen;
		     SetXCT_UserState2LeftPb.BackgroundImage  = Properties.Resources.Knob_Speed;
		     SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen;
		}
		/// <summary>
		/// In state 1 this highlights the same UserState1RightPb regen image as the regen hover. In
		/// state 2 it highlights the speed knob on UserState2LeftPb instead; with neither checked,
		/// every knob image stays plain.
		/// </summary>
		private void SetXCT_SpeedSldr_MouseEnter(object sender, EventArgs e)
		{
		     if      (SetXCT_UserState1Rbtn.Checked) { SetXCT_ModeKnob_Display(); SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen_Highlighted; SetXCT_UserState2LeftPb.BackgroundImage = Properties.Resources.Knob_Speed; SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen;   }
		     else if (SetXCT_UserState2Rbtn.Checked) { SetXCT_ModeKnob_Display(); SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen;             SetXCT_UserState2LeftPb.BackgroundImage = Properties.Resources.Knob_Speed_Highlighted; SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen; }
		     else                                    { SetXCT_ModeKnob_Display(); SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen;             SetXCT_UserState2LeftPb.BackgroundImage = Properties.Resources.Knob_Speed; SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen;   }
		}
		/// <summary>
		/// Same reset as the regen slider's MouseLeave.
		/// </summary>
		private void SetXCT_SpeedSldr_MouseLeave(object sender, EventArgs e) 
		{
		     SetXCT_ModeKnob_Display();
		     SetXCT_UserState1RightPb.BackgroundImage = Properties.Resources.Knob_Regen;
		     SetXCT_UserState2LeftPb.BackgroundImage  = Properties.Resources.Knob_Speed;
		     SetXCT_UserState2RightPb.BackgroundImage = Properties.Resources.Knob_Regen;
		}
		/// <summary>
		/// Switching tabs changes which mode and switch images apply, so both are redrawn.
		/// </summary>
		private void SetXCT_UserTc_SelectedIndexChanged(object sender, EventArgs e) 
		{
		     SetXCT_ModeKnob_Display();
		     SetXCT_Switches_Display();
		}
		/// <summary>
		/// The mode knob only tracks the selected tab in state 1, with a User1, User2 or Normal
		/// image. States 0 and 2 always show the Regular image.
		/// </summary>
		private void SetXCT_ModeKnob_Display() 
		{
		     if	  (SetXCT_UserState1Rbtn.Checked)
		     {
		          if      (SetXCT_UserTc.SelectedTab == CntrlrSetXCT_User1Tab) { SetXCT_UserState1LeftPb.BackgroundImage = Properties.Resources.Switch_Mode_User1; }
		          else if (SetXCT_UserTc.SelectedTab == CntrlrSetXCT_User2Tab) { SetXCT_UserState1LeftPb.BackgroundImage = Properties.Resources.Switch_Mode_User2; }
		          else 									       { SetXCT_UserState1LeftPb.BackgroundImage = Properties.Resources.Switch_Mode_Normal; }
		     }
		     else                                    { SetXCT_UserState1LeftPb.BackgroundImage = Properties.Resources.Switch_Mode_Regular; }
		}
		/// <summary>
		/// Only state 0 lights a switch: the left one when the User1 tab is selected, the right one
		/// when User2 is selected. Both are off on the Normal tab and in states 1 and 2.
		/// </summary>
		private void SetXCT_Switches_Display() 
		{
		     if      (SetXCT_UserState0Rbtn.Checked && SetXCT_UserTc.SelectedTab == CntrlrSetXCT_User1Tab) { SetXCT_UserState0LeftPb.BackgroundImage  = Properties.Resources.Switch_On;  SetXCT_UserState0RightPb.BackgroundImage = Properties.Resources.Switch_Off; }
		     else if (SetXCT_UserState0Rbtn.Checked && SetXCT_UserTc.SelectedTab == CntrlrSetXCT_User2Tab) { SetXCT_UserState0LeftPb.BackgroundImage  = Properties.Resources.Switch_Off; SetXCT_UserState0RightPb.BackgroundImage = Properties.Resources.Switch_On;  }
		     else 										       { SetXCT_UserState0LeftPb.BackgroundImage  = Properties.Resources.Switch_Off; SetXCT_UserState0RightPb.BackgroundImage = Properties.Resources.Switch_Off; }
		}
		// Set SPM
		private void SetSPM_SpeedSldr_MouseEnter(object sender, EventArgs e)
		{
		     // The SPM speed knob is highlighted on hover only while the analog button is checked.
		     if (SetSPM_U1_AnalogRbtn.Checked) { SetSPM_UserState1Pb.BackgroundImage = Properties.Resources.Knob_Speed_Highlighted; }
		     else                              { SetSPM_UserState1Pb.BackgroundImage = Properties.Resources.Knob_Speed;            }
		}
		private void SetSPM_SpeedSldr_MouseLeave(object sender, EventArgs e) 
		{
		     SetSPM_UserState1Pb.BackgroundImage = Properties.Resources.Knob_Speed;
		}
		private void SetSPM_UserTc_SelectedIndexChanged(object sender, EventArgs e) { SetSPM_Switches_Display(); }
		/// <summary>
		/// The SPM switch picture is on only in digital mode with the User1 tab selected.
		/// </summary>
		private void SetSPM_Switches_Display() 
		{
		     if (SetSPM_U1_DigitalRbtn.Checked && SetSPM_UserTc.SelectedTab == CntrlrSetSPM_User1Tab) { SetSPM_UserState0Pb.BackgroundImage = Properties.Resources.Switch_On; }
		     else                                                                                     { SetSPM_UserState0Pb.BackgroundImage = Properties.Resources.Switch_Off; }
		}
		/// <summary>
		/// Analog puts both SPM sliders in min/max mode and removes the User1 tab. It then restores
		/// each minimum from its last saved value, where -1 means none was saved, falling back to
		/// half the maximum. Digital clears isMinMax and re-appends the User1 tab if missing, but
		/// leaves the minimums as they are.
		/// </summary>
		private void SetSPM_U1_DigitalAnalogRbtn_CheckedChanged(object sender, EventArgs e)
		{
		     SetSPM_N_ForwardSpeedSldr.isMinMax                = SetSPM_U1_AnalogRbtn.Checked;
		     SetSPM_N_ThrottleRateSldr.isMinMax			  = SetSPM_U1_AnalogRbtn.Checked;
		     if (SetSPM_U1_AnalogRbtn.Checked) 
		     {
		          GUI_Tc_RemoveTab(SetSPM_UserTc, CntrlrSetSPM_User1Tab);
		          if (SetSPM_LastForward_MinVal != -1)  { GUI_Sldr_SetMinValue(SetSPM_N_ForwardSpeedSldr, SetSPM_LastForward_MinVal); }
		          else                                  { GUI_Sldr_SetMinValue(SetSPM_N_ForwardSpeedSldr, SetSPM_N_ForwardSpeedSldr.MaxValue/2); }
                    if (SetSPM_LastThrotRateVal != -1)    { GUI_Sldr_SetMinValue(SetSPM_N_ThrottleRateSldr, SetSPM_LastThrotRateVal); }
		          else                                  { GUI_Sldr_SetMinValue(SetSPM_N_ThrottleRateSldr, SetSPM_N_ThrottleRateSldr.MaxValue/2); }
		     }
		     else { if (!GUI_Tc_Contains(SetSPM_UserTc, CntrlrSetSPM_User1Tab)) { GUI_Tc_AddTab(SetSPM_UserTc, CntrlrSetSPM_User1Tab); } }
		     SetSPM_Switches_Display();
		}
		/// <summary>
		/// The pump motor voltage slider is usable only while the limit checkbox is checked.
		/// </summary>
		private void SetSPM_EnablePumpMotorLimitCb_CheckedChanged(object sender, EventArgs e) { SetSPM_PumpMotorVoltSldr.Enabled = SetSPM_EnablePumpMotorLimitCb.Checked; }

		// Throttle
		private void Throt_SetBtn_Click(object sender, EventArgs e) 
		{
			// The selected controller slot must hold a controller that reports Connected before
			// any work starts.
			if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
			// Each controller slot has at most one worker. A new thread is started only when the
			// slot is empty or its last thread has Stopped; any other thread state counts as busy
			// and just shows a message. The work runs off the UI thread, which is why the worker
			// uses the GUI_ helpers.
			if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped) { WorkerThreads[ControllerNum] = new Thread(Throt_Set); WorkerThreads[ControllerNum].Start(); }
			else { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); } 
		}
		/// <summary>
		/// Same guard and one-worker-per-slot rule as the Set button, starting Throt_Refresh
		/// instead.
		/// </summary>
		private void Throt_RefreshBtn_Click(object sender, EventArgs e) 
		{
			if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
			if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == ThreadState.Stopped) { WorkerThreads[ControllerNum] = new Thread(Throt_Refresh); WorkerThreads[ControllerNum].Start(); }
			else { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); } 
		}
		/// <summary>
		/// Runs on the worker thread started by the Set button.
		/// </summary>
		private void Throt_Set() 
		{
			// Polls every 50 ms until MonitorRunning is false, so the write does not start while
			// monitoring runs.
			while (MonitorRunning) { Thread.Sleep(50); }
			// The controller index is read once after the wait, and every later access uses this
			// copy.
			int i = ControllerNum;
			Throttle_Types TT = 0;
			string name = "";
			short[] pv1 = new short[16], pd1 = new short[16], pv2 = new short[16], pd2 = new short[16];
			Status(i, RESULT.CONTROLLER, "Setting Throttle Settings to Controller...", 0);
			// Errors are cleared and the button turns blue while working. It turns red on any
			// failure path and back to light gray only on success.
			ClearBtnErrors();
		     GUI_SetBackColor(Throt_SetBtn, Color.CornflowerBlue);
		     // Each curve point holds percentages: column 0 goes to the pointer table and column 1
		     // to the data table. They are scaled to 0..4095, so 0 gives 0 and 100 gives 4095.
		     for (int x = 0; x < 16; x++)
		     {
		          pv1[x] = (short)Math.Round( (Throt_CurvesCt.ListPoints1[x][0]*4095)/100 );
		          pd1[x] = (short)Math.Round( (Throt_CurvesCt.ListPoints1[x][1]*4095)/100 );
		          pv2[x] = (short)Math.Round( (Throt_CurvesCt.ListPoints2[x][0]*4095)/100 );
		          pd2[x] = (short)Math.Round( (Throt_CurvesCt.ListPoints2[x][1]*4095)/100 );
		     }
		     // The combo index is mapped through ThrottleTable_Vals to a type code. With no
		     // selection (-1), or a table value of -1, the type is NONE and the name stays empty;
		     // the initial tt of 1 is then never used.
		     int cmbThrotInd = GUI_Cmb_GetIndex(Throt_ThrottleTypeCmb);
		     int tt = 1;
		     if (cmbThrotInd != -1) { tt = ThrottleTable_Vals[cmbThrotInd]; }
		     if (cmbThrotInd == -1 || tt == -1) { TT = Throttle_Types.NONE; }
		     else
		     {
		          name = GUI_Cmb_SelectedText(Throt_ThrottleTypeCmb);
		          TT = (Throttle_Types)tt;
		     }
		     // The name is capped at 16 characters before it is stored in Throttle_Type_Name.
		     if (name.Length > 16) { name = name.Substring(0, 16); }
		     // IsDefaultLinearization supplies lVars, whose first two entries are written with the
		     // throttle settings. If it fails, the method stops before any controller variable is
		     // assigned or written.
		     bool isDefault; Vars[] lVars;
		     if (!IsDefaultLinearization(i, TT, out isDefault, out lVars))
		     {
		          Status(i, RESULT.FAIL, "Failed to Set Throttle Settings to the Controller", -1);
		          GUI_SetBackColor(Throt_SetBtn, Color.Red);
		          return;
		     }
		     // SPM controllers also get Relay_Off_At_Zero. All ten variables go out in one
		     // WriteVars call, in the order listed.
		     if      (Controllers[i].AllVars._Type == MachineType.SPM) 
		     {
		          Controllers[i].SpmVars.Throttle_Type.Value = (byte)TT;
		          Controllers[i].SpmVars.Throttle_Type_Name.Value = name;
		          Controllers[i].SpmVars.HPD.Value = GUI_Cb_GetCheck(Throt_HPDCb);
		          Controllers[i].SpmVars.Relay_Off_At_Zero.Value = GUI_Cb_GetCheck(Throt_RelayZeroCb);
		          Controllers[i].SpmVars.V_Table_Pointer.Array = pv1;
		          Controllers[i].SpmVars.V_Table_Data.Array = pd1;
		          Controllers[i].SpmVars.I_Table_Pointer.Array = pv2;
		          Controllers[i].SpmVars.I_Table_Data.Array = pd2;
		          // A failed write reports failure, turns the button red and skips the refresh.
		          // The local variable objects keep the values assigned above.
		          if (!Controllers[i].WriteVars(new Vars[] { Controllers[i].SpmVars.Throttle_Type, Controllers[i].SpmVars.Throttle_Type_Name, Controllers[i].SpmVars.HPD, Controllers[i].SpmVars.Relay_Off_At_Zero, lVars[0], lVars[1], Controllers[i].SpmVars.V_Table_Pointer, Controllers[i].SpmVars.V_Table_Data, Controllers[i].SpmVars.I_Table_Pointer, Controllers[i].SpmVars.I_Table_Data }))
		          {
		               Status(i, RESULT.FAIL, "Failed to Set Throttle Settings to the Controller", -1);
		               GUI_SetBackColor(Throt_SetBtn, Color.Red);
		               return;
		          }
		     }
		     else if (Controllers[i].AllVars._Type == MachineType.XCT)
		     {
		          // XCT controllers get the same settings except Relay_Off_At_Zero, written as one
		          // nine-variable batch.
		          Controllers[i].XctVars.Throttle_Type.Value = (byte)TT;
		          Controllers[i].XctVars.Throttle_Type_Name.Value = name;
		          Controllers[i].XctVars.HPD.Value = GUI_Cb_GetCheck(Throt_HPDCb);
		          Controllers[i].XctVars.V_Table_Pointer.Array = pv1;
		          Controllers[i].XctVars.V_Table_Data.Array = pd1;
		          Controllers[i].XctVars.I_Table_Pointer.Array = pv2;
		          Controllers[i].XctVars.I_Table_Data.Array = pd2;
		          Vars[] vars = new Vars[] 
		          {
			          Controllers[i].XctVars.Throttle_Type, 
			          Controllers[i].XctVars.Throttle_Type_Name, 
			          lVars[0], 
			          lVars[1],
			          Controllers[i].XctVars.HPD, 
		               Controllers[i].XctVars.V_Table_Pointer,
		               Controllers[i].XctVars.V_Table_Data,
		               Controllers[i].XctVars.I_Table_Pointer,
		               Controllers[i].XctVars.I_Table_Data
		          };
		          if (!Controllers[i].WriteVars(vars))
		          {
		               Status(i, RESULT.FAIL, "Failed to Set Throttle Settings to the Controller", -1);
		               GUI_SetBackColor(Throt_SetBtn, Color.Red);
		               return;
		          }
		     }
		     else
		     {
		          // Any other machine type writes nothing and ends as a failure, with a message
		          // box as well as the status.
		          TS_MessageBox("Don't have this type yet");
		          Status(i, RESULT.FAIL, "Don't have this type yet", -1);
		          GUI_SetBackColor(Throt_SetBtn, Color.Red);
		          return;
		     }
		     // Throttle_Refresh and Lin_Refresh run only after a successful write, just before the
		     // button is reset and success is reported.
		     Throttle_Refresh();
		     Lin_Refresh();
		     GUI_SetBackColor(Throt_SetBtn, Color.FromArgb(235, 235, 235));
		     Status(i, RESULT.SUCCESS, "Throttle Settings Set to the Controller", 0);
		}
	}
}
