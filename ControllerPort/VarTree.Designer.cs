namespace ControllerPort
{
    partial class VarTree
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.VarsVT = new System.Windows.Forms.TreeView();
            this.ContinuousReadBtn = new System.Windows.Forms.Button();
            this.CMNumCmb = new System.Windows.Forms.ComboBox();
            this.ValuesTB = new System.Windows.Forms.TextBox();
            this.ReadBtn = new System.Windows.Forms.Button();
            this.WriteBtn = new System.Windows.Forms.Button();
            this.DescTB = new System.Windows.Forms.TextBox();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.DescTB);
            this.splitContainer1.Panel2MinSize = 60;
            this.splitContainer1.Size = new System.Drawing.Size(405, 419);
            this.splitContainer1.SplitterDistance = 356;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 20;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.VarsVT);
            this.splitContainer2.Panel1MinSize = 120;
            this.splitContainer2.Panel2.Controls.Add(this.ContinuousReadBtn);
            this.splitContainer2.Panel2.Controls.Add(this.CMNumCmb);
            this.splitContainer2.Panel2.Controls.Add(this.ValuesTB);
            this.splitContainer2.Panel2.Controls.Add(this.ReadBtn);
            this.splitContainer2.Panel2.Controls.Add(this.WriteBtn);
            this.splitContainer2.Panel2MinSize = 120;
            this.splitContainer2.Size = new System.Drawing.Size(405, 356);
            this.splitContainer2.SplitterDistance = 202;
            this.splitContainer2.SplitterWidth = 3;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // VarsVT
            // 
            this.VarsVT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VarsVT.FullRowSelect = true;
            this.VarsVT.HideSelection = false;
            this.VarsVT.Location = new System.Drawing.Point(0, 0);
            this.VarsVT.Name = "VarsVT";
            this.VarsVT.Size = new System.Drawing.Size(198, 352);
            this.VarsVT.TabIndex = 0;
            this.VarsVT.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.VarsVT_AfterSelect);
            this.VarsVT.DoubleClick += new System.EventHandler(this.ReadVar);
            // 
            // ContinuousReadBtn
            // 
            this.ContinuousReadBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ContinuousReadBtn.Location = new System.Drawing.Point(118, 3);
            this.ContinuousReadBtn.Name = "ContinuousReadBtn";
            this.ContinuousReadBtn.Size = new System.Drawing.Size(75, 23);
            this.ContinuousReadBtn.TabIndex = 51;
            this.ContinuousReadBtn.Text = "Start Read";
            this.ContinuousReadBtn.UseVisualStyleBackColor = true;
            this.ContinuousReadBtn.Click += new System.EventHandler(this.ContinuousReadBtn_Click);
            // 
            // CMNumCmb
            // 
            this.CMNumCmb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.CMNumCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CMNumCmb.FormattingEnabled = true;
            this.CMNumCmb.Items.AddRange(new object[] {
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
            this.CMNumCmb.Location = new System.Drawing.Point(118, 34);
            this.CMNumCmb.Name = "CMNumCmb";
            this.CMNumCmb.Size = new System.Drawing.Size(75, 21);
            this.CMNumCmb.TabIndex = 50;
            this.CMNumCmb.Visible = false;
            // 
            // ValuesTB
            // 
            this.ValuesTB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ValuesTB.BackColor = System.Drawing.SystemColors.Window;
            this.ValuesTB.Location = new System.Drawing.Point(-1, 61);
            this.ValuesTB.Multiline = true;
            this.ValuesTB.Name = "ValuesTB";
            this.ValuesTB.Size = new System.Drawing.Size(201, 291);
            this.ValuesTB.TabIndex = 2;
            this.ValuesTB.WordWrap = false;
            // 
            // ReadBtn
            // 
            this.ReadBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.ReadBtn.Location = new System.Drawing.Point(3, 3);
            this.ReadBtn.Name = "ReadBtn";
            this.ReadBtn.Size = new System.Drawing.Size(109, 23);
            this.ReadBtn.TabIndex = 1;
            this.ReadBtn.Text = "Read Variable";
            this.ReadBtn.UseVisualStyleBackColor = true;
            this.ReadBtn.Click += new System.EventHandler(this.ReadVar);
            // 
            // WriteBtn
            // 
            this.WriteBtn.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.WriteBtn.Location = new System.Drawing.Point(3, 32);
            this.WriteBtn.Name = "WriteBtn";
            this.WriteBtn.Size = new System.Drawing.Size(109, 23);
            this.WriteBtn.TabIndex = 3;
            this.WriteBtn.Text = "Write Variable";
            this.WriteBtn.UseVisualStyleBackColor = true;
            this.WriteBtn.Click += new System.EventHandler(this.WriteVar);
            // 
            // DescTB
            // 
            this.DescTB.BackColor = System.Drawing.SystemColors.Window;
            this.DescTB.Cursor = System.Windows.Forms.Cursors.Default;
            this.DescTB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DescTB.Location = new System.Drawing.Point(0, 0);
            this.DescTB.Multiline = true;
            this.DescTB.Name = "DescTB";
            this.DescTB.ReadOnly = true;
            this.DescTB.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DescTB.Size = new System.Drawing.Size(401, 56);
            this.DescTB.TabIndex = 18;
            this.DescTB.TabStop = false;
            this.DescTB.Text = "VarName - - Description\r\n(To display the variable and description of the variable selected in the above list)";
            // 
            // VarTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "VarTree";
            this.Size = new System.Drawing.Size(405, 419);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.TreeView VarsVT;
        private System.Windows.Forms.TextBox ValuesTB;
        private System.Windows.Forms.TextBox DescTB;
        private System.Windows.Forms.Button ReadBtn;
        private System.Windows.Forms.Button WriteBtn;
        private System.Windows.Forms.ComboBox CMNumCmb;
        private System.Windows.Forms.Button ContinuousReadBtn;
    }
}
