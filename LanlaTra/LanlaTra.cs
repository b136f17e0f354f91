/*
 * Hosts the main window of a controller toolkit, and its constructor does most of the work. The
 * constructor first checks whether another copy of the same executable is running, and if so hands
 * over to it. It then prepares the temp and data folders, migrates user settings and restores the
 * window geometry, and starts background update and news checks. It removes engineering-only tabs
 * and menu items, wires controller and timer events, and finally shows the form and starts
 * monitoring. The GUI_ and TS_ helpers marshal control writes, combo reads and message boxes onto
 * the UI thread, so threads such as those checks and the WorkerThreads slots can touch controls.
 * The remaining fields hold monitor, throttle and data log state, plus the throttle-type tables
 * for each controller family.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanlaTra

{
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
        /// <summary>
        /// One slot per possible controller, sized by MaxControllers from the base form; every slot
        /// starts null until a thread is stored there.
        /// </summary>
        private Thread[] WorkerThreads = new Thread[MaxControllers];

        /// <summary>
        /// The order of steps matters: the duplicate check runs before any window exists,
        /// InitializeComponent must precede every control access, and the event handlers are
        /// attached before Show, InitializeMonitor and NewController are called.
        /// </summary>
        public LanlaTra()

        {

        #region Startup Code

            Process currentProcess = Process.GetCurrentProcess();
            // Lists only processes that share this process's name, which includes this process
            // itself, so the Id comparison below is what excludes it.
            foreach (Process p in Process.GetProcessesByName(currentProcess.ProcessName))
            {
                bool sameExe;
                try
                {
                    // Matches on the full executable path, so a different program that happens to
                    // share the process name is not taken as a duplicate. Reading MainModule can
                    // throw for processes this one may not inspect, or for ones that exit during
                    // the loop; both cases count as not the same.
                    sameExe = p.Id != currentProcess.Id && p.MainModule.FileName == currentProcess.MainModule.FileName;
                }
                catch (System.ComponentModel.Win32Exception) { sameExe = false; }
                catch (InvalidOperationException) { sameExe = false; }
                if (sameExe)
                {
                    // Brings the already-running instance's window to the front, ends this
                    // process, and returns before InitializeComponent, so no part of this form is
                    // built.
                    SwitchToThisWindow(p.MainWindowHandle, true);
                    currentProcess.Kill();
                    return;

                }
            }


            System.Net.SecurityProtocolType securityProtocol;
            // Parsing the member by name means the code runs whether or not the enum defines
            // Tls12. When it does, the |= adds TLS 1.2 to the already enabled protocols instead of
            // replacing them; when it doesn't, the setting is left as it was.
            if (Enum.TryParse("Tls12", out securityProtocol))
            {
                // Can Use Tls12 
                ServicePointManager.SecurityProtocol |= securityProtocol;
            }


            // The temp folder sits under the user's local application data and ends with a
            // backslash, so callers can append a file name directly. It is created on first run.
            tempDir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Fentedor_Temp\\";
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);

            }
            // Resolved against the current working directory, not the executable's folder, and not
            // created here; the file dialogs below all start in it.
            dataDir = Directory.GetCurrentDirectory() + "\\Data\\";



            try
            {
                // Deletes a leftover installer folder under local application data, if one exists.
                // Any failure, such as a file still in use, is swallowed so startup goes on.
                if (Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Fentedor Installer\\"))
                {
                    Directory.Delete(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Fentedor Installer\\", true);

                }
            }

            catch { }

            // When UpgradeRequired is set, values from the previous version's settings are copied
            // in, then the flag is cleared and saved so this happens only once. If it fails, the
            // current values are kept.
            if (Properties.Settings.Default.UpgradeRequired)
            {
                try
                {
                    Properties.Settings.Default.Upgrade();
                    Properties.Settings.Default.UpgradeRequired = false;
                    Properties.Settings.Default.Save();
                }
                catch { }

            }


            InitializeComponent();
            // Kept hidden while the constructor fills in the UI; MainTc is shown again near the
            // end, after UpdateProgram.
            MainTc.Visible = false;
            DataLog_BMS2_Pnl.Visible = false;
            DataLog_DataDgv.Visible = false;


            // Unless the settings lock the throttle curves, the linear chart is allowed to move
            // its zero point.
            if (!Properties.Settings.Default.Lock_ThrottleCurves) { Lin_LinearCt.UnlockZero = true; }
            statusLbl.Text = "";
            
            // The combo lists the standard curve names with "Custom" appended last. With 4
            // standard names, for example, the array has 5 entries, "Custom" sits at index 4, and
            // Curves_Names.Length (4) selects it as the starting choice.
            string[] curve_names = new string[Curves_Names.Length +  1];
            Array.Copy(Curves_Names, curve_names, Curves_Names.Length);
            curve_names[curve_names.Length - 1] = "Custom";
            GUI_Cmb_SetItems(Throt_StandardCurvesCmb, curve_names);
            GUI_Cmb_SetIndex(Throt_StandardCurvesCmb, Curves_Names.Length);
            
            // Window size and position come from the saved settings; the position is checked
            // against the screen below.
            Size = new Size(Properties.Settings.Default.WindowWidth, Properties.Settings.Default.WindowHeight);

            Point p1 = new Point(Properties.Settings.Default.WindowLocX, Properties.Settings.Default.WindowLocY);
            Location = p1;

            newsVisibleCheck();

            // Screen.FromControl uses the location just restored. If that saved top-left corner
            // lies outside the chosen screen's bounds, the form moves to the screen's top-left.
            // For example, X=3000 on a screen spanning 0..1920 resets to X=0. Only the corner is
            // tested, not whether the whole window fits.
            Rectangle rect = Screen.FromControl(this).Bounds;
            if (
                p1.X < rect.X || p1.X > rect.Right ||
                p1.Y < rect.Y || p1.Y > rect.Bottom)
            {
                p1.X = rect.X;
                p1.Y = rect.Y;


            }
            Location = p1;


            string[] ver = ProductVersion.Split('.');
            if (ver[3] != "0")
            {
                Text = "Fentedor Toolkit V" + ProductVersion;

            }
            else if (ver[2] != "0")
            {
                Text = "Fentedor Toolkit V" + ver[0] + "." + ver[1] + "." + ver[2];

            }
            else
            {
                Text = "Fentedor Toolkit V" + ver[0] + "." + ver[1];

            }


            // A new update-check thread starts only when none exists or the previous one has
            // stopped, so two checks never run at once through this path.
            if (CheckForUpdatesT == null || CheckForUpdatesT.ThreadState == System.Threading.ThreadState.Stopped)
            {
                CheckForUpdatesT = new System.Threading.Thread(CheckForUpdates);
                CheckForUpdatesT.Start();
            }

            // The field map group and its Set/Save buttons stay hidden until something makes them
            // visible.
            Field_MapGb.Visible = false;
            Field_SetBtn.Visible = false;
            Field_SaveBtn.Visible = false;

            // Uses the same guard as the update check, for the news check thread.
            if (CheckForNewsT == null || CheckForNewsT.ThreadState == System.Threading.ThreadState.Stopped)
            {
                CheckForNewsT = new System.Threading.Thread(CheckForNews);
                CheckForNewsT.Start();
            }



            //Resize Settings


            Set_BadVarsLbl.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            // Anchoring to Top|Right keeps these groups at a fixed distance from the right edge
            // when the window is resized.
            SetSPM_VoltageSettingsGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetSPM_User1InputGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetSPM_UserTc.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetSPM_MiscSettingsGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);

            SetXCT_VoltageSettingsGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetXCT_UserInputsGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetXCT_UserTc.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetXCT_FieldMapGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetXCT_MiscSettingsGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            SetBMS_SettingsGb.Anchor = (AnchorStyles.Top |AnchorStyles.Right);

            Throt_BadVarsLbl.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            Throt_ThrottleSettingsGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            Throt_CurvesGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            Lin_BadVarsLbl.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            Lin_NoControllerLbl.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            Lin_LinearCt.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            // Anchored to Top alone, with neither Left nor Right, these controls keep their
            // relative horizontal position as the width changes instead of being pinned to one
            // side.
            Field_BadVarsLbl.Anchor = (AnchorStyles.Top);
            Field_NoControllerLbl.Anchor = (AnchorStyles.Top);
            Field_MapGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            Field_HistoryGb.Anchor = (AnchorStyles.Top | AnchorStyles.Right);


        #endregion

        #region Tooltips

            // Each control gets its own ToolTip instance, which holds just that control's text.
            new ToolTip().SetToolTip(Eng_ResetBtn, "Resets the controller");
            new ToolTip().SetToolTip(Eng_ClearAutoCalBtn, "Clears the auto-calibration of the throttle");
            new ToolTip().SetToolTip(Eng_StoreDefaultsBtn, "Stores current settings as the factory default settings");

            new ToolTip().SetToolTip(Eng_SaveAllVarsBtn, "Saves all variables to a file");

            new ToolTip().SetToolTip(Eng_EncryptBtn, "Encrypts a Xml file");

            new ToolTip().SetToolTip(Eng_DecryptBtn, "Decrypts a file");

            new ToolTip().SetToolTip(Eng_EncryptHexBtn, "Encrypts a Hex file");
            new ToolTip().SetToolTip(Eng_PrgmJTAGBtn, "Programs the controller using JTAG with selected hex files");

            new ToolTip().SetToolTip(Eng_PrgmBootloaderBtn, "Programs the controller's bootloader over USB with the selected hex file");

            new ToolTip().SetToolTip(Eng_PrgmControllerBtn, "Programs the controller's program over USB with the selected hex file");

            new ToolTip().SetToolTip(Eng_SetRunModeBtn, "Toggles the controller between Run Mode and Cal Mode");

            new ToolTip().SetToolTip(Eng_SetPrgmBtn, "Toggles the controller between Program and Bootloader");

            new ToolTip().SetToolTip(EngFactory_ReadBtn, "Reads the Factory Values");

            new ToolTip().SetToolTip(EngFactory_WriteBtn, "Writes the Factory Values");

            new ToolTip().SetToolTip(EngRW_ReadBtn, "Reads the memory address");

            new ToolTip().SetToolTip(EngRW_ReadtoFileBtn, "Reads the memory address to file");

            new ToolTip().SetToolTip(EngRW_WriteBtn, "Writes the memory address");

            new ToolTip().SetToolTip(EngRW_WriteFromFileBtn, "Writes the memory address with data in a file");

            new ToolTip().SetToolTip(EngRW_CopyBtn, "Copies the data from the read section down to the write seciton");

            new ToolTip().SetToolTip(EngPrgm_BrowseSourceFileBtn, "Open FILES file");

            new ToolTip().SetToolTip(EngPrgm_BrowseDestFileBtn, "Select file to save");

            new ToolTip().SetToolTip(EngPrgm_SaveBtn, "Saves the FILES file");

            new ToolTip().SetToolTip(EngPrgm_SetBtn, "Sets the new description for the hex file");

            new ToolTip().SetToolTip(EngPrgm_RefreshBtn, "Refreshes the file settings");

            new ToolTip().SetToolTip(EngPrgm_AddHexBtn, "Adds a hex file");

            new ToolTip().SetToolTip(EngPrgm_RemoveHexBtn, "Removes a hex file");

            new ToolTip().SetToolTip(EngFields_BrowseSourceFileBtn, "Open FIELDS file");

            new ToolTip().SetToolTip(EngFields_BrowseDestFolderBtn, "Select folder to save to");

            new ToolTip().SetToolTip(EngFields_SaveBtn, "Saves the FIELDS file");

            new ToolTip().SetToolTip(EngFields_AddMapBtn, "Adds a hex file");

            new ToolTip().SetToolTip(EngFields_RemoveMapBtn, "Removes a hex file");

            new ToolTip().SetToolTip(EngErase_EraseAddressBtn, "Erases the selected address");

            new ToolTip().SetToolTip(EngErase_ErasePageBtn, "Erases the seleceted page");

            new ToolTip().SetToolTip(EngProtection_GetReadBtn, "Gets the read protection for the controller");

            new ToolTip().SetToolTip(EngProtection_SetReadBtn, "Sets the read protection for the controller");

            new ToolTip().SetToolTip(EngProtection_GetWriteBtn, "Gets the write protection for the controller");

            new ToolTip().SetToolTip(EngProtection_SetWriteBtn, "Sets the write protection for the controller");

            new ToolTip().SetToolTip(EngFlags_GetFlagsBtn, "Gets current flags from the controller");

            new ToolTip().SetToolTip(EngFlags_ClearFlagsBtn, "Clears the flags on the controller");


            new ToolTip().SetToolTip(Set_SetBtn, "Write the settings to the controller");

            new ToolTip().SetToolTip(Set_RefreshBtn, "Refreshes the controller's current settings");

            new ToolTip().SetToolTip(Set_SaveBtn, "Save the controller's current settings to a file");

            new ToolTip().SetToolTip(Set_LoadBtn, "Loads a settings file into the controller");

            new ToolTip().SetToolTip(ABS_RefreshBtn, "Refreshes the controller's current settings");

            new ToolTip().SetToolTip(ABS_SaveBtn, "Saves the controller's Absolute throttle settings to a file");

            new ToolTip().SetToolTip(ABS_LoadBtn, "Loads an Absolute Throttle settings file into the controller");

            new ToolTip().SetToolTip(Abs_StartBtn, "Starts auto-calibrating the Absolute Throttle");

            new ToolTip().SetToolTip(Abs_StopBtn, "Stops auto-calibration of the Absolute Throttle");

            new ToolTip().SetToolTip(Throt_SetBtn, "Writes the throttle curves to the controller");

            new ToolTip().SetToolTip(Throt_RefreshBtn, "Refreshes the controller's current throttle curves");

            new ToolTip().SetToolTip(Throt_SaveBtn, "Saves the controller's currently selected throttle curve to a file");

            new ToolTip().SetToolTip(Throt_SaveCurvesBtn, "Save the controller's throttle curves to a file");

            new ToolTip().SetToolTip(Throt_LoadBtn, "Loads a throttle curve file into the controller");

            new ToolTip().SetToolTip(Throt_StandardCurvesCmb, "Standard Throttle curves");

            new ToolTip().SetToolTip(Mon_StartBtn, "Starts monitoring of the controller");

            new ToolTip().SetToolTip(Mon_StopBtn, "Stops monitoring of the controller");

            new ToolTip().SetToolTip(Mon_RefreshBtn, "Refreshes the values read from the controller");

            new ToolTip().SetToolTip(Mon_FileBrowseBtn, "Select a file to save monitoring data to");

            new ToolTip().SetToolTip(Mon_SaveFileCb, "Enables saving of the monitoring data to a file");

            new ToolTip().SetToolTip(Mon_USBEnableCb, "Enables USB throttle");

            new ToolTip().SetToolTip(Log_ClearBtn, "Clears the displayed log");
            new ToolTip().SetToolTip(Log_VerbosityCmb, "Selects how much information to log");
            // Unlike the tooltips above, this one is kept in a field, so its text can be set or
            // changed after startup.
            BootRevTt = new ToolTip();



            #endregion

        #region Hide Engineering

            // Engineering-only menu items and bootloader panels are hidden, and their tabs are
            // removed from MainTc outright. Code that walks MainTc's tabs therefore sees only the
            // remaining ones.
            ControllerMenu_SelectMi.Visible = false;
            ControllerMenu_SeperatorMi.Visible = false;
            Left_CInfo_BootloaderPnl.Visible = false;
            Left_DISP_BootloaderPnl.Visible = false;
            GUI_Tc_RemoveTab(MainTc, EngineeringTab);
            GUI_Tc_RemoveTab(MainTc, FieldTab);
            GUI_Tc_RemoveTab(MainTc, LinTab);

            GUI_Tc_RemoveTab(MainTc, LogTab);
            toolStripMenuItem13.DropDownItems.Remove(toolStripSeparator4);
            ControllerMenu_StoreDefaultsMi.Visible = false;
            string dir = dataDir;
            // Every load and save dialog opens in dataDir at first.
            SaveTxtDlg.InitialDirectory = dir;
            LoadTxtDlg.InitialDirectory = dir;
            SaveCSVDlg.InitialDirectory = dir;
            LoadXmlDlg.InitialDirectory = dir;
            SaveXmlDlg.InitialDirectory = dir;
            LoadHexDlg.InitialDirectory = dir;
            SaveHexDlg.InitialDirectory = dir;

            #endregion

        #region Add Event Handlers

            // Controller arrival and removal events raised by the base form go to the handlers
            // here.
            OnControllerArrived += new EventHandler(HandleControllerArrived);
            OnControllerRemoved += new EventHandler(HandleControllerRemoved);

            // Dragging a point on the throttle curve chart raises OnPointMoved, which is handled
            // by Throt_CurvesCt_OnPointMoved.
            Throt_CurvesCt.OnPointMoved += new EventHandler(Throt_CurvesCt_OnPointMoved);

            AbsThrotTimer.Tick += new EventHandler(ABSThrot_Tick);


            // The form is shown, with MainTc still hidden, before the monitor is initialised.
            Show();
            InitializeMonitor(); 

            // At 250 ms the status timer ticks four times a second, and StatusTime counts down the
            // status message in milliseconds.
            StatusTimer.Interval = 250;
            StatusTimer.Tick += new EventHandler(StatusTimer_Tick);
            StatusTimer.Start();


            UpdateProgram();
            // Shown a second time after UpdateProgram, and only then are the tab control and left
            // panel revealed.
            Show();
            MainTc.Visible = true;
            LeftFLP.Visible = true;

            // Runs last, after every handler and timer above is in place.
            NewController();

            #endregion




        }

        #region GUI




        /// <summary>
        /// Off the UI thread, the method calls itself again through the form's Invoke, which blocks
        /// until the UI thread has run it, so the caller returns only after the control has
        /// changed. The other setters below follow the same pattern.
        /// </summary>
        private void GUI_SetText(Control cntrl, string text)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, string>(GUI_SetText), new object[] { cntrl, text });
                return;
            }
            cntrl.Text = text;
        }

        private void GUI_SetEnabled(Control cntrl, bool enabled)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, bool>(GUI_SetEnabled), new object[] { cntrl, enabled });
                return;
            }
            cntrl.Enabled = enabled;
        }

        private void GUI_SetVisible(Control cntrl, bool visible)
        {
            // A control that has never been shown has no handle yet and reports no invoke needed
            // under Mono; showing it off the UI thread would create its window on that thread.
            if (cntrl.InvokeRequired || InvokeRequired)
            {
                // Here the form's own InvokeRequired is checked as well, so the re-invoke happens
                // even when the control alone reports no invoke needed.
                Invoke(new Action<Control, bool>(GUI_SetVisible), new object[] { cntrl, visible });
                return;
            }
            cntrl.Visible = visible;
        }

        private void GUI_SetForeColor(Control cntrl, Color foreColor)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, Color>(GUI_SetForeColor), new object[] { cntrl, foreColor });
                return;
            }
            cntrl.ForeColor = foreColor;
        }
        private void GUI_SetBackColor(Control cntrl, Color backColor)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, Color>(GUI_SetBackColor), new object[] { cntrl, backColor });
                return;
            }
            cntrl.BackColor = backColor;
        }
        private void GUI_SetWidth(Control cntrl, int width)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, int>(GUI_SetWidth), new object[] { cntrl, width });
                return;
            }
            cntrl.Width = width;
        }
        private void GUI_SetHeight(Control cntrl, int height)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, int>(GUI_SetHeight), new object[] { cntrl, height });
                return;
            }
            cntrl.Height = height;
        }
        private void GUI_SetMaximumSize(Control cntrl, System.Drawing.Size size)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, System.Drawing.Size>(GUI_SetMaximumSize), new object[] { cntrl, size });
                return;
            }
            cntrl.Size = size;
        }

        private void GUI_SetLocation(Control cntrl, Point point)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control, Point>(GUI_SetLocation), new object[] { cntrl, point });
                return;
            }
            cntrl.Location = point;
        }

        private void GUI_Focus(Control cntrl)
        {
            if (cntrl.InvokeRequired)
            {
                Invoke(new Action<Control>(GUI_Focus), new object[] { cntrl });
                return;
            }
            cntrl.Focus();
        }

        /// <summary>
        /// Uses an empty caption.
        /// </summary>
        private void TS_MessageBox(string text)
        {
            TS_MessageBox(text, "");
        }

        private void TS_MessageBox(string text, string caption)
        {
            if (InvokeRequired)
            {

                // The box is shown on the UI thread with this form as its owner. Invoke blocks the
                // worker until the user closes the box, and the result is thrown away.
                Invoke(new Func<DialogResult>(() => MessageBox.Show(FindForm(), text, caption)));

                return;
            }
            MessageBox.Show(FindForm(), text, caption);
        }

        private DialogResult TS_MessageBox(string text, string caption, MessageBoxButtons buttons)
        {
            if (InvokeRequired)
            {
                // Invoke returns the DialogResult boxed as object, so it is cast back here,
                // letting worker threads act on the user's choice.
                return (DialogResult)Invoke(new Func<DialogResult>(() => MessageBox.Show(FindForm(), text, caption, buttons)));
            }
            return MessageBox.Show(FindForm(), text, caption, buttons);

        }

        

        /// <summary>
        /// Invokes through the combo itself rather than the form. The callback delegate types are
        /// declared with signatures matching these methods, and the returned int is unboxed from
        /// Invoke's object result. If nothing is selected, the result is -1.
        /// </summary>
        private int GUI_Cmb_GetIndex(ComboBox cmb)
        {
            if (cmb.InvokeRequired)
            {
                return (int)cmb.Invoke(new GUI_Cmb_GetIndexCallback(this.GUI_Cmb_GetIndex), new object[] { cmb });
            }
            return cmb.SelectedIndex;

        }

        /// <summary>
        /// Setting SelectedIndex raises the combo's SelectedIndexChanged event, so this also runs
        /// any handler attached to it, on the UI thread.
        /// </summary>
        private void GUI_Cmb_SetIndex(ComboBox cmb, int index)
        {
            if (cmb.InvokeRequired)
            {
                cmb.Invoke(new GUI_Cmb_SetIndexCallback(this.GUI_Cmb_SetIndex), new object[] { cmb, index });
                return;
            }
            cmb.SelectedIndex = index;
            return;
        }

        /// <summary>
        /// Counts items on the UI thread in the same way as GUI_Cmb_GetIndex.
        /// </summary>
        private int GUI_Cmb_GetCount(ComboBox cmb)
        {
            if (cmb.InvokeRequired)
            {
                return (int)cmb.Invoke(new GUI_Cmb_GetCountCallback(this.GUI_Cmb_GetCount), new object[] { cmb });
            }
            return cmb.Items.Count;
        }



        #endregion

        /// <summary>
        /// These last-value fields start at -1 before any value has been recorded.
        /// </summary>
        double SetSPM_LastForward_MinVal = -1;
        double SetSPM_LastThrotRateVal = -1;



        /// <summary>
        /// Starts at -1 before any user input state has been recorded.
        /// </summary>
        int SetXCT_Last_UserInputs_State = -1;

        double SetXCT_Last_Normal_SpeedLimit_MinVal = -1;
        double SetXCT_Last_User1_SpeedLimit_MinVal = -1;
        double SetXCT_Last_User2_SpeedLimit_MinVal = -1;
        double SetXCT_Last_Normal_ForwardSpeed_MinVal = -1;
        double SetXCT_Last_User1_ForwardSpeed_MinVal = -1;
        double SetXCT_Last_User2_ForwardSpeed_MinVal = -1;
        double SetXCT_Last_Normal_ThrottleRate_MinVal = -1;
        double SetXCT_Last_User1_ThrottleRate_MinVal = -1;
        double SetXCT_Last_User2_ThrottleRate_MinVal = -1;
        double SetXCT_Last_Normal_MaxRegenArmAmps_MinVal = -1;
        double SetXCT_Last_User1_MaxRegenArmAmps_MinVal = -1;
        double SetXCT_Last_User2_MaxRegenArmAmps_MinVal = -1;



       




        Options options;
        Revert revert;
        ToolTip BootRevTt;
        string newsPb_Url;
        System.Net.WebClient updateDownloaderWc;

        // Threads apart from the per-controller slots in WorkerThreads: log file reading, update and news
        // checks.
        Thread readFile;
        Thread CheckForUpdatesT;
        Thread CheckForNewsT;

        // Countdown in ms of the status message (see StatusTimer).
        int StatusTime;

        // The BMS2 data log shown on the Data Log tab and the file it came from (null when read
        // from the controller).
        ControllerPort.Controller.BMS2_Log Current_BMS2_Log;
        string Current_BMS2_FileName;

        // Monitor and throttle timer state.
        int MonitorControllerNum;
        int ThrottleControllerNum;
        int TimerInt = 100;
        bool Mon_Running;
        bool Throt_Running;
        bool Mon_Start_Ran;
        bool Mon_IsUSB;
        bool ReadingNow;
        bool NewMonitorFile;
        bool UseThrottlePointer;
        bool SPM_User1_Input_Analog;
        short XCT_UserInput_State;
        int[] ThrottleTable_Vals;
        bool CapBatterySpike;
        DateTime CapBatterySpikeTime;
        ushort Mon_Total_Cells;
        ushort Mon_Cell_RegV;
        ushort Mon_Cell_UV;
        ushort Mon_Cell_DeadV;
        byte Mon_CM_Expected;

        /// <summary>
        /// Progress bar values for Status: ERRORS leaves the bar as it is.
        /// </summary>
        static class RUNGROUP
        {
            public const int ERRORS = -1;
        }

        UpdateDialogBox updateDb = new UpdateDialogBox();



        #region Engineering

        #region Fields

        /// <summary>
        /// These three lists run in parallel: entry i of each describes the same output. They must
        /// be added to and removed from together, or they stop lining up; byte? lets an output hold
        /// null entries.
        /// </summary>
        List<byte?[]> EngUSB_OutputData = new List<byte?[]>();
        List<bool> EngUSB_OutputData_IsReceived = new List<bool>();
        List<DateTime> EngUSB_OutputData_Time = new List<DateTime>();
        #endregion



        #endregion




        /// <summary>
        /// Set to -1 until a throttle table has been chosen; the three fields below index
        /// ThrottleTable.
        /// </summary>
        int ThrottleTable_Last = -1;
        int ThrottleTable_SPM = 0;
        int ThrottleTable_SRX = 1;
        int ThrottleTable_XCT = 2;
        /// <summary>
        /// This holds one table per controller family, and ThrottleTable_SPM (0), ThrottleTable_SRX
        /// (1) and ThrottleTable_XCT (2) index into it. Each entry is {code, label}. A null entry marks the
        /// break between vehicle-specific throttles and generic ones, so code reading the table
        /// must skip nulls. The same code can appear under several labels, such as "5" and "3" in
        /// the third table, so a code alone does not identify one label.
        /// </summary>
        string[][][] ThrottleTable = new string[][][] {
                new string[][] 
                { new string[] {"4", "EZGO ITS" }, 
                  new string[] {"7", "Club Car" }, 
                  new string[] {"6", "Taylor Dunn" }, 
                  null,
                  new string[] {"3", "0-5V"},
                  new string[] {"1", "0-5K 2 Wire" },
                  new string[] {"2", "5K-0 2 Wire" },
                  new string[] {"5", "0-1K / 0-5K 3 Wire"},
                  new string[] {"9", "Pump"  },
                  new string[] {"10", "USB" } ,
                  new string[] {"11", "Absolute" } ,
                  },

                new string[][] 
                { new string[] {"4", "EZGO ITS" },
                  null,
                  new string[] {"3", "0-5V"},
                  new string[] {"1", "0-5K 2 Wire" },
                  new string[] {"2", "5K-0 2 Wire" },
                  new string[] {"5", "0-5K 3 Wire"  },
                  new string[] {"7", "5K-0 3 Wire" },
                  new string[] {"9", "Pump"  },
                  new string[] {"10", "USB" } ,
                  new string[] {"11", "Absolute" } ,
                   },

                new string[][] 
                { new string[] {"4", "EZGO ITS" },
                  new string[] {"5", "Club Car IQ/i2 (MCOR)" },
                  new string[] {"7", "Club Car PD+ (V-Glide)" },
                  new string[] {"5", "Yamaha G19/G22" },
                  new string[] {"3", "Yamaha YDRE" },
                  new string[] {"6", "Taylor Dunn" },
                  null,
                  new string[] {"3", "0-5V"},
                  new string[] {"1", "0-5K 2 Wire" },
                  new string[] {"2", "5K-0 2 Wire" },
                  new string[] {"5", "0-5K 3 Wire"  },
                  new string[] {"7", "5K-0 3 Wire" },
                  new string[] {"9", "Pump"  },
                  new string[] {"10", "USB" } ,
                  new string[] {"11", "Absolute" } ,
                   }


        };


        /// <summary>
        /// Empty until a field map name is set.
        /// </summary>
        private string XCT_FieldMapName = "";

        /// <summary>
        /// One ToolTip instance shared by the controls that use this field.
        /// </summary>
        ToolTip tip = new ToolTip();
            
    }
}
