namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        private void InitializeComponentPart7()
        {
            this.SetXCT_FieldMapGb.Text = "Field Map Loaded";
            // 
            // SetXCT_FieldMapIsUnivLbl
            // 
            this.SetXCT_FieldMapIsUnivLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_FieldMapIsUnivLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetXCT_FieldMapIsUnivLbl.Location = new System.Drawing.Point(6, 33);
            this.SetXCT_FieldMapIsUnivLbl.Name = "SetXCT_FieldMapIsUnivLbl";
            this.SetXCT_FieldMapIsUnivLbl.Size = new System.Drawing.Size(434, 63);
            this.SetXCT_FieldMapIsUnivLbl.TabIndex = 10;
            this.SetXCT_FieldMapIsUnivLbl.Text = "Universal Field Map is installed into controller. For best performance, contact " +
    "your distributor or Fentedor Tech Support for a Field Map to match your specific" +
    " motor.";
            this.SetXCT_FieldMapIsUnivLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SetXCT_FieldMapIsUnivLbl.Visible = false;
            // 
            // SetXCT_FieldMapLbl
            // 
            this.SetXCT_FieldMapLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_FieldMapLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SetXCT_FieldMapLbl.Location = new System.Drawing.Point(6, 11);
            this.SetXCT_FieldMapLbl.Name = "SetXCT_FieldMapLbl";
            this.SetXCT_FieldMapLbl.Size = new System.Drawing.Size(434, 22);
            this.SetXCT_FieldMapLbl.TabIndex = 9;
            this.SetXCT_FieldMapLbl.Text = "-";
            this.SetXCT_FieldMapLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Set_BadVarsLbl
            // 
            this.Set_BadVarsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Set_BadVarsLbl.ForeColor = System.Drawing.Color.Red;
            this.Set_BadVarsLbl.Location = new System.Drawing.Point(3, 6);
            this.Set_BadVarsLbl.Name = "Set_BadVarsLbl";
            this.Set_BadVarsLbl.Size = new System.Drawing.Size(443, 22);
            this.Set_BadVarsLbl.TabIndex = 8;
            this.Set_BadVarsLbl.Text = "No variables loaded. Restore factory defaults or Write controller settings.";
            this.Set_BadVarsLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SetXCT_MiscSettingsGb
            // 
            this.SetXCT_MiscSettingsGb.Controls.Add(this.SetXCT_HighSideOutputLbl);
            this.SetXCT_MiscSettingsGb.Controls.Add(this.SetXCT_ChargerInterlockGb);
            this.SetXCT_MiscSettingsGb.Controls.Add(this.SetXCT_SpdSensorGb);
            this.SetXCT_MiscSettingsGb.Controls.Add(this.SetXCT_EnableSpeedLimitCb);
            this.SetXCT_MiscSettingsGb.Controls.Add(this.SetXCT_HighSideOutputCb);
            this.SetXCT_MiscSettingsGb.Location = new System.Drawing.Point(2, 2156);
            this.SetXCT_MiscSettingsGb.Name = "SetXCT_MiscSettingsGb";
            this.SetXCT_MiscSettingsGb.Size = new System.Drawing.Size(446, 163);
            this.SetXCT_MiscSettingsGb.TabIndex = 13;
            this.SetXCT_MiscSettingsGb.TabStop = false;
            this.SetXCT_MiscSettingsGb.Text = "Misc Settings";
            // 
            // SetXCT_HighSideOutputLbl
            // 
            this.SetXCT_HighSideOutputLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_HighSideOutputLbl.AutoSize = true;
            this.SetXCT_HighSideOutputLbl.Location = new System.Drawing.Point(52, 77);
            this.SetXCT_HighSideOutputLbl.Name = "SetXCT_HighSideOutputLbl";
            this.SetXCT_HighSideOutputLbl.Size = new System.Drawing.Size(10, 13);
            this.SetXCT_HighSideOutputLbl.TabIndex = 5;
            this.SetXCT_HighSideOutputLbl.Text = "-";
            this.SetXCT_HighSideOutputLbl.Visible = false;
            // 
            // SetXCT_ChargerInterlockGb
            // 
            this.SetXCT_ChargerInterlockGb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_ChargerInterlockGb.Controls.Add(this.label13);
            this.SetXCT_ChargerInterlockGb.Controls.Add(this.SetXCT_CIFloatingRbtn);
            this.SetXCT_ChargerInterlockGb.Controls.Add(this.SetXCT_CIHighLowRbtn);
            this.SetXCT_ChargerInterlockGb.Location = new System.Drawing.Point(231, 70);
            this.SetXCT_ChargerInterlockGb.Name = "SetXCT_ChargerInterlockGb";
            this.SetXCT_ChargerInterlockGb.Size = new System.Drawing.Size(156, 87);
            this.SetXCT_ChargerInterlockGb.TabIndex = 4;
            this.SetXCT_ChargerInterlockGb.TabStop = false;
            this.SetXCT_ChargerInterlockGb.Text = "Charge Interlock";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(3, 16);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(147, 26);
            this.label13.TabIndex = 3;
            this.label13.Text = "Disable the Motor Controller when User3 is:";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SetXCT_CIFloatingRbtn
            // 
            this.SetXCT_CIFloatingRbtn.AutoSize = true;
            this.SetXCT_CIFloatingRbtn.Location = new System.Drawing.Point(37, 68);
            this.SetXCT_CIFloatingRbtn.Name = "SetXCT_CIFloatingRbtn";
            this.SetXCT_CIFloatingRbtn.Size = new System.Drawing.Size(82, 17);
            this.SetXCT_CIFloatingRbtn.TabIndex = 2;
            this.SetXCT_CIFloatingRbtn.TabStop = true;
            this.SetXCT_CIFloatingRbtn.Text = "Floating/NC";
            this.SetXCT_CIFloatingRbtn.UseVisualStyleBackColor = true;
            // 
            // SetXCT_CIHighLowRbtn
            // 
            this.SetXCT_CIHighLowRbtn.AutoSize = true;
            this.SetXCT_CIHighLowRbtn.Location = new System.Drawing.Point(42, 45);
            this.SetXCT_CIHighLowRbtn.Name = "SetXCT_CIHighLowRbtn";
            this.SetXCT_CIHighLowRbtn.Size = new System.Drawing.Size(72, 17);
            this.SetXCT_CIHighLowRbtn.TabIndex = 1;
            this.SetXCT_CIHighLowRbtn.TabStop = true;
            this.SetXCT_CIHighLowRbtn.Text = "High/Low";
            this.SetXCT_CIHighLowRbtn.UseVisualStyleBackColor = true;
            // 
            // SetXCT_SpdSensorGb
            // 
            this.SetXCT_SpdSensorGb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_SpdSensorGb.Controls.Add(this.SetXCT_8PoleRbtn);
            this.SetXCT_SpdSensorGb.Controls.Add(this.SetXCT_4PoleRbtn);
            this.SetXCT_SpdSensorGb.Location = new System.Drawing.Point(231, 19);
            this.SetXCT_SpdSensorGb.Name = "SetXCT_SpdSensorGb";
            this.SetXCT_SpdSensorGb.Size = new System.Drawing.Size(156, 45);
            this.SetXCT_SpdSensorGb.TabIndex = 3;
            this.SetXCT_SpdSensorGb.TabStop = false;
            this.SetXCT_SpdSensorGb.Text = "Speed Sensor";
            // 
            // SetXCT_8PoleRbtn
            // 
            this.SetXCT_8PoleRbtn.AutoSize = true;
            this.SetXCT_8PoleRbtn.Location = new System.Drawing.Point(81, 19);
            this.SetXCT_8PoleRbtn.Name = "SetXCT_8PoleRbtn";
            this.SetXCT_8PoleRbtn.Size = new System.Drawing.Size(55, 17);
            this.SetXCT_8PoleRbtn.TabIndex = 2;
            this.SetXCT_8PoleRbtn.TabStop = true;
            this.SetXCT_8PoleRbtn.Text = "8-Pole";
            this.SetXCT_8PoleRbtn.UseVisualStyleBackColor = true;
            // 
            // SetXCT_4PoleRbtn
            // 
            this.SetXCT_4PoleRbtn.AutoSize = true;
            this.SetXCT_4PoleRbtn.Location = new System.Drawing.Point(20, 19);
            this.SetXCT_4PoleRbtn.Name = "SetXCT_4PoleRbtn";
            this.SetXCT_4PoleRbtn.Size = new System.Drawing.Size(55, 17);
            this.SetXCT_4PoleRbtn.TabIndex = 1;
            this.SetXCT_4PoleRbtn.TabStop = true;
            this.SetXCT_4PoleRbtn.Text = "4-Pole";
            this.SetXCT_4PoleRbtn.UseVisualStyleBackColor = true;
            // 
            // SetXCT_EnableSpeedLimitCb
            // 
            this.SetXCT_EnableSpeedLimitCb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_EnableSpeedLimitCb.AutoSize = true;
            this.SetXCT_EnableSpeedLimitCb.Location = new System.Drawing.Point(53, 39);
            this.SetXCT_EnableSpeedLimitCb.Name = "SetXCT_EnableSpeedLimitCb";
            this.SetXCT_EnableSpeedLimitCb.Size = new System.Drawing.Size(117, 17);
            this.SetXCT_EnableSpeedLimitCb.TabIndex = 2;
            this.SetXCT_EnableSpeedLimitCb.Text = "Enable Speed Limit";
            this.SetXCT_EnableSpeedLimitCb.UseVisualStyleBackColor = true;
            this.SetXCT_EnableSpeedLimitCb.CheckedChanged += new System.EventHandler(this.SetXCT_EnableSpeedLimitCb_CheckedChanged);
            // 
            // SetXCT_HighSideOutputCb
            // 
            this.SetXCT_HighSideOutputCb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_HighSideOutputCb.AutoSize = true;
            this.SetXCT_HighSideOutputCb.Location = new System.Drawing.Point(53, 76);
            this.SetXCT_HighSideOutputCb.Name = "SetXCT_HighSideOutputCb";
            this.SetXCT_HighSideOutputCb.Size = new System.Drawing.Size(107, 17);
            this.SetXCT_HighSideOutputCb.TabIndex = 1;
            this.SetXCT_HighSideOutputCb.Text = "High Side Output";
            this.SetXCT_HighSideOutputCb.UseVisualStyleBackColor = true;
            this.SetXCT_HighSideOutputCb.Visible = false;
            this.SetXCT_HighSideOutputCb.CheckedChanged += new System.EventHandler(this.SetXCT_HighSideOutputCb_CheckedChanged);
            // 
            // SetBMS_SettingsGb
            // 
            this.SetBMS_SettingsGb.Controls.Add(this.label363);
            this.SetBMS_SettingsGb.Controls.Add(this.flowLayoutPanel3);
            this.SetBMS_SettingsGb.Controls.Add(this.SetBMS_DepthOfDischargeLbl);
            this.SetBMS_SettingsGb.Controls.Add(this.label192);
            this.SetBMS_SettingsGb.Controls.Add(this.SetBMS_NumCellsLbl);
            this.SetBMS_SettingsGb.Controls.Add(this.label208);
            this.SetBMS_SettingsGb.Controls.Add(this.SetBMS_BMSMissingOvervoltLbl);
            this.SetBMS_SettingsGb.Controls.Add(this.label258);
            this.SetBMS_SettingsGb.Controls.Add(this.label256);
            this.SetBMS_SettingsGb.Controls.Add(this.label252);
            this.SetBMS_SettingsGb.Controls.Add(this.SetBMS_UndervoltLbl);
            this.SetBMS_SettingsGb.Controls.Add(this.SetBMS_OvervoltLbl);
            this.SetBMS_SettingsGb.Controls.Add(this.label255);
            this.SetBMS_SettingsGb.Controls.Add(this.label214);
            this.SetBMS_SettingsGb.Controls.Add(this.SetBMS_BatteryNameLbl);
            this.SetBMS_SettingsGb.Controls.Add(this.label212);
            this.SetBMS_SettingsGb.Controls.Add(this.panel1);
            this.SetBMS_SettingsGb.Controls.Add(this.SetBMS_AHrsLbl);
            this.SetBMS_SettingsGb.Controls.Add(this.label210);
            this.SetBMS_SettingsGb.Location = new System.Drawing.Point(2, 2571);
            this.SetBMS_SettingsGb.Name = "SetBMS_SettingsGb";
            this.SetBMS_SettingsGb.Size = new System.Drawing.Size(446, 347);
            this.SetBMS_SettingsGb.TabIndex = 21;
            this.SetBMS_SettingsGb.TabStop = false;
            this.SetBMS_SettingsGb.Text = "Voltage Settings";
            // 
            // label363
            // 
            this.label363.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label363.AutoSize = true;
            this.label363.Location = new System.Drawing.Point(126, 185);
            this.label363.Name = "label363";
            this.label363.Size = new System.Drawing.Size(194, 13);
            this.label363.TabIndex = 20;
            this.label363.Text = "Restart Charger when plugged in every:";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.flowLayoutPanel3.Controls.Add(this.SetBMS_RestartCharge2HoursRBtn);
            this.flowLayoutPanel3.Controls.Add(this.SetBMS_RestartCharge4HoursRBtn);
            this.flowLayoutPanel3.Controls.Add(this.SetBMS_RestartCharge10HoursRBtn);
            this.flowLayoutPanel3.Controls.Add(this.SetBMS_RestartCharge1DayRBtn);
            this.flowLayoutPanel3.Controls.Add(this.SetBMS_RestartCharge2DaysRBtn);
            this.flowLayoutPanel3.Controls.Add(this.SetBMS_RestartCharge4DaysRBtn);
            this.flowLayoutPanel3.Controls.Add(this.SetBMS_RestartCharge6DaysRBtn);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(6, 201);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(434, 49);
            this.flowLayoutPanel3.TabIndex = 19;
            // 
            // SetBMS_RestartCharge2HoursRBtn
            // 
            this.SetBMS_RestartCharge2HoursRBtn.AutoSize = true;
            this.SetBMS_RestartCharge2HoursRBtn.Location = new System.Drawing.Point(3, 3);
            this.SetBMS_RestartCharge2HoursRBtn.Name = "SetBMS_RestartCharge2HoursRBtn";
            this.SetBMS_RestartCharge2HoursRBtn.Size = new System.Drawing.Size(62, 17);
            this.SetBMS_RestartCharge2HoursRBtn.TabIndex = 1;
            this.SetBMS_RestartCharge2HoursRBtn.TabStop = true;
            this.SetBMS_RestartCharge2HoursRBtn.Text = "2 Hours";
            this.SetBMS_RestartCharge2HoursRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_RestartCharge4HoursRBtn
            // 
            this.SetBMS_RestartCharge4HoursRBtn.AutoSize = true;
            this.SetBMS_RestartCharge4HoursRBtn.Location = new System.Drawing.Point(71, 3);
            this.SetBMS_RestartCharge4HoursRBtn.Name = "SetBMS_RestartCharge4HoursRBtn";
            this.SetBMS_RestartCharge4HoursRBtn.Size = new System.Drawing.Size(62, 17);
            this.SetBMS_RestartCharge4HoursRBtn.TabIndex = 2;
            this.SetBMS_RestartCharge4HoursRBtn.TabStop = true;
            this.SetBMS_RestartCharge4HoursRBtn.Text = "4 Hours";
            this.SetBMS_RestartCharge4HoursRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_RestartCharge10HoursRBtn
            // 
            this.SetBMS_RestartCharge10HoursRBtn.AutoSize = true;
            this.SetBMS_RestartCharge10HoursRBtn.Location = new System.Drawing.Point(139, 3);
            this.SetBMS_RestartCharge10HoursRBtn.Name = "SetBMS_RestartCharge10HoursRBtn";
            this.SetBMS_RestartCharge10HoursRBtn.Size = new System.Drawing.Size(68, 17);
            this.SetBMS_RestartCharge10HoursRBtn.TabIndex = 3;
            this.SetBMS_RestartCharge10HoursRBtn.TabStop = true;
            this.SetBMS_RestartCharge10HoursRBtn.Text = "10 Hours";
            this.SetBMS_RestartCharge10HoursRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_RestartCharge1DayRBtn
            // 
            this.SetBMS_RestartCharge1DayRBtn.AutoSize = true;
            this.SetBMS_RestartCharge1DayRBtn.Location = new System.Drawing.Point(213, 3);
            this.SetBMS_RestartCharge1DayRBtn.Name = "SetBMS_RestartCharge1DayRBtn";
            this.SetBMS_RestartCharge1DayRBtn.Size = new System.Drawing.Size(53, 17);
            this.SetBMS_RestartCharge1DayRBtn.TabIndex = 4;
            this.SetBMS_RestartCharge1DayRBtn.TabStop = true;
            this.SetBMS_RestartCharge1DayRBtn.Text = "1 Day";
            this.SetBMS_RestartCharge1DayRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_RestartCharge2DaysRBtn
            // 
            this.SetBMS_RestartCharge2DaysRBtn.AutoSize = true;
            this.SetBMS_RestartCharge2DaysRBtn.Location = new System.Drawing.Point(272, 3);
            this.SetBMS_RestartCharge2DaysRBtn.Name = "SetBMS_RestartCharge2DaysRBtn";
            this.SetBMS_RestartCharge2DaysRBtn.Size = new System.Drawing.Size(58, 17);
            this.SetBMS_RestartCharge2DaysRBtn.TabIndex = 5;
            this.SetBMS_RestartCharge2DaysRBtn.TabStop = true;
            this.SetBMS_RestartCharge2DaysRBtn.Text = "2 Days";
            this.SetBMS_RestartCharge2DaysRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_RestartCharge4DaysRBtn
            // 
            this.SetBMS_RestartCharge4DaysRBtn.AutoSize = true;
            this.SetBMS_RestartCharge4DaysRBtn.Location = new System.Drawing.Point(336, 3);
            this.SetBMS_RestartCharge4DaysRBtn.Name = "SetBMS_RestartCharge4DaysRBtn";
            this.SetBMS_RestartCharge4DaysRBtn.Size = new System.Drawing.Size(58, 17);
            this.SetBMS_RestartCharge4DaysRBtn.TabIndex = 6;
            this.SetBMS_RestartCharge4DaysRBtn.TabStop = true;
            this.SetBMS_RestartCharge4DaysRBtn.Text = "4 Days";
            this.SetBMS_RestartCharge4DaysRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_RestartCharge6DaysRBtn
            // 
            this.SetBMS_RestartCharge6DaysRBtn.AutoSize = true;
            this.SetBMS_RestartCharge6DaysRBtn.Location = new System.Drawing.Point(3, 26);
            this.SetBMS_RestartCharge6DaysRBtn.Name = "SetBMS_RestartCharge6DaysRBtn";
            this.SetBMS_RestartCharge6DaysRBtn.Size = new System.Drawing.Size(58, 17);
            this.SetBMS_RestartCharge6DaysRBtn.TabIndex = 7;
            this.SetBMS_RestartCharge6DaysRBtn.TabStop = true;
            this.SetBMS_RestartCharge6DaysRBtn.Text = "6 Days";
            this.SetBMS_RestartCharge6DaysRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_DepthOfDischargeLbl
            // 
            this.SetBMS_DepthOfDischargeLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetBMS_DepthOfDischargeLbl.AutoSize = true;
            this.SetBMS_DepthOfDischargeLbl.Location = new System.Drawing.Point(255, 72);
            this.SetBMS_DepthOfDischargeLbl.Name = "SetBMS_DepthOfDischargeLbl";
            this.SetBMS_DepthOfDischargeLbl.Size = new System.Drawing.Size(10, 13);
            this.SetBMS_DepthOfDischargeLbl.TabIndex = 18;
            this.SetBMS_DepthOfDischargeLbl.Text = "-";
            // 
            // label192
            // 
            this.label192.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(122, 72);
            this.label192.Name = "label192";
            this.label192.Size = new System.Drawing.Size(128, 13);
            this.label192.TabIndex = 17;
            this.label192.Text = "Depth Of Discharge Limit:";
            // 
            // SetBMS_NumCellsLbl
            // 
            this.SetBMS_NumCellsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetBMS_NumCellsLbl.AutoSize = true;
            this.SetBMS_NumCellsLbl.Location = new System.Drawing.Point(256, 53);
            this.SetBMS_NumCellsLbl.Name = "SetBMS_NumCellsLbl";
            this.SetBMS_NumCellsLbl.Size = new System.Drawing.Size(10, 13);
            this.SetBMS_NumCellsLbl.TabIndex = 16;
            this.SetBMS_NumCellsLbl.Text = "-";
            // 
            // label208
            // 
            this.label208.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(167, 53);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(84, 13);
            this.label208.TabIndex = 15;
            this.label208.Text = "Number of Cells:";
            // 
            // SetBMS_BMSMissingOvervoltLbl
            // 
            this.SetBMS_BMSMissingOvervoltLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetBMS_BMSMissingOvervoltLbl.AutoSize = true;
            this.SetBMS_BMSMissingOvervoltLbl.Location = new System.Drawing.Point(242, 326);
            this.SetBMS_BMSMissingOvervoltLbl.Name = "SetBMS_BMSMissingOvervoltLbl";
            this.SetBMS_BMSMissingOvervoltLbl.Size = new System.Drawing.Size(10, 13);
            this.SetBMS_BMSMissingOvervoltLbl.TabIndex = 14;
            this.SetBMS_BMSMissingOvervoltLbl.Text = "-";
            // 
            // label258
            // 
            this.label258.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label258.AutoSize = true;
            this.label258.Location = new System.Drawing.Point(122, 326);
            this.label258.Name = "label258";
            this.label258.Size = new System.Drawing.Size(114, 13);
            this.label258.TabIndex = 13;
            this.label258.Text = "BMS Missing Overvolt:";
            // 
            // label256
            // 
            this.label256.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label256.AutoSize = true;
            this.label256.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label256.Location = new System.Drawing.Point(38, 253);
            this.label256.Name = "label256";
            this.label256.Size = new System.Drawing.Size(370, 26);
            this.label256.TabIndex = 12;
            this.label256.Text = "Recomended Voltages for Controller:";
            // 
            // label252
            // 
            this.label252.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label252.AutoSize = true;
            this.label252.Location = new System.Drawing.Point(180, 286);
            this.label252.Name = "label252";
            this.label252.Size = new System.Drawing.Size(56, 13);
            this.label252.TabIndex = 10;
            this.label252.Text = "Undervolt:";
            // 
            // SetBMS_UndervoltLbl
            // 
            this.SetBMS_UndervoltLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetBMS_UndervoltLbl.AutoSize = true;
            this.SetBMS_UndervoltLbl.Location = new System.Drawing.Point(242, 286);
            this.SetBMS_UndervoltLbl.Name = "SetBMS_UndervoltLbl";
            this.SetBMS_UndervoltLbl.Size = new System.Drawing.Size(10, 13);
            this.SetBMS_UndervoltLbl.TabIndex = 11;
            this.SetBMS_UndervoltLbl.Text = "-";
            // 
            // SetBMS_OvervoltLbl
            // 
            this.SetBMS_OvervoltLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetBMS_OvervoltLbl.AutoSize = true;
            this.SetBMS_OvervoltLbl.Location = new System.Drawing.Point(242, 306);
            this.SetBMS_OvervoltLbl.Name = "SetBMS_OvervoltLbl";
            this.SetBMS_OvervoltLbl.Size = new System.Drawing.Size(10, 13);
            this.SetBMS_OvervoltLbl.TabIndex = 9;
            this.SetBMS_OvervoltLbl.Text = "-";
            // 
            // label255
            // 
            this.label255.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label255.AutoSize = true;
            this.label255.Location = new System.Drawing.Point(186, 306);
            this.label255.Name = "label255";
            this.label255.Size = new System.Drawing.Size(50, 13);
            this.label255.TabIndex = 8;
            this.label255.Text = "Overvolt:";
            // 
            // label214
            // 
            this.label214.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(176, 17);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(74, 13);
            this.label214.TabIndex = 6;
            this.label214.Text = "Battery Name:";
            // 
            // SetBMS_BatteryNameLbl
            // 
            this.SetBMS_BatteryNameLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetBMS_BatteryNameLbl.AutoSize = true;
            this.SetBMS_BatteryNameLbl.Location = new System.Drawing.Point(256, 17);
            this.SetBMS_BatteryNameLbl.Name = "SetBMS_BatteryNameLbl";
            this.SetBMS_BatteryNameLbl.Size = new System.Drawing.Size(10, 13);
            this.SetBMS_BatteryNameLbl.TabIndex = 7;
            this.SetBMS_BatteryNameLbl.Text = "-";
            // 
            // label212
            // 
            this.label212.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(149, 115);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(121, 13);
            this.label212.TabIndex = 5;
            this.label212.Text = "XCT off after no activity:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.panel1.Controls.Add(this.SetBMS_KSIOffxTimeRBtn);
            this.panel1.Controls.Add(this.SetBMS_KSIOffDisabledRBtn);
            this.panel1.Controls.Add(this.SetBMS_KSIOff1HourRBtn);
            this.panel1.Location = new System.Drawing.Point(136, 131);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(174, 47);
            this.panel1.TabIndex = 1;
            // 
            // SetBMS_KSIOffxTimeRBtn
            // 
            this.SetBMS_KSIOffxTimeRBtn.AutoSize = true;
            this.SetBMS_KSIOffxTimeRBtn.Location = new System.Drawing.Point(3, 26);
            this.SetBMS_KSIOffxTimeRBtn.Name = "SetBMS_KSIOffxTimeRBtn";
            this.SetBMS_KSIOffxTimeRBtn.Size = new System.Drawing.Size(96, 17);
            this.SetBMS_KSIOffxTimeRBtn.TabIndex = 3;
            this.SetBMS_KSIOffxTimeRBtn.TabStop = true;
            this.SetBMS_KSIOffxTimeRBtn.Text = "After One Hour";
            this.SetBMS_KSIOffxTimeRBtn.UseVisualStyleBackColor = true;
            this.SetBMS_KSIOffxTimeRBtn.Visible = false;
            // 
            // SetBMS_KSIOffDisabledRBtn
            // 
            this.SetBMS_KSIOffDisabledRBtn.AutoSize = true;
            this.SetBMS_KSIOffDisabledRBtn.Location = new System.Drawing.Point(3, 3);
            this.SetBMS_KSIOffDisabledRBtn.Name = "SetBMS_KSIOffDisabledRBtn";
            this.SetBMS_KSIOffDisabledRBtn.Size = new System.Drawing.Size(66, 17);
            this.SetBMS_KSIOffDisabledRBtn.TabIndex = 1;
            this.SetBMS_KSIOffDisabledRBtn.TabStop = true;
            this.SetBMS_KSIOffDisabledRBtn.Text = "Disabled";
            this.SetBMS_KSIOffDisabledRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_KSIOff1HourRBtn
            // 
            this.SetBMS_KSIOff1HourRBtn.AutoSize = true;
            this.SetBMS_KSIOff1HourRBtn.Location = new System.Drawing.Point(75, 3);
            this.SetBMS_KSIOff1HourRBtn.Name = "SetBMS_KSIOff1HourRBtn";
            this.SetBMS_KSIOff1HourRBtn.Size = new System.Drawing.Size(96, 17);
            this.SetBMS_KSIOff1HourRBtn.TabIndex = 2;
            this.SetBMS_KSIOff1HourRBtn.TabStop = true;
            this.SetBMS_KSIOff1HourRBtn.Text = "After One Hour";
            this.SetBMS_KSIOff1HourRBtn.UseVisualStyleBackColor = true;
            // 
            // SetBMS_AHrsLbl
            // 
            this.SetBMS_AHrsLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetBMS_AHrsLbl.AutoSize = true;
            this.SetBMS_AHrsLbl.Location = new System.Drawing.Point(256, 34);
            this.SetBMS_AHrsLbl.Name = "SetBMS_AHrsLbl";
            this.SetBMS_AHrsLbl.Size = new System.Drawing.Size(10, 13);
            this.SetBMS_AHrsLbl.TabIndex = 1;
            this.SetBMS_AHrsLbl.Text = "-";
            // 
            // label210
            // 
            this.label210.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(146, 34);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(104, 13);
            this.label210.TabIndex = 0;
            this.label210.Text = "Learned Amp Hours:";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label197.Location = new System.Drawing.Point(142, 1106);
            this.label197.Name = "label197";
            this.label197.Size = new System.Drawing.Size(166, 76);
            this.label197.TabIndex = 13;
            this.label197.Text = "XCT";
            this.label197.Visible = false;
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label196.Location = new System.Drawing.Point(153, 20);
            this.label196.Name = "label196";
            this.label196.Size = new System.Drawing.Size(178, 76);
            this.label196.TabIndex = 12;
            this.label196.Text = "SPM";
            this.label196.Visible = false;
            // 
            // SetSPM_MiscSettingsGb
            // 
            this.SetSPM_MiscSettingsGb.Controls.Add(this.SetSPM_EnablePlugCb);
            this.SetSPM_MiscSettingsGb.Controls.Add(this.SetSPM_EnableSpeedLimitCb);
            this.SetSPM_MiscSettingsGb.Controls.Add(this.SetSPM_SpeedSensorGb);
            this.SetSPM_MiscSettingsGb.Location = new System.Drawing.Point(2, 839);
            this.SetSPM_MiscSettingsGb.Name = "SetSPM_MiscSettingsGb";
            this.SetSPM_MiscSettingsGb.Size = new System.Drawing.Size(446, 91);
            this.SetSPM_MiscSettingsGb.TabIndex = 3;
            this.SetSPM_MiscSettingsGb.TabStop = false;
            this.SetSPM_MiscSettingsGb.Text = "Misc Settings";
            // 
            // SetSPM_EnablePumpMotorLimitCb
            // 
            this.SetSPM_EnablePumpMotorLimitCb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetSPM_EnablePumpMotorLimitCb.AutoSize = true;
            this.SetSPM_EnablePumpMotorLimitCb.Location = new System.Drawing.Point(120, 19);
            this.SetSPM_EnablePumpMotorLimitCb.Name = "SetSPM_EnablePumpMotorLimitCb";
            this.SetSPM_EnablePumpMotorLimitCb.Size = new System.Drawing.Size(206, 17);
            this.SetSPM_EnablePumpMotorLimitCb.TabIndex = 5;
            this.SetSPM_EnablePumpMotorLimitCb.Text = "Enable Pump Mode Motor Voltge Limit";
            this.SetSPM_EnablePumpMotorLimitCb.UseVisualStyleBackColor = true;
            this.SetSPM_EnablePumpMotorLimitCb.CheckedChanged += new System.EventHandler(this.SetSPM_EnablePumpMotorLimitCb_CheckedChanged);
            // 
            // SetSPM_PumpMotorVoltSldr
            // 
            this.SetSPM_PumpMotorVoltSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_PumpMotorVoltSldr.isMinMax = false;
            this.SetSPM_PumpMotorVoltSldr.Location = new System.Drawing.Point(6, 42);
            this.SetSPM_PumpMotorVoltSldr.Maximum = 40D;
            this.SetSPM_PumpMotorVoltSldr.MaxValue = -1D;
            this.SetSPM_PumpMotorVoltSldr.Minimum = 0D;
            this.SetSPM_PumpMotorVoltSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_PumpMotorVoltSldr.MinValue = -1D;
            this.SetSPM_PumpMotorVoltSldr.Name = "SetSPM_PumpMotorVoltSldr";
            this.SetSPM_PumpMotorVoltSldr.ShowPercent = false;
            this.SetSPM_PumpMotorVoltSldr.Size = new System.Drawing.Size(434, 37);
            this.SetSPM_PumpMotorVoltSldr.Steps = 400;
            this.SetSPM_PumpMotorVoltSldr.TabIndex = 4;
            this.SetSPM_PumpMotorVoltSldr.ToolTip = "";
            this.SetSPM_PumpMotorVoltSldr.UnitLabel = "Volts";
            this.SetSPM_PumpMotorVoltSldr.Value = 40D;
            this.SetSPM_PumpMotorVoltSldr.VariableName = "Pump Mode Motor Voltage";
            // 
            // SetSPM_EnablePlugCb
            // 
            this.SetSPM_EnablePlugCb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetSPM_EnablePlugCb.AutoSize = true;
            this.SetSPM_EnablePlugCb.Location = new System.Drawing.Point(152, 19);
            this.SetSPM_EnablePlugCb.Name = "SetSPM_EnablePlugCb";
            this.SetSPM_EnablePlugCb.Size = new System.Drawing.Size(114, 17);
            this.SetSPM_EnablePlugCb.TabIndex = 1;
            this.SetSPM_EnablePlugCb.Text = "Enable Plug Brake";
            this.SetSPM_EnablePlugCb.UseVisualStyleBackColor = true;
            // 
            // SetSPM_EnableSpeedLimitCb
            // 
            this.SetSPM_EnableSpeedLimitCb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetSPM_EnableSpeedLimitCb.AutoSize = true;
            this.SetSPM_EnableSpeedLimitCb.Location = new System.Drawing.Point(92, 58);
            this.SetSPM_EnableSpeedLimitCb.Name = "SetSPM_EnableSpeedLimitCb";
            this.SetSPM_EnableSpeedLimitCb.Size = new System.Drawing.Size(117, 17);
            this.SetSPM_EnableSpeedLimitCb.TabIndex = 2;
            this.SetSPM_EnableSpeedLimitCb.Text = "Enable Speed Limit";
            this.SetSPM_EnableSpeedLimitCb.UseVisualStyleBackColor = true;
            // 
            // SetSPM_SpeedSensorGb
            // 
            this.SetSPM_SpeedSensorGb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetSPM_SpeedSensorGb.Controls.Add(this.SetSPM_8PoleRBtn);
            this.SetSPM_SpeedSensorGb.Controls.Add(this.SetSPM_4PoleRBtn);
            this.SetSPM_SpeedSensorGb.Location = new System.Drawing.Point(229, 42);
            this.SetSPM_SpeedSensorGb.Name = "SetSPM_SpeedSensorGb";
            this.SetSPM_SpeedSensorGb.Size = new System.Drawing.Size(126, 45);
            this.SetSPM_SpeedSensorGb.TabIndex = 3;
            this.SetSPM_SpeedSensorGb.TabStop = false;
            this.SetSPM_SpeedSensorGb.Text = "Speed Sensor";
            // 
            // SetSPM_8PoleRBtn
            // 
            this.SetSPM_8PoleRBtn.AutoSize = true;
            this.SetSPM_8PoleRBtn.Location = new System.Drawing.Point(67, 19);
            this.SetSPM_8PoleRBtn.Name = "SetSPM_8PoleRBtn";
            this.SetSPM_8PoleRBtn.Size = new System.Drawing.Size(55, 17);
            this.SetSPM_8PoleRBtn.TabIndex = 2;
            this.SetSPM_8PoleRBtn.TabStop = true;
            this.SetSPM_8PoleRBtn.Text = "8-Pole";
            this.SetSPM_8PoleRBtn.UseVisualStyleBackColor = true;
            // 
            // SetSPM_4PoleRBtn
            // 
            this.SetSPM_4PoleRBtn.AutoSize = true;
            this.SetSPM_4PoleRBtn.Location = new System.Drawing.Point(6, 19);
            this.SetSPM_4PoleRBtn.Name = "SetSPM_4PoleRBtn";
            this.SetSPM_4PoleRBtn.Size = new System.Drawing.Size(55, 17);
            this.SetSPM_4PoleRBtn.TabIndex = 1;
            this.SetSPM_4PoleRBtn.TabStop = true;
            this.SetSPM_4PoleRBtn.Text = "4-Pole";
            this.SetSPM_4PoleRBtn.UseVisualStyleBackColor = true;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Font = new System.Drawing.Font("Microsoft Sans Serif", 50F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label204.Location = new System.Drawing.Point(161, 3500);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(125, 76);
            this.label204.TabIndex = 14;
            this.label204.Text = "AC";
            this.label204.Visible = false;
            // 
            // SetXCT_UserTc
            // 
            this.SetXCT_UserTc.Controls.Add(this.CntrlrSetXCT_UserNormalTab);
            this.SetXCT_UserTc.Controls.Add(this.CntrlrSetXCT_User1Tab);
            this.SetXCT_UserTc.Controls.Add(this.CntrlrSetXCT_User2Tab);
            this.SetXCT_UserTc.Location = new System.Drawing.Point(2, 1499);
            this.SetXCT_UserTc.Name = "SetXCT_UserTc";
            this.SetXCT_UserTc.SelectedIndex = 0;
            this.SetXCT_UserTc.Size = new System.Drawing.Size(446, 544);
            this.SetXCT_UserTc.TabIndex = 12;
            this.SetXCT_UserTc.SelectedIndexChanged += new System.EventHandler(this.SetXCT_UserTc_SelectedIndexChanged);
            // 
            // CntrlrSetXCT_UserNormalTab
            // 
            this.CntrlrSetXCT_UserNormalTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.CntrlrSetXCT_UserNormalTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_ForwardSpeedSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_ThrottleRateSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_DriveStyleGb);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.label216);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_ReverseSpeedSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_SpeedLimitSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_TurboCb);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_MaxMotoringArmAmpsSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_RollDetectAmpsSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_MaxMotoringBattAmpsSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_MaxRegenArmAmpsSldr);
            this.CntrlrSetXCT_UserNormalTab.Controls.Add(this.SetXCT_Normal_MaxRegenBattAmpsSldr);
            this.CntrlrSetXCT_UserNormalTab.Location = new System.Drawing.Point(4, 22);
            this.CntrlrSetXCT_UserNormalTab.Name = "CntrlrSetXCT_UserNormalTab";
            this.CntrlrSetXCT_UserNormalTab.Padding = new System.Windows.Forms.Padding(3);
            this.CntrlrSetXCT_UserNormalTab.Size = new System.Drawing.Size(438, 518);
            this.CntrlrSetXCT_UserNormalTab.TabIndex = 0;
            this.CntrlrSetXCT_UserNormalTab.Text = "Normal";
            // 
            // SetXCT_Normal_ForwardSpeedSldr
            // 
            this.SetXCT_Normal_ForwardSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_ForwardSpeedSldr.isMinMax = false;
            this.SetXCT_Normal_ForwardSpeedSldr.Location = new System.Drawing.Point(6, 253);
            this.SetXCT_Normal_ForwardSpeedSldr.Maximum = 100D;
            this.SetXCT_Normal_ForwardSpeedSldr.MaxValue = -1D;
            this.SetXCT_Normal_ForwardSpeedSldr.Minimum = 0D;
            this.SetXCT_Normal_ForwardSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_ForwardSpeedSldr.MinValue = -1D;
            this.SetXCT_Normal_ForwardSpeedSldr.Name = "SetXCT_Normal_ForwardSpeedSldr";
            this.SetXCT_Normal_ForwardSpeedSldr.ShowPercent = false;
            this.SetXCT_Normal_ForwardSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_ForwardSpeedSldr.Steps = 100;
            this.SetXCT_Normal_ForwardSpeedSldr.TabIndex = 6;
            this.SetXCT_Normal_ForwardSpeedSldr.ToolTip = "";
            this.SetXCT_Normal_ForwardSpeedSldr.UnitLabel = "%";
            this.SetXCT_Normal_ForwardSpeedSldr.Value = 0D;
            this.SetXCT_Normal_ForwardSpeedSldr.VariableName = "Forward Speed";
            this.SetXCT_Normal_ForwardSpeedSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_Normal_ForwardSpeedSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // SetXCT_Normal_ThrottleRateSldr
            // 
            this.SetXCT_Normal_ThrottleRateSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_ThrottleRateSldr.isMinMax = false;
            this.SetXCT_Normal_ThrottleRateSldr.Location = new System.Drawing.Point(6, 432);
            this.SetXCT_Normal_ThrottleRateSldr.Maximum = 100D;
            this.SetXCT_Normal_ThrottleRateSldr.MaxValue = -1D;
            this.SetXCT_Normal_ThrottleRateSldr.Minimum = 0.5D;
            this.SetXCT_Normal_ThrottleRateSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_ThrottleRateSldr.MinValue = -1D;
            this.SetXCT_Normal_ThrottleRateSldr.Name = "SetXCT_Normal_ThrottleRateSldr";
            this.SetXCT_Normal_ThrottleRateSldr.ShowPercent = false;
            this.SetXCT_Normal_ThrottleRateSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_ThrottleRateSldr.Steps = 199;
            this.SetXCT_Normal_ThrottleRateSldr.TabIndex = 9;
            this.SetXCT_Normal_ThrottleRateSldr.ToolTip = "";
            this.SetXCT_Normal_ThrottleRateSldr.UnitLabel = "%";
            this.SetXCT_Normal_ThrottleRateSldr.Value = 0.5D;
            this.SetXCT_Normal_ThrottleRateSldr.VariableName = "Throttle Rate";
            this.SetXCT_Normal_ThrottleRateSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_Normal_ThrottleRateSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // SetXCT_Normal_DriveStyleGb
            // 
            this.SetXCT_Normal_DriveStyleGb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_Normal_DriveStyleGb.Controls.Add(this.SetXCT_Normal_HuntingBuggyRbtn);
            this.SetXCT_Normal_DriveStyleGb.Controls.Add(this.SetXCT_Normal_GolfCarRbtn);
            this.SetXCT_Normal_DriveStyleGb.Location = new System.Drawing.Point(240, 475);
            this.SetXCT_Normal_DriveStyleGb.Name = "SetXCT_Normal_DriveStyleGb";
            this.SetXCT_Normal_DriveStyleGb.Size = new System.Drawing.Size(120, 38);
            this.SetXCT_Normal_DriveStyleGb.TabIndex = 11;
            this.SetXCT_Normal_DriveStyleGb.TabStop = false;
            this.SetXCT_Normal_DriveStyleGb.Text = "Drive Style";
            // 
            // SetXCT_Normal_HuntingBuggyRbtn
            // 
            this.SetXCT_Normal_HuntingBuggyRbtn.AutoSize = true;
            this.SetXCT_Normal_HuntingBuggyRbtn.Location = new System.Drawing.Point(59, 14);
            this.SetXCT_Normal_HuntingBuggyRbtn.Name = "SetXCT_Normal_HuntingBuggyRbtn";
            this.SetXCT_Normal_HuntingBuggyRbtn.Size = new System.Drawing.Size(53, 17);
            this.SetXCT_Normal_HuntingBuggyRbtn.TabIndex = 2;
            this.SetXCT_Normal_HuntingBuggyRbtn.TabStop = true;
            this.SetXCT_Normal_HuntingBuggyRbtn.Text = "Street";
            this.SetXCT_Normal_HuntingBuggyRbtn.UseVisualStyleBackColor = true;
            // 
            // SetXCT_Normal_GolfCarRbtn
            // 
            this.SetXCT_Normal_GolfCarRbtn.AutoSize = true;
            this.SetXCT_Normal_GolfCarRbtn.Location = new System.Drawing.Point(9, 14);
            this.SetXCT_Normal_GolfCarRbtn.Name = "SetXCT_Normal_GolfCarRbtn";
            this.SetXCT_Normal_GolfCarRbtn.Size = new System.Drawing.Size(44, 17);
            this.SetXCT_Normal_GolfCarRbtn.TabIndex = 1;
            this.SetXCT_Normal_GolfCarRbtn.TabStop = true;
            this.SetXCT_Normal_GolfCarRbtn.Text = "Turf";
            this.SetXCT_Normal_GolfCarRbtn.UseVisualStyleBackColor = true;
            // 
            // label216
            // 
            this.label216.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label216.AutoSize = true;
            this.label216.ForeColor = System.Drawing.Color.DarkRed;
            this.label216.Location = new System.Drawing.Point(103, 360);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(231, 26);
            this.label216.TabIndex = 15;
            this.label216.Text = "Warning:\r\nSet to motor manufacturers RPM Limit or below!";
            this.label216.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetXCT_Normal_ReverseSpeedSldr
            // 
            this.SetXCT_Normal_ReverseSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_ReverseSpeedSldr.isMinMax = false;
            this.SetXCT_Normal_ReverseSpeedSldr.Location = new System.Drawing.Point(6, 296);
            this.SetXCT_Normal_ReverseSpeedSldr.Maximum = 100D;
            this.SetXCT_Normal_ReverseSpeedSldr.MaxValue = -1D;
            this.SetXCT_Normal_ReverseSpeedSldr.Minimum = 0D;
            this.SetXCT_Normal_ReverseSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_ReverseSpeedSldr.MinValue = -1D;
            this.SetXCT_Normal_ReverseSpeedSldr.Name = "SetXCT_Normal_ReverseSpeedSldr";
            this.SetXCT_Normal_ReverseSpeedSldr.ShowPercent = false;
            this.SetXCT_Normal_ReverseSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_ReverseSpeedSldr.Steps = 100;
            this.SetXCT_Normal_ReverseSpeedSldr.TabIndex = 7;
            this.SetXCT_Normal_ReverseSpeedSldr.ToolTip = "";
            this.SetXCT_Normal_ReverseSpeedSldr.UnitLabel = "%";
            this.SetXCT_Normal_ReverseSpeedSldr.Value = 0D;
            this.SetXCT_Normal_ReverseSpeedSldr.VariableName = "Max Reverse Motor Speed";
            // 
            // SetXCT_Normal_SpeedLimitSldr
            // 
            this.SetXCT_Normal_SpeedLimitSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_SpeedLimitSldr.Enabled = false;
            this.SetXCT_Normal_SpeedLimitSldr.isMinMax = false;
            this.SetXCT_Normal_SpeedLimitSldr.Location = new System.Drawing.Point(6, 389);
            this.SetXCT_Normal_SpeedLimitSldr.Maximum = 8000D;
            this.SetXCT_Normal_SpeedLimitSldr.MaxValue = -1D;
            this.SetXCT_Normal_SpeedLimitSldr.Minimum = 1000D;
            this.SetXCT_Normal_SpeedLimitSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_SpeedLimitSldr.MinValue = -1D;
            this.SetXCT_Normal_SpeedLimitSldr.Name = "SetXCT_Normal_SpeedLimitSldr";
            this.SetXCT_Normal_SpeedLimitSldr.ShowPercent = false;
            this.SetXCT_Normal_SpeedLimitSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_SpeedLimitSldr.Steps = 70;
            this.SetXCT_Normal_SpeedLimitSldr.TabIndex = 8;
            this.SetXCT_Normal_SpeedLimitSldr.ToolTip = "";
            this.SetXCT_Normal_SpeedLimitSldr.UnitLabel = "RPM";
            this.SetXCT_Normal_SpeedLimitSldr.Value = 1000D;
            this.SetXCT_Normal_SpeedLimitSldr.VariableName = "Speed Limit";
            this.SetXCT_Normal_SpeedLimitSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_Normal_SpeedLimitSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // SetXCT_Normal_TurboCb
            // 
            this.SetXCT_Normal_TurboCb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_Normal_TurboCb.AutoSize = true;
            this.SetXCT_Normal_TurboCb.Location = new System.Drawing.Point(69, 488);
            this.SetXCT_Normal_TurboCb.Name = "SetXCT_Normal_TurboCb";
            this.SetXCT_Normal_TurboCb.Size = new System.Drawing.Size(54, 17);
            this.SetXCT_Normal_TurboCb.TabIndex = 10;
            this.SetXCT_Normal_TurboCb.Text = "Turbo";
            this.SetXCT_Normal_TurboCb.UseVisualStyleBackColor = true;
            // 
            // SetXCT_Normal_MaxMotoringArmAmpsSldr
            // 
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.isMinMax = false;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Location = new System.Drawing.Point(6, 6);
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Maximum = 200D;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.MaxValue = -1D;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Minimum = 0D;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.MinValue = -1D;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Name = "SetXCT_Normal_MaxMotoringArmAmpsSldr";
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.ShowPercent = false;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Steps = 4095;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.TabIndex = 1;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.ToolTip = "";
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.Value = 0D;
            this.SetXCT_Normal_MaxMotoringArmAmpsSldr.VariableName = "Max Motoring Armature Amps";
            // 
            // SetXCT_Normal_RollDetectAmpsSldr
            // 
            this.SetXCT_Normal_RollDetectAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_RollDetectAmpsSldr.isMinMax = false;
            this.SetXCT_Normal_RollDetectAmpsSldr.Location = new System.Drawing.Point(6, 182);
            this.SetXCT_Normal_RollDetectAmpsSldr.Maximum = 200D;
            this.SetXCT_Normal_RollDetectAmpsSldr.MaxValue = -1D;
            this.SetXCT_Normal_RollDetectAmpsSldr.Minimum = 0D;
            this.SetXCT_Normal_RollDetectAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_RollDetectAmpsSldr.MinValue = -1D;
            this.SetXCT_Normal_RollDetectAmpsSldr.Name = "SetXCT_Normal_RollDetectAmpsSldr";
            this.SetXCT_Normal_RollDetectAmpsSldr.ShowPercent = false;
            this.SetXCT_Normal_RollDetectAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_RollDetectAmpsSldr.Steps = 4095;
            this.SetXCT_Normal_RollDetectAmpsSldr.TabIndex = 5;
            this.SetXCT_Normal_RollDetectAmpsSldr.ToolTip = "";
            this.SetXCT_Normal_RollDetectAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_Normal_RollDetectAmpsSldr.Value = 0D;
            this.SetXCT_Normal_RollDetectAmpsSldr.VariableName = "Plug Braking Current";
            // 
            // SetXCT_Normal_MaxMotoringBattAmpsSldr
            // 
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.isMinMax = false;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Location = new System.Drawing.Point(6, 51);
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Maximum = 200D;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.MaxValue = -1D;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Minimum = 0D;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.MinValue = -1D;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Name = "SetXCT_Normal_MaxMotoringBattAmpsSldr";
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.ShowPercent = false;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Steps = 4095;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.TabIndex = 2;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.ToolTip = "";
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.Value = 0D;
            this.SetXCT_Normal_MaxMotoringBattAmpsSldr.VariableName = "Max Motoring Battery Amps";
            // 
            // SetXCT_Normal_MaxRegenArmAmpsSldr
            // 
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.isMinMax = false;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Location = new System.Drawing.Point(6, 94);
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Maximum = 200D;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.MaxValue = -1D;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Minimum = 0D;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.MinValue = -1D;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Name = "SetXCT_Normal_MaxRegenArmAmpsSldr";
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.ShowPercent = false;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Steps = 4095;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.TabIndex = 3;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.ToolTip = "";
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.Value = 0D;
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.VariableName = "Max Regen Armature Amps";
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.MouseEnter += new System.EventHandler(this.SetXCT_RegenSldr_MouseEnter);
            this.SetXCT_Normal_MaxRegenArmAmpsSldr.MouseLeave += new System.EventHandler(this.SetXCT_RegenSldr_MouseLeave);
            // 
            // SetXCT_Normal_MaxRegenBattAmpsSldr
            // 
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.isMinMax = false;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Location = new System.Drawing.Point(6, 139);
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Maximum = 200D;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.MaxValue = -1D;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Minimum = 0D;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.MinValue = -1D;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Name = "SetXCT_Normal_MaxRegenBattAmpsSldr";
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.ShowPercent = false;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Steps = 4095;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.TabIndex = 4;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.ToolTip = "";
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.UnitLabel = "Amps";
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.Value = 0D;
            this.SetXCT_Normal_MaxRegenBattAmpsSldr.VariableName = "Max Regen Battery Amps";
            // 
            // CntrlrSetXCT_User1Tab
            // 
            this.CntrlrSetXCT_User1Tab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.CntrlrSetXCT_User1Tab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_ThrottleRateSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_DriveStyleGb);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.label222);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_TurboCb);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_ReverseSpeedSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_MaxMotoringArmAmpsSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_RollDetectAmpsSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_MaxMotoringBattAmpsSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_MaxRegenArmAmpsSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_MaxRegenBattAmpsSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_ForwardSpeedSldr);
            this.CntrlrSetXCT_User1Tab.Controls.Add(this.SetXCT_User1_SpeedLimitSldr);
            this.CntrlrSetXCT_User1Tab.Location = new System.Drawing.Point(4, 22);
            this.CntrlrSetXCT_User1Tab.Name = "CntrlrSetXCT_User1Tab";
            this.CntrlrSetXCT_User1Tab.Padding = new System.Windows.Forms.Padding(3);
            this.CntrlrSetXCT_User1Tab.Size = new System.Drawing.Size(438, 518);
            this.CntrlrSetXCT_User1Tab.TabIndex = 1;
            this.CntrlrSetXCT_User1Tab.Text = "User 1";
            // 
            // SetXCT_User1_ThrottleRateSldr
            // 
            this.SetXCT_User1_ThrottleRateSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_ThrottleRateSldr.isMinMax = false;
            this.SetXCT_User1_ThrottleRateSldr.Location = new System.Drawing.Point(6, 432);
            this.SetXCT_User1_ThrottleRateSldr.Maximum = 100D;
            this.SetXCT_User1_ThrottleRateSldr.MaxValue = -1D;
            this.SetXCT_User1_ThrottleRateSldr.Minimum = 0.5D;
            this.SetXCT_User1_ThrottleRateSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_ThrottleRateSldr.MinValue = -1D;
            this.SetXCT_User1_ThrottleRateSldr.Name = "SetXCT_User1_ThrottleRateSldr";
            this.SetXCT_User1_ThrottleRateSldr.ShowPercent = false;
            this.SetXCT_User1_ThrottleRateSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_ThrottleRateSldr.Steps = 199;
            this.SetXCT_User1_ThrottleRateSldr.TabIndex = 9;
            this.SetXCT_User1_ThrottleRateSldr.ToolTip = "";
            this.SetXCT_User1_ThrottleRateSldr.UnitLabel = "%";
            this.SetXCT_User1_ThrottleRateSldr.Value = 0.5D;
            this.SetXCT_User1_ThrottleRateSldr.VariableName = "Throttle Rate";
            this.SetXCT_User1_ThrottleRateSldr.MouseEnter += new System.EventHandler(this.SetXCT_SpeedSldr_MouseEnter);
            this.SetXCT_User1_ThrottleRateSldr.MouseLeave += new System.EventHandler(this.SetXCT_SpeedSldr_MouseLeave);
            // 
            // SetXCT_User1_DriveStyleGb
            // 
            this.SetXCT_User1_DriveStyleGb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_User1_DriveStyleGb.Controls.Add(this.SetXCT_User1_HuntingBuggyRbtn);
            this.SetXCT_User1_DriveStyleGb.Controls.Add(this.SetXCT_User1_GolfCarRbtn);
            this.SetXCT_User1_DriveStyleGb.Location = new System.Drawing.Point(240, 475);
            this.SetXCT_User1_DriveStyleGb.Name = "SetXCT_User1_DriveStyleGb";
            this.SetXCT_User1_DriveStyleGb.Size = new System.Drawing.Size(120, 38);
            this.SetXCT_User1_DriveStyleGb.TabIndex = 11;
            this.SetXCT_User1_DriveStyleGb.TabStop = false;
            this.SetXCT_User1_DriveStyleGb.Text = "Drive Style";
            // 
            // SetXCT_User1_HuntingBuggyRbtn
            // 
            this.SetXCT_User1_HuntingBuggyRbtn.AutoSize = true;
            this.SetXCT_User1_HuntingBuggyRbtn.Location = new System.Drawing.Point(59, 14);
            this.SetXCT_User1_HuntingBuggyRbtn.Name = "SetXCT_User1_HuntingBuggyRbtn";
            this.SetXCT_User1_HuntingBuggyRbtn.Size = new System.Drawing.Size(53, 17);
            this.SetXCT_User1_HuntingBuggyRbtn.TabIndex = 2;
            this.SetXCT_User1_HuntingBuggyRbtn.TabStop = true;
            this.SetXCT_User1_HuntingBuggyRbtn.Text = "Street";
            this.SetXCT_User1_HuntingBuggyRbtn.UseVisualStyleBackColor = true;
            // 
            // SetXCT_User1_GolfCarRbtn
            // 
            this.SetXCT_User1_GolfCarRbtn.AutoSize = true;
            this.SetXCT_User1_GolfCarRbtn.Location = new System.Drawing.Point(9, 14);
            this.SetXCT_User1_GolfCarRbtn.Name = "SetXCT_User1_GolfCarRbtn";
            this.SetXCT_User1_GolfCarRbtn.Size = new System.Drawing.Size(44, 17);
            this.SetXCT_User1_GolfCarRbtn.TabIndex = 1;
            this.SetXCT_User1_GolfCarRbtn.TabStop = true;
            this.SetXCT_User1_GolfCarRbtn.Text = "Turf";
            this.SetXCT_User1_GolfCarRbtn.UseVisualStyleBackColor = true;
            // 
            // label222
            // 
            this.label222.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.label222.AutoSize = true;
            this.label222.ForeColor = System.Drawing.Color.DarkRed;
            this.label222.Location = new System.Drawing.Point(103, 360);
            this.label222.Name = "label222";
            this.label222.Size = new System.Drawing.Size(231, 26);
            this.label222.TabIndex = 24;
            this.label222.Text = "Warning:\r\nSet to motor manufacturers RPM Limit or below!";
            this.label222.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetXCT_User1_TurboCb
            // 
            this.SetXCT_User1_TurboCb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.SetXCT_User1_TurboCb.AutoSize = true;
            this.SetXCT_User1_TurboCb.Location = new System.Drawing.Point(69, 488);
            this.SetXCT_User1_TurboCb.Name = "SetXCT_User1_TurboCb";
            this.SetXCT_User1_TurboCb.Size = new System.Drawing.Size(54, 17);
            this.SetXCT_User1_TurboCb.TabIndex = 10;
            this.SetXCT_User1_TurboCb.Text = "Turbo";
            this.SetXCT_User1_TurboCb.UseVisualStyleBackColor = true;
            // 
            // SetXCT_User1_ReverseSpeedSldr
            // 
            this.SetXCT_User1_ReverseSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_ReverseSpeedSldr.isMinMax = false;
            this.SetXCT_User1_ReverseSpeedSldr.Location = new System.Drawing.Point(6, 296);
            this.SetXCT_User1_ReverseSpeedSldr.Maximum = 100D;
            this.SetXCT_User1_ReverseSpeedSldr.MaxValue = -1D;
            this.SetXCT_User1_ReverseSpeedSldr.Minimum = 0D;
            this.SetXCT_User1_ReverseSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetXCT_User1_ReverseSpeedSldr.MinValue = -1D;
            this.SetXCT_User1_ReverseSpeedSldr.Name = "SetXCT_User1_ReverseSpeedSldr";
            this.SetXCT_User1_ReverseSpeedSldr.ShowPercent = false;
            this.SetXCT_User1_ReverseSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetXCT_User1_ReverseSpeedSldr.Steps = 100;
            this.SetXCT_User1_ReverseSpeedSldr.TabIndex = 7;
            this.SetXCT_User1_ReverseSpeedSldr.ToolTip = "";
            this.SetXCT_User1_ReverseSpeedSldr.UnitLabel = "%";
            this.SetXCT_User1_ReverseSpeedSldr.Value = 0D;
            this.SetXCT_User1_ReverseSpeedSldr.VariableName = "Max Reverse Motor Speed";
            // 
            // SetXCT_User1_MaxMotoringArmAmpsSldr
            // 
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.isMinMax = false;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Location = new System.Drawing.Point(6, 6);
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Maximum = 200D;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.MaxValue = -1D;
            this.SetXCT_User1_MaxMotoringArmAmpsSldr.Minimum = 0D;
        }
    }
}
