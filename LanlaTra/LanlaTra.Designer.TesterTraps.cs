namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        private void InitializeComponentPart10()
        {
            this.MonTESTER_PD7Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PD7Rbtn.TabIndex = 71;
            this.MonTESTER_PD7Rbtn.Text = "Off";
            this.MonTESTER_PD7Rbtn.UseVisualStyleBackColor = true;
            // 
            // label290
            // 
            this.label290.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label290.AutoSize = true;
            this.label290.Location = new System.Drawing.Point(24, 111);
            this.label290.Name = "label290";
            this.label290.Size = new System.Drawing.Size(31, 13);
            this.label290.TabIndex = 68;
            this.label290.Text = "PD6:";
            // 
            // MonTESTER_PD6Rbtn
            // 
            this.MonTESTER_PD6Rbtn.AutoCheck = false;
            this.MonTESTER_PD6Rbtn.AutoSize = true;
            this.MonTESTER_PD6Rbtn.Location = new System.Drawing.Point(68, 109);
            this.MonTESTER_PD6Rbtn.Name = "MonTESTER_PD6Rbtn";
            this.MonTESTER_PD6Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PD6Rbtn.TabIndex = 69;
            this.MonTESTER_PD6Rbtn.Text = "Off";
            this.MonTESTER_PD6Rbtn.UseVisualStyleBackColor = true;
            // 
            // label291
            // 
            this.label291.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label291.AutoSize = true;
            this.label291.Location = new System.Drawing.Point(24, 88);
            this.label291.Name = "label291";
            this.label291.Size = new System.Drawing.Size(31, 13);
            this.label291.TabIndex = 66;
            this.label291.Text = "PD5:";
            // 
            // MonTESTER_PD5Rbtn
            // 
            this.MonTESTER_PD5Rbtn.AutoCheck = false;
            this.MonTESTER_PD5Rbtn.AutoSize = true;
            this.MonTESTER_PD5Rbtn.Location = new System.Drawing.Point(68, 86);
            this.MonTESTER_PD5Rbtn.Name = "MonTESTER_PD5Rbtn";
            this.MonTESTER_PD5Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PD5Rbtn.TabIndex = 67;
            this.MonTESTER_PD5Rbtn.Text = "Off";
            this.MonTESTER_PD5Rbtn.UseVisualStyleBackColor = true;
            // 
            // label292
            // 
            this.label292.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label292.AutoSize = true;
            this.label292.Location = new System.Drawing.Point(24, 65);
            this.label292.Name = "label292";
            this.label292.Size = new System.Drawing.Size(31, 13);
            this.label292.TabIndex = 64;
            this.label292.Text = "PD4:";
            // 
            // MonTESTER_PD4Rbtn
            // 
            this.MonTESTER_PD4Rbtn.AutoCheck = false;
            this.MonTESTER_PD4Rbtn.AutoSize = true;
            this.MonTESTER_PD4Rbtn.Location = new System.Drawing.Point(68, 63);
            this.MonTESTER_PD4Rbtn.Name = "MonTESTER_PD4Rbtn";
            this.MonTESTER_PD4Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PD4Rbtn.TabIndex = 65;
            this.MonTESTER_PD4Rbtn.Text = "Off";
            this.MonTESTER_PD4Rbtn.UseVisualStyleBackColor = true;
            // 
            // label293
            // 
            this.label293.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label293.AutoSize = true;
            this.label293.Location = new System.Drawing.Point(24, 42);
            this.label293.Name = "label293";
            this.label293.Size = new System.Drawing.Size(31, 13);
            this.label293.TabIndex = 62;
            this.label293.Text = "PD3:";
            // 
            // MonTESTER_PD3Rbtn
            // 
            this.MonTESTER_PD3Rbtn.AutoCheck = false;
            this.MonTESTER_PD3Rbtn.AutoSize = true;
            this.MonTESTER_PD3Rbtn.Location = new System.Drawing.Point(68, 40);
            this.MonTESTER_PD3Rbtn.Name = "MonTESTER_PD3Rbtn";
            this.MonTESTER_PD3Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PD3Rbtn.TabIndex = 63;
            this.MonTESTER_PD3Rbtn.Text = "Off";
            this.MonTESTER_PD3Rbtn.UseVisualStyleBackColor = true;
            // 
            // label294
            // 
            this.label294.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label294.AutoSize = true;
            this.label294.Location = new System.Drawing.Point(24, 19);
            this.label294.Name = "label294";
            this.label294.Size = new System.Drawing.Size(31, 13);
            this.label294.TabIndex = 60;
            this.label294.Text = "PD2:";
            // 
            // MonTESTER_PD2Rbtn
            // 
            this.MonTESTER_PD2Rbtn.AutoCheck = false;
            this.MonTESTER_PD2Rbtn.AutoSize = true;
            this.MonTESTER_PD2Rbtn.Location = new System.Drawing.Point(68, 17);
            this.MonTESTER_PD2Rbtn.Name = "MonTESTER_PD2Rbtn";
            this.MonTESTER_PD2Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PD2Rbtn.TabIndex = 61;
            this.MonTESTER_PD2Rbtn.Text = "Off";
            this.MonTESTER_PD2Rbtn.UseVisualStyleBackColor = true;
            // 
            // label295
            // 
            this.label295.AutoSize = true;
            this.label295.Location = new System.Drawing.Point(13, 1);
            this.label295.Name = "label295";
            this.label295.Size = new System.Drawing.Size(105, 13);
            this.label295.TabIndex = 0;
            this.label295.Text = "PortD Output Status:";
            // 
            // MonTESTER_GaugePortBStatusPnl
            // 
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label253);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB15Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label254);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB14Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label257);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB13Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label262);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB12Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label263);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB9Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label266);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB8Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label267);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB7Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label269);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB1Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label270);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.MonTESTER_PB0Rbtn);
            this.MonTESTER_GaugePortBStatusPnl.Controls.Add(this.label280);
            this.MonTESTER_GaugePortBStatusPnl.Location = new System.Drawing.Point(21, 302);
            this.MonTESTER_GaugePortBStatusPnl.Name = "MonTESTER_GaugePortBStatusPnl";
            this.MonTESTER_GaugePortBStatusPnl.Size = new System.Drawing.Size(131, 223);
            this.MonTESTER_GaugePortBStatusPnl.TabIndex = 79;
            // 
            // label253
            // 
            this.label253.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label253.AutoSize = true;
            this.label253.Location = new System.Drawing.Point(24, 203);
            this.label253.Name = "label253";
            this.label253.Size = new System.Drawing.Size(36, 13);
            this.label253.TabIndex = 76;
            this.label253.Text = "PB15:";
            // 
            // MonTESTER_PB15Rbtn
            // 
            this.MonTESTER_PB15Rbtn.AutoCheck = false;
            this.MonTESTER_PB15Rbtn.AutoSize = true;
            this.MonTESTER_PB15Rbtn.Location = new System.Drawing.Point(68, 201);
            this.MonTESTER_PB15Rbtn.Name = "MonTESTER_PB15Rbtn";
            this.MonTESTER_PB15Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB15Rbtn.TabIndex = 77;
            this.MonTESTER_PB15Rbtn.Text = "Off";
            this.MonTESTER_PB15Rbtn.UseVisualStyleBackColor = true;
            // 
            // label254
            // 
            this.label254.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label254.AutoSize = true;
            this.label254.Location = new System.Drawing.Point(24, 180);
            this.label254.Name = "label254";
            this.label254.Size = new System.Drawing.Size(36, 13);
            this.label254.TabIndex = 74;
            this.label254.Text = "PB14:";
            // 
            // MonTESTER_PB14Rbtn
            // 
            this.MonTESTER_PB14Rbtn.AutoCheck = false;
            this.MonTESTER_PB14Rbtn.AutoSize = true;
            this.MonTESTER_PB14Rbtn.Location = new System.Drawing.Point(68, 178);
            this.MonTESTER_PB14Rbtn.Name = "MonTESTER_PB14Rbtn";
            this.MonTESTER_PB14Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB14Rbtn.TabIndex = 75;
            this.MonTESTER_PB14Rbtn.Text = "Off";
            this.MonTESTER_PB14Rbtn.UseVisualStyleBackColor = true;
            // 
            // label257
            // 
            this.label257.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label257.AutoSize = true;
            this.label257.Location = new System.Drawing.Point(24, 157);
            this.label257.Name = "label257";
            this.label257.Size = new System.Drawing.Size(36, 13);
            this.label257.TabIndex = 72;
            this.label257.Text = "PB13:";
            // 
            // MonTESTER_PB13Rbtn
            // 
            this.MonTESTER_PB13Rbtn.AutoCheck = false;
            this.MonTESTER_PB13Rbtn.AutoSize = true;
            this.MonTESTER_PB13Rbtn.Location = new System.Drawing.Point(68, 155);
            this.MonTESTER_PB13Rbtn.Name = "MonTESTER_PB13Rbtn";
            this.MonTESTER_PB13Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB13Rbtn.TabIndex = 73;
            this.MonTESTER_PB13Rbtn.Text = "Off";
            this.MonTESTER_PB13Rbtn.UseVisualStyleBackColor = true;
            // 
            // label262
            // 
            this.label262.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label262.AutoSize = true;
            this.label262.Location = new System.Drawing.Point(24, 134);
            this.label262.Name = "label262";
            this.label262.Size = new System.Drawing.Size(36, 13);
            this.label262.TabIndex = 70;
            this.label262.Text = "PB12:";
            // 
            // MonTESTER_PB12Rbtn
            // 
            this.MonTESTER_PB12Rbtn.AutoCheck = false;
            this.MonTESTER_PB12Rbtn.AutoSize = true;
            this.MonTESTER_PB12Rbtn.Location = new System.Drawing.Point(68, 132);
            this.MonTESTER_PB12Rbtn.Name = "MonTESTER_PB12Rbtn";
            this.MonTESTER_PB12Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB12Rbtn.TabIndex = 71;
            this.MonTESTER_PB12Rbtn.Text = "Off";
            this.MonTESTER_PB12Rbtn.UseVisualStyleBackColor = true;
            // 
            // label263
            // 
            this.label263.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label263.AutoSize = true;
            this.label263.Location = new System.Drawing.Point(24, 111);
            this.label263.Name = "label263";
            this.label263.Size = new System.Drawing.Size(30, 13);
            this.label263.TabIndex = 68;
            this.label263.Text = "PB9:";
            // 
            // MonTESTER_PB9Rbtn
            // 
            this.MonTESTER_PB9Rbtn.AutoCheck = false;
            this.MonTESTER_PB9Rbtn.AutoSize = true;
            this.MonTESTER_PB9Rbtn.Location = new System.Drawing.Point(68, 109);
            this.MonTESTER_PB9Rbtn.Name = "MonTESTER_PB9Rbtn";
            this.MonTESTER_PB9Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB9Rbtn.TabIndex = 69;
            this.MonTESTER_PB9Rbtn.Text = "Off";
            this.MonTESTER_PB9Rbtn.UseVisualStyleBackColor = true;
            // 
            // label266
            // 
            this.label266.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label266.AutoSize = true;
            this.label266.Location = new System.Drawing.Point(24, 88);
            this.label266.Name = "label266";
            this.label266.Size = new System.Drawing.Size(30, 13);
            this.label266.TabIndex = 66;
            this.label266.Text = "PB8:";
            // 
            // MonTESTER_PB8Rbtn
            // 
            this.MonTESTER_PB8Rbtn.AutoCheck = false;
            this.MonTESTER_PB8Rbtn.AutoSize = true;
            this.MonTESTER_PB8Rbtn.Location = new System.Drawing.Point(68, 86);
            this.MonTESTER_PB8Rbtn.Name = "MonTESTER_PB8Rbtn";
            this.MonTESTER_PB8Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB8Rbtn.TabIndex = 67;
            this.MonTESTER_PB8Rbtn.Text = "Off";
            this.MonTESTER_PB8Rbtn.UseVisualStyleBackColor = true;
            // 
            // label267
            // 
            this.label267.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label267.AutoSize = true;
            this.label267.Location = new System.Drawing.Point(24, 65);
            this.label267.Name = "label267";
            this.label267.Size = new System.Drawing.Size(30, 13);
            this.label267.TabIndex = 64;
            this.label267.Text = "PB7:";
            // 
            // MonTESTER_PB7Rbtn
            // 
            this.MonTESTER_PB7Rbtn.AutoCheck = false;
            this.MonTESTER_PB7Rbtn.AutoSize = true;
            this.MonTESTER_PB7Rbtn.Location = new System.Drawing.Point(68, 63);
            this.MonTESTER_PB7Rbtn.Name = "MonTESTER_PB7Rbtn";
            this.MonTESTER_PB7Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB7Rbtn.TabIndex = 65;
            this.MonTESTER_PB7Rbtn.Text = "Off";
            this.MonTESTER_PB7Rbtn.UseVisualStyleBackColor = true;
            // 
            // label269
            // 
            this.label269.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label269.AutoSize = true;
            this.label269.Location = new System.Drawing.Point(24, 42);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(30, 13);
            this.label269.TabIndex = 62;
            this.label269.Text = "PB1:";
            // 
            // MonTESTER_PB1Rbtn
            // 
            this.MonTESTER_PB1Rbtn.AutoCheck = false;
            this.MonTESTER_PB1Rbtn.AutoSize = true;
            this.MonTESTER_PB1Rbtn.Location = new System.Drawing.Point(68, 40);
            this.MonTESTER_PB1Rbtn.Name = "MonTESTER_PB1Rbtn";
            this.MonTESTER_PB1Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB1Rbtn.TabIndex = 63;
            this.MonTESTER_PB1Rbtn.Text = "Off";
            this.MonTESTER_PB1Rbtn.UseVisualStyleBackColor = true;
            // 
            // label270
            // 
            this.label270.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label270.AutoSize = true;
            this.label270.Location = new System.Drawing.Point(24, 19);
            this.label270.Name = "label270";
            this.label270.Size = new System.Drawing.Size(30, 13);
            this.label270.TabIndex = 60;
            this.label270.Text = "PB0:";
            // 
            // MonTESTER_PB0Rbtn
            // 
            this.MonTESTER_PB0Rbtn.AutoCheck = false;
            this.MonTESTER_PB0Rbtn.AutoSize = true;
            this.MonTESTER_PB0Rbtn.Location = new System.Drawing.Point(68, 17);
            this.MonTESTER_PB0Rbtn.Name = "MonTESTER_PB0Rbtn";
            this.MonTESTER_PB0Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PB0Rbtn.TabIndex = 61;
            this.MonTESTER_PB0Rbtn.Text = "Off";
            this.MonTESTER_PB0Rbtn.UseVisualStyleBackColor = true;
            // 
            // label280
            // 
            this.label280.AutoSize = true;
            this.label280.Location = new System.Drawing.Point(13, 1);
            this.label280.Name = "label280";
            this.label280.Size = new System.Drawing.Size(104, 13);
            this.label280.TabIndex = 0;
            this.label280.Text = "PortB Output Status:";
            // 
            // MonTESTER_GaugePortCStatusPnl
            // 
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label281);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC15Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label282);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC14Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label259);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC13Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label260);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC11Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label261);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC10Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label271);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC9Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label272);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC8Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label274);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC7Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label276);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC6Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label278);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC5Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label279);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.MonTESTER_PC4Rbtn);
            this.MonTESTER_GaugePortCStatusPnl.Controls.Add(this.label284);
            this.MonTESTER_GaugePortCStatusPnl.Location = new System.Drawing.Point(157, 47);
            this.MonTESTER_GaugePortCStatusPnl.Name = "MonTESTER_GaugePortCStatusPnl";
            this.MonTESTER_GaugePortCStatusPnl.Size = new System.Drawing.Size(131, 270);
            this.MonTESTER_GaugePortCStatusPnl.TabIndex = 78;
            // 
            // label281
            // 
            this.label281.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label281.AutoSize = true;
            this.label281.Location = new System.Drawing.Point(24, 249);
            this.label281.Name = "label281";
            this.label281.Size = new System.Drawing.Size(36, 13);
            this.label281.TabIndex = 80;
            this.label281.Text = "PC15:";
            // 
            // MonTESTER_PC15Rbtn
            // 
            this.MonTESTER_PC15Rbtn.AutoCheck = false;
            this.MonTESTER_PC15Rbtn.AutoSize = true;
            this.MonTESTER_PC15Rbtn.Location = new System.Drawing.Point(68, 247);
            this.MonTESTER_PC15Rbtn.Name = "MonTESTER_PC15Rbtn";
            this.MonTESTER_PC15Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC15Rbtn.TabIndex = 81;
            this.MonTESTER_PC15Rbtn.Text = "Off";
            this.MonTESTER_PC15Rbtn.UseVisualStyleBackColor = true;
            // 
            // label282
            // 
            this.label282.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label282.AutoSize = true;
            this.label282.Location = new System.Drawing.Point(24, 226);
            this.label282.Name = "label282";
            this.label282.Size = new System.Drawing.Size(36, 13);
            this.label282.TabIndex = 78;
            this.label282.Text = "PC14:";
            // 
            // MonTESTER_PC14Rbtn
            // 
            this.MonTESTER_PC14Rbtn.AutoCheck = false;
            this.MonTESTER_PC14Rbtn.AutoSize = true;
            this.MonTESTER_PC14Rbtn.Location = new System.Drawing.Point(68, 224);
            this.MonTESTER_PC14Rbtn.Name = "MonTESTER_PC14Rbtn";
            this.MonTESTER_PC14Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC14Rbtn.TabIndex = 79;
            this.MonTESTER_PC14Rbtn.Text = "Off";
            this.MonTESTER_PC14Rbtn.UseVisualStyleBackColor = true;
            // 
            // label259
            // 
            this.label259.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label259.AutoSize = true;
            this.label259.Location = new System.Drawing.Point(24, 203);
            this.label259.Name = "label259";
            this.label259.Size = new System.Drawing.Size(36, 13);
            this.label259.TabIndex = 76;
            this.label259.Text = "PC13:";
            // 
            // MonTESTER_PC13Rbtn
            // 
            this.MonTESTER_PC13Rbtn.AutoCheck = false;
            this.MonTESTER_PC13Rbtn.AutoSize = true;
            this.MonTESTER_PC13Rbtn.Location = new System.Drawing.Point(68, 201);
            this.MonTESTER_PC13Rbtn.Name = "MonTESTER_PC13Rbtn";
            this.MonTESTER_PC13Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC13Rbtn.TabIndex = 77;
            this.MonTESTER_PC13Rbtn.Text = "Off";
            this.MonTESTER_PC13Rbtn.UseVisualStyleBackColor = true;
            // 
            // label260
            // 
            this.label260.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label260.AutoSize = true;
            this.label260.Location = new System.Drawing.Point(24, 180);
            this.label260.Name = "label260";
            this.label260.Size = new System.Drawing.Size(36, 13);
            this.label260.TabIndex = 74;
            this.label260.Text = "PC11:";
            // 
            // MonTESTER_PC11Rbtn
            // 
            this.MonTESTER_PC11Rbtn.AutoCheck = false;
            this.MonTESTER_PC11Rbtn.AutoSize = true;
            this.MonTESTER_PC11Rbtn.Location = new System.Drawing.Point(68, 178);
            this.MonTESTER_PC11Rbtn.Name = "MonTESTER_PC11Rbtn";
            this.MonTESTER_PC11Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC11Rbtn.TabIndex = 75;
            this.MonTESTER_PC11Rbtn.Text = "Off";
            this.MonTESTER_PC11Rbtn.UseVisualStyleBackColor = true;
            // 
            // label261
            // 
            this.label261.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label261.AutoSize = true;
            this.label261.Location = new System.Drawing.Point(24, 157);
            this.label261.Name = "label261";
            this.label261.Size = new System.Drawing.Size(36, 13);
            this.label261.TabIndex = 72;
            this.label261.Text = "PC10:";
            // 
            // MonTESTER_PC10Rbtn
            // 
            this.MonTESTER_PC10Rbtn.AutoCheck = false;
            this.MonTESTER_PC10Rbtn.AutoSize = true;
            this.MonTESTER_PC10Rbtn.Location = new System.Drawing.Point(68, 155);
            this.MonTESTER_PC10Rbtn.Name = "MonTESTER_PC10Rbtn";
            this.MonTESTER_PC10Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC10Rbtn.TabIndex = 73;
            this.MonTESTER_PC10Rbtn.Text = "Off";
            this.MonTESTER_PC10Rbtn.UseVisualStyleBackColor = true;
            // 
            // label271
            // 
            this.label271.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label271.AutoSize = true;
            this.label271.Location = new System.Drawing.Point(24, 134);
            this.label271.Name = "label271";
            this.label271.Size = new System.Drawing.Size(30, 13);
            this.label271.TabIndex = 70;
            this.label271.Text = "PC9:";
            // 
            // MonTESTER_PC9Rbtn
            // 
            this.MonTESTER_PC9Rbtn.AutoCheck = false;
            this.MonTESTER_PC9Rbtn.AutoSize = true;
            this.MonTESTER_PC9Rbtn.Location = new System.Drawing.Point(68, 132);
            this.MonTESTER_PC9Rbtn.Name = "MonTESTER_PC9Rbtn";
            this.MonTESTER_PC9Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC9Rbtn.TabIndex = 71;
            this.MonTESTER_PC9Rbtn.Text = "Off";
            this.MonTESTER_PC9Rbtn.UseVisualStyleBackColor = true;
            // 
            // label272
            // 
            this.label272.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label272.AutoSize = true;
            this.label272.Location = new System.Drawing.Point(24, 111);
            this.label272.Name = "label272";
            this.label272.Size = new System.Drawing.Size(30, 13);
            this.label272.TabIndex = 68;
            this.label272.Text = "PC8:";
            // 
            // MonTESTER_PC8Rbtn
            // 
            this.MonTESTER_PC8Rbtn.AutoCheck = false;
            this.MonTESTER_PC8Rbtn.AutoSize = true;
            this.MonTESTER_PC8Rbtn.Location = new System.Drawing.Point(68, 109);
            this.MonTESTER_PC8Rbtn.Name = "MonTESTER_PC8Rbtn";
            this.MonTESTER_PC8Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC8Rbtn.TabIndex = 69;
            this.MonTESTER_PC8Rbtn.Text = "Off";
            this.MonTESTER_PC8Rbtn.UseVisualStyleBackColor = true;
            // 
            // label274
            // 
            this.label274.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label274.AutoSize = true;
            this.label274.Location = new System.Drawing.Point(24, 88);
            this.label274.Name = "label274";
            this.label274.Size = new System.Drawing.Size(30, 13);
            this.label274.TabIndex = 66;
            this.label274.Text = "PC7:";
            // 
            // MonTESTER_PC7Rbtn
            // 
            this.MonTESTER_PC7Rbtn.AutoCheck = false;
            this.MonTESTER_PC7Rbtn.AutoSize = true;
            this.MonTESTER_PC7Rbtn.Location = new System.Drawing.Point(68, 86);
            this.MonTESTER_PC7Rbtn.Name = "MonTESTER_PC7Rbtn";
            this.MonTESTER_PC7Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC7Rbtn.TabIndex = 67;
            this.MonTESTER_PC7Rbtn.Text = "Off";
            this.MonTESTER_PC7Rbtn.UseVisualStyleBackColor = true;
            // 
            // label276
            // 
            this.label276.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label276.AutoSize = true;
            this.label276.Location = new System.Drawing.Point(24, 65);
            this.label276.Name = "label276";
            this.label276.Size = new System.Drawing.Size(30, 13);
            this.label276.TabIndex = 64;
            this.label276.Text = "PC6:";
            // 
            // MonTESTER_PC6Rbtn
            // 
            this.MonTESTER_PC6Rbtn.AutoCheck = false;
            this.MonTESTER_PC6Rbtn.AutoSize = true;
            this.MonTESTER_PC6Rbtn.Location = new System.Drawing.Point(68, 63);
            this.MonTESTER_PC6Rbtn.Name = "MonTESTER_PC6Rbtn";
            this.MonTESTER_PC6Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC6Rbtn.TabIndex = 65;
            this.MonTESTER_PC6Rbtn.Text = "Off";
            this.MonTESTER_PC6Rbtn.UseVisualStyleBackColor = true;
            // 
            // label278
            // 
            this.label278.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label278.AutoSize = true;
            this.label278.Location = new System.Drawing.Point(24, 42);
            this.label278.Name = "label278";
            this.label278.Size = new System.Drawing.Size(30, 13);
            this.label278.TabIndex = 62;
            this.label278.Text = "PC5:";
            // 
            // MonTESTER_PC5Rbtn
            // 
            this.MonTESTER_PC5Rbtn.AutoCheck = false;
            this.MonTESTER_PC5Rbtn.AutoSize = true;
            this.MonTESTER_PC5Rbtn.Location = new System.Drawing.Point(68, 40);
            this.MonTESTER_PC5Rbtn.Name = "MonTESTER_PC5Rbtn";
            this.MonTESTER_PC5Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC5Rbtn.TabIndex = 63;
            this.MonTESTER_PC5Rbtn.Text = "Off";
            this.MonTESTER_PC5Rbtn.UseVisualStyleBackColor = true;
            // 
            // label279
            // 
            this.label279.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label279.AutoSize = true;
            this.label279.Location = new System.Drawing.Point(24, 19);
            this.label279.Name = "label279";
            this.label279.Size = new System.Drawing.Size(30, 13);
            this.label279.TabIndex = 60;
            this.label279.Text = "PC4:";
            // 
            // MonTESTER_PC4Rbtn
            // 
            this.MonTESTER_PC4Rbtn.AutoCheck = false;
            this.MonTESTER_PC4Rbtn.AutoSize = true;
            this.MonTESTER_PC4Rbtn.Location = new System.Drawing.Point(68, 17);
            this.MonTESTER_PC4Rbtn.Name = "MonTESTER_PC4Rbtn";
            this.MonTESTER_PC4Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonTESTER_PC4Rbtn.TabIndex = 61;
            this.MonTESTER_PC4Rbtn.Text = "Off";
            this.MonTESTER_PC4Rbtn.UseVisualStyleBackColor = true;
            // 
            // label284
            // 
            this.label284.AutoSize = true;
            this.label284.Location = new System.Drawing.Point(13, 1);
            this.label284.Name = "label284";
            this.label284.Size = new System.Drawing.Size(104, 13);
            this.label284.TabIndex = 0;
            this.label284.Text = "PortC Output Status:";
            // 
            // MonTESTER_GaugeADCPnl
            // 
            this.MonTESTER_GaugeADCPnl.Controls.Add(this.label248);
            this.MonTESTER_GaugeADCPnl.Controls.Add(this.MonTESTER_ADC_PC3Lbl);
            this.MonTESTER_GaugeADCPnl.Controls.Add(this.label242);
            this.MonTESTER_GaugeADCPnl.Controls.Add(this.MonTESTER_ADC_PA3Lbl);
            this.MonTESTER_GaugeADCPnl.Controls.Add(this.label264);
            this.MonTESTER_GaugeADCPnl.Controls.Add(this.label265);
            this.MonTESTER_GaugeADCPnl.Controls.Add(this.MonTESTER_ADC_PA2Lbl);
            this.MonTESTER_GaugeADCPnl.Location = new System.Drawing.Point(20, 47);
            this.MonTESTER_GaugeADCPnl.Name = "MonTESTER_GaugeADCPnl";
            this.MonTESTER_GaugeADCPnl.Size = new System.Drawing.Size(131, 65);
            this.MonTESTER_GaugeADCPnl.TabIndex = 70;
            // 
            // label248
            // 
            this.label248.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label248.AutoSize = true;
            this.label248.Location = new System.Drawing.Point(3, 45);
            this.label248.Name = "label248";
            this.label248.Size = new System.Drawing.Size(30, 13);
            this.label248.TabIndex = 12;
            this.label248.Text = "PC3:";
            // 
            // MonTESTER_ADC_PC3Lbl
            // 
            this.MonTESTER_ADC_PC3Lbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonTESTER_ADC_PC3Lbl.Location = new System.Drawing.Point(32, 45);
            this.MonTESTER_ADC_PC3Lbl.Name = "MonTESTER_ADC_PC3Lbl";
            this.MonTESTER_ADC_PC3Lbl.Size = new System.Drawing.Size(92, 13);
            this.MonTESTER_ADC_PC3Lbl.TabIndex = 11;
            this.MonTESTER_ADC_PC3Lbl.Text = "-";
            // 
            // label242
            // 
            this.label242.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label242.AutoSize = true;
            this.label242.Location = new System.Drawing.Point(3, 30);
            this.label242.Name = "label242";
            this.label242.Size = new System.Drawing.Size(30, 13);
            this.label242.TabIndex = 4;
            this.label242.Text = "PA3:";
            // 
            // MonTESTER_ADC_PA3Lbl
            // 
            this.MonTESTER_ADC_PA3Lbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonTESTER_ADC_PA3Lbl.Location = new System.Drawing.Point(32, 30);
            this.MonTESTER_ADC_PA3Lbl.Name = "MonTESTER_ADC_PA3Lbl";
            this.MonTESTER_ADC_PA3Lbl.Size = new System.Drawing.Size(92, 13);
            this.MonTESTER_ADC_PA3Lbl.TabIndex = 3;
            this.MonTESTER_ADC_PA3Lbl.Text = "-";
            // 
            // label264
            // 
            this.label264.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label264.AutoSize = true;
            this.label264.Location = new System.Drawing.Point(3, 15);
            this.label264.Name = "label264";
            this.label264.Size = new System.Drawing.Size(30, 13);
            this.label264.TabIndex = 2;
            this.label264.Text = "PA2:";
            // 
            // label265
            // 
            this.label265.AutoSize = true;
            this.label265.Location = new System.Drawing.Point(32, 1);
            this.label265.Name = "label265";
            this.label265.Size = new System.Drawing.Size(67, 13);
            this.label265.TabIndex = 0;
            this.label265.Text = "ADC Values:";
            // 
            // MonTESTER_ADC_PA2Lbl
            // 
            this.MonTESTER_ADC_PA2Lbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonTESTER_ADC_PA2Lbl.Location = new System.Drawing.Point(32, 15);
            this.MonTESTER_ADC_PA2Lbl.Name = "MonTESTER_ADC_PA2Lbl";
            this.MonTESTER_ADC_PA2Lbl.Size = new System.Drawing.Size(92, 13);
            this.MonTESTER_ADC_PA2Lbl.TabIndex = 1;
            this.MonTESTER_ADC_PA2Lbl.Text = "-";
            // 
            // label275
            // 
            this.label275.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label275.AutoSize = true;
            this.label275.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label275.Location = new System.Drawing.Point(167, 11);
            this.label275.Name = "label275";
            this.label275.Size = new System.Drawing.Size(113, 26);
            this.label275.TabIndex = 45;
            this.label275.Text = "GAUGES:";
            // 
            // MonTESTER_GaugeLineLbl
            // 
            this.MonTESTER_GaugeLineLbl.AutoSize = true;
            this.MonTESTER_GaugeLineLbl.Location = new System.Drawing.Point(28, 13);
            this.MonTESTER_GaugeLineLbl.Name = "MonTESTER_GaugeLineLbl";
            this.MonTESTER_GaugeLineLbl.Size = new System.Drawing.Size(391, 13);
            this.MonTESTER_GaugeLineLbl.TabIndex = 47;
            this.MonTESTER_GaugeLineLbl.Text = "________________________________________________________________";
            // 
            // MonTESTER_ErrorGb
            // 
            this.MonTESTER_ErrorGb.Controls.Add(this.MonTESTER_ErrorFlp);
            this.MonTESTER_ErrorGb.Controls.Add(this.label277);
            this.MonTESTER_ErrorGb.Controls.Add(this.MonTESTER_ErrorLineLbl);
            this.MonTESTER_ErrorGb.Location = new System.Drawing.Point(1, 4734);
            this.MonTESTER_ErrorGb.Name = "MonTESTER_ErrorGb";
            this.MonTESTER_ErrorGb.Size = new System.Drawing.Size(446, 89);
            this.MonTESTER_ErrorGb.TabIndex = 79;
            this.MonTESTER_ErrorGb.TabStop = false;
            this.MonTESTER_ErrorGb.Visible = false;
            // 
            // MonTESTER_ErrorFlp
            // 
            this.MonTESTER_ErrorFlp.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.MonTESTER_ErrorFlp.AutoScroll = true;
            this.MonTESTER_ErrorFlp.AutoSize = true;
            this.MonTESTER_ErrorFlp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.MonTESTER_ErrorFlp.Controls.Add(this.panel15);
            this.MonTESTER_ErrorFlp.Controls.Add(this.panel49);
            this.MonTESTER_ErrorFlp.Location = new System.Drawing.Point(6, 46);
            this.MonTESTER_ErrorFlp.MinimumSize = new System.Drawing.Size(417, 0);
            this.MonTESTER_ErrorFlp.Name = "MonTESTER_ErrorFlp";
            this.MonTESTER_ErrorFlp.Size = new System.Drawing.Size(417, 36);
            this.MonTESTER_ErrorFlp.TabIndex = 48;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.MonTESTER_ErrorGlobalShutdownRbtn);
            this.panel15.Location = new System.Drawing.Point(3, 3);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(100, 30);
            this.panel15.TabIndex = 52;
            // 
            // MonTESTER_ErrorGlobalShutdownRbtn
            // 
            this.MonTESTER_ErrorGlobalShutdownRbtn.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.MonTESTER_ErrorGlobalShutdownRbtn.AutoCheck = false;
            this.MonTESTER_ErrorGlobalShutdownRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonTESTER_ErrorGlobalShutdownRbtn.Name = "MonTESTER_ErrorGlobalShutdownRbtn";
            this.MonTESTER_ErrorGlobalShutdownRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonTESTER_ErrorGlobalShutdownRbtn.TabIndex = 3;
            this.MonTESTER_ErrorGlobalShutdownRbtn.Text = "Shutdown";
            this.MonTESTER_ErrorGlobalShutdownRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonTESTER_ErrorGlobalShutdownRbtn.UseVisualStyleBackColor = true;
            // 
            // panel49
            // 
            this.panel49.Controls.Add(this.MonTESTER_ErrorBadVarsRbtn);
            this.panel49.Location = new System.Drawing.Point(109, 3);
            this.panel49.Name = "panel49";
            this.panel49.Size = new System.Drawing.Size(100, 30);
            this.panel49.TabIndex = 66;
            // 
            // MonTESTER_ErrorBadVarsRbtn
            // 
            this.MonTESTER_ErrorBadVarsRbtn.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.MonTESTER_ErrorBadVarsRbtn.AutoCheck = false;
            this.MonTESTER_ErrorBadVarsRbtn.Location = new System.Drawing.Point(0, 0);
            this.MonTESTER_ErrorBadVarsRbtn.Name = "MonTESTER_ErrorBadVarsRbtn";
            this.MonTESTER_ErrorBadVarsRbtn.Size = new System.Drawing.Size(100, 30);
            this.MonTESTER_ErrorBadVarsRbtn.TabIndex = 3;
            this.MonTESTER_ErrorBadVarsRbtn.Text = "Bad Vars";
            this.MonTESTER_ErrorBadVarsRbtn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.MonTESTER_ErrorBadVarsRbtn.UseVisualStyleBackColor = true;
            // 
            // label277
            // 
            this.label277.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label277.AutoSize = true;
            this.label277.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label277.Location = new System.Drawing.Point(135, 11);
            this.label277.Name = "label277";
            this.label277.Size = new System.Drawing.Size(176, 26);
            this.label277.TabIndex = 45;
            this.label277.Text = "ERROR FLAGS:";
            // 
            // MonTESTER_ErrorLineLbl
            // 
            this.MonTESTER_ErrorLineLbl.AutoSize = true;
            this.MonTESTER_ErrorLineLbl.Location = new System.Drawing.Point(28, 13);
            this.MonTESTER_ErrorLineLbl.Name = "MonTESTER_ErrorLineLbl";
            this.MonTESTER_ErrorLineLbl.Size = new System.Drawing.Size(391, 13);
            this.MonTESTER_ErrorLineLbl.TabIndex = 47;
            this.MonTESTER_ErrorLineLbl.Text = "________________________________________________________________";
            // 
            // Mon_DamonTrapGaugeGb
            // 
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox9);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox10);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox11);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox12);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox13);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox14);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox15);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox16);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap23Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label325);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap22Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label327);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap21Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label329);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap20Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label331);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap19Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label333);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap18Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label335);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap17Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label337);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap16Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label339);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_LogDamonTrap16PlusCb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox1);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox2);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox3);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox4);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox5);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox6);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox7);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.textBox8);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap15Lbl);

            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label307);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap14Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label310);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap13Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label313);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap12Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label315);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap11Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label317);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap10Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label319);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap9Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label321);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap8Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label323);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_LogDamonTrap8PlusCb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap7Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap6Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap5Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap4Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap3Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap2Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap1Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap0Tb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_MCCompensatedLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_MCCompensatedDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_MCCompensationLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_MCCompensationDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_ChargerCoulombsLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_ChargerCoulombsDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_BMSCoulombsLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_BMSCoulombsDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_MCCoulombsLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_MCCoulombsDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_StartingCoulombsLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_StartingCoulombsDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_PackCoulombsLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_PackCoulombsDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_CoulombCounterLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_CoulombCounterDescLbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_ViewCoulombCountersCb);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap7Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label231);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap6Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label225);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap5Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label223);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap4Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label217);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap3Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label215);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap2Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label211);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap1Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label156);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrap0Lbl);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label235);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.label250);
            this.Mon_DamonTrapGaugeGb.Controls.Add(this.Mon_DamonTrapErrorLineLbl);
            this.Mon_DamonTrapGaugeGb.Location = new System.Drawing.Point(2, 6000);
            this.Mon_DamonTrapGaugeGb.Name = "Mon_DamonTrapGaugeGb";
            this.Mon_DamonTrapGaugeGb.Size = new System.Drawing.Size(446, 600);
            this.Mon_DamonTrapGaugeGb.TabIndex = 77;
            this.Mon_DamonTrapGaugeGb.TabStop = false;
            this.Mon_DamonTrapGaugeGb.Visible = false;
            // 
            // textBox9
            // 
            this.textBox9.Location = new System.Drawing.Point(153, 575);
            this.textBox9.Name = "textBox9";
            this.textBox9.Size = new System.Drawing.Size(140, 20);
            this.textBox9.TabIndex = 165;
            // 
            // textBox10
            // 
            this.textBox10.Location = new System.Drawing.Point(153, 555);
            this.textBox10.Name = "textBox10";
            this.textBox10.Size = new System.Drawing.Size(140, 20);
            this.textBox10.TabIndex = 164;
            // 
            // textBox11
            // 
            this.textBox11.Location = new System.Drawing.Point(153, 535);
            this.textBox11.Name = "textBox11";
            this.textBox11.Size = new System.Drawing.Size(140, 20);
            this.textBox11.TabIndex = 163;
            // 
            // textBox12
            // 
            this.textBox12.Location = new System.Drawing.Point(153, 515);
            this.textBox12.Name = "textBox12";
            this.textBox12.Size = new System.Drawing.Size(140, 20);
            this.textBox12.TabIndex = 162;
            // 
            // textBox13
            // 
            this.textBox13.Location = new System.Drawing.Point(153, 495);
            this.textBox13.Name = "textBox13";
            this.textBox13.Size = new System.Drawing.Size(140, 20);
            this.textBox13.TabIndex = 161;
            // 
            // textBox14
            // 
            this.textBox14.Location = new System.Drawing.Point(153, 475);
            this.textBox14.Name = "textBox14";
            this.textBox14.Size = new System.Drawing.Size(140, 20);
            this.textBox14.TabIndex = 160;
            // 
            // textBox15
            // 
            this.textBox15.Location = new System.Drawing.Point(153, 455);
            this.textBox15.Name = "textBox15";
            this.textBox15.Size = new System.Drawing.Size(140, 20);
            this.textBox15.TabIndex = 159;
            // 
            // textBox16
            // 
            this.textBox16.Location = new System.Drawing.Point(153, 435);
            this.textBox16.Name = "textBox16";
            this.textBox16.Size = new System.Drawing.Size(140, 20);
            this.textBox16.TabIndex = 158;
            // 
            // Mon_DamonTrap23Lbl
            // 
            this.Mon_DamonTrap23Lbl.AutoSize = true;
            this.Mon_DamonTrap23Lbl.Location = new System.Drawing.Point(90, 578);
            this.Mon_DamonTrap23Lbl.Name = "Mon_DamonTrap23Lbl";
            this.Mon_DamonTrap23Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap23Lbl.TabIndex = 157;
            this.Mon_DamonTrap23Lbl.Text = "-";
            // 
            // label325
            // 
            this.label325.AutoSize = true;
            this.label325.Location = new System.Drawing.Point(6, 578);
            this.label325.Name = "label325";
            this.label325.Size = new System.Drawing.Size(84, 13);
            this.label325.TabIndex = 156;
            this.label325.Text = "Damon_Trap23:";
            // 
            // Mon_DamonTrap22Lbl
            // 
            this.Mon_DamonTrap22Lbl.AutoSize = true;
            this.Mon_DamonTrap22Lbl.Location = new System.Drawing.Point(90, 558);
            this.Mon_DamonTrap22Lbl.Name = "Mon_DamonTrap22Lbl";
            this.Mon_DamonTrap22Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap22Lbl.TabIndex = 155;
            this.Mon_DamonTrap22Lbl.Text = "-";
            // 
            // label327
            // 
            this.label327.AutoSize = true;
            this.label327.Location = new System.Drawing.Point(6, 558);
            this.label327.Name = "label327";
            this.label327.Size = new System.Drawing.Size(84, 13);
            this.label327.TabIndex = 154;
            this.label327.Text = "Damon_Trap22:";
            // 
            // Mon_DamonTrap21Lbl
            // 
            this.Mon_DamonTrap21Lbl.AutoSize = true;
            this.Mon_DamonTrap21Lbl.Location = new System.Drawing.Point(90, 538);
            this.Mon_DamonTrap21Lbl.Name = "Mon_DamonTrap21Lbl";
            this.Mon_DamonTrap21Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap21Lbl.TabIndex = 153;
            this.Mon_DamonTrap21Lbl.Text = "-";
            // 
            // label329
            // 
            this.label329.AutoSize = true;
            this.label329.Location = new System.Drawing.Point(6, 538);
            this.label329.Name = "label329";
            this.label329.Size = new System.Drawing.Size(84, 13);
            this.label329.TabIndex = 152;
            this.label329.Text = "Damon_Trap21:";
            // 
            // Mon_DamonTrap20Lbl
            // 
            this.Mon_DamonTrap20Lbl.AutoSize = true;
            this.Mon_DamonTrap20Lbl.Location = new System.Drawing.Point(90, 518);
            this.Mon_DamonTrap20Lbl.Name = "Mon_DamonTrap20Lbl";
            this.Mon_DamonTrap20Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap20Lbl.TabIndex = 151;
            this.Mon_DamonTrap20Lbl.Text = "-";
            // 
            // label331
            // 
            this.label331.AutoSize = true;
            this.label331.Location = new System.Drawing.Point(6, 518);
            this.label331.Name = "label331";
            this.label331.Size = new System.Drawing.Size(84, 13);
            this.label331.TabIndex = 150;
            this.label331.Text = "Damon_Trap20:";
            // 
            // Mon_DamonTrap19Lbl
            // 
            this.Mon_DamonTrap19Lbl.AutoSize = true;
            this.Mon_DamonTrap19Lbl.Location = new System.Drawing.Point(90, 498);
            this.Mon_DamonTrap19Lbl.Name = "Mon_DamonTrap19Lbl";
            this.Mon_DamonTrap19Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap19Lbl.TabIndex = 149;
            this.Mon_DamonTrap19Lbl.Text = "-";
            // 
            // label333
            // 
            this.label333.AutoSize = true;
            this.label333.Location = new System.Drawing.Point(6, 498);
            this.label333.Name = "label333";
            this.label333.Size = new System.Drawing.Size(84, 13);
            this.label333.TabIndex = 148;
            this.label333.Text = "Damon_Trap19:";
            // 
            // Mon_DamonTrap18Lbl
            // 
            this.Mon_DamonTrap18Lbl.AutoSize = true;
            this.Mon_DamonTrap18Lbl.Location = new System.Drawing.Point(90, 478);
            this.Mon_DamonTrap18Lbl.Name = "Mon_DamonTrap18Lbl";
            this.Mon_DamonTrap18Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap18Lbl.TabIndex = 147;
            this.Mon_DamonTrap18Lbl.Text = "-";
            // 
            // label335
            // 
            this.label335.AutoSize = true;
            this.label335.Location = new System.Drawing.Point(6, 478);
            this.label335.Name = "label335";
            this.label335.Size = new System.Drawing.Size(84, 13);
            this.label335.TabIndex = 146;
            this.label335.Text = "Damon_Trap18:";
            // 
            // Mon_DamonTrap17Lbl
            // 
            this.Mon_DamonTrap17Lbl.AutoSize = true;
            this.Mon_DamonTrap17Lbl.Location = new System.Drawing.Point(90, 458);
            this.Mon_DamonTrap17Lbl.Name = "Mon_DamonTrap17Lbl";
            this.Mon_DamonTrap17Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap17Lbl.TabIndex = 145;
            this.Mon_DamonTrap17Lbl.Text = "-";
            // 
            // label337
            // 
            this.label337.AutoSize = true;
            this.label337.Location = new System.Drawing.Point(6, 458);
            this.label337.Name = "label337";
            this.label337.Size = new System.Drawing.Size(84, 13);
            this.label337.TabIndex = 144;
            this.label337.Text = "Damon_Trap17:";
            // 
            // Mon_DamonTrap16Lbl
            // 
            this.Mon_DamonTrap16Lbl.AutoSize = true;
            this.Mon_DamonTrap16Lbl.Location = new System.Drawing.Point(90, 438);
            this.Mon_DamonTrap16Lbl.Name = "Mon_DamonTrap16Lbl";
            this.Mon_DamonTrap16Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap16Lbl.TabIndex = 143;
            this.Mon_DamonTrap16Lbl.Text = "-";
            // 
            // label339
            // 
            this.label339.AutoSize = true;
            this.label339.Location = new System.Drawing.Point(6, 438);
            this.label339.Name = "label339";
            this.label339.Size = new System.Drawing.Size(84, 13);
            this.label339.TabIndex = 142;
            this.label339.Text = "Damon_Trap16:";
            // 
            // Mon_LogDamonTrap16PlusCb
            // 
            this.Mon_LogDamonTrap16PlusCb.AutoSize = true;
            this.Mon_LogDamonTrap16PlusCb.Location = new System.Drawing.Point(47, 412);
            this.Mon_LogDamonTrap16PlusCb.Name = "Mon_LogDamonTrap16PlusCb";
            this.Mon_LogDamonTrap16PlusCb.Size = new System.Drawing.Size(86, 17);
            this.Mon_LogDamonTrap16PlusCb.TabIndex = 141;
            this.Mon_LogDamonTrap16PlusCb.Text = "View Next 8:";
            this.Mon_LogDamonTrap16PlusCb.UseVisualStyleBackColor = true;
            this.Mon_LogDamonTrap16PlusCb.Visible = false;
            this.Mon_LogDamonTrap16PlusCb.CheckedChanged += new System.EventHandler(this.Mon_LogDamonTrap16PlusCb_CheckedChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(153, 386);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(140, 20);
            this.textBox1.TabIndex = 140;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(153, 366);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(140, 20);
            this.textBox2.TabIndex = 139;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(153, 346);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(140, 20);
            this.textBox3.TabIndex = 138;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(153, 326);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(140, 20);
            this.textBox4.TabIndex = 137;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(153, 306);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(140, 20);
            this.textBox5.TabIndex = 136;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(153, 286);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(140, 20);
            this.textBox6.TabIndex = 135;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(153, 266);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(140, 20);
            this.textBox7.TabIndex = 134;
            // 
            // textBox8
            // 
            this.textBox8.Location = new System.Drawing.Point(153, 246);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(140, 20);
            this.textBox8.TabIndex = 133;
            // 
            // Mon_DamonTrap15Lbl
            // 
            this.Mon_DamonTrap15Lbl.AutoSize = true;
            this.Mon_DamonTrap15Lbl.Location = new System.Drawing.Point(90, 389);
            this.Mon_DamonTrap15Lbl.Name = "Mon_DamonTrap15Lbl";
            this.Mon_DamonTrap15Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap15Lbl.TabIndex = 132;
            this.Mon_DamonTrap15Lbl.Text = "-";
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Location = new System.Drawing.Point(6, 389);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(84, 13);
            this.label307.TabIndex = 131;
            this.label307.Text = "Damon_Trap15:";
            // 
            // Mon_DamonTrap14Lbl
            // 
            this.Mon_DamonTrap14Lbl.AutoSize = true;
            this.Mon_DamonTrap14Lbl.Location = new System.Drawing.Point(90, 369);
            this.Mon_DamonTrap14Lbl.Name = "Mon_DamonTrap14Lbl";
            this.Mon_DamonTrap14Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap14Lbl.TabIndex = 130;
            this.Mon_DamonTrap14Lbl.Text = "-";
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Location = new System.Drawing.Point(6, 369);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(84, 13);
            this.label310.TabIndex = 129;
            this.label310.Text = "Damon_Trap14:";
            // 
            // Mon_DamonTrap13Lbl
            // 
            this.Mon_DamonTrap13Lbl.AutoSize = true;
            this.Mon_DamonTrap13Lbl.Location = new System.Drawing.Point(90, 349);
            this.Mon_DamonTrap13Lbl.Name = "Mon_DamonTrap13Lbl";
            this.Mon_DamonTrap13Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap13Lbl.TabIndex = 128;
            this.Mon_DamonTrap13Lbl.Text = "-";
            // 
            // label313
            // 
            this.label313.AutoSize = true;
            this.label313.Location = new System.Drawing.Point(6, 349);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(84, 13);
            this.label313.TabIndex = 127;
            this.label313.Text = "Damon_Trap13:";
            // 
            // Mon_DamonTrap12Lbl
            // 
            this.Mon_DamonTrap12Lbl.AutoSize = true;
            this.Mon_DamonTrap12Lbl.Location = new System.Drawing.Point(90, 329);
            this.Mon_DamonTrap12Lbl.Name = "Mon_DamonTrap12Lbl";
            this.Mon_DamonTrap12Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap12Lbl.TabIndex = 126;
            this.Mon_DamonTrap12Lbl.Text = "-";
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Location = new System.Drawing.Point(6, 329);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(84, 13);
            this.label315.TabIndex = 125;
            this.label315.Text = "Damon_Trap12:";
            // 
            // Mon_DamonTrap11Lbl
            // 
            this.Mon_DamonTrap11Lbl.AutoSize = true;
            this.Mon_DamonTrap11Lbl.Location = new System.Drawing.Point(90, 309);
            this.Mon_DamonTrap11Lbl.Name = "Mon_DamonTrap11Lbl";
            this.Mon_DamonTrap11Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap11Lbl.TabIndex = 124;
            this.Mon_DamonTrap11Lbl.Text = "-";
            // 
            // label317
            // 
            this.label317.AutoSize = true;
            this.label317.Location = new System.Drawing.Point(6, 309);
            this.label317.Name = "label317";
            this.label317.Size = new System.Drawing.Size(84, 13);
            this.label317.TabIndex = 123;
            this.label317.Text = "Damon_Trap11:";
            // 
            // Mon_DamonTrap10Lbl
            // 
            this.Mon_DamonTrap10Lbl.AutoSize = true;
            this.Mon_DamonTrap10Lbl.Location = new System.Drawing.Point(90, 289);
            this.Mon_DamonTrap10Lbl.Name = "Mon_DamonTrap10Lbl";
            this.Mon_DamonTrap10Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap10Lbl.TabIndex = 122;
            this.Mon_DamonTrap10Lbl.Text = "-";
            // 
            // label319
            // 
            this.label319.AutoSize = true;
            this.label319.Location = new System.Drawing.Point(6, 289);
            this.label319.Name = "label319";
            this.label319.Size = new System.Drawing.Size(84, 13);
            this.label319.TabIndex = 121;
            this.label319.Text = "Damon_Trap10:";
            // 
            // Mon_DamonTrap9Lbl
            // 
            this.Mon_DamonTrap9Lbl.AutoSize = true;
            this.Mon_DamonTrap9Lbl.Location = new System.Drawing.Point(90, 269);
            this.Mon_DamonTrap9Lbl.Name = "Mon_DamonTrap9Lbl";
            this.Mon_DamonTrap9Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap9Lbl.TabIndex = 120;
            this.Mon_DamonTrap9Lbl.Text = "-";
            // 
            // label321
            // 
            this.label321.AutoSize = true;
            this.label321.Location = new System.Drawing.Point(6, 269);
            this.label321.Name = "label321";
            this.label321.Size = new System.Drawing.Size(78, 13);
            this.label321.TabIndex = 119;
            this.label321.Text = "Damon_Trap9:";
            // 
            // Mon_DamonTrap8Lbl
            // 
            this.Mon_DamonTrap8Lbl.AutoSize = true;
        }
    }
}
