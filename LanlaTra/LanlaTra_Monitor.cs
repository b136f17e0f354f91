/*
 * Drives the live dashboard for a connected controller with two WinForms timers: one refreshes
 * gauges and cell graphs, and one tracks throttle position on the curve tables. Each monitor tick
 * first runs a setup pass, guarded by Mon_Start_Ran, that reads configuration variables for the
 * machine type (SPM, XCT, BMS or BMS2) and sets flags and graph limits. Later ticks read live
 * values through ReadMonitorValues. A busy controller or an active worker thread clears the setup
 * flag, so configuration is reread once the controller is free. Read failures or exceptions stop
 * the affected view.
 */
using System;
using System.Windows.Forms;
using ControllerPort;
using USBLogger;
using System.Threading;
using CurveTableObject;
using CellGraphObject;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        #region initialize

        /// <summary>
        /// Sets both timers to 100 ms and attaches their tick handlers, but does not start either
        /// timer. Because handlers are added with +=, a second call would attach them again and
        /// each handler would then run twice per tick.
        /// </summary>
        public void InitializeMonitor()
        {
            // TimerInt holds the normal monitor interval, so the loop part of UpdateMonitor_Tick
            // can restore it after the busy path has forced 100 ms.
            TimerInt = 100;
            MonitorTimer.Interval = TimerInt;
            MonitorTimer.Tick += new EventHandler(UpdateMonitor_Tick);

            // The throttle timer has a fixed 100 ms period that is not stored in TimerInt.
            ThrottleTimer.Interval = 100;
            ThrottleTimer.Tick += new EventHandler(UpdateThrottle_Tick);
        }

        #endregion

        /// <summary>
        /// This Timer runs while the monitor is running, and updates
        /// the graphs on the dashboard
        /// </summary>
        public void UpdateMonitor_Tick(object sender, EventArgs e)
        {
            // Set before the try so the finally block clears it on every exit, including the early
            // returns in the setup pass and the catch path.
            Mon_Running = true;
            try
            {

                #region start

                // A busy controller, or a worker thread for the monitored controller that has not
                // stopped, invalidates the setup. Clearing Mon_Start_Ran makes configuration be
                // reread, and the timer polls every 100 ms meanwhile. If only the worker thread is
                // active, the setup pass below still runs in this same tick.
                if (Controllers[MonitorControllerNum].BUSY || (WorkerThreads[MonitorControllerNum] != null && WorkerThreads[MonitorControllerNum].ThreadState != ThreadState.Stopped))
                {
                    Mon_Start_Ran = false;
                    MonitorTimer.Interval = 100;
                }

                // Setup pass. Any early return here leaves Mon_Start_Ran false, so the whole pass
                // is retried on the next tick.
                if (!Mon_Start_Ran)
                {

                    //The first pass through

                    if (Controllers[MonitorControllerNum].BUSY)
                    {
                        // Shows the busy label and refreshes the tab, then waits for a later tick.
                        // No variables are read while the controller is busy.
                        GUI_SetVisible(Mon_BusyLbl, true);
                        Update_Current_Tab();
                        return;
                    }

                    else if (Controllers[MonitorControllerNum].AllVars._Type == MachineType.SPM)
                    {

                        // User1_UseAsAnalog and its F_ copy are requested only when the controller
                        // has a User1 input. The later _HasUser1 test guards their use in the same
                        // way.
                        if (Controllers[MonitorControllerNum].SpmVars._HasUser1)
                        {
                            // If ReadVars reports failure, the tick ends here and the setup pass
                            // repeats on the next tick.
                            if (!Controllers[MonitorControllerNum].ReadVars(new Vars[] { 
                                Controllers[MonitorControllerNum].AllVars.Fact_GoodSet, 
                                Controllers[MonitorControllerNum].AllVars.Var_GoodSet, 
                                Controllers[MonitorControllerNum].SpmVars.F_Throttle_Type,
                                Controllers[MonitorControllerNum].SpmVars.Throttle_Type,
                                Controllers[MonitorControllerNum].SpmVars.F_User1_UseAsAnalog,
                                Controllers[MonitorControllerNum].SpmVars.User1_UseAsAnalog
                            }))
                                return;
                        }
                        else
                        {
                            if (!Controllers[MonitorControllerNum].ReadVars(new Vars[] { 
                                Controllers[MonitorControllerNum].AllVars.Fact_GoodSet, 
                                Controllers[MonitorControllerNum].AllVars.Var_GoodSet, 
                                Controllers[MonitorControllerNum].SpmVars.F_Throttle_Type,
                                Controllers[MonitorControllerNum].SpmVars.Throttle_Type
                            }))
                                return;
                        }
                        
                        // Var_GoodSet selects which copy drives the flags. A value of 0 uses the
                        // unprefixed variables, and any other value uses the F_ variables. The
                        // XCT, BMS and BMS2 branches below make the same choice.
                        if (Controllers[MonitorControllerNum].AllVars.Var_GoodSet.Value == 0)
                        {
                            // Throttle types 9 and 10 both turn on UseThrottlePointer; every other
                            // value turns it off.
                            if (Controllers[MonitorControllerNum].SpmVars.Throttle_Type.Value == 9 || Controllers[MonitorControllerNum].SpmVars.Throttle_Type.Value == 10)
                            {
                                UseThrottlePointer = true;
                            }
                            else
                            {
                                UseThrottlePointer = false;
                            }

                            // Analog use of User1 needs both the input and the selected flag.
                            // Because && short-circuits, the flag is not consulted when _HasUser1
                            // is false.
                            if (Controllers[MonitorControllerNum].SpmVars._HasUser1 && Controllers[MonitorControllerNum].SpmVars.User1_UseAsAnalog.Value)
                            {
                                SPM_User1_Input_Analog = true;
                            }
                            else
                            {
                                SPM_User1_Input_Analog = false;
                            }
                        }
                        else
                        {
                            if (Controllers[MonitorControllerNum].SpmVars.F_Throttle_Type.Value == 9 || Controllers[MonitorControllerNum].SpmVars.F_Throttle_Type.Value == 10)
                            {
                                UseThrottlePointer = true;
                            }
                            else
                            {
                                UseThrottlePointer = false;
                            }

                            if (Controllers[MonitorControllerNum].SpmVars._HasUser1 && Controllers[MonitorControllerNum].SpmVars.F_User1_UseAsAnalog.Value)
                            {
                                SPM_User1_Input_Analog = true;
                            }
                            else
                            {
                                SPM_User1_Input_Analog = false;
                            }
                        }

                        // Mon_IsUSB is set only for throttle type 10, and it always tests the
                        // unprefixed Throttle_Type, whichever copy Var_GoodSet chose above. For
                        // example, Throttle_Type 10 with F_Throttle_Type 9 and a nonzero
                        // Var_GoodSet gives UseThrottlePointer true from the F_ copy and Mon_IsUSB
                        // true from the unprefixed one.
                        if (Controllers[MonitorControllerNum].SpmVars.Throttle_Type.Value == 10)
                        {
                            Mon_IsUSB = true;
                        }
                        else
                        {
                            Mon_IsUSB = false;
                        }
                    }
                    else if (Controllers[MonitorControllerNum].AllVars._Type == MachineType.XCT)
                    {
                        #region read from eeprom

                        // XCT reads twelve variables in one request. UserInputs_State and its F_
                        // copy are read on every controller, but they are used only from program
                        // revision 1005 on.
                        if (!Controllers[MonitorControllerNum].ReadVars(new Vars[] { 
                            Controllers[MonitorControllerNum].AllVars.Var_GoodSet,
                            Controllers[MonitorControllerNum].AllVars.Fact_GoodSet,
                            Controllers[MonitorControllerNum].XctVars.Throttle_Type,
                            Controllers[MonitorControllerNum].XctVars.F_Throttle_Type,
                            Controllers[MonitorControllerNum].XctVars.BMS_Expected,
                            Controllers[MonitorControllerNum].XctVars.F_BMS_Expected,
                            Controllers[MonitorControllerNum].XctVars.Speed_Limit_On,
                            Controllers[MonitorControllerNum].XctVars.F_Speed_Limit_On,
                            Controllers[MonitorControllerNum].XctVars.UserInputs_State,
                            Controllers[MonitorControllerNum].XctVars.F_UserInputs_State,
                            Controllers[MonitorControllerNum].XctVars.F_Table_Name,
                            Controllers[MonitorControllerNum].XctVars.F_F_Table_Name
                        }))
                            return;

                        #endregion

                        #region show gauges

                        if (Controllers[MonitorControllerNum].AllVars.Var_GoodSet.Value == 0)
                        {
                            if (Controllers[MonitorControllerNum].XctVars.Throttle_Type.Value == 9 || Controllers[MonitorControllerNum].XctVars.Throttle_Type.Value == 10)
                            {
                                UseThrottlePointer = true;
                            }
                            else
                            {
                                UseThrottlePointer = false;
                            }

                            // The SOC gauge and the missing-BMS error panel share one condition.
                            // Both are shown only when the controller has BMS CAN and the selected
                            // BMS_Expected flag is true.
                            GUI_SetVisible(MonXCT_GaugeSOCPnl, Controllers[MonitorControllerNum].XctVars._HasBMSCan && Controllers[MonitorControllerNum].XctVars.BMS_Expected.Value);
                            GUI_SetVisible(MonXCT_ErrorBMSMissingPnl, Controllers[MonitorControllerNum].XctVars._HasBMSCan && Controllers[MonitorControllerNum].XctVars.BMS_Expected.Value);
                            // The speed gauge panel is enabled only when a speed sensor exists and
                            // the selected speed limit flag is on.
                            GUI_SetEnabled(MonXCT_GaugeSpeedPnl, Controllers[MonitorControllerNum].XctVars._SpeedSensor && Controllers[MonitorControllerNum].XctVars.Speed_Limit_On.Value);

                            // Program revisions below 1005 force XCT_UserInput_State to 0 instead
                            // of taking the value read from the controller.
                            if (Controllers[MonitorControllerNum].AllVars._PrgmRev >= 1005)
                            {
                                XCT_UserInput_State = Controllers[MonitorControllerNum].XctVars.UserInputs_State.Value;
                            }
                            else
                            {
                                XCT_UserInput_State = 0;
                            }

                            // With Var_GoodSet 0 the map name comes from F_Table_Name, otherwise
                            // from F_F_Table_Name. This follows the same pattern as the other
                            // pairs, with the non-zero branch reading the copy that has one more
                            // F_ prefix.
                            XCT_FieldMapName = Controllers[MonitorControllerNum].XctVars.F_Table_Name.Value;
                        }
                        else
                        {
                            if (Controllers[MonitorControllerNum].XctVars.F_Throttle_Type.Value == 9 || Controllers[MonitorControllerNum].XctVars.F_Throttle_Type.Value == 10)
                            {
                                UseThrottlePointer = true;
                            }
                            else
                            {
                                UseThrottlePointer = false;
                            }

                            GUI_SetVisible(MonXCT_GaugeSOCPnl, Controllers[MonitorControllerNum].XctVars._HasBMSCan && Controllers[MonitorControllerNum].XctVars.F_BMS_Expected.Value);
                            GUI_SetVisible(MonXCT_ErrorBMSMissingPnl, Controllers[MonitorControllerNum].XctVars._HasBMSCan && Controllers[MonitorControllerNum].XctVars.F_BMS_Expected.Value);
                            GUI_SetEnabled(MonXCT_GaugeSpeedPnl, Controllers[MonitorControllerNum].XctVars._SpeedSensor && Controllers[MonitorControllerNum].XctVars.F_Speed_Limit_On.Value);

                            if (Controllers[MonitorControllerNum].AllVars._PrgmRev >= 1005)
                            {
                                XCT_UserInput_State = Controllers[MonitorControllerNum].XctVars.F_UserInputs_State.Value;
                            }
                            else
                            {
                                XCT_UserInput_State = 0;
                            }

                            XCT_FieldMapName = Controllers[MonitorControllerNum].XctVars.F_F_Table_Name.Value;
                        }

                        // Forward gauge visibility depends only on the _HasForward capability, not
                        // on either variable set.
                        GUI_SetVisible(MonXCT_GaugeForwardPnl, Controllers[MonitorControllerNum].XctVars._HasForward);

                        // As in the SPM branch, Mon_IsUSB is true only when the unprefixed
                        // Throttle_Type equals 10, regardless of Var_GoodSet.
                        if (Controllers[MonitorControllerNum].XctVars.Throttle_Type.Value == 10)
                        {
                            Mon_IsUSB = true;
                        }
                        else
                        {
                            Mon_IsUSB = false;
                        }

                        #endregion
                    }
					else if (Controllers[MonitorControllerNum].AllVars._Type == MachineType.BMS)
					{
						// BMS reads the cell count, three per-cell voltage thresholds and
						// CM_Expected, each in both copies. A failed read retries the setup on the
						// next tick.
						if (!Controllers[MonitorControllerNum].ReadVars(new Vars[] { 
                            Controllers[MonitorControllerNum].AllVars.Fact_GoodSet, 
                            Controllers[MonitorControllerNum].AllVars.Var_GoodSet, 
                            Controllers[MonitorControllerNum].BmsVars.F_Total_Cells, 
                            Controllers[MonitorControllerNum].BmsVars.Total_Cells, 
                            Controllers[MonitorControllerNum].BmsVars.F_Cell_DeadV, 
                            Controllers[MonitorControllerNum].BmsVars.Cell_DeadV, 
                            Controllers[MonitorControllerNum].BmsVars.F_Cell_UV, 
                            Controllers[MonitorControllerNum].BmsVars.Cell_UV, 
                            Controllers[MonitorControllerNum].BmsVars.F_Cell_RegV, 
                            Controllers[MonitorControllerNum].BmsVars.Cell_RegV, 
                            Controllers[MonitorControllerNum].BmsVars.F_CM_Expected, 
                            Controllers[MonitorControllerNum].BmsVars.CM_Expected, 
                        }))
							return;

						if (Controllers[MonitorControllerNum].AllVars.Var_GoodSet.Value == 0)
						{
							// Raw values are narrowed to ushort (byte for CM_Expected) and kept in
							// Mon_ fields. This way, later ticks and the graph setup below work
							// from the chosen copy.
							Mon_Total_Cells = (ushort)Controllers[MonitorControllerNum].BmsVars.Total_Cells.Value;
							Mon_Cell_DeadV = (ushort)Controllers[MonitorControllerNum].BmsVars.Cell_DeadV.Value;
							Mon_Cell_UV = (ushort)Controllers[MonitorControllerNum].BmsVars.Cell_UV.Value;
							Mon_Cell_RegV = (ushort)Controllers[MonitorControllerNum].BmsVars.Cell_RegV.Value;
							Mon_CM_Expected = (byte)Controllers[MonitorControllerNum].BmsVars.CM_Expected.Value;
						}
						else 
						{
							Mon_Total_Cells = (ushort)Controllers[MonitorControllerNum].BmsVars.F_Total_Cells.Value;
							Mon_Cell_DeadV = (ushort)Controllers[MonitorControllerNum].BmsVars.F_Cell_DeadV.Value;
							Mon_Cell_UV = (ushort)Controllers[MonitorControllerNum].BmsVars.F_Cell_UV.Value;
							Mon_Cell_RegV = (ushort)Controllers[MonitorControllerNum].BmsVars.F_Cell_RegV.Value;
							Mon_CM_Expected = (byte)Controllers[MonitorControllerNum].BmsVars.F_CM_Expected.Value;
						}
						

						#region initialize graphs

						// Configures the cell graph with the cell count, a normal band from
						// Cell_UV up to Cell_RegV, and error limits at Cell_DeadV and 20 raw units
						// above Cell_RegV. Each raw value is converted by the unprefixed
						// variable's ConvertToReal, even when it came from the F_ copy.
						GUI_Cg_SetNumCells(MonBMS_CellsCg, Mon_Total_Cells);
						GUI_Cg_SetCell_MaxV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].BmsVars.Cell_RegV.ConvertToReal(Mon_Cell_RegV));
						GUI_Cg_SetCell_MinV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].BmsVars.Cell_UV.ConvertToReal(Mon_Cell_UV));
						// The 20 is added to the raw value before conversion, so a raw Cell_RegV
						// of 4100 becomes 4120 before ConvertToReal. The ushort cast wraps any sum
						// above 65535.
						GUI_Cg_SetError_MaxV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].BmsVars.Cell_RegV.ConvertToReal((ushort)(Mon_Cell_RegV + 20)));
						GUI_Cg_SetError_MinV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].BmsVars.Cell_DeadV.ConvertToReal(Mon_Cell_DeadV));

						// Both BMS types always clear Mon_IsUSB.
						Mon_IsUSB = false;

						#endregion
					}

					else if (Controllers[MonitorControllerNum].AllVars._Type == MachineType.BMS2)
					{
						#region read from eeprom

						// BMS2 reads the same thresholds as BMS but takes the cell count from
						// Profile_Cell_Count. It has no CM_Expected, so Mon_CM_Expected keeps
						// whatever value it already had.
						if (!Controllers[MonitorControllerNum].ReadVars(new Vars[] { 
                            Controllers[MonitorControllerNum].AllVars.Fact_GoodSet, 
                            Controllers[MonitorControllerNum].AllVars.Var_GoodSet, 
                            Controllers[MonitorControllerNum].Bms2Vars.F_Profile_Cell_Count, 
                            Controllers[MonitorControllerNum].Bms2Vars.Profile_Cell_Count, 
                            Controllers[MonitorControllerNum].Bms2Vars.F_Cell_DeadV, 
                            Controllers[MonitorControllerNum].Bms2Vars.Cell_DeadV, 
                            Controllers[MonitorControllerNum].Bms2Vars.F_Cell_UV, 
                            Controllers[MonitorControllerNum].Bms2Vars.Cell_UV, 
                            Controllers[MonitorControllerNum].Bms2Vars.F_Cell_RegV, 
                            Controllers[MonitorControllerNum].Bms2Vars.Cell_RegV
                        }))
							return;

						#endregion

						#region set variables

						if (Controllers[MonitorControllerNum].AllVars.Var_GoodSet.Value == 0)
						{
							Mon_Total_Cells = (ushort)Controllers[MonitorControllerNum].Bms2Vars.Profile_Cell_Count.Value;
							Mon_Cell_DeadV = (ushort)Controllers[MonitorControllerNum].Bms2Vars.Cell_DeadV.Value;
							Mon_Cell_UV = (ushort)Controllers[MonitorControllerNum].Bms2Vars.Cell_UV.Value;
							Mon_Cell_RegV = (ushort)Controllers[MonitorControllerNum].Bms2Vars.Cell_RegV.Value;
						}
						else
						{
							Mon_Total_Cells = (ushort)Controllers[MonitorControllerNum].Bms2Vars.F_Profile_Cell_Count.Value;
							Mon_Cell_DeadV = (ushort)Controllers[MonitorControllerNum].Bms2Vars.F_Cell_DeadV.Value;
							Mon_Cell_UV = (ushort)Controllers[MonitorControllerNum].Bms2Vars.F_Cell_UV.Value;
							Mon_Cell_RegV = (ushort)Controllers[MonitorControllerNum].Bms2Vars.F_Cell_RegV.Value;
						}
						#endregion

						#region initialize graphs

						// Same graph setup as the BMS branch, using the Bms2Vars conversions. The
						// error maximum is again 20 raw units above Cell_RegV.
						GUI_Cg_SetNumCells(MonBMS_CellsCg, Mon_Total_Cells);
						GUI_Cg_SetCell_MaxV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].Bms2Vars.Cell_RegV.ConvertToReal(Mon_Cell_RegV));
						GUI_Cg_SetCell_MinV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].Bms2Vars.Cell_UV.ConvertToReal(Mon_Cell_UV));
						GUI_Cg_SetError_MaxV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].Bms2Vars.Cell_RegV.ConvertToReal((ushort)(Mon_Cell_RegV + 20)));
						GUI_Cg_SetError_MinV(MonBMS_CellsCg, (double)Controllers[MonitorControllerNum].Bms2Vars.Cell_DeadV.ConvertToReal(Mon_Cell_DeadV));

						Mon_IsUSB = false;

						#endregion
					}
					else
					{
						// Unknown machine types only log here and change no flags or graphs.
						// Mon_Start_Ran is still set below, so the setup is not retried for them.
						Logger.Low(ControllerNum, "Don't have this type set up yet");
					}

					Mon_Start_Ran = true;

					// The setup tick reads no live values; the first ReadMonitorValues call
					// happens on the next tick.
					return;
				}

				#endregion

				#region loop


				// Restores the normal interval that the busy path lowered to 100 ms.
				MonitorTimer.Interval = TimerInt;

					// While the controller is busy, the label stays shown and the tab and GUI are
					// refreshed instead of reading values.
					if (Controllers[MonitorControllerNum].BUSY)
					{
						GUI_SetVisible(Mon_BusyLbl, true);

						Update_Current_Tab();
						GUI_Update();
					}
					else if (!ReadMonitorValues(true, true))
					{
						//if we couldn't read the values, stop the monitor
						Mon_Stop();
                        // After a failed read the monitor is stopped first, and then the
                        // connection display is refreshed.
                        GUI_UpdateConnected();
					}
					else if (Mon_BusyLbl.Visible)
					{
						// The busy label is hidden, and the tab refreshed, only on the first
						// successful read after the label was shown.
						GUI_SetVisible(Mon_BusyLbl, false);

						Update_Current_Tab();
					}

				#endregion
			}
			catch
			{
				// Any exception during setup or reading stops the monitor and is not rethrown to
				// the timer.
				Mon_Stop();
				return;
			}

            finally 
            {
                Mon_Running = false;
            }
        }

		/// <summary>
		/// Reads the throttle position and clears the curve highlights when it can't be read.
		/// </summary>
		public void UpdateThrottle_Tick(object sender, EventArgs e)
		{
			// Returns before Throt_Running is set, so an active worker thread leaves that flag
			// untouched. This check uses ControllerNum, while the reads below use
			// ThrottleControllerNum.
			if ((WorkerThreads[ControllerNum] != null && WorkerThreads[ControllerNum].ThreadState != ThreadState.Stopped))
			{
				return;
			}

            Throt_Running = true;
		
			try
			{
				// A busy controller sets the highlight of both curve tables to -1 but does not
				// call Throt_Stop.
				if (Controllers[ThrottleControllerNum].BUSY)
				{
					GUI_Ct_SetHighlighted(Throt_CurvesCt, -1);
					GUI_Ct_SetHighlighted(Lin_LinearCt, -1);
				}
				else if (!ReadThrottlePositionValue())
				{
					//if we couldn't read the value, stop the throttle view
					Throt_Stop();
					// Unlike the busy case, a failed read also stops the throttle view before both
					// highlights are set to -1.
					GUI_Ct_SetHighlighted(Throt_CurvesCt, -1);
					GUI_Ct_SetHighlighted(Lin_LinearCt, -1);
				}
				return;
			}
			catch
			{
				// Exceptions are handled like a failed read: the throttle view is stopped, then
				// both highlights are set to -1, and nothing is rethrown.
				Throt_Stop();
				GUI_Ct_SetHighlighted(Throt_CurvesCt, -1);
				GUI_Ct_SetHighlighted(Lin_LinearCt, -1);
				return;
			}
            finally 
            {
                // Runs on every path after the worker-thread check, including the catch, so the
                // flag never stays raised after a tick.
                Throt_Running = false;
            }
        }
    }
}
