using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        #region "Engineer Form"

        //--------------------------------- Memory Erase ---------------------------------//
        #region "Erase Memory Tab"

        private void InitializeComponentPart6()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanlaTra));
            this.Eng_EraseMemoryTab.Padding = new System.Windows.Forms.Padding(3);
            this.Eng_EraseMemoryTab.Size = new System.Drawing.Size(457, 674);
            this.Eng_EraseMemoryTab.TabIndex = 3;
            this.Eng_EraseMemoryTab.Text = "Erase Memory";
            this.Eng_EraseMemoryTab.ToolTipText = "Erase memory locations/pages";
            this.EngErase_ErasePageCMCmb.FormattingEnabled = true;
            this.EngErase_ErasePageCMCmb.Items.AddRange(new object[] {
            "BMS",
            "All_CMs",
            "CM0",
            "CM1",
            "CM2",
            "CM3",
            "CM4",
            "CM5",
            "CM6",
            "CM7",
            "CM8",
            "CM9",
            "CM10",
            "CM11",
            "CM12",
            "CM13",
            "CM14",
            "CM15",
            "CM16",
            "CM17",
            "CM18",
            "CM19",
            "CM20",
            "CM21",
            "CM22",
            "CM23",
            "CM24",
            "CM25",
            "CM26",
            "CM27",
            "CM28",
            "CM29",
            "CM30",
            "CM31"});
            this.EngErase_ErasePageCMCmb.Location = new System.Drawing.Point(372, 148);
            this.EngErase_ErasePageCMCmb.Name = "EngErase_ErasePageCMCmb";
            this.EngErase_ErasePageCMCmb.Size = new System.Drawing.Size(85, 21);
            this.EngErase_ErasePageCMCmb.TabIndex = 117;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(115, 4);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(139, 24);
            this.label27.TabIndex = 112;
            this.label27.Text = "Erase Address:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(7, 151);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 13);
            this.label25.TabIndex = 115;
            this.label25.Text = "Page #:";
            // 
            // EngErase_BytesTb
            // 
            this.EngErase_BytesTb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EngErase_BytesTb.Location = new System.Drawing.Point(98, 60);
            this.EngErase_BytesTb.MaxLength = 9;
            this.EngErase_BytesTb.Name = "EngErase_BytesTb";
            this.EngErase_BytesTb.Size = new System.Drawing.Size(89, 20);
            this.EngErase_BytesTb.TabIndex = 107;
            this.EngErase_BytesTb.TextChanged += new System.EventHandler(this.TbNumOnly_TextChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(7, 63);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(58, 13);
            this.label24.TabIndex = 114;
            this.label24.Text = "# of Bytes:";
            // 
            // EngErase_EraseAddressBtn
            // 
            this.EngErase_EraseAddressBtn.Location = new System.Drawing.Point(193, 31);
            this.EngErase_EraseAddressBtn.Name = "EngErase_EraseAddressBtn";
            this.EngErase_EraseAddressBtn.Size = new System.Drawing.Size(169, 23);
            this.EngErase_EraseAddressBtn.TabIndex = 108;
            this.EngErase_EraseAddressBtn.Text = "Erase Address";
            this.EngErase_EraseAddressBtn.UseVisualStyleBackColor = true;
            this.EngErase_EraseAddressBtn.Click += new System.EventHandler(this.EngErase_EraseAddressBtn_Click);
            // 
            // EngErase_ErasePageBtn
            // 
            this.EngErase_ErasePageBtn.Location = new System.Drawing.Point(193, 146);
            this.EngErase_ErasePageBtn.Name = "EngErase_ErasePageBtn";
            this.EngErase_ErasePageBtn.Size = new System.Drawing.Size(169, 23);
            this.EngErase_ErasePageBtn.TabIndex = 110;
            this.EngErase_ErasePageBtn.Text = "Erase FLASH Page";
            this.EngErase_ErasePageBtn.UseVisualStyleBackColor = true;
            this.EngErase_ErasePageBtn.Click += new System.EventHandler(this.EngErase_ErasePageBtn_Click);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(7, 36);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(93, 13);
            this.label26.TabIndex = 113;
            this.label26.Text = "Start Address:   0x";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(95, 120);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(179, 24);
            this.label28.TabIndex = 106;
            this.label28.Text = "FLASH Erase Page:";
            // 
            // EngErase_PageTb
            // 
            this.EngErase_PageTb.Location = new System.Drawing.Point(98, 148);
            this.EngErase_PageTb.MaxLength = 2;
            this.EngErase_PageTb.Name = "EngErase_PageTb";
            this.EngErase_PageTb.Size = new System.Drawing.Size(41, 20);
            this.EngErase_PageTb.TabIndex = 109;
            this.EngErase_PageTb.TextChanged += new System.EventHandler(this.TbNumOnly_TextChanged);
            // 
            // EngErase_StartAddressTb
            // 
            this.EngErase_StartAddressTb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EngErase_StartAddressTb.Location = new System.Drawing.Point(100, 33);
            this.EngErase_StartAddressTb.MaxLength = 8;
            this.EngErase_StartAddressTb.Name = "EngErase_StartAddressTb";
            this.EngErase_StartAddressTb.Size = new System.Drawing.Size(87, 20);
            this.EngErase_StartAddressTb.TabIndex = 105;
            this.EngErase_StartAddressTb.TextChanged += new System.EventHandler(this.TbHexOnly_TextChanged);
            //
            // Eng_MemoryProtectionTab
            //
            this.Eng_MemoryProtectionTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Eng_MemoryProtectionTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Eng_MemoryProtectionTab.Controls.Add(this.label29);
            this.Eng_MemoryProtectionTab.Controls.Add(this.label32);
            this.Eng_MemoryProtectionTab.Controls.Add(this.label31);
            this.Eng_MemoryProtectionTab.Controls.Add(this.EngProtection_SetReadBtn);
            this.Eng_MemoryProtectionTab.Controls.Add(this.label30);
            this.Eng_MemoryProtectionTab.Controls.Add(this.EngProtection_WriteProtectTb);
            this.Eng_MemoryProtectionTab.Controls.Add(this.EngProtection_SetWriteBtn);
            this.Eng_MemoryProtectionTab.Controls.Add(this.EngProtection_GetReadBtn);
            this.Eng_MemoryProtectionTab.Controls.Add(this.EngProtection_ReadProtectCb);
            this.Eng_MemoryProtectionTab.Controls.Add(this.EngProtection_GetWriteBtn);
            this.Eng_MemoryProtectionTab.Location = new System.Drawing.Point(4, 22);
            this.Eng_MemoryProtectionTab.Name = "Eng_MemoryProtectionTab";
            this.Eng_MemoryProtectionTab.Padding = new System.Windows.Forms.Padding(3);
            this.Eng_MemoryProtectionTab.Size = new System.Drawing.Size(457, 674);
            this.Eng_MemoryProtectionTab.TabIndex = 4;
            this.Eng_MemoryProtectionTab.Text = "Memory Protection";
            this.Eng_MemoryProtectionTab.ToolTipText = "View/edit memory protection";
            //
            // label29
            //
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(115, 4);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(149, 24);
            this.label29.TabIndex = 122;
            this.label29.Text = "Read Protection:";
            //
            // label32
            //
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(116, 119);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(147, 24);
            this.label32.TabIndex = 123;
            this.label32.Text = "Write Protection:";
            //
            // label31
            //
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(53, 149);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(103, 13);
            this.label31.TabIndex = 124;
            this.label31.Text = "Write Protection:  0x";
            //
            // EngProtection_SetReadBtn
            //
            this.EngProtection_SetReadBtn.Location = new System.Drawing.Point(232, 64);
            this.EngProtection_SetReadBtn.Name = "EngProtection_SetReadBtn";
            this.EngProtection_SetReadBtn.Size = new System.Drawing.Size(81, 23);
            this.EngProtection_SetReadBtn.TabIndex = 117;
            this.EngProtection_SetReadBtn.Text = "Set Status";
            this.EngProtection_SetReadBtn.UseVisualStyleBackColor = true;
            this.EngProtection_SetReadBtn.Click += new System.EventHandler(this.EngProtection_SetReadBtn_Click);
            //
            // label30
            //
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(53, 40);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(87, 13);
            this.label30.TabIndex = 121;
            this.label30.Text = "Read Protection:";
            //
            // EngProtection_WriteProtectTb
            //
            this.EngProtection_WriteProtectTb.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.EngProtection_WriteProtectTb.Cursor = System.Windows.Forms.Cursors.Default;
            this.EngProtection_WriteProtectTb.Location = new System.Drawing.Point(156, 146);
            this.EngProtection_WriteProtectTb.MaxLength = 8;
            this.EngProtection_WriteProtectTb.Name = "EngProtection_WriteProtectTb";
            this.EngProtection_WriteProtectTb.Size = new System.Drawing.Size(70, 20);
            this.EngProtection_WriteProtectTb.TabIndex = 119;
            this.EngProtection_WriteProtectTb.TextChanged += new System.EventHandler(this.TbHexOnly_TextChanged);
            //
            // EngProtection_SetWriteBtn
            //
            this.EngProtection_SetWriteBtn.Location = new System.Drawing.Point(232, 173);
            this.EngProtection_SetWriteBtn.Name = "EngProtection_SetWriteBtn";
            this.EngProtection_SetWriteBtn.Size = new System.Drawing.Size(81, 23);
            this.EngProtection_SetWriteBtn.TabIndex = 120;
            this.EngProtection_SetWriteBtn.Text = "Set Status";
            this.EngProtection_SetWriteBtn.UseVisualStyleBackColor = true;
            this.EngProtection_SetWriteBtn.Click += new System.EventHandler(this.EngProtection_SetWriteBtn_Click);
            //
            // EngProtection_GetReadBtn
            //
            this.EngProtection_GetReadBtn.Location = new System.Drawing.Point(232, 35);
            this.EngProtection_GetReadBtn.Name = "EngProtection_GetReadBtn";
            this.EngProtection_GetReadBtn.Size = new System.Drawing.Size(81, 23);
            this.EngProtection_GetReadBtn.TabIndex = 115;
            this.EngProtection_GetReadBtn.Text = "Get Status";
            this.EngProtection_GetReadBtn.UseVisualStyleBackColor = true;
            this.EngProtection_GetReadBtn.Click += new System.EventHandler(this.EngProtection_GetReadBtn_Click);
            //
            // EngProtection_ReadProtectCb
            //
            this.EngProtection_ReadProtectCb.AutoSize = true;
            this.EngProtection_ReadProtectCb.Location = new System.Drawing.Point(149, 40);
            this.EngProtection_ReadProtectCb.Name = "EngProtection_ReadProtectCb";
            this.EngProtection_ReadProtectCb.Size = new System.Drawing.Size(15, 14);
            this.EngProtection_ReadProtectCb.TabIndex = 116;
            this.EngProtection_ReadProtectCb.TabStop = false;
            this.EngProtection_ReadProtectCb.UseVisualStyleBackColor = true;
            //
            // EngProtection_GetWriteBtn
            //
            this.EngProtection_GetWriteBtn.Location = new System.Drawing.Point(232, 144);
            this.EngProtection_GetWriteBtn.Name = "EngProtection_GetWriteBtn";
            this.EngProtection_GetWriteBtn.Size = new System.Drawing.Size(81, 23);
            this.EngProtection_GetWriteBtn.TabIndex = 118;
            this.EngProtection_GetWriteBtn.Text = "Get Status";
            this.EngProtection_GetWriteBtn.UseVisualStyleBackColor = true;
            this.EngProtection_GetWriteBtn.Click += new System.EventHandler(this.EngProtection_GetWriteBtn_Click);
            #endregion
            //
            // Eng_FLASHFlagsTab
            //
            this.Eng_FLASHFlagsTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Eng_FLASHFlagsTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Eng_FLASHFlagsTab.Controls.Add(this.label33);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label51);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_BSYStatusCb);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_ClearFlagsBtn);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label50);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label52);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label34);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_OPTERRStatusCb);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label41);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label38);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_EOPStatusCb);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_ClearEOPCb);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_ClearWRPRTERRCb);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_WRPRTERRStatusCb);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label35);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label39);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_GetFlagsBtn);
            this.Eng_FLASHFlagsTab.Controls.Add(this.label36);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_PGERRStatusCb);
            this.Eng_FLASHFlagsTab.Controls.Add(this.EngFlags_ClearPGERRCb);
            this.Eng_FLASHFlagsTab.Location = new System.Drawing.Point(4, 22);
            this.Eng_FLASHFlagsTab.Name = "Eng_FLASHFlagsTab";
            this.Eng_FLASHFlagsTab.Padding = new System.Windows.Forms.Padding(3);
            this.Eng_FLASHFlagsTab.Size = new System.Drawing.Size(457, 674);
            this.Eng_FLASHFlagsTab.TabIndex = 5;
            this.Eng_FLASHFlagsTab.Text = "FLASH Flags";
            this.Eng_FLASHFlagsTab.ToolTipText = "Get/Clear FLASH flags";
            //
            // label33
            //
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(81, 4);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(207, 24);
            this.label33.TabIndex = 125;
            this.label33.Text = "FLASH Get Flag Status:";
            //
            // label51
            //
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(138, 311);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(71, 13);
            this.label51.TabIndex = 141;
            this.label51.Text = "WRPRTERR";
            //
            // EngFlags_BSYStatusCb
            //
            this.EngFlags_BSYStatusCb.AutoSize = true;
            this.EngFlags_BSYStatusCb.Location = new System.Drawing.Point(216, 63);
            this.EngFlags_BSYStatusCb.Name = "EngFlags_BSYStatusCb";
            this.EngFlags_BSYStatusCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_BSYStatusCb.TabIndex = 129;
            this.EngFlags_BSYStatusCb.TabStop = false;
            this.EngFlags_BSYStatusCb.UseVisualStyleBackColor = true;
            //
            // EngFlags_ClearFlagsBtn
            //
            this.EngFlags_ClearFlagsBtn.Location = new System.Drawing.Point(114, 239);
            this.EngFlags_ClearFlagsBtn.Name = "EngFlags_ClearFlagsBtn";
            this.EngFlags_ClearFlagsBtn.Size = new System.Drawing.Size(126, 23);
            this.EngFlags_ClearFlagsBtn.TabIndex = 5;
            this.EngFlags_ClearFlagsBtn.Text = "Clear Flags";
            this.EngFlags_ClearFlagsBtn.UseVisualStyleBackColor = true;
            this.EngFlags_ClearFlagsBtn.Click += new System.EventHandler(this.EngFlags_ClearFlagsBtn_Click);
            //
            // label50
            //
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(138, 288);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(45, 13);
            this.label50.TabIndex = 140;
            this.label50.Text = "PGERR";
            //
            // label52
            //
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.Location = new System.Drawing.Point(96, 207);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(167, 24);
            this.label52.TabIndex = 124;
            this.label52.Text = "FLASH Clear Flag:";
            //
            // label34
            //
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(138, 63);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(28, 13);
            this.label34.TabIndex = 130;
            this.label34.Text = "BSY";
            //
            // EngFlags_OPTERRStatusCb
            //
            this.EngFlags_OPTERRStatusCb.AutoSize = true;
            this.EngFlags_OPTERRStatusCb.Location = new System.Drawing.Point(216, 154);
            this.EngFlags_OPTERRStatusCb.Name = "EngFlags_OPTERRStatusCb";
            this.EngFlags_OPTERRStatusCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_OPTERRStatusCb.TabIndex = 137;
            this.EngFlags_OPTERRStatusCb.TabStop = false;
            this.EngFlags_OPTERRStatusCb.UseVisualStyleBackColor = true;
            //
            // label41
            //
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(138, 265);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(29, 13);
            this.label41.TabIndex = 139;
            this.label41.Text = "EOP";
            //
            // label38
            //
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(138, 132);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(71, 13);
            this.label38.TabIndex = 136;
            this.label38.Text = "WRPRTERR";
            //
            // EngFlags_EOPStatusCb
            //
            this.EngFlags_EOPStatusCb.AutoSize = true;
            this.EngFlags_EOPStatusCb.Location = new System.Drawing.Point(216, 86);
            this.EngFlags_EOPStatusCb.Name = "EngFlags_EOPStatusCb";
            this.EngFlags_EOPStatusCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_EOPStatusCb.TabIndex = 131;
            this.EngFlags_EOPStatusCb.TabStop = false;
            this.EngFlags_EOPStatusCb.UseVisualStyleBackColor = true;
            //
            // EngFlags_ClearEOPCb
            //
            this.EngFlags_ClearEOPCb.AutoSize = true;
            this.EngFlags_ClearEOPCb.Location = new System.Drawing.Point(216, 265);
            this.EngFlags_ClearEOPCb.Name = "EngFlags_ClearEOPCb";
            this.EngFlags_ClearEOPCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_ClearEOPCb.TabIndex = 2;
            this.EngFlags_ClearEOPCb.UseVisualStyleBackColor = true;
            //
            // EngFlags_ClearWRPRTERRCb
            //
            this.EngFlags_ClearWRPRTERRCb.AutoSize = true;
            this.EngFlags_ClearWRPRTERRCb.Location = new System.Drawing.Point(216, 311);
            this.EngFlags_ClearWRPRTERRCb.Name = "EngFlags_ClearWRPRTERRCb";
            this.EngFlags_ClearWRPRTERRCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_ClearWRPRTERRCb.TabIndex = 4;
            this.EngFlags_ClearWRPRTERRCb.UseVisualStyleBackColor = true;
            //
            // EngFlags_WRPRTERRStatusCb
            //
            this.EngFlags_WRPRTERRStatusCb.AutoSize = true;
            this.EngFlags_WRPRTERRStatusCb.Location = new System.Drawing.Point(216, 132);
            this.EngFlags_WRPRTERRStatusCb.Name = "EngFlags_WRPRTERRStatusCb";
            this.EngFlags_WRPRTERRStatusCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_WRPRTERRStatusCb.TabIndex = 135;
            this.EngFlags_WRPRTERRStatusCb.TabStop = false;
            this.EngFlags_WRPRTERRStatusCb.UseVisualStyleBackColor = true;
            //
            // label35
            //
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(138, 86);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(29, 13);
            this.label35.TabIndex = 132;
            this.label35.Text = "EOP";
            //
            // label39
            //
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(138, 154);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(52, 13);
            this.label39.TabIndex = 138;
            this.label39.Text = "OPTERR";
            //
            // EngFlags_GetFlagsBtn
            //
            this.EngFlags_GetFlagsBtn.Location = new System.Drawing.Point(123, 37);
            this.EngFlags_GetFlagsBtn.Name = "EngFlags_GetFlagsBtn";
            this.EngFlags_GetFlagsBtn.Size = new System.Drawing.Size(126, 23);
            this.EngFlags_GetFlagsBtn.TabIndex = 1;
            this.EngFlags_GetFlagsBtn.Text = "Get FLASH Flag Status";
            this.EngFlags_GetFlagsBtn.UseVisualStyleBackColor = true;
            this.EngFlags_GetFlagsBtn.Click += new System.EventHandler(this.EngFlags_GetFlagsBtn_Click);
            //
            // label36
            //
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(138, 109);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(45, 13);
            this.label36.TabIndex = 134;
            this.label36.Text = "PGERR";
            //
            // EngFlags_PGERRStatusCb
            //
            this.EngFlags_PGERRStatusCb.AutoSize = true;
            this.EngFlags_PGERRStatusCb.Location = new System.Drawing.Point(216, 109);
            this.EngFlags_PGERRStatusCb.Name = "EngFlags_PGERRStatusCb";
            this.EngFlags_PGERRStatusCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_PGERRStatusCb.TabIndex = 133;
            this.EngFlags_PGERRStatusCb.TabStop = false;
            this.EngFlags_PGERRStatusCb.UseVisualStyleBackColor = true;
            //
            // EngFlags_ClearPGERRCb
            //
            this.EngFlags_ClearPGERRCb.AutoSize = true;
            this.EngFlags_ClearPGERRCb.Location = new System.Drawing.Point(216, 288);
            this.EngFlags_ClearPGERRCb.Name = "EngFlags_ClearPGERRCb";
            this.EngFlags_ClearPGERRCb.Size = new System.Drawing.Size(15, 14);
            this.EngFlags_ClearPGERRCb.TabIndex = 3;
            this.EngFlags_ClearPGERRCb.UseVisualStyleBackColor = true;
            //
            // CntrlrSetTab
            //
            this.CntrlrSetTab.AutoScroll = true;
            this.CntrlrSetTab.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.CntrlrSetTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.CntrlrSetTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CntrlrSetTab.Controls.Add(this.SetSPM_MiscSettings2Gb);
            this.CntrlrSetTab.Controls.Add(this.SetXCT_UserInputsGb);
            this.CntrlrSetTab.Controls.Add(this.SetSPM_User1InputGb);
            this.CntrlrSetTab.Controls.Add(this.SetSPM_UserTc);
            this.CntrlrSetTab.Controls.Add(this.SetXCT_FieldMapGb);
            this.CntrlrSetTab.Controls.Add(this.Set_BadVarsLbl);
            this.CntrlrSetTab.Controls.Add(this.SetXCT_MiscSettingsGb);
            this.CntrlrSetTab.Controls.Add(this.SetBMS_SettingsGb);
            this.CntrlrSetTab.Controls.Add(this.label197);
            this.CntrlrSetTab.Controls.Add(this.label196);
            this.CntrlrSetTab.Controls.Add(this.SetSPM_MiscSettingsGb);
            this.CntrlrSetTab.Controls.Add(this.label204);
            this.CntrlrSetTab.Controls.Add(this.SetXCT_UserTc);
            this.CntrlrSetTab.Controls.Add(this.label209);
            this.CntrlrSetTab.Controls.Add(this.SetXCT_VoltageSettingsGb);
            this.CntrlrSetTab.Controls.Add(this.SetSPM_VoltageSettingsGb);
            this.CntrlrSetTab.Location = new System.Drawing.Point(4, 22);
            this.CntrlrSetTab.Name = "CntrlrSetTab";
            this.CntrlrSetTab.Size = new System.Drawing.Size(467, 702);
            this.CntrlrSetTab.TabIndex = 8;
            this.CntrlrSetTab.Text = "Controller Settings";
            this.CntrlrSetTab.ToolTipText = "Edit Controller Settings";
            //
            // SetXCT_UserInputsGb
            //
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState0RightPb);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState0Rbtn);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState2RightPb);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState2LeftPb);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState1RightPb);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState1LeftPb);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState2Rbtn);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState0LeftPb);
            this.SetXCT_UserInputsGb.Controls.Add(this.SetXCT_UserState1Rbtn);
            this.SetXCT_UserInputsGb.Controls.Add(this.panel6);
            this.SetXCT_UserInputsGb.Controls.Add(this.panel7);
            this.SetXCT_UserInputsGb.Location = new System.Drawing.Point(2, 1381);
            this.SetXCT_UserInputsGb.Name = "SetXCT_UserInputsGb";
            this.SetXCT_UserInputsGb.Size = new System.Drawing.Size(446, 112);
            this.SetXCT_UserInputsGb.TabIndex = 23;
            this.SetXCT_UserInputsGb.TabStop = false;
            this.SetXCT_UserInputsGb.Text = "User Inputs:";
            //
            // SetXCT_UserState0RightPb
            //
            this.SetXCT_UserState0RightPb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SetXCT_UserState0RightPb.BackgroundImage")));
            this.SetXCT_UserState0RightPb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SetXCT_UserState0RightPb.Location = new System.Drawing.Point(62, 56);
            this.SetXCT_UserState0RightPb.Name = "SetXCT_UserState0RightPb";
            this.SetXCT_UserState0RightPb.Size = new System.Drawing.Size(50, 50);
            this.SetXCT_UserState0RightPb.TabIndex = 12;
            this.SetXCT_UserState0RightPb.TabStop = false;
            //
            // SetXCT_UserState0Rbtn
            //
            this.SetXCT_UserState0Rbtn.AutoSize = true;
            this.SetXCT_UserState0Rbtn.Checked = true;
            this.SetXCT_UserState0Rbtn.Location = new System.Drawing.Point(17, 18);
            this.SetXCT_UserState0Rbtn.Name = "SetXCT_UserState0Rbtn";
            this.SetXCT_UserState0Rbtn.Size = new System.Drawing.Size(82, 30);
            this.SetXCT_UserState0Rbtn.TabIndex = 0;
            this.SetXCT_UserState0Rbtn.TabStop = true;
            this.SetXCT_UserState0Rbtn.Text = "Dual Switch\r\n(Default)";
            this.SetXCT_UserState0Rbtn.UseVisualStyleBackColor = true;
            this.SetXCT_UserState0Rbtn.CheckedChanged += new System.EventHandler(this.SetXCT_UserStateRbtn_CheckedChanged);
            //
            // SetXCT_UserState2RightPb
            //
            this.SetXCT_UserState2RightPb.BackgroundImage = global::LanlaTra.Properties.Resources.Knob_Speed;
            this.SetXCT_UserState2RightPb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SetXCT_UserState2RightPb.Enabled = false;
            this.SetXCT_UserState2RightPb.Location = new System.Drawing.Point(372, 42);
            this.SetXCT_UserState2RightPb.Name = "SetXCT_UserState2RightPb";
            this.SetXCT_UserState2RightPb.Size = new System.Drawing.Size(64, 64);
            this.SetXCT_UserState2RightPb.TabIndex = 9;
            this.SetXCT_UserState2RightPb.TabStop = false;
            //
            // SetXCT_UserState2LeftPb
            //
            this.SetXCT_UserState2LeftPb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SetXCT_UserState2LeftPb.BackgroundImage")));
            this.SetXCT_UserState2LeftPb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SetXCT_UserState2LeftPb.Enabled = false;
            this.SetXCT_UserState2LeftPb.Location = new System.Drawing.Point(302, 42);
            this.SetXCT_UserState2LeftPb.Name = "SetXCT_UserState2LeftPb";
            this.SetXCT_UserState2LeftPb.Size = new System.Drawing.Size(64, 64);
            this.SetXCT_UserState2LeftPb.TabIndex = 8;
            this.SetXCT_UserState2LeftPb.TabStop = false;
            //
            // SetXCT_UserState1RightPb
            //
            this.SetXCT_UserState1RightPb.BackgroundImage = global::LanlaTra.Properties.Resources.Knob_Regen;
            this.SetXCT_UserState1RightPb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SetXCT_UserState1RightPb.Enabled = false;
            this.SetXCT_UserState1RightPb.Location = new System.Drawing.Point(211, 42);
            this.SetXCT_UserState1RightPb.Name = "SetXCT_UserState1RightPb";
            this.SetXCT_UserState1RightPb.Size = new System.Drawing.Size(64, 64);
            this.SetXCT_UserState1RightPb.TabIndex = 7;
            this.SetXCT_UserState1RightPb.TabStop = false;
            //
            // SetXCT_UserState1LeftPb
            //
            this.SetXCT_UserState1LeftPb.BackgroundImage = global::LanlaTra.Properties.Resources.Switch_Mode_Regular;
            this.SetXCT_UserState1LeftPb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.SetXCT_UserState1LeftPb.Enabled = false;
            this.SetXCT_UserState1LeftPb.Location = new System.Drawing.Point(141, 42);
            this.SetXCT_UserState1LeftPb.Name = "SetXCT_UserState1LeftPb";
            this.SetXCT_UserState1LeftPb.Size = new System.Drawing.Size(64, 64);
            this.SetXCT_UserState1LeftPb.TabIndex = 6;
            this.SetXCT_UserState1LeftPb.TabStop = false;
            //
            // SetXCT_UserState2Rbtn
            //
            this.SetXCT_UserState2Rbtn.AutoSize = true;
            this.SetXCT_UserState2Rbtn.Location = new System.Drawing.Point(347, 17);
            this.SetXCT_UserState2Rbtn.Name = "SetXCT_UserState2Rbtn";
            this.SetXCT_UserState2Rbtn.Size = new System.Drawing.Size(45, 17);
            this.SetXCT_UserState2Rbtn.TabIndex = 5;
            this.SetXCT_UserState2Rbtn.Text = "FN2";
            this.SetXCT_UserState2Rbtn.UseVisualStyleBackColor = true;
            this.SetXCT_UserState2Rbtn.CheckedChanged += new System.EventHandler(this.SetXCT_UserStateRbtn_CheckedChanged);
            //
            // SetXCT_UserState0LeftPb
            //
            this.SetXCT_UserState0LeftPb.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("SetXCT_UserState0LeftPb.BackgroundImage")));
            this.SetXCT_UserState0LeftPb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SetXCT_UserState0LeftPb.Location = new System.Drawing.Point(6, 56);
            this.SetXCT_UserState0LeftPb.Name = "SetXCT_UserState0LeftPb";
            this.SetXCT_UserState0LeftPb.Size = new System.Drawing.Size(50, 50);
            this.SetXCT_UserState0LeftPb.TabIndex = 2;
            this.SetXCT_UserState0LeftPb.TabStop = false;
            //
            // SetXCT_UserState1Rbtn
            //
            this.SetXCT_UserState1Rbtn.AutoSize = true;
            this.SetXCT_UserState1Rbtn.Location = new System.Drawing.Point(180, 18);
            this.SetXCT_UserState1Rbtn.Name = "SetXCT_UserState1Rbtn";
            this.SetXCT_UserState1Rbtn.Size = new System.Drawing.Size(53, 17);
            this.SetXCT_UserState1Rbtn.TabIndex = 1;
            this.SetXCT_UserState1Rbtn.Text = "FNKS";
            this.SetXCT_UserState1Rbtn.UseVisualStyleBackColor = true;
            this.SetXCT_UserState1Rbtn.CheckedChanged += new System.EventHandler(this.SetXCT_UserStateRbtn_CheckedChanged);
            //
            // panel6
            //
            this.panel6.BackColor = System.Drawing.Color.DarkGray;
            this.panel6.Location = new System.Drawing.Point(286, 18);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(5, 85);
            this.panel6.TabIndex = 10;
            //
            // panel7
            //
            this.panel7.BackColor = System.Drawing.Color.DarkGray;
            this.panel7.Location = new System.Drawing.Point(124, 18);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(5, 85);
            this.panel7.TabIndex = 11;
            //
            // SetSPM_User1InputGb
            //
            this.SetSPM_User1InputGb.Controls.Add(this.SetSPM_UserState1Pb);
            this.SetSPM_User1InputGb.Controls.Add(this.SetSPM_UserState0Pb);
            this.SetSPM_User1InputGb.Controls.Add(this.panel10);
            this.SetSPM_User1InputGb.Controls.Add(this.SetSPM_U1_AnalogRbtn);
            this.SetSPM_User1InputGb.Controls.Add(this.SetSPM_U1_DigitalRbtn);
            this.SetSPM_User1InputGb.Location = new System.Drawing.Point(2, 258);
            this.SetSPM_User1InputGb.Name = "SetSPM_User1InputGb";
            this.SetSPM_User1InputGb.Size = new System.Drawing.Size(446, 112);
            this.SetSPM_User1InputGb.TabIndex = 22;
            this.SetSPM_User1InputGb.TabStop = false;
            this.SetSPM_User1InputGb.Text = "User1 Input:";
            //
            // SetSPM_UserState1Pb
            //
            this.SetSPM_UserState1Pb.BackgroundImage = global::LanlaTra.Properties.Resources.Knob_Speed;
            this.SetSPM_UserState1Pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SetSPM_UserState1Pb.Enabled = false;
            this.SetSPM_UserState1Pb.Location = new System.Drawing.Point(130, 42);
            this.SetSPM_UserState1Pb.Name = "SetSPM_UserState1Pb";
            this.SetSPM_UserState1Pb.Size = new System.Drawing.Size(80, 64);
            this.SetSPM_UserState1Pb.TabIndex = 13;
            this.SetSPM_UserState1Pb.TabStop = false;
            //
            // SetSPM_UserState0Pb
            //
            this.SetSPM_UserState0Pb.BackgroundImage = global::LanlaTra.Properties.Resources.Switch_Off;
            this.SetSPM_UserState0Pb.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.SetSPM_UserState0Pb.Location = new System.Drawing.Point(10, 42);
            this.SetSPM_UserState0Pb.Name = "SetSPM_UserState0Pb";
            this.SetSPM_UserState0Pb.Size = new System.Drawing.Size(80, 64);
            this.SetSPM_UserState0Pb.TabIndex = 12;
            this.SetSPM_UserState0Pb.TabStop = false;
            //
            // panel10
            //
            this.panel10.BackColor = System.Drawing.Color.DarkGray;
            this.panel10.Location = new System.Drawing.Point(105, 21);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(5, 85);
            this.panel10.TabIndex = 14;
            //
            // SetSPM_U1_AnalogRbtn
            //
            this.SetSPM_U1_AnalogRbtn.AutoSize = true;
            this.SetSPM_U1_AnalogRbtn.Location = new System.Drawing.Point(148, 19);
            this.SetSPM_U1_AnalogRbtn.Name = "SetSPM_U1_AnalogRbtn";
            this.SetSPM_U1_AnalogRbtn.Size = new System.Drawing.Size(45, 17);
            this.SetSPM_U1_AnalogRbtn.TabIndex = 1;
            this.SetSPM_U1_AnalogRbtn.Text = "FN1";
            this.SetSPM_U1_AnalogRbtn.UseVisualStyleBackColor = true;
            this.SetSPM_U1_AnalogRbtn.CheckedChanged += new System.EventHandler(this.SetSPM_U1_DigitalAnalogRbtn_CheckedChanged);
            //
            // SetSPM_U1_DigitalRbtn
            //
            this.SetSPM_U1_DigitalRbtn.AutoSize = true;
            this.SetSPM_U1_DigitalRbtn.Checked = true;
            this.SetSPM_U1_DigitalRbtn.Location = new System.Drawing.Point(6, 19);
            this.SetSPM_U1_DigitalRbtn.Name = "SetSPM_U1_DigitalRbtn";
            this.SetSPM_U1_DigitalRbtn.Size = new System.Drawing.Size(89, 17);
            this.SetSPM_U1_DigitalRbtn.TabIndex = 0;
            this.SetSPM_U1_DigitalRbtn.TabStop = true;
            this.SetSPM_U1_DigitalRbtn.Text = "Digital Switch";
            this.SetSPM_U1_DigitalRbtn.UseVisualStyleBackColor = true;
            this.SetSPM_U1_DigitalRbtn.CheckedChanged += new System.EventHandler(this.SetSPM_U1_DigitalAnalogRbtn_CheckedChanged);
            //
            // SetSPM_UserTc
            //
            this.SetSPM_UserTc.Controls.Add(this.CntrlrSetSPM_UserNormalTab);
            this.SetSPM_UserTc.Controls.Add(this.CntrlrSetSPM_User1Tab);
            this.SetSPM_UserTc.Location = new System.Drawing.Point(2, 386);
            this.SetSPM_UserTc.Name = "SetSPM_UserTc";
            this.SetSPM_UserTc.SelectedIndex = 0;
            this.SetSPM_UserTc.Size = new System.Drawing.Size(446, 447);
            this.SetSPM_UserTc.TabIndex = 2;
            this.SetSPM_UserTc.SelectedIndexChanged += new System.EventHandler(this.SetSPM_UserTc_SelectedIndexChanged);
            //
            // CntrlrSetSPM_UserNormalTab
            //
            this.CntrlrSetSPM_UserNormalTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.CntrlrSetSPM_UserNormalTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_ThrottleRateSldr);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_ForwardSpeedSldr);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_SpeedLimitWarningLbl);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_ReverseSpeedSldr);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_SpeedLimitSldr);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_PeakAmpModeCb);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_PlugAmpsSldr);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_MotorAmpsSldr);
            this.CntrlrSetSPM_UserNormalTab.Controls.Add(this.SetSPM_N_BatteryAmpsSldr);
            this.CntrlrSetSPM_UserNormalTab.Location = new System.Drawing.Point(4, 22);
            this.CntrlrSetSPM_UserNormalTab.Name = "CntrlrSetSPM_UserNormalTab";
            this.CntrlrSetSPM_UserNormalTab.Padding = new System.Windows.Forms.Padding(3);
            this.CntrlrSetSPM_UserNormalTab.Size = new System.Drawing.Size(438, 421);
            this.CntrlrSetSPM_UserNormalTab.TabIndex = 0;
            this.CntrlrSetSPM_UserNormalTab.Text = "Normal";
            //
            // SetSPM_N_ThrottleRateSldr
            //
            this.SetSPM_N_ThrottleRateSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_N_ThrottleRateSldr.isMinMax = false;
            this.SetSPM_N_ThrottleRateSldr.Location = new System.Drawing.Point(6, 350);
            this.SetSPM_N_ThrottleRateSldr.Maximum = 100D;
            this.SetSPM_N_ThrottleRateSldr.MaxValue = -1D;
            this.SetSPM_N_ThrottleRateSldr.Minimum = 0.5D;
            this.SetSPM_N_ThrottleRateSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_N_ThrottleRateSldr.MinValue = -1D;
            this.SetSPM_N_ThrottleRateSldr.Name = "SetSPM_N_ThrottleRateSldr";
            this.SetSPM_N_ThrottleRateSldr.ShowPercent = false;
            this.SetSPM_N_ThrottleRateSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_N_ThrottleRateSldr.Steps = 199;
            this.SetSPM_N_ThrottleRateSldr.TabIndex = 19;
            this.SetSPM_N_ThrottleRateSldr.ToolTip = "";
            this.SetSPM_N_ThrottleRateSldr.UnitLabel = "%";
            this.SetSPM_N_ThrottleRateSldr.Value = 0.5D;
            this.SetSPM_N_ThrottleRateSldr.VariableName = "Throttle Rate";
            this.SetSPM_N_ThrottleRateSldr.MouseEnter += new System.EventHandler(this.SetSPM_SpeedSldr_MouseEnter);
            this.SetSPM_N_ThrottleRateSldr.MouseLeave += new System.EventHandler(this.SetSPM_SpeedSldr_MouseLeave);
            //
            // SetSPM_N_ForwardSpeedSldr
            //
            this.SetSPM_N_ForwardSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_N_ForwardSpeedSldr.isMinMax = false;
            this.SetSPM_N_ForwardSpeedSldr.Location = new System.Drawing.Point(6, 162);
            this.SetSPM_N_ForwardSpeedSldr.Maximum = 100D;
            this.SetSPM_N_ForwardSpeedSldr.MaxValue = -1D;
            this.SetSPM_N_ForwardSpeedSldr.Minimum = 0D;
            this.SetSPM_N_ForwardSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_N_ForwardSpeedSldr.MinValue = -1D;
            this.SetSPM_N_ForwardSpeedSldr.Name = "SetSPM_N_ForwardSpeedSldr";
            this.SetSPM_N_ForwardSpeedSldr.ShowPercent = false;
            this.SetSPM_N_ForwardSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_N_ForwardSpeedSldr.Steps = 100;
            this.SetSPM_N_ForwardSpeedSldr.TabIndex = 17;
            this.SetSPM_N_ForwardSpeedSldr.ToolTip = "";
            this.SetSPM_N_ForwardSpeedSldr.UnitLabel = "%";
            this.SetSPM_N_ForwardSpeedSldr.Value = 0D;
            this.SetSPM_N_ForwardSpeedSldr.VariableName = "Max Forward Motor Speed";
            this.SetSPM_N_ForwardSpeedSldr.MouseEnter += new System.EventHandler(this.SetSPM_SpeedSldr_MouseEnter);
            this.SetSPM_N_ForwardSpeedSldr.MouseLeave += new System.EventHandler(this.SetSPM_SpeedSldr_MouseLeave);
            //
            // SetSPM_N_SpeedLimitWarningLbl
            //
            this.SetSPM_N_SpeedLimitWarningLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SetSPM_N_SpeedLimitWarningLbl.AutoSize = true;
            this.SetSPM_N_SpeedLimitWarningLbl.ForeColor = System.Drawing.Color.DarkRed;
            this.SetSPM_N_SpeedLimitWarningLbl.Location = new System.Drawing.Point(103, 278);
            this.SetSPM_N_SpeedLimitWarningLbl.Name = "SetSPM_N_SpeedLimitWarningLbl";
            this.SetSPM_N_SpeedLimitWarningLbl.Size = new System.Drawing.Size(231, 26);
            this.SetSPM_N_SpeedLimitWarningLbl.TabIndex = 16;
            this.SetSPM_N_SpeedLimitWarningLbl.Text = "Warning:\r\nSet to motor manufacturers RPM Limit or below!";
            this.SetSPM_N_SpeedLimitWarningLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // SetSPM_N_ReverseSpeedSldr
            //
            this.SetSPM_N_ReverseSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_N_ReverseSpeedSldr.isMinMax = false;
            this.SetSPM_N_ReverseSpeedSldr.Location = new System.Drawing.Point(6, 205);
            this.SetSPM_N_ReverseSpeedSldr.Maximum = 100D;
            this.SetSPM_N_ReverseSpeedSldr.MaxValue = -1D;
            this.SetSPM_N_ReverseSpeedSldr.Minimum = 0D;
            this.SetSPM_N_ReverseSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_N_ReverseSpeedSldr.MinValue = -1D;
            this.SetSPM_N_ReverseSpeedSldr.Name = "SetSPM_N_ReverseSpeedSldr";
            this.SetSPM_N_ReverseSpeedSldr.ShowPercent = false;
            this.SetSPM_N_ReverseSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_N_ReverseSpeedSldr.Steps = 100;
            this.SetSPM_N_ReverseSpeedSldr.TabIndex = 4;
            this.SetSPM_N_ReverseSpeedSldr.ToolTip = "";
            this.SetSPM_N_ReverseSpeedSldr.UnitLabel = "%";
            this.SetSPM_N_ReverseSpeedSldr.Value = 0D;
            this.SetSPM_N_ReverseSpeedSldr.VariableName = "Max Reverse Motor Speed";
            //
            // SetSPM_N_SpeedLimitSldr
            //
            this.SetSPM_N_SpeedLimitSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_N_SpeedLimitSldr.isMinMax = false;
            this.SetSPM_N_SpeedLimitSldr.Location = new System.Drawing.Point(6, 307);
            this.SetSPM_N_SpeedLimitSldr.Maximum = 8000D;
            this.SetSPM_N_SpeedLimitSldr.MaxValue = -1D;
            this.SetSPM_N_SpeedLimitSldr.Minimum = 1000D;
            this.SetSPM_N_SpeedLimitSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_N_SpeedLimitSldr.MinValue = -1D;
            this.SetSPM_N_SpeedLimitSldr.Name = "SetSPM_N_SpeedLimitSldr";
            this.SetSPM_N_SpeedLimitSldr.ShowPercent = false;
            this.SetSPM_N_SpeedLimitSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_N_SpeedLimitSldr.Steps = 70;
            this.SetSPM_N_SpeedLimitSldr.TabIndex = 5;
            this.SetSPM_N_SpeedLimitSldr.ToolTip = "";
            this.SetSPM_N_SpeedLimitSldr.UnitLabel = "RPM";
            this.SetSPM_N_SpeedLimitSldr.Value = 1000D;
            this.SetSPM_N_SpeedLimitSldr.VariableName = "Speed Limit";
            this.SetSPM_N_SpeedLimitSldr.MouseEnter += new System.EventHandler(this.SetSPM_SpeedSldr_MouseEnter);
            this.SetSPM_N_SpeedLimitSldr.MouseLeave += new System.EventHandler(this.SetSPM_SpeedSldr_MouseLeave);
            //
            // SetSPM_N_PeakAmpModeCb
            //
            this.SetSPM_N_PeakAmpModeCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SetSPM_N_PeakAmpModeCb.AutoSize = true;
            this.SetSPM_N_PeakAmpModeCb.Location = new System.Drawing.Point(166, 393);
            this.SetSPM_N_PeakAmpModeCb.Name = "SetSPM_N_PeakAmpModeCb";
            this.SetSPM_N_PeakAmpModeCb.Size = new System.Drawing.Size(105, 17);
            this.SetSPM_N_PeakAmpModeCb.TabIndex = 6;
            this.SetSPM_N_PeakAmpModeCb.Text = "Peak Amp Mode";
            this.SetSPM_N_PeakAmpModeCb.UseVisualStyleBackColor = true;
            //
            // SetSPM_N_PlugAmpsSldr
            //
            this.SetSPM_N_PlugAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_N_PlugAmpsSldr.isMinMax = false;
            this.SetSPM_N_PlugAmpsSldr.Location = new System.Drawing.Point(6, 92);
            this.SetSPM_N_PlugAmpsSldr.Maximum = 100D;
            this.SetSPM_N_PlugAmpsSldr.MaxValue = -1D;
            this.SetSPM_N_PlugAmpsSldr.Minimum = 0D;
            this.SetSPM_N_PlugAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_N_PlugAmpsSldr.MinValue = -1D;
            this.SetSPM_N_PlugAmpsSldr.Name = "SetSPM_N_PlugAmpsSldr";
            this.SetSPM_N_PlugAmpsSldr.ShowPercent = false;
            this.SetSPM_N_PlugAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_N_PlugAmpsSldr.Steps = 100;
            this.SetSPM_N_PlugAmpsSldr.TabIndex = 3;
            this.SetSPM_N_PlugAmpsSldr.ToolTip = "";
            this.SetSPM_N_PlugAmpsSldr.UnitLabel = "Amps";
            this.SetSPM_N_PlugAmpsSldr.Value = 0D;
            this.SetSPM_N_PlugAmpsSldr.VariableName = "Max Plug Brake Amps";
            //
            // SetSPM_N_MotorAmpsSldr
            //
            this.SetSPM_N_MotorAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_N_MotorAmpsSldr.isMinMax = false;
            this.SetSPM_N_MotorAmpsSldr.Location = new System.Drawing.Point(6, 6);
            this.SetSPM_N_MotorAmpsSldr.Maximum = 200D;
            this.SetSPM_N_MotorAmpsSldr.MaxValue = -1D;
            this.SetSPM_N_MotorAmpsSldr.Minimum = 0D;
            this.SetSPM_N_MotorAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_N_MotorAmpsSldr.MinValue = -1D;
            this.SetSPM_N_MotorAmpsSldr.Name = "SetSPM_N_MotorAmpsSldr";
            this.SetSPM_N_MotorAmpsSldr.ShowPercent = false;
            this.SetSPM_N_MotorAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_N_MotorAmpsSldr.Steps = 100;
            this.SetSPM_N_MotorAmpsSldr.TabIndex = 1;
            this.SetSPM_N_MotorAmpsSldr.ToolTip = "";
            this.SetSPM_N_MotorAmpsSldr.UnitLabel = "Amps";
            this.SetSPM_N_MotorAmpsSldr.Value = 0D;
            this.SetSPM_N_MotorAmpsSldr.VariableName = "Max Motor Amps";
            //
            // SetSPM_N_BatteryAmpsSldr
            //
            this.SetSPM_N_BatteryAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_N_BatteryAmpsSldr.isMinMax = false;
            this.SetSPM_N_BatteryAmpsSldr.Location = new System.Drawing.Point(6, 49);
            this.SetSPM_N_BatteryAmpsSldr.Maximum = 200D;
            this.SetSPM_N_BatteryAmpsSldr.MaxValue = -1D;
            this.SetSPM_N_BatteryAmpsSldr.Minimum = 0D;
            this.SetSPM_N_BatteryAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_N_BatteryAmpsSldr.MinValue = -1D;
            this.SetSPM_N_BatteryAmpsSldr.Name = "SetSPM_N_BatteryAmpsSldr";
            this.SetSPM_N_BatteryAmpsSldr.ShowPercent = false;
            this.SetSPM_N_BatteryAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_N_BatteryAmpsSldr.Steps = 100;
            this.SetSPM_N_BatteryAmpsSldr.TabIndex = 2;
            this.SetSPM_N_BatteryAmpsSldr.ToolTip = "";
            this.SetSPM_N_BatteryAmpsSldr.UnitLabel = "Amps";
            this.SetSPM_N_BatteryAmpsSldr.Value = 0D;
            this.SetSPM_N_BatteryAmpsSldr.VariableName = "Max Battery Amps";
            //
            // CntrlrSetSPM_User1Tab
            //
            this.CntrlrSetSPM_User1Tab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.CntrlrSetSPM_User1Tab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_ForwardSpeedSldr);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_SpeedLimitWarningLbl);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_PeakAmpModeCb);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_ReverseSpeedSldr);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_SpeedLimitSldr);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_PlugAmpsSldr);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_MotorAmpsSldr);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_BatteryAmpsSldr);
            this.CntrlrSetSPM_User1Tab.Controls.Add(this.SetSPM_U1_ThrottleRateSldr);
            this.CntrlrSetSPM_User1Tab.Location = new System.Drawing.Point(4, 22);
            this.CntrlrSetSPM_User1Tab.Name = "CntrlrSetSPM_User1Tab";
            this.CntrlrSetSPM_User1Tab.Padding = new System.Windows.Forms.Padding(3);
            this.CntrlrSetSPM_User1Tab.Size = new System.Drawing.Size(438, 421);
            this.CntrlrSetSPM_User1Tab.TabIndex = 1;
            this.CntrlrSetSPM_User1Tab.Text = "User 1";
            //
            // SetSPM_U1_ForwardSpeedSldr
            //
            this.SetSPM_U1_ForwardSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_U1_ForwardSpeedSldr.isMinMax = false;
            this.SetSPM_U1_ForwardSpeedSldr.Location = new System.Drawing.Point(6, 162);
            this.SetSPM_U1_ForwardSpeedSldr.Maximum = 100D;
            this.SetSPM_U1_ForwardSpeedSldr.MaxValue = -1D;
            this.SetSPM_U1_ForwardSpeedSldr.Minimum = 0D;
            this.SetSPM_U1_ForwardSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_U1_ForwardSpeedSldr.MinValue = -1D;
            this.SetSPM_U1_ForwardSpeedSldr.Name = "SetSPM_U1_ForwardSpeedSldr";
            this.SetSPM_U1_ForwardSpeedSldr.ShowPercent = false;
            this.SetSPM_U1_ForwardSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_U1_ForwardSpeedSldr.Steps = 100;
            this.SetSPM_U1_ForwardSpeedSldr.TabIndex = 24;
            this.SetSPM_U1_ForwardSpeedSldr.ToolTip = "";
            this.SetSPM_U1_ForwardSpeedSldr.UnitLabel = "%";
            this.SetSPM_U1_ForwardSpeedSldr.Value = 0D;
            this.SetSPM_U1_ForwardSpeedSldr.VariableName = "Max Forward Motor Speed";
            //
            // SetSPM_U1_SpeedLimitWarningLbl
            //
            this.SetSPM_U1_SpeedLimitWarningLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SetSPM_U1_SpeedLimitWarningLbl.AutoSize = true;
            this.SetSPM_U1_SpeedLimitWarningLbl.ForeColor = System.Drawing.Color.DarkRed;
            this.SetSPM_U1_SpeedLimitWarningLbl.Location = new System.Drawing.Point(103, 278);
            this.SetSPM_U1_SpeedLimitWarningLbl.Name = "SetSPM_U1_SpeedLimitWarningLbl";
            this.SetSPM_U1_SpeedLimitWarningLbl.Size = new System.Drawing.Size(231, 26);
            this.SetSPM_U1_SpeedLimitWarningLbl.TabIndex = 23;
            this.SetSPM_U1_SpeedLimitWarningLbl.Text = "Warning:\r\nSet to motor manufacturers RPM Limit or below!";
            this.SetSPM_U1_SpeedLimitWarningLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // SetSPM_U1_PeakAmpModeCb
            //
            this.SetSPM_U1_PeakAmpModeCb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.SetSPM_U1_PeakAmpModeCb.AutoSize = true;
            this.SetSPM_U1_PeakAmpModeCb.Location = new System.Drawing.Point(166, 393);
            this.SetSPM_U1_PeakAmpModeCb.Name = "SetSPM_U1_PeakAmpModeCb";
            this.SetSPM_U1_PeakAmpModeCb.Size = new System.Drawing.Size(105, 17);
            this.SetSPM_U1_PeakAmpModeCb.TabIndex = 6;
            this.SetSPM_U1_PeakAmpModeCb.Text = "Peak Amp Mode";
            this.SetSPM_U1_PeakAmpModeCb.UseVisualStyleBackColor = true;
            //
            // SetSPM_U1_ReverseSpeedSldr
            //
            this.SetSPM_U1_ReverseSpeedSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_U1_ReverseSpeedSldr.isMinMax = false;
            this.SetSPM_U1_ReverseSpeedSldr.Location = new System.Drawing.Point(6, 205);
            this.SetSPM_U1_ReverseSpeedSldr.Maximum = 100D;
            this.SetSPM_U1_ReverseSpeedSldr.MaxValue = -1D;
            this.SetSPM_U1_ReverseSpeedSldr.Minimum = 0D;
            this.SetSPM_U1_ReverseSpeedSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_U1_ReverseSpeedSldr.MinValue = -1D;
            this.SetSPM_U1_ReverseSpeedSldr.Name = "SetSPM_U1_ReverseSpeedSldr";
            this.SetSPM_U1_ReverseSpeedSldr.ShowPercent = false;
            this.SetSPM_U1_ReverseSpeedSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_U1_ReverseSpeedSldr.Steps = 100;
            this.SetSPM_U1_ReverseSpeedSldr.TabIndex = 4;
            this.SetSPM_U1_ReverseSpeedSldr.ToolTip = "";
            this.SetSPM_U1_ReverseSpeedSldr.UnitLabel = "%";
            this.SetSPM_U1_ReverseSpeedSldr.Value = 0D;
            this.SetSPM_U1_ReverseSpeedSldr.VariableName = "Max Reverse Motor Speed";
            //
            // SetSPM_U1_SpeedLimitSldr
            //
            this.SetSPM_U1_SpeedLimitSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_U1_SpeedLimitSldr.isMinMax = false;
            this.SetSPM_U1_SpeedLimitSldr.Location = new System.Drawing.Point(6, 307);
            this.SetSPM_U1_SpeedLimitSldr.Maximum = 8000D;
            this.SetSPM_U1_SpeedLimitSldr.MaxValue = -1D;
            this.SetSPM_U1_SpeedLimitSldr.Minimum = 1000D;
            this.SetSPM_U1_SpeedLimitSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_U1_SpeedLimitSldr.MinValue = -1D;
            this.SetSPM_U1_SpeedLimitSldr.Name = "SetSPM_U1_SpeedLimitSldr";
            this.SetSPM_U1_SpeedLimitSldr.ShowPercent = false;
            this.SetSPM_U1_SpeedLimitSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_U1_SpeedLimitSldr.Steps = 70;
            this.SetSPM_U1_SpeedLimitSldr.TabIndex = 5;
            this.SetSPM_U1_SpeedLimitSldr.ToolTip = "";
            this.SetSPM_U1_SpeedLimitSldr.UnitLabel = "RPM";
            this.SetSPM_U1_SpeedLimitSldr.Value = 1000D;
            this.SetSPM_U1_SpeedLimitSldr.VariableName = "Speed Limit";
            //
            // SetSPM_U1_PlugAmpsSldr
            //
            this.SetSPM_U1_PlugAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_U1_PlugAmpsSldr.isMinMax = false;
            this.SetSPM_U1_PlugAmpsSldr.Location = new System.Drawing.Point(6, 92);
            this.SetSPM_U1_PlugAmpsSldr.Maximum = 100D;
            this.SetSPM_U1_PlugAmpsSldr.MaxValue = -1D;
            this.SetSPM_U1_PlugAmpsSldr.Minimum = 0D;
            this.SetSPM_U1_PlugAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_U1_PlugAmpsSldr.MinValue = -1D;
            this.SetSPM_U1_PlugAmpsSldr.Name = "SetSPM_U1_PlugAmpsSldr";
            this.SetSPM_U1_PlugAmpsSldr.ShowPercent = false;
            this.SetSPM_U1_PlugAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_U1_PlugAmpsSldr.Steps = 100;
            this.SetSPM_U1_PlugAmpsSldr.TabIndex = 3;
            this.SetSPM_U1_PlugAmpsSldr.ToolTip = "";
            this.SetSPM_U1_PlugAmpsSldr.UnitLabel = "Amps";
            this.SetSPM_U1_PlugAmpsSldr.Value = 0D;
            this.SetSPM_U1_PlugAmpsSldr.VariableName = "Max Plug Brake Amps";
            //
            // SetSPM_U1_MotorAmpsSldr
            //
            this.SetSPM_U1_MotorAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_U1_MotorAmpsSldr.isMinMax = false;
            this.SetSPM_U1_MotorAmpsSldr.Location = new System.Drawing.Point(6, 6);
            this.SetSPM_U1_MotorAmpsSldr.Maximum = 200D;
            this.SetSPM_U1_MotorAmpsSldr.MaxValue = -1D;
            this.SetSPM_U1_MotorAmpsSldr.Minimum = 0D;
            this.SetSPM_U1_MotorAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_U1_MotorAmpsSldr.MinValue = -1D;
            this.SetSPM_U1_MotorAmpsSldr.Name = "SetSPM_U1_MotorAmpsSldr";
            this.SetSPM_U1_MotorAmpsSldr.ShowPercent = false;
            this.SetSPM_U1_MotorAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_U1_MotorAmpsSldr.Steps = 100;
            this.SetSPM_U1_MotorAmpsSldr.TabIndex = 1;
            this.SetSPM_U1_MotorAmpsSldr.ToolTip = "";
            this.SetSPM_U1_MotorAmpsSldr.UnitLabel = "Amps";
            this.SetSPM_U1_MotorAmpsSldr.Value = 0D;
            this.SetSPM_U1_MotorAmpsSldr.VariableName = "Max Motor Amps";
            //
            // SetSPM_U1_BatteryAmpsSldr
            //
            this.SetSPM_U1_BatteryAmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_U1_BatteryAmpsSldr.isMinMax = false;
            this.SetSPM_U1_BatteryAmpsSldr.Location = new System.Drawing.Point(6, 49);
            this.SetSPM_U1_BatteryAmpsSldr.Maximum = 200D;
            this.SetSPM_U1_BatteryAmpsSldr.MaxValue = -1D;
            this.SetSPM_U1_BatteryAmpsSldr.Minimum = 0D;
            this.SetSPM_U1_BatteryAmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_U1_BatteryAmpsSldr.MinValue = -1D;
            this.SetSPM_U1_BatteryAmpsSldr.Name = "SetSPM_U1_BatteryAmpsSldr";
            this.SetSPM_U1_BatteryAmpsSldr.ShowPercent = false;
            this.SetSPM_U1_BatteryAmpsSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_U1_BatteryAmpsSldr.Steps = 100;
            this.SetSPM_U1_BatteryAmpsSldr.TabIndex = 2;
            this.SetSPM_U1_BatteryAmpsSldr.ToolTip = "";
            this.SetSPM_U1_BatteryAmpsSldr.UnitLabel = "Amps";
            this.SetSPM_U1_BatteryAmpsSldr.Value = 0D;
            this.SetSPM_U1_BatteryAmpsSldr.VariableName = "Max Battery Amps";
            //
            // SetSPM_U1_ThrottleRateSldr
            //
            this.SetSPM_U1_ThrottleRateSldr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SetSPM_U1_ThrottleRateSldr.isMinMax = false;
            this.SetSPM_U1_ThrottleRateSldr.Location = new System.Drawing.Point(6, 350);
            this.SetSPM_U1_ThrottleRateSldr.Maximum = 100D;
            this.SetSPM_U1_ThrottleRateSldr.MaxValue = -1D;
            this.SetSPM_U1_ThrottleRateSldr.Minimum = 0.5D;
            this.SetSPM_U1_ThrottleRateSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.SetSPM_U1_ThrottleRateSldr.MinValue = -1D;
            this.SetSPM_U1_ThrottleRateSldr.Name = "SetSPM_U1_ThrottleRateSldr";
            this.SetSPM_U1_ThrottleRateSldr.ShowPercent = false;
            this.SetSPM_U1_ThrottleRateSldr.Size = new System.Drawing.Size(417, 37);
            this.SetSPM_U1_ThrottleRateSldr.Steps = 199;
            this.SetSPM_U1_ThrottleRateSldr.TabIndex = 25;
            this.SetSPM_U1_ThrottleRateSldr.ToolTip = "";
            this.SetSPM_U1_ThrottleRateSldr.UnitLabel = "%";
            this.SetSPM_U1_ThrottleRateSldr.Value = 0.5D;
            this.SetSPM_U1_ThrottleRateSldr.VariableName = "Throttle Rate";
            //
            // SetXCT_FieldMapGb
            //
            this.SetXCT_FieldMapGb.Controls.Add(this.SetXCT_FieldMapIsUnivLbl);
            this.SetXCT_FieldMapGb.Controls.Add(this.SetXCT_FieldMapLbl);
            this.SetXCT_FieldMapGb.Location = new System.Drawing.Point(2, 2049);
            this.SetXCT_FieldMapGb.Name = "SetXCT_FieldMapGb";
            this.SetXCT_FieldMapGb.Size = new System.Drawing.Size(446, 101);
            this.SetXCT_FieldMapGb.TabIndex = 4;
            this.SetXCT_FieldMapGb.TabStop = false;
        }

        #endregion
    }
}
