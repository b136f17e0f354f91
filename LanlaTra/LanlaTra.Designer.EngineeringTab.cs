using System;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

using ControllerPort;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        //This function is for easier code separation
        private void InitializeComponentPart3()
        {
            this.controllerSnapshotToolStripMenuItem.Text = "Controller &Snapshot";
            this.controllerSnapshotToolStripMenuItem.ToolTipText = "Takes a snapshot for Fentedor to use for troubleshooting";
            this.controllerSnapshotToolStripMenuItem.Click += new System.EventHandler(this.controllerSnapshotToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
            // 
            // HelpMenu_AboutMi
            // 
            this.HelpMenu_AboutMi.Name = "HelpMenu_AboutMi";
            this.HelpMenu_AboutMi.Size = new System.Drawing.Size(197, 22);
            this.HelpMenu_AboutMi.Text = "&About...";
            this.HelpMenu_AboutMi.Click += new System.EventHandler(this.HelpMenu_AboutMi_Click);
            //
            //statusPnl
            //
            this.statusPnl.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.statusPnl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.statusPnl.Controls.Add(this.statusLbl);
            this.statusPnl.Controls.Add(this.statusPb);
            this.statusPnl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.statusPnl.Location = new System.Drawing.Point(0, 753);
            this.statusPnl.Name = "statusPnl";
            this.statusPnl.Size = new System.Drawing.Size(684, 32);
            this.statusPnl.TabIndex = 1;
            //
            // statusLbl
            //
            this.statusLbl.AutoSize = true;
            this.statusLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusLbl.Location = new System.Drawing.Point(115, 5);
            this.statusLbl.Name = "statusLbl";
            this.statusLbl.Size = new System.Drawing.Size(66, 18);
            this.statusLbl.TabIndex = 1;
            this.statusLbl.Text = "Program";
            //
            // statusPb
            //
            this.statusPb.Location = new System.Drawing.Point(9, 4);
            this.statusPb.Name = "statusPb";
            this.statusPb.Size = new System.Drawing.Size(100, 19);
            this.statusPb.Step = 5;
            this.statusPb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.statusPb.TabIndex = 0;
            //
            // MainTc
            //
            this.MainTc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTc.Controls.Add(this.EngineeringTab);
            this.MainTc.Controls.Add(this.CntrlrSetTab);
            this.MainTc.Controls.Add(this.BMSSetTab);
            this.MainTc.Controls.Add(this.ThrotTab);
            this.MainTc.Controls.Add(this.AbsTab);
            this.MainTc.Controls.Add(this.MonTab);
            this.MainTc.Controls.Add(this.LinTab);
            this.MainTc.Controls.Add(this.FieldTab);
            this.MainTc.Controls.Add(this.DataLogTab);
            this.MainTc.Controls.Add(this.LogTab);
            this.MainTc.Location = new System.Drawing.Point(209, 1);
            this.MainTc.Name = "MainTc";
            this.MainTc.SelectedIndex = 0;
            this.MainTc.ShowToolTips = true;
            this.MainTc.Size = new System.Drawing.Size(475, 728);
            this.MainTc.TabIndex = 0;
            this.MainTc.Visible = false;
            this.MainTc.SelectedIndexChanged += new System.EventHandler(this.MainTc_SelectedIndexChanged);
            // 
            // EngineeringTab
            // 
            this.EngineeringTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.EngineeringTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EngineeringTab.Controls.Add(this.ENG_TabControl);
            this.EngineeringTab.Location = new System.Drawing.Point(4, 22);
            this.EngineeringTab.Name = "EngineeringTab";
            this.EngineeringTab.Size = new System.Drawing.Size(467, 702);
            this.EngineeringTab.TabIndex = 0;
            this.EngineeringTab.Text = "Engineering Tools";
            this.EngineeringTab.ToolTipText = "Special functions for engineering";
            // 
            // ENG_TabControl
            // 
            this.ENG_TabControl.Controls.Add(this.Eng_FactoryTab);
            this.ENG_TabControl.Controls.Add(this.Eng_VariablesTab);
            this.ENG_TabControl.Controls.Add(this.Eng_FileViewerTab);
            this.ENG_TabControl.Controls.Add(this.Eng_ReadWriteTab);
            this.ENG_TabControl.Controls.Add(this.Eng_PrgmEditorTab);
            this.ENG_TabControl.Controls.Add(this.Eng_FieldsEditorTab);
            this.ENG_TabControl.Controls.Add(this.Eng_USBTestingTab);
            this.ENG_TabControl.Controls.Add(this.Eng_EraseMemoryTab);
            this.ENG_TabControl.Controls.Add(this.Eng_MemoryProtectionTab);
            this.ENG_TabControl.Controls.Add(this.Eng_FLASHFlagsTab);
            this.ENG_TabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ENG_TabControl.Location = new System.Drawing.Point(0, 0);
            this.ENG_TabControl.Name = "ENG_TabControl";
            this.ENG_TabControl.SelectedIndex = 0;
            this.ENG_TabControl.ShowToolTips = true;
            this.ENG_TabControl.Size = new System.Drawing.Size(465, 700);
            this.ENG_TabControl.TabIndex = 0;
            // 
            // Eng_FactoryTab
            // 
            this.Eng_FactoryTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Eng_FactoryTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Eng_FactoryTab.Controls.Add(this.EngFactoryValuesPnl);
            this.Eng_FactoryTab.Controls.Add(this.label2);
            this.Eng_FactoryTab.Controls.Add(this.EngFactory_ReadBtn);
            this.Eng_FactoryTab.Controls.Add(this.EngFactory_WriteBtn);
            this.Eng_FactoryTab.Location = new System.Drawing.Point(4, 22);
            this.Eng_FactoryTab.Name = "Eng_FactoryTab";
            this.Eng_FactoryTab.Padding = new System.Windows.Forms.Padding(3);
            this.Eng_FactoryTab.Size = new System.Drawing.Size(457, 674);
            this.Eng_FactoryTab.TabIndex = 0;
            this.Eng_FactoryTab.Text = "Factory Values";
            this.Eng_FactoryTab.ToolTipText = "Change factory set values";
            //
            // EngFactoryValuesPnl
            //
            this.EngFactoryValuesPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top 
                        | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.EngFactoryValuesPnl.AutoScroll = true;
            this.EngFactoryValuesPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EngFactoryValuesPnl.Controls.Add(this.EngFactory_MainPnl);
            this.EngFactoryValuesPnl.Location = new System.Drawing.Point(0, 61);
            this.EngFactoryValuesPnl.Name = "EngFactoryValuesPnl";
            this.EngFactoryValuesPnl.Size = new System.Drawing.Size(453, 609);
            this.EngFactoryValuesPnl.TabIndex = 2;
            //
            // EngFactory_MainPnl
            //
            this.EngFactory_MainPnl.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_PrgmTypeTb);
            this.EngFactory_MainPnl.Controls.Add(this.label147);
            this.EngFactory_MainPnl.Controls.Add(this.label145);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_OriginalBootVerTb);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_ModelCmb);
            this.EngFactory_MainPnl.Controls.Add(this.label146);
            this.EngFactory_MainPnl.Controls.Add(this.label6);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_OriginalPrgmVerTb);
            this.EngFactory_MainPnl.Controls.Add(this.label4);
            this.EngFactory_MainPnl.Controls.Add(this.label5);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_DateTb);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_SerialTb);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_XCTGb);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_SPMGb);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_ACGb);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_TESTERGb);
            this.EngFactory_MainPnl.Controls.Add(this.EngFactory_BMSGb);
            this.EngFactory_MainPnl.Location = new System.Drawing.Point(0, 0);
            this.EngFactory_MainPnl.MinimumSize = new System.Drawing.Size(443, 0);
            this.EngFactory_MainPnl.Name = "EngFactory_MainPnl";
            this.EngFactory_MainPnl.Size = new System.Drawing.Size(443, 1600); //Had to hard set this so it could grow properly
            this.EngFactory_MainPnl.TabIndex = 2;
            //
            // EngFactory_PrgmTypeTb
            //
            this.EngFactory_PrgmTypeTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactory_PrgmTypeTb.Location = new System.Drawing.Point(196, 108);
            this.EngFactory_PrgmTypeTb.Name = "EngFactory_PrgmTypeTb";
            this.EngFactory_PrgmTypeTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactory_PrgmTypeTb.TabIndex = 4;
            //
            // label147
            //
            this.label147.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label147.AutoSize = true;
            this.label147.Location = new System.Drawing.Point(90, 137);
            this.label147.Name = "label147";
            this.label147.Size = new System.Drawing.Size(89, 13);
            this.label147.TabIndex = 16;
            this.label147.Text = "Original Boot Ver:";
            //
            // label145
            //
            this.label145.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(90, 163);
            this.label145.Name = "label145";
            this.label145.Size = new System.Drawing.Size(91, 13);
            this.label145.TabIndex = 14;
            this.label145.Text = "Original Prgm Ver:";
            //
            // EngFactory_OriginalBootVerTb
            //
            this.EngFactory_OriginalBootVerTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactory_OriginalBootVerTb.Location = new System.Drawing.Point(196, 134);
            this.EngFactory_OriginalBootVerTb.Name = "EngFactory_OriginalBootVerTb";
            this.EngFactory_OriginalBootVerTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactory_OriginalBootVerTb.TabIndex = 5;
            //
            // EngFactory_ModelCmb
            //
            this.EngFactory_ModelCmb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactory_ModelCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EngFactory_ModelCmb.FormattingEnabled = true;
            this.EngFactory_ModelCmb.Items.AddRange(new object[] { "NONE" });
            this.EngFactory_ModelCmb.Location = new System.Drawing.Point(196, 3);
            this.EngFactory_ModelCmb.Name = "EngFactory_ModelCmb";
            this.EngFactory_ModelCmb.Size = new System.Drawing.Size(157, 21);
            this.EngFactory_ModelCmb.TabIndex = 1;
            //
            // label146
            //
            this.label146.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label146.AutoSize = true;
            this.label146.Location = new System.Drawing.Point(90, 111);
            this.label146.Name = "label146";
            this.label146.Size = new System.Drawing.Size(76, 13);
            this.label146.TabIndex = 13;
            this.label146.Text = "Program Type:";
            //
            // label6
            //
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(90, 33);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Build Date:";
            //
            // EngFactory_OriginalPrgmVerTb
            //
            this.EngFactory_OriginalPrgmVerTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactory_OriginalPrgmVerTb.Location = new System.Drawing.Point(196, 160);
            this.EngFactory_OriginalPrgmVerTb.Name = "EngFactory_OriginalPrgmVerTb";
            this.EngFactory_OriginalPrgmVerTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactory_OriginalPrgmVerTb.TabIndex = 6;
            //
            // label4
            //
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(90, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Model:";
            //
            // label5
            //
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(90, 59);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Serial Num:";
            //
            // EngFactory_DateTb
            //
            this.EngFactory_DateTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactory_DateTb.Location = new System.Drawing.Point(196, 30);
            this.EngFactory_DateTb.Name = "EngFactory_DateTb";
            this.EngFactory_DateTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactory_DateTb.TabIndex = 2;
            //
            // EngFactory_SerialTb
            //
            this.EngFactory_SerialTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactory_SerialTb.Location = new System.Drawing.Point(196, 56);
            this.EngFactory_SerialTb.Name = "EngFactory_SerialTb";
            this.EngFactory_SerialTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactory_SerialTb.TabIndex = 3;
            //
            // EngFactory_XCTGb
            //
            this.EngFactory_XCTGb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)))); //NOTE this is set to a weird anchor because it is temporarly sized for the whole set of controlls, this grew to fit all the controls
            this.EngFactory_XCTGb.AutoSize = true;
            this.EngFactory_XCTGb.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_IsStockModeCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_CanHighSideCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasUser1Cb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasForwardCb);
            this.EngFactory_XCTGb.Controls.Add(this.label341);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_PosAmmeterGainTb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_User3OffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.label318);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_User2OffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.label320);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_ForwardOffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_User1OffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.label324);
            this.EngFactory_XCTGb.Controls.Add(this.label326);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_FootswitchOffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.label328);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_RevOffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.label330);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_BPlusOffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_KSIOffsetTb);
            this.EngFactory_XCTGb.Controls.Add(this.label332);
            this.EngFactory_XCTGb.Controls.Add(this.label334);
            this.EngFactory_XCTGb.Controls.Add(this.label207);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_AbsoluteCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_CANDigitalCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_ClubCarCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_EZGOCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_0_5VCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_USBCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_PumpCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_TaylorDunnCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_YamahaCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_5K_0Cb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_0_5KCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasAux2Cb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasAux1Cb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasUser3Cb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasUser2Cb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasThrotCanCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HasBMSCanCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_User3CalTb);
            this.EngFactory_XCTGb.Controls.Add(this.label185);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_User2CalTb);
            this.EngFactory_XCTGb.Controls.Add(this.label186);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_ForwardCalTb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_User1CalTb);
            this.EngFactory_XCTGb.Controls.Add(this.label187);
            this.EngFactory_XCTGb.Controls.Add(this.label188);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_FootswitchCalTb);
            this.EngFactory_XCTGb.Controls.Add(this.label157);
            this.EngFactory_XCTGb.Controls.Add(this.label171);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F2CalTempTb);
            this.EngFactory_XCTGb.Controls.Add(this.label174);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F2CalValueTb);
            this.EngFactory_XCTGb.Controls.Add(this.label178);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F2SlopeTb);
            this.EngFactory_XCTGb.Controls.Add(this.label182);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F2MaxTb);
            this.EngFactory_XCTGb.Controls.Add(this.label183);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F2MinTb);
            this.EngFactory_XCTGb.Controls.Add(this.label184);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F2GainTb);
            this.EngFactory_XCTGb.Controls.Add(this.label78);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F1CalTempTb);
            this.EngFactory_XCTGb.Controls.Add(this.label81);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F1CalValueTb);
            this.EngFactory_XCTGb.Controls.Add(this.label82);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F1SlopeTb);
            this.EngFactory_XCTGb.Controls.Add(this.label84);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F1MaxTb);
            this.EngFactory_XCTGb.Controls.Add(this.label85);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F1MinTb);
            this.EngFactory_XCTGb.Controls.Add(this.label87);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_F1GainTb);
            this.EngFactory_XCTGb.Controls.Add(this.label164);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_RatedFieldAmpsTb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_SpeedSensorCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_LEDReverseCb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_RevCalTb);
            this.EngFactory_XCTGb.Controls.Add(this.label68);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_BPlusCalTb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_KSICalTb);
            this.EngFactory_XCTGb.Controls.Add(this.label71);
            this.EngFactory_XCTGb.Controls.Add(this.label72);
            this.EngFactory_XCTGb.Controls.Add(this.label73);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HallCalTempTb);
            this.EngFactory_XCTGb.Controls.Add(this.label155);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HallCalValueTb);
            this.EngFactory_XCTGb.Controls.Add(this.label158);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HallSlopeTb);
            this.EngFactory_XCTGb.Controls.Add(this.label159);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HallMaxTb);
            this.EngFactory_XCTGb.Controls.Add(this.label160);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_HallMinTb);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_VoltCmb);
            this.EngFactory_XCTGb.Controls.Add(this.label161);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_AmmeterGainTb);
            this.EngFactory_XCTGb.Controls.Add(this.label162);
            this.EngFactory_XCTGb.Controls.Add(this.label163);
            this.EngFactory_XCTGb.Controls.Add(this.EngFactoryXCT_RatedAmpsTb);
            this.EngFactory_XCTGb.Location = new System.Drawing.Point(1, 189);
            this.EngFactory_XCTGb.MinimumSize = new System.Drawing.Size(441, 0);
            this.EngFactory_XCTGb.Name = "EngFactory_XCTGb";
            this.EngFactory_XCTGb.Size = new System.Drawing.Size(441, 1423);
            this.EngFactory_XCTGb.TabIndex = 7;
            this.EngFactory_XCTGb.TabStop = false;
            this.EngFactory_XCTGb.Text = "Seperately Excited Factory Values:";
            this.EngFactory_XCTGb.Visible = false;
            //
            // EngFactoryXCT_IsStockModeCb
            //
            this.EngFactoryXCT_IsStockModeCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_IsStockModeCb.AutoSize = true;
            this.EngFactoryXCT_IsStockModeCb.Location = new System.Drawing.Point(223, 98);
            this.EngFactoryXCT_IsStockModeCb.Name = "EngFactoryXCT_IsStockModeCb";
            this.EngFactoryXCT_IsStockModeCb.Size = new System.Drawing.Size(89, 17);
            this.EngFactoryXCT_IsStockModeCb.TabIndex = 147;
            this.EngFactoryXCT_IsStockModeCb.Text = "IsStockMode";
            this.EngFactoryXCT_IsStockModeCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_CanHighSideCb
            //
            this.EngFactoryXCT_CanHighSideCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_CanHighSideCb.AutoSize = true;
            this.EngFactoryXCT_CanHighSideCb.Location = new System.Drawing.Point(102, 98);
            this.EngFactoryXCT_CanHighSideCb.Name = "EngFactoryXCT_CanHighSideCb";
            this.EngFactoryXCT_CanHighSideCb.Size = new System.Drawing.Size(88, 17);
            this.EngFactoryXCT_CanHighSideCb.TabIndex = 146;
            this.EngFactoryXCT_CanHighSideCb.Text = "CanHighSide";
            this.EngFactoryXCT_CanHighSideCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasUser1Cb
            //
            this.EngFactoryXCT_HasUser1Cb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasUser1Cb.AutoSize = true;
            this.EngFactoryXCT_HasUser1Cb.Location = new System.Drawing.Point(74, 167);
            this.EngFactoryXCT_HasUser1Cb.Name = "EngFactoryXCT_HasUser1Cb";
            this.EngFactoryXCT_HasUser1Cb.Size = new System.Drawing.Size(79, 17);
            this.EngFactoryXCT_HasUser1Cb.TabIndex = 20;
            this.EngFactoryXCT_HasUser1Cb.Text = "Has User 1";
            this.EngFactoryXCT_HasUser1Cb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasForwardCb
            //
            this.EngFactoryXCT_HasForwardCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasForwardCb.AutoSize = true;
            this.EngFactoryXCT_HasForwardCb.Location = new System.Drawing.Point(177, 213);
            this.EngFactoryXCT_HasForwardCb.Name = "EngFactoryXCT_HasForwardCb";
            this.EngFactoryXCT_HasForwardCb.Size = new System.Drawing.Size(86, 17);
            this.EngFactoryXCT_HasForwardCb.TabIndex = 30;
            this.EngFactoryXCT_HasForwardCb.Text = "Has Forward";
            this.EngFactoryXCT_HasForwardCb.UseVisualStyleBackColor = true;
            //
            // label341
            //
            this.label341.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label341.AutoSize = true;
            this.label341.Location = new System.Drawing.Point(88, 392);
            this.label341.Name = "label341";
            this.label341.Size = new System.Drawing.Size(97, 13);
            this.label341.TabIndex = 145;
            this.label341.Text = "Pos Ammeter Gain:";
            //
            // EngFactoryXCT_PosAmmeterGainTb
            //
            this.EngFactoryXCT_PosAmmeterGainTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_PosAmmeterGainTb.Location = new System.Drawing.Point(194, 389);
            this.EngFactoryXCT_PosAmmeterGainTb.Name = "EngFactoryXCT_PosAmmeterGainTb";
            this.EngFactoryXCT_PosAmmeterGainTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_PosAmmeterGainTb.TabIndex = 144;
            //
            // EngFactoryXCT_User3OffsetTb
            //
            this.EngFactoryXCT_User3OffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_User3OffsetTb.Location = new System.Drawing.Point(194, 1384);
            this.EngFactoryXCT_User3OffsetTb.Name = "EngFactoryXCT_User3OffsetTb";
            this.EngFactoryXCT_User3OffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_User3OffsetTb.TabIndex = 135;
            //
            // label318
            //
            this.label318.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label318.AutoSize = true;
            this.label318.Location = new System.Drawing.Point(88, 1387);
            this.label318.Name = "label318";
            this.label318.Size = new System.Drawing.Size(69, 13);
            this.label318.TabIndex = 143;
            this.label318.Text = "User3 Offset:";
            //
            // EngFactoryXCT_User2OffsetTb
            //
            this.EngFactoryXCT_User2OffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_User2OffsetTb.Location = new System.Drawing.Point(194, 1357);
            this.EngFactoryXCT_User2OffsetTb.Name = "EngFactoryXCT_User2OffsetTb";
            this.EngFactoryXCT_User2OffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_User2OffsetTb.TabIndex = 134;
            //
            // label320
            //
            this.label320.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label320.AutoSize = true;
            this.label320.Location = new System.Drawing.Point(88, 1360);
            this.label320.Name = "label320";
            this.label320.Size = new System.Drawing.Size(69, 13);
            this.label320.TabIndex = 142;
            this.label320.Text = "User2 Offset:";
            //
            // EngFactoryXCT_ForwardOffsetTb
            //
            this.EngFactoryXCT_ForwardOffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_ForwardOffsetTb.Location = new System.Drawing.Point(194, 1305);
            this.EngFactoryXCT_ForwardOffsetTb.Name = "EngFactoryXCT_ForwardOffsetTb";
            this.EngFactoryXCT_ForwardOffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_ForwardOffsetTb.TabIndex = 132;
            //
            // EngFactoryXCT_User1OffsetTb
            //
            this.EngFactoryXCT_User1OffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_User1OffsetTb.Location = new System.Drawing.Point(194, 1331);
            this.EngFactoryXCT_User1OffsetTb.Name = "EngFactoryXCT_User1OffsetTb";
            this.EngFactoryXCT_User1OffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_User1OffsetTb.TabIndex = 133;
            //
            // label324
            //
            this.label324.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label324.AutoSize = true;
            this.label324.Location = new System.Drawing.Point(88, 1334);
            this.label324.Name = "label324";
            this.label324.Size = new System.Drawing.Size(69, 13);
            this.label324.TabIndex = 140;
            this.label324.Text = "User1 Offset:";
            //
            // label326
            //
            this.label326.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label326.AutoSize = true;
            this.label326.Location = new System.Drawing.Point(88, 1308);
            this.label326.Name = "label326";
            this.label326.Size = new System.Drawing.Size(79, 13);
            this.label326.TabIndex = 141;
            this.label326.Text = "Forward Offset:";
            //
            // EngFactoryXCT_FootswitchOffsetTb
            //
            this.EngFactoryXCT_FootswitchOffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_FootswitchOffsetTb.Location = new System.Drawing.Point(194, 1278);
            this.EngFactoryXCT_FootswitchOffsetTb.Name = "EngFactoryXCT_FootswitchOffsetTb";
            this.EngFactoryXCT_FootswitchOffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_FootswitchOffsetTb.TabIndex = 131;
            //
            // label328
            //
            this.label328.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label328.AutoSize = true;
            this.label328.Location = new System.Drawing.Point(88, 1281);
            this.label328.Name = "label328";
            this.label328.Size = new System.Drawing.Size(92, 13);
            this.label328.TabIndex = 139;
            this.label328.Text = "Footswitch Offset:";
            //
            // EngFactoryXCT_RevOffsetTb
            //
            this.EngFactoryXCT_RevOffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_RevOffsetTb.Location = new System.Drawing.Point(194, 1251);
            this.EngFactoryXCT_RevOffsetTb.Name = "EngFactoryXCT_RevOffsetTb";
            this.EngFactoryXCT_RevOffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_RevOffsetTb.TabIndex = 130;
            //
            // label330
            //
            this.label330.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label330.AutoSize = true;
            this.label330.Location = new System.Drawing.Point(88, 1254);
            this.label330.Name = "label330";
            this.label330.Size = new System.Drawing.Size(61, 13);
            this.label330.TabIndex = 138;
            this.label330.Text = "Rev Offset:";
            //
            // EngFactoryXCT_BPlusOffsetTb
            //
            this.EngFactoryXCT_BPlusOffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_BPlusOffsetTb.Location = new System.Drawing.Point(194, 1199);
            this.EngFactoryXCT_BPlusOffsetTb.Name = "EngFactoryXCT_BPlusOffsetTb";
            this.EngFactoryXCT_BPlusOffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_BPlusOffsetTb.TabIndex = 128;
            //
            // EngFactoryXCT_KSIOffsetTb
            //
            this.EngFactoryXCT_KSIOffsetTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_KSIOffsetTb.Location = new System.Drawing.Point(194, 1225);
            this.EngFactoryXCT_KSIOffsetTb.Name = "EngFactoryXCT_KSIOffsetTb";
            this.EngFactoryXCT_KSIOffsetTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_KSIOffsetTb.TabIndex = 129;
            //
            // label332
            //
            this.label332.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label332.AutoSize = true;
            this.label332.Location = new System.Drawing.Point(88, 1228);
            this.label332.Name = "label332";
            this.label332.Size = new System.Drawing.Size(58, 13);
            this.label332.TabIndex = 136;
            this.label332.Text = "KSI Offset:";
            //
            // label334
            //
            this.label334.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label334.AutoSize = true;
            this.label334.Location = new System.Drawing.Point(88, 1202);
            this.label334.Name = "label334";
            this.label334.Size = new System.Drawing.Size(54, 13);
            this.label334.TabIndex = 137;
            this.label334.Text = "B+ Offset:";
            //
            // label207
            //
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(176, 245);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(91, 13);
            this.label207.TabIndex = 127;
            this.label207.Text = "Allowed Throttles:";
            //
            // EngFactoryXCT_AbsoluteCb
            //
            this.EngFactoryXCT_AbsoluteCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_AbsoluteCb.AutoSize = true;
            this.EngFactoryXCT_AbsoluteCb.Location = new System.Drawing.Point(231, 314);
            this.EngFactoryXCT_AbsoluteCb.Name = "EngFactoryXCT_AbsoluteCb";
            this.EngFactoryXCT_AbsoluteCb.Size = new System.Drawing.Size(67, 17);
            this.EngFactoryXCT_AbsoluteCb.TabIndex = 21;
            this.EngFactoryXCT_AbsoluteCb.Text = "Absolute";
            this.EngFactoryXCT_AbsoluteCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_CANDigitalCb
            //
            this.EngFactoryXCT_CANDigitalCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_CANDigitalCb.AutoSize = true;
            this.EngFactoryXCT_CANDigitalCb.Location = new System.Drawing.Point(331, 291);
            this.EngFactoryXCT_CANDigitalCb.Name = "EngFactoryXCT_CANDigitalCb";
            this.EngFactoryXCT_CANDigitalCb.Size = new System.Drawing.Size(80, 17);
            this.EngFactoryXCT_CANDigitalCb.TabIndex = 18;
            this.EngFactoryXCT_CANDigitalCb.Text = "CAN Digital";
            this.EngFactoryXCT_CANDigitalCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_ClubCarCb
            //
            this.EngFactoryXCT_ClubCarCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_ClubCarCb.AutoSize = true;
            this.EngFactoryXCT_ClubCarCb.Location = new System.Drawing.Point(231, 291);
            this.EngFactoryXCT_ClubCarCb.Name = "EngFactoryXCT_ClubCarCb";
            this.EngFactoryXCT_ClubCarCb.Size = new System.Drawing.Size(66, 17);
            this.EngFactoryXCT_ClubCarCb.TabIndex = 17;
            this.EngFactoryXCT_ClubCarCb.Text = "Club Car";
            this.EngFactoryXCT_ClubCarCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_EZGOCb
            //
            this.EngFactoryXCT_EZGOCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_EZGOCb.AutoSize = true;
            this.EngFactoryXCT_EZGOCb.Location = new System.Drawing.Point(331, 268);
            this.EngFactoryXCT_EZGOCb.Name = "EngFactoryXCT_EZGOCb";
            this.EngFactoryXCT_EZGOCb.Size = new System.Drawing.Size(56, 17);
            this.EngFactoryXCT_EZGOCb.TabIndex = 14;
            this.EngFactoryXCT_EZGOCb.Text = "EZGO";
            this.EngFactoryXCT_EZGOCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_0_5VCb
            //
            this.EngFactoryXCT_0_5VCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_0_5VCb.AutoSize = true;
            this.EngFactoryXCT_0_5VCb.Location = new System.Drawing.Point(231, 268);
            this.EngFactoryXCT_0_5VCb.Name = "EngFactoryXCT_0_5VCb";
            this.EngFactoryXCT_0_5VCb.Size = new System.Drawing.Size(48, 17);
            this.EngFactoryXCT_0_5VCb.TabIndex = 13;
            this.EngFactoryXCT_0_5VCb.Text = "0-5V";
            this.EngFactoryXCT_0_5VCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_USBCb
            //
            this.EngFactoryXCT_USBCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_USBCb.AutoSize = true;
            this.EngFactoryXCT_USBCb.Location = new System.Drawing.Point(131, 314);
            this.EngFactoryXCT_USBCb.Name = "EngFactoryXCT_USBCb";
            this.EngFactoryXCT_USBCb.Size = new System.Drawing.Size(48, 17);
            this.EngFactoryXCT_USBCb.TabIndex = 20;
            this.EngFactoryXCT_USBCb.Text = "USB";
            this.EngFactoryXCT_USBCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_PumpCb
            //
            this.EngFactoryXCT_PumpCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_PumpCb.AutoSize = true;
            this.EngFactoryXCT_PumpCb.Location = new System.Drawing.Point(31, 314);
            this.EngFactoryXCT_PumpCb.Name = "EngFactoryXCT_PumpCb";
            this.EngFactoryXCT_PumpCb.Size = new System.Drawing.Size(53, 17);
            this.EngFactoryXCT_PumpCb.TabIndex = 19;
            this.EngFactoryXCT_PumpCb.Text = "Pump";
            this.EngFactoryXCT_PumpCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_TaylorDunnCb
            //
            this.EngFactoryXCT_TaylorDunnCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_TaylorDunnCb.AutoSize = true;
            this.EngFactoryXCT_TaylorDunnCb.Location = new System.Drawing.Point(131, 291);
            this.EngFactoryXCT_TaylorDunnCb.Name = "EngFactoryXCT_TaylorDunnCb";
            this.EngFactoryXCT_TaylorDunnCb.Size = new System.Drawing.Size(84, 17);
            this.EngFactoryXCT_TaylorDunnCb.TabIndex = 16;
            this.EngFactoryXCT_TaylorDunnCb.Text = "Taylor Dunn";
            this.EngFactoryXCT_TaylorDunnCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_YamahaCb
            //
            this.EngFactoryXCT_YamahaCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_YamahaCb.AutoSize = true;
            this.EngFactoryXCT_YamahaCb.Location = new System.Drawing.Point(31, 291);
            this.EngFactoryXCT_YamahaCb.Name = "EngFactoryXCT_YamahaCb";
            this.EngFactoryXCT_YamahaCb.Size = new System.Drawing.Size(65, 17);
            this.EngFactoryXCT_YamahaCb.TabIndex = 15;
            this.EngFactoryXCT_YamahaCb.Text = "Yamaha";
            this.EngFactoryXCT_YamahaCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_5K_0Cb
            //
            this.EngFactoryXCT_5K_0Cb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_5K_0Cb.AutoSize = true;
            this.EngFactoryXCT_5K_0Cb.Location = new System.Drawing.Point(131, 268);
            this.EngFactoryXCT_5K_0Cb.Name = "EngFactoryXCT_5K_0Cb";
            this.EngFactoryXCT_5K_0Cb.Size = new System.Drawing.Size(48, 17);
            this.EngFactoryXCT_5K_0Cb.TabIndex = 12;
            this.EngFactoryXCT_5K_0Cb.Text = "5K-0";
            this.EngFactoryXCT_5K_0Cb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_0_5KCb
            //
            this.EngFactoryXCT_0_5KCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_0_5KCb.AutoSize = true;
            this.EngFactoryXCT_0_5KCb.Location = new System.Drawing.Point(31, 268);
            this.EngFactoryXCT_0_5KCb.Name = "EngFactoryXCT_0_5KCb";
            this.EngFactoryXCT_0_5KCb.Size = new System.Drawing.Size(48, 17);
            this.EngFactoryXCT_0_5KCb.TabIndex = 11;
            this.EngFactoryXCT_0_5KCb.Text = "0-5K";
            this.EngFactoryXCT_0_5KCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasAux2Cb
            //
            this.EngFactoryXCT_HasAux2Cb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasAux2Cb.AutoSize = true;
            this.EngFactoryXCT_HasAux2Cb.Location = new System.Drawing.Point(230, 190);
            this.EngFactoryXCT_HasAux2Cb.Name = "EngFactoryXCT_HasAux2Cb";
            this.EngFactoryXCT_HasAux2Cb.Size = new System.Drawing.Size(75, 17);
            this.EngFactoryXCT_HasAux2Cb.TabIndex = 10;
            this.EngFactoryXCT_HasAux2Cb.Text = "Has Aux 2";
            this.EngFactoryXCT_HasAux2Cb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasAux1Cb
            //
            this.EngFactoryXCT_HasAux1Cb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasAux1Cb.AutoSize = true;
            this.EngFactoryXCT_HasAux1Cb.Location = new System.Drawing.Point(102, 190);
            this.EngFactoryXCT_HasAux1Cb.Name = "EngFactoryXCT_HasAux1Cb";
            this.EngFactoryXCT_HasAux1Cb.Size = new System.Drawing.Size(75, 17);
            this.EngFactoryXCT_HasAux1Cb.TabIndex = 9;
            this.EngFactoryXCT_HasAux1Cb.Text = "Has Aux 1";
            this.EngFactoryXCT_HasAux1Cb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasUser3Cb
            //
            this.EngFactoryXCT_HasUser3Cb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasUser3Cb.AutoSize = true;
            this.EngFactoryXCT_HasUser3Cb.Location = new System.Drawing.Point(288, 167);
            this.EngFactoryXCT_HasUser3Cb.Name = "EngFactoryXCT_HasUser3Cb";
            this.EngFactoryXCT_HasUser3Cb.Size = new System.Drawing.Size(79, 17);
            this.EngFactoryXCT_HasUser3Cb.TabIndex = 8;
            this.EngFactoryXCT_HasUser3Cb.Text = "Has User 3";
            this.EngFactoryXCT_HasUser3Cb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasUser2Cb
            //
            this.EngFactoryXCT_HasUser2Cb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasUser2Cb.AutoSize = true;
            this.EngFactoryXCT_HasUser2Cb.Location = new System.Drawing.Point(180, 167);
            this.EngFactoryXCT_HasUser2Cb.Name = "EngFactoryXCT_HasUser2Cb";
            this.EngFactoryXCT_HasUser2Cb.Size = new System.Drawing.Size(79, 17);
            this.EngFactoryXCT_HasUser2Cb.TabIndex = 7;
            this.EngFactoryXCT_HasUser2Cb.Text = "Has User 2";
            this.EngFactoryXCT_HasUser2Cb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasThrotCanCb
            //
            this.EngFactoryXCT_HasThrotCanCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasThrotCanCb.AutoSize = true;
            this.EngFactoryXCT_HasThrotCanCb.Location = new System.Drawing.Point(230, 144);
            this.EngFactoryXCT_HasThrotCanCb.Name = "EngFactoryXCT_HasThrotCanCb";
            this.EngFactoryXCT_HasThrotCanCb.Size = new System.Drawing.Size(109, 17);
            this.EngFactoryXCT_HasThrotCanCb.TabIndex = 6;
            this.EngFactoryXCT_HasThrotCanCb.Text = "Has Throttle CAN";
            this.EngFactoryXCT_HasThrotCanCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_HasBMSCanCb
            //
            this.EngFactoryXCT_HasBMSCanCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_HasBMSCanCb.AutoSize = true;
            this.EngFactoryXCT_HasBMSCanCb.Location = new System.Drawing.Point(102, 144);
            this.EngFactoryXCT_HasBMSCanCb.Name = "EngFactoryXCT_HasBMSCanCb";
            this.EngFactoryXCT_HasBMSCanCb.Size = new System.Drawing.Size(96, 17);
            this.EngFactoryXCT_HasBMSCanCb.TabIndex = 5;
            this.EngFactoryXCT_HasBMSCanCb.Text = "Has BMS CAN";
            this.EngFactoryXCT_HasBMSCanCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_User3CalTb
            //
            this.EngFactoryXCT_User3CalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_User3CalTb.Location = new System.Drawing.Point(194, 1146);
            this.EngFactoryXCT_User3CalTb.Name = "EngFactoryXCT_User3CalTb";
            this.EngFactoryXCT_User3CalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_User3CalTb.TabIndex = 48;
            //
            // label185
            //
            this.label185.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(88, 1149);
            this.label185.Name = "label185";
            this.label185.Size = new System.Drawing.Size(56, 13);
            this.label185.TabIndex = 108;
            this.label185.Text = "User3 Cal:";
            //
            // EngFactoryXCT_User2CalTb
            //
            this.EngFactoryXCT_User2CalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_User2CalTb.Location = new System.Drawing.Point(194, 1119);
            this.EngFactoryXCT_User2CalTb.Name = "EngFactoryXCT_User2CalTb";
            this.EngFactoryXCT_User2CalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_User2CalTb.TabIndex = 47;
            //
            // label186
            //
            this.label186.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(88, 1122);
            this.label186.Name = "label186";
            this.label186.Size = new System.Drawing.Size(56, 13);
            this.label186.TabIndex = 106;
            this.label186.Text = "User2 Cal:";
            //
            // EngFactoryXCT_ForwardCalTb
            //
            this.EngFactoryXCT_ForwardCalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_ForwardCalTb.Location = new System.Drawing.Point(194, 1067);
            this.EngFactoryXCT_ForwardCalTb.Name = "EngFactoryXCT_ForwardCalTb";
            this.EngFactoryXCT_ForwardCalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_ForwardCalTb.TabIndex = 45;
            //
            // EngFactoryXCT_User1CalTb
            //
            this.EngFactoryXCT_User1CalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_User1CalTb.Location = new System.Drawing.Point(194, 1093);
            this.EngFactoryXCT_User1CalTb.Name = "EngFactoryXCT_User1CalTb";
            this.EngFactoryXCT_User1CalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_User1CalTb.TabIndex = 46;
            //
            // label187
            //
            this.label187.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(88, 1096);
            this.label187.Name = "label187";
            this.label187.Size = new System.Drawing.Size(56, 13);
            this.label187.TabIndex = 104;
            this.label187.Text = "User1 Cal:";
            //
            // label188
            //
            this.label188.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(88, 1070);
            this.label188.Name = "label188";
            this.label188.Size = new System.Drawing.Size(66, 13);
            this.label188.TabIndex = 105;
            this.label188.Text = "Forward Cal:";
            //
            // EngFactoryXCT_FootswitchCalTb
            //
            this.EngFactoryXCT_FootswitchCalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_FootswitchCalTb.Location = new System.Drawing.Point(194, 1040);
            this.EngFactoryXCT_FootswitchCalTb.Name = "EngFactoryXCT_FootswitchCalTb";
            this.EngFactoryXCT_FootswitchCalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_FootswitchCalTb.TabIndex = 44;
            //
            // label157
            //
            this.label157.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label157.AutoSize = true;
            this.label157.Location = new System.Drawing.Point(88, 1043);
            this.label157.Name = "label157";
            this.label157.Size = new System.Drawing.Size(79, 13);
            this.label157.TabIndex = 100;
            this.label157.Text = "Footswitch Cal:";
            //
            // label171
            //
            this.label171.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label171.AutoSize = true;
            this.label171.Location = new System.Drawing.Point(89, 890);
            this.label171.Name = "label171";
            this.label171.Size = new System.Drawing.Size(70, 13);
            this.label171.TabIndex = 98;
            this.label171.Text = "F2 Cal Temp:";
            //
            // EngFactoryXCT_F2CalTempTb
            //
            this.EngFactoryXCT_F2CalTempTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F2CalTempTb.Location = new System.Drawing.Point(195, 887);
            this.EngFactoryXCT_F2CalTempTb.Name = "EngFactoryXCT_F2CalTempTb";
            this.EngFactoryXCT_F2CalTempTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F2CalTempTb.TabIndex = 39;
            //
            // label174
            //
            this.label174.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label174.AutoSize = true;
            this.label174.Location = new System.Drawing.Point(89, 864);
            this.label174.Name = "label174";
            this.label174.Size = new System.Drawing.Size(70, 13);
            this.label174.TabIndex = 97;
            this.label174.Text = "F2 Cal Value:";
            //
            // EngFactoryXCT_F2CalValueTb
            //
            this.EngFactoryXCT_F2CalValueTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F2CalValueTb.Location = new System.Drawing.Point(195, 861);
            this.EngFactoryXCT_F2CalValueTb.Name = "EngFactoryXCT_F2CalValueTb";
            this.EngFactoryXCT_F2CalValueTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F2CalValueTb.TabIndex = 38;
            //
            // label178
            //
            this.label178.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(89, 838);
            this.label178.Name = "label178";
            this.label178.Size = new System.Drawing.Size(52, 13);
            this.label178.TabIndex = 96;
            this.label178.Text = "F2 Slope:";
            //
            // EngFactoryXCT_F2SlopeTb
            //
            this.EngFactoryXCT_F2SlopeTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F2SlopeTb.Location = new System.Drawing.Point(195, 835);
            this.EngFactoryXCT_F2SlopeTb.Name = "EngFactoryXCT_F2SlopeTb";
            this.EngFactoryXCT_F2SlopeTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F2SlopeTb.TabIndex = 37;
            //
            // label182
            //
            this.label182.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(89, 812);
            this.label182.Name = "label182";
            this.label182.Size = new System.Drawing.Size(45, 13);
            this.label182.TabIndex = 95;
            this.label182.Text = "F2 Max:";
            //
            // EngFactoryXCT_F2MaxTb
            //
            this.EngFactoryXCT_F2MaxTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F2MaxTb.Location = new System.Drawing.Point(195, 809);
            this.EngFactoryXCT_F2MaxTb.Name = "EngFactoryXCT_F2MaxTb";
            this.EngFactoryXCT_F2MaxTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F2MaxTb.TabIndex = 36;
            //
            // label183
            //
            this.label183.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(89, 786);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(42, 13);
            this.label183.TabIndex = 94;
            this.label183.Text = "F2 Min:";
            //
            // EngFactoryXCT_F2MinTb
            //
            this.EngFactoryXCT_F2MinTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F2MinTb.Location = new System.Drawing.Point(195, 783);
            this.EngFactoryXCT_F2MinTb.Name = "EngFactoryXCT_F2MinTb";
            this.EngFactoryXCT_F2MinTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F2MinTb.TabIndex = 35;
            //
            // label184
            //
            this.label184.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label184.AutoSize = true;
            this.label184.Location = new System.Drawing.Point(89, 760);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(47, 13);
            this.label184.TabIndex = 93;
            this.label184.Text = "F2 Gain:";
            //
            // EngFactoryXCT_F2GainTb
            //
            this.EngFactoryXCT_F2GainTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F2GainTb.Location = new System.Drawing.Point(195, 757);
            this.EngFactoryXCT_F2GainTb.Name = "EngFactoryXCT_F2GainTb";
            this.EngFactoryXCT_F2GainTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F2GainTb.TabIndex = 34;
            //
            // label78
            //
            this.label78.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(88, 704);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(70, 13);
            this.label78.TabIndex = 86;
            this.label78.Text = "F1 Cal Temp:";
            //
            // EngFactoryXCT_F1CalTempTb
            //
            this.EngFactoryXCT_F1CalTempTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F1CalTempTb.Location = new System.Drawing.Point(194, 701);
            this.EngFactoryXCT_F1CalTempTb.Name = "EngFactoryXCT_F1CalTempTb";
            this.EngFactoryXCT_F1CalTempTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F1CalTempTb.TabIndex = 33;
            //
            // label81
            //
            this.label81.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(88, 678);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(70, 13);
            this.label81.TabIndex = 85;
            this.label81.Text = "F1 Cal Value:";
            //
            // EngFactoryXCT_F1CalValueTb
            //
            this.EngFactoryXCT_F1CalValueTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F1CalValueTb.Location = new System.Drawing.Point(194, 675);
            this.EngFactoryXCT_F1CalValueTb.Name = "EngFactoryXCT_F1CalValueTb";
            this.EngFactoryXCT_F1CalValueTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F1CalValueTb.TabIndex = 32;
            //
            // label82
            //
            this.label82.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(88, 652);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(52, 13);
            this.label82.TabIndex = 84;
            this.label82.Text = "F1 Slope:";
            //
            // EngFactoryXCT_F1SlopeTb
            //
            this.EngFactoryXCT_F1SlopeTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F1SlopeTb.Location = new System.Drawing.Point(194, 649);
            this.EngFactoryXCT_F1SlopeTb.Name = "EngFactoryXCT_F1SlopeTb";
            this.EngFactoryXCT_F1SlopeTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F1SlopeTb.TabIndex = 31;
            //
            // label84
            //
            this.label84.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(88, 626);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(45, 13);
            this.label84.TabIndex = 83;
            this.label84.Text = "F1 Max:";
            //
            // EngFactoryXCT_F1MaxTb
            //
            this.EngFactoryXCT_F1MaxTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F1MaxTb.Location = new System.Drawing.Point(194, 623);
            this.EngFactoryXCT_F1MaxTb.Name = "EngFactoryXCT_F1MaxTb";
            this.EngFactoryXCT_F1MaxTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F1MaxTb.TabIndex = 30;
            //
            // label85
            //
            this.label85.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(88, 600);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(42, 13);
            this.label85.TabIndex = 82;
            this.label85.Text = "F1 Min:";
            //
            // EngFactoryXCT_F1MinTb
            //
            this.EngFactoryXCT_F1MinTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F1MinTb.Location = new System.Drawing.Point(194, 597);
            this.EngFactoryXCT_F1MinTb.Name = "EngFactoryXCT_F1MinTb";
            this.EngFactoryXCT_F1MinTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F1MinTb.TabIndex = 29;
            //
            // label87
            //
            this.label87.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(88, 574);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(47, 13);
            this.label87.TabIndex = 81;
            this.label87.Text = "F1 Gain:";
            //
            // EngFactoryXCT_F1GainTb
            //
            this.EngFactoryXCT_F1GainTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_F1GainTb.Location = new System.Drawing.Point(194, 571);
            this.EngFactoryXCT_F1GainTb.Name = "EngFactoryXCT_F1GainTb";
            this.EngFactoryXCT_F1GainTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_F1GainTb.TabIndex = 28;
            //
            // label164
            //
            this.label164.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label164.AutoSize = true;
            this.label164.Location = new System.Drawing.Point(89, 75);
            this.label164.Name = "label164";
            this.label164.Size = new System.Drawing.Size(93, 13);
            this.label164.TabIndex = 74;
            this.label164.Text = "Rated Field Amps:";
            //
            // EngFactoryXCT_RatedFieldAmpsTb
            //
            this.EngFactoryXCT_RatedFieldAmpsTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_RatedFieldAmpsTb.Location = new System.Drawing.Point(195, 72);
            this.EngFactoryXCT_RatedFieldAmpsTb.Name = "EngFactoryXCT_RatedFieldAmpsTb";
            this.EngFactoryXCT_RatedFieldAmpsTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_RatedFieldAmpsTb.TabIndex = 3;
            //
            // EngFactoryXCT_SpeedSensorCb
            //
            this.EngFactoryXCT_SpeedSensorCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_SpeedSensorCb.AutoSize = true;
            this.EngFactoryXCT_SpeedSensorCb.Location = new System.Drawing.Point(163, 121);
            this.EngFactoryXCT_SpeedSensorCb.Name = "EngFactoryXCT_SpeedSensorCb";
            this.EngFactoryXCT_SpeedSensorCb.Size = new System.Drawing.Size(115, 17);
            this.EngFactoryXCT_SpeedSensorCb.TabIndex = 4;
            this.EngFactoryXCT_SpeedSensorCb.Text = "Has Speed Sensor";
            this.EngFactoryXCT_SpeedSensorCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_LEDReverseCb
            //
            this.EngFactoryXCT_LEDReverseCb.AutoSize = true;
            this.EngFactoryXCT_LEDReverseCb.Location = new System.Drawing.Point(174, 940);
            this.EngFactoryXCT_LEDReverseCb.Name = "EngFactoryXCT_LEDReverseCb";
            this.EngFactoryXCT_LEDReverseCb.Size = new System.Drawing.Size(90, 17);
            this.EngFactoryXCT_LEDReverseCb.TabIndex = 40;
            this.EngFactoryXCT_LEDReverseCb.Text = "LED Reverse";
            this.EngFactoryXCT_LEDReverseCb.UseVisualStyleBackColor = true;
            //
            // EngFactoryXCT_RevCalTb
            //
            this.EngFactoryXCT_RevCalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_RevCalTb.Location = new System.Drawing.Point(194, 1013);
            this.EngFactoryXCT_RevCalTb.Name = "EngFactoryXCT_RevCalTb";
            this.EngFactoryXCT_RevCalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_RevCalTb.TabIndex = 43;
            //
            // label68
            //
            this.label68.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(88, 1016);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(48, 13);
            this.label68.TabIndex = 71;
            this.label68.Text = "Rev Cal:";
            //
            // EngFactoryXCT_BPlusCalTb
            //
            this.EngFactoryXCT_BPlusCalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_BPlusCalTb.Location = new System.Drawing.Point(194, 961);
            this.EngFactoryXCT_BPlusCalTb.Name = "EngFactoryXCT_BPlusCalTb";
            this.EngFactoryXCT_BPlusCalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_BPlusCalTb.TabIndex = 41;
            //
            // EngFactoryXCT_KSICalTb
            //
            this.EngFactoryXCT_KSICalTb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.EngFactoryXCT_KSICalTb.Location = new System.Drawing.Point(194, 987);
            this.EngFactoryXCT_KSICalTb.Name = "EngFactoryXCT_KSICalTb";
            this.EngFactoryXCT_KSICalTb.Size = new System.Drawing.Size(157, 20);
            this.EngFactoryXCT_KSICalTb.TabIndex = 42;
            //
            // label71
            //
            this.label71.Anchor = System.Windows.Forms.AnchorStyles.Top;
        }
    }
}
