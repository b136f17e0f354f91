/*
 * Starts and stops the periodic monitor and throttle polling on the controller form, and shows
 * live throttle readings as highlighted rows in the curve tables. Mon_Start and Throt_Start each
 * copy the selected ControllerNum into their own index and start a static timer. Mon_Stop and
 * Throt_Stop restore the UI state and stop those timers. ReadThrottlePositionValue reads three
 * controller variables in one batch, scales the two throttle values to 0–100 percent and passes
 * them to GUI_Ct_SetHighlighted, or clears the highlight with -1 when the keyswitch input is off.
 * The remaining handlers adjust the monitor interval, the timing options allowed with USB
 * throttle, and the CSV output file, setting NewMonitorFile whenever the output target may have
 * changed.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        /// <summary>
        /// Static, so one value is shared across all instances of the form; it starts false.
        /// </summary>
        public static bool InstallerDownloadComplete = false;
        /// <summary>
        /// Path of the downloaded installer; Program starts it when the program exits.
        /// </summary>
        public static string InstallerFile;
        private static Timer AbsThrotTimer = new Timer();
        // Placeholder key material; supply the real values at build time.
        private static byte[] EncKey_BmsLog = new byte[24];
        private static byte[] EncIV_BmsLog = new byte[8];
        private static Timer StatusTimer = new Timer();
        /// <summary>
        /// Curve tables indexed by an outer number whose slot 0 is null, so real entries start at
        /// 1. Each entry holds 16 two-value rows: row 0 and the unused trailing rows are
        /// zero-filled, and the used rows run from (1, 0) up to (100, 100) with both values rising.
        /// For example, entry 1 passes through (55, 23), (78, 45) and (92, 72) before reaching (99,
        /// 100).
        /// </summary>
        private static decimal[][][] SPM_ThrotLin = new decimal[][][] { null, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 55m, 23m }, new decimal[] { 78m, 45m }, new decimal[] { 92m, 72m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 14m, 35m }, new decimal[] { 27m, 57m }, new decimal[] { 46m, 77m }, new decimal[] { 71m, 91m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 2m, 10m }, new decimal[] { 7m, 20m }, new decimal[] { 15m, 30m }, new decimal[] { 26m, 40m }, new decimal[] { 40m, 50m }, new decimal[] { 54m, 60m }, new decimal[] { 67m, 70m }, new decimal[] { 80m, 80m }, new decimal[] { 90m, 90m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] } };
        /// <summary>
        /// Same layout as SPM_ThrotLin and the same values, except entry 4, which is the short line
        /// (1, 0), (99, 100), (100, 100) instead of the ten-step ramp starting (2, 10).
        /// </summary>
        private static decimal[][][] SR_ThrotLin = new decimal[][][] { null, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 55m, 23m }, new decimal[] { 78m, 45m }, new decimal[] { 92m, 72m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 14m, 35m }, new decimal[] { 27m, 57m }, new decimal[] { 46m, 77m }, new decimal[] { 71m, 91m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 98m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] } };
        /// <summary>
        /// Same layout as the other ThrotLin tables, with XCT-specific values. Entries 1 and 2 have
        /// eleven used rows. Entry 5 jumps to 100 at a first value of 80. Entry 7 starts its line
        /// at (5, 0) instead of (1, 0).
        /// </summary>
        private static decimal[][][] XCT_ThrotLin = new decimal[][][] { null, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 13m, 2m }, new decimal[] { 24m, 4m }, new decimal[] { 36m, 8m }, new decimal[] { 50m, 15m }, new decimal[] { 60m, 22m }, new decimal[] { 70m, 32m }, new decimal[] { 78m, 44m }, new decimal[] { 85m, 58m }, new decimal[] { 91m, 73m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 9m, 27m }, new decimal[] { 15m, 42m }, new decimal[] { 22m, 56m }, new decimal[] { 30m, 68m }, new decimal[] { 40m, 78m }, new decimal[] { 50m, 85m }, new decimal[] { 64m, 92m }, new decimal[] { 76m, 96m }, new decimal[] { 87m, 99m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 80m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 5m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] }, new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] } };
        /// <summary>
        /// Curves_Names and Curves_Desc are parallel to Curves_Speed and Curves_Torque: index 0 in
        /// all four describes the single "Standard" curve.
        /// </summary>
        private static string[] Curves_Names = new string[] { "Standard" };
        private static string[] Curves_Desc = new string[] { "Standard speed/torque curve" };
        /// <summary>
        /// Unlike the ThrotLin tables, these curve arrays have no null slot, so the first curve is
        /// at index 0. Each curve uses the same 16-row, zero-padded layout.
        /// </summary>
        private static decimal[][][] Curves_Speed = new decimal[][][] { new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] } };
        /// <summary>
        /// Second value climbs quickly at low first values, e.g. 55 at 22, and is already 100 at
        /// 67.
        /// </summary>
        private static decimal[][][] Curves_Torque = new decimal[][][] { new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 12m, 32m }, new decimal[] { 22m, 55m }, new decimal[] { 34m, 75m }, new decimal[] { 49m, 89m }, new decimal[] { 67m, 100m }, new decimal[] { 99m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] } };
        /// <summary>
        /// XCT counterpart of Curves_Torque, steeper still: 69 at a first value of 7 and 100 by 20.
        /// </summary>
        private static decimal[][][] XCT_Curves_Torque = new decimal[][][] { new decimal[][] { new decimal[2], new decimal[] { 1m, 0m }, new decimal[] { 7m, 69m }, new decimal[] { 9m, 83m }, new decimal[] { 12m, 93m }, new decimal[] { 15m, 98m }, new decimal[] { 20m, 100m }, new decimal[] { 100m, 100m }, new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2], new decimal[2] } };
        /// <summary>
        /// Static timers shared by the form. Mon_Start and Mon_Timing_Changed set MonitorTimer's
        /// interval. Throt_Start starts ThrottleTimer without changing its interval.
        /// </summary>
        private static Timer MonitorTimer = new Timer();
        private static Timer ThrottleTimer = new Timer();

        /// <summary>
        /// Returns false when no read is possible or the read fails, and true after the highlights
        /// have been updated. Highlight indices are whole percentages from 0 to 100, and -1 clears
        /// the highlight.
        /// </summary>
        public bool ReadThrottlePositionValue()
        {
            // The ControllerNum comparison means polling only proceeds while the throttle
            // controller is still the selected one. After the user selects another controller,
            // every call returns false until Throt_Start captures the new number.
            if (Controllers[ThrottleControllerNum] == null || (!Controllers[ThrottleControllerNum].Connected || ControllerNum != ThrottleControllerNum))
            {
                return false;
            }
            if (Controllers[ThrottleControllerNum].AllVars._Type == ControllerPort.MachineType.SPM)
            {
                // All three variables are read in one call. If the read fails, the method returns
                // false and leaves the current highlights unchanged.
                if (!Controllers[ThrottleControllerNum].ReadVars(new ControllerPort.Vars[] { Controllers[ThrottleControllerNum].SpmVars.Throttle_Non_Lineariazed, Controllers[ThrottleControllerNum].SpmVars.Throttle_Pointer, Controllers[ThrottleControllerNum].SpmVars.Keyswitch_Input }))
                {
                    return false;
                }
                // Positions are shown only while the keyswitch input reads true; otherwise both
                // tables are cleared below.
                if (Controllers[ThrottleControllerNum].SpmVars.Keyswitch_Input.Value)
                {
                    // The casts to int drop any fractional part of the converted value before
                    // clamping.
                    int throttleLinearized = (int)Controllers[ThrottleControllerNum].SpmVars.Throttle_Non_Lineariazed.ConvertToReal();
                    int throttlePointer = (int)Controllers[ThrottleControllerNum].SpmVars.Throttle_Pointer.ConvertToReal();
                    // Clamping to the 12-bit range 0..4095 keeps the scaled result within 0..100
                    // and keeps 100 * value far from int overflow.
                    if (throttleLinearized < 0)
                    {
                        throttleLinearized = 0;
                    }
                    if (throttleLinearized > 0xfff)
                    {
                        throttleLinearized = 4095;
                    }
                    // Integer scaling to percent, e.g. a raw 2048 gives 204800 / 4095 = 50 and a
                    // raw 4095 gives 100.
                    throttleLinearized = (100 * throttleLinearized) / 0xfff;
                    if (throttlePointer < 0)
                    {
                        throttlePointer = 0;
                    }
                    if (throttlePointer > 0xfff)
                    {
                        throttlePointer = 4095;
                    }
                    throttlePointer = (100 * throttlePointer) / 0xfff;
                    // The throttle curve table is highlighted at the row matching the scaled
                    // Throttle_Pointer value.
                    GUI_Ct_SetHighlighted(Throt_CurvesCt, throttlePointer);
                    // 0x3e8 is 1000. Only controllers whose model string contains "SR" with
                    // _PrgmRev of at least 1000 get the value from Throttle_Non_Lineariazed shown
                    // on Lin_LinearCt.
                    if ((Controllers[ThrottleControllerNum].AllVars._Model.Contains("SR") && (Controllers[ThrottleControllerNum].AllVars._PrgmRev >= 0x3e8U)))
                    {
                        GUI_Ct_SetHighlighted(Lin_LinearCt, throttleLinearized);
                    }
                    else
                    {
                        // For other SPM controllers, the linear table is cleared even though the
                        // value was read.
                        GUI_Ct_SetHighlighted(Lin_LinearCt, -1);
                    }
                }
                else
                {
                    // With the keyswitch off, both tables are cleared so no stale highlighted row
                    // remains.
                    GUI_Ct_SetHighlighted(Throt_CurvesCt, -1);
                    GUI_Ct_SetHighlighted(Lin_LinearCt, -1);
                }
            }
            else if (Controllers[ThrottleControllerNum].AllVars._Type == ControllerPort.MachineType.XCT)
            {
                // XCT branch: it uses the same steps as the SPM branch, with the XctVars
                // counterparts of the three variables.
                if (!Controllers[ThrottleControllerNum].ReadVars(new ControllerPort.Vars[] { Controllers[ThrottleControllerNum].XctVars.Throttle_Non_Linearized, Controllers[ThrottleControllerNum].XctVars.Throttle_Pointer, Controllers[ThrottleControllerNum].XctVars.Keyswitch_Input }))
                {
                    return false;
                }
                if (Controllers[ThrottleControllerNum].XctVars.Keyswitch_Input.Value)
                {
                    int throttleLinearized = (int)Controllers[ThrottleControllerNum].XctVars.Throttle_Non_Linearized.ConvertToReal();
                    int throttlePointer = (int)Controllers[ThrottleControllerNum].XctVars.Throttle_Pointer.ConvertToReal();
                    if (throttleLinearized < 0)
                    {
                        throttleLinearized = 0;
                    }
                    if (throttleLinearized > 0xfff)
                    {
                        throttleLinearized = 4095;
                    }
                    throttleLinearized = (100 * throttleLinearized) / 0xfff;
                    if (throttlePointer < 0)
                    {
                        throttlePointer = 0;
                    }
                    if (throttlePointer > 0xfff)
                    {
                        throttlePointer = 4095;
                    }
                    throttlePointer = (100 * throttlePointer) / 0xfff;
                    GUI_Ct_SetHighlighted(Throt_CurvesCt, throttlePointer);
                    // Unlike the SPM branch, XCT always highlights Lin_LinearCt, with no model or
                    // revision condition.
                    GUI_Ct_SetHighlighted(Lin_LinearCt, throttleLinearized);
                }
                else
                {
                    GUI_Ct_SetHighlighted(Throt_CurvesCt, -1);
                    GUI_Ct_SetHighlighted(Lin_LinearCt, -1);
                }
            }
            else
            {
                // Any machine type other than SPM or XCT shows a message and returns false without
                // touching the highlights.
                TS_MessageBox("Don't have this type yet");
                return false;
            }
            return true;
        }

        private void Mon_StartBtn_Click(object sender, EventArgs e)
        {
            Mon_Start();
        }
        /// <summary>
        /// Captures the selected controller as the monitor target and starts MonitorTimer. If that
        /// slot is null, it does nothing, leaving the buttons and the timer as they were.
        /// </summary>
        private void Mon_Start()
        {
            // CapBatterySpike is reset on every start, even when the controller slot turns out to
            // be null.
            CapBatterySpike = false;
            // Copying ControllerNum here fixes the monitor target for the whole run; later changes
            // to ControllerNum do not redirect this run.
            MonitorControllerNum = ControllerNum;
            if (Controllers[MonitorControllerNum] != null)
            {
                // The buttons are toggled so that Start and Refresh cannot run while the timer is
                // running; Mon_Stop reverses all three.
                GUI_SetEnabled(Mon_StopBtn, true);
                GUI_SetEnabled(Mon_StartBtn, false);
                GUI_SetEnabled(Mon_RefreshBtn, false);
                // Each start asks for a new monitor file and clears Mon_Start_Ran.
                NewMonitorFile = true;
                Mon_Start_Ran = false;
                // The first interval is always 100 ms. Mon_Timing_Changed applies TimerInt to the
                // timer only once Mon_Start_Ran is true, which this method has just cleared.
                MonitorTimer.Interval = 100;
                MonitorTimer.Start();
            }
        }
        /// <summary>
        /// Captures the selected controller as ThrottleControllerNum, which the ControllerNum check
        /// in ReadThrottlePositionValue depends on. It starts ThrottleTimer only when that slot is
        /// not null, and changes no buttons.
        /// </summary>
        private void Throt_Start()
        {
            ThrottleControllerNum = ControllerNum;
            if (Controllers[ThrottleControllerNum] != null)
            {
                ThrottleTimer.Start();
            }
        }
        private void Mon_StopBtn_Click(object sender, EventArgs e)
        {
            Mon_Stop();
        }
        /// <summary>
        /// Delegate types whose signatures pair a control with the value being read or written,
        /// matching the GUI_ helper methods of the same names.
        /// </summary>
        public delegate void GUI_Bg_SetValueCallback(BattGaugeObject.BattGauge bg, decimal State_Of_Charge);
        public delegate bool GUI_Cb_GetCheckCallback(CheckBox cb);
        /// <summary>
        /// Restores the idle UI and stops MonitorTimer. It can be called when the timer is already
        /// stopped, because the Enabled check then skips the Stop call.
        /// </summary>
        private void Mon_Stop()
        {
            Mon_Start_Ran = false;
            GUI_SetVisible(Mon_BusyLbl, false);
            GUI_SetEnabled(Mon_StopBtn, false);
            GUI_SetEnabled(Mon_StartBtn, true);
            GUI_SetEnabled(Mon_RefreshBtn, true);
            // The USB throttle slider is returned to 0 on every stop.
            GUI_Sldr_SetValue(Mon_USBThrotValueSldr, 0.0);
            if (MonitorTimer.Enabled)
            {
                MonitorTimer.Stop();
            }
        }
        public delegate void GUI_Cb_SetCheckCallback(CheckBox cb, bool Checked);
        /// <summary>
        /// Clears both throttle highlights before stopping ThrottleTimer. As with Mon_Stop, calling
        /// it while stopped only clears the highlights.
        /// </summary>
        private void Throt_Stop()
        {
            GUI_Ct_SetHighlighted(Throt_CurvesCt, -1);
            GUI_Ct_SetHighlighted(Lin_LinearCt, -1);
            if (ThrottleTimer.Enabled)
            {
                ThrottleTimer.Stop();
            }
        }

        /// <summary>
        /// Performs one monitor read outside the timer. If ReadMonitorValues returns false,
        /// GUI_UpdateConnected is called so the connection display can reflect the failure.
        /// </summary>
        private void Mon_RefreshBtn_Click(object sender, EventArgs e)
        {
            if (!ReadMonitorValues(false, false))
            {
                GUI_UpdateConnected();
            }
        }
        /// <summary>
        /// Cell graph and generic control delegate types; each matches the argument list of the
        /// GUI_ helper named in it, minus the Callback suffix.
        /// </summary>
        public delegate void GUI_Cg_SetCell_MaxVCallback(CellGraphObject.CellGraph cg, double Cell_MaxV);
        public delegate void GUI_Cg_SetCell_MinVCallback(CellGraphObject.CellGraph cg, double Cell_MinV);
        public delegate void GUI_Cg_SetError_MaxVCallback(CellGraphObject.CellGraph cg, double Error_MaxV);
        public delegate void GUI_Cg_SetError_MinVCallback(CellGraphObject.CellGraph cg, double Error_MinV);
        public delegate void GUI_Cg_SetHighHold_VoltagesCallback(CellGraphObject.CellGraph cg, double[] HighHold_Voltages);
        public delegate void GUI_Cg_SetHighRecent_VoltagesCallback(CellGraphObject.CellGraph cg, double[] HighRecent_Voltages);
        public delegate void GUI_Cg_SetLowHold_VoltagesCallback(CellGraphObject.CellGraph cg, double[] LowHold_Voltages);
        public delegate void GUI_Cg_SetLowRecent_VoltagesCallback(CellGraphObject.CellGraph cg, double[] LowRecent_Voltages);
        public delegate void GUI_Cg_SetNumCellsCallback(CellGraphObject.CellGraph cg, ushort NumCells);
        public delegate void GUI_Cg_SetVoltagesCallback(CellGraphObject.CellGraph cg, double[] Voltages);
        public delegate int GUI_Cmb_GetCountCallback(ComboBox cmb);
        public delegate int GUI_Cmb_GetIndexCallback(ComboBox cmb);
        public delegate string GUI_Cmb_IndexTextCallback(ComboBox cmb, int index);
        public delegate string GUI_Cmb_SelectedTextCallback(ComboBox cmb);
        public delegate void GUI_Cmb_SetIndexCallback(ComboBox cmb, int index);
        public delegate void GUI_Cmb_SetItemsCallback(ComboBox cmb, string[] items);
        public delegate void GUI_Ct_SetHighlightedCallback(CurveTableObject.CurveTable ct, int highlighted);
        public delegate void GUI_Dgv_AddRangeCallback(DataGridView dgv, DataGridViewRow[] Rows);
        public delegate void GUI_Dgv_AddRowCallback(DataGridView dgv);
        public delegate void GUI_Dgv_ClearCallback(DataGridView dgv);
        public delegate string GUI_Dgv_GetCellCallback(DataGridView dgv, int row, int collumn);
        public delegate void GUI_Dgv_SetCellCallback(DataGridView dgv, int row, int collumn, string value);
        public delegate int GUI_Gb_GetHeightCallback(GroupBox gb);
        public delegate void GUI_Gb_SetHeightCallback(GroupBox gb, int height);
        public delegate void GUI_Pb_ValueCallback(ProgressBar pb, int value);
        public delegate void GUI_Pic_SetURLCallback(Control control, string url);
        public delegate void GUI_Pnl_SetHeightCallback(Panel pnl, int height);
        public delegate void GUI_Pnl_SetYLocationCallback(Panel pnl, int yLocation);
        public delegate void GUI_Rbtn_ClearCheckedCallback(RadioButton rbtn);
        public delegate bool GUI_Rbtn_GetCheckedCallback(RadioButton rbtn);
        public delegate void GUI_Rbtn_SetCheckedCallback(RadioButton rbtn);
        public delegate double GUI_Sldr_GetMaxValueCallback(ControllerPort.Set_Slider sldr);
        public delegate double GUI_Sldr_GetMaximumValueCallback(ControllerPort.Set_Slider sldr);
        public delegate double GUI_Sldr_GetMinValueCallback(ControllerPort.Set_Slider sldr);
        public delegate double GUI_Sldr_GetMinimumValueCallback(ControllerPort.Set_Slider sldr);
        public delegate double GUI_Sldr_GetValueCallback(ControllerPort.Set_Slider sldr);
        public delegate void GUI_Sldr_SetIsMinMaxCallback(ControllerPort.Set_Slider slider, bool isMinMax);
        public delegate void GUI_Sldr_SetMaxValueCallback(ControllerPort.Set_Slider sldr, double value);
        public delegate void GUI_Sldr_SetMaximumValueCallback(ControllerPort.Set_Slider sldr, double value);
        public delegate void GUI_Sldr_SetMinValueCallback(ControllerPort.Set_Slider sldr, double value);
        public delegate void GUI_Sldr_SetMinimumValueCallback(ControllerPort.Set_Slider sldr, double value);
        public delegate void GUI_Sldr_SetStepsCallback(ControllerPort.Set_Slider slider, int steps);
        public delegate void GUI_Sldr_SetValueCallback(ControllerPort.Set_Slider sldr, double value);
        public delegate bool GUI_Tab_GetVerticalScrollVisible_Callback(TabPage tab);
        public delegate void GUI_Tc_AddTabCallback(TabControl Tc, TabPage Tab);
        public delegate bool GUI_Tc_ContainsCallback(TabControl Tc, TabPage Tab);
        public delegate int GUI_Tc_GetSelectedIndexCallback(TabControl Tc);
        public delegate TabPage GUI_Tc_GetSelectedTabCallback(TabControl Tc);
        public delegate bool GUI_Tc_InsertTabAfterCallback(TabControl Tc, TabPage afterTab, TabPage newTab);
        public delegate bool GUI_Tc_InsertTabBeforeCallback(TabControl Tc, TabPage beforeTab, TabPage newTab);
        public delegate void GUI_Tc_InsertTabCallback(TabControl Tc, TabPage Tab, int Index);
        public delegate void GUI_Tc_RemoveTabCallback(TabControl Tc, TabPage Tab);
        public delegate void GUI_Tt_SetTooltipCallback(ToolTip Tt, Control control, string caption);
        public delegate void GUI_UpdateCallback();
        public delegate void GUI_UpdateConnectedCallback();

        /// <summary>
        /// Maps the selected timing radio button to TimerInt in milliseconds: Continuous to 100, 1
        /// s to 1000 and 3 s to 3000.
        /// </summary>
        private void Mon_Timing_Changed(object sender, EventArgs e)
        {
            // The sender must be a RadioButton or the cast throws. A name not listed leaves
            // TimerInt unchanged.
            switch (((RadioButton)sender).Name)
            {
                case "Mon_ContinuousRbtn":
                    TimerInt = 100;
                    break;
                case "Mon_1SecRbtn":
                    TimerInt = 1000;
                    break;
                case "Mon_3SecRbtn":
                    TimerInt = 3000;
                    break;
            }
            // The new interval reaches a running timer only after Mon_Start_Ran is set. Otherwise
            // the interval is left unchanged, and the next Mon_Start begins at 100 ms regardless.
            if (Mon_Start_Ran)
            {
                MonitorTimer.Interval = TimerInt;
            }
        }

        /// <summary>
        /// While USB throttle is enabled, the 3-second interval cannot be chosen: a selected 3 s
        /// option is moved to 1 s before Mon_3SecRbtn is disabled.
        /// </summary>
        private void Mon_USBEnableCb_CheckedChanged(object sender, EventArgs e)
        {

            if (GUI_Cb_GetCheck(Mon_USBEnableCb))
            {
                // Setting 1 s checked raises Mon_Timing_Changed, which updates TimerInt (and the
                // running timer once Mon_Start_Ran is true) without further code here.
                if (GUI_Rbtn_GetChecked(Mon_3SecRbtn))
                {
                    GUI_Rbtn_SetChecked(Mon_1SecRbtn);
                }
                Mon_3SecRbtn.Enabled = false;
            }
            else
            {
                // Unchecking USB only re-enables the 3 s option; the current timing selection
                // stays as it is.
                Mon_3SecRbtn.Enabled = true;
            }
        }

        /// <summary>
        /// Turning saving on flags NewMonitorFile so output restarts in a new file. Turning it off
        /// leaves the flag unchanged.
        /// </summary>
        private void Mon_SaveFileCb_CheckedChanged(object sender, EventArgs e)
        {
            if (GUI_Cb_GetCheck(Mon_SaveFileCb))
            {
                NewMonitorFile = true;
            }
        }

        /// <summary>
        /// Offers "Monitor" as the default name. Cancelling the dialog changes nothing.
        /// </summary>
        private void Mon_FileBrowseBtn_Click(object sender, EventArgs e)
        {
            SaveCSVDlg.FileName = "Monitor";
            if (SaveCSVDlg.ShowDialog() == DialogResult.OK)
            {
                // NewMonitorFile is set only when the chosen path differs from the one already in
                // Mon_FileNameTb, so choosing the same file again keeps the current output.
                if (Mon_FileNameTb.Text != SaveCSVDlg.FileName)
                {
                    GUI_SetText(Mon_FileNameTb, SaveCSVDlg.FileName);
                    NewMonitorFile = true;
                }
            }
        }
    }
}
