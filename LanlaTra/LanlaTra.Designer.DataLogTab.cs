/*
 * Sets the layout, limits and event wiring for the field sliders, the data log and log tabs, and
 * the engineering buttons.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Security.Cryptography;
using System.Security.AccessControl;
using ControllerPort;

namespace LanlaTra {
    public partial class LanlaTra : ControllerForm  {
        /// <summary>
        /// The data log tab, both panels and the data grid route drag events to the same two
        /// handlers, and several engineering buttons share one device menu.
        /// </summary>
        private void InitializeComponentPart14() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title5 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title6 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Title title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Maximum = 100D;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.MaxValue = -1D;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Minimum = 1D;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.Field_Zero_RPM_Field_Boost_PercentSldr.MinValue = -1D;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Name = "Field_Zero_RPM_Field_Boost_PercentSldr";
            this.Field_Zero_RPM_Field_Boost_PercentSldr.ShowPercent = false;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Size = new System.Drawing.Size(426, 37);
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Steps = 99;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.TabIndex = 33;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.ToolTip = "";
            this.Field_Zero_RPM_Field_Boost_PercentSldr.UnitLabel = "%";
            this.Field_Zero_RPM_Field_Boost_PercentSldr.Value = 1D;
            this.Field_Zero_RPM_Field_Boost_PercentSldr.VariableName = "Zero RPM Field Boost Percent";
            // 
            // Field_Turbo_Start_RPMSldr
            // 
            this.Field_Turbo_Start_RPMSldr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Field_Turbo_Start_RPMSldr.isMinMax = false;
            this.Field_Turbo_Start_RPMSldr.Location = new System.Drawing.Point(7, 592);
            this.Field_Turbo_Start_RPMSldr.Maximum = 8000D;
            this.Field_Turbo_Start_RPMSldr.MaxValue = -1D;
            this.Field_Turbo_Start_RPMSldr.Minimum = 1000D;
            this.Field_Turbo_Start_RPMSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.Field_Turbo_Start_RPMSldr.MinValue = -1D;
            this.Field_Turbo_Start_RPMSldr.Name = "Field_Turbo_Start_RPMSldr";
            this.Field_Turbo_Start_RPMSldr.ShowPercent = false;
            this.Field_Turbo_Start_RPMSldr.Size = new System.Drawing.Size(426, 37);
            this.Field_Turbo_Start_RPMSldr.Steps = 7000;
            this.Field_Turbo_Start_RPMSldr.TabIndex = 35;
            this.Field_Turbo_Start_RPMSldr.ToolTip = "";
            this.Field_Turbo_Start_RPMSldr.UnitLabel = "RPM";
            this.Field_Turbo_Start_RPMSldr.Value = 1000D;
            this.Field_Turbo_Start_RPMSldr.VariableName = "Turbo Start RPM";
            // 
            // Field_RPM_Field_Boost_StopSldr
            // 
            this.Field_RPM_Field_Boost_StopSldr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Field_RPM_Field_Boost_StopSldr.isMinMax = false;
            this.Field_RPM_Field_Boost_StopSldr.Location = new System.Drawing.Point(7, 506);
            this.Field_RPM_Field_Boost_StopSldr.Maximum = 1000D;
            this.Field_RPM_Field_Boost_StopSldr.MaxValue = -1D;
            this.Field_RPM_Field_Boost_StopSldr.Minimum = 50D;
            this.Field_RPM_Field_Boost_StopSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.Field_RPM_Field_Boost_StopSldr.MinValue = -1D;
            this.Field_RPM_Field_Boost_StopSldr.Name = "Field_RPM_Field_Boost_StopSldr";
            this.Field_RPM_Field_Boost_StopSldr.ShowPercent = false;
            this.Field_RPM_Field_Boost_StopSldr.Size = new System.Drawing.Size(426, 37);
            this.Field_RPM_Field_Boost_StopSldr.Steps = 950;
            this.Field_RPM_Field_Boost_StopSldr.TabIndex = 33;
            this.Field_RPM_Field_Boost_StopSldr.ToolTip = "";
            this.Field_RPM_Field_Boost_StopSldr.UnitLabel = "RPM";
            this.Field_RPM_Field_Boost_StopSldr.Value = 50D;
            this.Field_RPM_Field_Boost_StopSldr.VariableName = "RPM Field Boost Stop";
            // 
            // Field_Max_Field_Weaken_AmpsSldr
            // 
            this.Field_Max_Field_Weaken_AmpsSldr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.Field_Max_Field_Weaken_AmpsSldr.isMinMax = false;
            this.Field_Max_Field_Weaken_AmpsSldr.Location = new System.Drawing.Point(7, 549);
            this.Field_Max_Field_Weaken_AmpsSldr.Maximum = 10D;
            this.Field_Max_Field_Weaken_AmpsSldr.MaxValue = -1D;
            this.Field_Max_Field_Weaken_AmpsSldr.Minimum = 0D;
            this.Field_Max_Field_Weaken_AmpsSldr.MinimumSize = new System.Drawing.Size(200, 35);
            this.Field_Max_Field_Weaken_AmpsSldr.MinValue = -1D;
            this.Field_Max_Field_Weaken_AmpsSldr.Name = "Field_Max_Field_Weaken_AmpsSldr";
            this.Field_Max_Field_Weaken_AmpsSldr.ShowPercent = false;
            this.Field_Max_Field_Weaken_AmpsSldr.Size = new System.Drawing.Size(426, 37);
            this.Field_Max_Field_Weaken_AmpsSldr.Steps = 1000;
            this.Field_Max_Field_Weaken_AmpsSldr.TabIndex = 34;
            this.Field_Max_Field_Weaken_AmpsSldr.ToolTip = "";
            this.Field_Max_Field_Weaken_AmpsSldr.UnitLabel = "Amps";
            this.Field_Max_Field_Weaken_AmpsSldr.Value = 0D;
            this.Field_Max_Field_Weaken_AmpsSldr.VariableName = "Max Field Weaken Amps";
            // 
            // Field_HistoryGb
            // 
            this.Field_HistoryGb.Controls.Add(label357);
            this.Field_HistoryGb.Controls.Add(this.Field_CurrentMapLbl);
            this.Field_HistoryGb.Controls.Add(this.Field_HistoryDgv);
            this.Field_HistoryGb.Controls.Add(this.Field_HistoryCountLbl);
            this.Field_HistoryGb.Controls.Add(label345);
            this.Field_HistoryGb.Location = new System.Drawing.Point(4, 751);
            this.Field_HistoryGb.Name = "Field_HistoryGb";
            this.Field_HistoryGb.Size = new System.Drawing.Size(441, 479);
            this.Field_HistoryGb.TabIndex = 41;
            this.Field_HistoryGb.TabStop = false;
            this.Field_HistoryGb.Text = "History";
            // 
            // label357
            // 
            label357.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label357.AutoSize = true;
            label357.Location = new System.Drawing.Point(174, 16);
            label357.Name = "label357";
            label357.Size = new System.Drawing.Size(93, 13);
            label357.TabIndex = 41;
            label357.Text = "Current Field Map:";
            // 
            // Field_CurrentMapLbl
            // 
            this.Field_CurrentMapLbl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Field_CurrentMapLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Field_CurrentMapLbl.Location = new System.Drawing.Point(6, 31);
            this.Field_CurrentMapLbl.Name = "Field_CurrentMapLbl";
            this.Field_CurrentMapLbl.Size = new System.Drawing.Size(429, 22);
            this.Field_CurrentMapLbl.TabIndex = 40;
            this.Field_CurrentMapLbl.Text = "-";
            this.Field_CurrentMapLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Field_HistoryDgv
            // 
            this.Field_HistoryDgv.AllowUserToAddRows = false;
            this.Field_HistoryDgv.AllowUserToDeleteRows = false;
            this.Field_HistoryDgv.AllowUserToResizeColumns = false;
            this.Field_HistoryDgv.AllowUserToResizeRows = false;
            this.Field_HistoryDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Field_HistoryDgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Field_HistoryDgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.Field_HistoryDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Field_HistoryDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn13,
            dataGridViewTextBoxColumn16});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.NullValue = null;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Field_HistoryDgv.DefaultCellStyle = dataGridViewCellStyle12;
            this.Field_HistoryDgv.Location = new System.Drawing.Point(6, 84);
            this.Field_HistoryDgv.Name = "Field_HistoryDgv";
            this.Field_HistoryDgv.ReadOnly = true;
            this.Field_HistoryDgv.RowHeadersVisible = false;
            this.Field_HistoryDgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.Field_HistoryDgv.RowTemplate.ReadOnly = true;
            this.Field_HistoryDgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Field_HistoryDgv.Size = new System.Drawing.Size(429, 389);
            this.Field_HistoryDgv.TabIndex = 37;
            dataGridViewTextBoxColumn13.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn13.FillWeight = 1F;
            dataGridViewTextBoxColumn13.HeaderText = "Date";
            dataGridViewTextBoxColumn13.MinimumWidth = 120;
            dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            dataGridViewTextBoxColumn13.ReadOnly = true;
            dataGridViewTextBoxColumn13.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn13.Width = 120;
            // 
            // dataGridViewTextBoxColumn16
            // 
            dataGridViewTextBoxColumn16.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn16.FillWeight = 39.4298F;
            dataGridViewTextBoxColumn16.HeaderText = "Field Map Name";
            dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            dataGridViewTextBoxColumn16.ReadOnly = true;
            dataGridViewTextBoxColumn16.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Field_HistoryCountLbl
            // 
            this.Field_HistoryCountLbl.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.Field_HistoryCountLbl.AutoSize = true;
            this.Field_HistoryCountLbl.Location = new System.Drawing.Point(279, 64);
            this.Field_HistoryCountLbl.Name = "Field_HistoryCountLbl";
            this.Field_HistoryCountLbl.Size = new System.Drawing.Size(10, 13);
            this.Field_HistoryCountLbl.TabIndex = 38;
            this.Field_HistoryCountLbl.Text = "-";
            // 
            // label345
            // 
            label345.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label345.AutoSize = true;
            label345.Location = new System.Drawing.Point(151, 64);
            label345.Name = "label345";
            label345.Size = new System.Drawing.Size(122, 13);
            label345.TabIndex = 39;
            label345.Text = "Field Map History Count:";
            // 
            // Field_NoControllerLbl
            // 
            this.Field_NoControllerLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Field_NoControllerLbl.ForeColor = System.Drawing.Color.Red;
            this.Field_NoControllerLbl.Location = new System.Drawing.Point(13, 25);
            this.Field_NoControllerLbl.Name = "Field_NoControllerLbl";
            this.Field_NoControllerLbl.Size = new System.Drawing.Size(422, 22);
            this.Field_NoControllerLbl.TabIndex = 15;
            this.Field_NoControllerLbl.Text = "Controller not connected.";
            this.Field_NoControllerLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Field_BadVarsLbl
            // 
            this.Field_BadVarsLbl.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Field_BadVarsLbl.ForeColor = System.Drawing.Color.Red;
            this.Field_BadVarsLbl.Location = new System.Drawing.Point(12, 0);
            this.Field_BadVarsLbl.Name = "Field_BadVarsLbl";
            this.Field_BadVarsLbl.Size = new System.Drawing.Size(425, 22);
            this.Field_BadVarsLbl.TabIndex = 14;
            this.Field_BadVarsLbl.Text = "No variables loaded. Restore factory defaults or Write controller settings.";
            this.Field_BadVarsLbl.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // DataLogTab
            // 
            this.DataLogTab.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.DataLogTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.DataLogTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataLogTab.Controls.Add(this.DataLog_BMS2_Pnl);
            this.DataLogTab.Controls.Add(this.DataLog_DataDgv);
            this.DataLogTab.Controls.Add(this.panel8);
            this.DataLogTab.Location = new System.Drawing.Point(4, 22);
            this.DataLogTab.Name = "DataLogTab";
            this.DataLogTab.Size = new System.Drawing.Size(467, 702);
            this.DataLogTab.TabIndex = 16;
            this.DataLogTab.Text = "Data Log";
            this.DataLogTab.ToolTipText = "Data Log for the BMS";
            this.DataLogTab.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataLog_DragDrop);
            this.DataLogTab.DragOver += new System.Windows.Forms.DragEventHandler(this.DataLog_DragOver);
            // 
            // DataLog_BMS2_Pnl
            // 
            this.DataLog_BMS2_Pnl.AllowDrop = true;
            this.DataLog_BMS2_Pnl.AutoScroll = true;
            this.DataLog_BMS2_Pnl.AutoSize = true;
            this.DataLog_BMS2_Pnl.Controls.Add(this.DataLog_BMS2_LogSelectorCmb);
            this.DataLog_BMS2_Pnl.Controls.Add(this.DataLog_BMS2_Temperature_Chart);
            this.DataLog_BMS2_Pnl.Controls.Add(this.DataLog_BMS2_CellV_Chart);
            this.DataLog_BMS2_Pnl.Controls.Add(this.DataLog_BMS2_SOC_Chart);
            this.DataLog_BMS2_Pnl.Controls.Add(this.DataLog_BMS2_SummaryLbl);
            this.DataLog_BMS2_Pnl.Controls.Add(this.DataLog_BMS2_DataDgv);
            this.DataLog_BMS2_Pnl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLog_BMS2_Pnl.Location = new System.Drawing.Point(0, 0);
            this.DataLog_BMS2_Pnl.Name = "DataLog_BMS2_Pnl";
            this.DataLog_BMS2_Pnl.Size = new System.Drawing.Size(465, 700);
            this.DataLog_BMS2_Pnl.TabIndex = 3;
            this.DataLog_BMS2_Pnl.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataLog_DragDrop);
            this.DataLog_BMS2_Pnl.DragOver += new System.Windows.Forms.DragEventHandler(this.DataLog_DragOver);
            // 
            // DataLog_BMS2_LogSelectorCmb
            // 
            this.DataLog_BMS2_LogSelectorCmb.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.DataLog_BMS2_LogSelectorCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DataLog_BMS2_LogSelectorCmb.FormattingEnabled = true;
            this.DataLog_BMS2_LogSelectorCmb.Location = new System.Drawing.Point(56, 3);
            this.DataLog_BMS2_LogSelectorCmb.Name = "DataLog_BMS2_LogSelectorCmb";
            this.DataLog_BMS2_LogSelectorCmb.Size = new System.Drawing.Size(352, 21);
            this.DataLog_BMS2_LogSelectorCmb.TabIndex = 9;
            this.DataLog_BMS2_LogSelectorCmb.SelectedIndexChanged += new System.EventHandler(this.DataLog_BMS2_LogSelectorCmb_SelectedIndexChanged);
            // 
            // DataLog_BMS2_Temperature_Chart
            // 
            this.DataLog_BMS2_Temperature_Chart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataLog_BMS2_Temperature_Chart.BackColor = System.Drawing.Color.Transparent;
            chartArea5.AxisX.LabelAutoFitMaxFontSize = 8;
            chartArea5.AxisX.LabelStyle.Interval = 1D;
            chartArea5.AxisX.MajorGrid.Enabled = false;
            chartArea5.AxisY.LabelAutoFitMaxFontSize = 8;
            chartArea5.Name = "ChartArea1";
            this.DataLog_BMS2_Temperature_Chart.ChartAreas.Add(chartArea5);
            this.DataLog_BMS2_Temperature_Chart.Location = new System.Drawing.Point(3, 303);
            this.DataLog_BMS2_Temperature_Chart.Name = "DataLog_BMS2_Temperature_Chart";
            this.DataLog_BMS2_Temperature_Chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Excel;
            this.DataLog_BMS2_Temperature_Chart.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(128, 128, 255)};
            series13.ChartArea = "ChartArea1";
            series13.Name = "SOC";
            this.DataLog_BMS2_Temperature_Chart.Series.Add(series13);
            this.DataLog_BMS2_Temperature_Chart.Size = new System.Drawing.Size(459, 120);
            this.DataLog_BMS2_Temperature_Chart.TabIndex = 8;
            this.DataLog_BMS2_Temperature_Chart.TabStop = false;
            title5.Name = "Title1";
            title5.Text = "<<Temperature>>";
            this.DataLog_BMS2_Temperature_Chart.Titles.Add(title5);
            this.DataLog_BMS2_Temperature_Chart.Visible = false;
            // 
            // DataLog_BMS2_CellV_Chart
            // 
            this.DataLog_BMS2_CellV_Chart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataLog_BMS2_CellV_Chart.BackColor = System.Drawing.Color.Transparent;
            chartArea6.AxisX.LabelAutoFitMaxFontSize = 8;
            chartArea6.AxisX.LabelStyle.Interval = 1D;
            chartArea6.AxisX.MajorGrid.Enabled = false;
            chartArea6.AxisY.LabelAutoFitMaxFontSize = 8;
            chartArea6.Name = "ChartArea1";
            this.DataLog_BMS2_CellV_Chart.ChartAreas.Add(chartArea6);
            this.DataLog_BMS2_CellV_Chart.Location = new System.Drawing.Point(3, 177);
            this.DataLog_BMS2_CellV_Chart.Name = "DataLog_BMS2_CellV_Chart";
            this.DataLog_BMS2_CellV_Chart.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.Berry;
            this.DataLog_BMS2_CellV_Chart.PaletteCustomColors = new System.Drawing.Color[] {
        System.Drawing.Color.FromArgb(0, 0, 192)};
            series14.ChartArea = "ChartArea1";
            series14.Name = "SOC";
            this.DataLog_BMS2_CellV_Chart.Series.Add(series14);
            this.DataLog_BMS2_CellV_Chart.Size = new System.Drawing.Size(459, 120);
            this.DataLog_BMS2_CellV_Chart.TabIndex = 7;
            this.DataLog_BMS2_CellV_Chart.TabStop = false;
            title6.Name = "Title1";
            title6.Text = "<<Cell Volts Before Charge>>";
            this.DataLog_BMS2_CellV_Chart.Titles.Add(title6);
            this.DataLog_BMS2_CellV_Chart.Visible = false;
            // 
            // DataLog_BMS2_SOC_Chart
            // 
            this.DataLog_BMS2_SOC_Chart.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataLog_BMS2_SOC_Chart.BackColor = System.Drawing.Color.Transparent;
            chartArea7.AxisX.LabelAutoFitMaxFontSize = 8;
            chartArea7.AxisX.LabelStyle.Interval = 1D;
            chartArea7.AxisX.MajorGrid.Enabled = false;
            chartArea7.AxisY.LabelAutoFitMaxFontSize = 8;
            chartArea7.Name = "ChartArea1";
            this.DataLog_BMS2_SOC_Chart.ChartAreas.Add(chartArea7);
            this.DataLog_BMS2_SOC_Chart.Location = new System.Drawing.Point(3, 51);
            this.DataLog_BMS2_SOC_Chart.Name = "DataLog_BMS2_SOC_Chart";
            series15.ChartArea = "ChartArea1";
            series15.Name = "SOC";
            this.DataLog_BMS2_SOC_Chart.Series.Add(series15);
            this.DataLog_BMS2_SOC_Chart.Size = new System.Drawing.Size(459, 120);
            this.DataLog_BMS2_SOC_Chart.TabIndex = 6;
            this.DataLog_BMS2_SOC_Chart.TabStop = false;
            title7.Name = "Title1";
            title7.Text = "State Of Charge";
            this.DataLog_BMS2_SOC_Chart.Titles.Add(title7);
            // 
            // DataLog_BMS2_SummaryLbl
            // 
            this.DataLog_BMS2_SummaryLbl.AutoSize = true;
            this.DataLog_BMS2_SummaryLbl.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataLog_BMS2_SummaryLbl.Location = new System.Drawing.Point(3, 29);
            this.DataLog_BMS2_SummaryLbl.Name = "DataLog_BMS2_SummaryLbl";
            this.DataLog_BMS2_SummaryLbl.Size = new System.Drawing.Size(18, 19);
            this.DataLog_BMS2_SummaryLbl.TabIndex = 4;
            this.DataLog_BMS2_SummaryLbl.Text = "-";
            // 
            // DataLog_BMS2_DataDgv
            // 
            this.DataLog_BMS2_DataDgv.AllowDrop = true;
            this.DataLog_BMS2_DataDgv.AllowUserToAddRows = false;
            this.DataLog_BMS2_DataDgv.AllowUserToDeleteRows = false;
            this.DataLog_BMS2_DataDgv.AllowUserToResizeColumns = false;
            this.DataLog_BMS2_DataDgv.AllowUserToResizeRows = false;
            this.DataLog_BMS2_DataDgv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DataLog_BMS2_DataDgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.DataLog_BMS2_DataDgv.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataLog_BMS2_DataDgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.DataLog_BMS2_DataDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataLog_BMS2_DataDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn14,
            dataGridViewTextBoxColumn17,
            dataGridViewTextBoxColumn18});
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.NullValue = null;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataLog_BMS2_DataDgv.DefaultCellStyle = dataGridViewCellStyle14;
            this.DataLog_BMS2_DataDgv.Location = new System.Drawing.Point(3, 429);
            this.DataLog_BMS2_DataDgv.Name = "DataLog_BMS2_DataDgv";
            this.DataLog_BMS2_DataDgv.ReadOnly = true;
            this.DataLog_BMS2_DataDgv.RowHeadersVisible = false;
            this.DataLog_BMS2_DataDgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataLog_BMS2_DataDgv.RowTemplate.ReadOnly = true;
            this.DataLog_BMS2_DataDgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataLog_BMS2_DataDgv.Size = new System.Drawing.Size(460, 268);
            this.DataLog_BMS2_DataDgv.TabIndex = 3;
            dataGridViewTextBoxColumn14.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn14.FillWeight = 1F;
            dataGridViewTextBoxColumn14.HeaderText = "Time";
            dataGridViewTextBoxColumn14.MinimumWidth = 80;
            dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            dataGridViewTextBoxColumn14.ReadOnly = true;
            dataGridViewTextBoxColumn14.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn14.Width = 80;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewTextBoxColumn17.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn17.FillWeight = 1F;
            dataGridViewTextBoxColumn17.HeaderText = "Data Type";
            dataGridViewTextBoxColumn17.MinimumWidth = 80;
            dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            dataGridViewTextBoxColumn17.ReadOnly = true;
            dataGridViewTextBoxColumn17.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn17.Width = 80;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewTextBoxColumn18.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn18.FillWeight = 1F;
            dataGridViewTextBoxColumn18.HeaderText = "";
            dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            dataGridViewTextBoxColumn18.ReadOnly = true;
            dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // DataLog_DataDgv
            // 
            this.DataLog_DataDgv.AllowDrop = true;
            this.DataLog_DataDgv.AllowUserToAddRows = false;
            this.DataLog_DataDgv.AllowUserToDeleteRows = false;
            this.DataLog_DataDgv.AllowUserToResizeColumns = false;
            this.DataLog_DataDgv.AllowUserToResizeRows = false;
            this.DataLog_DataDgv.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DataLog_DataDgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.DataLog_DataDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DataLog_DataDgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn9,
            dataGridViewTextBoxColumn10,
            dataGridViewTextBoxColumn11,
            dataGridViewTextBoxColumn12});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.NullValue = null;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DataLog_DataDgv.DefaultCellStyle = dataGridViewCellStyle16;
            this.DataLog_DataDgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataLog_DataDgv.Location = new System.Drawing.Point(0, 0);
            this.DataLog_DataDgv.Name = "DataLog_DataDgv";
            this.DataLog_DataDgv.ReadOnly = true;
            this.DataLog_DataDgv.RowHeadersVisible = false;
            this.DataLog_DataDgv.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.DataLog_DataDgv.RowTemplate.ReadOnly = true;
            this.DataLog_DataDgv.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataLog_DataDgv.Size = new System.Drawing.Size(465, 700);
            this.DataLog_DataDgv.TabIndex = 2;
            this.DataLog_DataDgv.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataLog_DragDrop);
            this.DataLog_DataDgv.DragOver += new System.Windows.Forms.DragEventHandler(this.DataLog_DragOver);
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewTextBoxColumn9.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn9.FillWeight = 1F;
            dataGridViewTextBoxColumn9.HeaderText = "Time Index";
            dataGridViewTextBoxColumn9.MinimumWidth = 80;
            dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            dataGridViewTextBoxColumn9.ReadOnly = true;
            dataGridViewTextBoxColumn9.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn9.Width = 80;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewTextBoxColumn10.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn10.FillWeight = 1F;
            dataGridViewTextBoxColumn10.HeaderText = "Last Reset";
            dataGridViewTextBoxColumn10.MinimumWidth = 80;
            dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            dataGridViewTextBoxColumn10.ReadOnly = true;
            dataGridViewTextBoxColumn10.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn10.Width = 80;
            // 
            // dataGridViewTextBoxColumn11
            // 
            dataGridViewTextBoxColumn11.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewTextBoxColumn11.FillWeight = 0.9184746F;
            dataGridViewTextBoxColumn11.HeaderText = "Data Type";
            dataGridViewTextBoxColumn11.MinimumWidth = 80;
            dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            dataGridViewTextBoxColumn11.ReadOnly = true;
            dataGridViewTextBoxColumn11.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn11.Width = 80;
            // 
            // dataGridViewTextBoxColumn12
            // 
            dataGridViewTextBoxColumn12.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewTextBoxColumn12.FillWeight = 39.4298F;
            dataGridViewTextBoxColumn12.HeaderText = "";
            dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            dataGridViewTextBoxColumn12.ReadOnly = true;
            dataGridViewTextBoxColumn12.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel8
            // 
            this.panel8.AllowDrop = true;
            this.panel8.AutoScroll = true;
            this.panel8.AutoSize = true;
            this.panel8.Controls.Add(label362);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(0, 0);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(465, 700);
            this.panel8.TabIndex = 4;
            this.panel8.DragDrop += new System.Windows.Forms.DragEventHandler(this.DataLog_DragDrop);
            this.panel8.DragOver += new System.Windows.Forms.DragEventHandler(this.DataLog_DragOver);
            // 
            // label362
            // 
            label362.Anchor = System.Windows.Forms.AnchorStyles.Top;
            label362.AutoSize = true;
            label362.Font = new System.Drawing.Font("Microsoft Sans Serif", 32F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label362.Location = new System.Drawing.Point(83, 107);
            label362.Name = "label362";
            label362.Size = new System.Drawing.Size(299, 153);
            label362.TabIndex = 0;
            label362.Text = "Drop\r\nBMS Data File\r\nHere";
            label362.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LogTab
            // 
            this.LogTab.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.LogTab.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LogTab.Controls.Add(this.Log_VerbosityCmb);
            this.LogTab.Controls.Add(this.Log_ClearBtn);
            this.LogTab.Controls.Add(label45);
            this.LogTab.Controls.Add(this.Log_LogTb);
            this.LogTab.Location = new System.Drawing.Point(4, 22);
            this.LogTab.Name = "LogTab";
            this.LogTab.Padding = new System.Windows.Forms.Padding(3);
            this.LogTab.Size = new System.Drawing.Size(467, 702);
            this.LogTab.TabIndex = 4;
            this.LogTab.Text = "Log";
            this.LogTab.ToolTipText = "Shows the USB log file";
            // 
            // Log_VerbosityCmb
            // 
            this.Log_VerbosityCmb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Log_VerbosityCmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Log_VerbosityCmb.FormattingEnabled = true;
            this.Log_VerbosityCmb.Items.AddRange(new object[] {
            "None",
            "Low",
            "Medium",
            "High",
            "Data"});
            this.Log_VerbosityCmb.Location = new System.Drawing.Point(372, 6);
            this.Log_VerbosityCmb.Name = "Log_VerbosityCmb";
            this.Log_VerbosityCmb.Size = new System.Drawing.Size(86, 21);
            this.Log_VerbosityCmb.TabIndex = 3;
            this.Log_VerbosityCmb.SelectedIndexChanged += new System.EventHandler(this.Log_VerbosityCmb_SelectedIndexChanged);
            // 
            // Log_ClearBtn
            // 
            this.Log_ClearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Log_ClearBtn.Location = new System.Drawing.Point(291, 6);
            this.Log_ClearBtn.Name = "Log_ClearBtn";
            this.Log_ClearBtn.Size = new System.Drawing.Size(75, 21);
            this.Log_ClearBtn.TabIndex = 2;
            this.Log_ClearBtn.Text = "Clear Log";
            this.Log_ClearBtn.UseVisualStyleBackColor = true;
            this.Log_ClearBtn.Click += new System.EventHandler(this.Log_ClearBtn_Click);
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(2, 10);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(94, 13);
            label45.TabIndex = 1;
            label45.Text = "ControllerPort Log:";
            // 
            // Log_LogTb
            // 
            this.Log_LogTb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Log_LogTb.Location = new System.Drawing.Point(-1, 33);
            this.Log_LogTb.Multiline = true;
            this.Log_LogTb.Name = "Log_LogTb";
            this.Log_LogTb.ReadOnly = true;
            this.Log_LogTb.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Log_LogTb.Size = new System.Drawing.Size(468, 634);
            this.Log_LogTb.TabIndex = 0;
            this.Log_LogTb.TabStop = false;
            this.Log_LogTb.WordWrap = false;
            // 
            // Throt_SaveCurvesBtn
            // 
            this.Throt_SaveCurvesBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Throt_SaveCurvesBtn.Location = new System.Drawing.Point(30, 117);
            this.Throt_SaveCurvesBtn.Name = "Throt_SaveCurvesBtn";
            this.Throt_SaveCurvesBtn.Size = new System.Drawing.Size(120, 23);
            this.Throt_SaveCurvesBtn.TabIndex = 5;
            this.Throt_SaveCurvesBtn.Text = "Save Curves to File";
            this.Throt_SaveCurvesBtn.UseVisualStyleBackColor = false;
            this.Throt_SaveCurvesBtn.Click += new System.EventHandler(this.Throt_SaveCurvesBtn_Click);
            // 
            // Throt_SetBtn
            // 
            this.Throt_SetBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Throt_SetBtn.Location = new System.Drawing.Point(53, 19);
            this.Throt_SetBtn.Name = "Throt_SetBtn";
            this.Throt_SetBtn.Size = new System.Drawing.Size(75, 23);
            this.Throt_SetBtn.TabIndex = 1;
            this.Throt_SetBtn.Text = "Set";
            this.Throt_SetBtn.UseVisualStyleBackColor = false;
            this.Throt_SetBtn.Click += new System.EventHandler(this.Throt_SetBtn_Click);
            // 
            // Throt_LoadBtn
            // 
            this.Throt_LoadBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Throt_LoadBtn.Location = new System.Drawing.Point(30, 146);
            this.Throt_LoadBtn.Name = "Throt_LoadBtn";
            this.Throt_LoadBtn.Size = new System.Drawing.Size(120, 23);
            this.Throt_LoadBtn.TabIndex = 6;
            this.Throt_LoadBtn.Text = "Load from File";
            this.Throt_LoadBtn.UseVisualStyleBackColor = false;
            this.Throt_LoadBtn.Click += new System.EventHandler(this.Throt_LoadBtn_Click);
            // 
            // Throt_RefreshBtn
            // 
            this.Throt_RefreshBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Throt_RefreshBtn.Location = new System.Drawing.Point(53, 48);
            this.Throt_RefreshBtn.Name = "Throt_RefreshBtn";
            this.Throt_RefreshBtn.Size = new System.Drawing.Size(75, 23);
            this.Throt_RefreshBtn.TabIndex = 2;
            this.Throt_RefreshBtn.Text = "Refresh";
            this.Throt_RefreshBtn.UseVisualStyleBackColor = false;
            this.Throt_RefreshBtn.Click += new System.EventHandler(this.Throt_RefreshBtn_Click);
            // 
            // Throt_SaveBtn
            // 
            this.Throt_SaveBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Throt_SaveBtn.Location = new System.Drawing.Point(30, 88);
            this.Throt_SaveBtn.Name = "Throt_SaveBtn";
            this.Throt_SaveBtn.Size = new System.Drawing.Size(120, 23);
            this.Throt_SaveBtn.TabIndex = 4;
            this.Throt_SaveBtn.Text = "Save to File";
            this.Throt_SaveBtn.UseVisualStyleBackColor = false;
            this.Throt_SaveBtn.Click += new System.EventHandler(this.Throt_SaveBtn_Click);
            // 
            // Left_SPM_InfoGb
            // 
            this.Left_SPM_InfoGb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Left_SPM_InfoGb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Left_SPM_InfoGb.Controls.Add(this.Left_SPM_PlugBrakePnl);
            this.Left_SPM_InfoGb.Controls.Add(label59);
            this.Left_SPM_InfoGb.Controls.Add(label60);
            this.Left_SPM_InfoGb.Controls.Add(this.Left_SPM_CurrentLbl);
            this.Left_SPM_InfoGb.Controls.Add(this.Left_SPM_VoltageLbl);
            this.Left_SPM_InfoGb.Location = new System.Drawing.Point(3, 170);
            this.Left_SPM_InfoGb.MaximumSize = new System.Drawing.Size(180, 1000);
            this.Left_SPM_InfoGb.MinimumSize = new System.Drawing.Size(180, 0);
            this.Left_SPM_InfoGb.Name = "Left_SPM_InfoGb";
            this.Left_SPM_InfoGb.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Left_SPM_InfoGb.Size = new System.Drawing.Size(180, 79);
            this.Left_SPM_InfoGb.TabIndex = 27;
            this.Left_SPM_InfoGb.TabStop = false;
            this.Left_SPM_InfoGb.Text = "SPM Info";
            this.Left_SPM_InfoGb.Visible = false;
            // 
            // Left_SPM_PlugBrakePnl
            // 
            this.Left_SPM_PlugBrakePnl.Controls.Add(label14);
            this.Left_SPM_PlugBrakePnl.Controls.Add(this.Left_SPM_A2CurrentLbl);
            this.Left_SPM_PlugBrakePnl.Location = new System.Drawing.Point(3, 56);
            this.Left_SPM_PlugBrakePnl.Name = "Left_SPM_PlugBrakePnl";
            this.Left_SPM_PlugBrakePnl.Size = new System.Drawing.Size(172, 17);
            this.Left_SPM_PlugBrakePnl.TabIndex = 29;
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(3, 0);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(94, 13);
            label14.TabIndex = 16;
            label14.Text = "A2 Current Rating:";
            // 
            // Left_SPM_A2CurrentLbl
            // 
            this.Left_SPM_A2CurrentLbl.AutoSize = true;
            this.Left_SPM_A2CurrentLbl.Location = new System.Drawing.Point(95, 0);
            this.Left_SPM_A2CurrentLbl.Name = "Left_SPM_A2CurrentLbl";
            this.Left_SPM_A2CurrentLbl.Size = new System.Drawing.Size(10, 13);
            this.Left_SPM_A2CurrentLbl.TabIndex = 13;
            this.Left_SPM_A2CurrentLbl.Text = "-";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(6, 40);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(78, 13);
            label59.TabIndex = 17;
            label59.Text = "Current Rating:";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(6, 20);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(80, 13);
            label60.TabIndex = 16;
            label60.Text = "Voltage Rating:";
            // 
            // Left_SPM_CurrentLbl
            // 
            this.Left_SPM_CurrentLbl.AutoSize = true;
            this.Left_SPM_CurrentLbl.Location = new System.Drawing.Point(98, 40);
            this.Left_SPM_CurrentLbl.Name = "Left_SPM_CurrentLbl";
            this.Left_SPM_CurrentLbl.Size = new System.Drawing.Size(10, 13);
            this.Left_SPM_CurrentLbl.TabIndex = 14;
            this.Left_SPM_CurrentLbl.Text = "-";
            // 
            // Left_SPM_VoltageLbl
            // 
            this.Left_SPM_VoltageLbl.AutoSize = true;
            this.Left_SPM_VoltageLbl.Location = new System.Drawing.Point(98, 20);
            this.Left_SPM_VoltageLbl.Name = "Left_SPM_VoltageLbl";
            this.Left_SPM_VoltageLbl.Size = new System.Drawing.Size(10, 13);
            this.Left_SPM_VoltageLbl.TabIndex = 13;
            this.Left_SPM_VoltageLbl.Text = "-";
            // 
            // Left_EngineeringGb
            // 
            this.Left_EngineeringGb.AutoSize = true;
            this.Left_EngineeringGb.Controls.Add(this.Eng_ClearBattSettingsBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_EncryptHexBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_DecryptBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_EncryptBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_StoreDefaultsBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_SaveAllVarsBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_SetPrgmBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_SetRunModeBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_ResetBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_ClearAutoCalBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_PrgmJTAGBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_PrgmBootloaderBtn);
            this.Left_EngineeringGb.Controls.Add(this.Eng_PrgmControllerBtn);
            this.Left_EngineeringGb.Location = new System.Drawing.Point(3, 559);
            this.Left_EngineeringGb.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Left_EngineeringGb.MinimumSize = new System.Drawing.Size(180, 0);
            this.Left_EngineeringGb.Name = "Left_EngineeringGb";
            this.Left_EngineeringGb.Size = new System.Drawing.Size(180, 407);
            this.Left_EngineeringGb.TabIndex = 1;
            this.Left_EngineeringGb.TabStop = false;
            this.Left_EngineeringGb.Text = "Engineering Functions";
            this.Left_EngineeringGb.Visible = false;
            // 
            // Eng_ClearBattSettingsBtn
            // 
            this.Eng_ClearBattSettingsBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_ClearBattSettingsBtn.ContextMenuStrip = this.deviceCms;
            this.Eng_ClearBattSettingsBtn.Location = new System.Drawing.Point(6, 365);
            this.Eng_ClearBattSettingsBtn.Name = "Eng_ClearBattSettingsBtn";
            this.Eng_ClearBattSettingsBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_ClearBattSettingsBtn.TabIndex = 13;
            this.Eng_ClearBattSettingsBtn.Text = "Clear Batt Settings";
            this.Eng_ClearBattSettingsBtn.UseVisualStyleBackColor = false;
            this.Eng_ClearBattSettingsBtn.Visible = false;
            this.Eng_ClearBattSettingsBtn.Click += new System.EventHandler(this.Eng_ClearBattSettingsBtn_Click);
            // 
            // deviceCms
            // 
            this.deviceCms.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.device_BMS_Mi,
            this.device_CM0_Mi,
            this.device_CM1_Mi,
            this.device_DISP_Mi});
            this.deviceCms.Name = "deviceCms";
            this.deviceCms.Size = new System.Drawing.Size(100, 92);
            this.deviceCms.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.deviceCms_ItemClicked);
            // 
            // device_BMS_Mi
            // 
            this.device_BMS_Mi.Name = "device_BMS_Mi";
            this.device_BMS_Mi.Size = new System.Drawing.Size(99, 22);
            this.device_BMS_Mi.Text = "BMS";
            // 
            // device_CM0_Mi
            // 
            this.device_CM0_Mi.Name = "device_CM0_Mi";
            this.device_CM0_Mi.Size = new System.Drawing.Size(99, 22);
            this.device_CM0_Mi.Text = "CM0";
            // 
            // device_CM1_Mi
            // 
            this.device_CM1_Mi.Name = "device_CM1_Mi";
            this.device_CM1_Mi.Size = new System.Drawing.Size(99, 22);
            this.device_CM1_Mi.Text = "CM1";
            // 
            // device_DISP_Mi
            // 
            this.device_DISP_Mi.Name = "device_DISP_Mi";
            this.device_DISP_Mi.Size = new System.Drawing.Size(99, 22);
            this.device_DISP_Mi.Text = "DISP";
            // 
            // Eng_EncryptHexBtn
            // 
            this.Eng_EncryptHexBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_EncryptHexBtn.Location = new System.Drawing.Point(36, 191);
            this.Eng_EncryptHexBtn.Name = "Eng_EncryptHexBtn";
            this.Eng_EncryptHexBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_EncryptHexBtn.TabIndex = 7;
            this.Eng_EncryptHexBtn.Text = "Encrypt Hex";
            this.Eng_EncryptHexBtn.UseVisualStyleBackColor = false;
            this.Eng_EncryptHexBtn.Click += new System.EventHandler(this.Eng_EncryptHexBtn_Click);
            // 
            // Eng_DecryptBtn
            // 
            this.Eng_DecryptBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_DecryptBtn.Location = new System.Drawing.Point(36, 162);
            this.Eng_DecryptBtn.Name = "Eng_DecryptBtn";
            this.Eng_DecryptBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_DecryptBtn.TabIndex = 6;
            this.Eng_DecryptBtn.Text = "Decrypt File";
            this.Eng_DecryptBtn.UseVisualStyleBackColor = false;
            this.Eng_DecryptBtn.Click += new System.EventHandler(this.Eng_DecryptBtn_Click);
            // 
            // Eng_EncryptBtn
            // 
            this.Eng_EncryptBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_EncryptBtn.Location = new System.Drawing.Point(36, 133);
            this.Eng_EncryptBtn.Name = "Eng_EncryptBtn";
            this.Eng_EncryptBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_EncryptBtn.TabIndex = 5;
            this.Eng_EncryptBtn.Text = "Encrypt File";
            this.Eng_EncryptBtn.UseVisualStyleBackColor = false;
            this.Eng_EncryptBtn.Click += new System.EventHandler(this.Eng_EncryptBtn_Click);
            // 
            // Eng_StoreDefaultsBtn
            // 
            this.Eng_StoreDefaultsBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_StoreDefaultsBtn.ContextMenuStrip = this.deviceCms;
            this.Eng_StoreDefaultsBtn.Location = new System.Drawing.Point(6, 75);
            this.Eng_StoreDefaultsBtn.Name = "Eng_StoreDefaultsBtn";
            this.Eng_StoreDefaultsBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_StoreDefaultsBtn.TabIndex = 3;
            this.Eng_StoreDefaultsBtn.Text = "Store Factory Defaults";
            this.Eng_StoreDefaultsBtn.UseVisualStyleBackColor = false;
            this.Eng_StoreDefaultsBtn.Click += new System.EventHandler(this.Eng_StoreDefaultsBtn_Click);
            // 
            // Eng_SaveAllVarsBtn
            // 
            this.Eng_SaveAllVarsBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_SaveAllVarsBtn.ContextMenuStrip = this.deviceCms;
            this.Eng_SaveAllVarsBtn.Location = new System.Drawing.Point(6, 104);
            this.Eng_SaveAllVarsBtn.Name = "Eng_SaveAllVarsBtn";
            this.Eng_SaveAllVarsBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_SaveAllVarsBtn.TabIndex = 4;
            this.Eng_SaveAllVarsBtn.Text = "Save All Vars";
            this.Eng_SaveAllVarsBtn.UseVisualStyleBackColor = false;
            this.Eng_SaveAllVarsBtn.Click += new System.EventHandler(this.Eng_SaveAllVarsBtn_Click);
            // 
            // Eng_SetPrgmBtn
            // 
            this.Eng_SetPrgmBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_SetPrgmBtn.ContextMenuStrip = this.deviceCms;
            this.Eng_SetPrgmBtn.Location = new System.Drawing.Point(36, 336);
            this.Eng_SetPrgmBtn.Name = "Eng_SetPrgmBtn";
            this.Eng_SetPrgmBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_SetPrgmBtn.TabIndex = 12;
            this.Eng_SetPrgmBtn.Text = "Set Bootloader";
            this.Eng_SetPrgmBtn.UseVisualStyleBackColor = false;
            this.Eng_SetPrgmBtn.Click += new System.EventHandler(this.Eng_SetPrgmBtn_Click);
            // 
            // Eng_SetRunModeBtn
            // 
            this.Eng_SetRunModeBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_SetRunModeBtn.ContextMenuStrip = this.deviceCms;
            this.Eng_SetRunModeBtn.Location = new System.Drawing.Point(36, 307);
            this.Eng_SetRunModeBtn.Name = "Eng_SetRunModeBtn";
            this.Eng_SetRunModeBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_SetRunModeBtn.TabIndex = 11;
            this.Eng_SetRunModeBtn.Text = "Set CalMode";
            this.Eng_SetRunModeBtn.UseVisualStyleBackColor = false;
            this.Eng_SetRunModeBtn.Click += new System.EventHandler(this.Eng_SetRunModeBtn_Click);
            // 
            // Eng_ResetBtn
            // 
            this.Eng_ResetBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_ResetBtn.Location = new System.Drawing.Point(6, 17);
            this.Eng_ResetBtn.Name = "Eng_ResetBtn";
            this.Eng_ResetBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_ResetBtn.TabIndex = 1;
            this.Eng_ResetBtn.Text = "Reset Controller";
            this.Eng_ResetBtn.UseVisualStyleBackColor = false;
            this.Eng_ResetBtn.Click += new System.EventHandler(this.Eng_ResetBtn_Click);
            // 
            // Eng_ClearAutoCalBtn
            // 
            this.Eng_ClearAutoCalBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_ClearAutoCalBtn.Location = new System.Drawing.Point(6, 46);
            this.Eng_ClearAutoCalBtn.Name = "Eng_ClearAutoCalBtn";
            this.Eng_ClearAutoCalBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_ClearAutoCalBtn.TabIndex = 2;
            this.Eng_ClearAutoCalBtn.Text = "Clear AutoCal";
            this.Eng_ClearAutoCalBtn.UseVisualStyleBackColor = false;
            this.Eng_ClearAutoCalBtn.Click += new System.EventHandler(this.Eng_ClearAutoCalBtn_Click);
            // 
            // Eng_PrgmJTAGBtn
            // 
            this.Eng_PrgmJTAGBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_PrgmJTAGBtn.Location = new System.Drawing.Point(6, 220);
            this.Eng_PrgmJTAGBtn.Name = "Eng_PrgmJTAGBtn";
            this.Eng_PrgmJTAGBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_PrgmJTAGBtn.TabIndex = 8;
            this.Eng_PrgmJTAGBtn.Text = "JTAG Program";
            this.Eng_PrgmJTAGBtn.UseVisualStyleBackColor = false;
            this.Eng_PrgmJTAGBtn.Click += new System.EventHandler(this.Eng_PrgmJTAGBtn_Click);
            // 
            // Eng_PrgmBootloaderBtn
            // 
            this.Eng_PrgmBootloaderBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_PrgmBootloaderBtn.ContextMenuStrip = this.deviceCms;
            this.Eng_PrgmBootloaderBtn.Location = new System.Drawing.Point(6, 249);
            this.Eng_PrgmBootloaderBtn.Name = "Eng_PrgmBootloaderBtn";
            this.Eng_PrgmBootloaderBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_PrgmBootloaderBtn.TabIndex = 9;
            this.Eng_PrgmBootloaderBtn.Text = "Program Bootloader";
            this.Eng_PrgmBootloaderBtn.UseVisualStyleBackColor = false;
            this.Eng_PrgmBootloaderBtn.Click += new System.EventHandler(this.Eng_PrgmBootloaderBtn_Click);
            // 
            // Eng_PrgmControllerBtn
            // 
            this.Eng_PrgmControllerBtn.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.Eng_PrgmControllerBtn.ContextMenuStrip = this.deviceCms;
            this.Eng_PrgmControllerBtn.Location = new System.Drawing.Point(6, 278);
            this.Eng_PrgmControllerBtn.Name = "Eng_PrgmControllerBtn";
            this.Eng_PrgmControllerBtn.Size = new System.Drawing.Size(128, 23);
            this.Eng_PrgmControllerBtn.TabIndex = 10;
            this.Eng_PrgmControllerBtn.Text = "Program Controller";
            this.Eng_PrgmControllerBtn.UseVisualStyleBackColor = false;
            this.Eng_PrgmControllerBtn.Click += new System.EventHandler(this.Eng_PrgmControllerBtn_Click);
            // 
            // Left_XCT_InfoGb
            // 
            this.Left_XCT_InfoGb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Left_XCT_InfoGb.AutoSize = true;
            this.Left_XCT_InfoGb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Left_XCT_InfoGb.Controls.Add(label153);
            this.Left_XCT_InfoGb.Controls.Add(this.Left_XCT_FieldCurrentLbl);
            this.Left_XCT_InfoGb.Controls.Add(label8);
            this.Left_XCT_InfoGb.Controls.Add(label10);
            this.Left_XCT_InfoGb.Controls.Add(this.Left_XCT_CurrentLbl);
            this.Left_XCT_InfoGb.Controls.Add(this.Left_XCT_VoltageLbl);
            this.Left_XCT_InfoGb.Location = new System.Drawing.Point(3, 255);
            this.Left_XCT_InfoGb.MaximumSize = new System.Drawing.Size(180, 200);
            this.Left_XCT_InfoGb.MinimumSize = new System.Drawing.Size(180, 0);
            this.Left_XCT_InfoGb.Name = "Left_XCT_InfoGb";
            this.Left_XCT_InfoGb.Size = new System.Drawing.Size(180, 89);
            this.Left_XCT_InfoGb.TabIndex = 28;
            this.Left_XCT_InfoGb.TabStop = false;
            this.Left_XCT_InfoGb.Text = "XCT Info";
            this.Left_XCT_InfoGb.Visible = false;
            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Location = new System.Drawing.Point(6, 60);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(66, 13);
            label153.TabIndex = 19;
            label153.Text = "Field Rating:";
            // 
            // Left_XCT_FieldCurrentLbl
            // 
            this.Left_XCT_FieldCurrentLbl.AutoSize = true;
            this.Left_XCT_FieldCurrentLbl.Location = new System.Drawing.Point(98, 60);
            this.Left_XCT_FieldCurrentLbl.Name = "Left_XCT_FieldCurrentLbl";
            this.Left_XCT_FieldCurrentLbl.Size = new System.Drawing.Size(10, 13);
            this.Left_XCT_FieldCurrentLbl.TabIndex = 18;
            this.Left_XCT_FieldCurrentLbl.Text = "-";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(6, 40);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(78, 13);
            label8.TabIndex = 17;
            label8.Text = "Current Rating:";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(6, 20);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(80, 13);
            label10.TabIndex = 16;
            label10.Text = "Voltage Rating:";
            // 
            // Left_XCT_CurrentLbl
            // 
            this.Left_XCT_CurrentLbl.AutoSize = true;
            this.Left_XCT_CurrentLbl.Location = new System.Drawing.Point(98, 40);
            this.Left_XCT_CurrentLbl.Name = "Left_XCT_CurrentLbl";
            this.Left_XCT_CurrentLbl.Size = new System.Drawing.Size(10, 13);
            this.Left_XCT_CurrentLbl.TabIndex = 14;
            this.Left_XCT_CurrentLbl.Text = "-";
            // 
            // Left_XCT_VoltageLbl
            // 
            this.Left_XCT_VoltageLbl.AutoSize = true;
            this.Left_XCT_VoltageLbl.Location = new System.Drawing.Point(98, 20);
            this.Left_XCT_VoltageLbl.Name = "Left_XCT_VoltageLbl";
            this.Left_XCT_VoltageLbl.Size = new System.Drawing.Size(10, 13);
            this.Left_XCT_VoltageLbl.TabIndex = 13;
            this.Left_XCT_VoltageLbl.Text = "-";
            // 
            // Left_ControllerInfoGb
            // 
            this.Left_ControllerInfoGb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Left_ControllerInfoGb.AutoSize = true;
            this.Left_ControllerInfoGb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(244)))), ((int)(((byte)(244)))), ((int)(((byte)(244)))));
            this.Left_ControllerInfoGb.Controls.Add(this.Left_CInfo_AfterHardwareRevPnl);
            this.Left_ControllerInfoGb.Controls.Add(this.Left_CInfo_HardwareRevPnl);
            this.Left_ControllerInfoGb.Controls.Add(this.Left_CInfo_ModelLbl);
            this.Left_ControllerInfoGb.Controls.Add(label40);
            this.Left_ControllerInfoGb.Location = new System.Drawing.Point(3, 3);
            this.Left_ControllerInfoGb.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Left_ControllerInfoGb.MaximumSize = new System.Drawing.Size(180, 1000);
            this.Left_ControllerInfoGb.MinimumSize = new System.Drawing.Size(180, 0);
            this.Left_ControllerInfoGb.Name = "Left_ControllerInfoGb";
            this.Left_ControllerInfoGb.Padding = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.Left_ControllerInfoGb.Size = new System.Drawing.Size(180, 164);
        }
    }
}
