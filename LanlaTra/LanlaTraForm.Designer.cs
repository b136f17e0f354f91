namespace LanlaTra {
    using System.Windows.Forms;
    partial class LanlaTra {
        private void InitializeComponentPart8() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanlaTra));
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.MinValue = -1D;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Name = "SetXCT_User1_MaxMotoringArmAmpsSldr";
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.ShowPercent = false;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Steps = 4095;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.TabIndex = 1;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.ToolTip = "";
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Value = 0D;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.VariableName = "Max Motoring Armature Amps";
            // 
            // SetXCT_User1_RollDetectAmpsSldr
            // 
            this.SetXCT_User1_RollDetectAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_RollDetectAmpsSldr.isMinMax = false;
            this.SetXCT_User1_RollDetectAmpsSldr.Location = new System.Drawing.Point(6, 182);
            this.SetXCT_User1_RollDetectAmpsSldr.Maximum = 200D;
            this.SetXCT_User1_RollDetectAmpsSldr.MaxValue = -1D;
            this.SetXCT_User1_RollDetectAmpsSldr.Minimum = 0D;
            this.SetXCT_User1_RollDetectAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_RollDetectAmpsSldr.MinValue = -1D;
            this.SetXCT_User1_RollDetectAmpsSldr.Name = "SetXCT_User1_RollDetectAmpsSldr";
            this.SetXCT_User1_RollDetectAmpsSldr.ShowPercent = false;
            this.SetXCT_User1_RollDetectAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_RollDetectAmpsSldr.Steps = 4095;
            this.SetXCT_User1_RollDetectAmpsSldr.TabIndex = 5;
            this.SetXCT_User1_RollDetectAmpsSldr.ToolTip = "";
            this.SetXCT_User1_RollDetectAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User1_RollDetectAmpsSldr.Value = 0D;
            this.SetXCT_User1_RollDetectAmpsSldr.VariableName = "Plug Braking Current";
            // 
            // SetXCT_User1_MaxMotoringBattAmpsSldr
            // 
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.isMinMax = false;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Location = new System.Drawing.Point(6, 51);
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Maximum = 200D;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.MaxValue = -1D;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Minimum = 0D;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.MinValue = -1D;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Name = "SetXCT_User1_MaxMotoringBattAmpsSldr";
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.ShowPercent = false;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Steps = 4095;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.TabIndex = 2;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.ToolTip = "";
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.Value = 0D;
            this.SetXCT_User1_MaxMotoringBattAmpsSldr.VariableName = "Max Motoring Battery Amps";
            // 
            // SetXCT_User1_MaxRegenArmAmpsSldr
            // 
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_MaxRegenArmAmpsSldr.isMinMax = false;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Location = new System.Drawing.Point(6, 94);
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Maximum = 200D;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.MaxValue = -1D;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Minimum = 0D;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_MaxRegenArmAmpsSldr.MinValue = -1D;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Name = "SetXCT_User1_MaxRegenArmAmpsSldr";
            this.SetXCT_User1_MaxRegenArmAmpsSldr.ShowPercent = false;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Steps = 4095;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.TabIndex = 3;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.ToolTip = "";
            this.SetXCT_User1_MaxRegenArmAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User1_MaxRegenArmAmpsSldr.Value = 0D;
            this.SetXCT_User1_MaxRegenArmAmpsSldr.VariableName = "Max Regen Armature Amps";
            this.SetXCT_User1_MaxRegenArmAmpsSldr.MouseEnter += new System.EventHandler(this.SetXCT_RegenSldr_MouseEnter);
            this.SetXCT_User1_MaxRegenArmAmpsSldr.MouseLeave += new System.EventHandler(this.SetXCT_RegenSldr_MouseLeave);
            // 
            // SetXCT_User1_MaxRegenBattAmpsSldr
            // 
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_MaxRegenBattAmpsSldr.isMinMax = false;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Location = new System.Drawing.Point(6, 139);
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Maximum = 200D;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.MaxValue = -1D;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Minimum = 0D;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_MaxRegenBattAmpsSldr.MinValue = -1D;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Name = "SetXCT_User1_MaxRegenBattAmpsSldr";
            this.SetXCT_User1_MaxRegenBattAmpsSldr.ShowPercent = false;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Steps = 4095;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.TabIndex = 4;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.ToolTip = "";
            this.SetXCT_User1_MaxRegenBattAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User1_MaxRegenBattAmpsSldr.Value = 0D;
            this.SetXCT_User1_MaxRegenBattAmpsSldr.VariableName = "Max Regen Battery Amps";
            // 
            // SetXCT_User1_ForwardSpeedSldr
            // 
            this.SetXCT_User1_ForwardSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_ForwardSpeedSldr.isMinMax = false;
            this.SetXCT_User1_ForwardSpeedSldr.Location = new System.Drawing.Point(6, 253);
            this.SetXCT_User1_ForwardSpeedSldr.Maximum = 100D;
            this.SetXCT_User1_ForwardSpeedSldr.MaxValue = -1D;
            this.SetXCT_User1_ForwardSpeedSldr.Minimum = 0D;
            this.SetXCT_User1_ForwardSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_ForwardSpeedSldr.MinValue = -1D;
            this.SetXCT_User1_ForwardSpeedSldr.Name = "SetXCT_User1_ForwardSpeedSldr";
            this.SetXCT_User1_ForwardSpeedSldr.ShowPercent = false;
            this.SetXCT_User1_ForwardSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_ForwardSpeedSldr.Steps = 100;
            this.SetXCT_User1_ForwardSpeedSldr.TabIndex = 6;
            this.SetXCT_User1_ForwardSpeedSldr.ToolTip = "";
            this.SetXCT_User1_ForwardSpeedSldr.UnitLabel = "%";
            this.SetXCT_User1_ForwardSpeedSldr.Value = 0D;
            this.SetXCT_User1_ForwardSpeedSldr.VariableName = "Forward Speed";
            this.SetXCT_User1_ForwardSpeedSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_User1_ForwardSpeedSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // SetXCT_User1_SpeedLimitSldr
            // 
            this.SetXCT_User1_SpeedLimitSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_SpeedLimitSldr.Enabled = false;
            this.SetXCT_User1_SpeedLimitSldr.isMinMax = false;
            this.SetXCT_User1_SpeedLimitSldr.Location = new System.Drawing.Point(6, 389);
            this.SetXCT_User1_SpeedLimitSldr.Maximum = 8000D;
            this.SetXCT_User1_SpeedLimitSldr.MaxValue = -1D;
            this.SetXCT_User1_SpeedLimitSldr.Minimum = 1000D;
            this.SetXCT_User1_SpeedLimitSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_SpeedLimitSldr.MinValue = -1D;
            this.SetXCT_User1_SpeedLimitSldr.Name = "SetXCT_User1_SpeedLimitSldr";
            this.SetXCT_User1_SpeedLimitSldr.ShowPercent = false;
            this.SetXCT_User1_SpeedLimitSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_SpeedLimitSldr.Steps = 70;
            this.SetXCT_User1_SpeedLimitSldr.TabIndex = 8;
            this.SetXCT_User1_SpeedLimitSldr.ToolTip = "";
            this.SetXCT_User1_SpeedLimitSldr.UnitLabel = "RPM";
            this.SetXCT_User1_SpeedLimitSldr.Value = 1000D;
            this.SetXCT_User1_SpeedLimitSldr.VariableName = "Speed Limit";
            this.SetXCT_User1_SpeedLimitSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_User1_SpeedLimitSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // CntrlrSetXCT_User2Tab
            // 
            this.CntrlrSetXCT_User2Tab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.CntrlrSetXCT_User2Tab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_ThrottleRateSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_DriveStyleGb);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.label224);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_TurboCb);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_ReverseSpeedSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_MaxMotoringArmAmpsSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_RollDetectAmpsSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_MaxMotoringBattAmpsSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_MaxRegenArmAmpsSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_MaxRegenBattAmpsSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_ForwardSpeedSldr);
            this.CntrlrSetXCT_User2Tab.Controls.Add(this.SetXCT_User2_SpeedLimitSldr);
            this.CntrlrSetXCT_User2Tab.Location = new System.Drawing.Point(4, 22);
            this.CntrlrSetXCT_User2Tab.Name = "CntrlrSetXCT_User2Tab";
            this.CntrlrSetXCT_User2Tab.Padding = new System.Windows.Forms.Padding(3);
            this.CntrlrSetXCT_User2Tab.Size = new System.Drawing.Size(438, 518);
            this.CntrlrSetXCT_User2Tab.TabIndex = 2;
            this.CntrlrSetXCT_User2Tab.Text = "User 2";
            // 
            // SetXCT_User2_ThrottleRateSldr
            // 
            this.SetXCT_User2_ThrottleRateSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_ThrottleRateSldr.isMinMax = false;
            this.SetXCT_User2_ThrottleRateSldr.Location = new System.Drawing.Point(6, 432);
            this.SetXCT_User2_ThrottleRateSldr.Maximum = 100D;
            this.SetXCT_User2_ThrottleRateSldr.MaxValue = -1D;
            this.SetXCT_User2_ThrottleRateSldr.Minimum = 0.5D;
            this.SetXCT_User2_ThrottleRateSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_ThrottleRateSldr.MinValue = -1D;
            this.SetXCT_User2_ThrottleRateSldr.Name = "SetXCT_User2_ThrottleRateSldr";
            this.SetXCT_User2_ThrottleRateSldr.ShowPercent = false;
            this.SetXCT_User2_ThrottleRateSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_ThrottleRateSldr.Steps = 199;
            this.SetXCT_User2_ThrottleRateSldr.TabIndex = 9;
            this.SetXCT_User2_ThrottleRateSldr.ToolTip = "";
            this.SetXCT_User2_ThrottleRateSldr.UnitLabel = "%";
            this.SetXCT_User2_ThrottleRateSldr.Value = 0.5D;
            this.SetXCT_User2_ThrottleRateSldr.VariableName = "Throttle Rate";
            this.SetXCT_User2_ThrottleRateSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_User2_ThrottleRateSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // SetXCT_User2_DriveStyleGb
            // 
            this.SetXCT_User2_DriveStyleGb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SetXCT_User2_DriveStyleGb.Controls.Add(this.SetXCT_User2_HuntingBuggyRbtn);
            this.SetXCT_User2_DriveStyleGb.Controls.Add(this.SetXCT_User2_GolfCarRbtn);
            this.SetXCT_User2_DriveStyleGb.Location = new System.Drawing.Point(240, 475);
            this.SetXCT_User2_DriveStyleGb.Name = "SetXCT_User2_DriveStyleGb";
            this.SetXCT_User2_DriveStyleGb.Size = new System.Drawing.Size(120, 38);
            this.SetXCT_User2_DriveStyleGb.TabIndex = 11;
            this.SetXCT_User2_DriveStyleGb.TabStop = false;
            this.SetXCT_User2_DriveStyleGb.Text = "Drive Style";
            // 
            // SetXCT_User2_HuntingBuggyRbtn
            // 
            this.SetXCT_User2_HuntingBuggyRbtn.AutoSize = true;
            this.SetXCT_User2_HuntingBuggyRbtn.Location = new System.Drawing.Point(59, 14);
            this.SetXCT_User2_HuntingBuggyRbtn.Name = "SetXCT_User2_HuntingBuggyRbtn";
            this.SetXCT_User2_HuntingBuggyRbtn.Size = new System.Drawing.Size(53, 17);
            this.SetXCT_User2_HuntingBuggyRbtn.TabIndex = 2;
            this.SetXCT_User2_HuntingBuggyRbtn.TabStop = true;
            this.SetXCT_User2_HuntingBuggyRbtn.Text = "Street";
            this.SetXCT_User2_HuntingBuggyRbtn.UseVisualStyleBackColor = true;
            // 
            // SetXCT_User2_GolfCarRbtn
            // 
            this.SetXCT_User2_GolfCarRbtn.AutoSize = true;
            this.SetXCT_User2_GolfCarRbtn.Location = new System.Drawing.Point(9, 14);
            this.SetXCT_User2_GolfCarRbtn.Name = "SetXCT_User2_GolfCarRbtn";
            this.SetXCT_User2_GolfCarRbtn.Size = new System.Drawing.Size(44, 17);
            this.SetXCT_User2_GolfCarRbtn.TabIndex = 1;
            this.SetXCT_User2_GolfCarRbtn.TabStop = true;
            this.SetXCT_User2_GolfCarRbtn.Text = "Turf";
            this.SetXCT_User2_GolfCarRbtn.UseVisualStyleBackColor = true;
            // 
            // label224
            // 
            this.label224.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label224.AutoSize = true;
            this.label224.ForeColor = System.Drawing.Color.DarkRed;
            this.label224.Location = new System.Drawing.Point(103, 360);
            this.label224.Name = "label224";
            this.label224.Size = new System.Drawing.Size(231, 26);
            this.label224.TabIndex = 24;
            this.label224.Text = "Warning:\r\nSet to motor manufacturers RPM Limit or below!";
            this.label224.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetXCT_User2_TurboCb
            // 
            this.SetXCT_User2_TurboCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SetXCT_User2_TurboCb.AutoSize = true;
            this.SetXCT_User2_TurboCb.Location = new System.Drawing.Point(69, 488);
            this.SetXCT_User2_TurboCb.Name = "SetXCT_User2_TurboCb";
            this.SetXCT_User2_TurboCb.Size = new System.Drawing.Size(54, 17);
            this.SetXCT_User2_TurboCb.TabIndex = 10;
            this.SetXCT_User2_TurboCb.Text = "Turbo";
            this.SetXCT_User2_TurboCb.UseVisualStyleBackColor = true;
            // 
            // SetXCT_User2_ReverseSpeedSldr
            // 
            this.SetXCT_User2_ReverseSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_ReverseSpeedSldr.isMinMax = false;
            this.SetXCT_User2_ReverseSpeedSldr.Location = new System.Drawing.Point(6, 296);
            this.SetXCT_User2_ReverseSpeedSldr.Maximum = 100D;
            this.SetXCT_User2_ReverseSpeedSldr.MaxValue = -1D;
            this.SetXCT_User2_ReverseSpeedSldr.Minimum = 0D;
            this.SetXCT_User2_ReverseSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_ReverseSpeedSldr.MinValue = -1D;
            this.SetXCT_User2_ReverseSpeedSldr.Name = "SetXCT_User2_ReverseSpeedSldr";
            this.SetXCT_User2_ReverseSpeedSldr.ShowPercent = false;
            this.SetXCT_User2_ReverseSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_ReverseSpeedSldr.Steps = 100;
            this.SetXCT_User2_ReverseSpeedSldr.TabIndex = 7;
            this.SetXCT_User2_ReverseSpeedSldr.ToolTip = "";
            this.SetXCT_User2_ReverseSpeedSldr.UnitLabel = "%";
            this.SetXCT_User2_ReverseSpeedSldr.Value = 0D;
            this.SetXCT_User2_ReverseSpeedSldr.VariableName = "Max Reverse Motor Speed";
            // 
            // SetXCT_User2_MaxMotoringArmAmpsSldr
            // 
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.isMinMax = false;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Location = new System.Drawing.Point(6, 6);
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Maximum = 200D;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.MaxValue = -1D;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Minimum = 0D;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.MinValue = -1D;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Name = "SetXCT_User2_MaxMotoringArmAmpsSldr";
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.ShowPercent = false;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Steps = 4095;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.TabIndex = 1;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.ToolTip = "";
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.Value = 0D;
            this.SetXCT_User2_MaxMotoringArmAmpsSldr.VariableName = "Max Motoring Armature Amps";
            // 
            // SetXCT_User2_RollDetectAmpsSldr
            // 
            this.SetXCT_User2_RollDetectAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_RollDetectAmpsSldr.isMinMax = false;
            this.SetXCT_User2_RollDetectAmpsSldr.Location = new System.Drawing.Point(6, 182);
            this.SetXCT_User2_RollDetectAmpsSldr.Maximum = 200D;
            this.SetXCT_User2_RollDetectAmpsSldr.MaxValue = -1D;
            this.SetXCT_User2_RollDetectAmpsSldr.Minimum = 0D;
            this.SetXCT_User2_RollDetectAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_RollDetectAmpsSldr.MinValue = -1D;
            this.SetXCT_User2_RollDetectAmpsSldr.Name = "SetXCT_User2_RollDetectAmpsSldr";
            this.SetXCT_User2_RollDetectAmpsSldr.ShowPercent = false;
            this.SetXCT_User2_RollDetectAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_RollDetectAmpsSldr.Steps = 4095;
            this.SetXCT_User2_RollDetectAmpsSldr.TabIndex = 5;
            this.SetXCT_User2_RollDetectAmpsSldr.ToolTip = "";
            this.SetXCT_User2_RollDetectAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User2_RollDetectAmpsSldr.Value = 0D;
            this.SetXCT_User2_RollDetectAmpsSldr.VariableName = "Plug Braking Current";
            // 
            // SetXCT_User2_MaxMotoringBattAmpsSldr
            // 
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.isMinMax = false;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Location = new System.Drawing.Point(6, 51);
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Maximum = 200D;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.MaxValue = -1D;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Minimum = 0D;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.MinValue = -1D;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Name = "SetXCT_User2_MaxMotoringBattAmpsSldr";
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.ShowPercent = false;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Steps = 4095;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.TabIndex = 2;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.ToolTip = "";
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.Value = 0D;
            this.SetXCT_User2_MaxMotoringBattAmpsSldr.VariableName = "Max Motoring Battery Amps";
            // 
            // SetXCT_User2_MaxRegenArmAmpsSldr
            // 
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_MaxRegenArmAmpsSldr.isMinMax = false;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Location = new System.Drawing.Point(6, 94);
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Maximum = 200D;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.MaxValue = -1D;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Minimum = 0D;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_MaxRegenArmAmpsSldr.MinValue = -1D;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Name = "SetXCT_User2_MaxRegenArmAmpsSldr";
            this.SetXCT_User2_MaxRegenArmAmpsSldr.ShowPercent = false;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Steps = 4095;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.TabIndex = 3;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.ToolTip = "";
            this.SetXCT_User2_MaxRegenArmAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User2_MaxRegenArmAmpsSldr.Value = 0D;
            this.SetXCT_User2_MaxRegenArmAmpsSldr.VariableName = "Max Regen Armature Amps";
            this.SetXCT_User2_MaxRegenArmAmpsSldr.MouseEnter += new System.EventHandler(this.SetXCT_RegenSldr_MouseEnter);
            this.SetXCT_User2_MaxRegenArmAmpsSldr.MouseLeave += new System.EventHandler(this.SetXCT_RegenSldr_MouseLeave);
            // 
            // SetXCT_User2_MaxRegenBattAmpsSldr
            // 
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_MaxRegenBattAmpsSldr.isMinMax = false;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Location = new System.Drawing.Point(6, 139);
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Maximum = 200D;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.MaxValue = -1D;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Minimum = 0D;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_MaxRegenBattAmpsSldr.MinValue = -1D;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Name = "SetXCT_User2_MaxRegenBattAmpsSldr";
            this.SetXCT_User2_MaxRegenBattAmpsSldr.ShowPercent = false;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Steps = 4095;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.TabIndex = 4;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.ToolTip = "";
            this.SetXCT_User2_MaxRegenBattAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_User2_MaxRegenBattAmpsSldr.Value = 0D;
            this.SetXCT_User2_MaxRegenBattAmpsSldr.VariableName = "Max Regen Battery Amps";
            // 
            // SetXCT_User2_ForwardSpeedSldr
            // 
            this.SetXCT_User2_ForwardSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_ForwardSpeedSldr.isMinMax = false;
            this.SetXCT_User2_ForwardSpeedSldr.Location = new System.Drawing.Point(6, 253);
            this.SetXCT_User2_ForwardSpeedSldr.Maximum = 100D;
            this.SetXCT_User2_ForwardSpeedSldr.MaxValue = -1D;
            this.SetXCT_User2_ForwardSpeedSldr.Minimum = 0D;
            this.SetXCT_User2_ForwardSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_ForwardSpeedSldr.MinValue = -1D;
            this.SetXCT_User2_ForwardSpeedSldr.Name = "SetXCT_User2_ForwardSpeedSldr";
            this.SetXCT_User2_ForwardSpeedSldr.ShowPercent = false;
            this.SetXCT_User2_ForwardSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_ForwardSpeedSldr.Steps = 100;
            this.SetXCT_User2_ForwardSpeedSldr.TabIndex = 6;
            this.SetXCT_User2_ForwardSpeedSldr.ToolTip = "";
            this.SetXCT_User2_ForwardSpeedSldr.UnitLabel = "%";
            this.SetXCT_User2_ForwardSpeedSldr.Value = 0D;
            this.SetXCT_User2_ForwardSpeedSldr.VariableName = "Forward Speed";
            this.SetXCT_User2_ForwardSpeedSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_User2_ForwardSpeedSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // SetXCT_User2_SpeedLimitSldr
            // 
            this.SetXCT_User2_SpeedLimitSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User2_SpeedLimitSldr.Enabled = false;
            this.SetXCT_User2_SpeedLimitSldr.isMinMax = false;
            this.SetXCT_User2_SpeedLimitSldr.Location = new System.Drawing.Point(6, 389);
            this.SetXCT_User2_SpeedLimitSldr.Maximum = 8000D;
            this.SetXCT_User2_SpeedLimitSldr.MaxValue = -1D;
            this.SetXCT_User2_SpeedLimitSldr.Minimum = 1000D;
            this.SetXCT_User2_SpeedLimitSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User2_SpeedLimitSldr.MinValue = -1D;
            this.SetXCT_User2_SpeedLimitSldr.Name = "SetXCT_User2_SpeedLimitSldr";
            this.SetXCT_User2_SpeedLimitSldr.ShowPercent = false;
            this.SetXCT_User2_SpeedLimitSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User2_SpeedLimitSldr.Steps = 70;
            this.SetXCT_User2_SpeedLimitSldr.TabIndex = 8;
            this.SetXCT_User2_SpeedLimitSldr.ToolTip = "";
            this.SetXCT_User2_SpeedLimitSldr.UnitLabel = "RPM";
            this.SetXCT_User2_SpeedLimitSldr.Value = 1000D;
            this.SetXCT_User2_SpeedLimitSldr.VariableName = "Speed Limit";
            this.SetXCT_User2_SpeedLimitSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_User2_SpeedLimitSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label209.Location = new System.Drawing.Point(135, 2492);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(178, 76);
            this.label209.TabIndex = 17;
            this.label209.Text = "BMS";
            this.label209.Visible = false;
            // 
            // SetXCT_VoltageSettingsGb
            // 
            this.SetXCT_VoltageSettingsGb.Controls.Add(this.SetXCT_UseWithBMSLbl);
            this.SetXCT_VoltageSettingsGb.Controls.Add(this.SetXCT_UseWithBMSCb);
            this.SetXCT_VoltageSettingsGb.Controls.Add(this.SetXCT_BMSMissingOverVoltSldr);
            this.SetXCT_VoltageSettingsGb.Controls.Add(this.SetXCT_KSISldr);
            this.SetXCT_VoltageSettingsGb.Controls.Add(this.SetXCT_OverVoltSldr);
            this.SetXCT_VoltageSettingsGb.Controls.Add(this.SetXCT_UnderVoltSldr);
            this.SetXCT_VoltageSettingsGb.Location = new System.Drawing.Point(2, 1185);
            this.SetXCT_VoltageSettingsGb.Name = "SetXCT_VoltageSettingsGb";
            this.SetXCT_VoltageSettingsGb.Size = new System.Drawing.Size(446, 190);
            this.SetXCT_VoltageSettingsGb.TabIndex = 11;
            this.SetXCT_VoltageSettingsGb.TabStop = false;
            this.SetXCT_VoltageSettingsGb.Text = "Voltage Settings";
            // 
            // SetXCT_UseWithBMSLbl
            // 
            this.SetXCT_UseWithBMSLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_UseWithBMSLbl.Enabled = false;
            this.SetXCT_UseWithBMSLbl.Location = new System.Drawing.Point(3, 198);
            this.SetXCT_UseWithBMSLbl.MaximumSize = new System.Drawing.Size(656, 50);
            this.SetXCT_UseWithBMSLbl.Name = "SetXCT_UseWithBMSLbl";
            this.SetXCT_UseWithBMSLbl.Size = new System.Drawing.Size(437, 48);
            this.SetXCT_UseWithBMSLbl.TabIndex = 6;
            this.SetXCT_UseWithBMSLbl.Text = resources.GetString("SetXCT_UseWithBMSLbl.Text");
            this.SetXCT_UseWithBMSLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetXCT_UseWithBMSCb
            // 
            this.SetXCT_UseWithBMSCb.AutoSize = true;
            this.SetXCT_UseWithBMSCb.Location = new System.Drawing.Point(6, 170);
            this.SetXCT_UseWithBMSCb.Name = "SetXCT_UseWithBMSCb";
            this.SetXCT_UseWithBMSCb.Size = new System.Drawing.Size(93, 17);
            this.SetXCT_UseWithBMSCb.TabIndex = 4;
            this.SetXCT_UseWithBMSCb.Text = "Use with BMS";
            this.SetXCT_UseWithBMSCb.UseVisualStyleBackColor = true;
            this.SetXCT_UseWithBMSCb.CheckedChanged += new System.EventHandler(this.SetXCT_UseWithBMSCb_CheckedChanged);
            // 
            // SetXCT_BMSMissingOverVoltSldr
            // 
            this.SetXCT_BMSMissingOverVoltSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_BMSMissingOverVoltSldr.Enabled = false;
            this.SetXCT_BMSMissingOverVoltSldr.isMinMax = false;
            this.SetXCT_BMSMissingOverVoltSldr.Location = new System.Drawing.Point(6, 249);
            this.SetXCT_BMSMissingOverVoltSldr.Maximum = 40;
            this.SetXCT_BMSMissingOverVoltSldr.MaxValue = -1D;
            this.SetXCT_BMSMissingOverVoltSldr.Minimum = 30;
            this.SetXCT_BMSMissingOverVoltSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_BMSMissingOverVoltSldr.MinValue = -1D;
            this.SetXCT_BMSMissingOverVoltSldr.Name = "SetXCT_BMSMissingOverVoltSldr";
            this.SetXCT_BMSMissingOverVoltSldr.ShowPercent = false;
            this.SetXCT_BMSMissingOverVoltSldr.Size = new System.Drawing.Size(434, 37);
            this.SetXCT_BMSMissingOverVoltSldr.Steps = 100;
            this.SetXCT_BMSMissingOverVoltSldr.TabIndex = 5;
            this.SetXCT_BMSMissingOverVoltSldr.ToolTip = "";
            this.SetXCT_BMSMissingOverVoltSldr.UnitLabel = "Volts";
            this.SetXCT_BMSMissingOverVoltSldr.Value = 30D;
            this.SetXCT_BMSMissingOverVoltSldr.VariableName = "BMS Missing        Over Voltage";
            this.SetXCT_BMSMissingOverVoltSldr.OnSliderValueChanged += new System.EventHandler(this.HandleBMSMissingOverVoltChange);
            // 
            // SetXCT_KSISldr
            // 
            this.SetXCT_KSISldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_KSISldr.isMinMax = false;
            this.SetXCT_KSISldr.Location = new System.Drawing.Point(6, 19);
            this.SetXCT_KSISldr.Maximum = 40;
            this.SetXCT_KSISldr.MaxValue = -1D;
            this.SetXCT_KSISldr.Minimum = 16;
            this.SetXCT_KSISldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_KSISldr.MinValue = -1D;
            this.SetXCT_KSISldr.Name = "SetXCT_KSISldr";
            this.SetXCT_KSISldr.ShowPercent = false;
            this.SetXCT_KSISldr.Size = new System.Drawing.Size(434, 37);
            this.SetXCT_KSISldr.Steps = 32;
            this.SetXCT_KSISldr.TabIndex = 1;
            this.SetXCT_KSISldr.ToolTip = "";
            this.SetXCT_KSISldr.UnitLabel = "Volts";
            this.SetXCT_KSISldr.Value = 16D;
            this.SetXCT_KSISldr.VariableName = "KSI On Voltage";
            this.SetXCT_KSISldr.OnSliderValueChanged += new System.EventHandler(this.HandleKSIChange);
            // 
            // SetXCT_OverVoltSldr
            // 
            this.SetXCT_OverVoltSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_OverVoltSldr.isMinMax = false;
            this.SetXCT_OverVoltSldr.Location = new System.Drawing.Point(6, 105);
            this.SetXCT_OverVoltSldr.Maximum = 40;
            this.SetXCT_OverVoltSldr.MaxValue = -1D;
            this.SetXCT_OverVoltSldr.Minimum = 30;
            this.SetXCT_OverVoltSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_OverVoltSldr.MinValue = -1D;
            this.SetXCT_OverVoltSldr.Name = "SetXCT_OverVoltSldr";
            this.SetXCT_OverVoltSldr.ShowPercent = false;
            this.SetXCT_OverVoltSldr.Size = new System.Drawing.Size(434, 37);
            this.SetXCT_OverVoltSldr.Steps = 100;
            this.SetXCT_OverVoltSldr.TabIndex = 3;
            this.SetXCT_OverVoltSldr.ToolTip = "";
            this.SetXCT_OverVoltSldr.UnitLabel = "Volts";
            this.SetXCT_OverVoltSldr.Value = 30D;
            this.SetXCT_OverVoltSldr.VariableName = "Over Voltage";
            this.SetXCT_OverVoltSldr.OnSliderValueChanged += new System.EventHandler(this.HandleOverVoltChange);
            // 
            // SetXCT_UnderVoltSldr
            // 
            this.SetXCT_UnderVoltSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_UnderVoltSldr.isMinMax = false;
            this.SetXCT_UnderVoltSldr.Location = new System.Drawing.Point(6, 62);
            this.SetXCT_UnderVoltSldr.Maximum = 26;
            this.SetXCT_UnderVoltSldr.MaxValue = -1D;
            this.SetXCT_UnderVoltSldr.Minimum = 16;
            this.SetXCT_UnderVoltSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_UnderVoltSldr.MinValue = -1D;
            this.SetXCT_UnderVoltSldr.Name = "SetXCT_UnderVoltSldr";
            this.SetXCT_UnderVoltSldr.ShowPercent = false;
            this.SetXCT_UnderVoltSldr.Size = new System.Drawing.Size(434, 37);
            this.SetXCT_UnderVoltSldr.Steps = 100;
            this.SetXCT_UnderVoltSldr.TabIndex = 2;
            this.SetXCT_UnderVoltSldr.ToolTip = "";
            this.SetXCT_UnderVoltSldr.UnitLabel = "Volts";
            this.SetXCT_UnderVoltSldr.Value = 16D;
            this.SetXCT_UnderVoltSldr.VariableName = "Under Voltage";
            this.SetXCT_UnderVoltSldr.OnSliderValueChanged += new System.EventHandler(this.HandleUnderVoltChange);
            // 
            // SetSPM_VoltageSettingsGb
            // 
            this.SetSPM_VoltageSettingsGb.Controls.Add(this.SetSPM_KSISldr);
            this.SetSPM_VoltageSettingsGb.Controls.Add(this.SetSPM_OverVoltSldr);
            this.SetSPM_VoltageSettingsGb.Controls.Add(this.SetSPM_UnderVoltSldr);
            this.SetSPM_VoltageSettingsGb.Location = new System.Drawing.Point(2, 99);
            this.SetSPM_VoltageSettingsGb.Name = "SetSPM_VoltageSettingsGb";
            this.SetSPM_VoltageSettingsGb.Size = new System.Drawing.Size(446, 153);
            this.SetSPM_VoltageSettingsGb.TabIndex = 1;
            this.SetSPM_VoltageSettingsGb.TabStop = false;
            this.SetSPM_VoltageSettingsGb.Text = "Voltage Settings";
            // 
            // SetSPM_KSISldr
            // 
            this.SetSPM_KSISldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_KSISldr.isMinMax = false;
            this.SetSPM_KSISldr.Location = new System.Drawing.Point(6, 19);
            this.SetSPM_KSISldr.Maximum = 40;
            this.SetSPM_KSISldr.MaxValue = -1D;
            this.SetSPM_KSISldr.Minimum = 16;
            this.SetSPM_KSISldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_KSISldr.MinValue = -1D;
            this.SetSPM_KSISldr.Name = "SetSPM_KSISldr";
            this.SetSPM_KSISldr.ShowPercent = false;
            this.SetSPM_KSISldr.Size = new System.Drawing.Size(434, 37);
            this.SetSPM_KSISldr.Steps = 32;
            this.SetSPM_KSISldr.TabIndex = 1;
            this.SetSPM_KSISldr.ToolTip = "";
            this.SetSPM_KSISldr.UnitLabel = "Volts";
            this.SetSPM_KSISldr.Value = 16D;
            this.SetSPM_KSISldr.VariableName = "KSI On Voltage";
            this.SetSPM_KSISldr.OnSliderValueChanged += new System.EventHandler(this.HandleKSIChange);
            // 
            // SetSPM_OverVoltSldr
            // 
            this.SetSPM_OverVoltSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_OverVoltSldr.isMinMax = false;
            this.SetSPM_OverVoltSldr.Location = new System.Drawing.Point(6, 105);
            this.SetSPM_OverVoltSldr.Maximum = 40;
            this.SetSPM_OverVoltSldr.MaxValue = -1D;
            this.SetSPM_OverVoltSldr.Minimum = 30;
            this.SetSPM_OverVoltSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_OverVoltSldr.MinValue = -1D;
            this.SetSPM_OverVoltSldr.Name = "SetSPM_OverVoltSldr";
            this.SetSPM_OverVoltSldr.ShowPercent = false;
            this.SetSPM_OverVoltSldr.Size = new System.Drawing.Size(434, 37);
            this.SetSPM_OverVoltSldr.Steps = 100;
            this.SetSPM_OverVoltSldr.TabIndex = 3;
            this.SetSPM_OverVoltSldr.ToolTip = "";
            this.SetSPM_OverVoltSldr.UnitLabel = "Volts";
            this.SetSPM_OverVoltSldr.Value = 30D;
            this.SetSPM_OverVoltSldr.VariableName = "Over Voltage";
            this.SetSPM_OverVoltSldr.OnSliderValueChanged += new System.EventHandler(this.HandleOverVoltChange);
            // 
            // SetSPM_UnderVoltSldr
            // 
            this.SetSPM_UnderVoltSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_UnderVoltSldr.isMinMax = false;
            this.SetSPM_UnderVoltSldr.Location = new System.Drawing.Point(6, 62);
            this.SetSPM_UnderVoltSldr.Maximum = 26;
            this.SetSPM_UnderVoltSldr.MaxValue = -1D;
            this.SetSPM_UnderVoltSldr.Minimum = 16;
            this.SetSPM_UnderVoltSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_UnderVoltSldr.MinValue = -1D;
            this.SetSPM_UnderVoltSldr.Name = "SetSPM_UnderVoltSldr";
            this.SetSPM_UnderVoltSldr.ShowPercent = false;
            this.SetSPM_UnderVoltSldr.Size = new System.Drawing.Size(434, 37);
            this.SetSPM_UnderVoltSldr.Steps = 100;
            this.SetSPM_UnderVoltSldr.TabIndex = 2;
            this.SetSPM_UnderVoltSldr.ToolTip = "";
            this.SetSPM_UnderVoltSldr.UnitLabel = "Volts";
            this.SetSPM_UnderVoltSldr.Value = 16D;
            this.SetSPM_UnderVoltSldr.VariableName = "Under Voltage";
            this.SetSPM_UnderVoltSldr.OnSliderValueChanged += new System.EventHandler(this.HandleUnderVoltChange);
            // 
            // BMSSetTab
            // 
            this.BMSSetTab.AutoScroll = true;
            this.BMSSetTab.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.BMSSetTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.BMSSetTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BMSSetTab.Controls.Add(this.SetBMS_Gb);
            this.BMSSetTab.Controls.Add(this.SetBMS_BadVarsLbl);
            this.BMSSetTab.Location = new System.Drawing.Point(4, 22);
            this.BMSSetTab.Name = "BMSSetTab";
            this.BMSSetTab.Size = new System.Drawing.Size(467, 702);
            this.BMSSetTab.TabIndex = 11;
            this.BMSSetTab.Text = "Battery Settings";
            this.BMSSetTab.ToolTipText = "Edit Battery Settings";
            // 
            // SetBMS_Gb
            // 
            this.SetBMS_Gb.Controls.Add(this.label191);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_DepthOfDischargeTb);
            this.SetBMS_Gb.Controls.Add(this.label136);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Batt_NameTb);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_LearnedBattAmpsLbl);
            this.SetBMS_Gb.Controls.Add(this.label141);
            this.SetBMS_Gb.Controls.Add(this.label137);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_SOC_100Tb);
            this.SetBMS_Gb.Controls.Add(this.label138);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_SOC_75Tb);
            this.SetBMS_Gb.Controls.Add(this.label139);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_SOC_50Tb);
            this.SetBMS_Gb.Controls.Add(this.label93);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_SOC_25Tb);
            this.SetBMS_Gb.Controls.Add(this.label95);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_SOC_0Tb);
            this.SetBMS_Gb.Controls.Add(this.label96);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_RegVTb);
            this.SetBMS_Gb.Controls.Add(this.label102);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_UVTb);
            this.SetBMS_Gb.Controls.Add(this.label92);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_DeadVTb);
            this.SetBMS_Gb.Controls.Add(this.label90);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_Cell_SOC_DeadVTb);
            this.SetBMS_Gb.Controls.Add(this.label58);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_BattAmpsTb);
            this.SetBMS_Gb.Controls.Add(this.label57);
            this.SetBMS_Gb.Controls.Add(this.BMSSet_NumCellsTb);
            this.SetBMS_Gb.Location = new System.Drawing.Point(3, 31);
            this.SetBMS_Gb.Name = "SetBMS_Gb";
            this.SetBMS_Gb.Size = new System.Drawing.Size(459, 364);
            this.SetBMS_Gb.TabIndex = 1;
            this.SetBMS_Gb.TabStop = false;
            this.SetBMS_Gb.Text = "Battery Settings";
            // 
            // label191
            // 
            this.label191.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(38, 103);
            this.label191.Name = "label191";
            this.label191.Size = new System.Drawing.Size(128, 13);
            this.label191.TabIndex = 31;
            this.label191.Text = "Depth Of Discharge Limit:";
            // 
            // BMSSet_DepthOfDischargeTb
            // 
            this.BMSSet_DepthOfDischargeTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_DepthOfDischargeTb.Location = new System.Drawing.Point(172, 100);
            this.BMSSet_DepthOfDischargeTb.Name = "BMSSet_DepthOfDischargeTb";
            this.BMSSet_DepthOfDischargeTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_DepthOfDischargeTb.TabIndex = 30;
            // 
            // label136
            // 
            this.label136.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label136.AutoSize = true;
            this.label136.Location = new System.Drawing.Point(80, 25);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(86, 13);
            this.label136.TabIndex = 29;
            this.label136.Text = "Name of Battery:";
            // 
            // BMSSet_Batt_NameTb
            // 
            this.BMSSet_Batt_NameTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Batt_NameTb.Location = new System.Drawing.Point(172, 22);
            this.BMSSet_Batt_NameTb.Name = "BMSSet_Batt_NameTb";
            this.BMSSet_Batt_NameTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Batt_NameTb.TabIndex = 1;
            // 
            // BMSSet_LearnedBattAmpsLbl
            // 
            this.BMSSet_LearnedBattAmpsLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_LearnedBattAmpsLbl.AutoSize = true;
            this.BMSSet_LearnedBattAmpsLbl.Location = new System.Drawing.Point(311, 84);
            this.BMSSet_LearnedBattAmpsLbl.Name = "BMSSet_LearnedBattAmpsLbl";
            this.BMSSet_LearnedBattAmpsLbl.Size = new System.Drawing.Size(10, 13);
            this.BMSSet_LearnedBattAmpsLbl.TabIndex = 27;
            this.BMSSet_LearnedBattAmpsLbl.Text = "-";
            // 
            // label141
            // 
            this.label141.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(311, 70);
            this.label141.Name = "label141";
            this.label141.Size = new System.Drawing.Size(78, 13);
            this.label141.TabIndex = 26;
            this.label141.Text = "Learned Amps:";
            // 
            // label137
            // 
            this.label137.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label137.AutoSize = true;
            this.label137.Location = new System.Drawing.Point(85, 337);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(79, 13);
            this.label137.TabIndex = 21;
            this.label137.Text = "Cell_SOC_100:";
            // 
            // BMSSet_Cell_SOC_100Tb
            // 
            this.BMSSet_Cell_SOC_100Tb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_SOC_100Tb.Location = new System.Drawing.Point(172, 334);
            this.BMSSet_Cell_SOC_100Tb.Name = "BMSSet_Cell_SOC_100Tb";
            this.BMSSet_Cell_SOC_100Tb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_SOC_100Tb.TabIndex = 12;
            // 
            // label138
            // 
            this.label138.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(91, 311);
            this.label138.Name = "label138";
            this.label138.Size = new System.Drawing.Size(73, 13);
            this.label138.TabIndex = 19;
            this.label138.Text = "Cell_SOC_75:";
            // 
            // BMSSet_Cell_SOC_75Tb
            // 
            this.BMSSet_Cell_SOC_75Tb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_SOC_75Tb.Location = new System.Drawing.Point(172, 308);
            this.BMSSet_Cell_SOC_75Tb.Name = "BMSSet_Cell_SOC_75Tb";
            this.BMSSet_Cell_SOC_75Tb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_SOC_75Tb.TabIndex = 11;
            // 
            // label139
            // 
            this.label139.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(91, 285);
            this.label139.Name = "label139";
            this.label139.Size = new System.Drawing.Size(73, 13);
            this.label139.TabIndex = 17;
            this.label139.Text = "Cell_SOC_50:";
            // 
            // BMSSet_Cell_SOC_50Tb
            // 
            this.BMSSet_Cell_SOC_50Tb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_SOC_50Tb.Location = new System.Drawing.Point(172, 282);
            this.BMSSet_Cell_SOC_50Tb.Name = "BMSSet_Cell_SOC_50Tb";
            this.BMSSet_Cell_SOC_50Tb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_SOC_50Tb.TabIndex = 10;
            // 
            // label93
            // 
            this.label93.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(91, 259);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(73, 13);
            this.label93.TabIndex = 15;
            this.label93.Text = "Cell_SOC_25:";
            // 
            // BMSSet_Cell_SOC_25Tb
            // 
            this.BMSSet_Cell_SOC_25Tb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_SOC_25Tb.Location = new System.Drawing.Point(172, 256);
            this.BMSSet_Cell_SOC_25Tb.Name = "BMSSet_Cell_SOC_25Tb";
            this.BMSSet_Cell_SOC_25Tb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_SOC_25Tb.TabIndex = 9;
            // 
            // label95
            // 
            this.label95.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(97, 233);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(67, 13);
            this.label95.TabIndex = 13;
            this.label95.Text = "Cell_SOC_0:";
            // 
            // BMSSet_Cell_SOC_0Tb
            // 
            this.BMSSet_Cell_SOC_0Tb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_SOC_0Tb.Location = new System.Drawing.Point(172, 230);
            this.BMSSet_Cell_SOC_0Tb.Name = "BMSSet_Cell_SOC_0Tb";
            this.BMSSet_Cell_SOC_0Tb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_SOC_0Tb.TabIndex = 8;
            // 
            // label96
            // 
            this.label96.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(104, 207);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(60, 13);
            this.label96.TabIndex = 11;
            this.label96.Text = "Cell_RegV:";
            // 
            // BMSSet_Cell_RegVTb
            // 
            this.BMSSet_Cell_RegVTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_RegVTb.Location = new System.Drawing.Point(172, 204);
            this.BMSSet_Cell_RegVTb.Name = "BMSSet_Cell_RegVTb";
            this.BMSSet_Cell_RegVTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_RegVTb.TabIndex = 7;
            // 
            // label102
            // 
            this.label102.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(116, 181);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(48, 13);
            this.label102.TabIndex = 9;
            this.label102.Text = "Cell_UV:";
            // 
            // BMSSet_Cell_UVTb
            // 
            this.BMSSet_Cell_UVTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_UVTb.Location = new System.Drawing.Point(172, 178);
            this.BMSSet_Cell_UVTb.Name = "BMSSet_Cell_UVTb";
            this.BMSSet_Cell_UVTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_UVTb.TabIndex = 6;
            // 
            // label92
            // 
            this.label92.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(98, 155);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(66, 13);
            this.label92.TabIndex = 7;
            this.label92.Text = "Cell_DeadV:";
            // 
            // BMSSet_Cell_DeadVTb
            // 
            this.BMSSet_Cell_DeadVTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_DeadVTb.Location = new System.Drawing.Point(172, 152);
            this.BMSSet_Cell_DeadVTb.Name = "BMSSet_Cell_DeadVTb";
            this.BMSSet_Cell_DeadVTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_DeadVTb.TabIndex = 5;
            // 
            // label90
            // 
            this.label90.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(70, 129);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(94, 13);
            this.label90.TabIndex = 5;
            this.label90.Text = "Cell_SOC_DeadV:";
            // 
            // BMSSet_Cell_SOC_DeadVTb
            // 
            this.BMSSet_Cell_SOC_DeadVTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_Cell_SOC_DeadVTb.Location = new System.Drawing.Point(172, 126);
            this.BMSSet_Cell_SOC_DeadVTb.Name = "BMSSet_Cell_SOC_DeadVTb";
            this.BMSSet_Cell_SOC_DeadVTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_Cell_SOC_DeadVTb.TabIndex = 4;
            // 
            // label58
            // 
            this.label58.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(80, 77);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(84, 13);
            this.label58.TabIndex = 3;
            this.label58.Text = "Batt Amp Hours:";
            // 
            // BMSSet_BattAmpsTb
            // 
            this.BMSSet_BattAmpsTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_BattAmpsTb.Location = new System.Drawing.Point(172, 74);
            this.BMSSet_BattAmpsTb.Name = "BMSSet_BattAmpsTb";
            this.BMSSet_BattAmpsTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_BattAmpsTb.TabIndex = 3;
            // 
            // label57
            // 
            this.label57.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(80, 51);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(84, 13);
            this.label57.TabIndex = 1;
            this.label57.Text = "Number of Cells:";
            // 
            // BMSSet_NumCellsTb
            // 
            this.BMSSet_NumCellsTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.BMSSet_NumCellsTb.Location = new System.Drawing.Point(172, 48);
            this.BMSSet_NumCellsTb.Name = "BMSSet_NumCellsTb";
            this.BMSSet_NumCellsTb.Size = new System.Drawing.Size(133, 20);
            this.BMSSet_NumCellsTb.TabIndex = 2;
            // 
            // SetBMS_BadVarsLbl
            // 
            this.SetBMS_BadVarsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetBMS_BadVarsLbl.ForeColor = System.Drawing.Color.Red;
            this.SetBMS_BadVarsLbl.Location = new System.Drawing.Point(3, 6);
            this.SetBMS_BadVarsLbl.Name = "SetBMS_BadVarsLbl";
            this.SetBMS_BadVarsLbl.Size = new System.Drawing.Size(446, 22);
            this.SetBMS_BadVarsLbl.TabIndex = 13;
            this.SetBMS_BadVarsLbl.Text = "No variables loaded. Restore factory defaults or Write controller settings.";
            this.SetBMS_BadVarsLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ThrotTab
            // 
            this.ThrotTab.AutoScroll = true;
            this.ThrotTab.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.ThrotTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.ThrotTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ThrotTab.Controls.Add(this.Throt_CurvesGb);
            this.ThrotTab.Controls.Add(this.label199);
            this.ThrotTab.Controls.Add(this.Throt_ThrottleSettingsGb);
            this.ThrotTab.Controls.Add(this.Throt_BadVarsLbl);
            this.ThrotTab.Location = new System.Drawing.Point(4, 22);
            this.ThrotTab.Name = "ThrotTab";
            this.ThrotTab.Size = new System.Drawing.Size(467, 702);
            this.ThrotTab.TabIndex = 12;
            this.ThrotTab.Text = "Throttle Settings";
            this.ThrotTab.ToolTipText = "Edit Throttle Settings";
            // 
            // Throt_CurvesGb
            // 
            this.Throt_CurvesGb.Controls.Add(this.Throt_CurveDescriptionLbl);
            this.Throt_CurvesGb.Controls.Add(this.Throt_CurveDescriptionTitleLbl);
            this.Throt_CurvesGb.Controls.Add(this.Throt_StandardCurvesLbl);
            this.Throt_CurvesGb.Controls.Add(this.Throt_StandardCurvesCmb);
            this.Throt_CurvesGb.Controls.Add(this.Throt_CurvesCt);
            this.Throt_CurvesGb.Location = new System.Drawing.Point(3, 106);
            this.Throt_CurvesGb.Name = "Throt_CurvesGb";
            this.Throt_CurvesGb.Size = new System.Drawing.Size(459, 430);
            this.Throt_CurvesGb.TabIndex = 21;
            this.Throt_CurvesGb.TabStop = false;
            // 
            // Throt_CurveDescriptionLbl
            // 
            this.Throt_CurveDescriptionLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Throt_CurveDescriptionLbl.Location = new System.Drawing.Point(169, 35);
            this.Throt_CurveDescriptionLbl.Name = "Throt_CurveDescriptionLbl";
            this.Throt_CurveDescriptionLbl.Size = new System.Drawing.Size(270, 51);
            this.Throt_CurveDescriptionLbl.TabIndex = 24;
            this.Throt_CurveDescriptionLbl.Text = "A description will go here explaining what this standard curve is and typical use" +
                "s";
            // 
            // Throt_CurveDescriptionTitleLbl
            // 
            this.Throt_CurveDescriptionTitleLbl.AutoSize = true;
            this.Throt_CurveDescriptionTitleLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Throt_CurveDescriptionTitleLbl.Location = new System.Drawing.Point(169, 16);
            this.Throt_CurveDescriptionTitleLbl.Name = "Throt_CurveDescriptionTitleLbl";
            this.Throt_CurveDescriptionTitleLbl.Size = new System.Drawing.Size(95, 17);
            this.Throt_CurveDescriptionTitleLbl.TabIndex = 23;
            this.Throt_CurveDescriptionTitleLbl.Text = "Description:";
            // 
            // Throt_StandardCurvesLbl
            // 
            this.Throt_StandardCurvesLbl.AutoSize = true;
            this.Throt_StandardCurvesLbl.Location = new System.Drawing.Point(41, 34);
            this.Throt_StandardCurvesLbl.Name = "Throt_StandardCurvesLbl";
            this.Throt_StandardCurvesLbl.Size = new System.Drawing.Size(89, 13);
            this.Throt_StandardCurvesLbl.TabIndex = 22;
            this.Throt_StandardCurvesLbl.Text = "Standard Curves:";
            // 
            // Throt_StandardCurvesCmb
            // 
            this.Throt_StandardCurvesCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Throt_StandardCurvesCmb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Throt_StandardCurvesCmb.FormattingEnabled = true;
            this.Throt_StandardCurvesCmb.Location = new System.Drawing.Point(8, 50);
            this.Throt_StandardCurvesCmb.Name = "Throt_StandardCurvesCmb";
            this.Throt_StandardCurvesCmb.Size = new System.Drawing.Size(155, 24);
            this.Throt_StandardCurvesCmb.TabIndex = 21;
            this.Throt_StandardCurvesCmb.SelectedIndexChanged += new System.EventHandler(this.Throt_StandardCurvesCmb_SelectedIndexChanged);
            // 
            // Throt_CurvesCt
            // 
            this.Throt_CurvesCt.ChartName = "- Speed/Torque -";
            this.Throt_CurvesCt.ColorLine1 = System.Drawing.Color.Red;
            this.Throt_CurvesCt.ColorLine2 = System.Drawing.Color.Blue;
            this.Throt_CurvesCt.ColorLine3 = System.Drawing.Color.Black;
            this.Throt_CurvesCt.Deadband_Left = 0;
            this.Throt_CurvesCt.Deadband_Right = 100;
            this.Throt_CurvesCt.Highlighted = -1;
            this.Throt_CurvesCt.IsEditable = true;
            this.Throt_CurvesCt.IsFieldMap = false;
            this.Throt_CurvesCt.Line1Name = "Speed Curve";
            this.Throt_CurvesCt.Line2Name = "Torque Curve";
            this.Throt_CurvesCt.Line3Name = "";
            this.Throt_CurvesCt.Location = new System.Drawing.Point(3, 86);
            this.Throt_CurvesCt.Margin = new System.Windows.Forms.Padding(0);
            this.Throt_CurvesCt.MaxPoints = 16;
            this.Throt_CurvesCt.MaxX = 100;
            this.Throt_CurvesCt.MaxY = 100;
            this.Throt_CurvesCt.MinimumSize = new System.Drawing.Size(300, 200);
            this.Throt_CurvesCt.Name = "Throt_CurvesCt";
            this.Throt_CurvesCt.NumberOfLines = 2;
            this.Throt_CurvesCt.SelectedLine = 1;
            this.Throt_CurvesCt.Size = new System.Drawing.Size(440, 320);
            this.Throt_CurvesCt.TabIndex = 3;
            this.Throt_CurvesCt.UnlockZero = false;
            this.Throt_CurvesCt.xLabel = "Linearized Throttle Position (%)";
            this.Throt_CurvesCt.yLabel = "Speed Curve";
            // 
            // label199
            // 
            this.label199.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label199.AutoSize = true;
            this.label199.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
