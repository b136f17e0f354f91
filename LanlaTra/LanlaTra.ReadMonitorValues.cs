/*
 * Reads one snapshot of variables from the controller chosen for monitoring, repaints the monitor
 * page for its machine type, and can append one CSV row to a log file. A call first passes the
 * ReadingNow guard and the connection check. For SPM and XCT it may then write the USB throttle
 * override, and for every type it builds a read list and hands it to ReadVars in a single call.
 * After a good read, the branch walks its variables in a fixed order, updating one control and
 * appending one field to the data line and one title to the parallel title line for each. The row
 * is written only when saving is ticked, AllowLog is true and a file name is set, and the form
 * field NewMonitorFile decides whether a header block comes first. ReadingNow, NewMonitorFile,
 * CapBatterySpike and CapBatterySpikeTime are form fields that carry state from one call to the
 * next.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using System.IO;
using System.Threading;
using ControllerPort;

namespace LanlaTra
{
	//------ ------ ------ ------ ------ ------ ------ ------ ------ ------ ------ ------ ------ ------ 
	public partial class LanlaTra : ControllerForm
	{
		/// <summary>
		/// Reads one snapshot from the controller selected for monitoring and refreshes the monitor
		/// page for its machine type. When the log checkbox is on and AllowLog is true, it also
		/// appends one row to the log file. It returns true when a reading finished or was skipped
		/// because another one was running. It returns false when the device is not connected or
		/// not selected, a write or read fails, the log write throws, or the type has no branch.
		/// </summary>
		public bool ReadMonitorValues(bool AllowLog, bool runUSB)
		{

			// Re-entrancy guard. An overlapping call, such as a timer tick during a button-driven
			// read, returns true without touching the device. Callers therefore cannot tell a
			// skipped reading from a completed one.
			if(ReadingNow == true)
			{
				return true;
			}
			try
			{
				// The flag is set inside the try, so the finally clears it on every exit,
				// including the early returns below. The guard return above sits outside the try,
				// so a skipped call never clears the flag owned by the running call.
				ReadingNow = true;

				// The entry is cast to USB_Device, so anything else stored in Controllers makes
				// this line throw InvalidCastException. The reading also stops when the monitored
				// slot differs from the currently selected ControllerNum.
				if( Controllers[MonitorControllerNum]==null || ((USB_Device)Controllers[MonitorControllerNum]).Connected == false || ControllerNum != MonitorControllerNum)
				{
					// No status message is posted on this path, unlike the unknown-type case at
					// the end. The page keeps the values from the last successful reading, no row
					// is logged, and the finally below still releases ReadingNow so the next timer
					// tick or button press can try again.
					return false;
				}
                
                // Fields are joined with ';' while the row is built. They are only turned into
                // commas just before writing, after any commas inside values have been replaced.
                string theDataLine = System.DateTime.Now.ToShortDateString() + ";" + System.DateTime.Now.ToLongTimeString();
                // The title line is built field by field in step with the data line. Every branch
                // that adds a data field must add exactly one title field, or the columns shift.
                string theDataTitleLine = "Date;Time";
				// These are scratch values shared by every branch. Each field overwrites them, so
				// nothing computed for one column carries into the next. The order of the steps
				// that use them matters, because several steps clamp or truncate them in place
				// before they are shown.
				string theVarString;
				// This holds the second text for fields that come in pairs: discharge current and
				// AuxOut temperature in the BMS branch, and pack maximum temperature in the BMS2
				// branch. Each pair is appended to the data line together, matching a two-title
				// append.
				string theVarStringD;
				// This is the numeric scratch for the current field. It is reused for throttle,
				// currents, speed and Bad Vars codes, and the throttle and speed code truncates it
				// to a whole percent in place. Any new use must therefore assign it fresh rather
				// than read a value left from an earlier field.
				double theVar;
				// This holds the converted throttle pointer for the raw-value group at the end of
				// the SPM and XCT rows. The XCT branch also assigns it earlier, so it can replace
				// the position when UseThrottlePointer is set.
				double thePointer;
				// Only the SPM and XCT branches assign this, from their Keyswitch_Input, and they
				// do so before any use. The BMS and BMS2 branches never read it and test their own
				// Keyswitch_Input fields directly.
				bool theKeyswitch;

				// The branches are keyed on MachineType. Each branch builds its own read list, GUI
				// update and log row, and none shares fields with another.
				if(Controllers[MonitorControllerNum].AllVars._Type == MachineType.SPM)
				{
					// The USB throttle is written before the read. A failed write returns false
					// before any GUI update or log row happens.
					if(runUSB == true)//If Button was clicked, then update usb?
					{
						// With the USB enable box unticked, nothing is sent and the method goes
						// straight on to build the read list, so a runUSB call then behaves like a
						// plain timer reading.
						if(GUI_Cb_GetCheck(Mon_USBEnableCb) == true)
						{
							// The slider value is in display units. ConvertToMachine maps it to
							// the raw value the controller expects before both variables go out in
							// one WriteVars call.
							Controllers[MonitorControllerNum].SpmVars.UsbThrot_Value.Value = Controllers[MonitorControllerNum].SpmVars.UsbThrot_Value.ConvertToMachine(GUI_Sldr_GetValue(Mon_USBThrotValueSldr));
							// The flag is only ever set true in this method. No path here writes
							// it false, so each button-driven reading with the box ticked sends
							// the flag as true again along with the new slider value.
							Controllers[MonitorControllerNum].SpmVars.UsbThrot_Flag.Value = true;

							// Both variables go out in one WriteVars call, value first and flag
							// second, in the order of this array. Only the boolean result is
							// checked, and any exception raised inside WriteVars is not caught
							// here, so it leaves through the finally.
							if(Controllers[MonitorControllerNum].WriteVars(new Vars[] {Controllers[MonitorControllerNum].SpmVars.UsbThrot_Value, Controllers[MonitorControllerNum].SpmVars.UsbThrot_Flag}) == false)
							{
								return false;
							}
						}
					}
					// This is a scratch buffer with room for 100 entries. At most 20 are used here
					// (16 fixed, plus 2, 1 and 1 optional).
					Vars[] theVars = new Vars[100];
					int theIndex = 0;

					// The order of this list is the order handed to ReadVars. The display code
					// below reaches each variable through its SpmVars field, not by position, so
					// reordering entries here changes only the read order. The count of 16 at the
					// end, however, must match the number of entries.
					Array.Copy
					(
						new Vars[] {Controllers[MonitorControllerNum].SpmVars.ERRORS,
						Controllers[MonitorControllerNum].SpmVars.Throttle_Position,
						Controllers[MonitorControllerNum].SpmVars.Throttle_Pointer,
						Controllers[MonitorControllerNum].SpmVars.Avg_BPlusTemp,
						Controllers[MonitorControllerNum].SpmVars.Avg_MMinusTemp,
						Controllers[MonitorControllerNum].SpmVars.Relay_On,
						Controllers[MonitorControllerNum].SpmVars.BPlus_Volts,
						Controllers[MonitorControllerNum].SpmVars.Reverse_Input,
						Controllers[MonitorControllerNum].SpmVars.Output_Amps,
						Controllers[MonitorControllerNum].SpmVars.Throttle_Local,
						Controllers[MonitorControllerNum].SpmVars.Keyswitch_Input,
						Controllers[MonitorControllerNum].SpmVars.Fan_Status,
						Controllers[MonitorControllerNum].SpmVars.Overtemp_Cap,
						Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY,
						Controllers[MonitorControllerNum].SpmVars.HPD_Ran,
						Controllers[MonitorControllerNum].SpmVars.Bad_Vars_Code},
						theVars,
						16
					);
					// theIndex must equal the count passed to Array.Copy above. Each optional
					// block then appends at theIndex and advances it.
					theIndex = 16;

					// User1 variables are read only on models that have that input. Otherwise
					// their Value fields keep whatever they held before.
					if(Controllers[MonitorControllerNum].SpmVars._HasUser1 == true)
					{
						// The overload with indexes places the pair at slots 16 and 17, right
						// after the fixed block. theIndex then moves on so the next optional entry
						// does not overwrite them.
						Array.Copy(new Vars[] {Controllers[MonitorControllerNum].SpmVars.User1_Input,
							Controllers[MonitorControllerNum].SpmVars.User1_InputPercent}, 0, theVars, theIndex, 2);
						theIndex += 2;
					}

					// A2_Amps is read only on plug-brake models. The same flag gates the Plug
					// Brake Amps column further down, so the read list and the log columns stay in
					// step.
					if(Controllers[MonitorControllerNum].SpmVars._PlugBrakeModel == true)
					{
						// theIndex++ writes at the current slot and then advances it. With User1
						// present, A2_Amps lands at slot 18; without it, it lands at slot 16.
						theVars[theIndex++] = Controllers[MonitorControllerNum].SpmVars.A2_Amps;
					}

					if(Controllers[MonitorControllerNum].SpmVars._SpeedSensor == true)
					{
						// Speed is the last optional entry. With all three options present,
						// theIndex ends at 20; with none, it stays at 16. That final count sizes
						// the trimmed array below.
						theVars[theIndex++] = Controllers[MonitorControllerNum].SpmVars.Speed;
					}

					// The list is trimmed to the exact count so ReadVars receives no null trailing
					// slots from the 100-entry buffer.
					Vars[] theVarsItr;
					// The array is sized to theIndex, so it holds 16 to 20 entries depending on
					// the three model flags checked above.
					theVarsItr = new Vars[theIndex];
					Array.Copy(theVars, theVarsItr, theIndex);

					// A failed read returns before any control is touched, so the GUI keeps
					// showing the previous snapshot.
					if(Controllers[MonitorControllerNum].ReadVars(theVarsItr) == false)
					{
						return false;
					}

                    // Keyswitch is the first column after Date and Time in the SPM log, so every
                    // SPM row starts Date,Time,Keyswitch before the model-dependent columns.
                    theDataTitleLine += ";Keyswitch";
                    // theKeyswitch is set in both arms here. The throttle, error and enable logic
                    // below depend on it, so this block must stay ahead of them.
                    if(Controllers[MonitorControllerNum].SpmVars.Keyswitch_Input.Value)
					{
						//Set it on.
						theKeyswitch = true;
						GUI_Rbtn_SetChecked(MonSPM_KSIRbtn);
						GUI_SetText(MonSPM_KSIRbtn, "On");
                        // Switch states log as 1 or 0 while the control shows On or Off. The log
                        // never carries the display text for these fields, which keeps the columns
                        // numeric for a spreadsheet.
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						theKeyswitch = false;
						GUI_Rbtn_ClearChecked(MonSPM_KSIRbtn);
						GUI_SetText(MonSPM_KSIRbtn, "Off");
                        theDataLine += ";0";
					}
                    // Reverse is shown and logged as read, with no keyswitch gating, so it can
                    // show On while the key is off and the throttle gauge is forced to 0.
                    theDataTitleLine += ";Reverse Switch";
					if(Controllers[MonitorControllerNum].SpmVars.Reverse_Input.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonSPM_REVRbtn);
						GUI_SetText(MonSPM_REVRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonSPM_REVRbtn);
						GUI_SetText(MonSPM_REVRbtn, "Off");
                        theDataLine += ";0";
					}
					// This is the same flag that added the User1 pair to the read list. When it is
					// false, no User1 column is written, so logs from models with and without
					// User1 differ in column count from this point on.
					if(Controllers[MonitorControllerNum].SpmVars._HasUser1 == true)
					{
						// In analog mode, the User1 radio button is hidden and a percent bar is
						// used instead. The log gets the raw percent in both states.
						if(SPM_User1_Input_Analog == true)
						{
                            // In analog mode the column is titled as a percent. In digital mode
                            // the same column position carries 1 or 0 instead, so a log that spans
                            // a mode change has mixed meanings in one column, though each header
                            // block names it correctly.
                            theDataTitleLine += ";User 1 Input Percent";
                            // The value is logged before the key check and the range checks below.
                            // A negative or above-100 reading therefore reaches the file
                            // unchanged, even when the bar shows 0 or the Disconnected label is
                            // up.
                            theDataLine += ";" + Controllers[MonitorControllerNum].SpmVars.User1_InputPercent.Value.ToString();

							// Analog mode uses the label and the bar instead of the radio button,
							// so the radio is hidden for as long as this mode holds, on every
							// reading.
							GUI_SetVisible(MonSPM_User1Rbtn, false);
							// With the key off, the bar shows 0 no matter what percent was read.
							if ( Controllers[MonitorControllerNum].SpmVars.Keyswitch_Input.Value == false )
							{
								GUI_SetVisible(MonSPM_User1Lbl, false);
								GUI_Pb_Value(MonSPM_User1Pb, 0);
                                GUI_SetVisible(MonSPM_User1Pb, true);
							}
							else
							{
								// A negative percent means no signal. The bar is replaced with a
								// "Disconnected" label.
								if(Controllers[MonitorControllerNum].SpmVars.User1_InputPercent.Value < 0)
								{
									// The label takes the bar's place, so whenever one is made
									// visible the other is hidden, here and in the branch below.
									GUI_SetVisible(MonSPM_User1Lbl, true);
									GUI_SetText(MonSPM_User1Lbl, "Disconnected");
									GUI_SetVisible(MonSPM_User1Pb, false);
								}
								else
								{
									// The value is clamped to 0..100 because that is the progress
									// bar range.
									int thePercent = Controllers[MonitorControllerNum].SpmVars.User1_InputPercent.Value;
									if(thePercent < 0) {thePercent = 0;}
									if(thePercent > 100)thePercent = 100;
									// The label is hidden before the bar is set, so a Disconnected
									// text left from an earlier reading does not stay on screen
									// next to a valid bar.
									GUI_SetVisible(MonSPM_User1Lbl, false);
									GUI_Pb_Value(MonSPM_User1Pb, thePercent);
									GUI_SetVisible(MonSPM_User1Pb, true);
								}
							}
						}
						else
						{
                            // This title sits at the same position as the analog one, so the User1
                            // column always comes right after Reverse Switch in either mode.
                            theDataTitleLine += ";User 1 Input";
                            // Digital mode shows the radio button and hides both the label and the
                            // bar that analog mode may have left visible on an earlier reading.
                            GUI_SetVisible(MonSPM_User1Rbtn, true);
							GUI_SetVisible(MonSPM_User1Lbl, false);
							GUI_SetVisible(MonSPM_User1Pb, false);
							// The digital value is not gated by the keyswitch, so it is shown and
							// logged as read even with the key off.
							if(Controllers[MonitorControllerNum].SpmVars.User1_Input.Value)
							{
								//Set it on.
								GUI_Rbtn_SetChecked(MonSPM_User1Rbtn);
								GUI_SetText(MonSPM_User1Rbtn, "On");
                                theDataLine += ";1";
							}
							else
							{
								//Set it off.
								GUI_Rbtn_ClearChecked(MonSPM_User1Rbtn);
								GUI_SetText(MonSPM_User1Rbtn, "Off");
                                theDataLine += ";0";
							}

						}
					}
					// UseThrottlePointer picks which throttle value drives the gauge. The log
					// still records both raw values near the end of the row.
					if(UseThrottlePointer == true)
					{
						// Whichever source is picked goes through the same negative check, key
						// gating, clamp and percent scale below. Position and pointer are
						// therefore treated as sharing the 0..4095 scale.
						theVar = Controllers[MonitorControllerNum].SpmVars.Throttle_Pointer.ConvertToReal();
					}
					else
					{
						theVar = Controllers[MonitorControllerNum].SpmVars.Throttle_Position.ConvertToReal();
					}
					// A negative reading, or the key being off, shows as 0% throttle.
					if(theVar < 0 || !theKeyswitch )
					{
						theVar = 0;
					}
					// Scale is 0..4095 to 0..100, truncated to a whole number. For example, 2048
					// gives 100*2048/4095 = 50.01, which becomes 50.
					if(theVar > 4095) theVar = 4095;
					theVar = (int)((100 * theVar) / 4095);
                    // The logged throttle is the whole-number percent shown on the label, not the
                    // raw reading. The raw position and pointer go to the last group of the row,
                    // so the two can be compared in the log.
                    theDataTitleLine += ";Throttle %";
                    theDataLine += ";" + theVar.ToString();
					GUI_SetText(MonSPM_ThrotLbl, theVar.ToString());
					// The cast loses nothing, because the value is already a whole number between
					// 0 and 100 after the truncation above.
					GUI_Pb_Value(MonSPM_ThrotPb, (int) theVar);

                    theDataTitleLine += ";Battery Voltage";
                    // {0:F1} formats with the current culture, so the label can show a comma as
                    // the decimal separator. Only the copy written to the file has commas turned
                    // into dots.
                    theVarString = String.Format("{0:F1}",Controllers[MonitorControllerNum].SpmVars.BPlus_Volts.ConvertToReal());
                    theDataLine += ";" + theVarString;

					GUI_SetText(MonSPM_BattVLbl, theVarString);

                    theDataTitleLine += ";Battery Current";
					// Battery current is estimated as motor current scaled by Throttle_Local/4095.
					// For example, 200 A at Throttle_Local 2048 gives about 100.0 A.
					theVar = Controllers[MonitorControllerNum].SpmVars.Output_Amps.ConvertToReal() * Controllers[MonitorControllerNum].SpmVars.Throttle_Local.Value / 4095;
					// One decimal place is kept, so the 100.02 A from the example above is shown
					// and logged as 100.0.
					theVarString = String.Format("{0:F1}",theVar);
                    theDataLine += ";" + theVarString;
                    GUI_SetText(MonSPM_BattALbl, theVarString);

                    theDataTitleLine += ";Motor Voltage";
					// Motor voltage is estimated the same way, as battery voltage times
					// Throttle_Local/4095. For example, 48 V at 4095 gives 48.0 V.
					theVarString = String.Format("{0:F1}",(Controllers[MonitorControllerNum].SpmVars.BPlus_Volts.ConvertToReal() * Controllers[MonitorControllerNum].SpmVars.Throttle_Local.Value / 4095));
                    theDataLine += ";" + theVarString;
                    GUI_SetText(MonSPM_MotorVLbl, theVarString);

                    theDataTitleLine += ";Motor Current";
					// Motor current is the direct Output_Amps reading, converted the same way as
					// in the battery current estimate above, so both labels come from the same
					// converted value for this snapshot.
					theVar = Controllers[MonitorControllerNum].SpmVars.Output_Amps.ConvertToReal();
					theVarString = String.Format("{0:F1}",theVar);
                    theDataLine += ";" + theVarString;

                    GUI_SetText(MonSPM_MotorALbl, theVarString);

					if(Controllers[MonitorControllerNum].SpmVars._PlugBrakeModel == true)
					{
                        // This column sits between Motor Current and Speed only on plug-brake
                        // models. Plug-brake logs therefore have one more column in this region
                        // than other SPM logs.
                        theDataTitleLine += ";Plug Brake Amps";
						theVar = Controllers[MonitorControllerNum].SpmVars.A2_Amps.ConvertToReal();
						theVarString = String.Format("{0:F1}",theVar);
                        theDataLine += ";" + theVarString;
						GUI_SetText(MonSPMPLUG_PlugALbl, theVarString);
					}
						
					if(Controllers[MonitorControllerNum].SpmVars._SpeedSensor == true)
					{
                        theDataTitleLine += ";Speed";
						// theVar now holds the converted speed. The steps below change it in
						// place, first for the label and then for the bar percent.
						theVar = Controllers[MonitorControllerNum].SpmVars.Speed.ConvertToReal();
						// The log gets the unclamped speed text, because the string is built
						// before the low-speed and upper clamps below.
						theVarString = String.Format("{0}",theVar);
                        theDataLine += ";"+ theVarString;
						// Readings at or below 500 are displayed as 0.
						if(theVar <= 500)
						{
							theVar = 0;
						}
                        // The gauge saturates at 8000. For example, 4000 gives 100*4000/8000 =
                        // 50%.
                        if (theVar > 8000) theVar = 8000;//max
                        // The label shows the speed itself after the low-speed and 8000 clamps,
                        // while the bar below shows it as a percent of 8000. For example, 9000 is
                        // labelled 8000 and fills the bar.
                        GUI_SetText(MonSPM_SpeedLbl, theVar.ToString());
                		// The percent is truncated to a whole number, so 7999 gives 99.98, which
                		// becomes 99, not 100.
                		theVar = (int)((100 * theVar) / 8000);
                        GUI_Pb_Value(MonSPM_SpeedPb, (int) theVar);
					}
			
					// The label shows whichever of the two temperatures is higher. On a tie, the
					// M- value wins because its test uses >=.
					double tempHighest = Controllers[MonitorControllerNum].SpmVars.Avg_MMinusTemp.ConvertToReal();
					double tempLowest = Controllers[MonitorControllerNum].SpmVars.Avg_BPlusTemp.ConvertToReal();

                    // The M- value is logged with one decimal before the comparison, so the log
                    // always gets it, whether or not it wins the label.
                    theVarString = String.Format("{0:F1}",tempHighest);
                    theDataTitleLine += ";M- Temperature";
                    theDataLine += ";" + theVarString;

					if(tempHighest >= tempLowest)
					{
						GUI_SetText(MonSPM_TempLbl, theVarString);
					}
					// B+ is formatted with no decimals while M- uses one, so the label precision
					// depends on which side is hotter.
					theVarString = String.Format("{0:F0}",tempLowest);
                    // The B+ column follows M-. Because it is formatted with no decimals, a
                    // reading of 35.6 goes to the file and to the label as 36.
                    theDataTitleLine += ";B+ Temperature";
                    theDataLine += ";" + theVarString;
					if(tempLowest > tempHighest)
					{
						GUI_SetText(MonSPM_TempLbl, theVarString);
					}

                    // The fan state is not gated by the keyswitch. It is shown and logged exactly
                    // as read.
                    theDataTitleLine += ";Fan Status";
					if(Controllers[MonitorControllerNum].SpmVars.Fan_Status.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonSPM_FanRbtn);
						GUI_SetText(MonSPM_FanRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonSPM_FanRbtn);
						GUI_SetText(MonSPM_FanRbtn, "Off");
                        theDataLine += ";0";
					}
                    // An empty field between groups leaves a blank column in the CSV. It is added
                    // to both lines so the columns stay aligned.
                    theDataLine += ";;";
                    theDataTitleLine += ";;";


					// Key off greys out every error indicator. The indicator checks below also
					// fold in theKeyswitch, so greyed indicators show no active state.
					if(theKeyswitch)
					{
						// The enabled state is set on every reading, so turning the key back on
						// re-enables indicators that an earlier reading greyed out. Nothing else
						// has to restore them.
						GUI_SetEnabled(MonSPM_ErrorGlobalShutdownRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorPrechargeRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorLoBatRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorLoBatRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorHiBatRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorOvertempRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorUndertempRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorOvercurrentRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorThrotRangeRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorHiHThrotRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorHiLThrotRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorLoHThrotRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorLoLThrotRbtn,true);
						GUI_SetEnabled(MonSPM_ErrorBadVarsRbtn,true);
					}
					else
					{
						// The HPD and relay radio buttons are not in this list, so they stay
						// enabled with the key off. HPD still shows False then, because its test
						// folds in theKeyswitch.
						GUI_SetEnabled(MonSPM_ErrorGlobalShutdownRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorPrechargeRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorLoBatRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorLoBatRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorHiBatRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorOvertempRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorUndertempRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorOvercurrentRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorThrotRangeRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorHiHThrotRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorHiLThrotRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorLoHThrotRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorLoLThrotRbtn,false);
						GUI_SetEnabled(MonSPM_ErrorBadVarsRbtn,false);
					}
						
                    // Each error indicator follows one pattern. A set bit in ERRORS means active:
                    // the indicator is checked, coloured red, and logged as 1. Without that, a
                    // nonzero count in ERRORS_HISTORY means it occurred before: it turns blue and
                    // logs 0. Otherwise it gets the default colour and logs 0. Only the active
                    // state ever logs 1.
                    theDataTitleLine += ";Global_Shutdown";
					// ERRORS.Array is tested as a flag and ERRORS_HISTORY.Array as a count, both
					// at the same index for each indicator, 0 here. Keep the two indexes equal
					// when adding an indicator.
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[0] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorGlobalShutdownRbtn);
						GUI_SetForeColor(MonSPM_ErrorGlobalShutdownRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[0] > 0) && theKeyswitch)
					{
						// Blue means the error happened before but is not active now. The radio is
						// unchecked, so only the colour marks the past error.
						GUI_Rbtn_ClearChecked(MonSPM_ErrorGlobalShutdownRbtn);
						GUI_SetForeColor(MonSPM_ErrorGlobalShutdownRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorGlobalShutdownRbtn);
						// SystemColors.ControlText restores the default text colour, so red or
						// blue from an earlier reading is cleared once neither condition holds or
						// the key is off.
						GUI_SetForeColor(MonSPM_ErrorGlobalShutdownRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // Columns follow this display order, not bit order. Range_Alarm, which is bit
                    // 8, is logged second, before Overcurrent, which is bit 1.
                    theDataTitleLine += ";Range_Alarm";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[8] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorThrotRangeRbtn);
						GUI_SetForeColor(MonSPM_ErrorThrotRangeRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[8] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorThrotRangeRbtn);
						GUI_SetForeColor(MonSPM_ErrorThrotRangeRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorThrotRangeRbtn);
						GUI_SetForeColor(MonSPM_ErrorThrotRangeRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // HPD has no history state. With the key off, it shows False and logs 0,
                    // whatever HPD_Ran holds.
                    theDataTitleLine += ";HPD Ran";
					if(Controllers[MonitorControllerNum].SpmVars.HPD_Ran.Value && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_HPDRbtn);
						GUI_SetText(MonSPM_HPDRbtn, "True");
                        theDataLine += ";1";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_HPDRbtn);
						GUI_SetText(MonSPM_HPDRbtn, "False");
                        theDataLine += ";0";
					}
                    // Relay_On is compared as a number, so any value above zero counts as On. It
                    // is not gated by the keyswitch.
                    theDataTitleLine += ";Relay Status";
					if(Controllers[MonitorControllerNum].SpmVars.Relay_On.Value > 0)
					{
						GUI_Rbtn_SetChecked(MonSPM_RelayRbtn);
						GUI_SetText(MonSPM_RelayRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_RelayRbtn);
						GUI_SetText(MonSPM_RelayRbtn, "Off");
                        theDataLine += ";0";
					}
                    // Overcurrent uses bit 1 of ERRORS and entry 1 of ERRORS_HISTORY.
                    theDataTitleLine += ";Overcurrent";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[1] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorOvercurrentRbtn);
						GUI_SetForeColor(MonSPM_ErrorOvercurrentRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[1] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorOvercurrentRbtn);
						GUI_SetForeColor(MonSPM_ErrorOvercurrentRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorOvercurrentRbtn);
						GUI_SetForeColor(MonSPM_ErrorOvercurrentRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // Precharge_Fail uses bit 5. It is logged after Overcurrent even though bits 3
                    // and 4 come first by number.
                    theDataTitleLine += ";Precharge_Fail";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[5] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorPrechargeRbtn);
						GUI_SetForeColor(MonSPM_ErrorPrechargeRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[5] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorPrechargeRbtn);
						GUI_SetForeColor(MonSPM_ErrorPrechargeRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorPrechargeRbtn);
						GUI_SetForeColor(MonSPM_ErrorPrechargeRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // LOBAT uses bit 3, and HIBAT, which comes next, uses bit 4.
                    theDataTitleLine += ";LOBAT";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[3] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorLoBatRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoBatRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[3] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorLoBatRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoBatRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorLoBatRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoBatRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";HIBAT";
					// HIBAT is tested with the same keyswitch gating as LOBAT, so a battery error
					// with the key off shows neither red nor blue.
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[4] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorHiBatRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiBatRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[4] > 0)  && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorHiBatRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiBatRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorHiBatRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiBatRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Overtemp";
					// Overtemp also counts as active whenever Overtemp_Cap is below 4095, even
					// with the ERRORS bit clear.
					if((Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[6]|| Controllers[MonitorControllerNum].SpmVars.Overtemp_Cap.Value < 4095) && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorOvertempRbtn);
						GUI_SetForeColor(MonSPM_ErrorOvertempRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[6] > 0)  && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorOvertempRbtn);
						GUI_SetForeColor(MonSPM_ErrorOvertempRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorOvertempRbtn);
						GUI_SetForeColor(MonSPM_ErrorOvertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // Undertemp uses bit 7 and follows Overtemp, which uses bit 6. Undertemp has
                    // no extra cap test like the one on Overtemp.
                    theDataTitleLine += ";Undertemp";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[7] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorUndertempRbtn);
						GUI_SetForeColor(MonSPM_ErrorUndertempRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[7] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorUndertempRbtn);
						GUI_SetForeColor(MonSPM_ErrorUndertempRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorUndertempRbtn);
						GUI_SetForeColor(MonSPM_ErrorUndertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // The four throttle range indicators use bits 9 to 12 in order: Hi_HThrot,
                    // Lo_HThrot, Hi_LThrot and then Lo_LThrot, each with its own radio button.
                    theDataTitleLine += ";Hi_HThrot_Overange";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[9] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorHiHThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiHThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[9] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorHiHThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiHThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorHiHThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiHThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Lo_HThrot_Overange";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[10] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorLoHThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoHThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[10] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorLoHThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoHThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorLoHThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoHThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Hi_LThrot_Overange";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[11] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorHiLThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiLThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[11] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorHiLThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiLThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorHiLThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorHiLThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Lo_LThrot_Overange";
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[12] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorLoLThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoLThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[12] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorLoLThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoLThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorLoLThrotRbtn);
						GUI_SetForeColor(MonSPM_ErrorLoLThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Bad Vars";
					// Bad Vars is not gated by the keyswitch. It can show red or blue while the
					// other indicators are greyed out.
					if(Controllers[MonitorControllerNum].SpmVars.ERRORS.Array[14] == true)
					{
						GUI_Rbtn_SetChecked(MonSPM_ErrorBadVarsRbtn);
						GUI_SetForeColor(MonSPM_ErrorBadVarsRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if(Controllers[MonitorControllerNum].SpmVars.ERRORS_HISTORY.Array[14] > 0)
					{
						// The history count for Bad Vars is also tested without the key, so blue
						// can appear on this indicator while the key is off and the others are
						// grey.
						GUI_Rbtn_ClearChecked(MonSPM_ErrorBadVarsRbtn);
						GUI_SetForeColor(MonSPM_ErrorBadVarsRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonSPM_ErrorBadVarsRbtn);
						GUI_SetForeColor(MonSPM_ErrorBadVarsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
					// The Bad Vars Code is read as a value only from program revision 1107 on, or
					// on SR units. Otherwise the data line carries "N/A".
                    theDataTitleLine += ";Bad Vars Code";
					if(Controllers[MonitorControllerNum].AllVars._PrgmRev >= 1107 || Controllers[MonitorControllerNum].SpmVars._IsSR == true)
					{
                        // Bad_Vars_Code is read as its raw Value with no unit conversion, and the
                        // number is shown and logged as is.
                        theVar = Controllers[MonitorControllerNum].SpmVars.Bad_Vars_Code.Value;
						// A code of 0 hides the panel and logs 0. Any other code shows the panel
						// with that number.
						if(theVar == 0)
						{
							GUI_SetVisible(MonSPM_GaugeBadVarPnl, false);
                            theDataLine += ";0";
						}
						else
						{
							GUI_SetVisible(MonSPM_GaugeBadVarPnl, true);
                            theDataLine += ";"+theVar.ToString();
							// The label is set only on this path. When the code goes back to 0,
							// the panel is hidden rather than showing 0, and the label keeps its
							// last text underneath.
							GUI_SetText(MonSPM_BadVarCodeLbl, theVar.ToString());
						}
					}
					else
					{
						// The Bad Vars panel is not touched on this path, so it keeps whatever
						// visibility it had before. Only the log marks the code as N/A.
						theDataLine += ";N/A";
					}

                    // This group holds the raw values behind the gauges. It lets the logged
                    // throttle be checked against both sources and the overtemp cap.
                    theDataLine += ";;";
                    theDataTitleLine += ";;";
                    // Throttle_Position is converted again here, without the clamp or key gating
                    // applied to the gauge. This column can therefore differ from Throttle %, for
                    // example when the key is off.
                    theVar = Controllers[MonitorControllerNum].SpmVars.Throttle_Position.ConvertToReal();
					theVarString = String.Format("{0:F1}",theVar);
                    theDataTitleLine += ";Throttle Position";
                    theDataLine += ";" + theVarString;
					thePointer = Controllers[MonitorControllerNum].SpmVars.Throttle_Pointer.ConvertToReal();
					// The pointer is logged with one decimal even when the gauge used the
					// position, so both throttle sources are always in the row.
					theVarString = String.Format("{0:F1}",thePointer);
                    theDataTitleLine += ";Throttle Pointer";
                    theDataLine += ";" + theVarString;
                    theDataTitleLine += ";Overtemp Cap";
                    // Overtemp_Cap goes to the log as its raw Value, the same number the Overtemp
                    // test compares with 4095.
                    theDataLine += ";" + Controllers[MonitorControllerNum].SpmVars.Overtemp_Cap.Value.ToString();

					// The name is read from the text box on every reading, so editing the box
					// sends the next row to the new name.
					String theFileName = Mon_FileNameTb.Text;
					// A row is written only when saving is ticked, the caller allows logging, and
					// a file name is present. Button-driven reads can pass AllowLog false to keep
					// the GUI in sync without adding rows.
					if(GUI_Cb_GetCheck(Mon_SaveFileCb) == true && AllowLog == true && theFileName != null && theFileName != "")
					{
						// The try covers the header and row appends together, so a failure in any
						// one of them lands in the catch below, and the remaining appends for this
						// reading are skipped.
						try
						{
                            // The title line has no values, so separators can be swapped directly.
                            // It is only written when a new header block starts.
                            theDataTitleLine = theDataTitleLine.Replace(';', ',');
							// NewMonitorFile marks the first row of a session. That row gets a
							// separator, a model and serial line, and the column titles. A file
							// that already exists gets two blank lines first, so blocks from
							// different sessions stay apart.
							if(NewMonitorFile == true)
							{
								// File.AppendAllText creates a missing file, so this check only
								// decides whether two blank lines go before the separator.
								if(File.Exists(theFileName) == true)
								{
									File.AppendAllText(theFileName,
										"\r\n\r\n---------- ---------- ----------");
								}
								else
								{
									File.AppendAllText(theFileName,
										"---------- ---------- ----------");
								}
								// The ,,, inside the header puts the serial three cells to the
								// right of the model when the file is opened as a CSV.
								File.AppendAllText(theFileName,
									"\r\nModel: "+Controllers[MonitorControllerNum].AllVars._Model
                                    + ",,,Serial #: "+Controllers[MonitorControllerNum].AllVars._SerialNum.ToString()
                                    );
								File.AppendAllText(theFileName,
									"\r\n---------- ---------- ----------\r\n\r\n");
                                // No line break is added before the titles because the previous
                                // append ends with blank lines. Each data row then starts with its
                                // own \r\n.
                                File.AppendAllText(theFileName,
                                    theDataTitleLine);
								// The flag is cleared only after the whole header is written. If
								// an append throws partway, the next successful row writes the
								// header again.
								NewMonitorFile = false;
							}
                            // Commas in values, such as culture decimal separators, must become
                            // dots before ';' is turned into ','. Reversing the two steps would
                            // turn every field separator into a dot.
                            theDataLine = theDataLine.Replace(',', '.');
                            theDataLine = theDataLine.Replace(';', ',');
							// Each row begins with \r\n rather than ending with one, so the last
							// line of the file has no trailing break, and the next header's
							// leading blank lines start right after it.
							File.AppendAllText(theFileName,
								"\r\n"+theDataLine);
						}
						catch
						{
							// A file error returns false after the GUI was already updated. The
							// caller sees a failed reading even though the display is current.
							return false;
						}
					}
				}
				else if(Controllers[MonitorControllerNum].AllVars._Type == MachineType.XCT)
				{
					// This is the same USB throttle write as in the SPM branch, using the XctVars
					// copies of the value and the flag.
					if(runUSB == true)//If Button was clicked, then update usb?
					{
						if(GUI_Cb_GetCheck(Mon_USBEnableCb) == true)
						{
							// The slider value goes through ConvertToMachine before it is stored,
							// as in the SPM branch, so the slider works in display units here too.
							Controllers[MonitorControllerNum].XctVars.UsbThrot_Value.Value = Controllers[MonitorControllerNum].XctVars.UsbThrot_Value.ConvertToMachine(GUI_Sldr_GetValue(Mon_USBThrotValueSldr));
							Controllers[MonitorControllerNum].XctVars.UsbThrot_Flag.Value = true;

							if(Controllers[MonitorControllerNum].WriteVars(new Vars[] {Controllers[MonitorControllerNum].XctVars.UsbThrot_Value, Controllers[MonitorControllerNum].XctVars.UsbThrot_Flag}) == false)
							{
								// A failed write returns here before the read, so the XCT page
								// keeps its previous snapshot and no row is logged.
								return false;
							}
						}
					}

					// Here the list grows as needed, so no fixed buffer or count is kept. The read
					// order still follows the order of AddRange calls.
					ArrayList theVarList = new ArrayList();
					// These 25 variables are always read, in this order. The user input pair and
					// Speed are appended after them.
					theVarList.AddRange(new Vars[] {Controllers[MonitorControllerNum].XctVars.ERRORS,
						Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY,
						Controllers[MonitorControllerNum].XctVars.Throttle_Position,
						Controllers[MonitorControllerNum].XctVars.Throttle_Pointer,
						Controllers[MonitorControllerNum].XctVars.Throttle_Local,
						Controllers[MonitorControllerNum].XctVars.Avg_Temp,
						Controllers[MonitorControllerNum].XctVars.Overtemp_Cap,
						Controllers[MonitorControllerNum].XctVars.Battery_Amps,
						Controllers[MonitorControllerNum].XctVars.BPlus_Volts,
						Controllers[MonitorControllerNum].XctVars.Output_Amps,
						Controllers[MonitorControllerNum].XctVars.Field_Amps,
						Controllers[MonitorControllerNum].XctVars.HPD_Ran,
						Controllers[MonitorControllerNum].XctVars.Bad_Vars_Code,
						Controllers[MonitorControllerNum].XctVars.Fan_Status,
						Controllers[MonitorControllerNum].XctVars.Relay_On,
						Controllers[MonitorControllerNum].XctVars.Keyswitch_Input,
						Controllers[MonitorControllerNum].XctVars.Footswitch_Input,
						Controllers[MonitorControllerNum].XctVars.Forward_Input,
						Controllers[MonitorControllerNum].XctVars.Reverse_Input,
						Controllers[MonitorControllerNum].XctVars.User3_Input,
						Controllers[MonitorControllerNum].XctVars.State_Of_Charge,
						Controllers[MonitorControllerNum].XctVars.Charger_Plugged_In,
						Controllers[MonitorControllerNum].XctVars.Check_Motor_Status,
						Controllers[MonitorControllerNum].XctVars.Blower_Status,
						Controllers[MonitorControllerNum].XctVars.Horn_Status
						});

					// XCT_UserInput_State picks what is read for the user inputs. State 1 means a
					// selected profile plus the User1 percent. State 2 means two analog percents.
					// Anything else means two digital inputs.
					if(XCT_UserInput_State == 1)
					{
						// Profile mode reads the profile number and the User1 percent. No User2
						// variable is read in this state.
						theVarList.AddRange(new Vars[] {Controllers[MonitorControllerNum].XctVars.UserProfile_Num, 
							Controllers[MonitorControllerNum].XctVars.User1_InputPercent});
					}
					else if(XCT_UserInput_State == 2)
					{
						// Analog mode reads both percents, User2 first. This matches the order in
						// which they are logged below.
						theVarList.AddRange(new Vars[] {Controllers[MonitorControllerNum].XctVars.User2_InputPercent, 
							Controllers[MonitorControllerNum].XctVars.User1_InputPercent});
					}
					else
					{
						// Both digital inputs are read whatever _HasUser1 and _HasUser2 say. Those
						// flags only decide which columns are written further down.
						theVarList.AddRange(new Vars[] {Controllers[MonitorControllerNum].XctVars.User1_Input, 
							Controllers[MonitorControllerNum].XctVars.User2_Input});
					}

					// Speed is read only with a speed sensor. The same flag gates the Speed column
					// below.
					if(Controllers[MonitorControllerNum].XctVars._SpeedSensor == true)
					{
						// When present, Speed is the last entry in the list, after the user input
						// pair.
						theVarList.Add(Controllers[MonitorControllerNum].XctVars.Speed);
					}

					// ArrayList.ToArray with typeof(Vars) gives a typed Vars[] sized exactly to
					// the list.
					Vars[] theVars = (Vars[])theVarList.ToArray(typeof(Vars));

					// The whole list goes out in one ReadVars call. A false result leaves every
					// XCT control as it was, and no row is written.
					if(Controllers[MonitorControllerNum].ReadVars(theVars) == false)
					{
						return false;
					}

                    // Keyswitch opens the XCT columns too, right after Date and Time.
                    theDataTitleLine += ";Keyswitch";
                    if(Controllers[MonitorControllerNum].XctVars.Keyswitch_Input.Value)
					{
						//Set it on.
						theKeyswitch = true;
						GUI_Rbtn_SetChecked(MonXCT_KSIRbtn);
						GUI_SetText(MonXCT_KSIRbtn, "On");
                        // The keyswitch is logged as 1 or 0 like every other switch. The gating it
                        // applies further down affects the display and some logged values, but not
                        // this column.
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						theKeyswitch = false;
						GUI_Rbtn_ClearChecked(MonXCT_KSIRbtn);
						GUI_SetText(MonXCT_KSIRbtn, "Off");
                        theDataLine += ";0";
					}
                    // Footswitch, forward and reverse are shown and logged as read, with no
                    // keyswitch gating. Only User3, the charger, the temperature label and the
                    // error indicators below fold in theKeyswitch.
                    theDataTitleLine += ";Footswitch";
					if(Controllers[MonitorControllerNum].XctVars.Footswitch_Input.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonXCT_FootswitchRbtn);
						GUI_SetText(MonXCT_FootswitchRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonXCT_FootswitchRbtn);
						GUI_SetText(MonXCT_FootswitchRbtn, "Off");
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Forward Switch";
					if(Controllers[MonitorControllerNum].XctVars.Forward_Input.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonXCT_ForwardRbtn);
						GUI_SetText(MonXCT_ForwardRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonXCT_ForwardRbtn);
						GUI_SetText(MonXCT_ForwardRbtn, "Off");
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Reverse Switch";
					if(Controllers[MonitorControllerNum].XctVars.Reverse_Input.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonXCT_REVRbtn);
						GUI_SetText(MonXCT_REVRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonXCT_REVRbtn);
						GUI_SetText(MonXCT_REVRbtn, "Off");
                        theDataLine += ";0";
					}

                    // State 1 reuses the User1 row to show the selected profile, and the User2 row
                    // to show the User1 percent. The title labels are rewritten each reading to
                    // match.
                    if (XCT_UserInput_State == 1)
                    {
                        // In profile mode, this column holds the profile name as text, such as
                        // User 2 or Normal, not a number.
                        theDataTitleLine += ";User Selected Profile";
                        // Profile 2 and profile 1 are named. Any other number is shown and logged
                        // as Normal.
                        if (Controllers[MonitorControllerNum].XctVars.UserProfile_Num.Value == 2)
                        {
                            theDataLine += ";User 2";
                        }
                        else if(Controllers[MonitorControllerNum].XctVars.UserProfile_Num.Value == 1)
                        {
                            theDataLine += ";User 1";
                        }
                        else
                        {
                            theDataLine += ";Normal";
                        }

                        theDataTitleLine += ";User1 Input Percent (Regen)";
                        // The raw percent is logged before any key or range check, as in the SPM
                        // branch, so a negative value reaches the file.
                        theDataLine += ";" + Controllers[MonitorControllerNum].XctVars.User1_InputPercent.Value.ToString();
					    // The row titles are rewritten on every reading, so a change of
					    // XCT_UserInput_State shows on the next reading without any other reset.
					    GUI_SetText(MonXCT_User1TitleLbl, "Selected Profile:");
					    GUI_SetText(MonXCT_User2TitleLbl, "User1 Input:");
					    // In this state the first row shows only its label and the second row only
					    // its bar or label. Both radio buttons are hidden.
					    GUI_SetVisible(MonXCT_User1Rbtn, false);
					    GUI_SetVisible(MonXCT_User1Pb, false);
					    GUI_SetVisible(MonXCT_User1Lbl, true);
					    GUI_SetVisible(MonXCT_User2Rbtn, false);
					    // With the key off, the profile shows "-" and the percent bar is zeroed.
					    // The log still gets the profile name and raw percent.
					    if ( Controllers[MonitorControllerNum].XctVars.Keyswitch_Input.Value == false )
					    {
						    // The dash replaces the profile name while the key is off. The log
						    // line above still carries the name.
						    GUI_SetText(MonXCT_User1Lbl, "-");
						    GUI_SetVisible(MonXCT_User2Pb, true);
                            GUI_SetVisible(MonXCT_User2Lbl, false);
   						    GUI_Pb_Value(MonXCT_User2Pb, 0);
					    }
					    else
					    {
						    // This repeats the profile mapping used for the log, so with the key
						    // on the label and the log agree. Any number other than 1 or 2 reads
						    // as Normal in both.
						    if (Controllers[MonitorControllerNum].XctVars.UserProfile_Num.Value == 2)
						    {
							    GUI_SetText(MonXCT_User1Lbl, "User 2");
						    }
						    else if(Controllers[MonitorControllerNum].XctVars.UserProfile_Num.Value == 1)
						    {
							    GUI_SetText(MonXCT_User1Lbl, "User 1");
						    }
						    else
						    {
							    GUI_SetText(MonXCT_User1Lbl, "Normal");
						    }

						    // A negative percent means no signal. The bar is swapped for a
						    // "Disconnected" label.
						    if (Controllers[MonitorControllerNum].XctVars.User1_InputPercent.Value < 0)
						    {
							    // The Disconnected text goes in the second row, which holds the
							    // User1 percent in this state.
							    GUI_SetText(MonXCT_User2Lbl, "Disconnected");
							    GUI_SetVisible(MonXCT_User2Pb, false);
							    GUI_SetVisible(MonXCT_User2Lbl, true);
						    }
						    else
						    {
							    // Unlike the SPM branch, this percent is passed to the bar without
							    // clamping to 0..100.
							    GUI_Pb_Value(MonXCT_User2Pb, Controllers[MonitorControllerNum].XctVars.User1_InputPercent.Value);
							    // The bar is made visible and the label hidden together, undoing a
							    // Disconnected state left by an earlier reading.
							    GUI_SetVisible(MonXCT_User2Pb, true);
							    GUI_SetVisible(MonXCT_User2Lbl, false);
						    }
					    }
				    }
				    else if(XCT_UserInput_State == 2)
				    {
                        // State 2 logs User2 before User1. The two GUI rows are swapped the same
                        // way: the first row shows User2 (speed), the second row User1 (regen).
                        theDataTitleLine += ";User2 Input Percent (Speed)";
                        theDataLine += ";" + Controllers[MonitorControllerNum].XctVars.User2_InputPercent.Value.ToString();

                        theDataTitleLine += ";User1 Input Percent (Regen)";
                        theDataLine += ";" + Controllers[MonitorControllerNum].XctVars.User1_InputPercent.Value.ToString();

					    // The first row is titled for User2 and the second for User1, matching the
					    // swapped column order in the log.
					    GUI_SetText(MonXCT_User1TitleLbl, "User2 (Speed):");
					    GUI_SetText(MonXCT_User2TitleLbl, "User1 (Regen):");
					    // Both radio buttons are hidden because both rows show percents in this
					    // state.
					    GUI_SetVisible(MonXCT_User1Rbtn, false);
					    GUI_SetVisible(MonXCT_User2Rbtn, false);
					    if ( Controllers[MonitorControllerNum].XctVars.Keyswitch_Input.Value == false )
					    {
						    // With the key off, both bars are shown at 0 and both Disconnected
						    // labels are hidden, whatever the percents read.
						    GUI_SetVisible(MonXCT_User1Pb, true);
                            GUI_SetVisible(MonXCT_User1Lbl, false);
   						    GUI_Pb_Value(MonXCT_User1Pb, 0);
						    GUI_SetVisible(MonXCT_User2Pb, true);
                            GUI_SetVisible(MonXCT_User2Lbl, false);
   						    GUI_Pb_Value(MonXCT_User2Pb, 0);
					    }
					    else
					    {
						    // Each row runs its own negative check, so one input can show
						    // Disconnected while the other shows a bar.
						    if (Controllers[MonitorControllerNum].XctVars.User2_InputPercent.Value < 0)
						    {
							    GUI_SetText(MonXCT_User1Lbl, "Disconnected");
							    GUI_SetVisible(MonXCT_User1Pb, false);
							    GUI_SetVisible(MonXCT_User1Lbl, true);
						    }
						    else
						    {
							    // The User2 percent goes to the first row's bar without clamping,
							    // as in profile mode.
							    GUI_Pb_Value(MonXCT_User1Pb, Controllers[MonitorControllerNum].XctVars.User2_InputPercent.Value);
							    GUI_SetVisible(MonXCT_User1Pb, true);
							    GUI_SetVisible(MonXCT_User1Lbl, false);
						    }

						    if (Controllers[MonitorControllerNum].XctVars.User1_InputPercent.Value < 0)
						    {
							    GUI_SetText(MonXCT_User2Lbl, "Disconnected");
							    GUI_SetVisible(MonXCT_User2Pb, false);
							    GUI_SetVisible(MonXCT_User2Lbl, true);
						    }
						    else
						    {
							    // The User1 percent goes to the second row's bar, also without
							    // clamping.
							    GUI_Pb_Value(MonXCT_User2Pb, Controllers[MonitorControllerNum].XctVars.User1_InputPercent.Value);
							    GUI_SetVisible(MonXCT_User2Pb, true);
							    GUI_SetVisible(MonXCT_User2Lbl, false);
						    }
					    }
				    }
				    else
				    {
					    // In digital mode, the radio buttons are shown even on models without the
					    // input. A column is added only when _HasUser1 or _HasUser2 is set.
					    GUI_SetText(MonXCT_User1TitleLbl, "User1 Input:");
					    // Digital mode shows the radio button and hides the bar and the label that
					    // the other two modes use.
					    GUI_SetVisible(MonXCT_User1Rbtn, true);
					    GUI_SetVisible(MonXCT_User1Pb, false);
					    GUI_SetVisible(MonXCT_User1Lbl, false);

					    // A User1 column is written only when the model has User1. Digital-mode
					    // logs can therefore have zero, one or two user columns here, before the
					    // User 3 Input column.
					    if(Controllers[MonitorControllerNum].XctVars._HasUser1 == true)
					    {
                            theDataTitleLine += ";User 1 Input";
						    // The digital User1 value is not gated by the keyswitch.
						    if(Controllers[MonitorControllerNum].XctVars.User1_Input.Value)
						    {
							    //Set it on.
							    GUI_Rbtn_SetChecked(MonXCT_User1Rbtn);
							    GUI_SetText(MonXCT_User1Rbtn, "On");
                                theDataLine += ";1";
						    }
						    else
						    {
							    //Set it off.
							    GUI_Rbtn_ClearChecked(MonXCT_User1Rbtn);
							    GUI_SetText(MonXCT_User1Rbtn, "Off");
                                theDataLine += ";0";
						    }
					    }

					    // The second row's title is reset to User2 Input, undoing the relabelling
					    // done by the other two modes.
					    GUI_SetText(MonXCT_User2TitleLbl, "User2 Input:");
					    GUI_SetVisible(MonXCT_User2Rbtn, true);
					    GUI_SetVisible(MonXCT_User2Pb, false);
					    GUI_SetVisible(MonXCT_User2Lbl, false);

					    // The User2 column follows the User1 column when both are present. The two
					    // flags are independent, so either can appear alone.
					    if(Controllers[MonitorControllerNum].XctVars._HasUser2 == true)
					    {
                            theDataTitleLine += ";User 2 Input";
						    if(Controllers[MonitorControllerNum].XctVars.User2_Input.Value)
						    {
							    //Set it on.
							    GUI_Rbtn_SetChecked(MonXCT_User2Rbtn);
							    GUI_SetText(MonXCT_User2Rbtn, "On");
                                theDataLine += ";1";
						    }
						    else
						    {
							    //Set it off.
							    GUI_Rbtn_ClearChecked(MonXCT_User2Rbtn);
							    GUI_SetText(MonXCT_User2Rbtn, "Off");
                                theDataLine += ";0";
						    }
					    }
				    }
                    // The User3 column is always written in the XCT branch, whatever the user
                    // input mode and model flags.
                    theDataTitleLine += ";User 3 Input";
				    // User3 is greyed with the key off and logged as 0, whatever the input reads.
				    GUI_SetEnabled(MonXCT_User3Rbtn, theKeyswitch);
				    // The input and theKeyswitch must both be true for On. The enabled state is
				    // set just before, so with the key off the control is greyed and reads Off.
				    if(Controllers[MonitorControllerNum].XctVars.User3_Input.Value && theKeyswitch)
				    {
					    //Set it on.
					    GUI_Rbtn_SetChecked(MonXCT_User3Rbtn);
					    GUI_SetText(MonXCT_User3Rbtn, "On");
                        theDataLine += ";1";
				    }
				    else
				    {
					    //Set it off.
					    GUI_Rbtn_ClearChecked(MonXCT_User3Rbtn);
					    GUI_SetText(MonXCT_User3Rbtn, "Off");
                        theDataLine += ";0";
				    }

				    // Both throttle values are converted up front. The pointer replaces the
				    // position only when UseThrottlePointer is set.
				    theVar = Controllers[MonitorControllerNum].XctVars.Throttle_Position.ConvertToReal();
				    thePointer = Controllers[MonitorControllerNum].XctVars.Throttle_Pointer.ConvertToReal();
				    if(UseThrottlePointer == true)
				    {
					    theVar = thePointer;
				    }
				    // A negative reading becomes 0 before the upper clamp and the key check. The
				    // steps run in a different order from the SPM branch, but the result for any
				    // input is the same.
				    if(theVar < 0)
				    {
					    theVar = 0;
				    }
				    // The value is clamped to 0..4095 and forced to 0 with the key off, then
				    // truncated to a percent. For example, 4095 gives 100 and 1000 gives 24.
				    if(theVar > 4095) theVar = 4095;
				    if(theKeyswitch == false)
				    {
					    theVar = 0;
				    }
				    theVar = (int)((100 * theVar) / 4095);

                    // The logged value is the whole-number percent after key gating, so it is 0
                    // whenever the key is off.
                    theDataTitleLine += ";Throttle %";
                    theDataLine += ";" + theVar.ToString();
				    GUI_SetText(MonXCT_ThrotLbl, theVar.ToString());
				    // The cast loses nothing, because the value is already a whole number between
				    // 0 and 100.
				    GUI_Pb_Value(MonXCT_ThrotPb, (int) theVar);

					// The Speed column exists only with a speed sensor, the same flag that added
					// Speed to the read list.
					if(Controllers[MonitorControllerNum].XctVars._SpeedSensor == true)
					{
						// The column title shows whether the speed panel is enabled. The logged
						// value is the same reading either way.
						if(MonXCT_GaugeSpeedPnl.Enabled == true)
						{
                            theDataTitleLine += ";Speed";
						}
						else
						{
                            theDataTitleLine += ";Estimated Speed";
						}
						// theVar now holds the converted speed. It is changed in place below for
						// the label and the bar.
						theVar = Controllers[MonitorControllerNum].XctVars.Speed.ConvertToReal();
						// A reading of exactly 50 is treated as 0 for both display and log.
						if(theVar == 50)
						{
							theVar = 0;
						}
						// The log text is taken after the 50 check but before the 8000 clamp, so
						// readings above 8000 are logged in full.
						theVarString = String.Format("{0}",theVar);
                        theDataLine += ";" + theVarString;
						// With the panel disabled, the text shows N/A and the bar shows 0, but the
						// value is still logged.
						if(MonXCT_GaugeSpeedPnl.Enabled == true)
						{
							// The label shows the speed before the 8000 clamp, so it can read
							// higher than the bar's full scale. For example, 9000 is labelled 9000
							// while the bar shows 100%.
							GUI_SetText(MonXCT_SpeedLbl, theVar.ToString());
						}
						else
						{
							GUI_SetText(MonXCT_SpeedLbl, "N/A");
						}
                		// The bar scale is 0..8000. For example, 6000 gives 75%.
                		if (theVar > 8000) theVar = 8000;//max
                		// The percent is truncated to a whole number, so 7999 gives 99.
                		theVar = (int)((100 * theVar) / 8000);
						if(MonXCT_GaugeSpeedPnl.Enabled == true)
						{
							GUI_Pb_Value(MonXCT_SpeedPb, (int) theVar);
						}
						else
						{
							// With the panel disabled, the bar is held at 0 to match the N/A text,
							// even though the speed is still logged.
							GUI_Pb_Value(MonXCT_SpeedPb, 0);
						}
					}

					// The State Of Charge column exists only while its gauge panel is visible.
					// Panel visibility therefore decides the log layout.
					if(MonXCT_GaugeSOCPnl.Visible == true)
					{
                        // This column sits after Throttle % (and Speed, when present) and before
                        // Battery Voltage, but only while the panel is visible.
                        theDataTitleLine += ";State Of Charge";

						// SOC is shown only with the key on and ERRORS bit 14 clear. Otherwise the
						// gauge shows "- -" and the field stays empty, so the column stays in
						// place.
						if(Controllers[MonitorControllerNum].XctVars.Keyswitch_Input.Value && !Controllers[MonitorControllerNum].XctVars.ERRORS.Array[14])
						{
							// The value goes through decimal before formatting, and the same value
							// drives the bar graph control, which takes a decimal.
							theVarString = String.Format("{0:F1}",(decimal) Controllers[MonitorControllerNum].XctVars.State_Of_Charge.ConvertToReal());
                            // One decimal is kept. The culture's decimal separator is turned into
                            // a dot only in the file copy.
                            theDataLine += ";" + theVarString;
							// The label adds a % sign that the log field does not carry.
							GUI_SetText(MonXCT_GaugeSOCLbl, theVarString + "%");
							GUI_Bg_SetValue(MonXCT_GaugeSOCBg, (decimal) Controllers[MonitorControllerNum].XctVars.State_Of_Charge.ConvertToReal());
						}
						else
						{
                            // An empty field keeps the State Of Charge column in place when the
                            // gauge is blanked, so the later columns do not shift left.
                            theDataLine += ";";
							GUI_SetText(MonXCT_GaugeSOCLbl, "- -");
							// The bar graph is reset to 0 so an earlier value does not stay next
							// to the dashes.
							GUI_Bg_SetValue(MonXCT_GaugeSOCBg, 0);
						}
					}

                    theDataTitleLine += ";Battery Voltage";
                    // Battery voltage is formatted once, and the same text goes to both the log
                    // and the label.
                    theVarString = String.Format("{0:F1}",Controllers[MonitorControllerNum].XctVars.BPlus_Volts.ConvertToReal());
                    theDataLine += ";" + theVarString;
					GUI_SetText(MonXCT_BattVLbl, theVarString);

                    theDataTitleLine += ";Battery Current";
					// XCT reads battery current directly from Battery_Amps, unlike the SPM branch,
					// which estimates it from motor current and Throttle_Local.
					theVar = Controllers[MonitorControllerNum].XctVars.Battery_Amps.ConvertToReal();
					theVarString = String.Format("{0:F1}",theVar);
                    theDataLine += ";" + theVarString;
					GUI_SetText(MonXCT_BattALbl, theVarString);

                    theDataTitleLine += ";Motor Voltage";
					// Motor voltage is still estimated as battery voltage times
					// Throttle_Local/4095. For example, 36 V at Throttle_Local 1024 gives about
					// 9.0 V.
					theVarString = String.Format("{0:F1}",(Controllers[MonitorControllerNum].XctVars.BPlus_Volts.ConvertToReal() * Controllers[MonitorControllerNum].XctVars.Throttle_Local.Value / 4095));
                    theDataLine += ";" + theVarString;
					GUI_SetText(MonXCT_MotorVLbl, theVarString);

                    theDataTitleLine += ";Motor Current";
					// Motor current is the direct Output_Amps reading, kept to one decimal.
					theVar = Controllers[MonitorControllerNum].XctVars.Output_Amps.ConvertToReal();
					theVarString = String.Format("{0:F1}",theVar);
                    theDataLine += ";" + theVarString;
					GUI_SetText(MonXCT_MotorALbl, theVarString);

                    theDataTitleLine += ";Field Amps";
					// Field Amps is a column only the XCT log has, placed between Motor Current
					// and Temperature.
					theVar = Controllers[MonitorControllerNum].XctVars.Field_Amps.ConvertToReal();
					theVarString = String.Format("{0:F1}",theVar);
                    theDataLine += ";" + theVarString;
					GUI_SetText(MonXCT_FieldALbl, theVarString);

					// XCT has a single Avg_Temp reading, so there is no comparison of two sensors
					// as in the SPM branch.
					theVar = Controllers[MonitorControllerNum].XctVars.Avg_Temp.ConvertToReal();
					theVarString = String.Format("{0:F1}",theVar);

                    theDataTitleLine += ";Temperature";
                    // The temperature is logged whether or not the key is on, even though the
                    // label is not refreshed with the key off.
                    theDataLine += ";" + theVarString;

					// The temperature label is refreshed only with the key on. With the key off,
					// the greying block below sets it to "-".
					if(theKeyswitch == true)
					{
						GUI_SetText(MonXCT_TempLbl, theVarString);
					}

                    theDataTitleLine += ";Fan Status";
                    // Fan, AuxOut, blower and horn states are shown and logged as read, with no
                    // keyswitch gating.
                    if(Controllers[MonitorControllerNum].XctVars.Fan_Status.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonXCT_FanRbtn);
						GUI_SetText(MonXCT_FanRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonXCT_FanRbtn);
						GUI_SetText(MonXCT_FanRbtn, "Off");
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";AuxOut Status";
					// The AuxOut column and its radio button are fed by Check_Motor_Status.
					if(Controllers[MonitorControllerNum].XctVars.Check_Motor_Status.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonXCT_AuxOutRbtn);
						GUI_SetText(MonXCT_AuxOutRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonXCT_AuxOutRbtn);
						GUI_SetText(MonXCT_AuxOutRbtn, "Off");
                        theDataLine += ";0";
					}
					
                    theDataTitleLine += ";Blower Status";
                    if(Controllers[MonitorControllerNum].XctVars.Blower_Status.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonXCT_BlowerRbtn);
						GUI_SetText(MonXCT_BlowerRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonXCT_BlowerRbtn);
						GUI_SetText(MonXCT_BlowerRbtn, "Off");
                        theDataLine += ";0";
					}

                    theDataTitleLine += ";Horn Status";
                    if(Controllers[MonitorControllerNum].XctVars.Horn_Status.Value)
					{
						//Set it on.
						GUI_Rbtn_SetChecked(MonXCT_HornRbtn);
						GUI_SetText(MonXCT_HornRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						//Set it off.
						GUI_Rbtn_ClearChecked(MonXCT_HornRbtn);
						GUI_SetText(MonXCT_HornRbtn, "Off");
                        theDataLine += ";0";
					}

                    theDataTitleLine += ";Relay Status";
					// Relay_On is compared as a number, so any value above zero counts as On.
					if(Controllers[MonitorControllerNum].XctVars.Relay_On.Value > 0)
					{
						GUI_Rbtn_SetChecked(MonXCT_RelayRbtn);
						GUI_SetText(MonXCT_RelayRbtn, "On");
                        theDataLine += ";1";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_RelayRbtn);
						GUI_SetText(MonXCT_RelayRbtn, "Off");
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";HPD Ran";
					// Unlike the SPM branch, HPD here is not gated by the keyswitch, so it can
					// show True with the key off.
					if(Controllers[MonitorControllerNum].XctVars.HPD_Ran.Value == true)
					{
						GUI_Rbtn_SetChecked(MonXCT_HPDRbtn);
						GUI_SetText(MonXCT_HPDRbtn, "True");
                        theDataLine += ";1";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_HPDRbtn);
						GUI_SetText(MonXCT_HPDRbtn, "False");
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Charger Plugged In";
					// The charger radio is greyed with the key off, and only then is its state set
					// below.
					GUI_SetEnabled(MonXCT_ChargerRbtn, theKeyswitch);
					// A charger reading is ignored with the key off: it shows False and logs 0.
					if(Controllers[MonitorControllerNum].XctVars.Charger_Plugged_In.Value == true && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ChargerRbtn);
						GUI_SetText(MonXCT_ChargerRbtn, "True");
                        theDataLine += ";1";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ChargerRbtn);
						GUI_SetText(MonXCT_ChargerRbtn, "False");
                        theDataLine += ";0";
					}

                    theDataLine += ";;";
                    theDataTitleLine += ";;";

					// Key off greys every XCT error indicator and blanks the temperature label.
					if(theKeyswitch)
					{
						// The enabled state is set on every reading, so turning the key back on
						// re-enables indicators that an earlier reading greyed out.
						GUI_SetEnabled(MonXCT_ErrorGlobalShutdownRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorPrechargeRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorLoBatRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorLoBatRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorHiBatRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorOvertempRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorUndertempRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorOvercurrentRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorThrotRangeRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorHiHThrotRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorHiLThrotRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorLoHThrotRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorLoLThrotRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorFieldOpenRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorBMSMissingRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorAuxStuckRbtn,true);
						GUI_SetEnabled(MonXCT_ErrorBadVarsRbtn,true);
					}
					else
					{
						// User3 and the charger radio are not in this list, because their own
						// calls above grey them. The temperature label is blanked here instead of
						// being refreshed.
						GUI_SetEnabled(MonXCT_ErrorGlobalShutdownRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorPrechargeRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorLoBatRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorLoBatRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorHiBatRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorOvertempRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorUndertempRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorOvercurrentRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorThrotRangeRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorHiHThrotRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorHiLThrotRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorLoHThrotRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorLoLThrotRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorFieldOpenRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorBMSMissingRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorAuxStuckRbtn,false);
						GUI_SetEnabled(MonXCT_ErrorBadVarsRbtn,false);
						GUI_SetText(MonXCT_TempLbl, "-");
					}
						
					
                    // The pattern is the same as in the SPM branch: red when active in ERRORS,
                    // blue when ERRORS_HISTORY is nonzero, default otherwise, all gated by the
                    // keyswitch.
                    theDataTitleLine += ";Global_Shutdown";
					// The XCT indicators test ERRORS as a flag and ERRORS_HISTORY as a count, at
					// the same index for each indicator, 0 here.
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[0] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorGlobalShutdownRbtn);
						GUI_SetForeColor(MonXCT_ErrorGlobalShutdownRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[0] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorGlobalShutdownRbtn);
						GUI_SetForeColor(MonXCT_ErrorGlobalShutdownRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorGlobalShutdownRbtn);
						GUI_SetForeColor(MonXCT_ErrorGlobalShutdownRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // Bit 1 is titled Hardware_Overcurrent here, while the SPM branch logs the
                    // same bit as Overcurrent.
                    theDataTitleLine += ";Hardware_Overcurrent";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[1] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorOvercurrentRbtn);
						GUI_SetForeColor(MonXCT_ErrorOvercurrentRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[1] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorOvercurrentRbtn);
						GUI_SetForeColor(MonXCT_ErrorOvercurrentRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorOvercurrentRbtn);
						GUI_SetForeColor(MonXCT_ErrorOvercurrentRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // XCT logs its indicators mostly in bit order, so its columns do not line up
                    // with the SPM log even where the titles match.
                    theDataTitleLine += ";LOBAT";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[3] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorLoBatRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoBatRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[3] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorLoBatRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoBatRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorLoBatRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoBatRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";HIBAT";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[4] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorHiBatRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiBatRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[4] > 0)  && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorHiBatRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiBatRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorHiBatRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiBatRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Precharge_Fail";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[5] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorPrechargeRbtn);
						GUI_SetForeColor(MonXCT_ErrorPrechargeRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[5] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorPrechargeRbtn);
						GUI_SetForeColor(MonXCT_ErrorPrechargeRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorPrechargeRbtn);
						GUI_SetForeColor(MonXCT_ErrorPrechargeRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Overtemp";
					// As in the SPM branch, Overtemp_Cap below 4095 also counts as an active
					// overtemp.
					if((Controllers[MonitorControllerNum].XctVars.ERRORS.Array[6]|| Controllers[MonitorControllerNum].XctVars.Overtemp_Cap.Value < 4095) && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorOvertempRbtn);
						GUI_SetForeColor(MonXCT_ErrorOvertempRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[6] > 0)  && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorOvertempRbtn);
						GUI_SetForeColor(MonXCT_ErrorOvertempRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorOvertempRbtn);
						GUI_SetForeColor(MonXCT_ErrorOvertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Undertemp";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[7] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorUndertempRbtn);
						GUI_SetForeColor(MonXCT_ErrorUndertempRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[7] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorUndertempRbtn);
						GUI_SetForeColor(MonXCT_ErrorUndertempRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorUndertempRbtn);
						GUI_SetForeColor(MonXCT_ErrorUndertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // Range_Alarm uses bit 8 and comes after the temperature indicators here,
                    // whereas the SPM log puts it second.
                    theDataTitleLine += ";Range_Alarm";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[8]&& theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorThrotRangeRbtn);
						GUI_SetForeColor(MonXCT_ErrorThrotRangeRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[8] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorThrotRangeRbtn);
						GUI_SetForeColor(MonXCT_ErrorThrotRangeRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorThrotRangeRbtn);
						GUI_SetForeColor(MonXCT_ErrorThrotRangeRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // Bits 9 to 12 drive the four throttle range indicators in the same order as
                    // in the SPM branch.
                    theDataTitleLine += ";Hi_HThrot_Overange";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[9]&& theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorHiHThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiHThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[9] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorHiHThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiHThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorHiHThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiHThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Lo_HThrot_Overange";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[10]&& theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorLoHThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoHThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[10] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorLoHThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoHThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorLoHThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoHThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Hi_LThrot_Overange";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[11]&& theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorHiLThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiLThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[11] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorHiLThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiLThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorHiLThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorHiLThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    theDataTitleLine += ";Lo_LThrot_Overange";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[12] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorLoLThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoLThrotRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[12] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorLoLThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoLThrotRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorLoLThrotRbtn);
						GUI_SetForeColor(MonXCT_ErrorLoLThrotRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
                    // Field_Open_Alarm uses bit 13, an indicator the SPM page does not have.
                    theDataTitleLine += ";Field_Open_Alarm";
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[13] && theKeyswitch)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorFieldOpenRbtn);
						GUI_SetForeColor(MonXCT_ErrorFieldOpenRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[13] > 0) && theKeyswitch)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorFieldOpenRbtn);
						GUI_SetForeColor(MonXCT_ErrorFieldOpenRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorFieldOpenRbtn);
						GUI_SetForeColor(MonXCT_ErrorFieldOpenRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}
					// BMS_Missing and AuxStuck are logged only while their panels are visible, so
					// the column count depends on panel state.
					if(MonXCT_ErrorBMSMissingPnl.Visible == true)
					{
                        theDataTitleLine += ";BMS_Missing";
						// Bit 14 is also the bit that blanks the State Of Charge gauge above. An
						// active BMS_Missing therefore leaves that gauge showing dashes.
						if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[14] && theKeyswitch)
						{
							GUI_Rbtn_SetChecked(MonXCT_ErrorBMSMissingRbtn);
							GUI_SetForeColor(MonXCT_ErrorBMSMissingRbtn, Color.Red);
                            theDataLine += ";1";
						}
						else if((Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[14] > 0) && theKeyswitch)
						{
							GUI_Rbtn_ClearChecked(MonXCT_ErrorBMSMissingRbtn);
							GUI_SetForeColor(MonXCT_ErrorBMSMissingRbtn, Color.Blue);
                            theDataLine += ";0";
						}
						else
						{
							GUI_Rbtn_ClearChecked(MonXCT_ErrorBMSMissingRbtn);
							GUI_SetForeColor(MonXCT_ErrorBMSMissingRbtn, SystemColors.ControlText);
                            theDataLine += ";0";
						}
					}
					if(MonXCT_ErrorAuxStuckPnl.Visible == true)
					{
                        // The AuxStuck column uses bit 15 and is written only while its panel is
                        // visible.
                        theDataTitleLine += ";AuxStuck";
						// AuxStuck and Bad Vars below are not gated by the keyswitch.
						if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[15] == true)
						{
							GUI_Rbtn_SetChecked(MonXCT_ErrorAuxStuckRbtn);
							GUI_SetForeColor(MonXCT_ErrorAuxStuckRbtn, Color.Red);
                            theDataLine += ";1";
						}
						else if(Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[15] > 0)
						{
							GUI_Rbtn_ClearChecked(MonXCT_ErrorAuxStuckRbtn);
							GUI_SetForeColor(MonXCT_ErrorAuxStuckRbtn, Color.Blue);
                            theDataLine += ";0";
						}
						else
						{
							GUI_Rbtn_ClearChecked(MonXCT_ErrorAuxStuckRbtn);
							GUI_SetForeColor(MonXCT_ErrorAuxStuckRbtn, SystemColors.ControlText);
                            theDataLine += ";0";
						}
					}
                    theDataTitleLine += ";Bad Vars";
					// Bad Vars is bit 16 in XCT, compared with bit 14 in SPM. The history count
					// uses the same index.
					if(Controllers[MonitorControllerNum].XctVars.ERRORS.Array[16] == true)
					{
						GUI_Rbtn_SetChecked(MonXCT_ErrorBadVarsRbtn);
						GUI_SetForeColor(MonXCT_ErrorBadVarsRbtn, Color.Red);
                        theDataLine += ";1";
					}
					else if(Controllers[MonitorControllerNum].XctVars.ERRORS_HISTORY.Array[16] > 0)
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorBadVarsRbtn);
						GUI_SetForeColor(MonXCT_ErrorBadVarsRbtn, Color.Blue);
                        theDataLine += ";0";
					}
					else
					{
						GUI_Rbtn_ClearChecked(MonXCT_ErrorBadVarsRbtn);
						GUI_SetForeColor(MonXCT_ErrorBadVarsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
					}

                    theDataTitleLine += ";Bad Vars Code";
                    // XCT always logs the code value. There is no program revision check as in the
                    // SPM branch, so N/A never appears in this column.
                    theVar = Controllers[MonitorControllerNum].XctVars.Bad_Vars_Code.Value;
					if(theVar == 0)
					{
						GUI_SetVisible(MonXCT_GaugeBadVarPnl, false);
                        theDataLine += ";0";
					}
					else
					{
						GUI_SetVisible(MonXCT_GaugeBadVarPnl, true);
                        theDataLine += ";" + theVar.ToString();
						GUI_SetText(MonXCT_BadVarCodeLbl, theVar.ToString());
					}

                    theDataLine += ";;";
                    theDataTitleLine += ";;";
                    // The raw throttle group repeats the SPM layout: position, then pointer, then
                    // Overtemp_Cap, each without clamping or key gating.
                    theVar = Controllers[MonitorControllerNum].XctVars.Throttle_Position.ConvertToReal();
					theVarString = String.Format("{0:F1}",theVar);
                    theDataTitleLine += ";Throttle Position";
                    theDataLine += ";" + theVarString;
					thePointer = Controllers[MonitorControllerNum].XctVars.Throttle_Pointer.ConvertToReal();
					theVarString = String.Format("{0:F1}",thePointer);
                    theDataTitleLine += ";Throttle Pointer";
                    theDataLine += ";" + theVarString;
                    theDataTitleLine += ";Overtemp Cap";
                    theDataLine += ";" + Controllers[MonitorControllerNum].XctVars.Overtemp_Cap.Value.ToString();

					// The file name and the logging conditions are the same as in the SPM branch.
					String theFileName = Mon_FileNameTb.Text;
					if(GUI_Cb_GetCheck(Mon_SaveFileCb) == true && AllowLog == true && theFileName != null && theFileName != "")
					{
						try
						{
                            theDataTitleLine = theDataTitleLine.Replace(';', ',');
							// NewMonitorFile is the same field the other branches use. Once any
							// branch writes a header, none of them writes another until the flag
							// is set true again.
							if(NewMonitorFile == true)
							{
								if(File.Exists(theFileName) == true)
								{
									File.AppendAllText(theFileName,
										"\r\n\r\n---------- ---------- ----------");
								}
								else
								{
									File.AppendAllText(theFileName,
										"---------- ---------- ----------");
								}
								// The XCT header also carries the trimmed field map name after
								// model and serial.
								File.AppendAllText(theFileName,
									"\r\nModel: "+Controllers[MonitorControllerNum].AllVars._Model
                                    + ",,," + String.Format("Serial: {0},,,", Controllers[MonitorControllerNum].AllVars._SerialNum)
                                    + "Field Map: " + XCT_FieldMapName.Trim()
                                    );
								File.AppendAllText(theFileName,
									"\r\n---------- ---------- ----------\r\n\r\n");
                                File.AppendAllText(theFileName,
                                    theDataTitleLine);
								NewMonitorFile = false;
							}
                            theDataLine = theDataLine.Replace(',', '.');
                            theDataLine = theDataLine.Replace(';', ',');
							File.AppendAllText(theFileName,
								"\r\n"+theDataLine);
						}
						catch
						{
							return false;
						}
					}
				}
				else if(Controllers[MonitorControllerNum].AllVars._Type == MachineType.BMS)
				{
                    // The buffer holds 21 fixed entries plus up to 32 cell groups, so 53 of 100 at
                    // most.
                    Vars[] theVars = new Vars[100];
                    // theIndex is overwritten with 21 once the fixed block is copied.
                    int theIndex = 0;
                    // The fixed block comes first in the read list, so ReadVars gets these 21
                    // variables before any cell group.
                    Array.Copy
                    (
                        new Vars[] { Controllers[MonitorControllerNum].BmsVars.ERRORS ,
						Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY ,
						Controllers[MonitorControllerNum].BmsVars.Bad_Vars_Code ,

                        Controllers[MonitorControllerNum].BmsVars.State_Of_Charge ,
                        Controllers[MonitorControllerNum].BmsVars.Coulomb_Counter ,
                        Controllers[MonitorControllerNum].BmsVars.B_Plus_Volts ,
                        Controllers[MonitorControllerNum].BmsVars.Charger_Temp ,
                        Controllers[MonitorControllerNum].BmsVars.AuxOut_Temp ,
                        Controllers[MonitorControllerNum].BmsVars.AuxOut_Status ,
                        Controllers[MonitorControllerNum].BmsVars.Keyswitch_Input ,
                        Controllers[MonitorControllerNum].BmsVars.Charger_PluggedIn,
                        Controllers[MonitorControllerNum].BmsVars.Charge_State,
                        Controllers[MonitorControllerNum].BmsVars.Charge_I_Current,
                        Controllers[MonitorControllerNum].BmsVars.Discharge_I_Current,
                        Controllers[MonitorControllerNum].BmsVars.CM_Status,
                        Controllers[MonitorControllerNum].BmsVars.Cell_LowestV,
                        Controllers[MonitorControllerNum].BmsVars.Cell_HighestV,
                        Controllers[MonitorControllerNum].BmsVars.MC_Batt_I,
                        Controllers[MonitorControllerNum].BmsVars.AuxOut_Off_Code,
                        Controllers[MonitorControllerNum].BmsVars.Running_DeadV,
                        Controllers[MonitorControllerNum].BmsVars.Pack_Temps,
                        },
                        theVars,
                        21
                    );
                    // This must equal the count copied above.
                    theIndex = 21;

                    // Each cell group variable covers 8 cells, so the count rounds up. For
                    // example, 20 cells gives 20/8 = 2, plus 1 for the remainder, so 3 groups.
                    int cm_GetVars_Max = Mon_Total_Cells / 8;
                    if (Mon_Total_Cells % 8 > 0)
                    {
                        cm_GetVars_Max++;
                    }

                    // Only 32 group variables exist. Mon_Total_Cells above 256 asks for more than
                    // the source holds, and Array.Copy throws.
                    Array.Copy(
                        new Vars[] {
                            Controllers[MonitorControllerNum].BmsVars.CM0_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM1_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM2_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM3_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM4_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM5_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM6_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM7_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM8_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM9_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM10_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM11_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM12_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM13_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM14_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM15_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM16_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM17_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM18_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM19_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM20_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM21_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM22_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM23_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM24_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM25_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM26_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM27_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM28_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM29_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM30_CellV,
                            Controllers[MonitorControllerNum].BmsVars.CM31_CellV
                        },
                        0,
                        theVars,
                        theIndex,
                        cm_GetVars_Max
                    );

                    // The groups fill slots 21 to 21+cm_GetVars_Max-1. With 20 cells, that is
                    // slots 21, 22 and 23, so theIndex becomes 24.
                    theIndex += cm_GetVars_Max;

                    Vars[] theVarsItr;
                    theVarsItr = new Vars[theIndex];
                    // Only the filled slots are copied, so ReadVars gets no null entries from the
                    // 100-slot buffer.
                    Array.Copy(theVars, theVarsItr, theIndex);

                    // A failed read returns before any BMS control is updated.
                    if (Controllers[MonitorControllerNum].ReadVars(theVarsItr) == false)
                    {
                        return false;
                    }

                    // Cell i of group k lands at index k*8+i. Each level runs only when the group
                    // was read and the pack has that cell. For example, with 20 cells, i=3 fills
                    // 3, 11 and 19, while i=5 fills 5 and 13 and stops because 21 is past the end.
                    double[] cellVoltages = new double[Mon_Total_Cells];
                    // There is one slot per possible group. Slots at or above cm_GetVars_Max keep
                    // 0, because only read groups are converted.
                    double[] cellTemps = new double[32];
                    for (int i = 0; i < 8; i++) //Rn 8 cells at a time. 
                    {
                        // When Mon_Total_Cells is 0, cm_GetVars_Max is 0 and cellVoltages is
                        // empty. This test then keeps every pass from writing.
                        if (cm_GetVars_Max > 0 && Mon_Total_Cells > i)
                        {
                            // ConvertToReal is given one raw element of the group's Array, so each
                            // cell is scaled by that group variable's own conversion.
                            cellVoltages[i] = Controllers[MonitorControllerNum].BmsVars.CM0_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM0_CellV.Array[i]);

                            //CM 1
                            if (cm_GetVars_Max > 1 && Mon_Total_Cells > (i + 8))
                            {
                                // Group 1 is tried only after group 0 has filled cell i. The
                                // nesting stops at the first group that was not read or whose cell
                                // number is past the pack.
                                cellVoltages[i + 8] = Controllers[MonitorControllerNum].BmsVars.CM1_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM1_CellV.Array[i]);
                                //CM 2
                                if (cm_GetVars_Max > 2 && Mon_Total_Cells > (i + 16))
                                {
                                    cellVoltages[i + 16] = Controllers[MonitorControllerNum].BmsVars.CM2_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM2_CellV.Array[i]);
                                    //CM 3
                                    if (cm_GetVars_Max > 3 && Mon_Total_Cells > (i + 24))
                                    {
                                        cellVoltages[i + 24] = Controllers[MonitorControllerNum].BmsVars.CM3_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM3_CellV.Array[i]);

                                        //CM 4
                                        if (cm_GetVars_Max > 4 && Mon_Total_Cells > (i + 32))
                                        {
                                            // Each level checks both the group count and the cell
                                            // count. Because cm_GetVars_Max is the cell count
                                            // divided by 8 and rounded up, any cell inside the
                                            // pack always falls in a group that was read.
                                            cellVoltages[i + 32] = Controllers[MonitorControllerNum].BmsVars.CM4_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM4_CellV.Array[i]);

                                            if (cm_GetVars_Max > 5 && Mon_Total_Cells > (i + 40))
                                            {
                                                cellVoltages[i + 40] = Controllers[MonitorControllerNum].BmsVars.CM5_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM5_CellV.Array[i]);

                                                if (cm_GetVars_Max > 6 && Mon_Total_Cells > (i + 48))
                                                {
                                                    cellVoltages[i + 48] = Controllers[MonitorControllerNum].BmsVars.CM6_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM6_CellV.Array[i]);

                                                    if (cm_GetVars_Max > 7 && Mon_Total_Cells > (i + 56))
                                                    {
                                                        cellVoltages[i + 56] = Controllers[MonitorControllerNum].BmsVars.CM7_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM7_CellV.Array[i]);

                                                        if (cm_GetVars_Max > 8 && Mon_Total_Cells > (i + 64))
                                                        {
                                                            cellVoltages[i + 64] = Controllers[MonitorControllerNum].BmsVars.CM8_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM8_CellV.Array[i]);

                                                            if (cm_GetVars_Max > 9 && Mon_Total_Cells > (i + 72))
                                                            {
                                                                cellVoltages[i + 72] = Controllers[MonitorControllerNum].BmsVars.CM9_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM9_CellV.Array[i]);

                                                                if (cm_GetVars_Max > 10 && Mon_Total_Cells > (i + 80))
                                                                {
                                                                    cellVoltages[i + 80] = Controllers[MonitorControllerNum].BmsVars.CM10_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM10_CellV.Array[i]);

                                                                    if (cm_GetVars_Max > 11 && Mon_Total_Cells > (i + 88))
                                                                    {
                                                                        cellVoltages[i + 88] = Controllers[MonitorControllerNum].BmsVars.CM11_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM11_CellV.Array[i]);

                                                                        if (cm_GetVars_Max > 12 && Mon_Total_Cells > (i + 96))
                                                                        {
                                                                            cellVoltages[i + 96] = Controllers[MonitorControllerNum].BmsVars.CM12_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM12_CellV.Array[i]);

                                                                            if (cm_GetVars_Max > 13 && Mon_Total_Cells > (i + 104))
                                                                            {
                                                                                cellVoltages[i + 104] = Controllers[MonitorControllerNum].BmsVars.CM13_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM13_CellV.Array[i]);

                                                                                if (cm_GetVars_Max > 14 && Mon_Total_Cells > (i + 112))
                                                                                {
                                                                                    cellVoltages[i + 112] = Controllers[MonitorControllerNum].BmsVars.CM14_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM14_CellV.Array[i]);

                                                                                    if (cm_GetVars_Max > 15 && Mon_Total_Cells > (i + 120))
                                                                                    {
                                                                                        cellVoltages[i + 120] = Controllers[MonitorControllerNum].BmsVars.CM15_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM15_CellV.Array[i]);

                                                                                        if (cm_GetVars_Max > 16 && Mon_Total_Cells > (i + 128))
                                                                                        {
                                                                                            cellVoltages[i + 128] = Controllers[MonitorControllerNum].BmsVars.CM16_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM16_CellV.Array[i]);
                                                                                            if (cm_GetVars_Max > 17 && Mon_Total_Cells > (i + 136))
                                                                                            {
                                                                                                cellVoltages[i + 136] = Controllers[MonitorControllerNum].BmsVars.CM17_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM17_CellV.Array[i]);

                                                                                                if (cm_GetVars_Max > 18 && Mon_Total_Cells > (i + 144))
                                                                                                {
                                                                                                    cellVoltages[i + 144] = Controllers[MonitorControllerNum].BmsVars.CM18_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM18_CellV.Array[i]);

                                                                                                    if (cm_GetVars_Max > 19 && Mon_Total_Cells > (i + 152))
                                                                                                    {
                                                                                                        cellVoltages[i + 152] = Controllers[MonitorControllerNum].BmsVars.CM19_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM19_CellV.Array[i]);

                                                                                                        if (cm_GetVars_Max > 20 && Mon_Total_Cells > (i + 160))
                                                                                                        {
                                                                                                            cellVoltages[i + 160] = Controllers[MonitorControllerNum].BmsVars.CM20_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM20_CellV.Array[i]);

                                                                                                            if (cm_GetVars_Max > 21 && Mon_Total_Cells > (i + 168))
                                                                                                            {
                                                                                                                cellVoltages[i + 168] = Controllers[MonitorControllerNum].BmsVars.CM21_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM21_CellV.Array[i]);

                                                                                                                if (cm_GetVars_Max > 22 && Mon_Total_Cells > (i + 176))
                                                                                                                {
                                                                                                                    cellVoltages[i + 176] = Controllers[MonitorControllerNum].BmsVars.CM22_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM22_CellV.Array[i]);

                                                                                                                    if (cm_GetVars_Max > 23 && Mon_Total_Cells > (i + 184))
                                                                                                                    {
                                                                                                                        cellVoltages[i + 184] = Controllers[MonitorControllerNum].BmsVars.CM23_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM23_CellV.Array[i]);

                                                                                                                        if (cm_GetVars_Max > 24 && Mon_Total_Cells > (i + 192))
                                                                                                                        {
                                                                                                                            cellVoltages[i + 192] = Controllers[MonitorControllerNum].BmsVars.CM24_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM24_CellV.Array[i]);

                                                                                                                            if (cm_GetVars_Max > 25 && Mon_Total_Cells > (i + 200))
                                                                                                                            {
                                                                                                                                cellVoltages[i + 200] = Controllers[MonitorControllerNum].BmsVars.CM25_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM25_CellV.Array[i]);

                                                                                                                                if (cm_GetVars_Max > 26 && Mon_Total_Cells > (i + 208))
                                                                                                                                {
                                                                                                                                    cellVoltages[i + 208] = Controllers[MonitorControllerNum].BmsVars.CM26_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM26_CellV.Array[i]);

                                                                                                                                    if (cm_GetVars_Max > 27 && Mon_Total_Cells > (i + 216))
                                                                                                                                    {
                                                                                                                                        cellVoltages[i + 216] = Controllers[MonitorControllerNum].BmsVars.CM27_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM27_CellV.Array[i]);

                                                                                                                                        if (cm_GetVars_Max > 28 && Mon_Total_Cells > (i + 224))
                                                                                                                                        {
                                                                                                                                            cellVoltages[i + 224] = Controllers[MonitorControllerNum].BmsVars.CM28_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM28_CellV.Array[i]);

                                                                                                                                            if (cm_GetVars_Max > 29 && Mon_Total_Cells > (i + 232))
                                                                                                                                            {
                                                                                                                                                cellVoltages[i + 232] = Controllers[MonitorControllerNum].BmsVars.CM29_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM29_CellV.Array[i]);

                                                                                                                                                if (cm_GetVars_Max > 30 && Mon_Total_Cells > (i + 240))
                                                                                                                                                {
                                                                                                                                                    cellVoltages[i + 240] = Controllers[MonitorControllerNum].BmsVars.CM30_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM30_CellV.Array[i]);

                                                                                                                                                    if (cm_GetVars_Max > 31 && Mon_Total_Cells > (i + 248))
                                                                                                                                                    {
                                                                                                                                                        // The deepest level fills cells 248 to 255, the last
                                                                                                                                                        // that 32 groups of 8 can hold.
                                                                                                                                                        cellVoltages[i + 248] = Controllers[MonitorControllerNum].BmsVars.CM31_CellV.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.CM31_CellV.Array[i]);
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Pack_Temps holds one entry per group, and only entries for groups read this
                    // time are converted.
                    for (int i = 0; i < cm_GetVars_Max; i++)
                    {
                        // Each entry is converted with the scaling of Pack_Temps itself, giving
                        // one temperature per group.
                        cellTemps[i] = Controllers[MonitorControllerNum].BmsVars.Pack_Temps.ConvertToReal(Controllers[MonitorControllerNum].BmsVars.Pack_Temps.Array[i]);
                    }

                    // State_Of_Charge opens the BMS log, so there is no Keyswitch column at the
                    // start as in SPM and XCT.
                    theDataTitleLine += ";State_Of_Charge";
                    // SOC arrives in tenths of a percent. For example, 875 gives 87.5%.
                    GUI_Bg_SetValue(MonBMS_GaugeSOCBg, Controllers[MonitorControllerNum].BmsVars.State_Of_Charge.Value / 10.0m);
                    // The same Value is divided again, as a double, for the text. The decimal
                    // above feeds only the bar graph.
                    theVar = (Controllers[MonitorControllerNum].BmsVars.State_Of_Charge.Value / 10.0);
                    // ToString has no fixed format, so 870 shows as 87% and 875 as 87.5%. The log
                    // gets the same text, % sign included.
                    theVarString = theVar.ToString() + "%";
                    GUI_SetText(MonBMS_GaugeSOCLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    theDataTitleLine += ";Amp Hours";
                    double AmpHrs;
                    // The counter is divided by 3600 and rounded to one decimal. For example,
                    // 36000 gives 10.0 AHrs. Negative counts show as 0.
                    AmpHrs = Controllers[MonitorControllerNum].BmsVars.Coulomb_Counter.Value;
                    if (AmpHrs < 0.0) AmpHrs = 0.0;
                    // Math.Round with one digit rounds halves to even. A counter of 900 gives
                    // 0.25, which shows as 0.2.
                    theVar = Math.Round((double)(AmpHrs / 3600), 1);
                    // The unit text is part of the logged field, so the column holds values such
                    // as 10AHrs, not bare numbers.
                    theVarString = theVar.ToString() + "AHrs";
                    GUI_SetText(MonBMS_GaugeAmpHrLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    theDataTitleLine += ";Cell_LowestV";
                    // Two decimals are used, plus the variable's UnitLabel, and the log gets the
                    // unit text as well.
                    theVarString = String.Format("{0:F2}", Controllers[MonitorControllerNum].BmsVars.Cell_LowestV.ConvertToReal()) + Controllers[MonitorControllerNum].BmsVars.Cell_LowestV.UnitLabel;
                    GUI_SetText(MonBMS_MinVLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    // using_reg_voltage decides, for this reading only, whether the highest-cell
                    // label and the cell graph are capped. CapBatterySpike and CapBatterySpikeTime
                    // carry the latch from one reading to the next.
                    bool using_reg_voltage = false;
                    // The highest cell voltage is converted once here for the latch tests. The
                    // label text below converts it again.
                    double cell_hightest_voltage = Controllers[MonitorControllerNum].BmsVars.Cell_HighestV.ConvertToReal();
                    // The latch is driven by Charge_I_Current, read here before the negative clamp
                    // further down changes its Value.
                    double current = Controllers[MonitorControllerNum].BmsVars.Charge_I_Current.ConvertToReal();//Battery Current

                    if (cell_hightest_voltage > 3.56)
                    {
                        System.Threading.Thread.Sleep(1);
                    }

                    // This is a display-only latch. It starts when charge current exceeds 0.5 A
                    // and the highest cell exceeds (Mon_Cell_RegV+10)/1000 V. For example, 3600
                    // gives a threshold of 3.61 V.
                    if (!CapBatterySpike)
                    {
                        if (current > 0.5 && cell_hightest_voltage > (Mon_Cell_RegV+10) / 1000.0)
                        {
                            // While the latch holds, CapBatterySpikeTime is never refreshed, so
                            // the ten seconds run from the reading that set it.
                            CapBatterySpike = true;
                            CapBatterySpikeTime = System.DateTime.Now;
                            // The reading that sets the latch caps the display at once, without
                            // waiting for the time check in the else arm.
                            using_reg_voltage = true;
                        }
                    }
                    else
                    {
                        // The latch clears only when the load drops below 5 A or the cell falls
                        // below the threshold, and the latch is more than 10 s old.
                        if ((current < 5.0) || (cell_hightest_voltage < (Mon_Cell_RegV + 10) / 1000.0))//No real load. or cells are not charged.
                        {
                            // A CompareTo result below zero means the latch time is earlier than
                            // ten seconds ago.
                            if (CapBatterySpikeTime.CompareTo(System.DateTime.Now.AddSeconds(-10.0)) < 0)
                            {
                                // When the latch clears here, the time check below also finds the
                                // latch older than ten seconds, so this reading is not capped.
                                CapBatterySpike = false;
                            }
                        }
                        // Within 10 s of latching, the highest-cell label and the cell graph are
                        // capped at the regulation value.
                        if (CapBatterySpikeTime.CompareTo(System.DateTime.Now.AddSeconds(-10.0)) >= 0)
                        {
                            using_reg_voltage = true;
                        }
                    }
                    theDataTitleLine += ";Cell_HighestV";
                    // The raw highest-cell text is built first. theVarString2 below may replace
                    // it, for the label only.
                    theVarString = String.Format("{0:F2}", Controllers[MonitorControllerNum].BmsVars.Cell_HighestV.ConvertToReal()) + Controllers[MonitorControllerNum].BmsVars.Cell_HighestV.UnitLabel;
                    // Only the label uses the capped text. The log keeps the raw highest-cell
                    // reading.
                    string theVarString2 = theVarString;
                    if (using_reg_voltage == true)
                    {
                        // The cap text is Cell_RegV's conversion of Mon_Cell_RegV+10, with two
                        // decimals and Cell_HighestV's unit. With Mon_Cell_RegV at 3600, the raw
                        // value passed in is 3610.
                        theVarString2 = String.Format("{0:F2}", Controllers[MonitorControllerNum].BmsVars.Cell_RegV.ConvertToReal( (UInt16)(Mon_Cell_RegV+10) )) + Controllers[MonitorControllerNum].BmsVars.Cell_HighestV.UnitLabel;
                    }
                    GUI_SetText(MonBMS_MaxVLbl, theVarString2);
                    theDataLine += ";" + theVarString;

                    // This sets the low-voltage mark on the cell graph from Running_DeadV.
                    GUI_Cg_SetError_MinV(MonBMS_CellsCg, Controllers[MonitorControllerNum].BmsVars.Running_DeadV.ConvertToReal());

                    // The cap works on a copy, so the raw cellVoltages still feed the per-cell log
                    // columns below.
                    double[] theNewCellVoltages;
                    theNewCellVoltages = new double[cellVoltages.Length];
                    Array.Copy(cellVoltages, theNewCellVoltages, cellVoltages.Length);

                    if (using_reg_voltage == true)
                    {
                        // Each cell is compared with the cap, which is converted again on every
                        // pass. Cells at or below the cap keep their read value.
                        for (int i = 0; i < theNewCellVoltages.Length; i++)
                        {
                            // Only cells above Cell_RegV converted at Mon_Cell_RegV+10 are lowered
                            // to it. Cells below are left as read.
                            if (theNewCellVoltages[i] > Controllers[MonitorControllerNum].BmsVars.Cell_RegV.ConvertToReal((UInt16)(Mon_Cell_RegV+10)))
                            {
                                // For example, if the cap converts to 3.61 V, a cell read at 3.70
                                // V is drawn at 3.61 V, while one at 3.40 V is drawn as read.
                                theNewCellVoltages[i] = Controllers[MonitorControllerNum].BmsVars.Cell_RegV.ConvertToReal((UInt16)(Mon_Cell_RegV+10));
                            }
                        }
                    }

                    // The graph gets the capped copy, so while the latch holds no bar is drawn
                    // above the regulation value.
                    GUI_Cg_SetVoltages(MonBMS_CellsCg, theNewCellVoltages);



                    theDataTitleLine += ";BPlus Volts";
                    // One decimal plus the unit label gives the text used for both the label and
                    // the log.
                    theVarString = String.Format("{0:F1}", Controllers[MonitorControllerNum].BmsVars.B_Plus_Volts.ConvertToReal()) + Controllers[MonitorControllerNum].BmsVars.B_Plus_Volts.UnitLabel;
                    GUI_SetText(MonBMS_BattVLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    // Two titles are added at once to match the two fields appended together
                    // below.
                    theDataTitleLine += ";Charge Current;Discharge Current";
                    // Both strings are built before the negative clamp below. Label and log
                    // therefore show the raw signed values.
                    theVarString = String.Format("{0:F2}" + Controllers[MonitorControllerNum].BmsVars.Charge_I_Current.UnitLabel, Controllers[MonitorControllerNum].BmsVars.Charge_I_Current.ConvertToReal());
                    theVarStringD = String.Format("{0:F2}" + Controllers[MonitorControllerNum].BmsVars.Discharge_I_Current.UnitLabel, Controllers[MonitorControllerNum].BmsVars.Discharge_I_Current.ConvertToReal());
                    theDataLine += ";" + theVarString + ";" + theVarStringD;
                    // Negative raw values are zeroed in the shared variable only to pick which
                    // current the label shows.
                    if (Controllers[MonitorControllerNum].BmsVars.Charge_I_Current.Value < 0)
                    {
                        // This rewrites the stored Value of the shared variable. Anything that
                        // reads Charge_I_Current after this point in the reading sees 0 in place
                        // of the negative value.
                        Controllers[MonitorControllerNum].BmsVars.Charge_I_Current.Value = 0; //Sometimes negative
                    }
                    if (Controllers[MonitorControllerNum].BmsVars.Discharge_I_Current.Value < 0)
                    {
                        Controllers[MonitorControllerNum].BmsVars.Discharge_I_Current.Value = 0; //Sometimes negative
                    }
                    // The larger magnitude is displayed. On a tie, charge wins, and discharge is
                    // shown with a leading "-".
                    if (Math.Abs(Controllers[MonitorControllerNum].BmsVars.Charge_I_Current.Value) >= Math.Abs(Controllers[MonitorControllerNum].BmsVars.Discharge_I_Current.Value))
                    {
                        // When charge wins, its text is shown as built above, with no sign added.
                        GUI_SetText(MonBMS_CurrentLbl, theVarString);
                    }
                    else
                    {
                        // For example, charge 0 and discharge 12.5 show as -12.50 followed by the
                        // unit.
                        GUI_SetText(MonBMS_CurrentLbl, "-" + theVarStringD);
                    }

                    theDataTitleLine += ";Motor Controller Battery Current";
                    // The raw value is negated before conversion, so the sign shown is the
                    // opposite of the stored sign.
                    theVarString = String.Format("{0:F1}", Controllers[MonitorControllerNum].BmsVars.MC_Batt_I.ConvertToReal(-Controllers[MonitorControllerNum].BmsVars.MC_Batt_I.Value)) + Controllers[MonitorControllerNum].BmsVars.MC_Batt_I.UnitLabel;
                    GUI_SetText(MonBMS_MC_Batt_ILbl, theVarString);
                    // The log gets the same negated value that the label shows.
                    theDataLine += ";" + theVarString;

                    theDataTitleLine += ";Charger_Temp;AuxOut_Temp";
                    // The two converted temperatures are kept as numbers for the comparison below,
                    // while the strings carry the unit text.
                    double theVarDoubleCharger = Controllers[MonitorControllerNum].BmsVars.Charger_Temp.ConvertToReal();
                    double theVarDoubleAux = Controllers[MonitorControllerNum].BmsVars.AuxOut_Temp.ConvertToReal();
                    // ToString has no fixed format, so these temperatures can carry more decimals
                    // than the other fields.
                    theVarString = theVarDoubleCharger.ToString() + Controllers[MonitorControllerNum].BmsVars.Charger_Temp.UnitLabel;
                    theVarStringD = theVarDoubleAux.ToString() + Controllers[MonitorControllerNum].BmsVars.AuxOut_Temp.UnitLabel;
                    theDataLine += ";" + theVarString + ";" + theVarStringD;
                    // When either sensor reads below -20, the colder one is shown. Otherwise the
                    // hotter one is shown.
                    if (theVarDoubleCharger < -20.0 || theVarDoubleAux < -20.0)
                    {
                        // For example, -25 and 10 show -25, the colder of the two.
                        if (theVarDoubleCharger < theVarDoubleAux)
                        {
                            GUI_SetText(MonBMS_TemperatureLbl, theVarString);
                        }
                        else
                        {
                            GUI_SetText(MonBMS_TemperatureLbl, theVarStringD);
                        }
                    }
                    else
                    {
                        // On a tie, the AuxOut text is shown in both arms, because both
                        // comparisons are strict.
                        if (theVarDoubleCharger > theVarDoubleAux)
                        {
                            GUI_SetText(MonBMS_TemperatureLbl, theVarString);
                        }
                        else
                        {
                            // In the normal case, 30 and 45 show 45, the hotter of the two.
                            GUI_SetText(MonBMS_TemperatureLbl, theVarStringD);
                        }
                    }

                    // These are sentinels for the min/max search. If no group reports present,
                    // both stay put and the label shows "-".
                    double theMin = 5000.0, theMax = -5000.0;
                    // theVarString now collects the tooltip text, one line per present group,
                    // joined with \r\n.
                    theVarString = "";
                    // The loop runs over the expected group count, and each index must stay below
                    // 32, the size of cellTemps. A group that is not present still adds an empty
                    // field, keeping the log columns fixed.
                    for (int i = 0; i < Mon_CM_Expected; i++)
                    {
                        // A title is added for every expected group, present or not. The column
                        // count therefore depends on Mon_CM_Expected, not on how many groups
                        // answered.
                        theDataTitleLine += ";Pack " + i.ToString() + " Temperature";
                        // CM_Status.Array marks which groups are present. Only those feed the
                        // tooltip, the log value and the min and max.
                        if (Controllers[MonitorControllerNum].BmsVars.CM_Status.Array[i] == true)
                        {
                            if (theVarString != "")
                            {
                                // \r\n goes between entries, not after the last one, so the
                                // tooltip has no trailing blank line.
                                theVarString += "\r\n";
                            }
                            // The tooltip numbers groups from 1, while the log column titles
                            // number them from 0.
                            theVarString += (i + 1).ToString() + " - " + Math.Round(cellTemps[i]).ToString() + Controllers[MonitorControllerNum].CmVars.Pack_Temp.UnitLabel;
                            // The log keeps the full converted value, while the tooltip rounds to
                            // whole degrees.
                            theDataLine += ";" + cellTemps[i].ToString() + Controllers[MonitorControllerNum].CmVars.Pack_Temp.UnitLabel;
                            // Min and max are taken from the unrounded values. Rounding happens
                            // only when the label is built.
                            if (cellTemps[i] < theMin)
                            {
                                theMin = cellTemps[i];
                            }
                            if (cellTemps[i] > theMax)
                            {
                                theMax = cellTemps[i];
                            }

                        }
                        else
                        {
                            theDataLine += ";";
                        }
                    }

                    if (theMin == 5000.0 || theMax == -5000.0)
                    {
                        // The tooltip is not updated on this path and keeps its last text.
                        GUI_SetText(MonBMS_PackTemperatureLbl, "-");
                    }
                    else
                    {
                        // Both ends are rounded to whole degrees. For example, 21.6 and 24.2 give
                        // 22 - 24, each with the unit.
                        GUI_SetText(MonBMS_PackTemperatureLbl, Math.Round(theMin).ToString() + Controllers[MonitorControllerNum].CmVars.Pack_Temp.UnitLabel + " - " + Math.Round(theMax).ToString() + Controllers[MonitorControllerNum].CmVars.Pack_Temp.UnitLabel);
                        tip.UseFading = false;
                        // The tooltip lists every present group numbered from 1, so hovering shows
                        // the values behind the min and max.
                        GUI_Tt_SetTooltip(tip, MonBMS_PackTemperatureLbl, theVarString);
                    }

                    // The two titles match the state and code fields that either arm appends
                    // together.
                    theDataTitleLine += ";AuxOut Status;AuxOut Code";
                    if (Controllers[MonitorControllerNum].BmsVars.AuxOut_Status.Value)
                    {
                        // An active output logs code 0 in the code column. When the output is off,
                        // the off code from the device is logged and named below.
                        theDataLine += ";1; 0";
                        GUI_Rbtn_SetChecked(MonBMS_AuxOutRbtn);
                        GUI_SetText(MonBMS_AuxOutRbtn, "On");
                        // With the output on, the reason label shows a dash instead of an off
                        // code.
                        GUI_SetText(MonBMS_AuxOutLbl, "-");
                    }
                    else
                    {
                        // The raw off code is logged as a number. Only the label maps it to text.
                        theDataLine += ";0;" + (Controllers[MonitorControllerNum].BmsVars.AuxOut_Off_Code.Value).ToString();
                        GUI_Rbtn_ClearChecked(MonBMS_AuxOutRbtn);
                        GUI_SetText(MonBMS_AuxOutRbtn, "Off");
                        // The off codes map to fixed texts. Any other code is shown as its number.
                        switch (Controllers[MonitorControllerNum].BmsVars.AuxOut_Off_Code.Value)
                        {
                            case 1:
                                GUI_SetText(MonBMS_AuxOutLbl, "Charge Overcurrent");
                                break;
                            case 2:
                                GUI_SetText(MonBMS_AuxOutLbl, "Discharge Overcurrent");
                                break;
                            case 3:
                                GUI_SetText(MonBMS_AuxOutLbl, "Extra Battery Cells");
                                break;
                            case 4:
                                GUI_SetText(MonBMS_AuxOutLbl, "Missing Battery Cells");
                                break;
                            case 5:
                                GUI_SetText(MonBMS_AuxOutLbl, "Undertemp");
                                break;
                            case 6:
                                GUI_SetText(MonBMS_AuxOutLbl, "Overtemp");
                                break;
                            case 7:
                                GUI_SetText(MonBMS_AuxOutLbl, "Pack Empty");
                                break;
                            case 8:
                                GUI_SetText(MonBMS_AuxOutLbl, "Cell Managers in Bootloader");
                                break;
                            case 9:
                                GUI_SetText(MonBMS_AuxOutLbl, "Cleared Learned Battery Values");
                                break;
                            case 10:
                                GUI_SetText(MonBMS_AuxOutLbl, "No B+");
                                break;
                            case 11:
                                GUI_SetText(MonBMS_AuxOutLbl, "Cells went out of voltage");
                                break;
                            case 12:
                                GUI_SetText(MonBMS_AuxOutLbl, "KSI Off for a day at low voltage");
                                break;
                            case 13:
                                GUI_SetText(MonBMS_AuxOutLbl, "Cells out of voltage");
                                break;
                            // Codes not listed show as their number, which is also what the log
                            // holds.
                            default:
                                GUI_SetText(MonBMS_AuxOutLbl, Controllers[MonitorControllerNum].BmsVars.AuxOut_Off_Code.Value.ToString());
                                break;
                        }
                    }

                    theDataTitleLine += ";KSI Status";
                    // The BMS keyswitch only drives its own radio and column. No other BMS field
                    // is gated by it.
                    if (Controllers[MonitorControllerNum].BmsVars.Keyswitch_Input.Value)
                    {
                        theDataLine += ";1";
                        GUI_Rbtn_SetChecked(MonBMS_KSIRbtn);
                        GUI_SetText(MonBMS_KSIRbtn, "On");
                    }
                    else
                    {
                        theDataLine += ";0";
                        GUI_Rbtn_ClearChecked(MonBMS_KSIRbtn);
                        GUI_SetText(MonBMS_KSIRbtn, "Off");
                    }

                    theDataTitleLine += ";Charger Plugged In";
                    if (Controllers[MonitorControllerNum].BmsVars.Charger_PluggedIn.Value)
                    {
                        theDataLine += ";1";
                        GUI_Rbtn_SetChecked(MonBMS_ChargerPluggedInRbtn);
                        // This radio reads Yes or No rather than On or Off, while the log still
                        // carries 1 or 0.
                        GUI_SetText(MonBMS_ChargerPluggedInRbtn, "Yes");
                    }
                    else
                    {
                        theDataLine += ";0";
                        GUI_Rbtn_ClearChecked(MonBMS_ChargerPluggedInRbtn);
                        GUI_SetText(MonBMS_ChargerPluggedInRbtn, "No");
                    }

                    theDataTitleLine += ";Charger Status";
                    // The raw charge state is logged as a number. Only the label maps it to text.
                    theDataLine += ";" + Controllers[MonitorControllerNum].BmsVars.Charge_State.Value;
                    // Negative states are mapped as well, so Charge_State is handled as a signed
                    // value.
                    switch (Controllers[MonitorControllerNum].BmsVars.Charge_State.Value)
                    {
                        case -2:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Error");
                            break;
                        case -1:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Charge reset");
                            break;
                        case 0:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Waiting to charge");
                            break;
                        case 1:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Starting charge");
                            break;
                        case 2:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Bulk Charge");
                            break;
                        case 3:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Balancing Charge");
                            break;
                        case 4:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Low Amp Balancing");
                            break;
                        case 5:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Final Balancing");
                            break;
                        case 6:
                            GUI_SetText(MonBMS_ChargerStatusLbl, "Ending Charge");
                            break;
                        // In state 7, ERRORS bit 13 picks blue "Post Charge Balancing" over black
                        // "Finished Charging".
                        case 7:
                            //Now this is post charging
                            if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[13] == true)
                            {
                                // Bit 13 is the same flag that is logged as Post Charge Balancing
                                // further down.
                                GUI_SetForeColor(MonBMS_ChargerStatusLbl, System.Drawing.Color.Blue);
                                GUI_SetText(MonBMS_ChargerStatusLbl, "Post Charge Balancing");
                            }
                            else
                            {
                                // This uses plain black, not the SystemColors.ControlText used to
                                // reset the error indicators.
                                GUI_SetForeColor(MonBMS_ChargerStatusLbl, System.Drawing.Color.Black);
                                GUI_SetText(MonBMS_ChargerStatusLbl, "Finished Charging");
                            }
                            break;
                        default:
                            // States not listed show as their number, matching the log.
                            GUI_SetText(MonBMS_ChargerStatusLbl, Controllers[MonitorControllerNum].BmsVars.Charge_State.Value.ToString());
                            break;
                    }

                    theDataLine += ";;";
                    theDataTitleLine += ";;";

                    // There is one column per cell from the raw voltages. The capped copy goes
                    // only to the graph.
                    for (int i = 0; i < Mon_Total_Cells; i++)
                    {
                        // Cell columns are numbered from 0, so a 20-cell pack gives Cell 0 to Cell
                        // 19.
                        theDataTitleLine += ";Cell " + i.ToString();
                        // ToString has no fixed format, and the unit label comes from
                        // CmVars.Cell_Voltages, not from the group variables that were read.
                        theDataLine += ";" + cellVoltages[i].ToString() + Controllers[MonitorControllerNum].CmVars.Cell_Voltages.UnitLabel;
                    }
                    // A blank column separates the cell voltages from the error group.
                    theDataLine += ";;";
                    theDataTitleLine += ";;";

                    // The pattern matches the other branches, but none of the BMS indicators is
                    // gated by a keyswitch.
                    theDataTitleLine += ";Global_Shutdown";
                    // The BMS indicators test ERRORS as a flag and ERRORS_HISTORY as a count, at
                    // the same index for each, and run in bit order from 0 to 15.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[0] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorGlobalShutdownRbtn);
                        GUI_SetForeColor(MonBMS_ErrorGlobalShutdownRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[0] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorGlobalShutdownRbtn);
                        GUI_SetForeColor(MonBMS_ErrorGlobalShutdownRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorGlobalShutdownRbtn);
                        GUI_SetForeColor(MonBMS_ErrorGlobalShutdownRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Extra_Cells";
                    // Extra_Cells uses bit 1 here, whereas BMS2 puts the same title on its bit 5.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[1] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorExtraCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCellsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[1] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorExtraCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCellsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorExtraCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCellsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Missing_Cells";
                    // Missing_Cells uses bit 2, and like every BMS indicator it is updated with no
                    // keyswitch check.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[2] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorMissingCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCellsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[2] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCellsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCellsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Missing_CMs";
                    // Missing_CMs uses bit 3. BMS2 resets this radio each reading instead of
                    // testing a bit.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[3] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorMissingCMsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCMsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[3] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingCMsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCMsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingCMsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCMsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Missing_MC";
                    // Missing_MC uses bit 4.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[4] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorMissingMCRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingMCRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[4] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingMCRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingMCRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingMCRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingMCRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Unexpected_CMs";
                    // Unexpected_CMs uses bit 5 and drives the ExtraCMs radio button.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[5] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorExtraCMsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCMsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[5] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorExtraCMsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCMsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorExtraCMsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCMsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Charger_At_Zero_amps";
                    // Charger_At_Zero_amps uses bit 6.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[6] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorChargerAtZeroAmpsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargerAtZeroAmpsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[6] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargerAtZeroAmpsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargerAtZeroAmpsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargerAtZeroAmpsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargerAtZeroAmpsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Charger_Minus_Overvolt";
                    // Charger_Minus_Overvolt uses bit 7.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[7] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorChargerMinusOvervoltRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargerMinusOvervoltRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[7] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargerMinusOvervoltRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargerMinusOvervoltRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargerMinusOvervoltRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargerMinusOvervoltRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Undertemp";
                    // Undertemp uses bit 8 in the BMS layout, and Overtemp, next, uses bit 9.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[8] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorUndertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorUndertempRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[8] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorUndertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorUndertempRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorUndertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorUndertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Overtemp";
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[9] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorOvertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorOvertempRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[9] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorOvertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorOvertempRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorOvertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorOvertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Charge_Overcurrent";
                    // Charge and discharge overcurrent have separate bits here, 10 and 11, and
                    // separate columns.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[10] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorChargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargeOvercurrentRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[10] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargeOvercurrentRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargeOvercurrentRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Discharge_Overcurrent";
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[11] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorDischargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorDischargeOvercurrentRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[11] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorDischargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorDischargeOvercurrentRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorDischargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorDischargeOvercurrentRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";CM_In_Bootloader";
                    // CM_In_Bootloader uses bit 12.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[12] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorCMInBootloaderRbtn);
                        GUI_SetForeColor(MonBMS_ErrorCMInBootloaderRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[12] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorCMInBootloaderRbtn);
                        GUI_SetForeColor(MonBMS_ErrorCMInBootloaderRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorCMInBootloaderRbtn);
                        GUI_SetForeColor(MonBMS_ErrorCMInBootloaderRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    // Post Charge Balancing has no indicator. It is only logged, and only the
                    // active state logs 1.
                    theDataTitleLine += ";Post Charge Balancing";
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[13] == true)
                    {
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[13] > 0)
                    {
                        theDataLine += ";0";
                    }
                    else
                    {
                        theDataLine += ";0";
                    }

                    theDataTitleLine += ";AuxStuckOn";
                    // The text is reset on every reading because the BMS2 branch relabels this
                    // same control "Cell Range".
                    GUI_SetText(MonBMS_ErrorAuxStuckOnRbtn, "Aux Stuck On");
                    // Bit 14 is read under the Aux Stuck On title. BMS2 shows its own bit 9 on the
                    // same control.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[14] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorAuxStuckOnRbtn);
                        GUI_SetForeColor(MonBMS_ErrorAuxStuckOnRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[14] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorAuxStuckOnRbtn);
                        GUI_SetForeColor(MonBMS_ErrorAuxStuckOnRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorAuxStuckOnRbtn);
                        GUI_SetForeColor(MonBMS_ErrorAuxStuckOnRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Bad_Vars";
                    // Bad_Vars is bit 15 in the BMS ERRORS layout.
                    if (Controllers[MonitorControllerNum].BmsVars.ERRORS.Array[15] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorBadVarsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorBadVarsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].BmsVars.ERRORS_HISTORY.Array[15] > 0)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorBadVarsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorBadVarsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorBadVarsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorBadVarsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Bad Vars Code";
                    theVar = Controllers[MonitorControllerNum].BmsVars.Bad_Vars_Code.Value;
                    // A code of 0 hides the panel and logs 0, and any other code shows it, as in
                    // the other branches.
                    if (theVar == 0)
                    {
                        GUI_SetVisible(MonBMS_GaugeBadVarPnl, false);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_SetVisible(MonBMS_GaugeBadVarPnl, true);
                        theDataLine += ";" + theVar.ToString();
                        GUI_SetText(MonBMS_BadVarCodeLbl, theVar.ToString());
                    }
                    String theFileName = Mon_FileNameTb.Text;
                    // Logging follows the same conditions and header layout as the SPM branch,
                    // without the field map line that XCT adds.
                    if (GUI_Cb_GetCheck(Mon_SaveFileCb) == true && AllowLog == true && theFileName != null && theFileName != "")
                    {
                        try
                        {
                            theDataTitleLine = theDataTitleLine.Replace(';', ',');
                            if (NewMonitorFile == true)
                            {
                                if (File.Exists(theFileName) == true)
                                {
                                    File.AppendAllText(theFileName,
                                        "\r\n\r\n---------- ---------- ----------");
                                }
                                else
                                {
                                    File.AppendAllText(theFileName,
                                        "---------- ---------- ----------");
                                }
                                File.AppendAllText(theFileName,
                                    "\r\nModel: " + Controllers[MonitorControllerNum].AllVars._Model
                                    + ",,,Serial #: " + Controllers[MonitorControllerNum].AllVars._SerialNum.ToString()
                                    );
                                File.AppendAllText(theFileName,
                                    "\r\n---------- ---------- ----------\r\n\r\n");
                                File.AppendAllText(theFileName,
                                    theDataTitleLine);
                                NewMonitorFile = false;
                            }
                            theDataLine = theDataLine.Replace(',', '.');
                            theDataLine = theDataLine.Replace(';', ',');
                            File.AppendAllText(theFileName,
                                "\r\n" + theDataLine);
                        }
                        catch
                        {
                            return false;
                        }
                    }

				}
				else if(Controllers[MonitorControllerNum].AllVars._Type == MachineType.BMS2)
				{
                    // BMS2 reads 19 fixed variables plus at most two 24-cell voltage blocks.
                    Vars[] theVars = new Vars[100];
                    int theIndex = 0;
                    // The fixed block comes first, 19 variables. There is no charger, AuxOut or
                    // per-group temperature read here, as there is in the BMS branch.
                    Array.Copy
                    (
                        new Vars[] { Controllers[MonitorControllerNum].Bms2Vars.ERRORS ,
						Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY ,
						Controllers[MonitorControllerNum].Bms2Vars.Bad_Vars_Code ,

                        Controllers[MonitorControllerNum].Bms2Vars.SOC_Percent ,
                        Controllers[MonitorControllerNum].Bms2Vars.Coulomb_Counter ,
                        Controllers[MonitorControllerNum].Bms2Vars.B_Plus_Volts ,
                        Controllers[MonitorControllerNum].Bms2Vars.Controller_Temperature ,
                        Controllers[MonitorControllerNum].Bms2Vars.High_Power_Status ,
                        Controllers[MonitorControllerNum].Bms2Vars.Low_Power_Status ,
                        Controllers[MonitorControllerNum].Bms2Vars.Keyswitch_Input ,
                        
                        Controllers[MonitorControllerNum].Bms2Vars.Battery_Current,
                        Controllers[MonitorControllerNum].Bms2Vars.Motor_Controller_Current,
                        
                        Controllers[MonitorControllerNum].Bms2Vars.Cells_Min_Voltage,
                        Controllers[MonitorControllerNum].Bms2Vars.Cells_Max_Voltage,
                        Controllers[MonitorControllerNum].Bms2Vars.Output_Off_Code,
                        Controllers[MonitorControllerNum].Bms2Vars.Output_Off_LastCode,
                        Controllers[MonitorControllerNum].Bms2Vars.Running_DeadV,
                        Controllers[MonitorControllerNum].Bms2Vars.Lowest_Pack_Temperature,
                        Controllers[MonitorControllerNum].Bms2Vars.Highest_Pack_Temperature
                        },
                        theVars,
                        19
                    );
                    theIndex = 19;

                    int cm_GetVars_Max = Mon_Total_Cells / 8;
                    if (Mon_Total_Cells % 24 > 0)
                    {
                        cm_GetVars_Max++;
                    }
                    // Only two cell blocks exist, so the count is capped at 2 to stay inside the
                    // source array below.
                    if (cm_GetVars_Max > 2)
                    {
                        cm_GetVars_Max = 2;
                    }
                    // The overload with indexes places the blocks directly after the 19 fixed
                    // entries.
                    Array.Copy(
                        new Vars[] {
                            Controllers[MonitorControllerNum].Bms2Vars.Cell_Volts_0_23,
                            Controllers[MonitorControllerNum].Bms2Vars.Cell_Volts_24_47
                        },
                        0,
                        theVars,
                        theIndex,
                        cm_GetVars_Max
                    );

                    theIndex += cm_GetVars_Max;

                    Vars[] theVarsItr;
                    theVarsItr = new Vars[theIndex];
                    Array.Copy(theVars, theVarsItr, theIndex);

                    // A false result returns before any control is updated, so the BMS page, which
                    // both BMS types share, keeps its previous values.
                    if (Controllers[MonitorControllerNum].ReadVars(theVarsItr) == false)
                    {
                        return false;
                    }

                    // There is one slot per cell, and any slot the loop does not reach stays 0.
                    double[] cellVoltages = new double[Mon_Total_Cells];
                    // Block 0 fills cells 0..23 and block 1 fills 24..47. Cells past
                    // Mon_Total_Cells are skipped.
                    for (int i = 0; i < 24; i++)
                    {
                        if (Mon_Total_Cells > i)
                        {
                            // Each element is converted with its block variable's own scaling.
                            cellVoltages[i] = Controllers[MonitorControllerNum].Bms2Vars.Cell_Volts_0_23.ConvertToReal(Controllers[MonitorControllerNum].Bms2Vars.Cell_Volts_0_23.Array[i]);
                        }
                        if (Mon_Total_Cells > (i + 24))
                        {
                            cellVoltages[i + 24] = Controllers[MonitorControllerNum].Bms2Vars.Cell_Volts_24_47.ConvertToReal(Controllers[MonitorControllerNum].Bms2Vars.Cell_Volts_24_47.Array[i]);
                        }
                    }

                    theDataTitleLine += ";State_Of_Charge";
                    // BMS2 fills the same MonBMS_ controls as the BMS branch, so both types share
                    // one page.
                    GUI_Bg_SetValue(MonBMS_GaugeSOCBg, Controllers[MonitorControllerNum].Bms2Vars.SOC_Percent.Value / 10.0m);
                    // SOC_Percent is in tenths, like State_Of_Charge in the BMS branch, so 875
                    // gives 87.5%.
                    theVar = (Controllers[MonitorControllerNum].Bms2Vars.SOC_Percent.Value / 10.0);
                    theVarString = theVar.ToString() + "%";
                    GUI_SetText(MonBMS_GaugeSOCLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    theDataTitleLine += ";Amp Hours";
                    double AmpHrs;
                    AmpHrs = Controllers[MonitorControllerNum].Bms2Vars.Coulomb_Counter.Value;
                    if (AmpHrs < 0.0) AmpHrs = 0.0;
                    // Amp Hours follows the BMS rule: a negative count clamps to 0, then the count
                    // is divided by 3600 and rounded to one decimal.
                    theVar = Math.Round((double)(AmpHrs / 3600), 1);
                    theVarString = theVar.ToString() + "AHrs";
                    GUI_SetText(MonBMS_GaugeAmpHrLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    theDataTitleLine += ";Cell_LowestV";
                    // Cells_Min_Voltage plays the role of Cell_LowestV in the BMS branch and fills
                    // the same label.
                    theVarString = String.Format("{0:F2}", Controllers[MonitorControllerNum].Bms2Vars.Cells_Min_Voltage.ConvertToReal()) + Controllers[MonitorControllerNum].Bms2Vars.Cells_Min_Voltage.UnitLabel;
                    GUI_SetText(MonBMS_MinVLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    bool using_reg_voltage = false;
                    double cell_hightest_voltage = Controllers[MonitorControllerNum].Bms2Vars.Cells_Max_Voltage.ConvertToReal();
                    // The latch here is driven by the signed Battery_Current rather than by a
                    // separate charge current.
                    double current = Controllers[MonitorControllerNum].Bms2Vars.Battery_Current.ConvertToReal();//Battery Current
                    // This is the same 10-second display cap as in the BMS branch, driven by the
                    // signed battery current.
                    if (!CapBatterySpike)
                    {
                        if (current > 0.5 && cell_hightest_voltage > (Mon_Cell_RegV + 10) / 1000.0)
                        {
                            CapBatterySpike = true;
                            CapBatterySpikeTime = System.DateTime.Now;
                            using_reg_voltage = true;
                        }
                    }
                    else
                    {
                        if ((current < 5.0) || (cell_hightest_voltage < (Mon_Cell_RegV + 10) / 1000.0))//No real load. or cells are not charged.
                        {
                            if (CapBatterySpikeTime.CompareTo(System.DateTime.Now.AddSeconds(-10.0)) < 0)
                            {
                                CapBatterySpike = false;
                            }
                        }
                        if (CapBatterySpikeTime.CompareTo(System.DateTime.Now.AddSeconds(-10.0)) >= 0)
                        {
                            using_reg_voltage = true;
                        }
                    }
                    theDataTitleLine += ";Cell_HighestV";
                    // The raw highest-cell text goes to the log, and theVarString2 may replace it
                    // for the label only.
                    theVarString = String.Format("{0:F2}", Controllers[MonitorControllerNum].Bms2Vars.Cells_Max_Voltage.ConvertToReal()) + Controllers[MonitorControllerNum].Bms2Vars.Cells_Max_Voltage.UnitLabel;
                    string theVarString2 = theVarString;
                    if (using_reg_voltage == true)
                    {
                        // The capped text uses Bms2Vars.Cell_RegV with the same Mon_Cell_RegV+10
                        // input as in the BMS branch.
                        theVarString2 = String.Format("{0:F2}", Controllers[MonitorControllerNum].Bms2Vars.Cell_RegV.ConvertToReal( (UInt16)(Mon_Cell_RegV+10) )) + Controllers[MonitorControllerNum].Bms2Vars.Cells_Max_Voltage.UnitLabel;
                    }
                    GUI_SetText(MonBMS_MaxVLbl, theVarString2);
                    theDataLine += ";" + theVarString;

                    // Running_DeadV sets the graph's low-voltage mark, as in the BMS branch.
                    GUI_Cg_SetError_MinV(MonBMS_CellsCg, Controllers[MonitorControllerNum].Bms2Vars.Running_DeadV.ConvertToReal());

                    double[] theNewCellVoltages;
                    theNewCellVoltages = new double[cellVoltages.Length];
                    Array.Copy(cellVoltages, theNewCellVoltages, cellVoltages.Length);

                    if (using_reg_voltage == true)
                    {
                        for (int i = 0; i < theNewCellVoltages.Length; i++)
                        {
                            if (theNewCellVoltages[i] > Controllers[MonitorControllerNum].Bms2Vars.Cell_RegV.ConvertToReal((UInt16)(Mon_Cell_RegV+10)))
                            {
                                theNewCellVoltages[i] = Controllers[MonitorControllerNum].Bms2Vars.Cell_RegV.ConvertToReal((UInt16)(Mon_Cell_RegV+10));
                            }
                        }
                    }

                    // The graph gets the copy, capped while the latch holds.
                    GUI_Cg_SetVoltages(MonBMS_CellsCg, theNewCellVoltages);



                    theDataTitleLine += ";BPlus Volts";
                    theVarString = String.Format("{0:F1}", Controllers[MonitorControllerNum].Bms2Vars.B_Plus_Volts.ConvertToReal()) + Controllers[MonitorControllerNum].Bms2Vars.B_Plus_Volts.UnitLabel;
                    GUI_SetText(MonBMS_BattVLbl, theVarString);
                    theDataLine += ";" + theVarString;

                    theDataTitleLine += ";Battery Current";
                    // Two decimals are used, with the unit joined directly, and the signed value
                    // goes to both the log and the label.
                    theVarString = String.Format("{0:F2}" + Controllers[MonitorControllerNum].Bms2Vars.Battery_Current.UnitLabel, Controllers[MonitorControllerNum].Bms2Vars.Battery_Current.ConvertToReal());
                    theDataLine += ";" + theVarString;
                    // A single signed current is shown and logged here, unlike the separate charge
                    // and discharge values in the BMS branch.
                    GUI_SetText(MonBMS_CurrentLbl, theVarString);

                    theDataTitleLine += ";Motor Controller Battery Current";
                    // The raw value is negated before conversion, so the shown sign is the
                    // opposite of the stored one, as for MC_Batt_I in the BMS branch.
                    theVarString = String.Format("{0:F1}", Controllers[MonitorControllerNum].Bms2Vars.Motor_Controller_Current.ConvertToReal(-Controllers[MonitorControllerNum].Bms2Vars.Motor_Controller_Current.Value)) + Controllers[MonitorControllerNum].Bms2Vars.Motor_Controller_Current.UnitLabel;
                    GUI_SetText(MonBMS_MC_Batt_ILbl, theVarString);
                    theDataLine += ";" + theVarString;

                    theDataTitleLine += ";Controller Temperature";
                    // Despite its name, theVarDoubleCharger holds Controller_Temperature here, and
                    // it is the only temperature on the label.
                    double theVarDoubleCharger = Controllers[MonitorControllerNum].Bms2Vars.Controller_Temperature.ConvertToReal();
                    theVarString = theVarDoubleCharger.ToString() + Controllers[MonitorControllerNum].Bms2Vars.Controller_Temperature.UnitLabel;
                    theDataLine += ";" + theVarString;
                    GUI_SetText(MonBMS_TemperatureLbl, theVarString);

                    theDataTitleLine += ";Pack Min Temperature;Pack Max Temperature";
                    // This format puts a space between the number and the unit, unlike the other
                    // BMS fields.
                    theVarString = String.Format("{0:F1} {1}", Controllers[MonitorControllerNum].Bms2Vars.Lowest_Pack_Temperature.ConvertToReal(), Controllers[MonitorControllerNum].Bms2Vars.Lowest_Pack_Temperature.UnitLabel);
                    theVarStringD = String.Format("{0:F1} {1}", Controllers[MonitorControllerNum].Bms2Vars.Highest_Pack_Temperature.ConvertToReal(), Controllers[MonitorControllerNum].Bms2Vars.Highest_Pack_Temperature.UnitLabel);
                    // Pack min and max are only logged, and MonBMS_PackTemperatureLbl is not
                    // updated in this branch.
                    theDataLine += ";" + theVarString + ";" + theVarStringD;

                    // The three titles match the state, code and last-code fields appended below.
                    theDataTitleLine += ";Output Status;Output Code; Last Output Code";
                    // High takes precedence over Low. The off code is shown only when both are
                    // off, and the last off code is always logged.
                    if (Controllers[MonitorControllerNum].Bms2Vars.High_Power_Status.Value)
                    {
                        // The logged state is the text High, Low or Off, not 1 or 0 as in the BMS
                        // branch.
                        theDataLine += ";High; 0";
                        GUI_Rbtn_SetChecked(MonBMS_AuxOutRbtn);
                        // The output radio is checked for both High and Low, and its text shows
                        // which one.
                        GUI_SetText(MonBMS_AuxOutRbtn, "High");
                        GUI_SetText(MonBMS_AuxOutLbl, "-");
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.Low_Power_Status.Value)
                    {
                        theDataLine += ";Low; 0";
                        GUI_Rbtn_SetChecked(MonBMS_AuxOutRbtn);
                        GUI_SetText(MonBMS_AuxOutRbtn, "Low");
                        GUI_SetText(MonBMS_AuxOutLbl, "-");
                    }
                    else
                    {
                        theDataLine += ";Off;" + (Controllers[MonitorControllerNum].Bms2Vars.Output_Off_Code.Value).ToString();
                        GUI_Rbtn_ClearChecked(MonBMS_AuxOutRbtn);
                        GUI_SetText(MonBMS_AuxOutRbtn, "Off");

                        // The off code is shown as its number, with no text mapping as in the BMS
                        // branch.
                        GUI_SetText(MonBMS_AuxOutLbl, Controllers[MonitorControllerNum].Bms2Vars.Output_Off_Code.Value.ToString());
                    }
                    // The last off code is appended after either arm, so it is logged whatever the
                    // output state.
                    theDataLine += ";" + (Controllers[MonitorControllerNum].Bms2Vars.Output_Off_LastCode.Value).ToString();

                    theDataTitleLine += ";KSI Status";
                    // The keyswitch drives only its own radio and column here, as in the BMS
                    // branch.
                    if (Controllers[MonitorControllerNum].Bms2Vars.Keyswitch_Input.Value)
                    {
                        theDataLine += ";1";
                        GUI_Rbtn_SetChecked(MonBMS_KSIRbtn);
                        GUI_SetText(MonBMS_KSIRbtn, "On");
                    }
                    else
                    {
                        theDataLine += ";0";
                        GUI_Rbtn_ClearChecked(MonBMS_KSIRbtn);
                        GUI_SetText(MonBMS_KSIRbtn, "Off");
                    }

                    theDataLine += ";;";
                    theDataTitleLine += ";;";

                    for (int i = 0; i < Mon_Total_Cells; i++)
                    {
                        // Cell columns are numbered from 0 and carry the unit label of
                        // CmVars.Cell_Voltages.
                        theDataTitleLine += ";Cell " + i.ToString();
                        theDataLine += ";" + cellVoltages[i].ToString() + Controllers[MonitorControllerNum].CmVars.Cell_Voltages.UnitLabel;
                    }
                    theDataLine += ";;";
                    theDataTitleLine += ";;";

                    theDataTitleLine += ";Global_Shutdown";
                    // In BMS2, ERRORS_HISTORY holds flags, not counts, so the blue state tests for
                    // true.
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[0] == true)
                    {
                        // Global_Shutdown uses bit 0, the same as in the BMS layout.
                        GUI_Rbtn_SetChecked(MonBMS_ErrorGlobalShutdownRbtn);
                        GUI_SetForeColor(MonBMS_ErrorGlobalShutdownRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[0] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorGlobalShutdownRbtn);
                        GUI_SetForeColor(MonBMS_ErrorGlobalShutdownRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorGlobalShutdownRbtn);
                        GUI_SetForeColor(MonBMS_ErrorGlobalShutdownRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Extra_Cells";
                    // BMS2 has its own bit layout. Extra_Cells is bit 5 here, whereas the BMS
                    // branch uses bit 1.
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[5] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorExtraCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCellsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[5] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorExtraCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCellsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorExtraCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorExtraCellsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Missing_Cells";
                    // Missing_Cells is bit 4, logged after Extra_Cells even though its bit is
                    // lower.
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[4] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorMissingCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCellsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[4] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCellsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingCellsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorMissingCellsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    // BMS2 has no flags for these indicators, so they are reset each reading. This
                    // keeps state left over from a BMS reading from showing.
                    GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingCMsRbtn);
                    GUI_SetForeColor(MonBMS_ErrorMissingCMsRbtn, SystemColors.ControlText);
                    GUI_Rbtn_ClearChecked(MonBMS_ErrorMissingMCRbtn);
                    GUI_SetForeColor(MonBMS_ErrorMissingMCRbtn, SystemColors.ControlText);
                    GUI_Rbtn_ClearChecked(MonBMS_ErrorExtraCMsRbtn);
                    GUI_SetForeColor(MonBMS_ErrorExtraCMsRbtn, SystemColors.ControlText);
                    GUI_Rbtn_ClearChecked(MonBMS_ErrorChargerAtZeroAmpsRbtn);
                    GUI_SetForeColor(MonBMS_ErrorChargerAtZeroAmpsRbtn, SystemColors.ControlText);
                    GUI_Rbtn_ClearChecked(MonBMS_ErrorChargerMinusOvervoltRbtn);
                    GUI_SetForeColor(MonBMS_ErrorChargerMinusOvervoltRbtn, SystemColors.ControlText);
                    // Undertemp is bit 7, and Overtemp, next, is bit 6.
                    theDataTitleLine += ";Undertemp";
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[7] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorUndertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorUndertempRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[7] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorUndertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorUndertempRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorUndertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorUndertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Overtemp";
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[6] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorOvertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorOvertempRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[6] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorOvertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorOvertempRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorOvertempRbtn);
                        GUI_SetForeColor(MonBMS_ErrorOvertempRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    // A single Overcurrent column replaces the separate charge and discharge
                    // columns of the BMS log.
                    theDataTitleLine += ";Overcurrent";
                    // One overcurrent bit drives both the charge and discharge indicators.
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[1] == true)
                    {
                        // Both the charge and discharge radios are set from bit 1, so in this
                        // branch they always show the same state.
                        GUI_Rbtn_SetChecked(MonBMS_ErrorChargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargeOvercurrentRbtn, Color.Red);
                        GUI_Rbtn_SetChecked(MonBMS_ErrorDischargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorDischargeOvercurrentRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[1] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargeOvercurrentRbtn, System.Drawing.Color.Blue);
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorDischargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorDischargeOvercurrentRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorChargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorChargeOvercurrentRbtn, SystemColors.ControlText);
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorDischargeOvercurrentRbtn);
                        GUI_SetForeColor(MonBMS_ErrorDischargeOvercurrentRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    // This indicator has no BMS2 flag either, so it is reset each reading.
                    GUI_Rbtn_ClearChecked(MonBMS_ErrorCMInBootloaderRbtn);
                    GUI_SetForeColor(MonBMS_ErrorCMInBootloaderRbtn, SystemColors.ControlText);
                    // The Cell_Range column takes the place of AuxStuckOn in the BMS2 log.
                    theDataTitleLine += ";Cell_Range";
                    // The Aux Stuck On control is reused here to show the Cell_Range flag.
                    GUI_SetText(MonBMS_ErrorAuxStuckOnRbtn, "Cell Range");
                    // Cell_Range uses bit 9, the bit that means Overtemp in the BMS layout.
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[9] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorAuxStuckOnRbtn);
                        GUI_SetForeColor(MonBMS_ErrorAuxStuckOnRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[9] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorAuxStuckOnRbtn);
                        GUI_SetForeColor(MonBMS_ErrorAuxStuckOnRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorAuxStuckOnRbtn);
                        GUI_SetForeColor(MonBMS_ErrorAuxStuckOnRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Bad_Vars";
                    // Bad_Vars is bit 8 in the BMS2 layout.
                    if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS.Array[8] == true)
                    {
                        GUI_Rbtn_SetChecked(MonBMS_ErrorBadVarsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorBadVarsRbtn, Color.Red);
                        theDataLine += ";1";
                    }
                    else if (Controllers[MonitorControllerNum].Bms2Vars.ERRORS_HISTORY.Array[8] == true)
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorBadVarsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorBadVarsRbtn, System.Drawing.Color.Blue);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_Rbtn_ClearChecked(MonBMS_ErrorBadVarsRbtn);
                        GUI_SetForeColor(MonBMS_ErrorBadVarsRbtn, SystemColors.ControlText);
                        theDataLine += ";0";
                    }
                    theDataTitleLine += ";Bad Vars Code";
                    // The Bad Vars code is read as its raw Value and handled as in the BMS branch.
                    theVar = Controllers[MonitorControllerNum].Bms2Vars.Bad_Vars_Code.Value;
                    if (theVar == 0)
                    {
                        GUI_SetVisible(MonBMS_GaugeBadVarPnl, false);
                        theDataLine += ";0";
                    }
                    else
                    {
                        GUI_SetVisible(MonBMS_GaugeBadVarPnl, true);
                        theDataLine += ";" + theVar.ToString();
                        GUI_SetText(MonBMS_BadVarCodeLbl, theVar.ToString());
                    }


                    String theFileName = Mon_FileNameTb.Text;
                    // Logging follows the same conditions and header layout as the BMS branch.
                    if (GUI_Cb_GetCheck(Mon_SaveFileCb) == true && AllowLog == true && theFileName != null && theFileName != "")
                    {
                        try
                        {
                            theDataTitleLine = theDataTitleLine.Replace(';', ',');
                            if (NewMonitorFile == true)
                            {
                                if (File.Exists(theFileName) == true)
                                {
                                    File.AppendAllText(theFileName,
                                        "\r\n\r\n---------- ---------- ----------");
                                }
                                else
                                {
                                    File.AppendAllText(theFileName,
                                        "---------- ---------- ----------");
                                }
                                File.AppendAllText(theFileName,
                                    "\r\nModel: " + Controllers[MonitorControllerNum].AllVars._Model
                                    + ",,,Serial #: " + Controllers[MonitorControllerNum].AllVars._SerialNum.ToString()
                                    );
                                File.AppendAllText(theFileName,
                                    "\r\n---------- ---------- ----------\r\n\r\n");
                                File.AppendAllText(theFileName,
                                    theDataTitleLine);
                                NewMonitorFile = false;
                            }
                            theDataLine = theDataLine.Replace(',', '.');
                            theDataLine = theDataLine.Replace(';', ',');
                            File.AppendAllText(theFileName,
                                "\r\n" + theDataLine);
                        }
                        catch
                        {
                            return false;
                        }
                    }

				}
				else
				{
					// An unknown type reports a comms status and returns false. The finally still
					// clears ReadingNow.
					Status(MonitorControllerNum, RESULT.COMM_ERR, "Don't have this type yet", -1);
					// Status is called with COMM_ERR before the return. No log row is written and
					// no monitor control is touched for an unknown type.
					return false;
				}
                // Reached only when a branch ran to the end, including when logging was off.
                return true;
			}
			finally
			{
				// This always runs, so a failed or aborted reading never blocks the next one.
				ReadingNow = false;
			}
		}
	}
}
