namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        void InitializeComponentPart13()
        {
            this.panel69.TabIndex = 60;
            this.MonSPM_ErrorLoLThrotRbtn.AutoCheck = false;
            this.MonSPM_ErrorLoLThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonSPM_ErrorLoLThrotRbtn.Name = "MonSPM_ErrorLoLThrotRbtn";
            this.MonSPM_ErrorLoLThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonSPM_ErrorLoLThrotRbtn.TabIndex = 3;
            this.MonSPM_ErrorLoLThrotRbtn.Text = "Low Throttle\r\nInput Underrange";
            this.MonSPM_ErrorLoLThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // panel70
            // 
            this.panel70.Controls.Add(this.MonSPM_ErrorHiLThrotRbtn);
            this.panel70.Location = new System.Drawing.Point(3, 111);
            this.panel70.Name = "panel70";
            this.panel70.Size = new System.Drawing.Size(110, 30);
            this.panel70.TabIndex = 61;
            // 
            // MonSPM_ErrorHiLThrotRbtn
            // 
            this.MonSPM_ErrorHiLThrotRbtn.AutoCheck = false;
            this.MonSPM_ErrorHiLThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonSPM_ErrorHiLThrotRbtn.Name = "MonSPM_ErrorHiLThrotRbtn";
            this.MonSPM_ErrorHiLThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonSPM_ErrorHiLThrotRbtn.TabIndex = 3;
            this.MonSPM_ErrorHiLThrotRbtn.Text = "Low Throttle\r\nInput Overrange";
            this.MonSPM_ErrorHiLThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // panel71
            // 
            this.panel71.Controls.Add(this.MonSPM_ErrorLoHThrotRbtn);
            this.panel71.Location = new System.Drawing.Point(119, 111);
            this.panel71.Name = "panel71";
            this.panel71.Size = new System.Drawing.Size(110, 30);
            this.panel71.TabIndex = 62;
            // 
            // MonSPM_ErrorLoHThrotRbtn
            // 
            this.MonSPM_ErrorLoHThrotRbtn.AutoCheck = false;
            this.MonSPM_ErrorLoHThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonSPM_ErrorLoHThrotRbtn.Name = "MonSPM_ErrorLoHThrotRbtn";
            this.MonSPM_ErrorLoHThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonSPM_ErrorLoHThrotRbtn.TabIndex = 3;
            this.MonSPM_ErrorLoHThrotRbtn.Text = "High Throttle\r\nInput Underrange";
            this.MonSPM_ErrorLoHThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // panel72
            // 
            this.panel72.Controls.Add(this.MonSPM_ErrorHiHThrotRbtn);
            this.panel72.Location = new System.Drawing.Point(235, 111);
            this.panel72.Name = "panel72";
            this.panel72.Size = new System.Drawing.Size(110, 30);
            this.panel72.TabIndex = 63;
            // 
            // MonSPM_ErrorHiHThrotRbtn
            // 
            this.MonSPM_ErrorHiHThrotRbtn.AutoCheck = false;
            this.MonSPM_ErrorHiHThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonSPM_ErrorHiHThrotRbtn.Name = "MonSPM_ErrorHiHThrotRbtn";
            this.MonSPM_ErrorHiHThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonSPM_ErrorHiHThrotRbtn.TabIndex = 3;
            this.MonSPM_ErrorHiHThrotRbtn.Text = "High Throttle\r\nInput Overrange";
            this.MonSPM_ErrorHiHThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // panel73
            // 
            this.panel73.Controls.Add(this.MonSPM_ErrorBadVarsRbtn);
            this.panel73.Location = new System.Drawing.Point(3, 147);
            this.panel73.Name = "panel73";
            this.panel73.Size = new System.Drawing.Size(110, 30);
            this.panel73.TabIndex = 64;
            // 
            // MonSPM_ErrorBadVarsRbtn
            // 
            this.MonSPM_ErrorBadVarsRbtn.AutoCheck = false;
            this.MonSPM_ErrorBadVarsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonSPM_ErrorBadVarsRbtn.Name = "MonSPM_ErrorBadVarsRbtn";
            this.MonSPM_ErrorBadVarsRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonSPM_ErrorBadVarsRbtn.TabIndex = 3;
            this.MonSPM_ErrorBadVarsRbtn.Text = "Bad Variables\r\nLoaded";
            this.MonSPM_ErrorBadVarsRbtn.UseVisualStyleBackColor = true;
            // 
            // label202
            // 
            this.label202.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label202.AutoSize = true;
            this.label202.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label202.Location = new System.Drawing.Point(135, 11);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(176, 26);
            this.label202.TabIndex = 45;
            this.label202.Text = "ERROR FLAGS:";
            // 
            // MonSPM_ErrorLineLbl
            // 
            this.MonSPM_ErrorLineLbl.AutoSize = true;
            this.MonSPM_ErrorLineLbl.Location = new System.Drawing.Point(28, 13);
            this.MonSPM_ErrorLineLbl.Name = "MonSPM_ErrorLineLbl";
            this.MonSPM_ErrorLineLbl.Size = new System.Drawing.Size(391, 13);
            this.MonSPM_ErrorLineLbl.TabIndex = 47;
            this.MonSPM_ErrorLineLbl.Text = "________________________________________________________________";
            // 
            // MonXCT_ErrorGb
            // 
            this.MonXCT_ErrorGb.Controls.Add(this.MonXCT_ErrorFlp);
            this.MonXCT_ErrorGb.Controls.Add(this.label195);
            this.MonXCT_ErrorGb.Controls.Add(this.MonXCT_ErrorLineLbl);
            this.MonXCT_ErrorGb.Location = new System.Drawing.Point(2, 1370);
            this.MonXCT_ErrorGb.Name = "MonXCT_ErrorGb";
            this.MonXCT_ErrorGb.Size = new System.Drawing.Size(446, 268);
            this.MonXCT_ErrorGb.TabIndex = 18;
            this.MonXCT_ErrorGb.TabStop = false;
            this.MonXCT_ErrorGb.Visible = false;
            // 
            // MonXCT_ErrorFlp
            // 
            this.MonXCT_ErrorFlp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonXCT_ErrorFlp.AutoScroll = true;
            this.MonXCT_ErrorFlp.AutoSize = true;
            this.MonXCT_ErrorFlp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MonXCT_ErrorFlp.Controls.Add(this.panel74);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel75);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel76);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel77);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel78);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel79);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel80);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel81);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel82);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel83);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel84);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel85);
            this.MonXCT_ErrorFlp.Controls.Add(this.MonXCT_ErrorFieldOpenRbtn);
            this.MonXCT_ErrorFlp.Controls.Add(this.MonXCT_ErrorBMSMissingPnl);
            this.MonXCT_ErrorFlp.Controls.Add(this.MonXCT_ErrorAuxStuckPnl);
            this.MonXCT_ErrorFlp.Controls.Add(this.panel86);
            this.MonXCT_ErrorFlp.Location = new System.Drawing.Point(6, 46);
            this.MonXCT_ErrorFlp.MinimumSize = new System.Drawing.Size(417, 0);
            this.MonXCT_ErrorFlp.Name = "MonXCT_ErrorFlp";
            this.MonXCT_ErrorFlp.Size = new System.Drawing.Size(417, 216);
            this.MonXCT_ErrorFlp.TabIndex = 48;
            // 
            // panel74
            // 
            this.panel74.Controls.Add(this.MonXCT_ErrorGlobalShutdownRbtn);
            this.panel74.Location = new System.Drawing.Point(3, 3);
            this.panel74.Name = "panel74";
            this.panel74.Size = new System.Drawing.Size(110, 30);
            this.panel74.TabIndex = 52;
            // 
            // MonXCT_ErrorGlobalShutdownRbtn
            // 
            this.MonXCT_ErrorGlobalShutdownRbtn.AutoCheck = false;
            this.MonXCT_ErrorGlobalShutdownRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorGlobalShutdownRbtn.Name = "MonXCT_ErrorGlobalShutdownRbtn";
            this.MonXCT_ErrorGlobalShutdownRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorGlobalShutdownRbtn.TabIndex = 3;
            this.MonXCT_ErrorGlobalShutdownRbtn.Text = "Shutdown";
            this.MonXCT_ErrorGlobalShutdownRbtn.UseVisualStyleBackColor = true;
            // 
            // panel75
            // 
            this.panel75.Controls.Add(this.MonXCT_ErrorPrechargeRbtn);
            this.panel75.Location = new System.Drawing.Point(119, 3);
            this.panel75.Name = "panel75";
            this.panel75.Size = new System.Drawing.Size(110, 30);
            this.panel75.TabIndex = 53;
            // 
            // MonXCT_ErrorPrechargeRbtn
            // 
            this.MonXCT_ErrorPrechargeRbtn.AutoCheck = false;
            this.MonXCT_ErrorPrechargeRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorPrechargeRbtn.Name = "MonXCT_ErrorPrechargeRbtn";
            this.MonXCT_ErrorPrechargeRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorPrechargeRbtn.TabIndex = 3;
            this.MonXCT_ErrorPrechargeRbtn.Text = "Precharge\r\nFail";
            this.MonXCT_ErrorPrechargeRbtn.UseVisualStyleBackColor = true;
            // 
            // panel76
            // 
            this.panel76.Controls.Add(this.MonXCT_ErrorLoBatRbtn);
            this.panel76.Location = new System.Drawing.Point(235, 3);
            this.panel76.Name = "panel76";
            this.panel76.Size = new System.Drawing.Size(110, 30);
            this.panel76.TabIndex = 54;
            // 
            // MonXCT_ErrorLoBatRbtn
            // 
            this.MonXCT_ErrorLoBatRbtn.AutoCheck = false;
            this.MonXCT_ErrorLoBatRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorLoBatRbtn.Name = "MonXCT_ErrorLoBatRbtn";
            this.MonXCT_ErrorLoBatRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorLoBatRbtn.TabIndex = 3;
            this.MonXCT_ErrorLoBatRbtn.Text = "Low\r\nBattery";
            this.MonXCT_ErrorLoBatRbtn.UseVisualStyleBackColor = true;
            // 
            // panel77
            // 
            this.panel77.Controls.Add(this.MonXCT_ErrorHiBatRbtn);
            this.panel77.Location = new System.Drawing.Point(3, 39);
            this.panel77.Name = "panel77";
            this.panel77.Size = new System.Drawing.Size(110, 30);
            this.panel77.TabIndex = 55;
            // 
            // MonXCT_ErrorHiBatRbtn
            // 
            this.MonXCT_ErrorHiBatRbtn.AutoCheck = false;
            this.MonXCT_ErrorHiBatRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorHiBatRbtn.Name = "MonXCT_ErrorHiBatRbtn";
            this.MonXCT_ErrorHiBatRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorHiBatRbtn.TabIndex = 3;
            this.MonXCT_ErrorHiBatRbtn.Text = "High\r\nBattery";
            this.MonXCT_ErrorHiBatRbtn.UseVisualStyleBackColor = true;
            // 
            // panel78
            // 
            this.panel78.Controls.Add(this.MonXCT_ErrorOvertempRbtn);
            this.panel78.Location = new System.Drawing.Point(119, 39);
            this.panel78.Name = "panel78";
            this.panel78.Size = new System.Drawing.Size(110, 30);
            this.panel78.TabIndex = 56;
            // 
            // MonXCT_ErrorOvertempRbtn
            // 
            this.MonXCT_ErrorOvertempRbtn.AutoCheck = false;
            this.MonXCT_ErrorOvertempRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorOvertempRbtn.Name = "MonXCT_ErrorOvertempRbtn";
            this.MonXCT_ErrorOvertempRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorOvertempRbtn.TabIndex = 3;
            this.MonXCT_ErrorOvertempRbtn.Text = "Overtemp";
            this.MonXCT_ErrorOvertempRbtn.UseVisualStyleBackColor = true;
            // 
            // panel79
            // 
            this.panel79.Controls.Add(this.MonXCT_ErrorUndertempRbtn);
            this.panel79.Location = new System.Drawing.Point(235, 39);
            this.panel79.Name = "panel79";
            this.panel79.Size = new System.Drawing.Size(110, 30);
            this.panel79.TabIndex = 57;
            // 
            // MonXCT_ErrorUndertempRbtn
            // 
            this.MonXCT_ErrorUndertempRbtn.AutoCheck = false;
            this.MonXCT_ErrorUndertempRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorUndertempRbtn.Name = "MonXCT_ErrorUndertempRbtn";
            this.MonXCT_ErrorUndertempRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorUndertempRbtn.TabIndex = 3;
            this.MonXCT_ErrorUndertempRbtn.Text = "Undertemp";
            this.MonXCT_ErrorUndertempRbtn.UseVisualStyleBackColor = true;
            // 
            // panel80
            // 
            this.panel80.Controls.Add(this.MonXCT_ErrorOvercurrentRbtn);
            this.panel80.Location = new System.Drawing.Point(3, 75);
            this.panel80.Name = "panel80";
            this.panel80.Size = new System.Drawing.Size(110, 30);
            this.panel80.TabIndex = 58;
            // 
            // MonXCT_ErrorOvercurrentRbtn
            // 
            this.MonXCT_ErrorOvercurrentRbtn.AutoCheck = false;
            this.MonXCT_ErrorOvercurrentRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorOvercurrentRbtn.Name = "MonXCT_ErrorOvercurrentRbtn";
            this.MonXCT_ErrorOvercurrentRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorOvercurrentRbtn.TabIndex = 3;
            this.MonXCT_ErrorOvercurrentRbtn.Text = "Overcurrent";
            this.MonXCT_ErrorOvercurrentRbtn.UseVisualStyleBackColor = true;
            // 
            // panel81
            // 
            this.panel81.Controls.Add(this.MonXCT_ErrorThrotRangeRbtn);
            this.panel81.Location = new System.Drawing.Point(119, 75);
            this.panel81.Name = "panel81";
            this.panel81.Size = new System.Drawing.Size(110, 30);
            this.panel81.TabIndex = 59;
            // 
            // MonXCT_ErrorThrotRangeRbtn
            // 
            this.MonXCT_ErrorThrotRangeRbtn.AutoCheck = false;
            this.MonXCT_ErrorThrotRangeRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorThrotRangeRbtn.Name = "MonXCT_ErrorThrotRangeRbtn";
            this.MonXCT_ErrorThrotRangeRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorThrotRangeRbtn.TabIndex = 3;
            this.MonXCT_ErrorThrotRangeRbtn.Text = "Throttle Range\r\nError";
            this.MonXCT_ErrorThrotRangeRbtn.UseVisualStyleBackColor = true;
            // 
            // panel82
            // 
            this.panel82.Controls.Add(this.MonXCT_ErrorLoLThrotRbtn);
            this.panel82.Location = new System.Drawing.Point(235, 75);
            this.panel82.Name = "panel82";
            this.panel82.Size = new System.Drawing.Size(110, 30);
            this.panel82.TabIndex = 60;
            // 
            // MonXCT_ErrorLoLThrotRbtn
            // 
            this.MonXCT_ErrorLoLThrotRbtn.AutoCheck = false;
            this.MonXCT_ErrorLoLThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorLoLThrotRbtn.Name = "MonXCT_ErrorLoLThrotRbtn";
            this.MonXCT_ErrorLoLThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorLoLThrotRbtn.TabIndex = 3;
            this.MonXCT_ErrorLoLThrotRbtn.Text = "Low Throttle\r\nInput Underrange";
            this.MonXCT_ErrorLoLThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // panel83
            // 
            this.panel83.Controls.Add(this.MonXCT_ErrorHiLThrotRbtn);
            this.panel83.Location = new System.Drawing.Point(3, 111);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(110, 30);
            this.panel83.TabIndex = 61;
            // 
            // MonXCT_ErrorHiLThrotRbtn
            // 
            this.MonXCT_ErrorHiLThrotRbtn.AutoCheck = false;
            this.MonXCT_ErrorHiLThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorHiLThrotRbtn.Name = "MonXCT_ErrorHiLThrotRbtn";
            this.MonXCT_ErrorHiLThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorHiLThrotRbtn.TabIndex = 3;
            this.MonXCT_ErrorHiLThrotRbtn.Text = "Low Throttle\r\nInput Overrange";
            this.MonXCT_ErrorHiLThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // panel84
            // 
            this.panel84.Controls.Add(this.MonXCT_ErrorLoHThrotRbtn);
            this.panel84.Location = new System.Drawing.Point(119, 111);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(110, 30);
            this.panel84.TabIndex = 62;
            // 
            // MonXCT_ErrorLoHThrotRbtn
            // 
            this.MonXCT_ErrorLoHThrotRbtn.AutoCheck = false;
            this.MonXCT_ErrorLoHThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorLoHThrotRbtn.Name = "MonXCT_ErrorLoHThrotRbtn";
            this.MonXCT_ErrorLoHThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorLoHThrotRbtn.TabIndex = 3;
            this.MonXCT_ErrorLoHThrotRbtn.Text = "High Throttle\r\nInput Underrange";
            this.MonXCT_ErrorLoHThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // panel85
            // 
            this.panel85.Controls.Add(this.MonXCT_ErrorHiHThrotRbtn);
            this.panel85.Location = new System.Drawing.Point(235, 111);
            this.panel85.Name = "panel85";
            this.panel85.Size = new System.Drawing.Size(110, 30);
            this.panel85.TabIndex = 63;
            // 
            // MonXCT_ErrorHiHThrotRbtn
            // 
            this.MonXCT_ErrorHiHThrotRbtn.AutoCheck = false;
            this.MonXCT_ErrorHiHThrotRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorHiHThrotRbtn.Name = "MonXCT_ErrorHiHThrotRbtn";
            this.MonXCT_ErrorHiHThrotRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorHiHThrotRbtn.TabIndex = 3;
            this.MonXCT_ErrorHiHThrotRbtn.Text = "High Throttle\r\nInput Overrange";
            this.MonXCT_ErrorHiHThrotRbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_ErrorFieldOpenRbtn
            // 
            this.MonXCT_ErrorFieldOpenRbtn.AutoCheck = false;
            this.MonXCT_ErrorFieldOpenRbtn.Location = new System.Drawing.Point(3, 147);
            this.MonXCT_ErrorFieldOpenRbtn.Name = "MonXCT_ErrorFieldOpenRbtn";
            this.MonXCT_ErrorFieldOpenRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorFieldOpenRbtn.TabIndex = 65;
            this.MonXCT_ErrorFieldOpenRbtn.Text = "Field Open Alarm";
            this.MonXCT_ErrorFieldOpenRbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_ErrorBMSMissingPnl
            // 
            this.MonXCT_ErrorBMSMissingPnl.Controls.Add(this.MonXCT_ErrorBMSMissingRbtn);
            this.MonXCT_ErrorBMSMissingPnl.Location = new System.Drawing.Point(119, 147);
            this.MonXCT_ErrorBMSMissingPnl.Name = "MonXCT_ErrorBMSMissingPnl";
            this.MonXCT_ErrorBMSMissingPnl.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorBMSMissingPnl.TabIndex = 66;
            // 
            // MonXCT_ErrorBMSMissingRbtn
            // 
            this.MonXCT_ErrorBMSMissingRbtn.AutoCheck = false;
            this.MonXCT_ErrorBMSMissingRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorBMSMissingRbtn.Name = "MonXCT_ErrorBMSMissingRbtn";
            this.MonXCT_ErrorBMSMissingRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorBMSMissingRbtn.TabIndex = 3;
            this.MonXCT_ErrorBMSMissingRbtn.Text = "BMS Missing";
            this.MonXCT_ErrorBMSMissingRbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_ErrorAuxStuckPnl
            // 
            this.MonXCT_ErrorAuxStuckPnl.Controls.Add(this.MonXCT_ErrorAuxStuckRbtn);
            this.MonXCT_ErrorAuxStuckPnl.Location = new System.Drawing.Point(235, 147);
            this.MonXCT_ErrorAuxStuckPnl.Name = "MonXCT_ErrorAuxStuckPnl";
            this.MonXCT_ErrorAuxStuckPnl.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorAuxStuckPnl.TabIndex = 67;
            // 
            // MonXCT_ErrorAuxStuckRbtn
            // 
            this.MonXCT_ErrorAuxStuckRbtn.AutoCheck = false;
            this.MonXCT_ErrorAuxStuckRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorAuxStuckRbtn.Name = "MonXCT_ErrorAuxStuckRbtn";
            this.MonXCT_ErrorAuxStuckRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorAuxStuckRbtn.TabIndex = 3;
            this.MonXCT_ErrorAuxStuckRbtn.Text = "Aux Stuck";
            this.MonXCT_ErrorAuxStuckRbtn.UseVisualStyleBackColor = true;
            // 
            // panel86
            // 
            this.panel86.Controls.Add(this.MonXCT_ErrorBadVarsRbtn);
            this.panel86.Location = new System.Drawing.Point(3, 183);
            this.panel86.Name = "panel86";
            this.panel86.Size = new System.Drawing.Size(110, 30);
            this.panel86.TabIndex = 64;
            // 
            // MonXCT_ErrorBadVarsRbtn
            // 
            this.MonXCT_ErrorBadVarsRbtn.AutoCheck = false;
            this.MonXCT_ErrorBadVarsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonXCT_ErrorBadVarsRbtn.Name = "MonXCT_ErrorBadVarsRbtn";
            this.MonXCT_ErrorBadVarsRbtn.Size = new System.Drawing.Size(110, 30);
            this.MonXCT_ErrorBadVarsRbtn.TabIndex = 3;
            this.MonXCT_ErrorBadVarsRbtn.Text = "Bad Variables\r\nLoaded";
            this.MonXCT_ErrorBadVarsRbtn.UseVisualStyleBackColor = true;
            // 
            // label195
            // 
            this.label195.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label195.AutoSize = true;
            this.label195.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label195.Location = new System.Drawing.Point(135, 11);
            this.label195.Name = "label195";
            this.label195.Size = new System.Drawing.Size(176, 26);
            this.label195.TabIndex = 45;
            this.label195.Text = "ERROR FLAGS:";
            // 
            // MonXCT_ErrorLineLbl
            // 
            this.MonXCT_ErrorLineLbl.AutoSize = true;
            this.MonXCT_ErrorLineLbl.Location = new System.Drawing.Point(28, 13);
            this.MonXCT_ErrorLineLbl.Name = "MonXCT_ErrorLineLbl";
            this.MonXCT_ErrorLineLbl.Size = new System.Drawing.Size(391, 13);
            this.MonXCT_ErrorLineLbl.TabIndex = 47;
            this.MonXCT_ErrorLineLbl.Text = "________________________________________________________________";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label54.Location = new System.Drawing.Point(163, 2494);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(125, 76);
            this.label54.TabIndex = 17;
            this.label54.Text = "AC";
            this.label54.Visible = false;
            // 
            // MonBMS_ErrorGb
            // 
            this.MonBMS_ErrorGb.Controls.Add(this.MonBMS_ErrorFlp);
            this.MonBMS_ErrorGb.Controls.Add(this.label228);
            this.MonBMS_ErrorGb.Controls.Add(this.MonBMS_ErrorLineLbl);
            this.MonBMS_ErrorGb.Location = new System.Drawing.Point(2, 3590);
            this.MonBMS_ErrorGb.Name = "MonBMS_ErrorGb";
            this.MonBMS_ErrorGb.Size = new System.Drawing.Size(446, 202);
            this.MonBMS_ErrorGb.TabIndex = 52;
            this.MonBMS_ErrorGb.TabStop = false;
            this.MonBMS_ErrorGb.Visible = false;
            // 
            // MonBMS_ErrorFlp
            // 
            this.MonBMS_ErrorFlp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorFlp.AutoScroll = true;
            this.MonBMS_ErrorFlp.AutoSize = true;
            this.MonBMS_ErrorFlp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MonBMS_ErrorFlp.Controls.Add(this.panel19);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel20);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel21);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel22);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel24);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel35);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel23);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel25);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel26);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel29);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel32);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel33);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel30);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel31);
            this.MonBMS_ErrorFlp.Controls.Add(this.MonBMS_ErrorAuxStuckOnRbtn);
            this.MonBMS_ErrorFlp.Controls.Add(this.panel37);
            this.MonBMS_ErrorFlp.Location = new System.Drawing.Point(6, 46);
            this.MonBMS_ErrorFlp.MinimumSize = new System.Drawing.Size(417, 0);
            this.MonBMS_ErrorFlp.Name = "MonBMS_ErrorFlp";
            this.MonBMS_ErrorFlp.Size = new System.Drawing.Size(424, 144);
            this.MonBMS_ErrorFlp.TabIndex = 48;
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.MonBMS_ErrorGlobalShutdownRbtn);
            this.panel19.Location = new System.Drawing.Point(3, 3);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(100, 30);
            this.panel19.TabIndex = 52;
            // 
            // MonBMS_ErrorGlobalShutdownRbtn
            // 
            this.MonBMS_ErrorGlobalShutdownRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorGlobalShutdownRbtn.AutoCheck = false;
            this.MonBMS_ErrorGlobalShutdownRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorGlobalShutdownRbtn.Name = "MonBMS_ErrorGlobalShutdownRbtn";
            this.MonBMS_ErrorGlobalShutdownRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorGlobalShutdownRbtn.TabIndex = 3;
            this.MonBMS_ErrorGlobalShutdownRbtn.Text = "Shutdown";
            this.MonBMS_ErrorGlobalShutdownRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorGlobalShutdownRbtn.UseVisualStyleBackColor = true;
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.MonBMS_ErrorExtraCellsRbtn);
            this.panel20.Location = new System.Drawing.Point(109, 3);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(100, 30);
            this.panel20.TabIndex = 53;
            // 
            // MonBMS_ErrorExtraCellsRbtn
            // 
            this.MonBMS_ErrorExtraCellsRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorExtraCellsRbtn.AutoCheck = false;
            this.MonBMS_ErrorExtraCellsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorExtraCellsRbtn.Name = "MonBMS_ErrorExtraCellsRbtn";
            this.MonBMS_ErrorExtraCellsRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorExtraCellsRbtn.TabIndex = 3;
            this.MonBMS_ErrorExtraCellsRbtn.Text = "Extra Cells";
            this.MonBMS_ErrorExtraCellsRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorExtraCellsRbtn.UseVisualStyleBackColor = true;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.MonBMS_ErrorMissingCellsRbtn);
            this.panel21.Location = new System.Drawing.Point(215, 3);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(100, 30);
            this.panel21.TabIndex = 54;
            // 
            // MonBMS_ErrorMissingCellsRbtn
            // 
            this.MonBMS_ErrorMissingCellsRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorMissingCellsRbtn.AutoCheck = false;
            this.MonBMS_ErrorMissingCellsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorMissingCellsRbtn.Name = "MonBMS_ErrorMissingCellsRbtn";
            this.MonBMS_ErrorMissingCellsRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorMissingCellsRbtn.TabIndex = 3;
            this.MonBMS_ErrorMissingCellsRbtn.Text = "Missing Cells";
            this.MonBMS_ErrorMissingCellsRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorMissingCellsRbtn.UseVisualStyleBackColor = true;
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.MonBMS_ErrorMissingCMsRbtn);
            this.panel22.Location = new System.Drawing.Point(321, 3);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(100, 30);
            this.panel22.TabIndex = 55;
            // 
            // MonBMS_ErrorMissingCMsRbtn
            // 
            this.MonBMS_ErrorMissingCMsRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorMissingCMsRbtn.AutoCheck = false;
            this.MonBMS_ErrorMissingCMsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorMissingCMsRbtn.Name = "MonBMS_ErrorMissingCMsRbtn";
            this.MonBMS_ErrorMissingCMsRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorMissingCMsRbtn.TabIndex = 3;
            this.MonBMS_ErrorMissingCMsRbtn.Text = "Missing\r\nCell Managers";
            this.MonBMS_ErrorMissingCMsRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorMissingCMsRbtn.UseVisualStyleBackColor = true;
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.MonBMS_ErrorExtraCMsRbtn);
            this.panel24.Location = new System.Drawing.Point(3, 39);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(100, 30);
            this.panel24.TabIndex = 57;
            // 
            // MonBMS_ErrorExtraCMsRbtn
            // 
            this.MonBMS_ErrorExtraCMsRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorExtraCMsRbtn.AutoCheck = false;
            this.MonBMS_ErrorExtraCMsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorExtraCMsRbtn.Name = "MonBMS_ErrorExtraCMsRbtn";
            this.MonBMS_ErrorExtraCMsRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorExtraCMsRbtn.TabIndex = 3;
            this.MonBMS_ErrorExtraCMsRbtn.Text = "Extra\r\nCell Managers";
            this.MonBMS_ErrorExtraCMsRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorExtraCMsRbtn.UseVisualStyleBackColor = true;
            // 
            // panel35
            // 
            this.panel35.Controls.Add(this.MonBMS_ErrorCMInBootloaderRbtn);
            this.panel35.Location = new System.Drawing.Point(109, 39);
            this.panel35.Name = "panel35";
            this.panel35.Size = new System.Drawing.Size(100, 30);
            this.panel35.TabIndex = 65;
            // 
            // MonBMS_ErrorCMInBootloaderRbtn
            // 
            this.MonBMS_ErrorCMInBootloaderRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorCMInBootloaderRbtn.AutoCheck = false;
            this.MonBMS_ErrorCMInBootloaderRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorCMInBootloaderRbtn.Name = "MonBMS_ErrorCMInBootloaderRbtn";
            this.MonBMS_ErrorCMInBootloaderRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorCMInBootloaderRbtn.TabIndex = 3;
            this.MonBMS_ErrorCMInBootloaderRbtn.Text = "Cell Manager\r\nIn Bootloader";
            this.MonBMS_ErrorCMInBootloaderRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorCMInBootloaderRbtn.UseVisualStyleBackColor = true;
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.MonBMS_ErrorMissingMCRbtn);
            this.panel23.Location = new System.Drawing.Point(215, 39);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(100, 30);
            this.panel23.TabIndex = 56;
            // 
            // MonBMS_ErrorMissingMCRbtn
            // 
            this.MonBMS_ErrorMissingMCRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorMissingMCRbtn.AutoCheck = false;
            this.MonBMS_ErrorMissingMCRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorMissingMCRbtn.Name = "MonBMS_ErrorMissingMCRbtn";
            this.MonBMS_ErrorMissingMCRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorMissingMCRbtn.TabIndex = 3;
            this.MonBMS_ErrorMissingMCRbtn.Text = "Missing\r\nMotor Controller";
            this.MonBMS_ErrorMissingMCRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorMissingMCRbtn.UseVisualStyleBackColor = true;
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.MonBMS_ErrorChargerAtZeroAmpsRbtn);
            this.panel25.Location = new System.Drawing.Point(321, 39);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(100, 30);
            this.panel25.TabIndex = 58;
            // 
            // MonBMS_ErrorChargerAtZeroAmpsRbtn
            // 
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.AutoCheck = false;
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.Name = "MonBMS_ErrorChargerAtZeroAmpsRbtn";
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.TabIndex = 3;
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.Text = "Charger At\r\nZero Amps";
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorChargerAtZeroAmpsRbtn.UseVisualStyleBackColor = true;
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.MonBMS_ErrorChargerMinusOvervoltRbtn);
            this.panel26.Location = new System.Drawing.Point(3, 75);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(100, 30);
            this.panel26.TabIndex = 59;
            // 
            // MonBMS_ErrorChargerMinusOvervoltRbtn
            // 
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.AutoCheck = false;
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.Name = "MonBMS_ErrorChargerMinusOvervoltRbtn";
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.TabIndex = 3;
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.Text = "Charger Minus\r\nOvervolt";
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorChargerMinusOvervoltRbtn.UseVisualStyleBackColor = true;
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.MonBMS_ErrorChargerShortedRbtn);
            this.panel29.Location = new System.Drawing.Point(109, 75);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(100, 30);
            this.panel29.TabIndex = 60;
            // 
            // MonBMS_ErrorChargerShortedRbtn
            // 
            this.MonBMS_ErrorChargerShortedRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorChargerShortedRbtn.AutoCheck = false;
            this.MonBMS_ErrorChargerShortedRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorChargerShortedRbtn.Name = "MonBMS_ErrorChargerShortedRbtn";
            this.MonBMS_ErrorChargerShortedRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorChargerShortedRbtn.TabIndex = 3;
            this.MonBMS_ErrorChargerShortedRbtn.Text = "Charger\r\nShorted";
            this.MonBMS_ErrorChargerShortedRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorChargerShortedRbtn.UseVisualStyleBackColor = true;
            // 
            // panel32
            // 
            this.panel32.Controls.Add(this.MonBMS_ErrorChargeOvercurrentRbtn);
            this.panel32.Location = new System.Drawing.Point(215, 75);
            this.panel32.Name = "panel32";
            this.panel32.Size = new System.Drawing.Size(100, 30);
            this.panel32.TabIndex = 63;
            // 
            // MonBMS_ErrorChargeOvercurrentRbtn
            // 
            this.MonBMS_ErrorChargeOvercurrentRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorChargeOvercurrentRbtn.AutoCheck = false;
            this.MonBMS_ErrorChargeOvercurrentRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorChargeOvercurrentRbtn.Name = "MonBMS_ErrorChargeOvercurrentRbtn";
            this.MonBMS_ErrorChargeOvercurrentRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorChargeOvercurrentRbtn.TabIndex = 3;
            this.MonBMS_ErrorChargeOvercurrentRbtn.Text = "Charge\r\nOvercurrent";
            this.MonBMS_ErrorChargeOvercurrentRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorChargeOvercurrentRbtn.UseVisualStyleBackColor = true;
            // 
            // panel33
            // 
            this.panel33.Controls.Add(this.MonBMS_ErrorDischargeOvercurrentRbtn);
            this.panel33.Location = new System.Drawing.Point(321, 75);
            this.panel33.Name = "panel33";
            this.panel33.Size = new System.Drawing.Size(100, 30);
            this.panel33.TabIndex = 64;
            // 
            // MonBMS_ErrorDischargeOvercurrentRbtn
            // 
            this.MonBMS_ErrorDischargeOvercurrentRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorDischargeOvercurrentRbtn.AutoCheck = false;
            this.MonBMS_ErrorDischargeOvercurrentRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorDischargeOvercurrentRbtn.Name = "MonBMS_ErrorDischargeOvercurrentRbtn";
            this.MonBMS_ErrorDischargeOvercurrentRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorDischargeOvercurrentRbtn.TabIndex = 3;
            this.MonBMS_ErrorDischargeOvercurrentRbtn.Text = "Discharge\r\nOvercurrent";
            this.MonBMS_ErrorDischargeOvercurrentRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorDischargeOvercurrentRbtn.UseVisualStyleBackColor = true;
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.MonBMS_ErrorUndertempRbtn);
            this.panel30.Location = new System.Drawing.Point(3, 111);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(100, 30);
            this.panel30.TabIndex = 61;
            // 
            // MonBMS_ErrorUndertempRbtn
            // 
            this.MonBMS_ErrorUndertempRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorUndertempRbtn.AutoCheck = false;
            this.MonBMS_ErrorUndertempRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorUndertempRbtn.Name = "MonBMS_ErrorUndertempRbtn";
            this.MonBMS_ErrorUndertempRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorUndertempRbtn.TabIndex = 3;
            this.MonBMS_ErrorUndertempRbtn.Text = "Undertemp";
            this.MonBMS_ErrorUndertempRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorUndertempRbtn.UseVisualStyleBackColor = true;
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.MonBMS_ErrorOvertempRbtn);
            this.panel31.Location = new System.Drawing.Point(109, 111);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(100, 30);
            this.panel31.TabIndex = 62;
            // 
            // MonBMS_ErrorOvertempRbtn
            // 
            this.MonBMS_ErrorOvertempRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorOvertempRbtn.AutoCheck = false;
            this.MonBMS_ErrorOvertempRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorOvertempRbtn.Name = "MonBMS_ErrorOvertempRbtn";
            this.MonBMS_ErrorOvertempRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorOvertempRbtn.TabIndex = 3;
            this.MonBMS_ErrorOvertempRbtn.Text = "Overtemp";
            this.MonBMS_ErrorOvertempRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorOvertempRbtn.UseVisualStyleBackColor = true;
            // 
            // MonBMS_ErrorAuxStuckOnRbtn
            // 
            this.MonBMS_ErrorAuxStuckOnRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorAuxStuckOnRbtn.AutoCheck = false;
            this.MonBMS_ErrorAuxStuckOnRbtn.Location = new System.Drawing.Point(215, 111);
            this.MonBMS_ErrorAuxStuckOnRbtn.Name = "MonBMS_ErrorAuxStuckOnRbtn";
            this.MonBMS_ErrorAuxStuckOnRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorAuxStuckOnRbtn.TabIndex = 4;
            this.MonBMS_ErrorAuxStuckOnRbtn.Text = "Aux Stuck On";
            this.MonBMS_ErrorAuxStuckOnRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorAuxStuckOnRbtn.UseVisualStyleBackColor = true;
            // 
            // panel37
            // 
            this.panel37.Controls.Add(this.MonBMS_ErrorBadVarsRbtn);
            this.panel37.Location = new System.Drawing.Point(321, 111);
            this.panel37.Name = "panel37";
            this.panel37.Size = new System.Drawing.Size(100, 30);
            this.panel37.TabIndex = 66;
            // 
            // MonBMS_ErrorBadVarsRbtn
            // 
            this.MonBMS_ErrorBadVarsRbtn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ErrorBadVarsRbtn.AutoCheck = false;
            this.MonBMS_ErrorBadVarsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonBMS_ErrorBadVarsRbtn.Name = "MonBMS_ErrorBadVarsRbtn";
            this.MonBMS_ErrorBadVarsRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonBMS_ErrorBadVarsRbtn.TabIndex = 3;
            this.MonBMS_ErrorBadVarsRbtn.Text = "Bad Vars";
            this.MonBMS_ErrorBadVarsRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonBMS_ErrorBadVarsRbtn.UseVisualStyleBackColor = true;
            // 
            // label228
            // 
            this.label228.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label228.AutoSize = true;
            this.label228.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label228.Location = new System.Drawing.Point(135, 11);
            this.label228.Name = "label228";
            this.label228.Size = new System.Drawing.Size(176, 26);
            this.label228.TabIndex = 45;
            this.label228.Text = "ERROR FLAGS:";
            // 
            // MonBMS_ErrorLineLbl
            // 
            this.MonBMS_ErrorLineLbl.AutoSize = true;
            this.MonBMS_ErrorLineLbl.Location = new System.Drawing.Point(28, 13);
            this.MonBMS_ErrorLineLbl.Name = "MonBMS_ErrorLineLbl";
            this.MonBMS_ErrorLineLbl.Size = new System.Drawing.Size(391, 13);
            this.MonBMS_ErrorLineLbl.TabIndex = 47;
            this.MonBMS_ErrorLineLbl.Text = "________________________________________________________________";
            // 
            // label144
            // 
            this.label144.AutoSize = true;
            this.label144.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label144.Location = new System.Drawing.Point(142, 1281);
            this.label144.Name = "label144";
            this.label144.Size = new System.Drawing.Size(166, 76);
            this.label144.TabIndex = 16;
            this.label144.Text = "XCT";
            this.label144.Visible = false;
            // 
            // Mon_BusyLbl
            // 
            this.Mon_BusyLbl.AutoSize = true;
            this.Mon_BusyLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Mon_BusyLbl.Location = new System.Drawing.Point(71, 73);
            this.Mon_BusyLbl.Name = "Mon_BusyLbl";
            this.Mon_BusyLbl.Size = new System.Drawing.Size(309, 92);
            this.Mon_BusyLbl.TabIndex = 1;
            this.Mon_BusyLbl.Text = "Controller Busy\r\nPlease wait...";
            this.Mon_BusyLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.Mon_BusyLbl.Visible = false;
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label194.Location = new System.Drawing.Point(150, 171);
            this.label194.Name = "label194";
            this.label194.Size = new System.Drawing.Size(178, 76);
            this.label194.TabIndex = 15;
            this.label194.Text = "SPM";
            this.label194.Visible = false;
            // 
            // LinTab
            // 
            this.LinTab.AutoScroll = true;
            this.LinTab.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.LinTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.LinTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LinTab.Controls.Add(this.Lin_NoControllerLbl);
            this.LinTab.Controls.Add(this.Lin_BadVarsLbl);
            this.LinTab.Controls.Add(this.Lin_LinearCt);
            this.LinTab.Location = new System.Drawing.Point(4, 22);
            this.LinTab.Name = "LinTab";
            this.LinTab.Size = new System.Drawing.Size(467, 702);
            this.LinTab.TabIndex = 15;
            this.LinTab.Text = "Throttle Linearization";
            this.LinTab.ToolTipText = "Edit/Create Throttle Linearization Curves";
            // 
            // Lin_NoControllerLbl
            // 
            this.Lin_NoControllerLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lin_NoControllerLbl.ForeColor = System.Drawing.Color.Red;
            this.Lin_NoControllerLbl.Location = new System.Drawing.Point(9, 23);
            this.Lin_NoControllerLbl.Name = "Lin_NoControllerLbl";
            this.Lin_NoControllerLbl.Size = new System.Drawing.Size(446, 22);
            this.Lin_NoControllerLbl.TabIndex = 17;
            this.Lin_NoControllerLbl.Text = "Controller not connected.";
            this.Lin_NoControllerLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lin_BadVarsLbl
            // 
            this.Lin_BadVarsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lin_BadVarsLbl.ForeColor = System.Drawing.Color.Red;
            this.Lin_BadVarsLbl.Location = new System.Drawing.Point(9, 6);
            this.Lin_BadVarsLbl.Name = "Lin_BadVarsLbl";
            this.Lin_BadVarsLbl.Size = new System.Drawing.Size(446, 22);
            this.Lin_BadVarsLbl.TabIndex = 16;
            this.Lin_BadVarsLbl.Text = "No variables loaded. Restore factory defaults or Write controller settings.";
            this.Lin_BadVarsLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Lin_LinearCt
            // 
            this.Lin_LinearCt.ChartName = "Throttle Linearization";
            this.Lin_LinearCt.ColorLine1 = System.Drawing.Color.Black;
            this.Lin_LinearCt.ColorLine2 = System.Drawing.Color.Blue;
            this.Lin_LinearCt.ColorLine3 = System.Drawing.Color.Red;
            this.Lin_LinearCt.Deadband_Left = 0;
            this.Lin_LinearCt.Deadband_Right = 100;
            this.Lin_LinearCt.Highlighted = -1;
            this.Lin_LinearCt.IsEditable = true;
            this.Lin_LinearCt.IsFieldMap = false;
            this.Lin_LinearCt.Line1Name = "Throttle Linearized";
            this.Lin_LinearCt.Line2Name = "";
            this.Lin_LinearCt.Line3Name = "";
            this.Lin_LinearCt.Location = new System.Drawing.Point(-1, 45);
            this.Lin_LinearCt.Margin = new System.Windows.Forms.Padding(0);
            this.Lin_LinearCt.MaxPoints = 16;
            this.Lin_LinearCt.MaxX = 100;
            this.Lin_LinearCt.MaxY = 100;
            this.Lin_LinearCt.MinimumSize = new System.Drawing.Size(300, 200);
            this.Lin_LinearCt.Name = "Lin_LinearCt";
            this.Lin_LinearCt.NumberOfLines = 1;
            this.Lin_LinearCt.SelectedLine = 1;
            this.Lin_LinearCt.Size = new System.Drawing.Size(467, 347);
            this.Lin_LinearCt.TabIndex = 1;
            this.Lin_LinearCt.UnlockZero = false;
            this.Lin_LinearCt.xLabel = "Throttle Position";
            this.Lin_LinearCt.yLabel = "Throttle Linearized";
            // 
            // FieldTab
            // 
            this.FieldTab.AutoScroll = true;
            this.FieldTab.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.FieldTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.FieldTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FieldTab.Controls.Add(this.Field_MapGb);
            this.FieldTab.Controls.Add(this.Field_HistoryGb);
            this.FieldTab.Controls.Add(this.Field_NoControllerLbl);
            this.FieldTab.Controls.Add(this.Field_BadVarsLbl);
            this.FieldTab.Location = new System.Drawing.Point(4, 22);
            this.FieldTab.Name = "FieldTab";
            this.FieldTab.Size = new System.Drawing.Size(467, 702);
            this.FieldTab.TabIndex = 13;
            this.FieldTab.Text = "Field Map";
            this.FieldTab.ToolTipText = "Edit/Create Field Maps";
            // 
            // Field_MapGb
            // 
            this.Field_MapGb.Controls.Add(this.groupBox3);
            this.Field_MapGb.Controls.Add(this.Field_FieldMapCt);
            this.Field_MapGb.Controls.Add(this.Field_FieldMapNameTb);
            this.Field_MapGb.Controls.Add(this.Field_FieldMapNameLbl);
            this.Field_MapGb.Controls.Add(this.Field_Reverse_Field_Weaken_PercentSldr);
            this.Field_MapGb.Controls.Add(this.Field_Turbo_Weaken_PercentSldr);
            this.Field_MapGb.Controls.Add(this.Field_Zero_RPM_Field_Boost_PercentSldr);
            this.Field_MapGb.Controls.Add(this.Field_Turbo_Start_RPMSldr);
            this.Field_MapGb.Controls.Add(this.Field_RPM_Field_Boost_StopSldr);
            this.Field_MapGb.Controls.Add(this.Field_Max_Field_Weaken_AmpsSldr);
            this.Field_MapGb.Location = new System.Drawing.Point(4, 50);
            this.Field_MapGb.Name = "Field_MapGb";
            this.Field_MapGb.Size = new System.Drawing.Size(441, 695);
            this.Field_MapGb.TabIndex = 40;
            this.Field_MapGb.TabStop = false;
            this.Field_MapGb.Text = "Field Map Editor";
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label356);
            this.groupBox3.Controls.Add(this.flowLayoutPanel1);
            this.groupBox3.Location = new System.Drawing.Point(6, 336);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(429, 78);
            this.groupBox3.TabIndex = 37;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Default Speed Sensor";
            // 
            // label356
            // 
            this.label356.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label356.AutoSize = true;
            this.label356.Location = new System.Drawing.Point(39, 16);
            this.label356.Name = "label356";
            this.label356.Size = new System.Drawing.Size(351, 26);
            this.label356.TabIndex = 42;
            this.label356.Text = "Note: This won\'t change the speed sensor in the connected controller.\r\nIt is only" +
                " used for creating Field Map Files to set the default speed sensor.";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.flowLayoutPanel1.Controls.Add(this.Field_SpeedNoneRbtn);
            this.flowLayoutPanel1.Controls.Add(this.Field_Speed4PoleRbtn);
            this.flowLayoutPanel1.Controls.Add(this.Field_Speed8PoleRbtn);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(120, 48);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(188, 24);
            this.flowLayoutPanel1.TabIndex = 38;
            // 
            // Field_SpeedNoneRbtn
            // 
            this.Field_SpeedNoneRbtn.AutoSize = true;
            this.Field_SpeedNoneRbtn.Checked = true;
            this.Field_SpeedNoneRbtn.Location = new System.Drawing.Point(3, 3);
            this.Field_SpeedNoneRbtn.Name = "Field_SpeedNoneRbtn";
            this.Field_SpeedNoneRbtn.Size = new System.Drawing.Size(51, 17);
            this.Field_SpeedNoneRbtn.TabIndex = 0;
            this.Field_SpeedNoneRbtn.TabStop = true;
            this.Field_SpeedNoneRbtn.Text = "None";
            this.Field_SpeedNoneRbtn.UseVisualStyleBackColor = true;
            // 
            // Field_Speed4PoleRbtn
            // 
            this.Field_Speed4PoleRbtn.AutoSize = true;
            this.Field_Speed4PoleRbtn.Location = new System.Drawing.Point(60, 3);
            this.Field_Speed4PoleRbtn.Name = "Field_Speed4PoleRbtn";
            this.Field_Speed4PoleRbtn.Size = new System.Drawing.Size(55, 17);
            this.Field_Speed4PoleRbtn.TabIndex = 1;
            this.Field_Speed4PoleRbtn.Text = "4-Pole";
            this.Field_Speed4PoleRbtn.UseVisualStyleBackColor = true;
            // 
            // Field_Speed8PoleRbtn
            // 
            this.Field_Speed8PoleRbtn.AutoSize = true;
            this.Field_Speed8PoleRbtn.Location = new System.Drawing.Point(121, 3);
            this.Field_Speed8PoleRbtn.Name = "Field_Speed8PoleRbtn";
            this.Field_Speed8PoleRbtn.Size = new System.Drawing.Size(55, 17);
            this.Field_Speed8PoleRbtn.TabIndex = 2;
            this.Field_Speed8PoleRbtn.TabStop = true;
            this.Field_Speed8PoleRbtn.Text = "8-Pole";
            this.Field_Speed8PoleRbtn.UseVisualStyleBackColor = true;
            // 
            // Field_FieldMapCt
            // 
            this.Field_FieldMapCt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Field_FieldMapCt.ChartName = "Field Map";
            this.Field_FieldMapCt.ColorLine1 = System.Drawing.Color.Black;
            this.Field_FieldMapCt.ColorLine2 = System.Drawing.Color.Blue;
            this.Field_FieldMapCt.ColorLine3 = System.Drawing.Color.Red;
            this.Field_FieldMapCt.Deadband_Left = 0;
            this.Field_FieldMapCt.Deadband_Right = 750;
            this.Field_FieldMapCt.Highlighted = -1;
            this.Field_FieldMapCt.IsEditable = true;
            this.Field_FieldMapCt.IsFieldMap = true;
            this.Field_FieldMapCt.Line1Name = "Field Current Curve";
            this.Field_FieldMapCt.Line2Name = "Regen Current Curve";
            this.Field_FieldMapCt.Line3Name = "";
            this.Field_FieldMapCt.Location = new System.Drawing.Point(5, 42);
            this.Field_FieldMapCt.MaximumSize = new System.Drawing.Size(467, 347);
            this.Field_FieldMapCt.MaxPoints = 16;
            this.Field_FieldMapCt.MaxX = 750;
            this.Field_FieldMapCt.MaxY = 50;
            this.Field_FieldMapCt.MinimumSize = new System.Drawing.Size(300, 200);
            this.Field_FieldMapCt.Name = "Field_FieldMapCt";
            this.Field_FieldMapCt.NumberOfLines = 2;
            this.Field_FieldMapCt.SelectedLine = 1;
            this.Field_FieldMapCt.Size = new System.Drawing.Size(430, 310);
            this.Field_FieldMapCt.TabIndex = 1;
            this.Field_FieldMapCt.UnlockZero = true;
            this.Field_FieldMapCt.xLabel = "Armature Current";
            this.Field_FieldMapCt.yLabel = "Field Current Curve";
            // 
            // Field_FieldMapNameTb
            // 
            this.Field_FieldMapNameTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Field_FieldMapNameTb.Location = new System.Drawing.Point(60, 16);
            this.Field_FieldMapNameTb.MaxLength = 32;
            this.Field_FieldMapNameTb.Name = "Field_FieldMapNameTb";
            this.Field_FieldMapNameTb.Size = new System.Drawing.Size(365, 20);
            this.Field_FieldMapNameTb.TabIndex = 30;
            // 
            // Field_FieldMapNameLbl
            // 
            this.Field_FieldMapNameLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Field_FieldMapNameLbl.AutoSize = true;
            this.Field_FieldMapNameLbl.Location = new System.Drawing.Point(16, 19);
            this.Field_FieldMapNameLbl.Name = "Field_FieldMapNameLbl";
            this.Field_FieldMapNameLbl.Size = new System.Drawing.Size(38, 13);
            this.Field_FieldMapNameLbl.TabIndex = 31;
            this.Field_FieldMapNameLbl.Text = "Name:";
            // 
            // Field_Reverse_Field_Weaken_PercentSldr
            // 
            this.Field_Reverse_Field_Weaken_PercentSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Field_Reverse_Field_Weaken_PercentSldr.isMinMax = false;
            this.Field_Reverse_Field_Weaken_PercentSldr.Location = new System.Drawing.Point(7, 420);
            this.Field_Reverse_Field_Weaken_PercentSldr.Maximum = 100D;
            this.Field_Reverse_Field_Weaken_PercentSldr.MaxValue = -1D;
            this.Field_Reverse_Field_Weaken_PercentSldr.Minimum = 80D;
            this.Field_Reverse_Field_Weaken_PercentSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.Field_Reverse_Field_Weaken_PercentSldr.MinValue = -1D;
            this.Field_Reverse_Field_Weaken_PercentSldr.Name = "Field_Reverse_Field_Weaken_PercentSldr";
            this.Field_Reverse_Field_Weaken_PercentSldr.ShowPercent = false;
            this.Field_Reverse_Field_Weaken_PercentSldr.Size = new System.Drawing.Size(426, 37);
            this.Field_Reverse_Field_Weaken_PercentSldr.Steps = 20;
            this.Field_Reverse_Field_Weaken_PercentSldr.TabIndex = 32;
            this.Field_Reverse_Field_Weaken_PercentSldr.ToolTip = "";
            this.Field_Reverse_Field_Weaken_PercentSldr.UnitLabel = "%";
            this.Field_Reverse_Field_Weaken_PercentSldr.Value = 80D;
            this.Field_Reverse_Field_Weaken_PercentSldr.VariableName = "Reverse Field Weaken Percent";
            // 
            // Field_Turbo_Weaken_PercentSldr
            // 
            this.Field_Turbo_Weaken_PercentSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Field_Turbo_Weaken_PercentSldr.isMinMax = false;
            this.Field_Turbo_Weaken_PercentSldr.Location = new System.Drawing.Point(7, 635);
            this.Field_Turbo_Weaken_PercentSldr.Maximum = 75D;
            this.Field_Turbo_Weaken_PercentSldr.MaxValue = -1D;
            this.Field_Turbo_Weaken_PercentSldr.Minimum = 0D;
            this.Field_Turbo_Weaken_PercentSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.Field_Turbo_Weaken_PercentSldr.MinValue = -1D;
            this.Field_Turbo_Weaken_PercentSldr.Name = "Field_Turbo_Weaken_PercentSldr";
            this.Field_Turbo_Weaken_PercentSldr.ShowPercent = false;
            this.Field_Turbo_Weaken_PercentSldr.Size = new System.Drawing.Size(426, 37);
            this.Field_Turbo_Weaken_PercentSldr.Steps = 75;
            this.Field_Turbo_Weaken_PercentSldr.TabIndex = 36;
            this.Field_Turbo_Weaken_PercentSldr.ToolTip = "";
            this.Field_Turbo_Weaken_PercentSldr.UnitLabel = "%";
            this.Field_Turbo_Weaken_PercentSldr.Value = 0D;
            this.Field_Turbo_Weaken_PercentSldr.VariableName = "Turbo Weaken Percent";
            // 
            // Field_Zero_RPM_Field_Boost_PercentSldr
            // 
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Field_Zero_RPM_Field_Boost_PercentSldr.isMinMax = false;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Location = new System.Drawing.Point(7, 463);
        }
    }
}
