/*
 * Lays out the throttle settings, absolute-throttle calibration and monitor tab controls and hooks
 * their events, only setting properties on controls it does not construct.
 */
#region U S I N G S
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;                                          // Using Serial.Ports
using System.Threading;                                         // Using Timer
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;          // Using Charts

using ControllerPort;
#endregion

namespace LanlaTra
{
	public partial class LanlaTra : ControllerForm
	{
        #region Part 9, Init Comp
        /// <summary>
        /// All four mode and slope radio buttons share one CheckedChanged handler, and the
        /// instructions label text comes from the form's resource file.
        /// </summary>
        private void InitializeComponentPart9()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanlaTra));
			this.label199.Location = new System.Drawing.Point(-2387, -168);
			this.label199.Name = "label199";
			this.label199.Size = new System.Drawing.Size(178, 76);
			this.label199.TabIndex = 15;
			this.label199.Text = "SPM";
			this.label199.Visible = false;
			this.Throt_ThrottleSettingsGb.Controls.Add(this.Throt_RelayZeroCb);
			this.Throt_ThrottleSettingsGb.Controls.Add(this.Throt_HPDCb);
			this.Throt_ThrottleSettingsGb.Controls.Add(this.Throt_ThrottleTypeCmb);
			this.Throt_ThrottleSettingsGb.Controls.Add(this.Throt_ThrottleTypeLbl);
			this.Throt_ThrottleSettingsGb.Location = new System.Drawing.Point(3, 23);
			this.Throt_ThrottleSettingsGb.Name = "Throt_ThrottleSettingsGb";
			this.Throt_ThrottleSettingsGb.Size = new System.Drawing.Size(459, 77);
			this.Throt_ThrottleSettingsGb.TabIndex = 1;
			this.Throt_ThrottleSettingsGb.TabStop = false;
			this.Throt_ThrottleSettingsGb.Text = "Throttle Settings";
			this.Throt_RelayZeroCb.Anchor = (System.Windows.Forms.AnchorStyles.Top);
			this.Throt_RelayZeroCb.AutoSize = true;
			this.Throt_RelayZeroCb.Location = new System.Drawing.Point(261, 49);
			this.Throt_RelayZeroCb.Name = "Throt_RelayZeroCb";
			this.Throt_RelayZeroCb.Size = new System.Drawing.Size(144, 17);
			this.Throt_RelayZeroCb.TabIndex = 4;
			this.Throt_RelayZeroCb.Text = "Relay off at Zero Throttle";
			this.Throt_RelayZeroCb.UseVisualStyleBackColor = true;
			this.Throt_HPDCb.Anchor = (System.Windows.Forms.AnchorStyles.Top);
			this.Throt_HPDCb.AutoSize = true;
			this.Throt_HPDCb.Location = new System.Drawing.Point(54, 49);
			this.Throt_HPDCb.Name = "Throt_HPDCb";
			this.Throt_HPDCb.Size = new System.Drawing.Size(116, 17);
			this.Throt_HPDCb.TabIndex = 3;
			this.Throt_HPDCb.Text = "High Pedal Disable";
			this.Throt_HPDCb.UseVisualStyleBackColor = true;
			this.Throt_ThrottleTypeCmb.Anchor = (System.Windows.Forms.AnchorStyles.Top);
			this.Throt_ThrottleTypeCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Throt_ThrottleTypeCmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Throt_ThrottleTypeCmb.FormattingEnabled = true;
			this.Throt_ThrottleTypeCmb.Location = new System.Drawing.Point(120, 19);
			this.Throt_ThrottleTypeCmb.Name = "Throt_ThrottleTypeCmb";
			this.Throt_ThrottleTypeCmb.Size = new System.Drawing.Size(219, 24);
			this.Throt_ThrottleTypeCmb.TabIndex = 6;
			this.Throt_ThrottleTypeCmb.Visible = false;
			this.Throt_ThrottleTypeCmb.SelectedIndexChanged += new System.EventHandler(this.Throt_ThrottleTypeCmb_SelectedIndexChanged);
			this.Throt_ThrottleTypeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.Throt_ThrottleTypeLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.0f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Throt_ThrottleTypeLbl.Location = new System.Drawing.Point(15, 15);
			this.Throt_ThrottleTypeLbl.Name = "Throt_ThrottleTypeLbl";
			this.Throt_ThrottleTypeLbl.Size = new System.Drawing.Size(430, 28);
			this.Throt_ThrottleTypeLbl.TabIndex = 5;
			this.Throt_ThrottleTypeLbl.Text = "---------------------------------------------------------------";
			this.Throt_ThrottleTypeLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.Throt_ThrottleTypeLbl.Visible = false;
			this.Throt_BadVarsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Throt_BadVarsLbl.ForeColor = System.Drawing.Color.Red;
			this.Throt_BadVarsLbl.Location = new System.Drawing.Point(9, 6);
			this.Throt_BadVarsLbl.Name = "Throt_BadVarsLbl";
			this.Throt_BadVarsLbl.Size = new System.Drawing.Size(446, 22);
			this.Throt_BadVarsLbl.TabIndex = 9;
			this.Throt_BadVarsLbl.Text = "No variables loaded. Restore factory defaults or Write controller settings.";
			this.Throt_BadVarsLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.AbsTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.AbsTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.AbsTab.Controls.Add(this.AbsCalPnl);
			this.AbsTab.Controls.Add(this.Abs_SetTypesBtn);
			this.AbsTab.Controls.Add(this.label346);
			this.AbsTab.Controls.Add(this.Abs_DirectionsLbl);
			this.AbsTab.Controls.Add(this.Abs_ThrottleSlopeGb);
			this.AbsTab.Controls.Add(this.Abs_ThrottleModeGb);
			this.AbsTab.Controls.Add(this.Abs_BadVarsLbl);
			this.AbsTab.Controls.Add(this.Abs_WarnLeftPnl);
			this.AbsTab.Controls.Add(this.Abs_WarnRightPnl);
			this.AbsTab.Location = new System.Drawing.Point(4, 22);
			this.AbsTab.Name = "AbsTab";
			this.AbsTab.Size = new System.Drawing.Size(467, 702);
			this.AbsTab.TabIndex = 7;
			this.AbsTab.Text = "Absolute Throttle";
			this.AbsTab.ToolTipText = "Absolute Throttle Settings";
			this.AbsCalPnl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.AbsCalPnl.Controls.Add(this.label135);
			this.AbsCalPnl.Controls.Add(this.ABS_HPDSldr);
			this.AbsCalPnl.Controls.Add(this.Abs_SetValuesBtn);
			this.AbsCalPnl.Controls.Add(this.Abs_StartBtn);
			this.AbsCalPnl.Controls.Add(this.Abs_StopBtn);
			this.AbsCalPnl.Controls.Add(this.Abs_LeftPnl);
			this.AbsCalPnl.Controls.Add(this.Abs_InstructionsLbl);
			this.AbsCalPnl.Controls.Add(this.Abs_RightPnl);
			this.AbsCalPnl.Location = new System.Drawing.Point(2, 240);
			this.AbsCalPnl.Name = "AbsCalPnl";
			this.AbsCalPnl.Size = new System.Drawing.Size(462, 348);
			this.AbsCalPnl.TabIndex = 4;
			// 
			// label135
			// 
			this.label135.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label135.BackColor = System.Drawing.Color.Transparent;
			this.label135.Location = new System.Drawing.Point(38, 283);
			this.label135.Name = "label135";
			this.label135.Size = new System.Drawing.Size(386, 31);
			this.label135.TabIndex = 58;
			this.label135.Text = "If the throttle is above HPD value at Keyswitch, then the controller won\'t run u"+
			    "ntil throttle goes below.";
			// 
			// ABS_HPDSldr
			// 
			this.ABS_HPDSldr.isMinMax = false;
			this.ABS_HPDSldr.Location = new System.Drawing.Point(49, 241);
			this.ABS_HPDSldr.Maximum = 100D;
			this.ABS_HPDSldr.MaxValue = -1D;
			this.ABS_HPDSldr.Minimum = 0D;
			this.ABS_HPDSldr.MinimumSize = new System.Drawing.Size(200, 35);
			this.ABS_HPDSldr.MinValue = -1D;
			this.ABS_HPDSldr.Name = "ABS_HPDSldr";
			this.ABS_HPDSldr.ShowPercent = false;
			this.ABS_HPDSldr.Size = new System.Drawing.Size(364, 37);
			this.ABS_HPDSldr.Steps = 100;
			this.ABS_HPDSldr.TabIndex = 3;
			this.ABS_HPDSldr.ToolTip = "";
			this.ABS_HPDSldr.UnitLabel = "%";
			this.ABS_HPDSldr.Value = 0D;
			this.ABS_HPDSldr.VariableName = "HPD Value";
			// 
			// Abs_SetValuesBtn
			// 
			this.Abs_SetValuesBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Abs_SetValuesBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.Abs_SetValuesBtn.Location = new System.Drawing.Point(140, 317);
			this.Abs_SetValuesBtn.Name = "Abs_SetValuesBtn";
			this.Abs_SetValuesBtn.Size = new System.Drawing.Size(182, 23);
			this.Abs_SetValuesBtn.TabIndex = 4;
			this.Abs_SetValuesBtn.Text = "Set Absolute Throttle Settings";
			this.Abs_SetValuesBtn.UseVisualStyleBackColor = false;
			this.Abs_SetValuesBtn.Click += new System.EventHandler(this.Abs_SetValuesBtn_Click);
			// 
			// Abs_StartBtn
			// 
			this.Abs_StartBtn.BackColor = System.Drawing.Color.Lime;
			this.Abs_StartBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Abs_StartBtn.Location = new System.Drawing.Point(76, 69);
			this.Abs_StartBtn.Name = "Abs_StartBtn";
			this.Abs_StartBtn.Size = new System.Drawing.Size(152, 57);
			this.Abs_StartBtn.TabIndex = 1;
			this.Abs_StartBtn.Text = "START\r\nAuto-Calibration";
			this.Abs_StartBtn.UseVisualStyleBackColor = false;
			this.Abs_StartBtn.Click += new System.EventHandler(this.ABS_StartBtn_Click);
			// 
			// Abs_StopBtn
			// 
			this.Abs_StopBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.Abs_StopBtn.Enabled = false;
			this.Abs_StopBtn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Abs_StopBtn.Location = new System.Drawing.Point(234, 69);
			this.Abs_StopBtn.Name = "Abs_StopBtn";
			this.Abs_StopBtn.Size = new System.Drawing.Size(152, 57);
			this.Abs_StopBtn.TabIndex = 2;
			this.Abs_StopBtn.Text = "STOP\r\nAuto-Calibration";
			this.Abs_StopBtn.UseVisualStyleBackColor = false;
			this.Abs_StopBtn.Click += new System.EventHandler(this.ABS_StopBtn_Click);
			// 
			// Abs_LeftPnl
			// 
			this.Abs_LeftPnl.Controls.Add(this.label129);
			this.Abs_LeftPnl.Controls.Add(this.label130);
			this.Abs_LeftPnl.Controls.Add(this.label134);
			this.Abs_LeftPnl.Controls.Add(this.label133);
			this.Abs_LeftPnl.Controls.Add(this.ABS_LTMinLbl);
			this.Abs_LeftPnl.Controls.Add(this.ABS_LTMaxLbl);
			this.Abs_LeftPnl.Controls.Add(this.ABS_RangeMaxLbl);
			this.Abs_LeftPnl.Controls.Add(this.ABS_RangeMinLbl);
			this.Abs_LeftPnl.Location = new System.Drawing.Point(49, 132);
			this.Abs_LeftPnl.Name = "Abs_LeftPnl";
			this.Abs_LeftPnl.Size = new System.Drawing.Size(179, 103);
			this.Abs_LeftPnl.TabIndex = 5;
			// 
			// label129
			// 
			this.label129.AutoSize = true;
			this.label129.Location = new System.Drawing.Point(3, 5);
			this.label129.Name = "label129";
			this.label129.Size = new System.Drawing.Size(89, 13);
			this.label129.TabIndex = 4;
			this.label129.Text = "Low Throttle Min:";
			// 
			// label130
			// 
			this.label130.AutoSize = true;
			this.label130.Location = new System.Drawing.Point(3, 25);
			this.label130.Name = "label130";
			this.label130.Size = new System.Drawing.Size(92, 13);
			this.label130.TabIndex = 5;
			this.label130.Text = "Low Throttle Max:";
			// 
			// label134
			// 
			this.label134.AutoSize = true;
			this.label134.Location = new System.Drawing.Point(3, 65);
			this.label134.Name = "label134";
			this.label134.Size = new System.Drawing.Size(101, 13);
			this.label134.TabIndex = 8;
			this.label134.Text = "Throttle Range Min:";
			// 
			// label133
			// 
			this.label133.AutoSize = true;
			this.label133.Location = new System.Drawing.Point(3, 85);
			this.label133.Name = "label133";
			this.label133.Size = new System.Drawing.Size(104, 13);
			this.label133.TabIndex = 9;
			this.label133.Text = "Throttle Range Max:";
			// 
			// ABS_LTMinLbl
			// 
			this.ABS_LTMinLbl.AutoSize = true;
			this.ABS_LTMinLbl.Location = new System.Drawing.Point(113, 5);
			this.ABS_LTMinLbl.Name = "ABS_LTMinLbl";
			this.ABS_LTMinLbl.Size = new System.Drawing.Size(13, 13);
			this.ABS_LTMinLbl.TabIndex = 18;
			this.ABS_LTMinLbl.Text = "0";
			// 
			// ABS_LTMaxLbl
			// 
			this.ABS_LTMaxLbl.AutoSize = true;
			this.ABS_LTMaxLbl.Location = new System.Drawing.Point(113, 25);
			this.ABS_LTMaxLbl.Name = "ABS_LTMaxLbl";
			this.ABS_LTMaxLbl.Size = new System.Drawing.Size(13, 13);
			this.ABS_LTMaxLbl.TabIndex = 19;
			this.ABS_LTMaxLbl.Text = "0";
			// 
			// ABS_RangeMaxLbl
			// 
			this.ABS_RangeMaxLbl.AutoSize = true;
			this.ABS_RangeMaxLbl.Location = new System.Drawing.Point(113, 85);
			this.ABS_RangeMaxLbl.Name = "ABS_RangeMaxLbl";
			this.ABS_RangeMaxLbl.Size = new System.Drawing.Size(13, 13);
			this.ABS_RangeMaxLbl.TabIndex = 23;
			this.ABS_RangeMaxLbl.Text = "0";
			// 
			// ABS_RangeMinLbl
			// 
			this.ABS_RangeMinLbl.AutoSize = true;
			this.ABS_RangeMinLbl.Location = new System.Drawing.Point(113, 65);
			this.ABS_RangeMinLbl.Name = "ABS_RangeMinLbl";
			this.ABS_RangeMinLbl.Size = new System.Drawing.Size(13, 13);
			this.ABS_RangeMinLbl.TabIndex = 22;
			this.ABS_RangeMinLbl.Text = "0";
			// 
			// Abs_InstructionsLbl
			// 
			this.Abs_InstructionsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Abs_InstructionsLbl.BackColor = System.Drawing.Color.Transparent;
			this.Abs_InstructionsLbl.Location = new System.Drawing.Point(38, 9);
			this.Abs_InstructionsLbl.Name = "Abs_InstructionsLbl";
			this.Abs_InstructionsLbl.Size = new System.Drawing.Size(386, 57);
			this.Abs_InstructionsLbl.TabIndex = 57;
			this.Abs_InstructionsLbl.Text = resources.GetString("Abs_InstructionsLbl.Text");
			// 
			// Abs_RightPnl
			// 
			this.Abs_RightPnl.Controls.Add(this.label132);
			this.Abs_RightPnl.Controls.Add(this.label131);
			this.Abs_RightPnl.Controls.Add(this.ABS_HTMinLbl);
			this.Abs_RightPnl.Controls.Add(this.ABS_HTMaxLbl);
			this.Abs_RightPnl.Location = new System.Drawing.Point(234, 132);
			this.Abs_RightPnl.Name = "Abs_RightPnl";
			this.Abs_RightPnl.Size = new System.Drawing.Size(179, 103);
			this.Abs_RightPnl.TabIndex = 6;
			// 
			// label132
			// 
			this.label132.AutoSize = true;
			this.label132.Location = new System.Drawing.Point(3, 5);
			this.label132.Name = "label132";
			this.label132.Size = new System.Drawing.Size(91, 13);
			this.label132.TabIndex = 6;
			this.label132.Text = "High Throttle Min:";
			// 
			// label131
			// 
			this.label131.AutoSize = true;
			this.label131.Location = new System.Drawing.Point(3, 25);
			this.label131.Name = "label131";
			this.label131.Size = new System.Drawing.Size(94, 13);
			this.label131.TabIndex = 7;
			this.label131.Text = "High Throttle Max:";
			// 
			// ABS_HTMinLbl
			// 
			this.ABS_HTMinLbl.AutoSize = true;
			this.ABS_HTMinLbl.Location = new System.Drawing.Point(103, 5);
			this.ABS_HTMinLbl.Name = "ABS_HTMinLbl";
			this.ABS_HTMinLbl.Size = new System.Drawing.Size(13, 13);
			this.ABS_HTMinLbl.TabIndex = 20;
			this.ABS_HTMinLbl.Text = "0";
			// 
			// ABS_HTMaxLbl
			// 
			this.ABS_HTMaxLbl.AutoSize = true;
			this.ABS_HTMaxLbl.Location = new System.Drawing.Point(103, 25);
			this.ABS_HTMaxLbl.Name = "ABS_HTMaxLbl";
			this.ABS_HTMaxLbl.Size = new System.Drawing.Size(13, 13);
			this.ABS_HTMaxLbl.TabIndex = 21;
			this.ABS_HTMaxLbl.Text = "0";
			// 
			// Abs_SetTypesBtn
			// 
			this.Abs_SetTypesBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Abs_SetTypesBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
			this.Abs_SetTypesBtn.Location = new System.Drawing.Point(174, 211);
			this.Abs_SetTypesBtn.Name = "Abs_SetTypesBtn";
			this.Abs_SetTypesBtn.Size = new System.Drawing.Size(117, 23);
			this.Abs_SetTypesBtn.TabIndex = 3;
			this.Abs_SetTypesBtn.Text = "Set Throttle Types";
			this.Abs_SetTypesBtn.UseVisualStyleBackColor = false;
			this.Abs_SetTypesBtn.Click += new System.EventHandler(this.Abs_SetTypesBtn_Click);
			// 
			// label346
			// 
			this.label346.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label346.AutoSize = true;
			this.label346.BackColor = System.Drawing.Color.Transparent;
			this.label346.Location = new System.Drawing.Point(53, 77);
			this.label346.Name = "label346";
			this.label346.Size = new System.Drawing.Size(359, 26);
			this.label346.TabIndex = 58;
			this.label346.Text = "- Put the vehicle on a jack to lift the wheels off the ground for safety\r\n- Selec"+
			    "t \'Throttle Mode\' and \'Throttle Slope\' and \'Set\' these to the controller\r\n";
			// 
			// Abs_DirectionsLbl
			// 
			this.Abs_DirectionsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Abs_DirectionsLbl.AutoSize = true;
			this.Abs_DirectionsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.0f, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Abs_DirectionsLbl.Location = new System.Drawing.Point(155, 32);
			this.Abs_DirectionsLbl.Name = "Abs_DirectionsLbl";
			this.Abs_DirectionsLbl.Size = new System.Drawing.Size(155, 31);
			this.Abs_DirectionsLbl.TabIndex = 56;
			this.Abs_DirectionsLbl.Text = "Directions:";
			// 
			// Abs_ThrottleSlopeGb
			// 
			this.Abs_ThrottleSlopeGb.Controls.Add(this.label360);
			this.Abs_ThrottleSlopeGb.Controls.Add(this.Abs_ThrottleSlope_InvertedRBtn);
			this.Abs_ThrottleSlopeGb.Controls.Add(this.Abs_ThrottleSlope_NormalRBtn);
			this.Abs_ThrottleSlopeGb.Location = new System.Drawing.Point(235, 106);
			this.Abs_ThrottleSlopeGb.Name = "Abs_ThrottleSlopeGb";
			this.Abs_ThrottleSlopeGb.Size = new System.Drawing.Size(179, 99);
			this.Abs_ThrottleSlopeGb.TabIndex = 2;
			this.Abs_ThrottleSlopeGb.TabStop = false;
			this.Abs_ThrottleSlopeGb.Text = "Throttle Slope";
			// 
			// label360
			// 
			this.label360.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label360.BackColor = System.Drawing.Color.Transparent;
			this.label360.Location = new System.Drawing.Point(6, 39);
			this.label360.Name = "label360";
			this.label360.Size = new System.Drawing.Size(167, 56);
			this.label360.TabIndex = 60;
			this.label360.Text = "Normal:\r\n    0-5K, 0-5V\r\nInverted:\r\n    5K-0, 5-0V";
			// 
			// Abs_ThrottleSlope_InvertedRBtn
			// 
			this.Abs_ThrottleSlope_InvertedRBtn.AutoSize = true;
			this.Abs_ThrottleSlope_InvertedRBtn.Location = new System.Drawing.Point(100, 19);
			this.Abs_ThrottleSlope_InvertedRBtn.Name = "Abs_ThrottleSlope_InvertedRBtn";
			this.Abs_ThrottleSlope_InvertedRBtn.Size = new System.Drawing.Size(64, 17);
			this.Abs_ThrottleSlope_InvertedRBtn.TabIndex = 2;
			this.Abs_ThrottleSlope_InvertedRBtn.TabStop = true;
			this.Abs_ThrottleSlope_InvertedRBtn.Text = "Inverted";
			this.Abs_ThrottleSlope_InvertedRBtn.UseVisualStyleBackColor = true;
			this.Abs_ThrottleSlope_InvertedRBtn.CheckedChanged += new System.EventHandler(this.Abs_TypeRBtn_CheckedChanged);
			// 
			// Abs_ThrottleSlope_NormalRBtn
			// 
			this.Abs_ThrottleSlope_NormalRBtn.AutoSize = true;
			this.Abs_ThrottleSlope_NormalRBtn.Location = new System.Drawing.Point(6, 19);
			this.Abs_ThrottleSlope_NormalRBtn.Name = "Abs_ThrottleSlope_NormalRBtn";
			this.Abs_ThrottleSlope_NormalRBtn.Size = new System.Drawing.Size(58, 17);
			this.Abs_ThrottleSlope_NormalRBtn.TabIndex = 1;
			this.Abs_ThrottleSlope_NormalRBtn.TabStop = true;
			this.Abs_ThrottleSlope_NormalRBtn.Text = "Normal";
			this.Abs_ThrottleSlope_NormalRBtn.UseVisualStyleBackColor = true;
			this.Abs_ThrottleSlope_NormalRBtn.CheckedChanged += new System.EventHandler(this.Abs_TypeRBtn_CheckedChanged);
			// 
			// Abs_ThrottleModeGb
			// 
			this.Abs_ThrottleModeGb.Controls.Add(this.label358);
			this.Abs_ThrottleModeGb.Controls.Add(this.Abs_ThrottleMode_DifferentialRBtn);
			this.Abs_ThrottleModeGb.Controls.Add(this.Abs_ThrottleMode_SingleRBtn);
			this.Abs_ThrottleModeGb.Location = new System.Drawing.Point(50, 106);
			this.Abs_ThrottleModeGb.Name = "Abs_ThrottleModeGb";
			this.Abs_ThrottleModeGb.Size = new System.Drawing.Size(179, 99);
			this.Abs_ThrottleModeGb.TabIndex = 1;
			this.Abs_ThrottleModeGb.TabStop = false;
			this.Abs_ThrottleModeGb.Text = "Throttle Mode";
			// 
			// label358
			// 
			this.label358.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label358.BackColor = System.Drawing.Color.Transparent;
			this.label358.Location = new System.Drawing.Point(6, 39);
			this.label358.Name = "label358";
			this.label358.Size = new System.Drawing.Size(167, 56);
			this.label358.TabIndex = 59;
			this.label358.Text = "Single Ended:\r\n    Voltage/3 wire throttles\r\nDifferential:\r\n    2 wire resisti" +
			    "ve throttles";
			// 
			// Abs_ThrottleMode_DifferentialRBtn
			// 
			this.Abs_ThrottleMode_DifferentialRBtn.AutoSize = true;
			this.Abs_ThrottleMode_DifferentialRBtn.Location = new System.Drawing.Point(100, 19);
			this.Abs_ThrottleMode_DifferentialRBtn.Name = "Abs_ThrottleMode_DifferentialRBtn";
			this.Abs_ThrottleMode_DifferentialRBtn.Size = new System.Drawing.Size(75, 17);
			this.Abs_ThrottleMode_DifferentialRBtn.TabIndex = 2;
			this.Abs_ThrottleMode_DifferentialRBtn.TabStop = true;
			this.Abs_ThrottleMode_DifferentialRBtn.Text = "Differential";
			this.Abs_ThrottleMode_DifferentialRBtn.UseVisualStyleBackColor = true;
			this.Abs_ThrottleMode_DifferentialRBtn.CheckedChanged += new System.EventHandler(this.Abs_TypeRBtn_CheckedChanged);
			// 
			// Abs_ThrottleMode_SingleRBtn
			// 
			this.Abs_ThrottleMode_SingleRBtn.AutoSize = true;
			this.Abs_ThrottleMode_SingleRBtn.Location = new System.Drawing.Point(6, 19);
			this.Abs_ThrottleMode_SingleRBtn.Name = "Abs_ThrottleMode_SingleRBtn";
			this.Abs_ThrottleMode_SingleRBtn.Size = new System.Drawing.Size(88, 17);
			this.Abs_ThrottleMode_SingleRBtn.TabIndex = 1;
			this.Abs_ThrottleMode_SingleRBtn.TabStop = true;
			this.Abs_ThrottleMode_SingleRBtn.Text = "Single Ended";
			this.Abs_ThrottleMode_SingleRBtn.UseVisualStyleBackColor = true;
			this.Abs_ThrottleMode_SingleRBtn.CheckedChanged += new System.EventHandler(this.Abs_TypeRBtn_CheckedChanged);
			// 
			// Abs_BadVarsLbl
			// 
			this.Abs_BadVarsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Abs_BadVarsLbl.ForeColor = System.Drawing.Color.Red;
			this.Abs_BadVarsLbl.Location = new System.Drawing.Point(-1, 6);
			this.Abs_BadVarsLbl.Name = "Abs_BadVarsLbl";
			this.Abs_BadVarsLbl.Size = new System.Drawing.Size(466, 22);
			this.Abs_BadVarsLbl.TabIndex = 53;
			this.Abs_BadVarsLbl.Text = "No variables loaded. Restore factory defaults or Write controller settings.";
			this.Abs_BadVarsLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// Abs_WarnLeftPnl
			// 
			this.Abs_WarnLeftPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Abs_WarnLeftPnl.BackgroundImage = global::LanlaTra.Properties.Resources.WarningTriangle;
			this.Abs_WarnLeftPnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Abs_WarnLeftPnl.Location = new System.Drawing.Point(39, 31);
			this.Abs_WarnLeftPnl.Name = "Abs_WarnLeftPnl";
			this.Abs_WarnLeftPnl.Size = new System.Drawing.Size(40, 40);
			this.Abs_WarnLeftPnl.TabIndex = 55;
			// 
			// Abs_WarnRightPnl
			// 
			this.Abs_WarnRightPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.Abs_WarnRightPnl.BackgroundImage = global::LanlaTra.Properties.Resources.WarningTriangle;
			this.Abs_WarnRightPnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.Abs_WarnRightPnl.Location = new System.Drawing.Point(385, 31);
			this.Abs_WarnRightPnl.Name = "Abs_WarnRightPnl";
			this.Abs_WarnRightPnl.Size = new System.Drawing.Size(40, 40);
			this.Abs_WarnRightPnl.TabIndex = 54;
			this.MonTab.AutoScroll = true;
			this.MonTab.AutoScrollMargin = new System.Drawing.Size(0, 5);
			this.MonTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
			this.MonTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.MonTab.Controls.Add(this.label232);
			this.MonTab.Controls.Add(this.MonTESTER_GaugeGb);
			this.MonTab.Controls.Add(this.MonTESTER_ErrorGb);
			this.MonTab.Controls.Add(this.Mon_DamonTrapGaugeGb);
			this.MonTab.Controls.Add(this.Mon_UsbThrotGb);
			this.MonTab.Controls.Add(this.label142);
			this.MonTab.Controls.Add(this.MonBMS_GaugeGb);
			this.MonTab.Controls.Add(this.MonXCT_GaugeGb);
			this.MonTab.Controls.Add(this.MonSPM_GaugeGb);
			this.MonTab.Controls.Add(this.MonSPM_ErrorGb);
			this.MonTab.Controls.Add(this.MonXCT_ErrorGb);
			this.MonTab.Controls.Add(this.label54);
			this.MonTab.Controls.Add(this.MonBMS_ErrorGb);
			this.MonTab.Controls.Add(this.label144);
			this.MonTab.Controls.Add(this.Mon_BusyLbl);
			this.MonTab.Controls.Add(this.label194);
			this.MonTab.Location = new System.Drawing.Point(4, 22);
			this.MonTab.Name = "MonTab";
			this.MonTab.Size = new System.Drawing.Size(467, 702);
			this.MonTab.TabIndex = 14;
			this.MonTab.Text = "Monitor";
			this.MonTab.ToolTipText = "Monitor/Log Controller Data";
			// 
			// label232
			// 
			this.label232.AutoSize = true;
			this.label232.Font = new System.Drawing.Font("Microsoft Sans Serif", 50.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label232.Location = new System.Drawing.Point(75, 4643);
			this.label232.Name = "label232";
			this.label232.Size = new System.Drawing.Size(297, 76);
			this.label232.TabIndex = 78;
			this.label232.Text = "TESTER";
			this.label232.Visible = false;
			// 
			// MonTESTER_GaugeGb
			// 
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugePortAStatusPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugeCANBusPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugeDataBusPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugePortEStatusPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugePortDStatusPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugePortBStatusPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugePortCStatusPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugeADCPnl);
			this.MonTESTER_GaugeGb.Controls.Add(this.label275);
			this.MonTESTER_GaugeGb.Controls.Add(this.MonTESTER_GaugeLineLbl);
			this.MonTESTER_GaugeGb.Location = new System.Drawing.Point(1, 4829);
			this.MonTESTER_GaugeGb.Name = "MonTESTER_GaugeGb";
			this.MonTESTER_GaugeGb.Size = new System.Drawing.Size(446, 535);
			this.MonTESTER_GaugeGb.TabIndex = 80;
			this.MonTESTER_GaugeGb.TabStop = false;
			this.MonTESTER_GaugeGb.Visible = false;
			// 
			// MonTESTER_GaugePortAStatusPnl
			// 
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label244);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.MonTESTER_PA6Rbtn);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label246);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.MonTESTER_PA5Rbtn);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label251);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.MonTESTER_PA4Rbtn);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label247);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.MonTESTER_PA9Rbtn);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label249);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.MonTESTER_PA8Rbtn);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label245);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.MonTESTER_PA7Rbtn);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label243);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.MonTESTER_PA1Rbtn);
			this.MonTESTER_GaugePortAStatusPnl.Controls.Add(this.label273);
			this.MonTESTER_GaugePortAStatusPnl.Location = new System.Drawing.Point(21, 118);
			this.MonTESTER_GaugePortAStatusPnl.Name = "MonTESTER_GaugePortAStatusPnl";
			this.MonTESTER_GaugePortAStatusPnl.Size = new System.Drawing.Size(131, 178);
			this.MonTESTER_GaugePortAStatusPnl.TabIndex = 54;
			// 
			// label244
			// 
			this.label244.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label244.AutoSize = true;
			this.label244.Location = new System.Drawing.Point(24, 88);
			this.label244.Name = "label244";
			this.label244.Size = new System.Drawing.Size(30, 13);
			this.label244.TabIndex = 62;
			this.label244.Text = "PA6:";
			// 
			// MonTESTER_PA6Rbtn
			// 
			this.MonTESTER_PA6Rbtn.AutoCheck = false;
			this.MonTESTER_PA6Rbtn.AutoSize = true;
			this.MonTESTER_PA6Rbtn.Location = new System.Drawing.Point(68, 86);
			this.MonTESTER_PA6Rbtn.Name = "MonTESTER_PA6Rbtn";
			this.MonTESTER_PA6Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PA6Rbtn.TabIndex = 63;
			this.MonTESTER_PA6Rbtn.Text = "Off";
			this.MonTESTER_PA6Rbtn.UseVisualStyleBackColor = true;
			// 
			// label246
			// 
			this.label246.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label246.AutoSize = true;
			this.label246.Location = new System.Drawing.Point(24, 65);
			this.label246.Name = "label246";
			this.label246.Size = new System.Drawing.Size(30, 13);
			this.label246.TabIndex = 60;
			this.label246.Text = "PA5:";
			// 
			// MonTESTER_PA5Rbtn
			// 
			this.MonTESTER_PA5Rbtn.AutoCheck = false;
			this.MonTESTER_PA5Rbtn.AutoSize = true;
			this.MonTESTER_PA5Rbtn.Location = new System.Drawing.Point(68, 63);
			this.MonTESTER_PA5Rbtn.Name = "MonTESTER_PA5Rbtn";
			this.MonTESTER_PA5Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PA5Rbtn.TabIndex = 61;
			this.MonTESTER_PA5Rbtn.Text = "Off";
			this.MonTESTER_PA5Rbtn.UseVisualStyleBackColor = true;
			// 
			// label251
			// 
			this.label251.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label251.AutoSize = true;
			this.label251.Location = new System.Drawing.Point(24, 42);
			this.label251.Name = "label251";
			this.label251.Size = new System.Drawing.Size(30, 13);
			this.label251.TabIndex = 58;
			this.label251.Text = "PA4:";
			// 
			// MonTESTER_PA4Rbtn
			// 
			this.MonTESTER_PA4Rbtn.AutoCheck = false;
			this.MonTESTER_PA4Rbtn.AutoSize = true;
			this.MonTESTER_PA4Rbtn.Location = new System.Drawing.Point(68, 40);
			this.MonTESTER_PA4Rbtn.Name = "MonTESTER_PA4Rbtn";
			this.MonTESTER_PA4Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PA4Rbtn.TabIndex = 59;
			this.MonTESTER_PA4Rbtn.Text = "Off";
			this.MonTESTER_PA4Rbtn.UseVisualStyleBackColor = true;
			// 
			// label247
			// 
			this.label247.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label247.AutoSize = true;
			this.label247.Location = new System.Drawing.Point(24, 157);
			this.label247.Name = "label247";
			this.label247.Size = new System.Drawing.Size(30, 13);
			this.label247.TabIndex = 56;
			this.label247.Text = "PA9:";
			// 
			// MonTESTER_PA9Rbtn
			// 
			this.MonTESTER_PA9Rbtn.AutoCheck = false;
			this.MonTESTER_PA9Rbtn.AutoSize = true;
			this.MonTESTER_PA9Rbtn.Location = new System.Drawing.Point(68, 155);
			this.MonTESTER_PA9Rbtn.Name = "MonTESTER_PA9Rbtn";
			this.MonTESTER_PA9Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PA9Rbtn.TabIndex = 57;
			this.MonTESTER_PA9Rbtn.Text = "Off";
			this.MonTESTER_PA9Rbtn.UseVisualStyleBackColor = true;
			// 
			// label249
			// 
			this.label249.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label249.AutoSize = true;
			this.label249.Location = new System.Drawing.Point(24, 134);
			this.label249.Name = "label249";
			this.label249.Size = new System.Drawing.Size(30, 13);
			this.label249.TabIndex = 54;
			this.label249.Text = "PA8:";
			// 
			// MonTESTER_PA8Rbtn
			// 
			this.MonTESTER_PA8Rbtn.AutoCheck = false;
			this.MonTESTER_PA8Rbtn.AutoSize = true;
			this.MonTESTER_PA8Rbtn.Location = new System.Drawing.Point(68, 132);
			this.MonTESTER_PA8Rbtn.Name = "MonTESTER_PA8Rbtn";
			this.MonTESTER_PA8Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PA8Rbtn.TabIndex = 55;
			this.MonTESTER_PA8Rbtn.Text = "Off";
			this.MonTESTER_PA8Rbtn.UseVisualStyleBackColor = true;
			// 
			// label245
			// 
			this.label245.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label245.AutoSize = true;
			this.label245.Location = new System.Drawing.Point(24, 111);
			this.label245.Name = "label245";
			this.label245.Size = new System.Drawing.Size(30, 13);
			this.label245.TabIndex = 52;
			this.label245.Text = "PA7:";
			// 
			// MonTESTER_PA7Rbtn
			// 
			this.MonTESTER_PA7Rbtn.AutoCheck = false;
			this.MonTESTER_PA7Rbtn.AutoSize = true;
			this.MonTESTER_PA7Rbtn.Location = new System.Drawing.Point(68, 109);
			this.MonTESTER_PA7Rbtn.Name = "MonTESTER_PA7Rbtn";
			this.MonTESTER_PA7Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PA7Rbtn.TabIndex = 53;
			this.MonTESTER_PA7Rbtn.Text = "Off";
			this.MonTESTER_PA7Rbtn.UseVisualStyleBackColor = true;
			// 
			// label243
			// 
			this.label243.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label243.AutoSize = true;
			this.label243.Location = new System.Drawing.Point(24, 19);
			this.label243.Name = "label243";
			this.label243.Size = new System.Drawing.Size(30, 13);
			this.label243.TabIndex = 13;
			this.label243.Text = "PA1:";
			// 
			// MonTESTER_PA1Rbtn
			// 
			this.MonTESTER_PA1Rbtn.AutoCheck = false;
			this.MonTESTER_PA1Rbtn.AutoSize = true;
			this.MonTESTER_PA1Rbtn.Location = new System.Drawing.Point(68, 17);
			this.MonTESTER_PA1Rbtn.Name = "MonTESTER_PA1Rbtn";
			this.MonTESTER_PA1Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PA1Rbtn.TabIndex = 51;
			this.MonTESTER_PA1Rbtn.Text = "Off";
			this.MonTESTER_PA1Rbtn.UseVisualStyleBackColor = true;
			// 
			// label273
			// 
			this.label273.AutoSize = true;
			this.label273.Location = new System.Drawing.Point(13, 1);
			this.label273.Name = "label273";
			this.label273.Size = new System.Drawing.Size(104, 13);
			this.label273.TabIndex = 0;
			this.label273.Text = "PortA Output Status:";
			// 
			// MonTESTER_GaugeCANBusPnl
			// 
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.label309);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.MonTESTER_Throt_ConnectedRbtn);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.label311);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.MonTESTER_DISP_ConnectedRbtn);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.label314);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.MonTESTER_BMS_ConnectedRbtn);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.label316);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.MonTESTER_MC_ConnectedRbtn);
			this.MonTESTER_GaugeCANBusPnl.Controls.Add(this.label322);
			this.MonTESTER_GaugeCANBusPnl.Location = new System.Drawing.Point(157, 323);
			this.MonTESTER_GaugeCANBusPnl.Name = "MonTESTER_GaugeCANBusPnl";
			this.MonTESTER_GaugeCANBusPnl.Size = new System.Drawing.Size(131, 106);
			this.MonTESTER_GaugeCANBusPnl.TabIndex = 60;
			// 
			// label309
			// 
			this.label309.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label309.AutoSize = true;
			this.label309.Location = new System.Drawing.Point(24, 88);
			this.label309.Name = "label309";
			this.label309.Size = new System.Drawing.Size(35, 13);
			this.label309.TabIndex = 92;
			this.label309.Text = "Throt:";
			// 
			// MonTESTER_Throt_ConnectedRbtn
			// 
			this.MonTESTER_Throt_ConnectedRbtn.AutoCheck = false;
			this.MonTESTER_Throt_ConnectedRbtn.AutoSize = true;
			this.MonTESTER_Throt_ConnectedRbtn.Location = new System.Drawing.Point(68, 86);
			this.MonTESTER_Throt_ConnectedRbtn.Name = "MonTESTER_Throt_ConnectedRbtn";
			this.MonTESTER_Throt_ConnectedRbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_Throt_ConnectedRbtn.TabIndex = 93;
			this.MonTESTER_Throt_ConnectedRbtn.Text = "Off";
			this.MonTESTER_Throt_ConnectedRbtn.UseVisualStyleBackColor = true;
			// 
			// label311
			// 
			this.label311.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label311.AutoSize = true;
			this.label311.Location = new System.Drawing.Point(24, 65);
			this.label311.Name = "label311";
			this.label311.Size = new System.Drawing.Size(35, 13);
			this.label311.TabIndex = 90;
			this.label311.Text = "DISP:";
			// 
			// MonTESTER_DISP_ConnectedRbtn
			// 
			this.MonTESTER_DISP_ConnectedRbtn.AutoCheck = false;
			this.MonTESTER_DISP_ConnectedRbtn.AutoSize = true;
			this.MonTESTER_DISP_ConnectedRbtn.Location = new System.Drawing.Point(68, 63);
			this.MonTESTER_DISP_ConnectedRbtn.Name = "MonTESTER_DISP_ConnectedRbtn";
			this.MonTESTER_DISP_ConnectedRbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_DISP_ConnectedRbtn.TabIndex = 91;
			this.MonTESTER_DISP_ConnectedRbtn.Text = "Off";
			this.MonTESTER_DISP_ConnectedRbtn.UseVisualStyleBackColor = true;
			// 
			// label314
			// 
			this.label314.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label314.AutoSize = true;
			this.label314.Location = new System.Drawing.Point(24, 42);
			this.label314.Name = "label314";
			this.label314.Size = new System.Drawing.Size(33, 13);
			this.label314.TabIndex = 88;
			this.label314.Text = "BMS:";
			// 
			// MonTESTER_BMS_ConnectedRbtn
			// 
			this.MonTESTER_BMS_ConnectedRbtn.AutoCheck = false;
			this.MonTESTER_BMS_ConnectedRbtn.AutoSize = true;
			this.MonTESTER_BMS_ConnectedRbtn.Location = new System.Drawing.Point(68, 40);
			this.MonTESTER_BMS_ConnectedRbtn.Name = "MonTESTER_BMS_ConnectedRbtn";
			this.MonTESTER_BMS_ConnectedRbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_BMS_ConnectedRbtn.TabIndex = 89;
			this.MonTESTER_BMS_ConnectedRbtn.Text = "Off";
			this.MonTESTER_BMS_ConnectedRbtn.UseVisualStyleBackColor = true;
			// 
			// label316
			// 
			this.label316.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label316.AutoSize = true;
			this.label316.Location = new System.Drawing.Point(24, 19);
			this.label316.Name = "label316";
			this.label316.Size = new System.Drawing.Size(26, 13);
			this.label316.TabIndex = 86;
			this.label316.Text = "MC:";
			// 
			// MonTESTER_MC_ConnectedRbtn
			// 
			this.MonTESTER_MC_ConnectedRbtn.AutoCheck = false;
			this.MonTESTER_MC_ConnectedRbtn.AutoSize = true;
			this.MonTESTER_MC_ConnectedRbtn.Location = new System.Drawing.Point(68, 17);
			this.MonTESTER_MC_ConnectedRbtn.Name = "MonTESTER_MC_ConnectedRbtn";
			this.MonTESTER_MC_ConnectedRbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_MC_ConnectedRbtn.TabIndex = 87;
			this.MonTESTER_MC_ConnectedRbtn.Text = "Off";
			this.MonTESTER_MC_ConnectedRbtn.UseVisualStyleBackColor = true;
			// 
			// label322
			// 
			this.label322.AutoSize = true;
			this.label322.Location = new System.Drawing.Point(39, 1);
			this.label322.Name = "label322";
			this.label322.Size = new System.Drawing.Size(53, 13);
			this.label322.TabIndex = 0;
			this.label322.Text = "CAN Bus:";
			// 
			// MonTESTER_GaugeDataBusPnl
			// 
			this.MonTESTER_GaugeDataBusPnl.Controls.Add(this.label306);
			this.MonTESTER_GaugeDataBusPnl.Controls.Add(this.MonTESTER_WriteLbl);
			this.MonTESTER_GaugeDataBusPnl.Controls.Add(this.label304);
			this.MonTESTER_GaugeDataBusPnl.Controls.Add(this.MonTESTER_DataClockLbl);
			this.MonTESTER_GaugeDataBusPnl.Controls.Add(this.label298);
			this.MonTESTER_GaugeDataBusPnl.Controls.Add(this.MonTESTER_DataBusLbl);
			this.MonTESTER_GaugeDataBusPnl.Controls.Add(this.label305);
			this.MonTESTER_GaugeDataBusPnl.Location = new System.Drawing.Point(157, 435);
			this.MonTESTER_GaugeDataBusPnl.Name = "MonTESTER_GaugeDataBusPnl";
			this.MonTESTER_GaugeDataBusPnl.Size = new System.Drawing.Size(131, 72);
			this.MonTESTER_GaugeDataBusPnl.TabIndex = 59;
			// 
			// label306
			// 
			this.label306.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label306.AutoSize = true;
			this.label306.Location = new System.Drawing.Point(5, 44);
			this.label306.Name = "label306";
			this.label306.Size = new System.Drawing.Size(35, 13);
			this.label306.TabIndex = 8;
			this.label306.Text = "Write:";
			// 
			// MonTESTER_WriteLbl
			// 
			this.MonTESTER_WriteLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.MonTESTER_WriteLbl.Location = new System.Drawing.Point(39, 44);
			this.MonTESTER_WriteLbl.Name = "MonTESTER_WriteLbl";
			this.MonTESTER_WriteLbl.Size = new System.Drawing.Size(87, 13);
			this.MonTESTER_WriteLbl.TabIndex = 7;
			this.MonTESTER_WriteLbl.Text = "-";
			// 
			// label304
			// 
			this.label304.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label304.AutoSize = true;
			this.label304.Location = new System.Drawing.Point(5, 28);
			this.label304.Name = "label304";
			this.label304.Size = new System.Drawing.Size(37, 13);
			this.label304.TabIndex = 6;
			this.label304.Text = "Clock:";
			// 
			// MonTESTER_DataClockLbl
			// 
			this.MonTESTER_DataClockLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.MonTESTER_DataClockLbl.Location = new System.Drawing.Point(39, 28);
			this.MonTESTER_DataClockLbl.Name = "MonTESTER_DataClockLbl";
			this.MonTESTER_DataClockLbl.Size = new System.Drawing.Size(87, 13);
			this.MonTESTER_DataClockLbl.TabIndex = 5;
			this.MonTESTER_DataClockLbl.Text = "-";
			// 
			// label298
			// 
			this.label298.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label298.AutoSize = true;
			this.label298.Location = new System.Drawing.Point(5, 15);
			this.label298.Name = "label298";
			this.label298.Size = new System.Drawing.Size(28, 13);
			this.label298.TabIndex = 4;
			this.label298.Text = "Bus:";
			// 
			// MonTESTER_DataBusLbl
			// 
			this.MonTESTER_DataBusLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.MonTESTER_DataBusLbl.Location = new System.Drawing.Point(39, 15);
			this.MonTESTER_DataBusLbl.Name = "MonTESTER_DataBusLbl";
			this.MonTESTER_DataBusLbl.Size = new System.Drawing.Size(87, 13);
			this.MonTESTER_DataBusLbl.TabIndex = 3;
			this.MonTESTER_DataBusLbl.Text = "-";
			// 
			// label305
			// 
			this.label305.AutoSize = true;
			this.label305.Location = new System.Drawing.Point(38, 1);
			this.label305.Name = "label305";
			this.label305.Size = new System.Drawing.Size(54, 13);
			this.label305.TabIndex = 0;
			this.label305.Text = "Data Bus:";
			// 
			// MonTESTER_GaugePortEStatusPnl
			// 
			this.MonTESTER_GaugePortEStatusPnl.Controls.Add(this.label299);
			this.MonTESTER_GaugePortEStatusPnl.Controls.Add(this.MonTESTER_PE5Rbtn);
			this.MonTESTER_GaugePortEStatusPnl.Controls.Add(this.label300);
			this.MonTESTER_GaugePortEStatusPnl.Controls.Add(this.MonTESTER_PE4Rbtn);
			this.MonTESTER_GaugePortEStatusPnl.Controls.Add(this.label301);
			this.MonTESTER_GaugePortEStatusPnl.Controls.Add(this.MonTESTER_PE1Rbtn);
			this.MonTESTER_GaugePortEStatusPnl.Controls.Add(this.label302);
			this.MonTESTER_GaugePortEStatusPnl.Location = new System.Drawing.Point(296, 395);
			this.MonTESTER_GaugePortEStatusPnl.Name = "MonTESTER_GaugePortEStatusPnl";
			this.MonTESTER_GaugePortEStatusPnl.Size = new System.Drawing.Size(131, 84);
			this.MonTESTER_GaugePortEStatusPnl.TabIndex = 58;
			// 
			// label299
			// 
			this.label299.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label299.AutoSize = true;
			this.label299.Location = new System.Drawing.Point(24, 65);
			this.label299.Name = "label299";
			this.label299.Size = new System.Drawing.Size(30, 13);
			this.label299.TabIndex = 54;
			this.label299.Text = "PE5:";
			// 
			// MonTESTER_PE5Rbtn
			// 
			this.MonTESTER_PE5Rbtn.AutoCheck = false;
			this.MonTESTER_PE5Rbtn.AutoSize = true;
			this.MonTESTER_PE5Rbtn.Location = new System.Drawing.Point(68, 63);
			this.MonTESTER_PE5Rbtn.Name = "MonTESTER_PE5Rbtn";
			this.MonTESTER_PE5Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PE5Rbtn.TabIndex = 55;
			this.MonTESTER_PE5Rbtn.Text = "Off";
			this.MonTESTER_PE5Rbtn.UseVisualStyleBackColor = true;
			// 
			// label300
			// 
			this.label300.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label300.AutoSize = true;
			this.label300.Location = new System.Drawing.Point(24, 42);
			this.label300.Name = "label300";
			this.label300.Size = new System.Drawing.Size(30, 13);
			this.label300.TabIndex = 52;
			this.label300.Text = "PE4:";
			// 
			// MonTESTER_PE4Rbtn
			// 
			this.MonTESTER_PE4Rbtn.AutoCheck = false;
			this.MonTESTER_PE4Rbtn.AutoSize = true;
			this.MonTESTER_PE4Rbtn.Location = new System.Drawing.Point(68, 40);
			this.MonTESTER_PE4Rbtn.Name = "MonTESTER_PE4Rbtn";
			this.MonTESTER_PE4Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PE4Rbtn.TabIndex = 53;
			this.MonTESTER_PE4Rbtn.Text = "Off";
			this.MonTESTER_PE4Rbtn.UseVisualStyleBackColor = true;
			// 
			// label301
			// 
			this.label301.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label301.AutoSize = true;
			this.label301.Location = new System.Drawing.Point(24, 19);
			this.label301.Name = "label301";
			this.label301.Size = new System.Drawing.Size(30, 13);
			this.label301.TabIndex = 13;
			this.label301.Text = "PE1:";
			// 
			// MonTESTER_PE1Rbtn
			// 
			this.MonTESTER_PE1Rbtn.AutoCheck = false;
			this.MonTESTER_PE1Rbtn.AutoSize = true;
			this.MonTESTER_PE1Rbtn.Location = new System.Drawing.Point(68, 17);
			this.MonTESTER_PE1Rbtn.Name = "MonTESTER_PE1Rbtn";
			this.MonTESTER_PE1Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PE1Rbtn.TabIndex = 51;
			this.MonTESTER_PE1Rbtn.Text = "Off";
			this.MonTESTER_PE1Rbtn.UseVisualStyleBackColor = true;
			// 
			// label302
			// 
			this.label302.AutoSize = true;
			this.label302.Location = new System.Drawing.Point(13, 1);
			this.label302.Name = "label302";
			this.label302.Size = new System.Drawing.Size(104, 13);
			this.label302.TabIndex = 0;
			this.label302.Text = "PortE Output Status:";
			// 
			// MonTESTER_GaugePortDStatusPnl
			// 
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label268);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD15Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label296);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD14Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label297);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD13Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label283);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD12Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label285);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD11Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label286);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD10Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label287);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD9Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label288);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD8Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label289);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD7Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label290);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD6Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label291);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD5Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label292);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD4Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label293);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD3Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label294);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.MonTESTER_PD2Rbtn);
			this.MonTESTER_GaugePortDStatusPnl.Controls.Add(this.label295);
			this.MonTESTER_GaugePortDStatusPnl.Location = new System.Drawing.Point(296, 47);
			this.MonTESTER_GaugePortDStatusPnl.Name = "MonTESTER_GaugePortDStatusPnl";
			this.MonTESTER_GaugePortDStatusPnl.Size = new System.Drawing.Size(131, 342);
			this.MonTESTER_GaugePortDStatusPnl.TabIndex = 82;
			// 
			// label268
			// 
			this.label268.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label268.AutoSize = true;
			this.label268.Location = new System.Drawing.Point(24, 318);
			this.label268.Name = "label268";
			this.label268.Size = new System.Drawing.Size(37, 13);
			this.label268.TabIndex = 86;
			this.label268.Text = "PD15:";
			// 
			// MonTESTER_PD15Rbtn
			// 
			this.MonTESTER_PD15Rbtn.AutoCheck = false;
			this.MonTESTER_PD15Rbtn.AutoSize = true;
			this.MonTESTER_PD15Rbtn.Location = new System.Drawing.Point(68, 316);
			this.MonTESTER_PD15Rbtn.Name = "MonTESTER_PD15Rbtn";
			this.MonTESTER_PD15Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD15Rbtn.TabIndex = 87;
			this.MonTESTER_PD15Rbtn.Text = "Off";
			this.MonTESTER_PD15Rbtn.UseVisualStyleBackColor = true;
			// 
			// label296
			// 
			this.label296.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label296.AutoSize = true;
			this.label296.Location = new System.Drawing.Point(24, 295);
			this.label296.Name = "label296";
			this.label296.Size = new System.Drawing.Size(37, 13);
			this.label296.TabIndex = 84;
			this.label296.Text = "PD14:";
			// 
			// MonTESTER_PD14Rbtn
			// 
			this.MonTESTER_PD14Rbtn.AutoCheck = false;
			this.MonTESTER_PD14Rbtn.AutoSize = true;
			this.MonTESTER_PD14Rbtn.Location = new System.Drawing.Point(68, 293);
			this.MonTESTER_PD14Rbtn.Name = "MonTESTER_PD14Rbtn";
			this.MonTESTER_PD14Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD14Rbtn.TabIndex = 85;
			this.MonTESTER_PD14Rbtn.Text = "Off";
			this.MonTESTER_PD14Rbtn.UseVisualStyleBackColor = true;
			// 
			// label297
			// 
			this.label297.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label297.AutoSize = true;
			this.label297.Location = new System.Drawing.Point(24, 272);
			this.label297.Name = "label297";
			this.label297.Size = new System.Drawing.Size(37, 13);
			this.label297.TabIndex = 82;
			this.label297.Text = "PD13:";
			// 
			// MonTESTER_PD13Rbtn
			// 
			this.MonTESTER_PD13Rbtn.AutoCheck = false;
			this.MonTESTER_PD13Rbtn.AutoSize = true;
			this.MonTESTER_PD13Rbtn.Location = new System.Drawing.Point(68, 270);
			this.MonTESTER_PD13Rbtn.Name = "MonTESTER_PD13Rbtn";
			this.MonTESTER_PD13Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD13Rbtn.TabIndex = 83;
			this.MonTESTER_PD13Rbtn.Text = "Off";
			this.MonTESTER_PD13Rbtn.UseVisualStyleBackColor = true;
			// 
			// label283
			// 
			this.label283.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label283.AutoSize = true;
			this.label283.Location = new System.Drawing.Point(24, 249);
			this.label283.Name = "label283";
			this.label283.Size = new System.Drawing.Size(37, 13);
			this.label283.TabIndex = 80;
			this.label283.Text = "PD12:";
			// 
			// MonTESTER_PD12Rbtn
			// 
			this.MonTESTER_PD12Rbtn.AutoCheck = false;
			this.MonTESTER_PD12Rbtn.AutoSize = true;
			this.MonTESTER_PD12Rbtn.Location = new System.Drawing.Point(68, 247);
			this.MonTESTER_PD12Rbtn.Name = "MonTESTER_PD12Rbtn";
			this.MonTESTER_PD12Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD12Rbtn.TabIndex = 81;
			this.MonTESTER_PD12Rbtn.Text = "Off";
			this.MonTESTER_PD12Rbtn.UseVisualStyleBackColor = true;
			// 
			// label285
			// 
			this.label285.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label285.AutoSize = true;
			this.label285.Location = new System.Drawing.Point(24, 226);
			this.label285.Name = "label285";
			this.label285.Size = new System.Drawing.Size(37, 13);
			this.label285.TabIndex = 78;
			this.label285.Text = "PD11:";
			// 
			// MonTESTER_PD11Rbtn
			// 
			this.MonTESTER_PD11Rbtn.AutoCheck = false;
			this.MonTESTER_PD11Rbtn.AutoSize = true;
			this.MonTESTER_PD11Rbtn.Location = new System.Drawing.Point(68, 224);
			this.MonTESTER_PD11Rbtn.Name = "MonTESTER_PD11Rbtn";
			this.MonTESTER_PD11Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD11Rbtn.TabIndex = 79;
			this.MonTESTER_PD11Rbtn.Text = "Off";
			this.MonTESTER_PD11Rbtn.UseVisualStyleBackColor = true;
			// 
			// label286
			// 
			this.label286.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label286.AutoSize = true;
			this.label286.Location = new System.Drawing.Point(24, 203);
			this.label286.Name = "label286";
			this.label286.Size = new System.Drawing.Size(37, 13);
			this.label286.TabIndex = 76;
			this.label286.Text = "PD10:";
			// 
			// MonTESTER_PD10Rbtn
			// 
			this.MonTESTER_PD10Rbtn.AutoCheck = false;
			this.MonTESTER_PD10Rbtn.AutoSize = true;
			this.MonTESTER_PD10Rbtn.Location = new System.Drawing.Point(68, 201);
			this.MonTESTER_PD10Rbtn.Name = "MonTESTER_PD10Rbtn";
			this.MonTESTER_PD10Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD10Rbtn.TabIndex = 77;
			this.MonTESTER_PD10Rbtn.Text = "Off";
			this.MonTESTER_PD10Rbtn.UseVisualStyleBackColor = true;
			// 
			// label287
			// 
			this.label287.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label287.AutoSize = true;
			this.label287.Location = new System.Drawing.Point(24, 180);
			this.label287.Name = "label287";
			this.label287.Size = new System.Drawing.Size(31, 13);
			this.label287.TabIndex = 74;
			this.label287.Text = "PD9:";
			// 
			// MonTESTER_PD9Rbtn
			// 
			this.MonTESTER_PD9Rbtn.AutoCheck = false;
			this.MonTESTER_PD9Rbtn.AutoSize = true;
			this.MonTESTER_PD9Rbtn.Location = new System.Drawing.Point(68, 178);
			this.MonTESTER_PD9Rbtn.Name = "MonTESTER_PD9Rbtn";
			this.MonTESTER_PD9Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD9Rbtn.TabIndex = 75;
			this.MonTESTER_PD9Rbtn.Text = "Off";
			this.MonTESTER_PD9Rbtn.UseVisualStyleBackColor = true;
			// 
			// label288
			// 
			this.label288.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label288.AutoSize = true;
			this.label288.Location = new System.Drawing.Point(24, 157);
			this.label288.Name = "label288";
			this.label288.Size = new System.Drawing.Size(31, 13);
			this.label288.TabIndex = 72;
			this.label288.Text = "PD8:";
			// 
			// MonTESTER_PD8Rbtn
			// 
			this.MonTESTER_PD8Rbtn.AutoCheck = false;
			this.MonTESTER_PD8Rbtn.AutoSize = true;
			this.MonTESTER_PD8Rbtn.Location = new System.Drawing.Point(68, 155);
			this.MonTESTER_PD8Rbtn.Name = "MonTESTER_PD8Rbtn";
			this.MonTESTER_PD8Rbtn.Size = new System.Drawing.Size(39, 17);
			this.MonTESTER_PD8Rbtn.TabIndex = 73;
			this.MonTESTER_PD8Rbtn.Text = "Off";
			this.MonTESTER_PD8Rbtn.UseVisualStyleBackColor = true;
			// 
			// label289
			// 
			this.label289.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
			this.label289.AutoSize = true;
			this.label289.Location = new System.Drawing.Point(24, 134);
			this.label289.Name = "label289";
			this.label289.Size = new System.Drawing.Size(31, 13);
			this.label289.TabIndex = 70;
			this.label289.Text = "PD7:";
			// 
			// MonTESTER_PD7Rbtn
			// 
			this.MonTESTER_PD7Rbtn.AutoCheck = false;
			this.MonTESTER_PD7Rbtn.AutoSize = true;
			this.MonTESTER_PD7Rbtn.Location = new System.Drawing.Point(68, 132);
			this.MonTESTER_PD7Rbtn.Name = "MonTESTER_PD7Rbtn";
		}
        #endregion
    }
}
