/*
 * Runs the follow-up work after a controller connects: it compares the firmware revisions found in
 * the data directory with those reported by the controller, and on BMS machines also with its
 * modules and display. If a file is newer, it asks the user and flashes the controller. Next it
 * offers to restore factory defaults when user settings are missing, offers a newer field map, and
 * puts the controller into program mode. UpgradeController flashes the controller and then
 * rewrites the linearization and speed/torque tables when they differ from defaults.
 * LeftPanel_Visibles shows the left-panel group box that matches the selected tab.
 */
using ControllerPort;
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanlaTra
{
    public partial class LanlaTra: ControllerPort.ControllerForm
    {
        /// <summary>
        /// The single object argument must be an object[] of {int controller index, bool force}.
        /// Any exception from any stage is caught and discarded, so the stages after the one that
        /// threw do not run.
        /// </summary>
        private void ControllerCheckAllUpdates(object cNum_ProgramDespiteVersion)
        {
            try
            {
                object[] inObj = (object[])cNum_ProgramDespiteVersion;
                int cNum = (int)inObj[0];
                bool ProgramDespiteVersion = (bool)inObj[1];

                // An empty slot means there is nothing to check. The same test is repeated before
                // each later stage so a cleared entry stops the method there.
                if (Controllers[cNum] == null) { return; }

                // The firmware check runs only when the controller's _PrgmVer is 0 or 200, or when
                // the caller forces it. Otherwise the method goes straight to the settings, field
                // map and program-mode stages.
                if (Controllers[cNum].AllVars._PrgmVer == 0 || Controllers[cNum].AllVars._PrgmVer == 200 || ProgramDespiteVersion)
                {
                    if (Controllers[cNum].AllVars._Type == MachineType.BMS)
                    {
                        Thread.Sleep(500);
                    }
                    if (Controllers[cNum] == null) { return; }

                    int fBootRev, fPrgmRev, cmBootRev, cmPrgmRev, dispBootRev, dispPrgmRev;
                    // CheckProgram reports the revisions of the files in dataDir. A file revision
                    // of -1 means there is no revision to compare, so that part can never trigger
                    // an update.
                    if (Controllers[cNum].CheckProgram(dataDir, out fBootRev, out fPrgmRev, out cmBootRev, out cmPrgmRev, out dispBootRev, out dispPrgmRev))
                    {
                        bool CM_Update = false;
                        if (Controllers[cNum].AllVars._Type == MachineType.BMS)
                        {
                            // Only modules whose _CM_Status flag is set are compared. The first
                            // module that needs a newer boot or program revision is enough, so the
                            // loop stops there.
                            for (int i = 0; i < Controllers[cNum].AllVars._CMBootRev.Length; i++)
                            {
                                if (Controllers[cNum].BmsVars._CM_Status[i])
                                {
                                    // A newer file wins, and so does a module revision of -1
                                    // (unknown). For example, file boot rev 12 against module rev
                                    // 11 sets the flag, and against -1 it also sets it. File rev
                                    // -1 never sets it.
                                    if ((cmBootRev != -1 && (Controllers[cNum].AllVars._CMBootRev[i] == -1 || cmBootRev > Controllers[cNum].AllVars._CMBootRev[i])) ||
                                    (cmPrgmRev != -1 && (Controllers[cNum].AllVars._CMPrgmRev[i] == -1 || cmPrgmRev > Controllers[cNum].AllVars._CMPrgmRev[i])))
                                    {
                                        CM_Update = true;
                                        break;
                                    }
                                }
                            }
                            // The display uses the same rule as the modules. It shares the
                            // CM_Update flag, so either one alone offers the upgrade.
                            if ((dispBootRev != -1 && (Controllers[cNum].AllVars._DISPBootRev == -1 || dispBootRev > Controllers[cNum].AllVars._DISPBootRev)) ||
                                (dispPrgmRev != -1 && (Controllers[cNum].AllVars._DISPPrgmRev == -1 || dispPrgmRev > Controllers[cNum].AllVars._DISPPrgmRev)))
                            {
                                CM_Update = true;
                            }
                        }

                        // The main controller is offered an upgrade when its boot or program
                        // revision is older or unknown, whenever _PrgmVer is 200 with a program
                        // file present, or when a BMS module or display needs one.
                        if ((fBootRev != -1 && (Controllers[cNum].AllVars._BootRev == -1 || fBootRev > Controllers[cNum].AllVars._BootRev)) ||
                            (fPrgmRev != -1 && (Controllers[cNum].AllVars._PrgmRev == -1 || fPrgmRev > Controllers[cNum].AllVars._PrgmRev || Controllers[cNum].AllVars._PrgmVer == 200))
                            || CM_Update)
                        {
                            string message = "New program available for controller (" + Controllers[cNum].AllVars._Model + " - " + Controllers[cNum].AllVars._SerialNum + "). Do you wish to upgrade?";
                               
                            if (TS_MessageBox(message, "New Program", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                // This runs synchronously, so the settings and field-map stages
                                // below see the controller after flashing.
                                UpgradeController(cNum);
                            }
                        }

                    }
                }
                if (Controllers[cNum] == null) { return; }
                // If reading both GoodSet flags fails, the restore prompt is skipped.
                if (Controllers[cNum].ReadVars(Controllers[cNum].AllVars.Fact_GoodSet, Controllers[cNum].AllVars.Var_GoodSet))
                {
                    // The prompt appears only when the user-settings flag is nonzero while the
                    // factory flag is zero. UpgradeController applies the same zero test when it
                    // picks a throttle type.
                    if (Controllers[cNum].AllVars.Var_GoodSet.Value != 0 && Controllers[cNum].AllVars.Fact_GoodSet.Value == 0)
                    {
                        if (TS_MessageBox("User settings are missing. Do you wish to restore Factory Defaults?", "Restore Factory Defaults?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            NewController_RestoreDefaults();
                        }
                    }
                }
                if (Controllers[cNum] == null) { return; }
                CheckUpgradeFieldMap(cNum);
                // Set_Program is skipped when the controller already reports program mode.
                if (!Controllers[cNum].AllVars._ProgramMode)
                {
                    Controllers[cNum].Set_Program();
                }
                if (Controllers?[cNum].AllVars._Type == MachineType.BMS)
                {
                    // Up to 32 BMS devices are scanned, and only those flagged in _CM_Status are
                    // read. The first failed read ends the scan.
                    for (int i = 0; i < 32; i++)
                    {
                        if (Controllers[cNum].BmsVars._CM_Status[i])
                        {
                            if (!Controllers[cNum].ReadVar(Controllers[cNum].AllVars.StartUpSwitch, (Controller.BMS_Device)i)) { break; }
                            // A StartUpSwitch of ushort.MaxValue (65535) on any one device puts
                            // every BMS device into program mode with one call, then the scan
                            // stops.
                            if (Controllers[cNum].AllVars.StartUpSwitch.Value == ushort.MaxValue)
                            {
                                Controllers[cNum].Set_Program(Controller.BMS_Device.ALL);
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {

            }

        }

        /// <summary>
        /// This prompts only when CheckFieldMap succeeds and finds a newer map. For example, curr 3
        /// and newest 5 prompts, newest 5 with curr 5 does not, and newest -1 (no map file) does
        /// not.
        /// </summary>
        private void CheckUpgradeFieldMap(int cNum)
        {
            int curr, newest;
            if (Controllers[cNum].CheckFieldMap(".\\Data", out curr, out newest))
            {
                if (newest >= 0)
                {
                    if (newest > curr)
                    {
                        if (TS_MessageBox("Updated Field Map available. Do you wish to update?", "Update Field Map?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // This polls every 50 ms until the monitor loop stops, so the
                            // field-map write does not run alongside monitoring.
                            while (MonitorRunning) { Thread.Sleep(50); }
                            Status(cNum, RESULT.Updating, "Upgrading Field Map...");
                            Controllers[cNum].UpgradeFieldMap(".//Data");
                            // After the write, the installed table name is read back. A name
                            // containing "UNIMAP" triggers an advisory about using a
                            // motor-specific map instead.
                            if (Controllers[cNum].ReadVar(Controllers[cNum].XctVars.F_Table_Name))
                            {
                                if (Controllers[cNum].XctVars.F_Table_Name.Value.Contains("UNIMAP"))
                                {
                                    TS_MessageBox("Universal Field Map is installed into controller. For best performance, contact your distributor or Fentedor Tech Support for a Field Map to match your specific motor.");
                                }
                            }

                            // The field and settings views are refreshed so they show the values
                            // from the new map.
                            Field_Refresh();
                            Set_Refresh();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CntrlrNum is boxed so this can take a single object argument. It is unboxed to int at
        /// each use.
        /// </summary>
        private void UpgradeController(object CntrlrNum)
        {
            // BootLoader Programming
            Controllers[(int)CntrlrNum].UpgradeController();
            // If the controller slot is cleared or the connection drops after flashing, the table
            // checks are skipped and only the connected-state GUI update runs.
            if (Controllers[(int)CntrlrNum] != null && Controllers[(int)CntrlrNum].Connected)
            {
                bool changeMade;

                //Set Throttle Type
                Vars[] WriteVars;
                // Normal is the throttle type used when the controller is neither SPM nor XCT,
                // when the read fails, or when both GoodSet flags are nonzero.
                Throttle_Types t_Type = Throttle_Types.Normal;
                if(Controllers[(int)CntrlrNum].AllVars._Type == MachineType.SPM)
                {
                    // All four values are read in one call. A zero user flag selects the user
                    // throttle type, otherwise a zero factory flag selects the factory type.
                    if (Controllers[(int)CntrlrNum].ReadVars(Controllers[(int)CntrlrNum].AllVars.Fact_GoodSet, Controllers[(int)CntrlrNum].AllVars.Var_GoodSet, Controllers[(int)CntrlrNum].SpmVars.F_Throttle_Type, Controllers[(int)CntrlrNum].SpmVars.Throttle_Type))
                    {
                        if (Controllers[(int)CntrlrNum].AllVars.Var_GoodSet.Value == 0)
                        {
                            t_Type = (Throttle_Types)Controllers[(int)CntrlrNum].SpmVars.Throttle_Type.Value;
                        }
                        else if (Controllers[(int)CntrlrNum].AllVars.Fact_GoodSet.Value == 0)
                        {
                            t_Type = (Throttle_Types)Controllers[(int)CntrlrNum].SpmVars.F_Throttle_Type.Value;
                        }
                    }
                }
                else if(Controllers[(int)CntrlrNum].AllVars._Type == MachineType.XCT)
                {
                    // XCT follows the same selection as SPM, but reads its own throttle-type
                    // variables.
                    if (Controllers[(int)CntrlrNum].ReadVars(Controllers[(int)CntrlrNum].AllVars.Fact_GoodSet, Controllers[(int)CntrlrNum].AllVars.Var_GoodSet, Controllers[(int)CntrlrNum].XctVars.F_Throttle_Type, Controllers[(int)CntrlrNum].XctVars.Throttle_Type))
                    {
                        if (Controllers[(int)CntrlrNum].AllVars.Var_GoodSet.Value == 0)
                        {
                            t_Type = (Throttle_Types)Controllers[(int)CntrlrNum].XctVars.Throttle_Type.Value;
                        }
                        else if (Controllers[(int)CntrlrNum].AllVars.Fact_GoodSet.Value == 0)
                        {
                            t_Type = (Throttle_Types)Controllers[(int)CntrlrNum].XctVars.F_Throttle_Type.Value;
                        }
                    }
                }

                // Check Linearization
                if (Controllers[(int)CntrlrNum].AllVars._Type != MachineType.BMS && Controllers[(int)CntrlrNum].AllVars._Type != MachineType.BMS2)
                {
                    // IsDefaultLinearization uses the chosen throttle type and fills WriteVars.
                    // Values are written and the view refreshed only when it returns true and
                    // reports that a change was made.
                    if (IsDefaultLinearization((int)CntrlrNum, t_Type, out changeMade, out WriteVars))
                    {
                        if (changeMade)
                        {
                            Controllers[(int)CntrlrNum].WriteVars(WriteVars);
                            Lin_Refresh();
                        }
                    }
                }

                // Check Throttle Setting (IF Applicable)
                if (Controllers[(int)CntrlrNum].AllVars._Type != MachineType.BMS && Controllers[(int)CntrlrNum].AllVars._Type != MachineType.BMS2)
                {
                    // The speed/torque tables use the same return-and-changeMade rule. Like
                    // linearization, they are skipped for BMS and BMS2.
                    if (IsDefaultSpeedTorque((int)CntrlrNum, out changeMade, out WriteVars))
                    {
                        if (changeMade)
                        {
                            Controllers[(int)CntrlrNum].WriteVars(WriteVars);
                            Throttle_Refresh();
                        }
                    }
                }
            }

            // This runs on every path, including a failed or dropped connection.
            GUI_UpdateConnected();
        }

        /// <summary>
        /// At most one left group box is visible at a time. Engineering, linearization, field and
        /// data-log boxes follow the selected tab whatever the connection state.
        /// </summary>
        private void LeftPanel_Visibles()
        {
            TabPage SelectedTab = GUI_Tc_GetSelectedTab(MainTc);
            if (SelectedTab == EngineeringTab)
            {
                GUI_SetVisible(Left_EngineeringGb, true);
                GUI_SetVisible(Left_SettingGb, false);
                GUI_SetVisible(Left_ABSGb, false);
                GUI_SetVisible(Left_ThrottleGb, false);
                GUI_SetVisible(Left_LinGb, false);
                GUI_SetVisible(Left_FieldGb, false);
                GUI_SetVisible(Left_MonitorGb, false);
                GUI_SetVisible(Left_DataLogGb, false);
            }
            else if (SelectedTab == LinTab)
            {
                GUI_SetVisible(Left_EngineeringGb, false);
                GUI_SetVisible(Left_SettingGb, false);
                GUI_SetVisible(Left_ABSGb, false);
                GUI_SetVisible(Left_ThrottleGb, false);
                GUI_SetVisible(Left_LinGb, true);
                GUI_SetVisible(Left_FieldGb, false);
                GUI_SetVisible(Left_MonitorGb, false);
                GUI_SetVisible(Left_DataLogGb, false);
            }
            else if (SelectedTab == FieldTab)
            {
                GUI_SetVisible(Left_EngineeringGb, false);
                GUI_SetVisible(Left_SettingGb, false);
                GUI_SetVisible(Left_ABSGb, false);
                GUI_SetVisible(Left_ThrottleGb, false);
                GUI_SetVisible(Left_LinGb, false);
                GUI_SetVisible(Left_FieldGb, true);
                GUI_SetVisible(Left_MonitorGb, false);
                GUI_SetVisible(Left_DataLogGb, false);
            }
            else if (SelectedTab == DataLogTab)
            {
                GUI_SetVisible(Left_EngineeringGb, false);
                GUI_SetVisible(Left_SettingGb, false);
                GUI_SetVisible(Left_ABSGb, false);
                GUI_SetVisible(Left_ThrottleGb, false);
                GUI_SetVisible(Left_LinGb, false);
                GUI_SetVisible(Left_FieldGb, false);
                GUI_SetVisible(Left_MonitorGb, false);
                GUI_SetVisible(Left_DataLogGb, true);
            }
            else if (Controllers[ControllerNum] != null && (Controllers[ControllerNum].Connected || Controllers[ControllerNum].Reseting))
            {
                // The controller settings tab and the BMS settings tab share the same left-side
                // settings box.
                if (SelectedTab == CntrlrSetTab || SelectedTab == BMSSetTab)
                {
                    GUI_SetVisible(Left_EngineeringGb, false);
                    GUI_SetVisible(Left_SettingGb, true);
                    GUI_SetVisible(Left_ABSGb, false);
                    GUI_SetVisible(Left_ThrottleGb, false);
                    GUI_SetVisible(Left_LinGb, false);
                    GUI_SetVisible(Left_FieldGb, false);
                    GUI_SetVisible(Left_MonitorGb, false);
                    GUI_SetVisible(Left_DataLogGb, false);
                }
                else if (SelectedTab == AbsTab)
                {
                    GUI_SetVisible(Left_EngineeringGb, false);
                    GUI_SetVisible(Left_SettingGb, false);
                    GUI_SetVisible(Left_ABSGb, true);
                    GUI_SetVisible(Left_ThrottleGb, false);
                    GUI_SetVisible(Left_LinGb, false);
                    GUI_SetVisible(Left_FieldGb, false);
                    GUI_SetVisible(Left_MonitorGb, false);
                    GUI_SetVisible(Left_DataLogGb, false);
                }
                else if (SelectedTab == ThrotTab)
                {
                    GUI_SetVisible(Left_EngineeringGb, false);
                    GUI_SetVisible(Left_SettingGb, false);
                    GUI_SetVisible(Left_ABSGb, false);
                    GUI_SetVisible(Left_ThrottleGb, true);
                    GUI_SetVisible(Left_LinGb, false);
                    GUI_SetVisible(Left_FieldGb, false);
                    GUI_SetVisible(Left_MonitorGb, false);
                    GUI_SetVisible(Left_DataLogGb, false);
                }
                else if (SelectedTab == MonTab)
                {
                    GUI_SetVisible(Left_EngineeringGb, false);
                    GUI_SetVisible(Left_SettingGb, false);
                    GUI_SetVisible(Left_ABSGb, false);
                    GUI_SetVisible(Left_ThrottleGb, false);
                    GUI_SetVisible(Left_LinGb, false);
                    GUI_SetVisible(Left_FieldGb, false);
                    GUI_SetVisible(Left_MonitorGb, true);
                    GUI_SetVisible(Left_DataLogGb, false);
                }
                else
                {
                    GUI_SetVisible(Left_EngineeringGb, false);
                    GUI_SetVisible(Left_SettingGb, false);
                    GUI_SetVisible(Left_ABSGb, false);
                    GUI_SetVisible(Left_ThrottleGb, false);
                    GUI_SetVisible(Left_LinGb, false);
                    GUI_SetVisible(Left_FieldGb, false);
                    GUI_SetVisible(Left_MonitorGb, false);
                    GUI_SetVisible(Left_DataLogGb, false);
                }
            }
            else
            {
                GUI_SetVisible(Left_EngineeringGb, false);
                GUI_SetVisible(Left_SettingGb, false);
                GUI_SetVisible(Left_ABSGb, false);
                GUI_SetVisible(Left_ThrottleGb, false);
                GUI_SetVisible(Left_LinGb, false);
                GUI_SetVisible(Left_FieldGb, false);
                GUI_SetVisible(Left_MonitorGb, false);
                GUI_SetVisible(Left_DataLogGb, false);
            }

            // Runs after every branch, once all the visibility flags have been set.
            GUI_Update();
        }
    }
}
