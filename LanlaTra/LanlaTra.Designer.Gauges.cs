namespace LanlaTra {
    partial class LanlaTra {

        /// <summary>
        /// Refactored method for Add Control errors
        /// </summary>
        private void InitializeComponentPart11() {
            this.Mon_DamonTrap8Lbl.Location = new System.Drawing.Point(90, 249);
            this.Mon_DamonTrap8Lbl.Name = "Mon_DamonTrap8Lbl";
            this.Mon_DamonTrap8Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap8Lbl.TabIndex = 118;
            this.Mon_DamonTrap8Lbl.Text = "-";
            // 
            // label323
            // 
            this.label323.AutoSize = true;
            this.label323.Location = new System.Drawing.Point(6, 249);
            this.label323.Name = "label323";
            this.label323.Size = new System.Drawing.Size(78, 13);
            this.label323.TabIndex = 117;
            this.label323.Text = "Damon_Trap8:";
            // 
            // Mon_LogDamonTrap8PlusCb
            // 
            this.Mon_LogDamonTrap8PlusCb.AutoSize = true;
            this.Mon_LogDamonTrap8PlusCb.Location = new System.Drawing.Point(47, 223);
            this.Mon_LogDamonTrap8PlusCb.Name = "Mon_LogDamonTrap8PlusCb";
            this.Mon_LogDamonTrap8PlusCb.Size = new System.Drawing.Size(86, 17);
            this.Mon_LogDamonTrap8PlusCb.TabIndex = 116;
            this.Mon_LogDamonTrap8PlusCb.Text = "View Next 8:";
            this.Mon_LogDamonTrap8PlusCb.UseVisualStyleBackColor = true;
            this.Mon_LogDamonTrap8PlusCb.Visible = false;
            this.Mon_LogDamonTrap8PlusCb.CheckedChanged += new System.EventHandler(this.Mon_LogDamonTrap8PlusCb_CheckedChanged);
            // 
            // Mon_DamonTrap7Tb
            // 
            this.Mon_DamonTrap7Tb.Location = new System.Drawing.Point(153, 197);
            this.Mon_DamonTrap7Tb.Name = "Mon_DamonTrap7Tb";
            this.Mon_DamonTrap7Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap7Tb.TabIndex = 115;
            // 
            // Mon_DamonTrap6Tb
            // 
            this.Mon_DamonTrap6Tb.Location = new System.Drawing.Point(153, 177);
            this.Mon_DamonTrap6Tb.Name = "Mon_DamonTrap6Tb";
            this.Mon_DamonTrap6Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap6Tb.TabIndex = 114;
            // 
            // Mon_DamonTrap5Tb
            // 
            this.Mon_DamonTrap5Tb.Location = new System.Drawing.Point(153, 157);
            this.Mon_DamonTrap5Tb.Name = "Mon_DamonTrap5Tb";
            this.Mon_DamonTrap5Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap5Tb.TabIndex = 113;
            // 
            // Mon_DamonTrap4Tb
            // 
            this.Mon_DamonTrap4Tb.Location = new System.Drawing.Point(153, 137);
            this.Mon_DamonTrap4Tb.Name = "Mon_DamonTrap4Tb";
            this.Mon_DamonTrap4Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap4Tb.TabIndex = 112;
            // 
            // Mon_DamonTrap3Tb
            // 
            this.Mon_DamonTrap3Tb.Location = new System.Drawing.Point(153, 117);
            this.Mon_DamonTrap3Tb.Name = "Mon_DamonTrap3Tb";
            this.Mon_DamonTrap3Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap3Tb.TabIndex = 111;
            // 
            // Mon_DamonTrap2Tb
            // 
            this.Mon_DamonTrap2Tb.Location = new System.Drawing.Point(153, 97);
            this.Mon_DamonTrap2Tb.Name = "Mon_DamonTrap2Tb";
            this.Mon_DamonTrap2Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap2Tb.TabIndex = 110;
            // 
            // Mon_DamonTrap1Tb
            // 
            this.Mon_DamonTrap1Tb.Location = new System.Drawing.Point(153, 77);
            this.Mon_DamonTrap1Tb.Name = "Mon_DamonTrap1Tb";
            this.Mon_DamonTrap1Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap1Tb.TabIndex = 109;
            // 
            // Mon_DamonTrap0Tb
            // 
            this.Mon_DamonTrap0Tb.Location = new System.Drawing.Point(153, 57);
            this.Mon_DamonTrap0Tb.Name = "Mon_DamonTrap0Tb";
            this.Mon_DamonTrap0Tb.Size = new System.Drawing.Size(140, 20);
            this.Mon_DamonTrap0Tb.TabIndex = 108;
            // 
            // Mon_MCCompensatedLbl
            // 
            this.Mon_MCCompensatedLbl.AutoSize = true;
            this.Mon_MCCompensatedLbl.Location = new System.Drawing.Point(401, 140);
            this.Mon_MCCompensatedLbl.Name = "Mon_MCCompensatedLbl";
            this.Mon_MCCompensatedLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_MCCompensatedLbl.TabIndex = 107;
            this.Mon_MCCompensatedLbl.Text = "-";
            this.Mon_MCCompensatedLbl.Visible = false;
            // 
            // Mon_MCCompensatedDescLbl
            // 
            this.Mon_MCCompensatedDescLbl.AutoSize = true;
            this.Mon_MCCompensatedDescLbl.Location = new System.Drawing.Point(299, 140);
            this.Mon_MCCompensatedDescLbl.Name = "Mon_MCCompensatedDescLbl";
            this.Mon_MCCompensatedDescLbl.Size = new System.Drawing.Size(94, 13);
            this.Mon_MCCompensatedDescLbl.TabIndex = 106;
            this.Mon_MCCompensatedDescLbl.Text = "MC Compensated:";
            this.Mon_MCCompensatedDescLbl.Visible = false;
            // 
            // Mon_MCCompensationLbl
            // 
            this.Mon_MCCompensationLbl.AutoSize = true;
            this.Mon_MCCompensationLbl.Location = new System.Drawing.Point(401, 199);
            this.Mon_MCCompensationLbl.Name = "Mon_MCCompensationLbl";
            this.Mon_MCCompensationLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_MCCompensationLbl.TabIndex = 105;
            this.Mon_MCCompensationLbl.Text = "-";
            this.Mon_MCCompensationLbl.Visible = false;
            // 
            // Mon_MCCompensationDescLbl
            // 
            this.Mon_MCCompensationDescLbl.AutoSize = true;
            this.Mon_MCCompensationDescLbl.Location = new System.Drawing.Point(299, 199);
            this.Mon_MCCompensationDescLbl.Name = "Mon_MCCompensationDescLbl";
            this.Mon_MCCompensationDescLbl.Size = new System.Drawing.Size(96, 13);
            this.Mon_MCCompensationDescLbl.TabIndex = 104;
            this.Mon_MCCompensationDescLbl.Text = "MC Compensation:";
            this.Mon_MCCompensationDescLbl.Visible = false;
            // 
            // Mon_ChargerCoulombsLbl
            // 
            this.Mon_ChargerCoulombsLbl.AutoSize = true;
            this.Mon_ChargerCoulombsLbl.Location = new System.Drawing.Point(401, 180);
            this.Mon_ChargerCoulombsLbl.Name = "Mon_ChargerCoulombsLbl";
            this.Mon_ChargerCoulombsLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_ChargerCoulombsLbl.TabIndex = 103;
            this.Mon_ChargerCoulombsLbl.Text = "-";
            this.Mon_ChargerCoulombsLbl.Visible = false;
            // 
            // Mon_ChargerCoulombsDescLbl
            // 
            this.Mon_ChargerCoulombsDescLbl.AutoSize = true;
            this.Mon_ChargerCoulombsDescLbl.Location = new System.Drawing.Point(299, 180);
            this.Mon_ChargerCoulombsDescLbl.Name = "Mon_ChargerCoulombsDescLbl";
            this.Mon_ChargerCoulombsDescLbl.Size = new System.Drawing.Size(96, 13);
            this.Mon_ChargerCoulombsDescLbl.TabIndex = 102;
            this.Mon_ChargerCoulombsDescLbl.Text = "Charger Coulombs:";
            this.Mon_ChargerCoulombsDescLbl.Visible = false;
            // 
            // Mon_BMSCoulombsLbl
            // 
            this.Mon_BMSCoulombsLbl.AutoSize = true;
            this.Mon_BMSCoulombsLbl.Location = new System.Drawing.Point(401, 160);
            this.Mon_BMSCoulombsLbl.Name = "Mon_BMSCoulombsLbl";
            this.Mon_BMSCoulombsLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_BMSCoulombsLbl.TabIndex = 101;
            this.Mon_BMSCoulombsLbl.Text = "-";
            this.Mon_BMSCoulombsLbl.Visible = false;
            // 
            // Mon_BMSCoulombsDescLbl
            // 
            this.Mon_BMSCoulombsDescLbl.AutoSize = true;
            this.Mon_BMSCoulombsDescLbl.Location = new System.Drawing.Point(299, 160);
            this.Mon_BMSCoulombsDescLbl.Name = "Mon_BMSCoulombsDescLbl";
            this.Mon_BMSCoulombsDescLbl.Size = new System.Drawing.Size(82, 13);
            this.Mon_BMSCoulombsDescLbl.TabIndex = 100;
            this.Mon_BMSCoulombsDescLbl.Text = "BMS Coulombs:";
            this.Mon_BMSCoulombsDescLbl.Visible = false;
            // 
            // Mon_MCCoulombsLbl
            // 
            this.Mon_MCCoulombsLbl.AutoSize = true;
            this.Mon_MCCoulombsLbl.Enabled = false;
            this.Mon_MCCoulombsLbl.Location = new System.Drawing.Point(401, 120);
            this.Mon_MCCoulombsLbl.Name = "Mon_MCCoulombsLbl";
            this.Mon_MCCoulombsLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_MCCoulombsLbl.TabIndex = 99;
            this.Mon_MCCoulombsLbl.Text = "-";
            this.Mon_MCCoulombsLbl.Visible = false;
            // 
            // Mon_MCCoulombsDescLbl
            // 
            this.Mon_MCCoulombsDescLbl.AutoSize = true;
            this.Mon_MCCoulombsDescLbl.Enabled = false;
            this.Mon_MCCoulombsDescLbl.Location = new System.Drawing.Point(299, 120);
            this.Mon_MCCoulombsDescLbl.Name = "Mon_MCCoulombsDescLbl";
            this.Mon_MCCoulombsDescLbl.Size = new System.Drawing.Size(75, 13);
            this.Mon_MCCoulombsDescLbl.TabIndex = 98;
            this.Mon_MCCoulombsDescLbl.Text = "MC Coulombs:";
            this.Mon_MCCoulombsDescLbl.Visible = false;
            // 
            // Mon_StartingCoulombsLbl
            // 
            this.Mon_StartingCoulombsLbl.AutoSize = true;
            this.Mon_StartingCoulombsLbl.Location = new System.Drawing.Point(401, 100);
            this.Mon_StartingCoulombsLbl.Name = "Mon_StartingCoulombsLbl";
            this.Mon_StartingCoulombsLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_StartingCoulombsLbl.TabIndex = 97;
            this.Mon_StartingCoulombsLbl.Text = "-";
            this.Mon_StartingCoulombsLbl.Visible = false;
            // 
            // Mon_StartingCoulombsDescLbl
            // 
            this.Mon_StartingCoulombsDescLbl.AutoSize = true;
            this.Mon_StartingCoulombsDescLbl.Location = new System.Drawing.Point(299, 100);
            this.Mon_StartingCoulombsDescLbl.Name = "Mon_StartingCoulombsDescLbl";
            this.Mon_StartingCoulombsDescLbl.Size = new System.Drawing.Size(95, 13);
            this.Mon_StartingCoulombsDescLbl.TabIndex = 96;
            this.Mon_StartingCoulombsDescLbl.Text = "Starting Coulombs:";
            this.Mon_StartingCoulombsDescLbl.Visible = false;
            // 
            // Mon_PackCoulombsLbl
            // 
            this.Mon_PackCoulombsLbl.AutoSize = true;
            this.Mon_PackCoulombsLbl.Location = new System.Drawing.Point(401, 80);
            this.Mon_PackCoulombsLbl.Name = "Mon_PackCoulombsLbl";
            this.Mon_PackCoulombsLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_PackCoulombsLbl.TabIndex = 95;
            this.Mon_PackCoulombsLbl.Text = "-";
            this.Mon_PackCoulombsLbl.Visible = false;
            // 
            // Mon_PackCoulombsDescLbl
            // 
            this.Mon_PackCoulombsDescLbl.AutoSize = true;
            this.Mon_PackCoulombsDescLbl.Location = new System.Drawing.Point(299, 80);
            this.Mon_PackCoulombsDescLbl.Name = "Mon_PackCoulombsDescLbl";
            this.Mon_PackCoulombsDescLbl.Size = new System.Drawing.Size(84, 13);
            this.Mon_PackCoulombsDescLbl.TabIndex = 94;
            this.Mon_PackCoulombsDescLbl.Text = "Pack Coulombs:";
            this.Mon_PackCoulombsDescLbl.Visible = false;
            // 
            // Mon_CoulombCounterLbl
            // 
            this.Mon_CoulombCounterLbl.AutoSize = true;
            this.Mon_CoulombCounterLbl.Location = new System.Drawing.Point(401, 60);
            this.Mon_CoulombCounterLbl.Name = "Mon_CoulombCounterLbl";
            this.Mon_CoulombCounterLbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_CoulombCounterLbl.TabIndex = 93;
            this.Mon_CoulombCounterLbl.Text = "-";
            this.Mon_CoulombCounterLbl.Visible = false;
            // 
            // Mon_CoulombCounterDescLbl
            // 
            this.Mon_CoulombCounterDescLbl.AutoSize = true;
            this.Mon_CoulombCounterDescLbl.Location = new System.Drawing.Point(299, 60);
            this.Mon_CoulombCounterDescLbl.Name = "Mon_CoulombCounterDescLbl";
            this.Mon_CoulombCounterDescLbl.Size = new System.Drawing.Size(91, 13);
            this.Mon_CoulombCounterDescLbl.TabIndex = 92;
            this.Mon_CoulombCounterDescLbl.Text = "Coulomb Counter:";
            this.Mon_CoulombCounterDescLbl.Visible = false;
            // 
            // Mon_ViewCoulombCountersCb
            // 
            this.Mon_ViewCoulombCountersCb.AutoSize = true;
            this.Mon_ViewCoulombCountersCb.Location = new System.Drawing.Point(302, 40);
            this.Mon_ViewCoulombCountersCb.Name = "Mon_ViewCoulombCountersCb";
            this.Mon_ViewCoulombCountersCb.Size = new System.Drawing.Size(138, 17);
            this.Mon_ViewCoulombCountersCb.TabIndex = 8;
            this.Mon_ViewCoulombCountersCb.Text = "View Coulomb Counters";
            this.Mon_ViewCoulombCountersCb.UseVisualStyleBackColor = true;
            this.Mon_ViewCoulombCountersCb.Visible = false;
            this.Mon_ViewCoulombCountersCb.CheckedChanged += new System.EventHandler(this.Mon_ViewCoulombCountersCb_CheckedChanged);
            // 
            // Mon_DamonTrap7Lbl
            // 
            this.Mon_DamonTrap7Lbl.AutoSize = true;
            this.Mon_DamonTrap7Lbl.Location = new System.Drawing.Point(90, 200);
            this.Mon_DamonTrap7Lbl.Name = "Mon_DamonTrap7Lbl";
            this.Mon_DamonTrap7Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap7Lbl.TabIndex = 91;
            this.Mon_DamonTrap7Lbl.Text = "-";
            // 
            // label231
            // 
            this.label231.AutoSize = true;
            this.label231.Location = new System.Drawing.Point(6, 200);
            this.label231.Name = "label231";
            this.label231.Size = new System.Drawing.Size(78, 13);
            this.label231.TabIndex = 90;
            this.label231.Text = "Damon_Trap7:";
            // 
            // Mon_DamonTrap6Lbl
            // 
            this.Mon_DamonTrap6Lbl.AutoSize = true;
            this.Mon_DamonTrap6Lbl.Location = new System.Drawing.Point(90, 180);
            this.Mon_DamonTrap6Lbl.Name = "Mon_DamonTrap6Lbl";
            this.Mon_DamonTrap6Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap6Lbl.TabIndex = 89;
            this.Mon_DamonTrap6Lbl.Text = "-";
            // 
            // label225
            // 
            this.label225.AutoSize = true;
            this.label225.Location = new System.Drawing.Point(6, 180);
            this.label225.Name = "label225";
            this.label225.Size = new System.Drawing.Size(78, 13);
            this.label225.TabIndex = 88;
            this.label225.Text = "Damon_Trap6:";
            // 
            // Mon_DamonTrap5Lbl
            // 
            this.Mon_DamonTrap5Lbl.AutoSize = true;
            this.Mon_DamonTrap5Lbl.Location = new System.Drawing.Point(90, 160);
            this.Mon_DamonTrap5Lbl.Name = "Mon_DamonTrap5Lbl";
            this.Mon_DamonTrap5Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap5Lbl.TabIndex = 87;
            this.Mon_DamonTrap5Lbl.Text = "-";
            // 
            // label223
            // 
            this.label223.AutoSize = true;
            this.label223.Location = new System.Drawing.Point(6, 160);
            this.label223.Name = "label223";
            this.label223.Size = new System.Drawing.Size(78, 13);
            this.label223.TabIndex = 86;
            this.label223.Text = "Damon_Trap5:";
            // 
            // Mon_DamonTrap4Lbl
            // 
            this.Mon_DamonTrap4Lbl.AutoSize = true;
            this.Mon_DamonTrap4Lbl.Location = new System.Drawing.Point(90, 140);
            this.Mon_DamonTrap4Lbl.Name = "Mon_DamonTrap4Lbl";
            this.Mon_DamonTrap4Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap4Lbl.TabIndex = 85;
            this.Mon_DamonTrap4Lbl.Text = "-";
            // 
            // label217
            // 
            this.label217.AutoSize = true;
            this.label217.Location = new System.Drawing.Point(6, 140);
            this.label217.Name = "label217";
            this.label217.Size = new System.Drawing.Size(78, 13);
            this.label217.TabIndex = 84;
            this.label217.Text = "Damon_Trap4:";
            // 
            // Mon_DamonTrap3Lbl
            // 
            this.Mon_DamonTrap3Lbl.AutoSize = true;
            this.Mon_DamonTrap3Lbl.Location = new System.Drawing.Point(90, 120);
            this.Mon_DamonTrap3Lbl.Name = "Mon_DamonTrap3Lbl";
            this.Mon_DamonTrap3Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap3Lbl.TabIndex = 83;
            this.Mon_DamonTrap3Lbl.Text = "-";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(6, 120);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(78, 13);
            this.label215.TabIndex = 82;
            this.label215.Text = "Damon_Trap3:";
            // 
            // Mon_DamonTrap2Lbl
            // 
            this.Mon_DamonTrap2Lbl.AutoSize = true;
            this.Mon_DamonTrap2Lbl.Location = new System.Drawing.Point(90, 100);
            this.Mon_DamonTrap2Lbl.Name = "Mon_DamonTrap2Lbl";
            this.Mon_DamonTrap2Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap2Lbl.TabIndex = 81;
            this.Mon_DamonTrap2Lbl.Text = "-";
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(6, 100);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(78, 13);
            this.label211.TabIndex = 80;
            this.label211.Text = "Damon_Trap2:";
            // 
            // Mon_DamonTrap1Lbl
            // 
            this.Mon_DamonTrap1Lbl.AutoSize = true;
            this.Mon_DamonTrap1Lbl.Location = new System.Drawing.Point(90, 80);
            this.Mon_DamonTrap1Lbl.Name = "Mon_DamonTrap1Lbl";
            this.Mon_DamonTrap1Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap1Lbl.TabIndex = 79;
            this.Mon_DamonTrap1Lbl.Text = "-";
            // 
            // label156
            // 
            this.label156.AutoSize = true;
            this.label156.Location = new System.Drawing.Point(6, 80);
            this.label156.Name = "label156";
            this.label156.Size = new System.Drawing.Size(78, 13);
            this.label156.TabIndex = 78;
            this.label156.Text = "Damon_Trap1:";
            // 
            // Mon_DamonTrap0Lbl
            // 
            this.Mon_DamonTrap0Lbl.AutoSize = true;
            this.Mon_DamonTrap0Lbl.Location = new System.Drawing.Point(90, 60);
            this.Mon_DamonTrap0Lbl.Name = "Mon_DamonTrap0Lbl";
            this.Mon_DamonTrap0Lbl.Size = new System.Drawing.Size(10, 13);
            this.Mon_DamonTrap0Lbl.TabIndex = 77;
            this.Mon_DamonTrap0Lbl.Text = "-";
            // 
            // label235
            // 
            this.label235.AutoSize = true;
            this.label235.Location = new System.Drawing.Point(6, 60);
            this.label235.Name = "label235";
            this.label235.Size = new System.Drawing.Size(78, 13);
            this.label235.TabIndex = 0;
            this.label235.Text = "Damon_Trap0:";
            // 
            // label250
            // 
            this.label250.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label250.AutoSize = true;
            this.label250.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label250.Location = new System.Drawing.Point(146, 11);
            this.label250.Name = "label250";
            this.label250.Size = new System.Drawing.Size(155, 26);
            this.label250.TabIndex = 45;
            this.label250.Text = "Damon_Traps:";
            // 
            // Mon_DamonTrapErrorLineLbl
            // 
            this.Mon_DamonTrapErrorLineLbl.AutoSize = true;
            this.Mon_DamonTrapErrorLineLbl.Location = new System.Drawing.Point(28, 13);
            this.Mon_DamonTrapErrorLineLbl.Name = "Mon_DamonTrapErrorLineLbl";
            this.Mon_DamonTrapErrorLineLbl.Size = new System.Drawing.Size(391, 13);
            this.Mon_DamonTrapErrorLineLbl.TabIndex = 47;
            this.Mon_DamonTrapErrorLineLbl.Text = "________________________________________________________________";
            // 
            // Mon_UsbThrotGb
            // 
            this.Mon_UsbThrotGb.Controls.Add(this.label61);
            this.Mon_UsbThrotGb.Controls.Add(this.Mon_USBEnableCb);
            this.Mon_UsbThrotGb.Controls.Add(this.Mon_USBThrotValueSldr);
            this.Mon_UsbThrotGb.Location = new System.Drawing.Point(2, 2);
            this.Mon_UsbThrotGb.Name = "Mon_UsbThrotGb";
            this.Mon_UsbThrotGb.Size = new System.Drawing.Size(446, 68);
            this.Mon_UsbThrotGb.TabIndex = 1;
            this.Mon_UsbThrotGb.TabStop = false;
            this.Mon_UsbThrotGb.Text = "USB Throttle";
            this.Mon_UsbThrotGb.Visible = false;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(3, 16);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(43, 26);
            this.label61.TabIndex = 2;
            this.label61.Text = "Enable\r\nThrottle";
            // 
            // Mon_USBEnableCb
            // 
            this.Mon_USBEnableCb.AutoSize = true;
            this.Mon_USBEnableCb.Location = new System.Drawing.Point(14, 45);
            this.Mon_USBEnableCb.Name = "Mon_USBEnableCb";
            this.Mon_USBEnableCb.Size = new System.Drawing.Size(15, 14);
            this.Mon_USBEnableCb.TabIndex = 1;
            this.Mon_USBEnableCb.TabStop = false;
            this.Mon_USBEnableCb.UseVisualStyleBackColor = true;
            // 
            // Mon_USBThrotValueSldr
            // 
            this.Mon_USBThrotValueSldr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Mon_USBThrotValueSldr.isMinMax = false;
            this.Mon_USBThrotValueSldr.Location = new System.Drawing.Point(57, 23);
            this.Mon_USBThrotValueSldr.Maximum = 100;
            this.Mon_USBThrotValueSldr.MaxValue = -1;
            this.Mon_USBThrotValueSldr.Minimum = 0;
            this.Mon_USBThrotValueSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.Mon_USBThrotValueSldr.MinValue = -1;
            this.Mon_USBThrotValueSldr.Name = "Mon_USBThrotValueSldr";
            this.Mon_USBThrotValueSldr.ShowPercent = false;
            this.Mon_USBThrotValueSldr.Size = new System.Drawing.Size(383, 37);
            this.Mon_USBThrotValueSldr.Steps = 4095;
            this.Mon_USBThrotValueSldr.TabIndex = 2;
            this.Mon_USBThrotValueSldr.ToolTip = "";
            this.Mon_USBThrotValueSldr.UnitLabel = "%";
            this.Mon_USBThrotValueSldr.Value = 0;
            this.Mon_USBThrotValueSldr.VariableName = "Throttle Value";
            // 
            // label142
            // 
            this.label142.AutoSize = true;
            this.label142.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label142.Location = new System.Drawing.Point(135, 3499);
            this.label142.Name = "label142";
            this.label142.Size = new System.Drawing.Size(178, 76);
            this.label142.TabIndex = 51;
            this.label142.Text = "BMS";
            this.label142.Visible = false;
            // 
            // MonBMS_GaugeGb
            // 
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeMC_Batt_IPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeBadVarPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_MaxVLbl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_MinVLbl);
            this.MonBMS_GaugeGb.Controls.Add(this.label206);
            this.MonBMS_GaugeGb.Controls.Add(this.label205);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugePackTemperaturePnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeCurrentPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeKSIPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeChargerStatusPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeBattVPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeAuxOutPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeChargerPluggedInPnl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeAmpHrLbl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeSOCLbl);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_CellsCg);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeSOCBg);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeTemperaturePnl);
            this.MonBMS_GaugeGb.Controls.Add(this.label226);
            this.MonBMS_GaugeGb.Controls.Add(this.MonBMS_GaugeLineLbl);
            this.MonBMS_GaugeGb.Location = new System.Drawing.Point(2, 3798);
            this.MonBMS_GaugeGb.Name = "MonBMS_GaugeGb";
            this.MonBMS_GaugeGb.Size = new System.Drawing.Size(446, 560);
            this.MonBMS_GaugeGb.TabIndex = 53;
            this.MonBMS_GaugeGb.TabStop = false;
            this.MonBMS_GaugeGb.Visible = false;
            // 
            // MonBMS_GaugeMC_Batt_IPnl
            // 
            this.MonBMS_GaugeMC_Batt_IPnl.Controls.Add(this.label101);
            this.MonBMS_GaugeMC_Batt_IPnl.Controls.Add(this.label213);
            this.MonBMS_GaugeMC_Batt_IPnl.Controls.Add(this.MonBMS_MC_Batt_ILbl);
            this.MonBMS_GaugeMC_Batt_IPnl.Location = new System.Drawing.Point(20, 374);
            this.MonBMS_GaugeMC_Batt_IPnl.Name = "MonBMS_GaugeMC_Batt_IPnl";
            this.MonBMS_GaugeMC_Batt_IPnl.Size = new System.Drawing.Size(131, 52);
            this.MonBMS_GaugeMC_Batt_IPnl.TabIndex = 73;
            // 
            // label101
            // 
            this.label101.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(74, 32);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(33, 13);
            this.label101.TabIndex = 2;
            this.label101.Text = "Amps";
            // 
            // label213
            // 
            this.label213.Location = new System.Drawing.Point(7, 1);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(116, 28);
            this.label213.TabIndex = 0;
            this.label213.Text = "Motor Controller Battery Amps:";
            this.label213.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MonBMS_MC_Batt_ILbl
            // 
            this.MonBMS_MC_Batt_ILbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonBMS_MC_Batt_ILbl.Location = new System.Drawing.Point(28, 32);
            this.MonBMS_MC_Batt_ILbl.Name = "MonBMS_MC_Batt_ILbl";
            this.MonBMS_MC_Batt_ILbl.Size = new System.Drawing.Size(40, 13);
            this.MonBMS_MC_Batt_ILbl.TabIndex = 1;
            this.MonBMS_MC_Batt_ILbl.Text = "-";
            this.MonBMS_MC_Batt_ILbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MonBMS_GaugeBadVarPnl
            // 
            this.MonBMS_GaugeBadVarPnl.Controls.Add(this.MonBMS_BadVarCodeLbl);
            this.MonBMS_GaugeBadVarPnl.Controls.Add(this.label140);
            this.MonBMS_GaugeBadVarPnl.Location = new System.Drawing.Point(20, 432);
            this.MonBMS_GaugeBadVarPnl.Name = "MonBMS_GaugeBadVarPnl";
            this.MonBMS_GaugeBadVarPnl.Size = new System.Drawing.Size(131, 38);
            this.MonBMS_GaugeBadVarPnl.TabIndex = 76;
            this.MonBMS_GaugeBadVarPnl.Visible = false;
            // 
            // MonBMS_BadVarCodeLbl
            // 
            this.MonBMS_BadVarCodeLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonBMS_BadVarCodeLbl.Location = new System.Drawing.Point(45, 16);
            this.MonBMS_BadVarCodeLbl.Name = "MonBMS_BadVarCodeLbl";
            this.MonBMS_BadVarCodeLbl.Size = new System.Drawing.Size(40, 13);
            this.MonBMS_BadVarCodeLbl.TabIndex = 1;
            this.MonBMS_BadVarCodeLbl.Text = "-";
            this.MonBMS_BadVarCodeLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(27, 1);
            this.label140.Name = "label140";
            this.label140.Size = new System.Drawing.Size(76, 13);
            this.label140.TabIndex = 0;
            this.label140.Text = "Bad Var Code:";
            // 
            // MonBMS_MaxVLbl
            // 
            this.MonBMS_MaxVLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonBMS_MaxVLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonBMS_MaxVLbl.Location = new System.Drawing.Point(325, 237);
            this.MonBMS_MaxVLbl.Name = "MonBMS_MaxVLbl";
            this.MonBMS_MaxVLbl.Size = new System.Drawing.Size(90, 24);
            this.MonBMS_MaxVLbl.TabIndex = 75;
            this.MonBMS_MaxVLbl.Text = "-";
            this.MonBMS_MaxVLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MonBMS_MinVLbl
            // 
            this.MonBMS_MinVLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonBMS_MinVLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonBMS_MinVLbl.Location = new System.Drawing.Point(121, 237);
            this.MonBMS_MinVLbl.Name = "MonBMS_MinVLbl";
            this.MonBMS_MinVLbl.Size = new System.Drawing.Size(90, 24);
            this.MonBMS_MinVLbl.TabIndex = 74;
            this.MonBMS_MinVLbl.Text = "-";
            this.MonBMS_MinVLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label206
            // 
            this.label206.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label206.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label206.Location = new System.Drawing.Point(217, 237);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(102, 24);
            this.label206.TabIndex = 73;
            this.label206.Text = "Max Volts:";
            this.label206.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label205
            // 
            this.label205.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label205.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label205.Location = new System.Drawing.Point(32, 237);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(88, 24);
            this.label205.TabIndex = 3;
            this.label205.Text = "Min Volts:";
            this.label205.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MonBMS_GaugePackTemperaturePnl
            // 
            this.MonBMS_GaugePackTemperaturePnl.Controls.Add(this.label201);
            this.MonBMS_GaugePackTemperaturePnl.Controls.Add(this.MonBMS_PackTemperatureLbl);
            this.MonBMS_GaugePackTemperaturePnl.Location = new System.Drawing.Point(157, 330);
            this.MonBMS_GaugePackTemperaturePnl.Name = "MonBMS_GaugePackTemperaturePnl";
            this.MonBMS_GaugePackTemperaturePnl.Size = new System.Drawing.Size(131, 73);
            this.MonBMS_GaugePackTemperaturePnl.TabIndex = 55;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(16, 1);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(98, 13);
            this.label201.TabIndex = 0;
            this.label201.Text = "Pack Temperature:";
            // 
            // MonBMS_PackTemperatureLbl
            // 
            this.MonBMS_PackTemperatureLbl.Location = new System.Drawing.Point(3, 14);
            this.MonBMS_PackTemperatureLbl.Name = "MonBMS_PackTemperatureLbl";
            this.MonBMS_PackTemperatureLbl.Size = new System.Drawing.Size(125, 13);
            this.MonBMS_PackTemperatureLbl.TabIndex = 1;
            this.MonBMS_PackTemperatureLbl.Text = "-";
            this.MonBMS_PackTemperatureLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MonBMS_GaugeCurrentPnl
            // 
            this.MonBMS_GaugeCurrentPnl.Controls.Add(this.label166);
            this.MonBMS_GaugeCurrentPnl.Controls.Add(this.label181);
            this.MonBMS_GaugeCurrentPnl.Controls.Add(this.MonBMS_CurrentLbl);
            this.MonBMS_GaugeCurrentPnl.Location = new System.Drawing.Point(20, 330);
            this.MonBMS_GaugeCurrentPnl.Name = "MonBMS_GaugeCurrentPnl";
            this.MonBMS_GaugeCurrentPnl.Size = new System.Drawing.Size(131, 38);
            this.MonBMS_GaugeCurrentPnl.TabIndex = 72;
            // 
            // label166
            // 
            this.label166.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label166.AutoSize = true;
            this.label166.Location = new System.Drawing.Point(73, 16);
            this.label166.Name = "label166";
            this.label166.Size = new System.Drawing.Size(33, 13);
            this.label166.TabIndex = 2;
            this.label166.Text = "Amps";
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(43, 1);
            this.label181.Name = "label181";
            this.label181.Size = new System.Drawing.Size(44, 13);
            this.label181.TabIndex = 0;
            this.label181.Text = "Current:";
            // 
            // MonBMS_CurrentLbl
            // 
            this.MonBMS_CurrentLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonBMS_CurrentLbl.Location = new System.Drawing.Point(27, 16);
            this.MonBMS_CurrentLbl.Name = "MonBMS_CurrentLbl";
            this.MonBMS_CurrentLbl.Size = new System.Drawing.Size(40, 13);
            this.MonBMS_CurrentLbl.TabIndex = 1;
            this.MonBMS_CurrentLbl.Text = "-";
            this.MonBMS_CurrentLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MonBMS_GaugeKSIPnl
            // 
            this.MonBMS_GaugeKSIPnl.Controls.Add(this.label151);
            this.MonBMS_GaugeKSIPnl.Controls.Add(this.MonBMS_KSIRbtn);
            this.MonBMS_GaugeKSIPnl.Location = new System.Drawing.Point(295, 330);
            this.MonBMS_GaugeKSIPnl.Name = "MonBMS_GaugeKSIPnl";
            this.MonBMS_GaugeKSIPnl.Size = new System.Drawing.Size(131, 38);
            this.MonBMS_GaugeKSIPnl.TabIndex = 69;
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(26, 1);
            this.label151.Name = "label151";
            this.label151.Size = new System.Drawing.Size(60, 13);
            this.label151.TabIndex = 0;
            this.label151.Text = "KSI Status:";
            // 
            // MonBMS_KSIRbtn
            // 
            this.MonBMS_KSIRbtn.AutoCheck = false;
            this.MonBMS_KSIRbtn.AutoSize = true;
            this.MonBMS_KSIRbtn.Location = new System.Drawing.Point(46, 14);
            this.MonBMS_KSIRbtn.Name = "MonBMS_KSIRbtn";
            this.MonBMS_KSIRbtn.Size = new System.Drawing.Size(39, 17);
            this.MonBMS_KSIRbtn.TabIndex = 50;
            this.MonBMS_KSIRbtn.Text = "Off";
            this.MonBMS_KSIRbtn.UseVisualStyleBackColor = true;
            // 
            // MonBMS_GaugeChargerStatusPnl
            // 
            this.MonBMS_GaugeChargerStatusPnl.Controls.Add(this.MonBMS_ChargerStatusLbl);
            this.MonBMS_GaugeChargerStatusPnl.Controls.Add(this.label152);
            this.MonBMS_GaugeChargerStatusPnl.Location = new System.Drawing.Point(295, 418);
            this.MonBMS_GaugeChargerStatusPnl.Name = "MonBMS_GaugeChargerStatusPnl";
            this.MonBMS_GaugeChargerStatusPnl.Size = new System.Drawing.Size(131, 38);
            this.MonBMS_GaugeChargerStatusPnl.TabIndex = 70;
            // 
            // MonBMS_ChargerStatusLbl
            // 
            this.MonBMS_ChargerStatusLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_ChargerStatusLbl.Location = new System.Drawing.Point(3, 19);
            this.MonBMS_ChargerStatusLbl.Name = "MonBMS_ChargerStatusLbl";
            this.MonBMS_ChargerStatusLbl.Size = new System.Drawing.Size(125, 13);
            this.MonBMS_ChargerStatusLbl.TabIndex = 2;
            this.MonBMS_ChargerStatusLbl.Text = "-";
            this.MonBMS_ChargerStatusLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(23, 1);
            this.label152.Name = "label152";
            this.label152.Size = new System.Drawing.Size(85, 13);
            this.label152.TabIndex = 0;
            this.label152.Text = "Charging Status:";
            // 
            // MonBMS_GaugeBattVPnl
            // 
            this.MonBMS_GaugeBattVPnl.Controls.Add(this.label149);
            this.MonBMS_GaugeBattVPnl.Controls.Add(this.label150);
            this.MonBMS_GaugeBattVPnl.Controls.Add(this.MonBMS_BattVLbl);
            this.MonBMS_GaugeBattVPnl.Location = new System.Drawing.Point(20, 264);
            this.MonBMS_GaugeBattVPnl.Name = "MonBMS_GaugeBattVPnl";
            this.MonBMS_GaugeBattVPnl.Size = new System.Drawing.Size(131, 38);
            this.MonBMS_GaugeBattVPnl.TabIndex = 70;
            // 
            // label149
            // 
            this.label149.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(73, 16);
            this.label149.Name = "label149";
            this.label149.Size = new System.Drawing.Size(30, 13);
            this.label149.TabIndex = 2;
            this.label149.Text = "Volts";
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(24, 1);
            this.label150.Name = "label150";
            this.label150.Size = new System.Drawing.Size(82, 13);
            this.label150.TabIndex = 0;
            this.label150.Text = "Battery Voltage:";
            // 
            // MonBMS_BattVLbl
            // 
            this.MonBMS_BattVLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonBMS_BattVLbl.Location = new System.Drawing.Point(27, 16);
            this.MonBMS_BattVLbl.Name = "MonBMS_BattVLbl";
            this.MonBMS_BattVLbl.Size = new System.Drawing.Size(40, 13);
            this.MonBMS_BattVLbl.TabIndex = 1;
            this.MonBMS_BattVLbl.Text = "-";
            this.MonBMS_BattVLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // MonBMS_GaugeAuxOutPnl
            // 
            this.MonBMS_GaugeAuxOutPnl.Controls.Add(this.MonBMS_AuxOutLbl);
            this.MonBMS_GaugeAuxOutPnl.Controls.Add(this.label143);
            this.MonBMS_GaugeAuxOutPnl.Controls.Add(this.MonBMS_AuxOutRbtn);
            this.MonBMS_GaugeAuxOutPnl.Location = new System.Drawing.Point(295, 264);
            this.MonBMS_GaugeAuxOutPnl.Name = "MonBMS_GaugeAuxOutPnl";
            this.MonBMS_GaugeAuxOutPnl.Size = new System.Drawing.Size(131, 60);
            this.MonBMS_GaugeAuxOutPnl.TabIndex = 68;
            // 
            // MonBMS_AuxOutLbl
            // 
            this.MonBMS_AuxOutLbl.Location = new System.Drawing.Point(3, 29);
            this.MonBMS_AuxOutLbl.Name = "MonBMS_AuxOutLbl";
            this.MonBMS_AuxOutLbl.Size = new System.Drawing.Size(125, 26);
            this.MonBMS_AuxOutLbl.TabIndex = 51;
            this.MonBMS_AuxOutLbl.Text = "-";
            this.MonBMS_AuxOutLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label143
            // 
            this.label143.AutoSize = true;
            this.label143.Location = new System.Drawing.Point(26, 1);
            this.label143.Name = "label143";
            this.label143.Size = new System.Drawing.Size(78, 13);
            this.label143.TabIndex = 0;
            this.label143.Text = "AuxOut Status:";
            // 
            // MonBMS_AuxOutRbtn
            // 
            this.MonBMS_AuxOutRbtn.AutoCheck = false;
            this.MonBMS_AuxOutRbtn.AutoSize = true;
            this.MonBMS_AuxOutRbtn.Location = new System.Drawing.Point(46, 14);
            this.MonBMS_AuxOutRbtn.Name = "MonBMS_AuxOutRbtn";
            this.MonBMS_AuxOutRbtn.Size = new System.Drawing.Size(39, 17);
            this.MonBMS_AuxOutRbtn.TabIndex = 50;
            this.MonBMS_AuxOutRbtn.Text = "Off";
            this.MonBMS_AuxOutRbtn.UseVisualStyleBackColor = true;
            // 
            // MonBMS_GaugeChargerPluggedInPnl
            // 
            this.MonBMS_GaugeChargerPluggedInPnl.Controls.Add(this.label148);
            this.MonBMS_GaugeChargerPluggedInPnl.Controls.Add(this.MonBMS_ChargerPluggedInRbtn);
            this.MonBMS_GaugeChargerPluggedInPnl.Location = new System.Drawing.Point(295, 374);
            this.MonBMS_GaugeChargerPluggedInPnl.Name = "MonBMS_GaugeChargerPluggedInPnl";
            this.MonBMS_GaugeChargerPluggedInPnl.Size = new System.Drawing.Size(131, 38);
            this.MonBMS_GaugeChargerPluggedInPnl.TabIndex = 69;
            // 
            // label148
            // 
            this.label148.AutoSize = true;
            this.label148.Location = new System.Drawing.Point(15, 1);
            this.label148.Name = "label148";
            this.label148.Size = new System.Drawing.Size(101, 13);
            this.label148.TabIndex = 0;
            this.label148.Text = "Charger Plugged In:";
            // 
            // MonBMS_ChargerPluggedInRbtn
            // 
            this.MonBMS_ChargerPluggedInRbtn.AutoCheck = false;
            this.MonBMS_ChargerPluggedInRbtn.AutoSize = true;
            this.MonBMS_ChargerPluggedInRbtn.Location = new System.Drawing.Point(46, 14);
            this.MonBMS_ChargerPluggedInRbtn.Name = "MonBMS_ChargerPluggedInRbtn";
            this.MonBMS_ChargerPluggedInRbtn.Size = new System.Drawing.Size(39, 17);
            this.MonBMS_ChargerPluggedInRbtn.TabIndex = 51;
            this.MonBMS_ChargerPluggedInRbtn.Text = "Off";
            this.MonBMS_ChargerPluggedInRbtn.UseVisualStyleBackColor = true;
            // 
            // MonBMS_GaugeAmpHrLbl
            // 
            this.MonBMS_GaugeAmpHrLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonBMS_GaugeAmpHrLbl.Location = new System.Drawing.Point(2, 219);
            this.MonBMS_GaugeAmpHrLbl.Name = "MonBMS_GaugeAmpHrLbl";
            this.MonBMS_GaugeAmpHrLbl.Size = new System.Drawing.Size(75, 21);
            this.MonBMS_GaugeAmpHrLbl.TabIndex = 67;
            this.MonBMS_GaugeAmpHrLbl.Text = "60AHr";
            this.MonBMS_GaugeAmpHrLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MonBMS_GaugeSOCLbl
            // 
            this.MonBMS_GaugeSOCLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonBMS_GaugeSOCLbl.Location = new System.Drawing.Point(6, 40);
            this.MonBMS_GaugeSOCLbl.Name = "MonBMS_GaugeSOCLbl";
            this.MonBMS_GaugeSOCLbl.Size = new System.Drawing.Size(71, 21);
            this.MonBMS_GaugeSOCLbl.TabIndex = 66;
            this.MonBMS_GaugeSOCLbl.Text = "100.0%";
            this.MonBMS_GaugeSOCLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MonBMS_CellsCg
            // 
            this.MonBMS_CellsCg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonBMS_CellsCg.BackColor = System.Drawing.Color.White;
            this.MonBMS_CellsCg.Cell_MaxV = 3.615;
            this.MonBMS_CellsCg.Cell_MinV = 2.6;
            this.MonBMS_CellsCg.Error_MaxV = 3.65;
            this.MonBMS_CellsCg.Error_MinV = 2.4;
            this.MonBMS_CellsCg.HighHold_Voltages = new double[16];
            this.MonBMS_CellsCg.HighRecent_Voltages = new double[16];
            this.MonBMS_CellsCg.Location = new System.Drawing.Point(83, 40);
            this.MonBMS_CellsCg.LowHold_Voltages = new double[16];
            this.MonBMS_CellsCg.LowRecent_Voltages = new double[16];
            this.MonBMS_CellsCg.MinimumSize = new System.Drawing.Size(40, 20);
            this.MonBMS_CellsCg.Name = "MonBMS_CellsCg";
            this.MonBMS_CellsCg.NumCells = 16;
            this.MonBMS_CellsCg.ShowVoltages = true;
            this.MonBMS_CellsCg.Size = new System.Drawing.Size(357, 200);
            this.MonBMS_CellsCg.TabIndex = 65;
            this.MonBMS_CellsCg.Voltages = new double[16];
            // 
            // MonBMS_GaugeSOCBg
            // 
            this.MonBMS_GaugeSOCBg.Location = new System.Drawing.Point(6, 64);
            this.MonBMS_GaugeSOCBg.Name = "MonBMS_GaugeSOCBg";
            this.MonBMS_GaugeSOCBg.Size = new System.Drawing.Size(71, 150);
            this.MonBMS_GaugeSOCBg.State_Of_Charge = 0M;
            this.MonBMS_GaugeSOCBg.TabIndex = 63;
            // 
            // MonBMS_GaugeTemperaturePnl
            // 
            this.MonBMS_GaugeTemperaturePnl.Controls.Add(this.label220);
            this.MonBMS_GaugeTemperaturePnl.Controls.Add(this.label221);
            this.MonBMS_GaugeTemperaturePnl.Controls.Add(this.MonBMS_TemperatureLbl);
            this.MonBMS_GaugeTemperaturePnl.Location = new System.Drawing.Point(157, 264);
            this.MonBMS_GaugeTemperaturePnl.Name = "MonBMS_GaugeTemperaturePnl";
            this.MonBMS_GaugeTemperaturePnl.Size = new System.Drawing.Size(131, 38);
            this.MonBMS_GaugeTemperaturePnl.TabIndex = 54;
            // 
            // label220
            // 
            this.label220.AutoSize = true;
            this.label220.Location = new System.Drawing.Point(78, 14);
            this.label220.Name = "label220";
            this.label220.Size = new System.Drawing.Size(18, 13);
            this.label220.TabIndex = 2;
            this.label220.Text = "°C";
            // 
            // label221
            // 
            this.label221.AutoSize = true;
            this.label221.Location = new System.Drawing.Point(7, 1);
            this.label221.Name = "label221";
            this.label221.Size = new System.Drawing.Size(117, 13);
            this.label221.TabIndex = 0;
            this.label221.Text = "Controller Temperature:";
            // 
            // MonBMS_TemperatureLbl
            // 
            this.MonBMS_TemperatureLbl.Location = new System.Drawing.Point(32, 14);
            this.MonBMS_TemperatureLbl.Name = "MonBMS_TemperatureLbl";
            this.MonBMS_TemperatureLbl.Size = new System.Drawing.Size(40, 13);
            this.MonBMS_TemperatureLbl.TabIndex = 1;
            this.MonBMS_TemperatureLbl.Text = "-";
            this.MonBMS_TemperatureLbl.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label226
            // 
            this.label226.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label226.AutoSize = true;
            this.label226.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label226.Location = new System.Drawing.Point(167, 11);
            this.label226.Name = "label226";
            this.label226.Size = new System.Drawing.Size(113, 26);
            this.label226.TabIndex = 45;
            this.label226.Text = "GAUGES:";
            // 
            // MonBMS_GaugeLineLbl
            // 
            this.MonBMS_GaugeLineLbl.AutoSize = true;
            this.MonBMS_GaugeLineLbl.Location = new System.Drawing.Point(28, 13);
            this.MonBMS_GaugeLineLbl.Name = "MonBMS_GaugeLineLbl";
            this.MonBMS_GaugeLineLbl.Size = new System.Drawing.Size(391, 13);
            this.MonBMS_GaugeLineLbl.TabIndex = 47;
            this.MonBMS_GaugeLineLbl.Text = "________________________________________________________________";
            // 
            // MonXCT_GaugeGb
            // 
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeHornPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeBlowerPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeAuxOutPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeChargerPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeSOCPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeUser3Pnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeUser2Pnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeUser1Pnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeForwardPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeFootPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeBadVarPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeHPDPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeSpeedPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeFanPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeRevPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeBattVoltsPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeKSIPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeRelayPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeBattAmpsPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeMotorAmpsPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeMotorVoltsPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeTemperaturePnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeThrottlePnl);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeFieldAmpsPnl);
            this.MonXCT_GaugeGb.Controls.Add(this.label229);
            this.MonXCT_GaugeGb.Controls.Add(this.MonXCT_GaugeLineLbl);
            this.MonXCT_GaugeGb.Location = new System.Drawing.Point(2, 1644);
            this.MonXCT_GaugeGb.Name = "MonXCT_GaugeGb";
            this.MonXCT_GaugeGb.Size = new System.Drawing.Size(446, 490);
            this.MonXCT_GaugeGb.TabIndex = 50;
            this.MonXCT_GaugeGb.TabStop = false;
            this.MonXCT_GaugeGb.Visible = false;
            // 
            // MonXCT_GaugeHornPnl
            // 
            this.MonXCT_GaugeHornPnl.Controls.Add(this.label340);
            this.MonXCT_GaugeHornPnl.Controls.Add(this.MonXCT_HornRbtn);
            this.MonXCT_GaugeHornPnl.Location = new System.Drawing.Point(158, 402);
            this.MonXCT_GaugeHornPnl.Name = "MonXCT_GaugeHornPnl";
            this.MonXCT_GaugeHornPnl.Size = new System.Drawing.Size(131, 37);
            this.MonXCT_GaugeHornPnl.TabIndex = 79;
            // 
            // label340
            // 
            this.label340.AutoSize = true;
            this.label340.Location = new System.Drawing.Point(49, 1);
            this.label340.Name = "label340";
            this.label340.Size = new System.Drawing.Size(33, 13);
            this.label340.TabIndex = 0;
            this.label340.Text = "Horn:";
            // 
            // MonXCT_HornRbtn
            // 
            this.MonXCT_HornRbtn.AutoCheck = false;
            this.MonXCT_HornRbtn.AutoSize = true;
            this.MonXCT_HornRbtn.Location = new System.Drawing.Point(45, 15);
            this.MonXCT_HornRbtn.Name = "MonXCT_HornRbtn";
            this.MonXCT_HornRbtn.Size = new System.Drawing.Size(39, 17);
            this.MonXCT_HornRbtn.TabIndex = 53;
            this.MonXCT_HornRbtn.Text = "Off";
            this.MonXCT_HornRbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_GaugeBlowerPnl
            // 
            this.MonXCT_GaugeBlowerPnl.Controls.Add(this.label338);
            this.MonXCT_GaugeBlowerPnl.Controls.Add(this.MonXCT_BlowerRbtn);
            this.MonXCT_GaugeBlowerPnl.Location = new System.Drawing.Point(158, 358);
            this.MonXCT_GaugeBlowerPnl.Name = "MonXCT_GaugeBlowerPnl";
            this.MonXCT_GaugeBlowerPnl.Size = new System.Drawing.Size(131, 37);
            this.MonXCT_GaugeBlowerPnl.TabIndex = 78;
            // 
            // label338
            // 
            this.label338.AutoSize = true;
            this.label338.Location = new System.Drawing.Point(44, 1);
            this.label338.Name = "label338";
            this.label338.Size = new System.Drawing.Size(42, 13);
            this.label338.TabIndex = 0;
            this.label338.Text = "Blower:";
            // 
            // MonXCT_BlowerRbtn
            // 
            this.MonXCT_BlowerRbtn.AutoCheck = false;
            this.MonXCT_BlowerRbtn.AutoSize = true;
            this.MonXCT_BlowerRbtn.Location = new System.Drawing.Point(45, 15);
            this.MonXCT_BlowerRbtn.Name = "MonXCT_BlowerRbtn";
            this.MonXCT_BlowerRbtn.Size = new System.Drawing.Size(39, 17);
            this.MonXCT_BlowerRbtn.TabIndex = 53;
            this.MonXCT_BlowerRbtn.Text = "Off";
            this.MonXCT_BlowerRbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_GaugeAuxOutPnl
            // 
            this.MonXCT_GaugeAuxOutPnl.Controls.Add(this.label336);
            this.MonXCT_GaugeAuxOutPnl.Controls.Add(this.MonXCT_AuxOutRbtn);
            this.MonXCT_GaugeAuxOutPnl.Location = new System.Drawing.Point(158, 314);
            this.MonXCT_GaugeAuxOutPnl.Name = "MonXCT_GaugeAuxOutPnl";
            this.MonXCT_GaugeAuxOutPnl.Size = new System.Drawing.Size(131, 37);
            this.MonXCT_GaugeAuxOutPnl.TabIndex = 77;
            // 
            // label336
            // 
            this.label336.AutoSize = true;
            this.label336.Location = new System.Drawing.Point(37, 1);
            this.label336.Name = "label336";
            this.label336.Size = new System.Drawing.Size(57, 13);
            this.label336.TabIndex = 0;
            this.label336.Text = "Aux Out 1:";
            // 
            // MonXCT_AuxOutRbtn
            // 
            this.MonXCT_AuxOutRbtn.AutoCheck = false;
            this.MonXCT_AuxOutRbtn.AutoSize = true;
            this.MonXCT_AuxOutRbtn.Location = new System.Drawing.Point(45, 15);
            this.MonXCT_AuxOutRbtn.Name = "MonXCT_AuxOutRbtn";
            this.MonXCT_AuxOutRbtn.Size = new System.Drawing.Size(39, 17);
            this.MonXCT_AuxOutRbtn.TabIndex = 53;
            this.MonXCT_AuxOutRbtn.Text = "Off";
            this.MonXCT_AuxOutRbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_GaugeChargerPnl
            // 
            this.MonXCT_GaugeChargerPnl.Controls.Add(this.label230);
            this.MonXCT_GaugeChargerPnl.Controls.Add(this.MonXCT_ChargerRbtn);
            this.MonXCT_GaugeChargerPnl.Location = new System.Drawing.Point(158, 271);
            this.MonXCT_GaugeChargerPnl.Name = "MonXCT_GaugeChargerPnl";
            this.MonXCT_GaugeChargerPnl.Size = new System.Drawing.Size(131, 37);
            this.MonXCT_GaugeChargerPnl.TabIndex = 74;
            // 
            // label230
            // 
            this.label230.AutoSize = true;
            this.label230.Location = new System.Drawing.Point(15, 1);
            this.label230.Name = "label230";
            this.label230.Size = new System.Drawing.Size(101, 13);
            this.label230.TabIndex = 0;
            this.label230.Text = "Charger Plugged In:";
            // 
            // MonXCT_ChargerRbtn
            // 
            this.MonXCT_ChargerRbtn.AutoCheck = false;
            this.MonXCT_ChargerRbtn.AutoSize = true;
            this.MonXCT_ChargerRbtn.Location = new System.Drawing.Point(45, 15);
            this.MonXCT_ChargerRbtn.Name = "MonXCT_ChargerRbtn";
            this.MonXCT_ChargerRbtn.Size = new System.Drawing.Size(39, 17);
            this.MonXCT_ChargerRbtn.TabIndex = 53;
            this.MonXCT_ChargerRbtn.Text = "Off";
            this.MonXCT_ChargerRbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_GaugeSOCPnl
            // 
            this.MonXCT_GaugeSOCPnl.Controls.Add(this.MonXCT_GaugeSOCLbl);
            this.MonXCT_GaugeSOCPnl.Controls.Add(this.MonXCT_GaugeSOCBg);
            this.MonXCT_GaugeSOCPnl.Location = new System.Drawing.Point(21, 183);
            this.MonXCT_GaugeSOCPnl.Name = "MonXCT_GaugeSOCPnl";
            this.MonXCT_GaugeSOCPnl.Size = new System.Drawing.Size(131, 168);
            this.MonXCT_GaugeSOCPnl.TabIndex = 76;
            this.MonXCT_GaugeSOCPnl.Visible = false;
            // 
            // MonXCT_GaugeSOCLbl
            // 
            this.MonXCT_GaugeSOCLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MonXCT_GaugeSOCLbl.Location = new System.Drawing.Point(32, 1);
            this.MonXCT_GaugeSOCLbl.Name = "MonXCT_GaugeSOCLbl";
            this.MonXCT_GaugeSOCLbl.Size = new System.Drawing.Size(71, 21);
            this.MonXCT_GaugeSOCLbl.TabIndex = 75;
            this.MonXCT_GaugeSOCLbl.Text = "100.0%";
            this.MonXCT_GaugeSOCLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // MonXCT_GaugeSOCBg
            // 
            this.MonXCT_GaugeSOCBg.Location = new System.Drawing.Point(32, 25);
            this.MonXCT_GaugeSOCBg.Name = "MonXCT_GaugeSOCBg";
            this.MonXCT_GaugeSOCBg.Size = new System.Drawing.Size(71, 140);
            this.MonXCT_GaugeSOCBg.State_Of_Charge = 0M;
            this.MonXCT_GaugeSOCBg.TabIndex = 74;
            // 
            // MonXCT_GaugeUser3Pnl
            // 
            this.MonXCT_GaugeUser3Pnl.Controls.Add(this.label193);
            this.MonXCT_GaugeUser3Pnl.Controls.Add(this.MonXCT_User3Rbtn);
            this.MonXCT_GaugeUser3Pnl.Location = new System.Drawing.Point(295, 445);
            this.MonXCT_GaugeUser3Pnl.Name = "MonXCT_GaugeUser3Pnl";
            this.MonXCT_GaugeUser3Pnl.Size = new System.Drawing.Size(131, 37);
            this.MonXCT_GaugeUser3Pnl.TabIndex = 73;
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(33, 1);
            this.label193.Name = "label193";
            this.label193.Size = new System.Drawing.Size(65, 13);
            this.label193.TabIndex = 0;
            this.label193.Text = "User3 Input:";
            // 
            // MonXCT_User3Rbtn
            // 
            this.MonXCT_User3Rbtn.AutoCheck = false;
            this.MonXCT_User3Rbtn.AutoSize = true;
            this.MonXCT_User3Rbtn.Location = new System.Drawing.Point(45, 15);
            this.MonXCT_User3Rbtn.Name = "MonXCT_User3Rbtn";
            this.MonXCT_User3Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonXCT_User3Rbtn.TabIndex = 53;
            this.MonXCT_User3Rbtn.Text = "Off";
            this.MonXCT_User3Rbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_GaugeUser2Pnl
            // 
            this.MonXCT_GaugeUser2Pnl.Controls.Add(this.MonXCT_User2TitleLbl);
            this.MonXCT_GaugeUser2Pnl.Controls.Add(this.MonXCT_User2Rbtn);
            this.MonXCT_GaugeUser2Pnl.Controls.Add(this.MonXCT_User2Lbl);
            this.MonXCT_GaugeUser2Pnl.Controls.Add(this.MonXCT_User2Pb);
            this.MonXCT_GaugeUser2Pnl.Location = new System.Drawing.Point(295, 402);
            this.MonXCT_GaugeUser2Pnl.Name = "MonXCT_GaugeUser2Pnl";
            this.MonXCT_GaugeUser2Pnl.Size = new System.Drawing.Size(131, 37);
            this.MonXCT_GaugeUser2Pnl.TabIndex = 72;
            // 
            // MonXCT_User2TitleLbl
            // 
            this.MonXCT_User2TitleLbl.AutoSize = true;
            this.MonXCT_User2TitleLbl.Location = new System.Drawing.Point(33, 1);
            this.MonXCT_User2TitleLbl.Name = "MonXCT_User2TitleLbl";
            this.MonXCT_User2TitleLbl.Size = new System.Drawing.Size(65, 13);
            this.MonXCT_User2TitleLbl.TabIndex = 0;
            this.MonXCT_User2TitleLbl.Text = "User2 Input:";
            // 
            // MonXCT_User2Rbtn
            // 
            this.MonXCT_User2Rbtn.AutoCheck = false;
            this.MonXCT_User2Rbtn.AutoSize = true;
            this.MonXCT_User2Rbtn.Location = new System.Drawing.Point(45, 14);
            this.MonXCT_User2Rbtn.Name = "MonXCT_User2Rbtn";
            this.MonXCT_User2Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonXCT_User2Rbtn.TabIndex = 53;
            this.MonXCT_User2Rbtn.Text = "Off";
            this.MonXCT_User2Rbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_User2Lbl
            // 
            this.MonXCT_User2Lbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonXCT_User2Lbl.Location = new System.Drawing.Point(3, 16);
            this.MonXCT_User2Lbl.Name = "MonXCT_User2Lbl";
            this.MonXCT_User2Lbl.Size = new System.Drawing.Size(125, 13);
            this.MonXCT_User2Lbl.TabIndex = 54;
            this.MonXCT_User2Lbl.Text = "-";
            this.MonXCT_User2Lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.MonXCT_User2Lbl.Visible = false;
            // 
            // MonXCT_User2Pb
            // 
            this.MonXCT_User2Pb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonXCT_User2Pb.Location = new System.Drawing.Point(3, 15);
            this.MonXCT_User2Pb.Name = "MonXCT_User2Pb";
            this.MonXCT_User2Pb.Size = new System.Drawing.Size(125, 16);
            this.MonXCT_User2Pb.Step = 1;
            this.MonXCT_User2Pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.MonXCT_User2Pb.TabIndex = 74;
            this.MonXCT_User2Pb.Visible = false;
            // 
            // MonXCT_GaugeUser1Pnl
            // 
            this.MonXCT_GaugeUser1Pnl.Controls.Add(this.MonXCT_User1TitleLbl);
            this.MonXCT_GaugeUser1Pnl.Controls.Add(this.MonXCT_User1Rbtn);
            this.MonXCT_GaugeUser1Pnl.Controls.Add(this.MonXCT_User1Lbl);
            this.MonXCT_GaugeUser1Pnl.Controls.Add(this.MonXCT_User1Pb);
            this.MonXCT_GaugeUser1Pnl.Location = new System.Drawing.Point(295, 358);
            this.MonXCT_GaugeUser1Pnl.Name = "MonXCT_GaugeUser1Pnl";
            this.MonXCT_GaugeUser1Pnl.Size = new System.Drawing.Size(131, 38);
            this.MonXCT_GaugeUser1Pnl.TabIndex = 71;
            // 
            // MonXCT_User1TitleLbl
            // 
            this.MonXCT_User1TitleLbl.AutoSize = true;
            this.MonXCT_User1TitleLbl.Location = new System.Drawing.Point(33, 1);
            this.MonXCT_User1TitleLbl.Name = "MonXCT_User1TitleLbl";
            this.MonXCT_User1TitleLbl.Size = new System.Drawing.Size(65, 13);
            this.MonXCT_User1TitleLbl.TabIndex = 0;
            this.MonXCT_User1TitleLbl.Text = "User1 Input:";
            // 
            // MonXCT_User1Rbtn
            // 
            this.MonXCT_User1Rbtn.AutoCheck = false;
            this.MonXCT_User1Rbtn.AutoSize = true;
            this.MonXCT_User1Rbtn.Location = new System.Drawing.Point(45, 14);
            this.MonXCT_User1Rbtn.Name = "MonXCT_User1Rbtn";
            this.MonXCT_User1Rbtn.Size = new System.Drawing.Size(39, 17);
            this.MonXCT_User1Rbtn.TabIndex = 52;
            this.MonXCT_User1Rbtn.Text = "Off";
            this.MonXCT_User1Rbtn.UseVisualStyleBackColor = true;
            // 
            // MonXCT_User1Lbl
            // 
            this.MonXCT_User1Lbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.MonXCT_User1Lbl.Location = new System.Drawing.Point(3, 16);
            this.MonXCT_User1Lbl.Name = "MonXCT_User1Lbl";
            this.MonXCT_User1Lbl.Size = new System.Drawing.Size(125, 13);
            this.MonXCT_User1Lbl.TabIndex = 82;
            this.MonXCT_User1Lbl.Text = "-";
            this.MonXCT_User1Lbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.MonXCT_User1Lbl.Visible = false;
            // 
            // MonXCT_User1Pb
            // 
            this.MonXCT_User1Pb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MonXCT_User1Pb.Location = new System.Drawing.Point(3, 15);
            this.MonXCT_User1Pb.Name = "MonXCT_User1Pb";
            this.MonXCT_User1Pb.Size = new System.Drawing.Size(125, 16);
            this.MonXCT_User1Pb.Step = 1;
            this.MonXCT_User1Pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.MonXCT_User1Pb.TabIndex = 83;
            this.MonXCT_User1Pb.Visible = false;
            // 
            // MonXCT_GaugeForwardPnl
            // 
            this.MonXCT_GaugeForwardPnl.Controls.Add(this.label189);
            this.MonXCT_GaugeForwardPnl.Controls.Add(this.MonXCT_ForwardRbtn);
            this.MonXCT_GaugeForwardPnl.Location = new System.Drawing.Point(295, 271);
            this.MonXCT_GaugeForwardPnl.Name = "MonXCT_GaugeForwardPnl";
        }
    }
}
