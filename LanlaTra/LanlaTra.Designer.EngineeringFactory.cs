/*
 * Configures position, size, text, tab order and click handlers for the engineering factory-value,
 * variables, file viewer and read/write controls.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using ControllerPort;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanlaTra
{
	public partial class LanlaTra : ControllerPort.ControllerForm
	{
		#region Form Element Generate Methods
	
		/// <summary>
		/// The series, AC, tester and BMS factory group boxes all sit at (1, 189) and start hidden.
		/// </summary>
		private void InitializeComponentPart4() {

			// next Row
			label71.AutoSize = true;
			label71.Location = new Point(88, 990);
			label71.Name = "label71";
			label71.Size = new Size(45, 13);
			label71.TabIndex = 69;
			label71.Text = "KSI Cal:";
			// next Row
			label72.Anchor = AnchorStyles.Top;
			label72.AutoSize = true;
			label72.Location = new Point(88, 964);
			label72.Name = "label72";
			label72.Size = new Size(41, 13);
			label72.TabIndex = 70;
			label72.Text = "B+ Cal:";
			// next Row
			label73.Anchor = AnchorStyles.Top;
			label73.AutoSize = true;
			label73.Location = new Point(88, 522);
			label73.Name = "label73";
			label73.Size = new Size(76, 13);
			label73.TabIndex = 68;
			label73.Text = "Hall Cal Temp:";
			// 
			// EngFactoryXCT_HallCalTempTb
			// 
			EngFactoryXCT_HallCalTempTb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_HallCalTempTb.Location = new Point(194, 519);
			EngFactoryXCT_HallCalTempTb.Name = "EngFactoryXCT_HallCalTempTb";
			EngFactoryXCT_HallCalTempTb.Size = new Size(157, 20);
			EngFactoryXCT_HallCalTempTb.TabIndex = 27;
			// 
			// label155
			// 
			label155.Anchor = AnchorStyles.Top;
			label155.AutoSize = true;
			label155.Location = new Point(88, 496);
			label155.Name = "label155";
			label155.Size = new Size(76, 13);
			label155.TabIndex = 67;
			label155.Text = "Hall Cal Value:";
			// 
			// EngFactoryXCT_HallCalValueTb
			// 
			EngFactoryXCT_HallCalValueTb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_HallCalValueTb.Location = new Point(194, 493);
			EngFactoryXCT_HallCalValueTb.Name = "EngFactoryXCT_HallCalValueTb";
			EngFactoryXCT_HallCalValueTb.Size = new Size(157, 20);
			EngFactoryXCT_HallCalValueTb.TabIndex = 26;
			// 
			// label158
			// 
			label158.Anchor = AnchorStyles.Top;
			label158.AutoSize = true;
			label158.Location = new Point(88, 470);
			label158.Name = "label158";
			label158.Size = new Size(58, 13);
			label158.TabIndex = 65;
			label158.Text = "Hall Slope:";
			// 
			// EngFactoryXCT_HallSlopeTb
			// 
			EngFactoryXCT_HallSlopeTb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_HallSlopeTb.Location = new Point(194, 467);
			EngFactoryXCT_HallSlopeTb.Name = "EngFactoryXCT_HallSlopeTb";
			EngFactoryXCT_HallSlopeTb.Size = new Size(157, 20);
			EngFactoryXCT_HallSlopeTb.TabIndex = 25;
			// 
			// label159
			// 
			label159.Anchor = AnchorStyles.Top;
			label159.AutoSize = true;
			label159.Location = new Point(88, 444);
			label159.Name = "label159";
			label159.Size = new Size(51, 13);
			label159.TabIndex = 64;
			label159.Text = "Hall Max:";
			// 
			// EngFactoryXCT_HallMaxTb
			// 
			EngFactoryXCT_HallMaxTb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_HallMaxTb.Location = new Point(194, 441);
			EngFactoryXCT_HallMaxTb.Name = "EngFactoryXCT_HallMaxTb";
			EngFactoryXCT_HallMaxTb.Size = new Size(157, 20);
			EngFactoryXCT_HallMaxTb.TabIndex = 24;
			// 
			// label160
			// 
			label160.Anchor = AnchorStyles.Top;
			label160.AutoSize = true;
			label160.Location = new Point(88, 418);
			label160.Name = "label160";
			label160.Size = new Size(48, 13);
			label160.TabIndex = 63;
			label160.Text = "Hall Min:";
			// 
			// EngFactoryXCT_HallMinTb
			// 
			EngFactoryXCT_HallMinTb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_HallMinTb.Location = new Point(194, 415);
			EngFactoryXCT_HallMinTb.Name = "EngFactoryXCT_HallMinTb";
			EngFactoryXCT_HallMinTb.Size = new Size(157, 20);
			EngFactoryXCT_HallMinTb.TabIndex = 23;
			// 
			// EngFactoryXCT_VoltCmb
			// 
			EngFactoryXCT_VoltCmb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_VoltCmb.DropDownStyle = ComboBoxStyle.DropDownList;
			EngFactoryXCT_VoltCmb.FormattingEnabled = true;
			EngFactoryXCT_VoltCmb.Items.AddRange(new object[] { "UNKNOWN", "48", "72" });
			EngFactoryXCT_VoltCmb.Location = new Point(195, 19);
			EngFactoryXCT_VoltCmb.Name = "EngFactoryXCT_VoltCmb";
			EngFactoryXCT_VoltCmb.Size = new Size(157, 21);
			EngFactoryXCT_VoltCmb.TabIndex = 1;
			// next Row
			label161.Anchor = AnchorStyles.Top;
			label161.AutoSize = true;
			label161.Location = new Point(88, 366);
			label161.Name = "label161";
			label161.Size = new Size(76, 13);
			label161.TabIndex = 61;
			label161.Text = "Ammeter Gain:";
			// 
			// EngFactoryXCT_AmmeterGainTb
			// 
			EngFactoryXCT_AmmeterGainTb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_AmmeterGainTb.Location = new Point(194, 363);
			EngFactoryXCT_AmmeterGainTb.Name = "EngFactoryXCT_AmmeterGainTb";
			EngFactoryXCT_AmmeterGainTb.Size = new Size(157, 20);
			EngFactoryXCT_AmmeterGainTb.TabIndex = 22;
			// 
			// label162
			// 
			label162.Anchor = AnchorStyles.Top;
			label162.AutoSize = true;
			label162.Location = new Point(89, 22);
			label162.Name = "label162";
			label162.Size = new Size(65, 13);
			label162.TabIndex = 60;
			label162.Text = "Rated Volts:";
			// 
			// label163
			// 
			label163.Anchor = AnchorStyles.Top;
			label163.AutoSize = true;
			label163.Location = new Point(89, 49);
			label163.Name = "label163";
			label163.Size = new Size(68, 13);
			label163.TabIndex = 57;
			label163.Text = "Rated Amps:";
			// 
			// EngFactoryXCT_RatedAmpsTb
			// 
			EngFactoryXCT_RatedAmpsTb.Anchor = AnchorStyles.Top;
			EngFactoryXCT_RatedAmpsTb.Location = new Point(195, 46);
			EngFactoryXCT_RatedAmpsTb.Name = "EngFactoryXCT_RatedAmpsTb";
			EngFactoryXCT_RatedAmpsTb.Size = new Size(157, 20);
			EngFactoryXCT_RatedAmpsTb.TabIndex = 2;
			// 
			// EngFactory_SPMGb
			// 
			EngFactory_SPMGb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			EngFactory_SPMGb.AutoSize = true;
			EngFactory_SPMGb.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_User1CalTb);
			EngFactory_SPMGb.Controls.Add(label342);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_HasUser1Cb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_PlugBrakeModelCb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_SpeedSensorCb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_LEDReverseCb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_RevCalTb);
			EngFactory_SPMGb.Controls.Add(label42);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_BPlusCalTb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_KSICalTb);
			EngFactory_SPMGb.Controls.Add(label3);
			EngFactory_SPMGb.Controls.Add(label7);
			EngFactory_SPMGb.Controls.Add(label44);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_HallCalTempTb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_PlugGb);
			EngFactory_SPMGb.Controls.Add(label47);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_HallCalValueTb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_FreewheelTb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_PWM_Amps_RatioTb);
			EngFactory_SPMGb.Controls.Add(label106);
			EngFactory_SPMGb.Controls.Add(label15);
			EngFactory_SPMGb.Controls.Add(label11);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_HallSlopeTb);
			EngFactory_SPMGb.Controls.Add(label109);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_HallMaxTb);
			EngFactory_SPMGb.Controls.Add(label104);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_HallMinTb);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_VoltCmb);
			EngFactory_SPMGb.Controls.Add(label62);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_AmmeterGainTb);
			EngFactory_SPMGb.Controls.Add(label69);
			EngFactory_SPMGb.Controls.Add(label70);
			EngFactory_SPMGb.Controls.Add(EngFactorySPM_RatedAmpsTb);
			EngFactory_SPMGb.Location = new Point(1, 189);
			EngFactory_SPMGb.MinimumSize = new Size(441, 0);
			EngFactory_SPMGb.Name = "EngFactory_SPMGb";
			EngFactory_SPMGb.Size = new Size(441, 767);
			EngFactory_SPMGb.TabIndex = 7;
			EngFactory_SPMGb.TabStop = false;
			EngFactory_SPMGb.Text = "Series Factory Values:";
			EngFactory_SPMGb.Visible = false;
			// 
			// EngFactorySPM_User1CalTb
			// 
			EngFactorySPM_User1CalTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_User1CalTb.Location = new Point(194, 460);
			EngFactorySPM_User1CalTb.Name = "EngFactorySPM_User1CalTb";
			EngFactorySPM_User1CalTb.Size = new Size(157, 20);
			EngFactorySPM_User1CalTb.TabIndex = 43;
			// 
			// label342
			// 
			label342.Anchor = AnchorStyles.Top;
			label342.AutoSize = true;
			label342.Location = new Point(88, 463);
			label342.Name = "label342";
			label342.Size = new Size(56, 13);
			label342.TabIndex = 44;
			label342.Text = "User1 Cal:";
			// 
			// EngFactorySPM_HasUser1Cb
			// 
			EngFactorySPM_HasUser1Cb.Anchor = AnchorStyles.Top; //top
			EngFactorySPM_HasUser1Cb.AutoSize = true;
			EngFactorySPM_HasUser1Cb.Location = new Point(229, 71);
			EngFactorySPM_HasUser1Cb.Name = "EngFactorySPM_HasUser1Cb";
			EngFactorySPM_HasUser1Cb.Size = new Size(79, 17);
			EngFactorySPM_HasUser1Cb.TabIndex = 42;
			EngFactorySPM_HasUser1Cb.Text = "Has User 1";
			EngFactorySPM_HasUser1Cb.UseVisualStyleBackColor = true;
			// 
			// EngFactorySPM_PlugBrakeModelCb
			// 
			EngFactorySPM_PlugBrakeModelCb.AutoSize = true;
			EngFactorySPM_PlugBrakeModelCb.Location = new Point(165, 490);
			EngFactorySPM_PlugBrakeModelCb.Name = "EngFactorySPM_PlugBrakeModelCb";
			EngFactorySPM_PlugBrakeModelCb.Size = new Size(110, 17);
			EngFactorySPM_PlugBrakeModelCb.TabIndex = 16;
			EngFactorySPM_PlugBrakeModelCb.Text = "Plug Brake Model";
			EngFactorySPM_PlugBrakeModelCb.UseVisualStyleBackColor = true;
			// 
			// EngFactorySPM_SpeedSensorCb
			// 
			EngFactorySPM_SpeedSensorCb.Anchor = AnchorStyles.Top; //top
			EngFactorySPM_SpeedSensorCb.AutoSize = true;
			EngFactorySPM_SpeedSensorCb.Location = new Point(132, 72);
			EngFactorySPM_SpeedSensorCb.Name = "EngFactorySPM_SpeedSensorCb";
			EngFactorySPM_SpeedSensorCb.Size = new Size(93, 17);
			EngFactorySPM_SpeedSensorCb.TabIndex = 3;
			EngFactorySPM_SpeedSensorCb.Text = "Speed Sensor";
			EngFactorySPM_SpeedSensorCb.UseVisualStyleBackColor = true;
			// 
			// EngFactorySPM_LEDReverseCb
			// 
			EngFactorySPM_LEDReverseCb.AutoSize = true;
			EngFactorySPM_LEDReverseCb.Location = new Point(175, 306);
			EngFactorySPM_LEDReverseCb.Name = "EngFactorySPM_LEDReverseCb";
			EngFactorySPM_LEDReverseCb.Size = new Size(90, 17);
			EngFactorySPM_LEDReverseCb.TabIndex = 10;
			EngFactorySPM_LEDReverseCb.Text = "LED Reverse";
			EngFactorySPM_LEDReverseCb.UseVisualStyleBackColor = true;
			// 
			// EngFactorySPM_RevCalTb
			// 
			EngFactorySPM_RevCalTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_RevCalTb.Location = new Point(195, 434);
			EngFactorySPM_RevCalTb.Name = "EngFactorySPM_RevCalTb";
			EngFactorySPM_RevCalTb.Size = new Size(157, 20);
			EngFactorySPM_RevCalTb.TabIndex = 15;
			// 
			// label42
			// 
			label42.Anchor = AnchorStyles.Top;
			label42.AutoSize = true;
			label42.Location = new Point(89, 437);
			label42.Name = "label42";
			label42.Size = new Size(48, 13);
			label42.TabIndex = 41;
			label42.Text = "Rev Cal:";
			// 
			// EngFactorySPM_BPlusCalTb
			// 
			EngFactorySPM_BPlusCalTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_BPlusCalTb.Location = new Point(195, 382);
			EngFactorySPM_BPlusCalTb.Name = "EngFactorySPM_BPlusCalTb";
			EngFactorySPM_BPlusCalTb.Size = new Size(157, 20);
			EngFactorySPM_BPlusCalTb.TabIndex = 13;
			// 
			// EngFactorySPM_KSICalTb
			// 
			EngFactorySPM_KSICalTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_KSICalTb.Location = new Point(195, 408);
			EngFactorySPM_KSICalTb.Name = "EngFactorySPM_KSICalTb";
			EngFactorySPM_KSICalTb.Size = new Size(157, 20);
			EngFactorySPM_KSICalTb.TabIndex = 14;
			// 
			// label3
			// 
			label3.Anchor = AnchorStyles.Top;
			label3.AutoSize = true;
			label3.Location = new Point(89, 411);
			label3.Name = "label3";
			label3.Size = new Size(45, 13);
			label3.TabIndex = 36;
			label3.Text = "KSI Cal:";
			// 
			// label7
			// 
			label7.Anchor = AnchorStyles.Top;
			label7.AutoSize = true;
			label7.Location = new Point(89, 385);
			label7.Name = "label7";
			label7.Size = new Size(41, 13);
			label7.TabIndex = 37;
			label7.Text = "B+ Cal:";
			// 
			// label44
			// 
			label44.Anchor = AnchorStyles.Top;
			label44.AutoSize = true;
			label44.Location = new Point(89, 257);
			label44.Name = "label44";
			label44.Size = new Size(76, 13);
			label44.TabIndex = 33;
			label44.Text = "Hall Cal Temp:";
			// 
			// EngFactorySPM_HallCalTempTb
			// 
			EngFactorySPM_HallCalTempTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_HallCalTempTb.Location = new Point(195, 254);
			EngFactorySPM_HallCalTempTb.Name = "EngFactorySPM_HallCalTempTb";
			EngFactorySPM_HallCalTempTb.Size = new Size(157, 20);
			EngFactorySPM_HallCalTempTb.TabIndex = 9;
			// 
			// EngFactorySPM_PlugGb
			// 
			EngFactorySPM_PlugGb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			EngFactorySPM_PlugGb.Controls.Add(label48);
			EngFactorySPM_PlugGb.Controls.Add(EngFactorySPMPLUG_HallCalTempTb);
			EngFactorySPM_PlugGb.Controls.Add(label49);
			EngFactorySPM_PlugGb.Controls.Add(EngFactorySPMPLUG_HallCalValueTb);
			EngFactorySPM_PlugGb.Controls.Add(label53);
			EngFactorySPM_PlugGb.Controls.Add(EngFactorySPMPLUG_HallSlopeTb);
			EngFactorySPM_PlugGb.Controls.Add(label55);
			EngFactorySPM_PlugGb.Controls.Add(EngFactorySPMPLUG_HallMaxTb);
			EngFactorySPM_PlugGb.Controls.Add(label56);
			EngFactorySPM_PlugGb.Controls.Add(EngFactorySPMPLUG_HallMinTb);
			EngFactorySPM_PlugGb.Controls.Add(label63);
			EngFactorySPM_PlugGb.Controls.Add(EngFactorySPMPLUG_GainTb);
			EngFactorySPM_PlugGb.Controls.Add(label64);
			EngFactorySPM_PlugGb.Controls.Add(EngFactorySPMPLUG_RatedAmpsTb);
			EngFactorySPM_PlugGb.Location = new Point(0, 513);
			EngFactorySPM_PlugGb.Name = "EngFactorySPM_PlugGb";
			EngFactorySPM_PlugGb.Size = new Size(441, 235);
			EngFactorySPM_PlugGb.TabIndex = 17;
			EngFactorySPM_PlugGb.TabStop = false;
			EngFactorySPM_PlugGb.Text = "Plug Brake";
			// 
			// label48
			// 
			label48.Anchor = AnchorStyles.Top;
			label48.AutoSize = true;
			label48.Location = new Point(90, 204);
			label48.Name = "label48";
			label48.Size = new Size(92, 13);
			label48.TabIndex = 47;
			label48.Text = "A2 Hall Cal Temp:";
			// 
			// EngFactorySPMPLUG_HallCalTempTb
			// 
			EngFactorySPMPLUG_HallCalTempTb.Anchor = AnchorStyles.Top;
			EngFactorySPMPLUG_HallCalTempTb.Location = new Point(196, 201);
			EngFactorySPMPLUG_HallCalTempTb.Name = "EngFactorySPMPLUG_HallCalTempTb";
			EngFactorySPMPLUG_HallCalTempTb.Size = new Size(157, 20);
			EngFactorySPMPLUG_HallCalTempTb.TabIndex = 7;
			// 
			// label49
			// 
			label49.Anchor = AnchorStyles.Top;
			label49.AutoSize = true;
			label49.Location = new Point(90, 178);
			label49.Name = "label49";
			label49.Size = new Size(92, 13);
			label49.TabIndex = 45;
			label49.Text = "A2 Hall Cal Value:";
			// 
			// EngFactorySPMPLUG_HallCalValueTb
			// 
			EngFactorySPMPLUG_HallCalValueTb.Anchor = AnchorStyles.Top;
			EngFactorySPMPLUG_HallCalValueTb.Location = new Point(196, 175);
			EngFactorySPMPLUG_HallCalValueTb.Name = "EngFactorySPMPLUG_HallCalValueTb";
			EngFactorySPMPLUG_HallCalValueTb.Size = new Size(157, 20);
			EngFactorySPMPLUG_HallCalValueTb.TabIndex = 6;
			// 
			// label53
			// 
			label53.Anchor = AnchorStyles.Top;
			label53.AutoSize = true;
			label53.Location = new Point(89, 152);
			label53.Name = "label53";
			label53.Size = new Size(74, 13);
			label53.TabIndex = 43;
			label53.Text = "A2 Hall Slope:";
			// 
			// EngFactorySPMPLUG_HallSlopeTb
			// 
			EngFactorySPMPLUG_HallSlopeTb.Anchor = AnchorStyles.Top;
			EngFactorySPMPLUG_HallSlopeTb.Location = new Point(195, 149);
			EngFactorySPMPLUG_HallSlopeTb.Name = "EngFactorySPMPLUG_HallSlopeTb";
			EngFactorySPMPLUG_HallSlopeTb.Size = new Size(157, 20);
			EngFactorySPMPLUG_HallSlopeTb.TabIndex = 5;
			// 
			// label55
			// 
			label55.Anchor = AnchorStyles.Top;
			label55.AutoSize = true;
			label55.Location = new Point(90, 126);
			label55.Name = "label55";
			label55.Size = new Size(67, 13);
			label55.TabIndex = 41;
			label55.Text = "A2 Hall Max:";
			// 
			// EngFactorySPMPLUG_HallMaxTb
			// 
			EngFactorySPMPLUG_HallMaxTb.Anchor = AnchorStyles.Top;
			EngFactorySPMPLUG_HallMaxTb.Location = new Point(196, 123);
			EngFactorySPMPLUG_HallMaxTb.Name = "EngFactorySPMPLUG_HallMaxTb";
			EngFactorySPMPLUG_HallMaxTb.Size = new Size(157, 20);
			EngFactorySPMPLUG_HallMaxTb.TabIndex = 4;
			// 
			// label56
			// 
			label56.Anchor = AnchorStyles.Top;
			label56.AutoSize = true;
			label56.Location = new Point(90, 100);
			label56.Name = "label56";
			label56.Size = new Size(64, 13);
			label56.TabIndex = 39;
			label56.Text = "A2 Hall Min:";
			// 
			// EngFactorySPMPLUG_HallMinTb
			// 
			EngFactorySPMPLUG_HallMinTb.Anchor = AnchorStyles.Top;
			EngFactorySPMPLUG_HallMinTb.Location = new Point(196, 97);
			EngFactorySPMPLUG_HallMinTb.Name = "EngFactorySPMPLUG_HallMinTb";
			EngFactorySPMPLUG_HallMinTb.Size = new Size(157, 20);
			EngFactorySPMPLUG_HallMinTb.TabIndex = 3;
			// 
			// label63
			// 
			label63.Anchor = AnchorStyles.Top;
			label63.AutoSize = true;
			label63.Location = new Point(90, 74);
			label63.Name = "label63";
			label63.Size = new Size(48, 13);
			label63.TabIndex = 37;
			label63.Text = "A2 Gain:";
			// 
			// EngFactorySPMPLUG_GainTb
			// 
			EngFactorySPMPLUG_GainTb.Anchor = AnchorStyles.Top;
			EngFactorySPMPLUG_GainTb.Location = new Point(196, 71);
			EngFactorySPMPLUG_GainTb.Name = "EngFactorySPMPLUG_GainTb";
			EngFactorySPMPLUG_GainTb.Size = new Size(157, 20);
			EngFactorySPMPLUG_GainTb.TabIndex = 2;
			// 
			// label64
			// 
			label64.Anchor = AnchorStyles.Top;
			label64.AutoSize = true;
			label64.Location = new Point(89, 22);
			label64.Name = "label64";
			label64.Size = new Size(84, 13);
			label64.TabIndex = 36;
			label64.Text = "Rated A2 Amps:";
			// 
			// EngFactorySPMPLUG_RatedAmpsTb
			// 
			EngFactorySPMPLUG_RatedAmpsTb.Anchor = AnchorStyles.Top;
			EngFactorySPMPLUG_RatedAmpsTb.Location = new Point(195, 19);
			EngFactorySPMPLUG_RatedAmpsTb.Name = "EngFactorySPMPLUG_RatedAmpsTb";
			EngFactorySPMPLUG_RatedAmpsTb.Size = new Size(157, 20);
			EngFactorySPMPLUG_RatedAmpsTb.TabIndex = 1;
			// 
			// label47
			// 
			label47.Anchor = AnchorStyles.Top;
			label47.AutoSize = true;
			label47.Location = new Point(89, 231);
			label47.Name = "label47";
			label47.Size = new Size(76, 13);
			label47.TabIndex = 31;
			label47.Text = "Hall Cal Value:";
			// 
			// EngFactorySPM_HallCalValueTb
			// 
			EngFactorySPM_HallCalValueTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_HallCalValueTb.Location = new Point(195, 228);
			EngFactorySPM_HallCalValueTb.Name = "EngFactorySPM_HallCalValueTb";
			EngFactorySPM_HallCalValueTb.Size = new Size(157, 20);
			EngFactorySPM_HallCalValueTb.TabIndex = 8;
			// 
			// EngFactorySPM_FreewheelTb
			// 
			EngFactorySPM_FreewheelTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_FreewheelTb.Location = new Point(195, 328);
			EngFactorySPM_FreewheelTb.Name = "EngFactorySPM_FreewheelTb";
			EngFactorySPM_FreewheelTb.Size = new Size(157, 20);
			EngFactorySPM_FreewheelTb.TabIndex = 11;
			// 
			// EngFactorySPM_PWM_Amps_RatioTb
			// 
			EngFactorySPM_PWM_Amps_RatioTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_PWM_Amps_RatioTb.Location = new Point(195, 354);
			EngFactorySPM_PWM_Amps_RatioTb.Name = "EngFactorySPM_PWM_Amps_RatioTb";
			EngFactorySPM_PWM_Amps_RatioTb.Size = new Size(157, 20);
			EngFactorySPM_PWM_Amps_RatioTb.TabIndex = 12;
			// 
			// label106
			// 
			label106.Anchor = AnchorStyles.Top;
			label106.AutoSize = true;
			label106.Location = new Point(89, 357);
			label106.Name = "label106";
			label106.Size = new Size(100, 13);
			label106.TabIndex = 21;
			label106.Text = "PWM_Amps_Ratio:";
			// 
			// label15
			// 
			label15.Anchor = AnchorStyles.Top;
			label15.AutoSize = true;
			label15.Location = new Point(89, 331);
			label15.Name = "label15";
			label15.Size = new Size(109, 13);
			label15.TabIndex = 29;
			label15.Text = "Freewheel Threshold:";
			// 
			// label11
			// 
			label11.Anchor = AnchorStyles.Top;
			label11.AutoSize = true;
			label11.Location = new Point(89, 205);
			label11.Name = "label11";
			label11.Size = new Size(58, 13);
			label11.TabIndex = 27;
			label11.Text = "Hall Slope:";
			// 
			// EngFactorySPM_HallSlopeTb
			// 
			EngFactorySPM_HallSlopeTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_HallSlopeTb.Location = new Point(195, 202);
			EngFactorySPM_HallSlopeTb.Name = "EngFactorySPM_HallSlopeTb";
			EngFactorySPM_HallSlopeTb.Size = new Size(157, 20);
			EngFactorySPM_HallSlopeTb.TabIndex = 7;
			// 
			// label109
			// 
			label109.Anchor = AnchorStyles.Top;
			label109.AutoSize = true;
			label109.Location = new Point(89, 179);
			label109.Name = "label109";
			label109.Size = new Size(51, 13);
			label109.TabIndex = 25;
			label109.Text = "Hall Max:";
			// 
			// EngFactorySPM_HallMaxTb
			// 
			EngFactorySPM_HallMaxTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_HallMaxTb.Location = new Point(195, 176);
			EngFactorySPM_HallMaxTb.Name = "EngFactorySPM_HallMaxTb";
			EngFactorySPM_HallMaxTb.Size = new Size(157, 20);
			EngFactorySPM_HallMaxTb.TabIndex = 6;
			// 
			// label104
			// 
			label104.Anchor = AnchorStyles.Top;
			label104.AutoSize = true;
			label104.Location = new Point(89, 153);
			label104.Name = "label104";
			label104.Size = new Size(48, 13);
			label104.TabIndex = 22;
			label104.Text = "Hall Min:";
			// 
			// EngFactorySPM_HallMinTb
			// 
			EngFactorySPM_HallMinTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_HallMinTb.Location = new Point(195, 150);
			EngFactorySPM_HallMinTb.Name = "EngFactorySPM_HallMinTb";
			EngFactorySPM_HallMinTb.Size = new Size(157, 20);
			EngFactorySPM_HallMinTb.TabIndex = 5;
			// 
			// EngFactorySPM_VoltCmb
			// 
			EngFactorySPM_VoltCmb.Anchor = AnchorStyles.Top;
			EngFactorySPM_VoltCmb.DropDownStyle = ComboBoxStyle.DropDownList;
			EngFactorySPM_VoltCmb.FormattingEnabled = true;
			EngFactorySPM_VoltCmb.Items.AddRange(new object[] { "UNKNOWN", "48", "72", "156" });
			EngFactorySPM_VoltCmb.Location = new Point(195, 19);
			EngFactorySPM_VoltCmb.Name = "EngFactorySPM_VoltCmb";
			EngFactorySPM_VoltCmb.Size = new Size(157, 21);
			EngFactorySPM_VoltCmb.TabIndex = 1;
			// 
			// label62
			// 
			label62.Anchor = AnchorStyles.Top;
			label62.AutoSize = true;
			label62.Location = new Point(89, 127);
			label62.Name = "label62";
			label62.Size = new Size(76, 13);
			label62.TabIndex = 18;
			label62.Text = "Ammeter Gain:";
			// 
			// EngFactorySPM_AmmeterGainTb
			// 
			EngFactorySPM_AmmeterGainTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_AmmeterGainTb.Location = new Point(195, 124);
			EngFactorySPM_AmmeterGainTb.Name = "EngFactorySPM_AmmeterGainTb";
			EngFactorySPM_AmmeterGainTb.Size = new Size(157, 20);
			EngFactorySPM_AmmeterGainTb.TabIndex = 4;
			// 
			// label69
			// 
			label69.Anchor = AnchorStyles.Top;
			label69.AutoSize = true;
			label69.Location = new Point(89, 22);
			label69.Name = "label69";
			label69.Size = new Size(65, 13);
			label69.TabIndex = 16;
			label69.Text = "Rated Volts:";
			// 
			// label70
			// 
			label70.Anchor = AnchorStyles.Top;
			label70.AutoSize = true;
			label70.Location = new Point(89, 49);
			label70.Name = "label70";
			label70.Size = new Size(68, 13);
			label70.TabIndex = 15;
			label70.Text = "Rated Amps:";
			// 
			// EngFactorySPM_RatedAmpsTb
			// 
			EngFactorySPM_RatedAmpsTb.Anchor = AnchorStyles.Top;
			EngFactorySPM_RatedAmpsTb.Location = new Point(195, 46);
			EngFactorySPM_RatedAmpsTb.Name = "EngFactorySPM_RatedAmpsTb";
			EngFactorySPM_RatedAmpsTb.Size = new Size(157, 20);
			EngFactorySPM_RatedAmpsTb.TabIndex = 2;
			// 
			// EngFactory_ACGb
			// 
			EngFactory_ACGb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			EngFactory_ACGb.Location = new Point(1, 189);
			EngFactory_ACGb.MinimumSize = new Size(441, 0);
			EngFactory_ACGb.Name = "EngFactory_ACGb";
			EngFactory_ACGb.Size = new Size(453, 183);
			EngFactory_ACGb.TabIndex = 14;
			EngFactory_ACGb.TabStop = false;
			EngFactory_ACGb.Text = "AC Factory Values:";
			EngFactory_ACGb.Visible = false;
			// 
			// EngFactory_TESTERGb
			// 
			EngFactory_TESTERGb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			EngFactory_TESTERGb.AutoSize = true;
			EngFactory_TESTERGb.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			EngFactory_TESTERGb.Location = new Point(1, 189);
			EngFactory_TESTERGb.MinimumSize = new Size(441, 20);
			EngFactory_TESTERGb.Name = "EngFactory_TESTERGb";
			EngFactory_TESTERGb.Size = new Size(441, 20);
			EngFactory_TESTERGb.TabIndex = 117;
			EngFactory_TESTERGb.TabStop = false;
			EngFactory_TESTERGb.Text = "Tester Factory Values:";
			EngFactory_TESTERGb.Visible = false;
			// 
			// EngFactory_BMSGb
			// 
			EngFactory_BMSGb.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			EngFactory_BMSGb.AutoSize = true;
			EngFactory_BMSGb.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			EngFactory_BMSGb.Controls.Add(label218);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_ChargerSense_OffsetTb);
			EngFactory_BMSGb.Controls.Add(label219);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_ChargerSense_CalTb);
			EngFactory_BMSGb.Controls.Add(label227);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_KSI_OffsetTb);
			EngFactory_BMSGb.Controls.Add(label240);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_KSI_CalTb);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_HasExternalCMBusCb);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_LEDReverseCb);
			EngFactory_BMSGb.Controls.Add(label233);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_B_Plus_OffsetTb);
			EngFactory_BMSGb.Controls.Add(label234);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_B_Plus_CalTb);
			EngFactory_BMSGb.Controls.Add(label236);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_I_Discharge_CalTb);
			EngFactory_BMSGb.Controls.Add(label237);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_I_Discharge_OffsetTb);
			EngFactory_BMSGb.Controls.Add(label238);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_I_Charge_CalTb);
			EngFactory_BMSGb.Controls.Add(label239);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_I_Charge_OffsetTb);
			EngFactory_BMSGb.Controls.Add(label241);
			EngFactory_BMSGb.Controls.Add(EngFactoryBMS_OnboardCMNumTb);
			EngFactory_BMSGb.Location = new Point(1, 189);
			EngFactory_BMSGb.MinimumSize = new Size(441, 0);
			EngFactory_BMSGb.Name = "EngFactory_BMSGb";
			EngFactory_BMSGb.Size = new Size(441, 388);
			EngFactory_BMSGb.TabIndex = 115;
			EngFactory_BMSGb.TabStop = false;
			EngFactory_BMSGb.Text = "BMS Factory Values:";
			EngFactory_BMSGb.Visible = false;
			// 
			// label218
			// 
			label218.Anchor = AnchorStyles.Top;
			label218.AutoSize = true;
			label218.Location = new Point(88, 352);
			label218.Name = "label218";
			label218.Size = new Size(111, 13);
			label218.TabIndex = 116;
			label218.Text = "ChargerSense_Offset:";
			// 
			// EngFactoryBMS_ChargerSense_OffsetTb
			// 
			EngFactoryBMS_ChargerSense_OffsetTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_ChargerSense_OffsetTb.Location = new Point(205, 349);
			EngFactoryBMS_ChargerSense_OffsetTb.Name = "EngFactoryBMS_ChargerSense_OffsetTb";
			EngFactoryBMS_ChargerSense_OffsetTb.Size = new Size(146, 20);
			EngFactoryBMS_ChargerSense_OffsetTb.TabIndex = 13;
			// 
			// label219
			// 
			label219.Anchor = AnchorStyles.Top;
			label219.AutoSize = true;
			label219.Location = new Point(88, 326);
			label219.Name = "label219";
			label219.Size = new Size(98, 13);
			label219.TabIndex = 115;
			label219.Text = "ChargerSense_Cal:";
			// 
			// EngFactoryBMS_ChargerSense_CalTb
			// 
			EngFactoryBMS_ChargerSense_CalTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_ChargerSense_CalTb.Location = new Point(194, 323);
			EngFactoryBMS_ChargerSense_CalTb.Name = "EngFactoryBMS_ChargerSense_CalTb";
			EngFactoryBMS_ChargerSense_CalTb.Size = new Size(157, 20);
			EngFactoryBMS_ChargerSense_CalTb.TabIndex = 12;
			// 
			// label227
			// 
			label227.Anchor = AnchorStyles.Top;
			label227.AutoSize = true;
			label227.Location = new Point(88, 300);
			label227.Name = "label227";
			label227.Size = new Size(61, 13);
			label227.TabIndex = 112;
			label227.Text = "KSI_Offset:";
			// 
			// EngFactoryBMS_KSI_OffsetTb
			// 
			EngFactoryBMS_KSI_OffsetTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_KSI_OffsetTb.Location = new Point(194, 297);
			EngFactoryBMS_KSI_OffsetTb.Name = "EngFactoryBMS_KSI_OffsetTb";
			EngFactoryBMS_KSI_OffsetTb.Size = new Size(157, 20);
			EngFactoryBMS_KSI_OffsetTb.TabIndex = 11;
			// 
			// label240
			// 
			label240.Anchor = AnchorStyles.Top;
			label240.AutoSize = true;
			label240.Location = new Point(88, 274);
			label240.Name = "label240";
			label240.Size = new Size(48, 13);
			label240.TabIndex = 111;
			label240.Text = "KSI_Cal:";
			// 
			// EngFactoryBMS_KSI_CalTb
			// 
			EngFactoryBMS_KSI_CalTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_KSI_CalTb.Location = new Point(194, 271);
			EngFactoryBMS_KSI_CalTb.Name = "EngFactoryBMS_KSI_CalTb";
			EngFactoryBMS_KSI_CalTb.Size = new Size(157, 20);
			EngFactoryBMS_KSI_CalTb.TabIndex = 10;
			// 
			// EngFactoryBMS_HasExternalCMBusCb
			// 
			EngFactoryBMS_HasExternalCMBusCb.Anchor = AnchorStyles.Top; //top
			EngFactoryBMS_HasExternalCMBusCb.AutoSize = true;
			EngFactoryBMS_HasExternalCMBusCb.Location = new Point(162, 52);
			EngFactoryBMS_HasExternalCMBusCb.Name = "EngFactoryBMS_HasExternalCMBusCb";
			EngFactoryBMS_HasExternalCMBusCb.Size = new Size(117, 17);
			EngFactoryBMS_HasExternalCMBusCb.TabIndex = 2;
			EngFactoryBMS_HasExternalCMBusCb.Text = "HasExternalCMBus";
			EngFactoryBMS_HasExternalCMBusCb.UseVisualStyleBackColor = true;
			// 
			// EngFactoryBMS_LEDReverseCb
			// 
			EngFactoryBMS_LEDReverseCb.AutoSize = true;
			EngFactoryBMS_LEDReverseCb.Location = new Point(175, 75);
			EngFactoryBMS_LEDReverseCb.Name = "EngFactoryBMS_LEDReverseCb";
			EngFactoryBMS_LEDReverseCb.Size = new Size(90, 17);
			EngFactoryBMS_LEDReverseCb.TabIndex = 3;
			EngFactoryBMS_LEDReverseCb.Text = "LED Reverse";
			EngFactoryBMS_LEDReverseCb.UseVisualStyleBackColor = true;
			// 
			// label233
			// 
			label233.Anchor = AnchorStyles.Top;
			label233.AutoSize = true;
			label233.Location = new Point(88, 248);
			label233.Name = "label233";
			label233.Size = new Size(77, 13);
			label233.TabIndex = 68;
			label233.Text = "B_Plus_Offset:";
			// 
			// EngFactoryBMS_B_Plus_OffsetTb
			// 
			EngFactoryBMS_B_Plus_OffsetTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_B_Plus_OffsetTb.Location = new Point(194, 245);
			EngFactoryBMS_B_Plus_OffsetTb.Name = "EngFactoryBMS_B_Plus_OffsetTb";
			EngFactoryBMS_B_Plus_OffsetTb.Size = new Size(157, 20);
			EngFactoryBMS_B_Plus_OffsetTb.TabIndex = 9;
			// 
			// label234
			// 
			label234.Anchor = AnchorStyles.Top;
			label234.AutoSize = true;
			label234.Location = new Point(88, 222);
			label234.Name = "label234";
			label234.Size = new Size(64, 13);
			label234.TabIndex = 67;
			label234.Text = "B_Plus_Cal:";
			// 
			// EngFactoryBMS_B_Plus_CalTb
			// 
			EngFactoryBMS_B_Plus_CalTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_B_Plus_CalTb.Location = new Point(194, 219);
			EngFactoryBMS_B_Plus_CalTb.Name = "EngFactoryBMS_B_Plus_CalTb";
			EngFactoryBMS_B_Plus_CalTb.Size = new Size(157, 20);
			EngFactoryBMS_B_Plus_CalTb.TabIndex = 8;
			// 
			// label236
			// 
			label236.Anchor = AnchorStyles.Top;
			label236.AutoSize = true;
			label236.Location = new Point(89, 179);
			label236.Name = "label236";
			label236.Size = new Size(88, 13);
			label236.TabIndex = 65;
			label236.Text = "I_Discharge_Cal:";
			// 
			// EngFactoryBMS_I_Discharge_CalTb
			// 
			EngFactoryBMS_I_Discharge_CalTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_I_Discharge_CalTb.Location = new Point(195, 176);
			EngFactoryBMS_I_Discharge_CalTb.Name = "EngFactoryBMS_I_Discharge_CalTb";
			EngFactoryBMS_I_Discharge_CalTb.Size = new Size(157, 20);
			EngFactoryBMS_I_Discharge_CalTb.TabIndex = 7;
			// 
			// label237
			// 
			label237.Anchor = AnchorStyles.Top;
			label237.AutoSize = true;
			label237.Location = new Point(89, 153);
			label237.Name = "label237";
			label237.Size = new Size(101, 13);
			label237.TabIndex = 64;
			label237.Text = "I_Discharge_Offset:";
			// 
			// EngFactoryBMS_I_Discharge_OffsetTb
			// 
			EngFactoryBMS_I_Discharge_OffsetTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_I_Discharge_OffsetTb.Location = new Point(195, 150);
			EngFactoryBMS_I_Discharge_OffsetTb.Name = "EngFactoryBMS_I_Discharge_OffsetTb";
			EngFactoryBMS_I_Discharge_OffsetTb.Size = new Size(157, 20);
			EngFactoryBMS_I_Discharge_OffsetTb.TabIndex = 6;
			// 
			// label238
			// 
			label238.Anchor = AnchorStyles.Top;
			label238.AutoSize = true;
			label238.Location = new Point(89, 127);
			label238.Name = "label238";
			label238.Size = new Size(74, 13);
			label238.TabIndex = 63;
			label238.Text = "I_Charge_Cal:";
			// 
			// EngFactoryBMS_I_Charge_CalTb
			// 
			EngFactoryBMS_I_Charge_CalTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_I_Charge_CalTb.Location = new Point(195, 124);
			EngFactoryBMS_I_Charge_CalTb.Name = "EngFactoryBMS_I_Charge_CalTb";
			EngFactoryBMS_I_Charge_CalTb.Size = new Size(157, 20);
			EngFactoryBMS_I_Charge_CalTb.TabIndex = 5;
			// 
			// label239
			// 
			label239.Anchor = AnchorStyles.Top;
			label239.AutoSize = true;
			label239.Location = new Point(89, 101);
			label239.Name = "label239";
			label239.Size = new Size(87, 13);
			label239.TabIndex = 61;
			label239.Text = "I_Charge_Offset:";
			// 
			// EngFactoryBMS_I_Charge_OffsetTb
			// 
			EngFactoryBMS_I_Charge_OffsetTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_I_Charge_OffsetTb.Location = new Point(195, 98);
			EngFactoryBMS_I_Charge_OffsetTb.Name = "EngFactoryBMS_I_Charge_OffsetTb";
			EngFactoryBMS_I_Charge_OffsetTb.Size = new Size(157, 20);
			EngFactoryBMS_I_Charge_OffsetTb.TabIndex = 4;
			// 
			// label241
			// 
			label241.Anchor = AnchorStyles.Top;
			label241.AutoSize = true;
			label241.Location = new Point(89, 25);
			label241.Name = "label241";
			label241.Size = new Size(95, 13);
			label241.TabIndex = 57;
			label241.Text = "Onboard CM Num:";
			// 
			// EngFactoryBMS_OnboardCMNumTb
			// 
			EngFactoryBMS_OnboardCMNumTb.Anchor = AnchorStyles.Top;
			EngFactoryBMS_OnboardCMNumTb.Location = new Point(195, 22);
			EngFactoryBMS_OnboardCMNumTb.Name = "EngFactoryBMS_OnboardCMNumTb";
			EngFactoryBMS_OnboardCMNumTb.Size = new Size(157, 20);
			EngFactoryBMS_OnboardCMNumTb.TabIndex = 1;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label2.Location = new Point(159, 3);
			label2.Name = "label2";
			label2.Size = new Size(149, 25);
			label2.TabIndex = 5;
			label2.Text = "Factory Values:";
			// 
			// EngFactory_ReadBtn
			// 
			EngFactory_ReadBtn.BackColor = Color.FromArgb(235, 235, 235);
			EngFactory_ReadBtn.Location = new Point(123, 32);
			EngFactory_ReadBtn.Name = "EngFactory_ReadBtn";
			EngFactory_ReadBtn.Size = new Size(93, 23);
			EngFactory_ReadBtn.TabIndex = 1;
			EngFactory_ReadBtn.Text = "Read All";
			EngFactory_ReadBtn.UseVisualStyleBackColor = false;
			EngFactory_ReadBtn.Click += EngFactory_ReadBtn_Click;
			// 
			// EngFactory_WriteBtn
			// 
			EngFactory_WriteBtn.BackColor = Color.FromArgb(235, 235, 235);
			EngFactory_WriteBtn.Location = new Point(245, 32);
			EngFactory_WriteBtn.Name = "EngFactory_WriteBtn";
			EngFactory_WriteBtn.Size = new Size(93, 23);
			EngFactory_WriteBtn.TabIndex = 3;
			EngFactory_WriteBtn.Text = "Write All";
			EngFactory_WriteBtn.UseVisualStyleBackColor = false;
			EngFactory_WriteBtn.Click += EngFactory_WriteBtn_Click;
			// 
			// Eng_VariablesTab
			// 
			Eng_VariablesTab.BackColor = Color.FromArgb(250, 250, 250);
			Eng_VariablesTab.BorderStyle = BorderStyle.FixedSingle;
			Eng_VariablesTab.Controls.Add(EngVariables_VarsVt);
			Eng_VariablesTab.Location = new Point(4, 22);
			Eng_VariablesTab.Name = "Eng_VariablesTab";
			Eng_VariablesTab.Padding = new Padding(3);
			Eng_VariablesTab.Size = new Size(457, 674);
			Eng_VariablesTab.TabIndex = 1;
			Eng_VariablesTab.Text = "Variables";
			Eng_VariablesTab.ToolTipText = "Edit/View controller variables";
			// 
			// EngVariables_VarsVt
			// 
			EngVariables_VarsVt.BackColor = Color.FromArgb(244, 244, 244);
			EngVariables_VarsVt.ControllerNum = -1;
			EngVariables_VarsVt.Dock = DockStyle.Fill;
			EngVariables_VarsVt.Location = new Point(3, 3);
			EngVariables_VarsVt.Name = "EngVariables_VarsVt";
			EngVariables_VarsVt.Size = new Size(449, 666);
			EngVariables_VarsVt.TabIndex = 0;
			// 
			// Eng_FileViewerTab
			// 
			Eng_FileViewerTab.BackColor = Color.FromArgb(244, 244, 244);
			Eng_FileViewerTab.BorderStyle = BorderStyle.FixedSingle;
			Eng_FileViewerTab.Controls.Add(EngFV_RightBtn);
			Eng_FileViewerTab.Controls.Add(EngFV_LeftBtn);
			Eng_FileViewerTab.Controls.Add(EngFV_ReadDirBtn);
			Eng_FileViewerTab.Controls.Add(EngFv_FileNameLbl);
			Eng_FileViewerTab.Controls.Add(EngFV_TextTb);
			Eng_FileViewerTab.Controls.Add(EngFV_SaveBtn);
			Eng_FileViewerTab.Controls.Add(EngFV_ReadBtn);
			Eng_FileViewerTab.Location = new Point(4, 22);
			Eng_FileViewerTab.Name = "Eng_FileViewerTab";
			Eng_FileViewerTab.Padding = new Padding(3);
			Eng_FileViewerTab.Size = new Size(457, 674);
			Eng_FileViewerTab.TabIndex = 7;
			Eng_FileViewerTab.Text = "File Viewer";
			Eng_FileViewerTab.ToolTipText = "Edit/View Encrypted Files";
			// 
			// EngFV_RightBtn
			// 
			EngFV_RightBtn.Location = new Point(193, 8);
			EngFV_RightBtn.Name = "EngFV_RightBtn";
			EngFV_RightBtn.Size = new Size(25, 19);
			EngFV_RightBtn.TabIndex = 54;
			EngFV_RightBtn.Text = "->";
			EngFV_RightBtn.UseVisualStyleBackColor = true;
			EngFV_RightBtn.Visible = false;
			EngFV_RightBtn.Click += EngFV_RightBtn_Click;
			// 
			// EngFV_LeftBtn
			// 
			EngFV_LeftBtn.Location = new Point(162, 8);
			EngFV_LeftBtn.Name = "EngFV_LeftBtn";
			EngFV_LeftBtn.Size = new Size(25, 19);
			EngFV_LeftBtn.TabIndex = 53;
			EngFV_LeftBtn.Text = "<-";
			EngFV_LeftBtn.UseVisualStyleBackColor = true;
			EngFV_LeftBtn.Visible = false;
			EngFV_LeftBtn.Click += EngFV_LeftBtn_Click;
			// 
			// EngFV_ReadDirBtn
			// 
			EngFV_ReadDirBtn.Location = new Point(84, 6);
			EngFV_ReadDirBtn.Name = "EngFV_ReadDirBtn";
			EngFV_ReadDirBtn.Size = new Size(72, 23);
			EngFV_ReadDirBtn.TabIndex = 52;
			EngFV_ReadDirBtn.Text = "Open Dir";
			EngFV_ReadDirBtn.UseVisualStyleBackColor = true;
			EngFV_ReadDirBtn.Click += EngFV_ReadDirBtn_Click;
			// 
			// EngFv_FileNameLbl
			// 
			EngFv_FileNameLbl.AutoSize = true;
			EngFv_FileNameLbl.Location = new Point(353, 11);
			EngFv_FileNameLbl.Name = "EngFv_FileNameLbl";
			EngFv_FileNameLbl.Size = new Size(10, 13);
			EngFv_FileNameLbl.TabIndex = 51;
			EngFv_FileNameLbl.Text = "-";
			// 
			// EngFV_TextTb
			// 
			EngFV_TextTb.AllowDrop = true;
			EngFV_TextTb.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			EngFV_TextTb.Location = new Point(6, 35);
			EngFV_TextTb.Multiline = true;
			EngFV_TextTb.Name = "EngFV_TextTb";
			EngFV_TextTb.ScrollBars = ScrollBars.Vertical;
			EngFV_TextTb.Size = new Size(439, 631);
			EngFV_TextTb.TabIndex = 50;
			EngFV_TextTb.WordWrap = false;
			EngFV_TextTb.DragDrop += EngFV_TextTb_DragDrop;
			EngFV_TextTb.DragOver += EngFV_TextTb_DragOver;
			EngFV_TextTb.KeyDown += EngFV_TextTb_KeyDown;
			// 
			// EngFV_SaveBtn
			// 
			EngFV_SaveBtn.Location = new Point(237, 6);
			EngFV_SaveBtn.Name = "EngFV_SaveBtn";
			EngFV_SaveBtn.Size = new Size(109, 23);
			EngFV_SaveBtn.TabIndex = 49;
			EngFV_SaveBtn.Text = "Save File";
			EngFV_SaveBtn.UseVisualStyleBackColor = true;
			EngFV_SaveBtn.Click += EngFV_SaveBtn_Click;
			// 
			// EngFV_ReadBtn
			// 
			EngFV_ReadBtn.Location = new Point(6, 6);
			EngFV_ReadBtn.Name = "EngFV_ReadBtn";
			EngFV_ReadBtn.Size = new Size(72, 23);
			EngFV_ReadBtn.TabIndex = 48;
			EngFV_ReadBtn.Text = "Open File";
			EngFV_ReadBtn.UseVisualStyleBackColor = true;
			EngFV_ReadBtn.Click += EngFV_ReadBtn_Click;
			// 
			// Eng_ReadWriteTab
			// 
			Eng_ReadWriteTab.BackColor = Color.FromArgb(244, 244, 244);
			Eng_ReadWriteTab.BorderStyle = BorderStyle.FixedSingle;
			Eng_ReadWriteTab.Controls.Add(EngRW_WriteCMNumCmb);
			Eng_ReadWriteTab.Controls.Add(EngRW_ReadCMNumCmb);
			Eng_ReadWriteTab.Controls.Add(EngRW_WriteFromFileBtn);
			Eng_ReadWriteTab.Controls.Add(EngRW_ReadtoFileBtn);
			Eng_ReadWriteTab.Controls.Add(label16);
			Eng_ReadWriteTab.Controls.Add(EngRW_CopyBtn);
			Eng_ReadWriteTab.Controls.Add(EngRW_ReadTableDgv);
			Eng_ReadWriteTab.Controls.Add(EngRW_WriteBytesTb);
			Eng_ReadWriteTab.Controls.Add(EngRW_WriteAddressTb);
			Eng_ReadWriteTab.Controls.Add(label19);
			Eng_ReadWriteTab.Controls.Add(EngRW_ReadBtn);
			Eng_ReadWriteTab.Controls.Add(label21);
			Eng_ReadWriteTab.Controls.Add(EngRW_ReadAddressTb);
			Eng_ReadWriteTab.Controls.Add(EngRW_WriteTableDgv);
			Eng_ReadWriteTab.Controls.Add(EngRW_WriteBtn);
			Eng_ReadWriteTab.Controls.Add(label22);
			Eng_ReadWriteTab.Controls.Add(label20);
			Eng_ReadWriteTab.Controls.Add(label18);
			Eng_ReadWriteTab.Controls.Add(EngRW_ReadBytesTb);
			Eng_ReadWriteTab.Controls.Add(label23);
			Eng_ReadWriteTab.Controls.Add(label17);
			Eng_ReadWriteTab.Location = new Point(4, 22);
			Eng_ReadWriteTab.Name = "Eng_ReadWriteTab";
			Eng_ReadWriteTab.Padding = new Padding(3);
			Eng_ReadWriteTab.Size = new Size(457, 674);
			Eng_ReadWriteTab.TabIndex = 2;
			Eng_ReadWriteTab.Text = "Read/Write";
			Eng_ReadWriteTab.ToolTipText = "Read/Write addresses";
			// 
			// EngRW_WriteCMNumCmb
			// 
			EngRW_WriteCMNumCmb.DropDownStyle = ComboBoxStyle.DropDownList;
			EngRW_WriteCMNumCmb.FormattingEnabled = true;
			EngRW_WriteCMNumCmb.Items.AddRange(new object[] { "BMS", "All_CMs", "CM0", "CM1", "CM2", "CM3", "CM4", "CM5", "CM6", "CM7", "CM8", "CM9", "CM10", "CM11", "CM12", "CM13", "CM14", "CM15", "CM16", "CM17", "CM18", "CM19", "CM20", "CM21", "CM22", "CM23", "CM24", "CM25", "CM26", "CM27", "CM28", "CM29", "CM30", "CM31" });
			EngRW_WriteCMNumCmb.Location = new Point(372, 258);
			EngRW_WriteCMNumCmb.Name = "EngRW_WriteCMNumCmb";
			EngRW_WriteCMNumCmb.Size = new Size(85, 21);
			EngRW_WriteCMNumCmb.TabIndex = 50;
			// 
			// EngRW_ReadCMNumCmb
			// 
			EngRW_ReadCMNumCmb.DropDownStyle = ComboBoxStyle.DropDownList;
			EngRW_ReadCMNumCmb.FormattingEnabled = true;
			EngRW_ReadCMNumCmb.Items.AddRange(new object[] { "BMS", "CM0", "CM1", "CM2", "CM3", "CM4", "CM5", "CM6", "CM7", "CM8", "CM9", "CM10", "CM11", "CM12", "CM13", "CM14", "CM15", "CM16", "CM17", "CM18", "CM19", "CM20", "CM21", "CM22", "CM23", "CM24", "CM25", "CM26", "CM27", "CM28", "CM29", "CM30", "CM31" });
			EngRW_ReadCMNumCmb.Location = new Point(372, 30);
			EngRW_ReadCMNumCmb.Name = "EngRW_ReadCMNumCmb";
			EngRW_ReadCMNumCmb.Size = new Size(85, 21);
			EngRW_ReadCMNumCmb.TabIndex = 49;
			// 
			// EngRW_WriteFromFileBtn
			// 
			EngRW_WriteFromFileBtn.Location = new Point(175, 286);
			EngRW_WriteFromFileBtn.Name = "EngRW_WriteFromFileBtn";
			EngRW_WriteFromFileBtn.Size = new Size(191, 23);
			EngRW_WriteFromFileBtn.TabIndex = 48;
			EngRW_WriteFromFileBtn.Text = "Write from File";
			EngRW_WriteFromFileBtn.UseVisualStyleBackColor = true;
			EngRW_WriteFromFileBtn.Click += EngRW_WriteFromFileBtn_Click;
			// 
			// EngRW_ReadtoFileBtn
			// 
			EngRW_ReadtoFileBtn.Location = new Point(175, 58);
			EngRW_ReadtoFileBtn.Name = "EngRW_ReadtoFileBtn";
			EngRW_ReadtoFileBtn.Size = new Size(191, 23);
			EngRW_ReadtoFileBtn.TabIndex = 47;
			EngRW_ReadtoFileBtn.Text = "Read to File";
			EngRW_ReadtoFileBtn.UseVisualStyleBackColor = true;
			EngRW_ReadtoFileBtn.Click += EngRW_ReadtoFileBtn_Click;
			// 
			// label16
			// 
			label16.AutoSize = true;
			label16.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			label16.Location = new Point(166, 4);
			label16.Name = "label16";
			label16.Size = new Size(135, 24);
			label16.TabIndex = 45;
			label16.Text = "Read Address:";
			label16.TextAlign = ContentAlignment.TopCenter;
			// 
			// EngRW_CopyBtn
			// 
			EngRW_CopyBtn.Location = new Point(152, 199);
			EngRW_CopyBtn.Name = "EngRW_CopyBtn";
			EngRW_CopyBtn.Size = new Size(65, 34);
			EngRW_CopyBtn.TabIndex = 34;
			EngRW_CopyBtn.Text = " |  Copy  |\r\n V           V";
			EngRW_CopyBtn.UseVisualStyleBackColor = true;
			EngRW_CopyBtn.Click += EngRW_CopyBtn_Click;
		}
		#endregion
	}
}
