namespace CurveTableObject {
    partial class CurveTable {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nameLbl = new System.Windows.Forms.Label();
            this.SplitContainer = new System.Windows.Forms.SplitContainer();
            this.xAxisLbl = new System.Windows.Forms.Label();
            this.graphPnl = new System.Windows.Forms.Panel();
            this.PointsCms = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addPointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePointToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yAxisLbl = new System.Windows.Forms.Label();
            this.tableDgv = new System.Windows.Forms.DataGridView();
            this.xColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.yColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xyLbl = new System.Windows.Forms.Label();
            this.RBtn1 = new System.Windows.Forms.RadioButton();
            this.BottomFlp = new System.Windows.Forms.FlowLayoutPanel();
            this.RBtn2 = new System.Windows.Forms.RadioButton();
            this.RBtn3 = new System.Windows.Forms.RadioButton();
            this.SplitContainer.Panel1.SuspendLayout();
            this.SplitContainer.Panel2.SuspendLayout();
            this.SplitContainer.SuspendLayout();
            this.PointsCms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tableDgv)).BeginInit();
            this.BottomFlp.SuspendLayout();
            this.SuspendLayout();
            // 
            // nameLbl
            // 
            this.nameLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nameLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nameLbl.Location = new System.Drawing.Point(3, 2);
            this.nameLbl.Name = "nameLbl";
            this.nameLbl.Size = new System.Drawing.Size(314, 29);
            this.nameLbl.TabIndex = 0;
            this.nameLbl.Text = "Name";
            this.nameLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // SplitContainer
            // 
            this.SplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.SplitContainer.IsSplitterFixed = true;
            this.SplitContainer.Location = new System.Drawing.Point(0, 31);
            this.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            this.SplitContainer.Panel1.Controls.Add(this.xAxisLbl);
            this.SplitContainer.Panel1.Controls.Add(this.graphPnl);
            this.SplitContainer.Panel1.Controls.Add(this.yAxisLbl);
            // 
            // SplitContainer.Panel2
            // 
            this.SplitContainer.Panel2.Controls.Add(this.tableDgv);
            this.SplitContainer.Panel2.Controls.Add(this.xyLbl);
            this.SplitContainer.Size = new System.Drawing.Size(320, 169);
            this.SplitContainer.SplitterDistance = 294;
            this.SplitContainer.SplitterWidth = 1;
            this.SplitContainer.TabIndex = 1;
            this.SplitContainer.TabStop = false;
            // 
            // xAxisLbl
            // 
            this.xAxisLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xAxisLbl.Location = new System.Drawing.Point(22, 151);
            this.xAxisLbl.Name = "xAxisLbl";
            this.xAxisLbl.Size = new System.Drawing.Size(327, 17);
            this.xAxisLbl.TabIndex = 2;
            this.xAxisLbl.Text = "Label X";
            this.xAxisLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // graphPnl
            // 
            this.graphPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphPnl.BackColor = System.Drawing.Color.White;
            this.graphPnl.BackgroundImage = global::LanlaTra.Properties.Resources.Grid;
            this.graphPnl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.graphPnl.ContextMenuStrip = this.PointsCms;
            this.graphPnl.Location = new System.Drawing.Point(22, 0);
            this.graphPnl.Name = "graphPnl";
            this.graphPnl.Size = new System.Drawing.Size(287, 149);
            this.graphPnl.TabIndex = 0;
            this.graphPnl.Paint += new System.Windows.Forms.PaintEventHandler(this.graphPnl_Paint);
            this.graphPnl.DoubleClick += new System.EventHandler(this.graphPnl_DoubleClick);
            this.graphPnl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.graphPnl_MouseDown);
            this.graphPnl.MouseLeave += new System.EventHandler(this.graphPnl_MouseLeave);
            this.graphPnl.MouseMove += new System.Windows.Forms.MouseEventHandler(this.graphPnl_MouseMove);
            this.graphPnl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.graphPnl_MouseUp);
            // 
            // PointsCms
            // 
            this.PointsCms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPointToolStripMenuItem,
            this.deletePointToolStripMenuItem,
            this.toolStripSeparator1,
            this.deleteAllToolStripMenuItem});
            this.PointsCms.Name = "PointsCms";
            this.PointsCms.Size = new System.Drawing.Size(139, 76);
            this.PointsCms.Opening += new System.ComponentModel.CancelEventHandler(this.PointsCms_Opening);
            this.PointsCms.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.PointsCms_ItemClicked);
            // 
            // addPointToolStripMenuItem
            // 
            this.addPointToolStripMenuItem.Name = "addPointToolStripMenuItem";
            this.addPointToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.addPointToolStripMenuItem.Text = "Add Point";
            // 
            // deletePointToolStripMenuItem
            // 
            this.deletePointToolStripMenuItem.Name = "deletePointToolStripMenuItem";
            this.deletePointToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.deletePointToolStripMenuItem.Text = "Delete Point";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(135, 6);
            // 
            // deleteAllToolStripMenuItem
            // 
            this.deleteAllToolStripMenuItem.Name = "deleteAllToolStripMenuItem";
            this.deleteAllToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.deleteAllToolStripMenuItem.Text = "Delete All";
            // 
            // yAxisLbl
            // 
            this.yAxisLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.yAxisLbl.Location = new System.Drawing.Point(3, 0);
            this.yAxisLbl.Name = "yAxisLbl";
            this.yAxisLbl.Size = new System.Drawing.Size(23, 157);
            this.yAxisLbl.TabIndex = 1;
            this.yAxisLbl.Text = "L\r\na\r\nb\r\ne\r\nl\r\n\r\nY";
            this.yAxisLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableDgv
            // 
            this.tableDgv.AllowUserToAddRows = false;
            this.tableDgv.AllowUserToDeleteRows = false;
            this.tableDgv.AllowUserToResizeColumns = false;
            this.tableDgv.AllowUserToResizeRows = false;
            this.tableDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tableDgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.tableDgv.ColumnHeadersHeight = 48;
            this.tableDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tableDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xColumn,
            this.yColumn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tableDgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.tableDgv.Location = new System.Drawing.Point(3, 0);
            this.tableDgv.MinimumSize = new System.Drawing.Size(10, 0);
            this.tableDgv.Name = "tableDgv";
            this.tableDgv.RowHeadersVisible = false;
            this.tableDgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tableDgv.Size = new System.Drawing.Size(10, 149);
            this.tableDgv.TabIndex = 1;
            this.tableDgv.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.tableDgv_CellEndEdit);
            // 
            // xColumn
            // 
            this.xColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.NullValue = null;
            this.xColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.xColumn.HeaderText = "Label X";
            this.xColumn.MaxInputLength = 3;
            this.xColumn.Name = "xColumn";
            this.xColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // yColumn
            // 
            this.yColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.NullValue = null;
            this.yColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.yColumn.HeaderText = "Label Y";
            this.yColumn.MaxInputLength = 3;
            this.yColumn.Name = "yColumn";
            this.yColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // xyLbl
            // 
            this.xyLbl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xyLbl.Location = new System.Drawing.Point(-95, 151);
            this.xyLbl.Name = "xyLbl";
            this.xyLbl.Size = new System.Drawing.Size(62, 17);
            this.xyLbl.TabIndex = 0;
            this.xyLbl.Text = "0,0";
            this.xyLbl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // RBtn1
            // 
            this.RBtn1.AutoSize = true;
            this.RBtn1.BackColor = System.Drawing.SystemColors.Control;
            this.RBtn1.Checked = true;
            this.RBtn1.Location = new System.Drawing.Point(3, 0);
            this.RBtn1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RBtn1.Name = "RBtn1";
            this.RBtn1.Size = new System.Drawing.Size(85, 17);
            this.RBtn1.TabIndex = 2;
            this.RBtn1.TabStop = true;
            this.RBtn1.Text = "radioButton1";
            this.RBtn1.UseVisualStyleBackColor = false;
            this.RBtn1.CheckedChanged += new System.EventHandler(this.RBtn_CheckedChanged);
            // 
            // BottomFlp
            // 
            this.BottomFlp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BottomFlp.Controls.Add(this.RBtn1);
            this.BottomFlp.Controls.Add(this.RBtn2);
            this.BottomFlp.Controls.Add(this.RBtn3);
            this.BottomFlp.Location = new System.Drawing.Point(0, 200);
            this.BottomFlp.Name = "BottomFlp";
            this.BottomFlp.Size = new System.Drawing.Size(320, 40);
            this.BottomFlp.TabIndex = 3;
            // 
            // RBtn2
            // 
            this.RBtn2.AutoSize = true;
            this.RBtn2.Location = new System.Drawing.Point(94, 0);
            this.RBtn2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RBtn2.Name = "RBtn2";
            this.RBtn2.Size = new System.Drawing.Size(85, 17);
            this.RBtn2.TabIndex = 3;
            this.RBtn2.Text = "radioButton2";
            this.RBtn2.UseVisualStyleBackColor = true;
            this.RBtn2.CheckedChanged += new System.EventHandler(this.RBtn_CheckedChanged);
            // 
            // RBtn3
            // 
            this.RBtn3.AutoSize = true;
            this.RBtn3.Location = new System.Drawing.Point(185, 0);
            this.RBtn3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.RBtn3.Name = "RBtn3";
            this.RBtn3.Size = new System.Drawing.Size(85, 17);
            this.RBtn3.TabIndex = 4;
            this.RBtn3.Text = "radioButton3";
            this.RBtn3.UseVisualStyleBackColor = true;
            this.RBtn3.CheckedChanged += new System.EventHandler(this.RBtn_CheckedChanged);
            // 
            // CurveTable
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.BottomFlp);
            this.Controls.Add(this.SplitContainer);
            this.Controls.Add(this.nameLbl);
            this.MinimumSize = new System.Drawing.Size(320, 200);
            this.Name = "CurveTable";
            this.Size = new System.Drawing.Size(320, 240);
            this.SizeChanged += new System.EventHandler(this.Plotting_Resize);
            this.SplitContainer.Panel1.ResumeLayout(false);
            this.SplitContainer.Panel2.ResumeLayout(false);
            this.SplitContainer.ResumeLayout(false);
            this.PointsCms.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tableDgv)).EndInit();
            this.BottomFlp.ResumeLayout(false);
            this.BottomFlp.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label nameLbl;
        private System.Windows.Forms.SplitContainer SplitContainer;
        private System.Windows.Forms.Panel graphPnl;
        private System.Windows.Forms.Label xAxisLbl;
        private System.Windows.Forms.Label yAxisLbl;
        private System.Windows.Forms.Label xyLbl;
        private System.Windows.Forms.DataGridView tableDgv;
        private System.Windows.Forms.ContextMenuStrip PointsCms;
        private System.Windows.Forms.ToolStripMenuItem addPointToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePointToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem deleteAllToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn yColumn;
        private System.Windows.Forms.RadioButton RBtn1;
        private System.Windows.Forms.FlowLayoutPanel BottomFlp;
        private System.Windows.Forms.RadioButton RBtn2;
        private System.Windows.Forms.RadioButton RBtn3;
    }
}
