/*
 * Shows battery-management data logs, read from a connected controller or from a text file, and
 * runs the status bar, tab switching and saved window settings of the main form. Button clicks
 * start Log_Save or Log_View on their own threads. Those methods and Log_Refresh pick the log
 * format, either by machine type or by trying each file reader in turn, and pass the result to one
 * of two Log_Display overloads. The older format fills a plain grid. The BMS2 format is kept in
 * Current_BMS2_Log and Current_BMS2_FileName so the log selector combo can redraw it later. Status
 * and StatusUpdate write the shared status label and progress bar and reset StatusTime, which
 * StatusTimer_Tick counts down to clear them.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing;
using System.Collections.Generic;
using ControllerPort;

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        #region Tool Main
        /// <summary>
        /// Reads the log of the selected controller and shows it, choosing the reader by machine
        /// type: BMS yields string rows, BMS2 yields a structured log, and any other type is
        /// reported as an error. The refresh button turns blue while working, red on failure and
        /// light grey again on success.
        /// </summary>
        private void Log_Refresh()
        {
            ClearBtnErrors();
            GUI_SetBackColor(Log_RefreshBtn, Color.CornflowerBlue);
            // ControllerNum is copied once, so every status message in this run refers to the same
            // controller even if the selection changes meanwhile.
            int num = ControllerNum;
            if (Controllers[num].AllVars._Type == MachineType.BMS)
            {
                string[][] Data;
                if (!Controllers[num].BMS_ReadDataLog(out Data))
                {
                    // Passing -1 keeps the progress bar at its current value, and the red button
                    // marks the failure.
                    Status(num, RESULT.ERROR, "Failed to refresh BMS Data Log", -1);
                    GUI_SetBackColor(Log_RefreshBtn, Color.Red);
                    return;
                }
                Log_Display(Data);
            }
            else if (Controllers[num].AllVars._Type == MachineType.BMS2)
            {
                Controller.BMS2_Log Data;
                if (!Controllers[num].BMS2_ReadDataLog(out Data))
                {
                    Status(num, RESULT.ERROR, "Failed to refresh BMS Data Log", -1);
                    GUI_SetBackColor(Log_RefreshBtn, Color.Red);
                    return;
                }
                Log_Display(Data);
            }
            else
            {
                Status(num, RESULT.ERROR, "Failed to refresh BMS Data Log. Unrecognized Type", -1);
                GUI_SetBackColor(Log_RefreshBtn, Color.Red);
                return;
            }

            Status(num, RESULT.SUCCESS, "BMS Data Log Refreshed");
            GUI_SetBackColor(Log_RefreshBtn, Color.FromArgb(235, 235, 235));
        }
        /// <summary>
        /// Only one worker thread per controller may run. A save starts only if no thread exists or
        /// the previous one has stopped; otherwise the user is told to wait.
        /// </summary>
        private void Log_SaveBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            {
                GUI_SetText(statusLbl, "No controller connected");
                return;
            }

            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
            {
                // The default name and Desktop folder are set before each dialog opens. Log_Save
                // later reads the chosen path from the dialog itself.
                SaveTxtDlg.FileName = "BMS Data Log";
                SaveTxtDlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                if (SaveTxtDlg.ShowDialog() == DialogResult.OK)
                {
                    // Log_Save runs on a separate thread, so the controller call does not run on
                    // the form's UI thread.
                    WorkerThreads[ControllerNum] = new Thread(Log_Save);
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
            {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
        }
        /// <summary>
        /// Works like Log_Refresh, but the controller call takes SaveTxtDlg.FileName as the target
        /// file. The data it returns is displayed as well.
        /// </summary>
        private void Log_Save()
        {
            ClearBtnErrors();
            GUI_SetBackColor(Log_SaveBtn, Color.CornflowerBlue);
            int num = ControllerNum;
            if (Controllers[num].AllVars._Type == MachineType.BMS)
            {
                string[][] Data;
                if (!Controllers[num].BMS_SaveDataLog(SaveTxtDlg.FileName, out Data))
                {
                    Status(num, RESULT.ERROR, "Failed to save BMS Data Log", -1);
                    GUI_SetBackColor(Log_SaveBtn, Color.Red);
                    return;
                }
                Log_Display(Data);
            }
            else if (Controllers[num].AllVars._Type == MachineType.BMS2)
            {
                Controller.BMS2_Log Data;
                if (!Controllers[num].BMS2_SaveDataLog(SaveTxtDlg.FileName, out Data))
                {
                    Status(num, RESULT.ERROR, "Failed to save BMS Data Log", -1);
                    GUI_SetBackColor(Log_SaveBtn, Color.Red);
                    return;
                }
                Log_Display(Data);
            }
            else
            {
                Status(num, RESULT.ERROR, "Failed to save BMS Data Log. Unrecognized Type", -1);
                GUI_SetBackColor(Log_SaveBtn, Color.Red);
                return;
            }

            Status(num, RESULT.SUCCESS, "Saved BMS Data Log to file");
            GUI_SetBackColor(Log_SaveBtn, Color.FromArgb(235, 235, 235));
        }
        /// <summary>
        /// File viewing uses its own readFile thread instead of a per-controller worker and checks
        /// for no connected controller. It is refused only while a previous read is still running.
        /// </summary>
        private void Log_ViewBtn_Click(object sender, EventArgs e)
        {
            if (readFile == null || readFile.ThreadState == System.Threading.ThreadState.Stopped)
            {
                if (LoadTxtDlg.ShowDialog() == DialogResult.OK)
                {
                    readFile = new Thread(Log_View);
                    // The chosen path is passed as the thread start argument, and Log_View casts
                    // it back to string.
                    readFile.Start(LoadTxtDlg.FileName);
                }
            }
            else
            {
                GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
                return;
            }
        }
        /// <summary>
        /// Detects the file format by trying the BMS reader first and falling back to the BMS2
        /// reader. An error is shown only when both fail, and a file that parses as BMS is never
        /// tried as BMS2.
        /// </summary>
        private void Log_View(object fileString)
        {
            string FilePath = (string)fileString;

            ClearBtnErrors();
            GUI_SetBackColor(Log_ViewBtn, Color.CornflowerBlue);

            // Load this file as Data
            int num = ControllerNum;
            string[][] Data;
            if (Controller.BMS_ReadDataLogFile(FilePath, out Data))
            {
                Log_Display(Data, true, FilePath);
            }
            else
            {
                Controller.BMS2_Log Data2;
                if (Controller.BMS2_ReadDataLogFile(FilePath, out Data2))
                {
                    Log_Display(Data2, true, FilePath);
                }
                else {
                    Status(num, RESULT.ERROR, "Failed to read BMS Data Log", -1);
                    GUI_SetBackColor(Log_ViewBtn, Color.Red);
                    return;
                }
            }
            
            Status(num, RESULT.SUCCESS, "Successfully read BMS Data Log");
            GUI_SetBackColor(Log_ViewBtn, Color.FromArgb(235, 235, 235));
        }
        private void Log_DeleteLogBtn_Click(object sender, EventArgs e)
        {
        }
        private void Log_ClearLearnedBtn_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides both views and passes a null BMS2 log. That makes DataLog_BMS2_LogDisplay drop the
        /// stored log, hide its panel and blank the summary.
        /// </summary>
        private void Log_ClearDisplay()
        {
            GUI_SetVisible(DataLog_BMS2_Pnl, false);
            GUI_SetVisible(DataLog_DataDgv, false);
            Log_Display((Controller.BMS2_Log)null, false, (string)null);
        }
        /// <summary>
        /// Fills DataLog_DataDgv from rows of at least four columns. Row 0 of Data is skipped, and
        /// Data[i] goes to grid row i-1, shifted down by two when a file banner is shown. For
        /// example, for a file, Data[1] lands in grid row 2, after the banner row and a blank row.
        /// Null cells are left empty.
        /// </summary>
        private void Log_Display(string[][] Data, bool fromFile = false, string FileName = null)
        {
            GUI_SetVisible(DataLog_BMS2_Pnl, false);
            GUI_SetVisible(DataLog_DataDgv, false);
            GUI_Dgv_Clear(DataLog_DataDgv);

            // RowChange is the number of banner rows inserted above the data.
            int RowChange = 0;
            if (fromFile)
            {
                GUI_Dgv_AddRow(DataLog_DataDgv);
                if (FileName != null && FileName != "")
                {
                    // Only the bare file name is shown, so "logs\run1.txt" becomes "run1". Replace
                    // removes every ".txt" in the name, not just the extension.
                    if (FileName.Contains("\\")) FileName = FileName.Substring(FileName.LastIndexOf('\\') + 1);
                    if (FileName.Contains(".txt")) FileName = FileName.Replace(".txt", "");
                    GUI_Dgv_SetCell(DataLog_DataDgv, 0, 3, "This log is from a file: " + FileName);
                } else
                {
                    GUI_Dgv_SetCell(DataLog_DataDgv, 0, 3, "This log is from a file");
                }
                GUI_Dgv_AddRow(DataLog_DataDgv);
                RowChange = 2;
            }

            // With null data the method returns before the grid is made visible, so any banner
            // rows stay hidden.
            if (Data == null)
            {
                return;
            }

            for (int i = 1; i < Data.Length; i++)
            {
                GUI_Dgv_AddRow(DataLog_DataDgv);
                if (Data[i][0] != null) GUI_Dgv_SetCell(DataLog_DataDgv, i - 1 + RowChange, 0, Data[i][0]);
                if (Data[i][1] != null) GUI_Dgv_SetCell(DataLog_DataDgv, i - 1 + RowChange, 1, Data[i][1]);
                if (Data[i][2] != null) GUI_Dgv_SetCell(DataLog_DataDgv, i - 1 + RowChange, 2, Data[i][2]);
                if (Data[i][3] != null) GUI_Dgv_SetCell(DataLog_DataDgv, i - 1 + RowChange, 3, Data[i][3]);
            }

            GUI_SetVisible(DataLog_DataDgv, true);
        }
        /// <summary>
        /// Stores the log and its source as shared state instead of drawing directly, because the
        /// selector combo later calls DataLog_BMS2_LogDisplay to redraw the same log. A file name
        /// is kept only for logs from a file; null marks a log read from the controller.
        /// </summary>
        private void Log_Display(Controller.BMS2_Log Data, bool fromFile = false, string FileName = null)
        {
            Current_BMS2_Log = Data;
            if (fromFile)
            {
                Current_BMS2_FileName = FileName;
            } else
            {
                Current_BMS2_FileName = null;
            }
            DataLog_BMS2_LogDisplay();
        }
        /// <summary>
        /// Redraws for the newly picked entry without forcing the selection back to the first item.
        /// </summary>
        private void DataLog_BMS2_LogSelectorCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataLog_BMS2_LogDisplay(false);
        }
        /// <summary>
        /// Draws Current_BMS2_Log into the BMS2 panel as a summary label, an SOC chart and an event
        /// grid, then stacks them top to bottom. resetCmbIndex is true for a freshly loaded log, so
        /// the selector returns to the current logs. The combo handler passes false so the user's
        /// pick is kept. A null log hides the panel.
        /// </summary>
        private void DataLog_BMS2_LogDisplay(bool resetCmbIndex = true)
        {
            GUI_SetVisible(DataLog_DataDgv, false);

            string Summary = "Summary:";
            GUI_Dgv_Clear(DataLog_BMS2_DataDgv);
            if (Current_BMS2_Log != null)
            {
                GUI_SetVisible(DataLog_BMS2_Pnl, true);

                #region Handle Profile & Previous Logs GUI
                // Uses the same name trimming as the grid display. An empty string still marks the
                // log as from a file, just without a name.
                if (Current_BMS2_FileName != null)
                {
                    string FileName = Current_BMS2_FileName;
                    if (FileName != "")
                    {
                        if (FileName.Contains("\\")) FileName = FileName.Substring(FileName.LastIndexOf('\\') + 1);
                        if (FileName.Contains(".txt")) FileName = FileName.Replace(".txt", "");
                        Summary += "\r\n(This log is from a file: " + FileName + ")";
                        
                    } else
                    {
                        Summary += "\r\n(This log is from a file)";
                    }
                    Summary += "\r\n";
                }

                // The selector appears only when there is more than one previous profile.
                // Otherwise only the current logs are shown and the summary label moves up into
                // the selector's place.
                if (Current_BMS2_Log.Prev_Profile != null && Current_BMS2_Log.Prev_Profile.Length > 1)
                {
                    GUI_SetVisible(DataLog_BMS2_LogSelectorCmb, true);
                    GUI_SetLocation(DataLog_BMS2_SummaryLbl, new Point(3, DataLog_BMS2_LogSelectorCmb.Bottom + 3));

                    List<string> items = new List<string>();
                    if (Current_BMS2_Log.Profile != null)
                    {
                        items.Add("Current Logs - " + Current_BMS2_Log.Profile);
                    } else
                    {
                        items.Add("Current Logs");
                    }
                    // Matches stays true only when the combo already holds the same number of
                    // items and items 1 onward equal the new list; item 0 is not compared.
                    // Rebuilding only on a mismatch keeps the user's current selection when the
                    // same log is redrawn.
                    bool Matches = (DataLog_BMS2_LogSelectorCmb.Items.Count == Current_BMS2_Log.Prev_Profile.Length + 1);
                    for (int i = 0; i < Current_BMS2_Log.Prev_Profile.Length; i++)
                    {
                        string newItem = "Logs - '" + Current_BMS2_Log.Prev_Profile[i] + "'";
                        items.Add(newItem);

                        if (Matches && DataLog_BMS2_LogSelectorCmb.Items[i + 1].ToString() != newItem)
                        {
                            Matches = false;
                        }
                    }
                    if (!Matches) GUI_Cmb_SetItems(DataLog_BMS2_LogSelectorCmb, items.ToArray());

                    if (resetCmbIndex || !Matches)
                    {
                        // The handler is detached while the index is set, so setting it in code
                        // does not re-enter this method through SelectedIndexChanged.
                        DataLog_BMS2_LogSelectorCmb.SelectedIndexChanged -= DataLog_BMS2_LogSelectorCmb_SelectedIndexChanged;
                        GUI_Cmb_SetIndex(DataLog_BMS2_LogSelectorCmb, 0);
                        DataLog_BMS2_LogSelectorCmb.SelectedIndexChanged += DataLog_BMS2_LogSelectorCmb_SelectedIndexChanged;
                    }
                } else
                {
                    GUI_SetVisible(DataLog_BMS2_LogSelectorCmb, false);
                    GUI_SetLocation(DataLog_BMS2_SummaryLbl, new Point(3, DataLog_BMS2_LogSelectorCmb.Top));
                    DataLog_BMS2_LogSelectorCmb.SelectedIndexChanged -= DataLog_BMS2_LogSelectorCmb_SelectedIndexChanged;
                    // Index -1 leaves nothing selected while the selector is hidden.
                    GUI_Cmb_SetIndex(DataLog_BMS2_LogSelectorCmb, -1);
                    DataLog_BMS2_LogSelectorCmb.SelectedIndexChanged += DataLog_BMS2_LogSelectorCmb_SelectedIndexChanged;
                }

                // Combo item 0 is the current log, so subtracting one maps it to -1 and maps item
                // k to Prev_ array slot k-1. A hidden selector at -1 gives -2, which is clamped
                // back to -1 so the current log is shown.
                int index = GUI_Cmb_GetIndex(DataLog_BMS2_LogSelectorCmb) - 1;
                if (index < -1) index = -1;
                #endregion

                // Do Summary Label Text first
                #region Handle Summary Label
                if (index < 0)
                {
                    // Battery capacity and depth of discharge are listed only for the current log,
                    // and only when it has a profile.
                    if (Current_BMS2_Log.Profile != null)
                    {
                        Summary += string.Format("\r\nRated Battery Capacity: {0} ({1}% Depth of Discharge)", Current_BMS2_Log.Batt_AHrs, Current_BMS2_Log.DOD_Limit);
                    }
                    Summary += "\r\nTotal Time: " + GetReadableTime(Current_BMS2_Log.Total_Time);
                }
                else
                {
                    Summary += "\r\nTotal Time: " + GetReadableTime(Current_BMS2_Log.Prev_Total_Time[index]);
                }
                if (index < 0)
                {
                    Summary += string.Format("\r\nNumber of Charges: {0}", Current_BMS2_Log.Total_Charges);
                    // Full-charge equivalents are charged AHrs × 100 / (capacity × DOD percent).
                    // For example, 500 AHrs charged on a 100 AHr battery at 50% DOD gives 50000 /
                    // 5000 = 10 full charges. Previous logs show only the raw total.
                    Summary += string.Format("\r\nTotal Charged: {0}AHrs (Equivelent of {1:0.#} full charges)", Current_BMS2_Log.Total_AHrs_Charged, (Current_BMS2_Log.Total_AHrs_Charged * 100f) / (Current_BMS2_Log.Batt_AHrs * Current_BMS2_Log.DOD_Limit));
                }
                else
                {
                    Summary += string.Format("\r\nNumber of Charges: {0}", Current_BMS2_Log.Prev_Total_Charges[index]);
                    Summary += string.Format("\r\nTotal Charged: {0}AHrs", Current_BMS2_Log.Prev_Total_AHrs_Charged[index]);
                }
                #endregion

                #region Handle SOC Chart
                GUI_Chart_ClearPoints(DataLog_BMS2_SOC_Chart, 0);
                // Ten SOC buckets of ten percent each. The first is labelled "0-10%", and any
                // other bucket i reads (10i+1)-(10i+10)%, so i = 1 gives "11-20%" and i = 9 gives
                // "91-100%".
                for (int i = 0; i < 10; i++)
                {
                    if (index < 0)
                    {
                        GUI_Chart_AddPoint(DataLog_BMS2_SOC_Chart, 0, Current_BMS2_Log.SOC_Buckets[i]);
                    } else
                    {
                        GUI_Chart_AddPoint(DataLog_BMS2_SOC_Chart, 0, Current_BMS2_Log.Prev_SOC_Buckets[index][i]);
                    }
                    if (i == 0) GUI_Chart_AxisLabel(DataLog_BMS2_SOC_Chart, 0, i, "0-10%");
                    else GUI_Chart_AxisLabel(DataLog_BMS2_SOC_Chart, 0, i, string.Format("{0}-{1}%", i * 10 + 1, (i + 1) * 10));
                }
                #endregion

                // The event grid is filled only for the current log. For a previous log it stays
                // empty, since DataLog_BMS2_DataDgv was cleared above.
                if (index < 0)
                {
                    // Rows are built in a list and added in one call. Log_Descriptions and
                    // Log_Data are read with the same index as Elapsed_Time, so they must be at
                    // least as long.
                    List<DataGridViewRow> Rows = new List<DataGridViewRow>();

                    #region Set Datagrid to events points
                    for (int i = 0; i < Current_BMS2_Log.Elapsed_Time.Length; i++)
                    {
                        Rows.Add(new DataGridViewRow());
                        Rows[Rows.Count - 1].CreateCells(DataLog_BMS2_DataDgv, "+" + GetReadableTime(Current_BMS2_Log.Elapsed_Time[i]), Current_BMS2_Log.Log_Descriptions[i], Current_BMS2_Log.Log_Data[i]);
                    }
                    GUI_Dgv_AddRange(DataLog_BMS2_DataDgv, Rows.ToArray());
                    #endregion
                }
            }
            else
            {
                GUI_SetVisible(DataLog_BMS2_Pnl, false);
                Summary = "";
            }

            // The label text is set first, and each control is then placed from the bottom of the
            // one above it. The chart sits 3 pixels under the label and the grid 6 under the
            // chart. The grid's height is the panel height minus the chart bottom minus 9, so it
            // ends 3 pixels above the panel's bottom edge.
            GUI_SetText(DataLog_BMS2_SummaryLbl, Summary);
            GUI_SetLocation(DataLog_BMS2_SOC_Chart, new Point(3, DataLog_BMS2_SummaryLbl.Bottom + 3));
            GUI_SetHeight(DataLog_BMS2_DataDgv, DataLog_BMS2_Pnl.Height - DataLog_BMS2_SOC_Chart.Bottom - 9);
            GUI_SetLocation(DataLog_BMS2_DataDgv, new Point(3, DataLog_BMS2_SOC_Chart.Bottom + 6));
        }
        /// <summary>
        /// Turns a minute count into text such as "1 year, 1 month, 4 days", dropping parts that
        /// are zero. A year counts as 365 days and a month as 30.42 days. Days are truncated after
        /// the fractional month length is subtracted. For example, 400 days gives 1 year, (int)(35
        /// / 30.42) = 1 month and (int)(35 - 30.42) = 4 days. Zero minutes returns an empty string.
        /// </summary>
        string GetReadableTime(uint Minutes)
        {
            TimeSpan timespan = TimeSpan.FromMinutes(Minutes);
            string output = "";
            int years = timespan.Days / 365;
            if (years > 0)
            {
                output += string.Format(", {0} year", years);
                if (years > 1) output += "s";
            }
            int months = (int)((timespan.Days - years * 365) / 30.42);
            if (months > 0)
            {
                output += string.Format(", {0} month", months);
                if (months > 1) output += "s";
            }
            int Days = (int)((timespan.Days - years * 365 - months * 30.42));
            if (Days > 0)
            {
                output += string.Format(", {0} day", Days);
                if (Days != 1) output += "s";
            }
            if (timespan.Hours > 0)
            {
                output += string.Format(", {0} hour", timespan.Hours);
                if (timespan.Hours != 1) output += "s";
            }
            if (timespan.Minutes > 0)
            {
                output += string.Format(", {0} minute", timespan.Minutes);
                if (timespan.Minutes != 1) output += "s";
            }
            // Each part is prefixed with ", ", so the first two characters are dropped to remove
            // the leading separator.
            if (output != "") output = output.Substring(2);
            return output;
        }
        private void Log_ClearBtn_Click(object sender, EventArgs e)
        {
        }
        private void Log_VerbosityCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        public void LoggerDelegate(string msg) { }
        #endregion Tool Main
        #region GUI Interactions
        /// <summary>
        /// Every resize refreshes the current tab, saves the window size to user settings at once
        /// and rechecks whether the news picture should be visible.
        /// </summary>
        private void LanlaTra_SizeChanged(object sender, EventArgs e)
        {
            Update_Current_Tab();
            Properties.Settings.Default.WindowHeight = this.Height;
            Properties.Settings.Default.WindowWidth = this.Width;
            Properties.Settings.Default.Save();
            newsVisibleCheck();
        }
        /// <summary>
        /// The window position is saved on every move, so the last location is kept.
        /// </summary>
        private void LanlaTra_LocationChanged(object sender, EventArgs e)
        {
            Properties.Settings.Default.WindowLocX = this.Location.X;
            Properties.Settings.Default.WindowLocY = this.Location.Y;
            Properties.Settings.Default.Save();
        }
        /// <summary>
        /// Handles status reports passed to the form. A progress value of -1 leaves the bar
        /// untouched, and any nonzero value restarts the 15000 countdown so the message is not
        /// cleared while progress shows. The label is written here only for MAINTAIN_STATUS with
        /// non-empty text, and the base class receives every report. Failure, error and warning
        /// results refresh the connection display afterwards.
        /// </summary>
        public override void StatusUpdate(int CntrlrNum, RESULT result, string statusText, int statusPBValue)
        {
            if ((result == RESULT.MAINTAIN_STATUS) && (statusText != "") && (statusText != null))
            {
                GUI_SetForeColor(statusLbl, Color.Black);
                GUI_SetText(statusLbl, statusText);
            }
            if (statusPBValue != -1)
            {
                if (statusPBValue != 0) StatusTime = 15000;
                GUI_Pb_Value(statusPb, statusPBValue);
            }

            base.StatusUpdate(CntrlrNum, result, statusText, statusPBValue);

            if ((result == RESULT.FAIL) || (result == RESULT.ERROR) || (result == RESULT.WARNING))
            {
                GUI_UpdateConnected();
            }
        }
        /// <summary>
        /// Sets the label text, then sets the progress bar to 0 on SUCCESS, or to statusPBValue
        /// unless that is -1. It then restarts StatusTime at 15000. Any result other than SUCCESS,
        /// MAINTAIN_STATUS and MISC also refreshes the connection display.
        /// </summary>
        private void Status(int CntrlrNum, RESULT result, string statusText, int statusPBValue = 0)
        {
            GUI_SetText(statusLbl, statusText);
            if ((result == RESULT.SUCCESS) || (result == RESULT.MAINTAIN_STATUS))
            {
                GUI_SetForeColor(statusLbl, Color.Black);
            } else
            {
                GUI_SetForeColor(statusLbl, Color.Black);
            }
            if (result == RESULT.SUCCESS) GUI_Pb_Value(statusPb, 0);
            else if (statusPBValue != -1) GUI_Pb_Value(statusPb, statusPBValue);
            
            StatusTime = 15000;

            switch (result)
            {
                case RESULT.SUCCESS:
                    break;
                case RESULT.MAINTAIN_STATUS:
                    break;
                case RESULT.MISC:
                    break;
                default:
                    GUI_UpdateConnected();
                    break;
            }
        }
        /// <summary>
        /// Background updates run only while their tab is shown: the monitor on MonTab and throttle
        /// on ThrotTab or LinTab. ABS updates are stopped on every tab change. Entering DataLogTab
        /// runs the same handler as pressing the refresh button.
        /// </summary>
        private void MainTc_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stop Monitor Updates when not in Monitor tab
            if (GUI_Tc_GetSelectedTab(MainTc) == MonTab) {
                Mon_Start();
            } else {
                Mon_Stop();
            }

            if (GUI_Tc_GetSelectedTab(MainTc) == DataLogTab)
            {
                // Refresh the log upon entry
                Log_RefreshBtn_Click(Log_RefreshBtn, new EventArgs());
            }
            
            // Stop Throttle Updates when not in Throttle tab
            if ((GUI_Tc_GetSelectedTab(MainTc) == ThrotTab) || (GUI_Tc_GetSelectedTab(MainTc) == LinTab))
            {
                Throt_Start();
            }
            else
            {
                Throt_Stop();
            }

            // Stop ABS Updates
            ABS_Stop();
            
            Update_Current_Tab();
            LeftPanel_Visibles();
        }
        /// <summary>
        /// When called off the UI thread, the handler re-invokes itself on the UI thread and
        /// returns, so the body runs once, there.
        /// </summary>
        private void HandleControllerArrived(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(HandleControllerArrived), new object[] { sender, e });
                return;
            }

            NewController();

            // Refresh Monitor tab if need be
            if (GUI_Tc_GetSelectedTab(MainTc) == MonTab)
            {
                Mon_Start();
            }
        }
        /// <summary>
        /// Uses the same UI-thread marshalling as HandleControllerArrived before it updates the
        /// connection display.
        /// </summary>
        private void HandleControllerRemoved(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new EventHandler(HandleControllerRemoved), new object[] { sender, e });
                return;
            }

            GUI_UpdateConnected();
            Status(-1, RESULT.SUCCESS, "Controller Removed");
        }
        private void logoPb_Click(object sender, EventArgs e)
        {
            OpenDocumentDepot();
        }
        private void newsPb_Click(object sender, EventArgs e)
        {
            // Opens the news link with the system's default handler, but only if a link has been
            // set.
            if (newsPb_Url != null) Process.Start(newsPb_Url);
        }
        /// <summary>
        /// Each tick removes 250 from StatusTime, and at zero the label and progress bar are
        /// cleared with an empty SUCCESS status. Because Status resets StatusTime to 15000, this
        /// clearing repeats every 60 ticks.
        /// </summary>
        private void StatusTimer_Tick(object sender, EventArgs e)
        {
            StatusTime -= 250;
            if (StatusTime <= 0)
            {
                StatusTime = 0;
                Status(-1, RESULT.SUCCESS, "");
            }
        }
        #endregion
        #region Update GUI
        /// <summary>
        /// Refreshes and focuses the selected tab by matching its Name string, so a tab with an
        /// unlisted name falls to the default case and shows an error box. DataLogTab and LogTab
        /// only get focus, with no refresh.
        /// </summary>
        private void Update_Current_Tab()
        {
            // Check able to update
            TabPage temp = GUI_Tc_GetSelectedTab(MainTc);
            // With no tab selected there is nothing to update.
            if (temp == null) return;
            switch (temp.Name.ToString())
            {
                case "EngineeringTab":
                    Update_EngineeringTab();
                    GUI_Focus(EngFactoryValuesPnl);
                    break;
                case "CntrlrSetTab":
                    Update_CntrlrSetTab();
                    GUI_Focus(CntrlrSetTab);
                    break;
                case "BMSSetTab":
                    Update_BMSSetTab();
                    GUI_Focus(BMSSetTab);
                    break;
                case "AbsTab":
                    Update_AbsTab();
                    GUI_Focus(AbsTab);
                    break;
                case "ThrotTab":
                    Update_ThrotTab();
                    GUI_Focus(ThrotTab);
                    break;
                case "FieldTab":
                    Update_FieldTab();
                    GUI_Focus(FieldTab);
                    break;
                case "LinTab":
                    Update_LinTab();
                    GUI_Focus(LinTab);
                    break;
                case "MonTab":
                    Update_MonitorTab();
                    GUI_Focus(MonTab);
                    break;
                case "DataLogTab":
                    GUI_Focus(DataLog_DataDgv);
                    break;
                case "LogTab":
                    GUI_Focus(Log_LogTb);
                    break;
                default:
                    TS_MessageBox("Error. Bad Tab: " + GUI_Tc_GetSelectedTab(MainTc).Name.ToString());
                    break;
            }
        }

        /// <summary>
        /// Shows the factory group for the selected controller's machine type and sizes
        /// EngFactory_MainPnl to end 6 pixels below it. BMS2 reuses the BMS group but hides the CM
        /// number combos that BMS shows. With no controller every group is hidden and the panel
        /// height is left as it was. The tester group is always hidden.
        /// </summary>
        private void Update_EngineeringTab()
        {
            if (Controllers[ControllerNum] != null && Controllers[ControllerNum].AllVars._Type == MachineType.SPM)
            {
                GUI_SetVisible(EngFactory_SPMGb, true);
                GUI_SetHeight(EngFactory_MainPnl, EngFactory_SPMGb.Bottom + 6);
            }
            else
            {
                GUI_SetVisible(EngFactory_SPMGb, false);
            }
            if (Controllers[ControllerNum] != null && Controllers[ControllerNum].AllVars._Type == MachineType.XCT)
            {
                GUI_SetVisible(EngFactory_XCTGb, true);
                GUI_SetHeight(EngFactory_MainPnl, EngFactory_XCTGb.Bottom + 6);
            }
            else
            {
                GUI_SetVisible(EngFactory_XCTGb, false);
            }
            if (Controllers[ControllerNum] != null && Controllers[ControllerNum].AllVars._Type == MachineType.BMS)
            {
                GUI_SetVisible(EngFactory_BMSGb, true);
                GUI_SetVisible(EngRW_ReadCMNumCmb, true);
                GUI_SetVisible(EngRW_WriteCMNumCmb, true);
                GUI_SetHeight(EngFactory_MainPnl, EngFactory_BMSGb.Bottom + 6);
            }
            else
            {
                GUI_SetVisible(EngFactory_BMSGb, false);
                GUI_SetVisible(EngRW_ReadCMNumCmb, false);
                GUI_SetVisible(EngRW_WriteCMNumCmb, false);

                if (Controllers[ControllerNum] != null && Controllers[ControllerNum].AllVars._Type == MachineType.BMS2)
                {
                    GUI_SetVisible(EngFactory_BMSGb, true);
                    GUI_SetHeight(EngFactory_MainPnl, EngFactory_BMSGb.Bottom + 6);
                }
            }
            GUI_SetVisible(EngFactory_TESTERGb, false);
        }
        #endregion
    }
}
