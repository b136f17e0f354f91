/*
 * Reads the absolute throttle calibration from the selected controller and shows it on the form.
 * AbsThrot_Refresh first reads two flags that say whether the controller holds a valid working set
 * or a valid factory set. It then branches on machine type, SPM or XCT, and on those flags, and
 * reads one block of nine variables in a single ReadVars call. The results go to radio buttons,
 * labels and the offset slider, and the numeric values are also cached in the short fields below.
 * The method returns true on success and false on any read failure or unsupported case, and the
 * current tab is refreshed on every exit path.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;

using System.Windows.Forms.DataVisualization.Charting;
using ControllerPort;	// Port to use for the controllers


namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        // Variables to hold the throttle information from the controller.
        private int ControllerNum;

        /// <summary>
        /// Cached copies of the six throttle limits last shown in the labels. They start at 0 and
        /// change only when a full block read succeeds, so after a failed refresh they still hold
        /// the previous values.
        /// </summary>
        private short ABS_Throt_Low_Min = 0;
        private short ABS_Throt_Low_Max = 0;
        private short ABS_Throt_High_Min = 0;
        private short ABS_Throt_High_Max = 0;
        private short ABS_Throt_Range_Min = 0;
        private short ABS_Throt_Range_Max = 0;
        /// <summary>
        /// True when the controller's Var_GoodSet variable read as 0, meaning the working set was
        /// valid; set on every refresh that gets past the flag read, including refreshes that later
        /// fail.
        /// </summary>
        private bool Var_GoodSet = false;

        /// <summary>
        /// Form controls filled by AbsThrot_Refresh: two radio pairs for slope and mode, six labels
        /// for the limits, the calibration panel, its set button and the offset slider.
        /// </summary>
        private System.Windows.Forms.RadioButton Abs_ThrottleSlope_InvertedRBtn;
        private System.Windows.Forms.RadioButton Abs_ThrottleSlope_NormalRBtn;
        private System.Windows.Forms.RadioButton Abs_ThrottleMode_DifferentialRBtn;
        private System.Windows.Forms.RadioButton Abs_ThrottleMode_SingleRBtn;
        private System.Windows.Forms.Label ABS_RangeMaxLbl;
        private System.Windows.Forms.Label ABS_RangeMinLbl;
        private System.Windows.Forms.Label ABS_HTMaxLbl;
        private System.Windows.Forms.Label ABS_HTMinLbl;
        private System.Windows.Forms.Label ABS_LTMaxLbl;
        private System.Windows.Forms.Label ABS_LTMinLbl;
        private System.Windows.Forms.Panel AbsCalPnl;
        private System.Windows.Forms.Button Abs_SetValuesBtn;
        /// <summary>
        /// Shows the HPD offset as a percentage of a 0..4095 raw value, not the raw value itself.
        /// </summary>
        private Set_Slider ABS_HPDSldr;

        // Procedure to read the Throttle settings in and display them
        private bool AbsThrot_Refresh()
        {
            // try/finally with no catch: exceptions from the controller calls propagate to the
            // caller, but Update_Current_Tab still runs first, as it does for each early return.
            try
            {
                int c = this.ControllerNum;
                // When the slot for c is empty, nothing is read or shown, and control falls
                // through to enable the panel and return true.
                if (Controllers[c] != null)
                {
                    // Both flags are read before anything else because they choose which variable
                    // set is read next. A failure here returns false without a status message,
                    // unlike the later read failures.
                    if (!Controllers[c].ReadVars(new Vars[] {
						Controllers[c].AllVars.Var_GoodSet, Controllers[c].AllVars.Fact_GoodSet }))
                        return false;
                    // The flag sense is inverted: a value of 0 marks the set as valid, so 0 makes
                    // the field true and any other value makes it false.
                    if (Controllers[c].AllVars.Var_GoodSet.Value == 0)
                        this.Var_GoodSet = true;
                    else
                        this.Var_GoodSet = false;

                    // SPM and XCT keep their throttle values in separate groups, SpmVars and
                    // XctVars, with the same member names, so the two branches below repeat the
                    // same steps.
                    if (Controllers[c].AllVars._Type == MachineType.SPM)
                    {
                        // The working set wins when both flags are 0; the factory set is used only
                        // when the working flag is nonzero and the factory flag is 0.
                        if (Controllers[c].AllVars.Var_GoodSet.Value == 0)
                        {
                            // All nine values come in one ReadVars call. If it fails, no control
                            // or cached field has been touched yet, so the screen keeps whatever
                            // it showed before.
                            if (!Controllers[c].ReadVars(new Vars[] {
                                Controllers[c].SpmVars.ABS_HPD_Offset, Controllers[c].SpmVars.ABS_Slope,
                                Controllers[c].SpmVars.ABS_Differential,
								Controllers[c].SpmVars.ABS_Lo_Throt_Min, Controllers[c].SpmVars.ABS_Lo_Throt_Max,
								Controllers[c].SpmVars.ABS_Hi_Throt_Min, Controllers[c].SpmVars.ABS_Hi_Throt_Max,
								Controllers[c].SpmVars.ABS_Throt_Min, Controllers[c].SpmVars.ABS_Throt_Max }))
                            {
                                // Reports the failure against controller c as a warning; the final
                                // argument is -1 on every Status call in this method.
                                Status(c, RESULT.WARNING, "Failed to Read Absolute Throttle Settings", -1);
                                return false;
                            }
                            // True selects the differential radio button and false selects single;
                            // setting one is expected to clear its partner in the same group.
                            if (Controllers[c].SpmVars.ABS_Differential.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_DifferentialRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_SingleRBtn);
                            // True selects the inverted slope, false the normal slope.
                            if (Controllers[c].SpmVars.ABS_Slope.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_InvertedRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_NormalRBtn);
                            // Each limit is written twice: its text goes to the label and its raw
                            // short goes to the matching cached field, so both show the same set.
                            GUI_SetText(this.ABS_LTMinLbl, Controllers[c].SpmVars.ABS_Lo_Throt_Min.Value.ToString());
                            this.ABS_Throt_Low_Min = Controllers[c].SpmVars.ABS_Lo_Throt_Min.Value;
                            GUI_SetText(this.ABS_LTMaxLbl, Controllers[c].SpmVars.ABS_Lo_Throt_Max.Value.ToString());
                            this.ABS_Throt_Low_Max = Controllers[c].SpmVars.ABS_Lo_Throt_Max.Value;
                            GUI_SetText(this.ABS_HTMinLbl, Controllers[c].SpmVars.ABS_Hi_Throt_Min.Value.ToString());
                            this.ABS_Throt_High_Min = Controllers[c].SpmVars.ABS_Hi_Throt_Min.Value;
                            GUI_SetText(this.ABS_HTMaxLbl, Controllers[c].SpmVars.ABS_Hi_Throt_Max.Value.ToString());
                            this.ABS_Throt_High_Max = Controllers[c].SpmVars.ABS_Hi_Throt_Max.Value;
                            GUI_SetText(this.ABS_RangeMinLbl, Controllers[c].SpmVars.ABS_Throt_Min.Value.ToString());
                            this.ABS_Throt_Range_Min = Controllers[c].SpmVars.ABS_Throt_Min.Value;
                            GUI_SetText(this.ABS_RangeMaxLbl, Controllers[c].SpmVars.ABS_Throt_Max.Value.ToString());
                            this.ABS_Throt_Range_Max = Controllers[c].SpmVars.ABS_Throt_Max.Value;
                            // Scales the raw offset to a percent and rounds it. For example, 2048
                            // * 100 / 4095 = 50.01 gives 50, 4095 gives 100 and 0 gives 0. The
                            // double math avoids integer truncation before the rounding.
                            GUI_Sldr_SetValue(this.ABS_HPDSldr, (short)Math.Round(Controllers[c].SpmVars.ABS_HPD_Offset.Value * 100.0 / 4095.0));
                        }
                        else if (Controllers[c].AllVars.Fact_GoodSet.Value == 0)
                        {
                            // Factory branch: the same nine reads using the F_ variables. The
                            // on-screen layout is the same, so nothing shown tells the user that
                            // factory values were loaded, except the Var_GoodSet field, which is
                            // false here.
                            if (!Controllers[c].ReadVars(new Vars[] {
                                Controllers[c].SpmVars.F_ABS_HPD_Offset, Controllers[c].SpmVars.F_ABS_Slope,
                                Controllers[c].SpmVars.F_ABS_Differential,
								Controllers[c].SpmVars.F_ABS_Lo_Throt_Min, Controllers[c].SpmVars.F_ABS_Lo_Throt_Max,
								Controllers[c].SpmVars.F_ABS_Hi_Throt_Min, Controllers[c].SpmVars.F_ABS_Hi_Throt_Max,
								Controllers[c].SpmVars.F_ABS_Throt_Min, Controllers[c].SpmVars.F_ABS_Throt_Max
							}))
                            {
                                Status(c, RESULT.WARNING, "Failed to Read Absolute Throttle Settings", -1);
                                return false;
                            }
                            // Same radio-button mapping as the working set, driven by the factory
                            // differential flag.
                            if (Controllers[c].SpmVars.F_ABS_Differential.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_DifferentialRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_SingleRBtn);
                            if (Controllers[c].SpmVars.F_ABS_Slope.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_InvertedRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_NormalRBtn);
                            // The factory limits fill the same labels and cached fields that the
                            // working-set branch uses.
                            GUI_SetText(this.ABS_LTMinLbl, Controllers[c].SpmVars.F_ABS_Lo_Throt_Min.Value.ToString());
                            this.ABS_Throt_Low_Min = Controllers[c].SpmVars.F_ABS_Lo_Throt_Min.Value;
                            GUI_SetText(this.ABS_LTMaxLbl, Controllers[c].SpmVars.F_ABS_Lo_Throt_Max.Value.ToString());
                            this.ABS_Throt_Low_Max = Controllers[c].SpmVars.F_ABS_Lo_Throt_Max.Value;
                            GUI_SetText(this.ABS_HTMinLbl, Controllers[c].SpmVars.F_ABS_Hi_Throt_Min.Value.ToString());
                            this.ABS_Throt_High_Min = Controllers[c].SpmVars.F_ABS_Hi_Throt_Min.Value;
                            GUI_SetText(this.ABS_HTMaxLbl, Controllers[c].SpmVars.F_ABS_Hi_Throt_Max.Value.ToString());
                            this.ABS_Throt_High_Max = Controllers[c].SpmVars.F_ABS_Hi_Throt_Max.Value;
                            GUI_SetText(this.ABS_RangeMinLbl, Controllers[c].SpmVars.F_ABS_Throt_Min.Value.ToString());
                            this.ABS_Throt_Range_Min = Controllers[c].SpmVars.F_ABS_Throt_Min.Value;
                            GUI_SetText(this.ABS_RangeMaxLbl, Controllers[c].SpmVars.F_ABS_Throt_Max.Value.ToString());
                            this.ABS_Throt_Range_Max = Controllers[c].SpmVars.F_ABS_Throt_Max.Value;
                            // Same 0..4095 to percent scaling, applied to the factory offset.
                            GUI_Sldr_SetValue(this.ABS_HPDSldr, (short)Math.Round(Controllers[c].SpmVars.F_ABS_HPD_Offset.Value * 100.0 / 4095.0));
                        }
                        else
                        {
                            // Neither flag is 0, so the controller has no valid set to show; the
                            // controls keep their previous contents.
                            Status(c, RESULT.WARNING, "Cannot Read Absolute Throttle Settings. Controller Has no settings.", -1);
                            return false;
                        }
                    }
                    else if (Controllers[c].AllVars._Type == MachineType.XCT)
                    {
                        // XCT branch: the same flag choice and the same nine-value layout, read
                        // from XctVars instead of SpmVars.
                        if (Controllers[c].AllVars.Var_GoodSet.Value == 0)
                        {
                            // One block read of the XCT working set; a failure leaves every
                            // control unchanged.
                            if (!Controllers[c].ReadVars(new Vars[] {
                                Controllers[c].XctVars.ABS_HPD_Offset, Controllers[c].XctVars.ABS_Slope,
                                Controllers[c].XctVars.ABS_Differential,
								Controllers[c].XctVars.ABS_Lo_Throt_Min, Controllers[c].XctVars.ABS_Lo_Throt_Max,
								Controllers[c].XctVars.ABS_Hi_Throt_Min, Controllers[c].XctVars.ABS_Hi_Throt_Max,
								Controllers[c].XctVars.ABS_Throt_Min, Controllers[c].XctVars.ABS_Throt_Max
							}))
                            {
                                Status(c, RESULT.WARNING, "Failed to Read Absolute Throttle Settings", -1);
                                return false;
                            }
                            // XCT mode and slope map to the radio buttons exactly as in the SPM
                            // branch.
                            if (Controllers[c].XctVars.ABS_Differential.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_DifferentialRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_SingleRBtn);
                            if (Controllers[c].XctVars.ABS_Slope.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_InvertedRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_NormalRBtn);
                            // XCT working-set limits go to the shared labels and cached fields.
                            GUI_SetText(this.ABS_LTMinLbl, Controllers[c].XctVars.ABS_Lo_Throt_Min.Value.ToString());
                            this.ABS_Throt_Low_Min = Controllers[c].XctVars.ABS_Lo_Throt_Min.Value;
                            GUI_SetText(this.ABS_LTMaxLbl, Controllers[c].XctVars.ABS_Lo_Throt_Max.Value.ToString());
                            this.ABS_Throt_Low_Max = Controllers[c].XctVars.ABS_Lo_Throt_Max.Value;
                            GUI_SetText(this.ABS_HTMinLbl, Controllers[c].XctVars.ABS_Hi_Throt_Min.Value.ToString());
                            this.ABS_Throt_High_Min = Controllers[c].XctVars.ABS_Hi_Throt_Min.Value;
                            GUI_SetText(this.ABS_HTMaxLbl, Controllers[c].XctVars.ABS_Hi_Throt_Max.Value.ToString());
                            this.ABS_Throt_High_Max = Controllers[c].XctVars.ABS_Hi_Throt_Max.Value;
                            GUI_SetText(this.ABS_RangeMinLbl, Controllers[c].XctVars.ABS_Throt_Min.Value.ToString());
                            this.ABS_Throt_Range_Min = Controllers[c].XctVars.ABS_Throt_Min.Value;
                            GUI_SetText(this.ABS_RangeMaxLbl, Controllers[c].XctVars.ABS_Throt_Max.Value.ToString());
                            this.ABS_Throt_Range_Max = Controllers[c].XctVars.ABS_Throt_Max.Value;
                            // Same rounding to a percent as the SPM branch, e.g. raw 1024 gives
                            // 25.006, which rounds to 25.
                            GUI_Sldr_SetValue(this.ABS_HPDSldr, (short)Math.Round(Controllers[c].XctVars.ABS_HPD_Offset.Value * 100.0 / 4095.0));
                        }
                        else if (Controllers[c].AllVars.Fact_GoodSet.Value == 0)
                        {
                            // XCT factory set, read when only Fact_GoodSet is 0.
                            if (!Controllers[c].ReadVars(new Vars[] {
                                Controllers[c].XctVars.F_ABS_HPD_Offset, Controllers[c].XctVars.F_ABS_Slope,
                                Controllers[c].XctVars.F_ABS_Differential,
								Controllers[c].XctVars.F_ABS_Lo_Throt_Min, Controllers[c].XctVars.F_ABS_Lo_Throt_Max,
								Controllers[c].XctVars.F_ABS_Hi_Throt_Min, Controllers[c].XctVars.F_ABS_Hi_Throt_Max,
								Controllers[c].XctVars.F_ABS_Throt_Min, Controllers[c].XctVars.F_ABS_Throt_Max
							}))
                            {
                                Status(c, RESULT.WARNING, "Failed to Read Absolute Throttle Settings", -1);
                                return false;
                            }
                            // Factory differential and slope flags drive the same radio buttons.
                            if (Controllers[c].XctVars.F_ABS_Differential.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_DifferentialRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleMode_SingleRBtn);
                            if (Controllers[c].XctVars.F_ABS_Slope.Value)
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_InvertedRBtn);
                            else
                                GUI_Rbtn_SetChecked(this.Abs_ThrottleSlope_NormalRBtn);
                            // Factory limits for XCT fill the shared labels and cached fields.
                            GUI_SetText(this.ABS_LTMinLbl, Controllers[c].XctVars.F_ABS_Lo_Throt_Min.Value.ToString());
                            this.ABS_Throt_Low_Min = Controllers[c].XctVars.F_ABS_Lo_Throt_Min.Value;
                            GUI_SetText(this.ABS_LTMaxLbl, Controllers[c].XctVars.F_ABS_Lo_Throt_Max.Value.ToString());
                            this.ABS_Throt_Low_Max = Controllers[c].XctVars.F_ABS_Lo_Throt_Max.Value;
                            GUI_SetText(this.ABS_HTMinLbl, Controllers[c].XctVars.F_ABS_Hi_Throt_Min.Value.ToString());
                            this.ABS_Throt_High_Min = Controllers[c].XctVars.F_ABS_Hi_Throt_Min.Value;
                            GUI_SetText(this.ABS_HTMaxLbl, Controllers[c].XctVars.F_ABS_Hi_Throt_Max.Value.ToString());
                            this.ABS_Throt_High_Max = Controllers[c].XctVars.F_ABS_Hi_Throt_Max.Value;
                            GUI_SetText(this.ABS_RangeMinLbl, Controllers[c].XctVars.F_ABS_Throt_Min.Value.ToString());
                            this.ABS_Throt_Range_Min = Controllers[c].XctVars.F_ABS_Throt_Min.Value;
                            GUI_SetText(this.ABS_RangeMaxLbl, Controllers[c].XctVars.F_ABS_Throt_Max.Value.ToString());
                            this.ABS_Throt_Range_Max = Controllers[c].XctVars.F_ABS_Throt_Max.Value;
                            // Factory offset is scaled to a percent for the slider.
                            GUI_Sldr_SetValue(this.ABS_HPDSldr, (short)Math.Round(Controllers[c].XctVars.F_ABS_HPD_Offset.Value * 100.0 / 4095.0));
                        }
                        else
                        {
                            // An XCT controller with neither set flagged as valid.
                            Status(c, RESULT.WARNING, "Cannot Read Absolute Throttle Settings. Controller Has no settings.", -1);
                            return false;
                        }
                    }
                    else
                    {
                        // Any machine type other than SPM or XCT is reported and rejected before
                        // any value is read past the flags.
                        Status(c, RESULT.WARNING, "Don't have this type yet", -1);
                        return false;
                    }
                }
                // Reached after a successful read, or when the controller slot is null. The
                // calibration panel is enabled and the set button starts disabled, so it stays off
                // until something else re-enables it.
                GUI_SetEnabled(this.AbsCalPnl, true);
                GUI_SetEnabled(this.Abs_SetValuesBtn, false);
                return true;
            }
            finally
            {
                // Runs on every exit: normal return, each early false return, and any exception.
                Update_Current_Tab();
            }
        }


   }
}
