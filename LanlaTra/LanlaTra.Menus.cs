/*
 * Menu and toolbar handlers for the main controller form: restoring defaults, upgrading or
 * reverting firmware, loading a hex file, saving settings, testing the fan, taking a snapshot, and
 * the tools and help items. Each controller action is split in two. A click handler on the UI
 * thread checks that the selected controller is connected and that its WorkerThreads slot is free,
 * runs any confirmation or file dialog, then starts a worker. The worker pins the controller
 * index, polls until MonitorRunning and the controller's BUSY flag are both false, and reports
 * progress and results through Status and TS_MessageBox.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using System.IO;
using ControllerPort;
using System.Threading;
using System.Diagnostics;
using LanlaTra.Properties;

namespace LanlaTra
{
 public partial class LanlaTra : ControllerPort.ControllerForm
  {
    #region Controller Menu
    /// <summary>
    /// Starts the restore-defaults worker for the selected controller. This runs only when a
    /// connected controller is present and no other operation is using that controller's worker
    /// slot.
    /// </summary>
    private void ControllerMenu_RestoreDefaultsMi_Click(object sender, EventArgs e)
    {
      // Guards against a null or disconnected controller before anything reads
      // Controllers[ControllerNum] further. The same guard opens every controller-action click
      // handler in this file.
      if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
      // One worker per controller: a new thread is created only when the slot has never been used
      // or its previous thread has reached Stopped. Otherwise the click only updates the status
      // label.
      if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
      {
        // The Thread object is stored back into the slot, so later clicks see it as running until
        // it finishes.
        WorkerThreads[ControllerNum] = new Thread(ControllerMenu_RestoreDefaults);
        WorkerThreads[ControllerNum].Start();
      }
      else GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
    }
    /// <summary>
    /// Worker that asks for confirmation, restores factory defaults on the controller, then
    /// refreshes the settings, throttle and linearization views, plus the field view for XCT
    /// machines.
    /// </summary>
    private void ControllerMenu_RestoreDefaults()
    {
      // ControllerNum is copied once, so every later call targets the same controller even if the
      // selection changes while this thread runs. The poll loop below then waits in 5 ms steps for
      // monitoring and any in-progress controller transaction to end.
      int cont_num = ControllerNum;
      while (MonitorRunning || Controllers[cont_num].BUSY) Thread.Sleep(5);

      Status(cont_num, RESULT.WORKING, "");
      // The confirmation happens on the worker after the wait. Any answer other than Yes returns
      // without touching the controller.
      if (TS_MessageBox("Are you sure you want to resore factory default values?", "Restore Factory Defaults", MessageBoxButtons.YesNo) != DialogResult.Yes) return;

      Status(cont_num, RESULT.WORKING, "Restoring Factory Defaults", 0);
      // RestoreFactoryDefaults is called with false. On failure the user is told and the method
      // returns before any view refresh, so the tabs keep showing the values read before.
      if (!(Controllers[cont_num].RestoreFactoryDefaults(false)))
      {
        TS_MessageBox("Failed to restore factory defaults");
        Status(cont_num, RESULT.FAIL, "Failed to restore factory defaults", -1);
        return;
      }

      // The field map is checked first, then the tab refresh methods run in sequence.
      // Field_Refresh is called only when AllVars._Type is XCT.
      CheckUpgradeFieldMap(cont_num);
      Settings_Refresh();
      Throttle_Refresh();
      Lin_Refresh();
      if (Controllers[cont_num].AllVars._Type == MachineType.XCT)
      {
        Field_Refresh();
      }

      GUI_UpdateConnected();
      Status(cont_num, RESULT.SUCCESS, "Factory defaults restored");
    }
    /// <summary>
    /// Starts the upgrade worker under the same connected and single-operation checks as the other
    /// controller actions.
    /// </summary>
    private void ControllerMenu_UpgradeMi_Click(object sender, EventArgs e)
    {
      if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
      if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
      {
        WorkerThreads[ControllerNum] = new Thread(ControllerMenu_Upgrade);
        WorkerThreads[ControllerNum].Start();
      }
      else GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
    }
    /// <summary>
    /// Worker that warns about custom firmware, then runs the full update check for the pinned
    /// controller.
    /// </summary>
    private void ControllerMenu_Upgrade()
    {
      int cont_num = ControllerNum;

      Status(cont_num, RESULT.WORKING, "");

      // A _PrgmVer of 0 or 200 goes straight on. Any other value needs a Yes to the special-code
      // warning, and anything else returns with no controller access.
      if (Controllers[cont_num].AllVars._PrgmVer != 0 && Controllers[cont_num].AllVars._PrgmVer != 200)
      {
        if (TS_MessageBox("This controller was programmed with special code. It is recomended not to upgade. Upgrading would cause the controller to lose any special functionality. Do you wish to continue anyways?", "Confirm Upgrade", MessageBoxButtons.YesNo) != DialogResult.Yes)
        {
          return;
        }
      }

      // Unlike the other workers, this one waits for the monitor and BUSY flag only after the
      // confirmation. That check reads AllVars without waiting.
      Status(cont_num, RESULT.WORKING, "Checking for Upgrades...", 0);
      while (MonitorRunning || Controllers[cont_num].BUSY) Thread.Sleep(5);
      // ControllerCheckAllUpdates receives its arguments boxed in an object array: the controller
      // index, then true.
      ControllerCheckAllUpdates(new object[] { cont_num, true });

      // SUCCESS with an empty message is reported once ControllerCheckAllUpdates returns. This
      // method adds no failure branch of its own.
      Status(cont_num, RESULT.SUCCESS, "", 0);
    }
    /// <summary>
    /// Unlike the other handlers, all dialogs for revert run on the UI thread before the worker
    /// starts: the special-code warning, the program check and the Revert file picker. Only the
    /// load itself runs in the background.
    /// </summary>
    private void ControllerMenu_RevertMi_Click(object sender, EventArgs e)
    {
      if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
      if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
      {
        // Uses the same _PrgmVer rule as upgrade: 0 and 200 skip the warning, and any other value
        // needs a Yes.
        if (Controllers[ControllerNum].AllVars._PrgmVer != 0 && Controllers[ControllerNum].AllVars._PrgmVer != 200)
        {
          if (TS_MessageBox("This controller was programmed with special code. It is recomended not to change. Doing so will cause the controller to lose any special functionality. Do you wish to continue anyways?", "Confirm Upgrade", MessageBoxButtons.YesNo) != DialogResult.Yes)
          {
            return;
          }
        }

        string[][] FileTypes;
        string[][][] FileNames, FilePaths;

        // CheckProgram fills three jagged arrays from dataDir with the available file types, names
        // and paths. If it returns false, the handler returns silently with no status text.
        if (!Controllers[ControllerNum].CheckProgram(dataDir, out FileTypes, out FileNames, out FilePaths))
        {
          return;
        }

        // The dialog is kept in the revert field because ControllerMenu_Revert reads its bFile,
        // pFile and FileNames after this handler has returned.
        revert = new Revert(FileTypes, FileNames, FilePaths);
        if (revert.ShowDialog() != DialogResult.OK)
        {
          return;
        }

        // The worker starts only after the dialog returns OK. Cancelling leaves the slot
        // unchanged.
        WorkerThreads[ControllerNum] = new Thread(ControllerMenu_Revert);
        WorkerThreads[ControllerNum].Start();
      }
      else GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
    }
    /// <summary>
    /// Worker that loads the boot file and/or program file chosen in the Revert dialog into the
    /// pinned controller.
    /// </summary>
    private void ControllerMenu_Revert()
    {
      int cont_num = ControllerNum;

      while (MonitorRunning || Controllers[cont_num].BUSY) Thread.Sleep(5);

      Status(cont_num, RESULT.WORKING, "Reverting Controller Programs...");
      string BootFile = null, PrgFile = null;
      int BootFileIdx = -1, PrgFileIdx = -1;

      // bFile and pFile are two-element selections. Element 0 indexes revert.FileNames, whose
      // first name is used, and element 1 becomes the index passed to LoadProgram. A null
      // selection leaves the name null and the index -1. For example, bFile = {2, 5} loads
      // FileNames[2][0] with index 5.
      if (revert.bFile != null)
      {
        BootFile = revert.FileNames[revert.bFile[0]][0];
        BootFileIdx = revert.bFile[1];
      }
      // The program file is chosen the same way, independently of the boot file. Either, both or
      // neither may be null when LoadProgram is called.
      if (revert.pFile != null)
      {
        PrgFile = revert.FileNames[revert.pFile[0]][0];
        PrgFileIdx = revert.pFile[1];
      }

      // GUI_UpdateConnected runs on both the failure and success paths, so the connected view is
      // updated after a load attempt whatever its outcome.
      if (!Controllers[cont_num].LoadProgram(BootFile, BootFileIdx, PrgFile, PrgFileIdx))
      {
        GUI_UpdateConnected();
        TS_MessageBox("Failed to Revert Program");
        Status(cont_num, RESULT.FAIL, "Failed to Revert Program", -1);
        return;
      }

      GUI_UpdateConnected();
      Status(cont_num, RESULT.SUCCESS, "Finished Reverting Program");
    }
    /// <summary>
    /// Requires a Yes to the warning, then a file from LoadHexDlg, before the worker starts. The
    /// worker reads the chosen path from LoadHexDlg.FileName.
    /// </summary>
    private void ControllerMenu_LoadHexMi_Click(object sender, EventArgs e)
    {
      if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
      if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
      {
        // Declining the warning returns before the file dialog opens.
        if (TS_MessageBox("This feature should be used only as instructed, and with a valid file given by Fentedor. Continue?", "Continue?", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
        if (LoadHexDlg.ShowDialog() == DialogResult.OK)
        {
          WorkerThreads[ControllerNum] = new Thread(ControllerMenu_LoadHex);
          WorkerThreads[ControllerNum].Start();
        }
      }
      else GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
    }
    /// <summary>
    /// Worker that programs the pinned controller from the selected hex file and then refreshes the
    /// connected display.
    /// </summary>
    private void ControllerMenu_LoadHex()
    {
      int cont_num = ControllerNum;
      while (MonitorRunning || Controllers[cont_num].BUSY) Thread.Sleep(5);

      ClearBtnErrors();

      Status(cont_num, RESULT.SUCCESS, "Loading Hex File");
      // ProgramEither takes only the file path. On failure the method stops before GetInfo and
      // GUI_UpdateConnected run.
      if (!Controllers[cont_num].ProgramEither(LoadHexDlg.FileName))
      { TS_MessageBox("Failed to Load Hex File"); Status(cont_num, RESULT.FAIL, "Failed to Load Hex File"); return; }

      // GetInfo is called before GUI_UpdateConnected, so the display update runs only after this
      // call completes.
      Controllers[cont_num].GetInfo();

      GUI_UpdateConnected();
      Status(cont_num, RESULT.SUCCESS, "Finished Loading Hex File");
    }
    /// <summary>
    /// Suggests "UserVars" as the file name and starts the save worker only if the save dialog
    /// returns OK. The worker reads the final path from SaveTxtDlg.FileName.
    /// </summary>
    private void ControllerMenu_SaveSettingsMi_Click(object sender, EventArgs e)
    {
      if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
      if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
      {
        // The suggested name is reset on every click, overwriting whatever name the dialog held
        // from an earlier save or snapshot.
        SaveTxtDlg.FileName = "UserVars";

        if (SaveTxtDlg.ShowDialog() == DialogResult.OK)
        {
          WorkerThreads[ControllerNum] = new Thread(ControllerMenu_SaveSettings);
          WorkerThreads[ControllerNum].Start();
        }
      }
      else GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
    }
    /// <summary>
    /// Worker that reads the controller's good-set flags and, if allowed, builds a machine-specific
    /// list of variables and writes them encrypted to the chosen file.
    /// </summary>
    private void ControllerMenu_SaveSettings()
    {
      int cont_num = ControllerNum;
      while (MonitorRunning || Controllers[cont_num].BUSY) Thread.Sleep(5);

      ClearBtnErrors();
      Status(cont_num, RESULT.WORKING, "");

      Vars[] TempVars;

      // Both flags are read in one ReadVars call before either Value is tested. A failed read ends
      // with FAIL and no message box.
      if (!Controllers[cont_num].ReadVars(new Vars[] { Controllers[cont_num].AllVars.Var_GoodSet, Controllers[cont_num].AllVars.Fact_GoodSet }))
      { Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }

      // Saving proceeds only when Var_GoodSet reads 0. Any other value falls to the else branch,
      // which explains why nothing can be saved.
      if (Controllers[cont_num].AllVars.Var_GoodSet.Value == 0)
      {
        // SPM and XCT both save the settings-tab variables plus a throttle group. BMS and BMS2
        // save only a fixed short list. Any other type reports WARNING and writes nothing.
        if (Controllers[cont_num].AllVars._Type == MachineType.SPM)
        {
          ArrayList list = new ArrayList();
          if (!VarList_SettingsTab(Controllers[cont_num], out TempVars, false, false)) { TS_MessageBox("Failed to save all settings to a file"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
          list.AddRange(TempVars);

          if (!Controllers[cont_num].ReadVar(Controllers[cont_num].SpmVars.Throttle_Type)) { TS_MessageBox("Failed to Save Settings"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
          // Throttle_Type is read fresh just before this test. A value of 11 adds the nine ABS_
          // variables to the throttle group.
          if (Controllers[cont_num].SpmVars.Throttle_Type.Value == 11)
          {
            // For SPM with Throttle_Type 11, this appends 20 variables after the settings-tab
            // list: the 11 in the other branch plus 9 ABS_ entries.
            list.AddRange(new Vars[] {  Controllers[cont_num].SpmVars.Throttle_Type, Controllers[cont_num].SpmVars.Throttle_Type_Name, 
                                        Controllers[cont_num].SpmVars.Lin_Table_Pointer, Controllers[cont_num].SpmVars.Lin_Table_Data, Controllers[cont_num].SpmVars.Throttle_Rate, 
                                        Controllers[cont_num].SpmVars.HPD, Controllers[cont_num].SpmVars.Relay_Off_At_Zero, Controllers[cont_num].SpmVars.V_Table_Pointer, 
                                        Controllers[cont_num].SpmVars.V_Table_Data, Controllers[cont_num].SpmVars.I_Table_Pointer, Controllers[cont_num].SpmVars.I_Table_Data,
                                        Controllers[cont_num].SpmVars.ABS_HPD_Offset, Controllers[cont_num].SpmVars.ABS_Slope, Controllers[cont_num].SpmVars.ABS_Differential,
                                        Controllers[cont_num].SpmVars.ABS_Lo_Throt_Min, Controllers[cont_num].SpmVars.ABS_Lo_Throt_Max, Controllers[cont_num].SpmVars.ABS_Hi_Throt_Min,
                                        Controllers[cont_num].SpmVars.ABS_Hi_Throt_Max, Controllers[cont_num].SpmVars.ABS_Throt_Min, Controllers[cont_num].SpmVars.ABS_Throt_Max});
          }
          else
          {
            // For SPM with any other throttle type, this appends 11 variables, from Throttle_Type
            // through I_Table_Data, including Throttle_Rate and Relay_Off_At_Zero.
            list.AddRange(new Vars[] {  Controllers[cont_num].SpmVars.Throttle_Type, Controllers[cont_num].SpmVars.Throttle_Type_Name, 
                                        Controllers[cont_num].SpmVars.Lin_Table_Pointer, Controllers[cont_num].SpmVars.Lin_Table_Data, Controllers[cont_num].SpmVars.Throttle_Rate, 
                                        Controllers[cont_num].SpmVars.HPD, Controllers[cont_num].SpmVars.Relay_Off_At_Zero, Controllers[cont_num].SpmVars.V_Table_Pointer, 
                                        Controllers[cont_num].SpmVars.V_Table_Data, Controllers[cont_num].SpmVars.I_Table_Pointer, Controllers[cont_num].SpmVars.I_Table_Data});
          }
          // The untyped ArrayList is converted to a typed Vars[] because SaveConfig_Enc receives
          // the list as Vars[].
          Vars[] AllVarsList = (Vars[])list.ToArray(typeof(Vars));

          if (!Controllers[cont_num].SaveConfig_Enc(SaveTxtDlg.FileName, AllVarsList)) { TS_MessageBox("Failed to Save Settings"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
        }
        else if (Controllers[cont_num].AllVars._Type == MachineType.XCT)
        {
          // XCT follows the SPM pattern, but its throttle group leaves out Throttle_Rate and
          // Relay_Off_At_Zero.
          ArrayList list = new ArrayList();
          if (!VarList_SettingsTab(Controllers[cont_num], out TempVars, false, false)) { TS_MessageBox("Failed to save all settings to a file"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
          list.AddRange(TempVars);

          if (!Controllers[cont_num].ReadVar(Controllers[cont_num].XctVars.Throttle_Type)) { TS_MessageBox("Failed to save all settings to a file"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
          if (Controllers[cont_num].XctVars.Throttle_Type.Value == 11)
          {
            // For XCT with Throttle_Type 11, this appends 18 variables: the 9 base throttle
            // entries and the 9 ABS_ entries.
            list.AddRange(new Vars[] {  Controllers[cont_num].XctVars.Throttle_Type, Controllers[cont_num].XctVars.Throttle_Type_Name, 
                                        Controllers[cont_num].XctVars.Lin_Table_Pointer, Controllers[cont_num].XctVars.Lin_Table_Data, Controllers[cont_num].XctVars.HPD, 
                                        Controllers[cont_num].XctVars.V_Table_Pointer, Controllers[cont_num].XctVars.V_Table_Data, Controllers[cont_num].XctVars.I_Table_Pointer, 
                                        Controllers[cont_num].XctVars.I_Table_Data, Controllers[cont_num].XctVars.ABS_HPD_Offset, Controllers[cont_num].XctVars.ABS_Slope, 
                                        Controllers[cont_num].XctVars.ABS_Differential, Controllers[cont_num].XctVars.ABS_Lo_Throt_Min, Controllers[cont_num].XctVars.ABS_Lo_Throt_Max,
                                        Controllers[cont_num].XctVars.ABS_Hi_Throt_Min, Controllers[cont_num].XctVars.ABS_Hi_Throt_Max, Controllers[cont_num].XctVars.ABS_Throt_Min,
                                        Controllers[cont_num].XctVars.ABS_Throt_Max});
          }
          else
          {
            // For XCT with any other throttle type, this appends 9 variables.
            list.AddRange(new Vars[] {  Controllers[cont_num].XctVars.Throttle_Type, Controllers[cont_num].XctVars.Throttle_Type_Name, 
                                        Controllers[cont_num].XctVars.Lin_Table_Pointer, Controllers[cont_num].XctVars.Lin_Table_Data, Controllers[cont_num].XctVars.HPD, 
                                        Controllers[cont_num].XctVars.V_Table_Pointer, Controllers[cont_num].XctVars.V_Table_Data, Controllers[cont_num].XctVars.I_Table_Pointer, 
                                        Controllers[cont_num].XctVars.I_Table_Data});
          }
          
          Vars[] AllVarsList = (Vars[])list.ToArray(typeof(Vars));

          if (!Controllers[cont_num].SaveConfig_Enc(SaveTxtDlg.FileName, AllVarsList)) { TS_MessageBox("Failed to save all settings to a file"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
        }
        else if (Controllers[cont_num].AllVars._Type == MachineType.BMS)
        {
          // For BMS, exactly two variables are written, with no settings-tab list.
          ArrayList list = new ArrayList();
          list.AddRange(new Vars[] {  Controllers[cont_num].BmsVars.KSI_Left_On_Time, Controllers[cont_num].BmsVars.Restart_Charger_Hours});
          Vars[] AllVarsList = (Vars[])list.ToArray(typeof(Vars));

          if (!Controllers[cont_num].SaveConfig_Enc(SaveTxtDlg.FileName, AllVarsList)) { TS_MessageBox("Failed to Save Settings"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
        }
        else if (Controllers[cont_num].AllVars._Type == MachineType.BMS2)
        {
          // For BMS2, only KSI_Left_On_Time is written.
          ArrayList list = new ArrayList();
          list.AddRange(new Vars[] { Controllers[cont_num].Bms2Vars.KSI_Left_On_Time});
          Vars[] AllVarsList = (Vars[])list.ToArray(typeof(Vars));

          if (!Controllers[cont_num].SaveConfig_Enc(SaveTxtDlg.FileName, AllVarsList)) { TS_MessageBox("Failed to Save Settings"); Status(cont_num, RESULT.FAIL, "Failed to Save Settings", -1); return; }
        }
        else { Status(cont_num, RESULT.WARNING, "Don't Have This Type Yet", -1); return; }
      }
      else
      {
        // When Var_GoodSet is nonzero, Fact_GoodSet picks the message. A value of 0 means only
        // factory defaults are present, and any other value means no settings are loaded. Both
        // paths end with FAIL.
        if (Controllers[cont_num].AllVars.Fact_GoodSet.Value == 0)
        {
          TS_MessageBox("Cannot Save Settings.  Only Factory Default values are present on the controller");
          Status(cont_num, RESULT.FAIL, "Cannot Save Settings.  Only Factory Default values are present on the controller", -1);
          return;
        }

        TS_MessageBox("Cannot Save Settings.  No settings loaded into the controller");
        Status(cont_num, RESULT.FAIL, "Cannot Save Settings.  No settings loaded into the controller", -1);
        return;
      }
      Status(cont_num, RESULT.SUCCESS, "Settings Saved");
    }
    /// <summary>
    /// Starts the fan-test worker under the usual connected and single-operation checks.
    /// </summary>
    private void ControllerMenu_FanMi_Click(object sender, EventArgs e)
    {
      if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
      if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
      {
        WorkerThreads[ControllerNum] = new Thread(ControllerMenu_Fan);
        WorkerThreads[ControllerNum].Start();
      }
      else GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
    }
    /// <summary>
    /// Worker that turns on the fan by writing Fan_On = true. BMS2 shows a message and returns
    /// without setting a final status, as do types this method does not handle.
    /// </summary>
    private void ControllerMenu_Fan()
    {
      int cont_num = ControllerNum;
      while (MonitorRunning || Controllers[cont_num].BUSY) Thread.Sleep(5);

      Status(cont_num, RESULT.WORKING, "");

      // SPM and XCT read Keyswitch_Input first and refuse to write Fan_On when it reads false. BMS
      // writes with no keyswitch check.
      if (Controllers[cont_num].AllVars._Type == MachineType.SPM)
      {
        if (!Controllers[cont_num].ReadVar(Controllers[cont_num].SpmVars.Keyswitch_Input)) { TS_MessageBox("Failed to Turn On Fan"); Status(cont_num, RESULT.FAIL, "Failed to Turn On Fan", -1); return; }

        // This tests the value just read from the controller, so the check reflects the current
        // keyswitch state rather than an older cached one.
        if (!Controllers[cont_num].SpmVars.Keyswitch_Input.Value)
        {
          TS_MessageBox("Cannot Turn on the Fan Without KSI On");
          Status(cont_num, RESULT.FAIL, "Cannot turn on the Fan without KSI On", -1);
          return;
        }

        // Value is set on the local variable object first, because WriteVar sends that object's
        // current value to the controller.
        Controllers[cont_num].SpmVars.Fan_On.Value = true;

        if (!Controllers[cont_num].WriteVar(Controllers[cont_num].SpmVars.Fan_On)) { TS_MessageBox("Failed to Turn On Fan"); Status(cont_num, RESULT.FAIL, "Failed to Turn On Fan", -1); return; }
      }
      else if (Controllers[cont_num].AllVars._Type == MachineType.XCT)
      {
        if (!Controllers[cont_num].ReadVar(Controllers[cont_num].XctVars.Keyswitch_Input)) { TS_MessageBox("Failed to Turn On Fan"); Status(cont_num, RESULT.FAIL, "Failed to Turn On Fan", -1); return; }

        if (!Controllers[cont_num].XctVars.Keyswitch_Input.Value)
        {
          TS_MessageBox("Cannot Turn on the Fan Without KSI On");
          Status(cont_num, RESULT.FAIL, "Cannot turn on the Fan without KSI On", -1);
          return;
        }

        Controllers[cont_num].XctVars.Fan_On.Value = true;

        if (!Controllers[cont_num].WriteVar(Controllers[cont_num].XctVars.Fan_On)) { TS_MessageBox("Failed to Turn On Fan"); Status(cont_num, RESULT.FAIL, "Failed to Turn On Fan", -1); return; }
      }
      else if (Controllers[cont_num].AllVars._Type == MachineType.BMS)
      {
        // BMS skips the keyswitch read and writes Fan_On directly.
        Controllers[cont_num].BmsVars.Fan_On.Value = true;

        if (!Controllers[cont_num].WriteVar(Controllers[cont_num].BmsVars.Fan_On)) { TS_MessageBox("Failed to Turn On Fan"); Status(cont_num, RESULT.FAIL, "Failed to Turn On Fan", -1); return; }
      }
      else if (Controllers[cont_num].AllVars._Type == MachineType.BMS2) { TS_MessageBox("No fan to test"); return; }
      else { TS_MessageBox("Don't have this type yet"); return; }
      // Reached only when one of the three write paths above succeeds. Every other path returns
      // earlier.
      Status(cont_num, RESULT.SUCCESS, "Fan Turned On");
    }
    #endregion

    #region Tools Menu
    /// <summary>
    /// Shows the Options dialog modally, then applies settings that may have changed.
    /// </summary>
    private void ToolsMenu_OptionsMi_Click(object sender, EventArgs e)
    {
      options = new Options();
      options.ShowDialog();

      // Lin_LinearCt.UnlockZero is the inverse of the saved Lock_ThrottleCurves setting: locked
      // curves mean UnlockZero is false. This line runs after the dialog closes, so it picks up
      // any change just made there.
      Lin_LinearCt.UnlockZero = !Settings.Default.Lock_ThrottleCurves;

      GUI_UpdateConnected();
    }
    #endregion

    #region HelpMenu
    /// <summary>
    /// Asks for a Yes, then suggests "Controller Snapshot" on the desktop as the target file before
    /// starting the snapshot worker.
    /// </summary>
    private void controllerSnapshotToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected) { GUI_SetText(statusLbl, "No controller connected"); return; }
      if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
      {
        if (TS_MessageBox("This takes a snapshot of the controller's settings for troubleshooting purposes. If you are having a problem, please e-mail this file to\r\nhelpdesk@controls.example\r\n\r\nDo you wish to continue?", "Continue?", MessageBoxButtons.YesNo) != DialogResult.Yes)
          return;

        // The save dialog is shared with Save Settings, so the name and initial directory are
        // reset here each time.
        SaveTxtDlg.FileName = "Controller Snapshot";
        SaveTxtDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        if (SaveTxtDlg.ShowDialog() == DialogResult.OK)
        {
          WorkerThreads[ControllerNum] = new Thread(HelpMenu_Snapshot);
          WorkerThreads[ControllerNum].Start();
        }
      }
      else GUI_SetText(statusLbl, "Already running an operation. Wait until finished");
    }
    /// <summary>
    /// Like the other workers this one waits for the monitor and busy flag to clear before reading
    /// from the controller.
    /// </summary>
    private void HelpMenu_Snapshot()
    {
      int cont_num = ControllerNum;
      while (MonitorRunning || Controllers[cont_num].BUSY) Thread.Sleep(5);
      Status(cont_num, RESULT.WORKING, "Taking a Snapshot...");

      // ControllerSnapshot_Enc writes to the path chosen in SaveTxtDlg. A false return gives FAIL
      // with no message box.
      if (!Controllers[cont_num].ControllerSnapshot_Enc(SaveTxtDlg.FileName))
      { Status(cont_num, RESULT.FAIL, "Failed to Get Controller Snapshot", -1); return; }
      Status(cont_num, RESULT.SUCCESS, "Took a Controller Snapshot");
    }
    private void HelpMenu_DocumentDepot_Click(object sender, EventArgs e)
    {
      OpenDocumentDepot();
    }
    /// <summary>
    /// Opens the tutorials page with the shell's default handler. A Win32Exception from
    /// Process.Start is caught and reported through Status instead of being thrown.
    /// </summary>
    private void tutorialsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Status is given -1 in place of a controller index here, because this action is not tied to
      // any controller.
      try { Process.Start("http://www.youtube.com/ExampleControls"); }
      catch (System.ComponentModel.Win32Exception) { Status(-1, RESULT.MISC, "Could not open http://www.youtube.com/ExampleControls"); }
    }
    /// <summary>
    /// CheckForUpdates runs on its own CheckForUpdatesT thread, separate from the per-controller
    /// worker slots. A click while that thread is still running does nothing and shows no message.
    /// </summary>
    private void Help_CheckForUpdatesMI_Click(object sender, EventArgs e)
    {
      if (CheckForUpdatesT == null || CheckForUpdatesT.ThreadState == System.Threading.ThreadState.Stopped)
      {
        CheckForUpdatesT = new Thread(CheckForUpdates);
        CheckForUpdatesT.Start();
      }
    }
    /// <summary>
    /// Shows a new About dialog modally each time.
    /// </summary>
    private void HelpMenu_AboutMi_Click(object sender, EventArgs e)
    {
      About AboutBox = new About();
      AboutBox.ShowDialog();
    }
    #endregion

    #region Engineering Controller

    #region Reset
    private void Eng_ResetBtn_Click(object sender, EventArgs e) 
    {
    }
    /// <summary>
    /// Resets the pinned controller through ResetController and uses the reset button's color as
    /// feedback. The button turns blue while the reset runs, light gray (235, 235, 235) on success,
    /// and red on failure.
    /// </summary>
    private void Eng_Reset()
    {
      int cont_num = ControllerNum;

      ClearBtnErrors();
      // ClearBtnErrors runs before the button is marked busy.
      GUI_SetBackColor(Eng_ResetBtn, Color.CornflowerBlue);

      if (ResetController(cont_num))
        GUI_SetBackColor(Eng_ResetBtn, Color.FromArgb(235, 235, 235));
      else
        GUI_SetBackColor(Eng_ResetBtn, Color.Red);
    }
    #endregion
    private void Eng_ClearAutoCalBtn_Click(object sender, EventArgs e) { }
    private void Eng_StoreDefaultsBtn_Click(object sender, EventArgs e) { }
    private void Eng_SaveAllVarsBtn_Click(object sender, EventArgs e) { }
    private void Eng_EncryptBtn_Click(object sender, EventArgs e) { }
    private void Eng_DecryptBtn_Click(object sender, EventArgs e) { }
    private void Eng_EncryptHexBtn_Click(object sender, EventArgs e) { }
    private void Eng_PrgmJTAGBtn_Click(object sender, EventArgs e) { }
    private void Eng_PrgmBootloaderBtn_Click(object sender, EventArgs e) { }
    private void Eng_PrgmControllerBtn_Click(object sender, EventArgs e) { }
    private void Eng_SetRunModeBtn_Click(object sender, EventArgs e) { }
    private void Eng_SetPrgmBtn_Click(object sender, EventArgs e) { }
    private void Eng_ClearBattSettingsBtn_Click(object sender, EventArgs e) { }
    private void deviceCms_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { }
    private void EngFactory_ReadBtn_Click(object sender, EventArgs e) { }
    private void EngFactory_WriteBtn_Click(object sender, EventArgs e) { }
    private void EngFV_TextTb_DragDrop(object sender, DragEventArgs e) { }
    /// <summary>
    /// Drag feedback for the text box: only file drops show the Copy effect, and all other data
    /// shows None.
    /// </summary>
    private void EngFV_TextTb_DragOver(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop)) e.Effect = DragDropEffects.Copy;
      else e.Effect = DragDropEffects.None;
    }
    private void EngFV_ReadBtn_Click(object sender, EventArgs e) { }
    private void EngFV_ReadDirBtn_Click(object sender, EventArgs e) { }
    private void EngFV_LeftBtn_Click(object sender, EventArgs e) { }
    private void EngFV_RightBtn_Click(object sender, EventArgs e) { }
    private void EngFV_SaveBtn_Click(object sender, EventArgs e) { }
    private void EngFV_TextTb_KeyDown(object sender, KeyEventArgs e) { }
    private void EngErase_EraseAddressBtn_Click(object sender, EventArgs e) { }
    private void EngErase_ErasePageBtn_Click(object sender, EventArgs e) { }
    private void EngFIELDS_DownBtn_Click(object sender, EventArgs e) { }
    private void EngFIELDS_UpBtn_Click(object sender, EventArgs e) { }
    private void EngFields_AddMapBtn_Click(object sender, EventArgs e) { }
    private void EngFields_BrowseDestFolderBtn_Click(object sender, EventArgs e) { }
    private void EngFields_BrowseSourceFileBtn_Click(object sender, EventArgs e) { }
    private void EngFields_EditorTv_AfterSelect(object sender, TreeViewEventArgs e) { }
    private void EngFields_EditorTv_DragDrop(object sender, DragEventArgs e) { }
    private void EngFields_EditorTv_DragOver(object sender, DragEventArgs e) { }
    private void EngFields_RemoveMapBtn_Click(object sender, EventArgs e) { }
    private void EngFields_SaveBtn_Click(object sender, EventArgs e) { }
    private void EngFields_SetBtn_Click(object sender, EventArgs e) { }
    private void EngFields_VersionsTb_TextChanged(object sender, EventArgs e) { }
    private void EngFlags_ClearFlagsBtn_Click(object sender, EventArgs e) { }
    private void EngFlags_GetFlagsBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_AddHexBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_BrowseDestFileBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_BrowseSourceFileBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_DownBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_EditorTv_AfterSelect(object sender, TreeViewEventArgs e) { }
    private void EngPrgm_EditorTv_DragDrop(object sender, DragEventArgs e) { }
    private void EngPrgm_EditorTv_DragOver(object sender, DragEventArgs e) { }
    private void EngPrgm_RefreshBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_RemoveHexBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_SaveBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_SetBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_UpBtn_Click(object sender, EventArgs e) { }
    private void EngPrgm_VersionsTb_TextChanged(object sender, EventArgs e) { }
    private void EngProtection_GetReadBtn_Click(object sender, EventArgs e) { }
    private void EngProtection_GetWriteBtn_Click(object sender, EventArgs e) { }
    private void EngProtection_SetReadBtn_Click(object sender, EventArgs e) { }
    private void EngProtection_SetWriteBtn_Click(object sender, EventArgs e) { }
    private void EngUSB_ClearInputBtn_Click(object sender, EventArgs e) { }
    private void EngUSB_ClearOutputBtn_Click(object sender, EventArgs e) { }
    private void EngUSB_DecimalHex_CheckedChanged(object sender, EventArgs e) { }
    private void EngUSB_InputRtb_KeyDown(object sender, KeyEventArgs e) { }
    private void EngUSB_InputRtb_KeyPress(object sender, KeyPressEventArgs e) { }
    private void EngUSB_InputRtb_SelectionChanged(object sender, EventArgs e) { }
    private void EngUSB_SendBtn_Click(object sender, EventArgs e) { }
    private void EngUSB_Test_Mode_Cb_CheckedChanged(object sender, EventArgs e) { }
    private void TbHexOnly_TextChanged(object sender, EventArgs e) { }
    private void TbNumOnly_TextChanged(object sender, EventArgs e) { }
    private void TblHexOnly_CellValueChanged(object sender, DataGridViewCellEventArgs e) { }

    #region Engineering Read/Write
    private void EngRW_ReadBtn_Click(object sender, EventArgs e)
    {
    }
    private void EngRW_CopyBtn_Click(object sender, EventArgs e) { }
    private void EngRW_ReadtoFileBtn_Click(object sender, EventArgs e) { }
    private void EngRW_WriteBtn_Click(object sender, EventArgs e) { }
    private void EngRW_WriteFromFileBtn_Click(object sender, EventArgs e) { }
    #endregion

    #endregion
  }
}
