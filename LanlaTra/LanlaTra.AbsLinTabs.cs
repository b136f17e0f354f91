using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Reflection.Emit;
using System.Threading;
using System.Diagnostics;
using System.Security.Permissions;
using System.Net.Sockets;
using System.Data.OleDb;
using ControllerPort;

[assembly: IsolatedStorageFilePermission(SecurityAction.RequestMinimum, Unrestricted = true )]
#if DEBUG
[assembly: FileIOPermission(SecurityAction.RequestMinimum, Unrestricted = true)]
#else
[assembly: FileIOPermission(SecurityAction.RequestOptional, Unrestricted = true)]
#endif

namespace LanlaTra
{
    public partial class LanlaTra : ControllerForm
    {
        private void ABS_LoadBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            { GUI_SetText(statusLbl, "No controller connected"); return; }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
            {
                if (LoadTxtDlg.ShowDialog() == DialogResult.OK)
                {
                    WorkerThreads[ControllerNum] = new Thread(ABS_Load);
                    WorkerThreads[ControllerNum].Start();
                }
            }
            else
            { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); return; }

        }

        private void ABS_Load()
        {
            int thisControllerNum = ControllerNum;
            ClearBtnErrors();
            Status(thisControllerNum, RESULT.WORKING, "Loading Absolute Throtle Settings...");
            GUI_SetBackColor(ABS_LoadBtn, Color.CornflowerBlue);
            Vars[] FileVars;
            Vars[] XctVars = null, ThrottleVars = null, LinearVars = null, AbsolueVars = null, FieldMapVars = null, BatteryVars = null, OtherVars = null;
            bool WrongMachine;
            if (!CheckFile(thisControllerNum, LoadTxtDlg.FileName, out WrongMachine, out XctVars, out ThrottleVars, out LinearVars, out AbsolueVars, out FieldMapVars, out BatteryVars, out OtherVars))
            {
                if (WrongMachine)
                {
                    GUI_SetBackColor(ABS_LoadBtn, Color.Red);
                    TS_MessageBox("This file is not for this type of controller");
                    Status(thisControllerNum, RESULT.FAIL, "File Is For a Different Type of Controller",-1);
                    return;
                }
                else
                {
                    GUI_SetBackColor(ABS_LoadBtn, Color.Red);
                    Status(thisControllerNum, RESULT.FAIL, "Failed to Load Absolute Throttle Settings file", -1);
                    return;
                }
            }
            if (XctVars != null)
            {
                if (FieldMapVars == null || XctVars.Length != 1 || XctVars[0].Name != Controllers[thisControllerNum].XctVars.Tach_4_8.Name)
                {
                    if (TS_MessageBox("This file contains controller settings. Do you wish to write them as well?", "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        XctVars = null;
                    }
                }
            }
            if (ThrottleVars != null || LinearVars != null)
            {
                if (TS_MessageBox("This file contains other throttle settings. Do you wish to write them?", "Write throttle settings?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    ThrottleVars = null;
                    LinearVars = null;
                }
            }
            if (FieldMapVars != null)
            {
                if (TS_MessageBox("This file contains a Field Map. It is very important to match the correct Field Map to the correct Motor (Also check for correct speed sensor pole count). Do you wish to write this?", "Write Field Map?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    FieldMapVars = null;
                }
            }
            if (BatteryVars != null)
            {
                if (TS_MessageBox("This file contains Battery Profile settings. It is very important to match the correct file to the correct battery. Do you wish to write them?", "Write battery profile settings?", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    BatteryVars = null;
                }
            }
            if (OtherVars != null)
            {
                if (TS_MessageBox("This file contains other settings. Do you wish to write them?", "Write other settings?", MessageBoxButtons.YesNo) == DialogResult.No)
                { OtherVars = null; }
            }
            FileVars = CombineVars(new Vars[][] { XctVars, ThrottleVars, LinearVars, AbsolueVars, FieldMapVars, BatteryVars, OtherVars });
            if (FileVars == null)
            {
                Status(thisControllerNum, RESULT.FAIL, "There are no controller settings to write in this file", -1);
                GUI_SetBackColor(ABS_LoadBtn, Color.FromArgb(235, 235, 235));
                return;
            }
            if (!Controllers[thisControllerNum].WriteVars(FileVars) || Controllers[thisControllerNum] == null)
            {
                GUI_SetBackColor(ABS_LoadBtn, Color.Red);
                Status(thisControllerNum, RESULT.FAIL, "Failed to Load Absolute Throttle Settings File");
                return;
            }
            if (FieldMapVars != null)
            { TS_MessageBox("Check to make sure speed sensor pole count is correct for this motor"); }
            Controllers[thisControllerNum].GetInfo();
            GUI_UpdateConnected();
            if (XctVars != null)
            {
               Settings_Refresh();
            }
            if (ThrottleVars != null)
            {
                Throttle_Refresh();
            }
            if (LinearVars != null)
            {
                Lin_Refresh();
            }
            if (AbsolueVars != null)
            {
                ABS_Refresh();
            }
            if (FieldMapVars != null)
            {
                Field_Refresh();
            }
            GUI_SetBackColor(ABS_LoadBtn, Color.FromArgb(235, 235, 235));
            Status(thisControllerNum, RESULT.OK, "Absolute Throttle Settings File Loaded into Controller");
        }

        private void ABS_HPDTb_TextChanged(object sender, EventArgs e)
        {
            Int32 value; 

	        if (!int.TryParse(((TextBox)sender).Text, out value))  {
                GUI_SetText((TextBox)sender, "0");
	        }
	        if (value < 0) {
                GUI_SetText((TextBox)sender, "0");
	        }
	        if (value > 4095) {
                GUI_SetText((TextBox)sender, "4095");}
        }

        private void ABS_StartBtn_Click(object sender, EventArgs e)
        {
            ABS_Start_Warning Warning = new ABS_Start_Warning();
            if (Warning.ShowDialog() == DialogResult.No)
            { return; }
	        ABS_Throt_Low_Min = 3501;
	        ABS_Throt_Low_Max = -1;
	        ABS_Throt_High_Min = 3501;
	        ABS_Throt_High_Max = -1;
	        ABS_Throt_Range_Min = 3501;
	        ABS_Throt_Range_Max = -1;
	        AbsThrotTimer.Interval = 500;
	        if (Controllers[ControllerNum] != null && Controllers[ControllerNum].Connected) {
                Controllers[ControllerNum].AllVars.Inhibit_Output.Value = true;
                if (!Controllers[ControllerNum].WriteVar(Controllers[ControllerNum].AllVars.Inhibit_Output))
                { Status(ControllerNum, RESULT.FAIL, "Could Not Inhibit Output. Canceling Auto-Config",-1); return; }
		        GUI_SetEnabled(Abs_StartBtn, false);
                GUI_SetBackColor(Abs_StartBtn, Color.FromArgb(235, 235, 235));
		        GUI_SetEnabled(Abs_StopBtn, true);
                GUI_SetBackColor(Abs_StopBtn, Color.Red);
		        GUI_SetEnabled(Abs_SetTypesBtn, false);
        		GUI_SetEnabled(Abs_SetValuesBtn, false);
        		GUI_SetEnabled(ABS_RefreshBtn, false);
        		GUI_SetEnabled(ABS_SaveBtn, false);
        		GUI_SetEnabled(ABS_LoadBtn, false);
        		GUI_SetEnabled(Abs_ThrottleModeGb, false);
        		GUI_SetEnabled(Abs_ThrottleSlopeGb, false);
		        GUI_Sldr_SetValue(ABS_HPDSldr, 25);
		        AbsThrotTimer.Start();
                Status(ControllerNum, RESULT.OK, "Started Absolute Throttle Auto-Config");
	        }
	        else  { Status(ControllerNum, RESULT.ERROR, "No Controller Found", -1); }
        }

        private void ABS_StopBtn_Click(object sender, EventArgs e)
        {
            ABS_Stop();
        }
        private void ABS_Stop()
        {
            GUI_SetEnabled(Abs_StartBtn, true);
            GUI_SetBackColor(Abs_StartBtn, Color.Lime);
            GUI_SetEnabled(Abs_StopBtn, false);
            GUI_SetBackColor(Abs_StopBtn, Color.FromArgb(235, 235, 235));
            GUI_SetEnabled(Abs_SetTypesBtn, true);
            GUI_SetEnabled(Abs_SetValuesBtn, true);
            GUI_SetEnabled(ABS_RefreshBtn, true);
            GUI_SetEnabled(ABS_SaveBtn, true);
            GUI_SetEnabled(ABS_LoadBtn, true);
            GUI_SetEnabled(Abs_ThrottleModeGb, true);
            GUI_SetEnabled(Abs_ThrottleSlopeGb, true);
            if (AbsThrotTimer.Enabled)
            {
                AbsThrotTimer.Stop();
                Status(ControllerNum, RESULT.OK, "Stopped Auto-Config for Absolute Throttles", -1);
                Controllers[ControllerNum].AllVars.Inhibit_Output.Value = false;
                if (!Controllers[ControllerNum].WriteVar(Controllers[ControllerNum].AllVars.Inhibit_Output))
                {
                    Status(ControllerNum, RESULT.FAIL, "Failed to Re-Initialize Output Throttle", -1);
                }
            GUI_SetEnabled(Abs_SetValuesBtn, true);
            }
        }

        public void ABSThrot_Tick(Object sender, EventArgs e)
        {
            if (!ABSThrot_Update())
            {
                ABS_Stop();
                GUI_SetEnabled(Abs_StartBtn, true);
                GUI_SetBackColor(Abs_StartBtn, Color.Lime);
                GUI_SetEnabled(Abs_StopBtn, false);
                GUI_SetBackColor(Abs_StopBtn, Color.FromArgb(235, 235, 235));
                if (AbsThrotTimer.Enabled)
                {
                    AbsThrotTimer.Stop();
                    Status(MonitorControllerNum, RESULT.OK, "Stopped Auto-Config for Absolute Throttles");
                }
            }
        }

        private Boolean ABSThrot_Update()
        {

           Int16 low_val, high_val, range_val;

	        if (Controllers[ControllerNum].AllVars._Type == MachineType.SPM)
	        {
                if (!Controllers[ControllerNum].ReadVars(Controllers[ControllerNum].SpmVars.Avg_ThrotLow, Controllers[ControllerNum].SpmVars.Avg_ThrotHigh))
                {
                    return false;
                }
		        low_val = Controllers[ControllerNum].SpmVars.Avg_ThrotLow.Value;
		        high_val = Controllers[ControllerNum].SpmVars.Avg_ThrotHigh.Value;
	        }
	        else if (Controllers[ControllerNum].AllVars._Type == MachineType.XCT)
	        {
                if (!Controllers[ControllerNum].ReadVars(Controllers[ControllerNum].XctVars.Avg_ThrotLow, Controllers[ControllerNum].XctVars.Avg_ThrotHigh))
                {
                    return false;
                }
		        low_val = Controllers[ControllerNum].XctVars.Avg_ThrotLow.Value;
		        high_val = Controllers[ControllerNum].XctVars.Avg_ThrotHigh.Value;
	        }
	        else
	        {
                Status(ControllerNum, RESULT.WARNING, "Don't have this type yet",-1);
                return false;
	        }

	        if (low_val < ABS_Throt_Low_Min) { ABS_Throt_Low_Min = low_val; }
	        if (low_val > ABS_Throt_Low_Max) { ABS_Throt_Low_Max = low_val; }
	        if (high_val < ABS_Throt_High_Min) { ABS_Throt_High_Min = high_val; }
	        if (high_val > ABS_Throt_High_Max) { ABS_Throt_High_Max = high_val; }
	        if (GUI_Rbtn_GetChecked(Abs_ThrottleMode_SingleRBtn)) { range_val = low_val; } 
            else
            { range_val = (short)(high_val - low_val); }

	        if (range_val < 0) {
		        range_val = 0;
	        }
	        if (range_val < ABS_Throt_Range_Min) { ABS_Throt_Range_Min = range_val; }
	        if (range_val > ABS_Throt_Range_Max) { ABS_Throt_Range_Max = range_val; }
	        GUI_SetText(ABS_LTMinLbl, ABS_Throt_Low_Min.ToString() + " - 100");
	        GUI_SetText(ABS_LTMaxLbl, ABS_Throt_Low_Max.ToString() + " + 100");
	        GUI_SetText(ABS_HTMinLbl, ABS_Throt_High_Min.ToString() + " - 100");
	        GUI_SetText(ABS_HTMaxLbl, ABS_Throt_High_Max.ToString() + " + 100");
	        GUI_SetText(ABS_RangeMinLbl, ABS_Throt_Range_Min.ToString() + " + 20");
            GUI_SetText(ABS_RangeMaxLbl, ABS_Throt_Range_Max.ToString() + " - 20");
            return true;
        }

        private void Abs_TypeRBtn_CheckedChanged(object sender, EventArgs e)
        {
            GUI_SetVisible(Abs_RightPnl, GUI_Rbtn_GetChecked(Abs_ThrottleMode_DifferentialRBtn));
	        GUI_SetEnabled(AbsCalPnl, false);
        }

        private void Abs_SetTypesBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            { GUI_SetText(statusLbl, "No controller connected"); return; }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
            {
                WorkerThreads[ControllerNum] = new Thread(Abs_SetTypes);
                WorkerThreads[ControllerNum].Start();
            }
            else
            { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); return;}
        }

        private void Abs_SetTypes()
        {
            int thisControllerNum = ControllerNum;
            ClearBtnErrors();
            Status(thisControllerNum, RESULT.WORKING, "Setting Absolute Throttle Type Settings to the Controller");
            GUI_SetBackColor(Abs_SetTypesBtn, Color.CornflowerBlue);
	        if (Controllers[thisControllerNum].AllVars._Type == MachineType.SPM)
	        {
		        if (GUI_Rbtn_GetChecked(Abs_ThrottleMode_SingleRBtn))
		        {
			        Controllers[thisControllerNum].SpmVars.ABS_Differential.Value = false;
		        }
		        else if (GUI_Rbtn_GetChecked(Abs_ThrottleMode_DifferentialRBtn))
		        {
			        Controllers[thisControllerNum].SpmVars.ABS_Differential.Value = true;
		        }
		        else
		        {
			        Status(thisControllerNum, RESULT.WARNING, "Need to Select an Absolute Throttle Mode",-1);
                    GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
			        return;
		        }
		
		        if (GUI_Rbtn_GetChecked(Abs_ThrottleSlope_NormalRBtn))
		        {
			        Controllers[thisControllerNum].SpmVars.ABS_Slope.Value = false;
		        }
                else if (GUI_Rbtn_GetChecked(Abs_ThrottleSlope_InvertedRBtn))
		        {
			        Controllers[thisControllerNum].SpmVars.ABS_Slope.Value = true;
		        }
		        else
		        {
                    Status(thisControllerNum, RESULT.WARNING, "Need to Select an Absolute Throttle Slope",-1);
			        GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
			        return;
		        }

		        if (!Controllers[thisControllerNum].WriteVars(Controllers[thisControllerNum].SpmVars.ABS_Slope, Controllers[thisControllerNum].SpmVars.ABS_Differential))
		        {
                    Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Type Settings", -1);
			        GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
			        return;
		        }

		        if (!Controllers[thisControllerNum].Reset())
		        {
                    Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Type Settings", -1);
			        GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
			        return;
		        }
	        }
	        else if (Controllers[thisControllerNum].AllVars._Type == MachineType.XCT)
	        {
		        if (GUI_Rbtn_GetChecked(Abs_ThrottleMode_SingleRBtn))
		        {
			        Controllers[thisControllerNum].XctVars.ABS_Differential.Value = false;
		        }
		        else if (GUI_Rbtn_GetChecked(Abs_ThrottleMode_DifferentialRBtn))
		        {
			        Controllers[thisControllerNum].XctVars.ABS_Differential.Value = true;
		        }
		        else
		        {
                    Status(thisControllerNum, RESULT.WARNING, "Need to Select an Absolute Throttle Mode", -1);
			        GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
			        return;
		        }

		        if (GUI_Rbtn_GetChecked(Abs_ThrottleSlope_NormalRBtn))
		        {
			        Controllers[thisControllerNum].XctVars.ABS_Slope.Value = false;
		        }
		        else if (GUI_Rbtn_GetChecked(Abs_ThrottleSlope_InvertedRBtn))
		        {
			        Controllers[thisControllerNum].XctVars.ABS_Slope.Value = true;
		        }
		        else
		        {
			        Status(thisControllerNum, RESULT.WARNING, "Need to Select an Absolute Throttle Slope",-1);
			        GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
			        return ;
		        }

		        if (!Controllers[thisControllerNum].WriteVars(Controllers[thisControllerNum].XctVars.ABS_Slope, Controllers[thisControllerNum].XctVars.ABS_Differential))
		        {
                Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Type Settings", -1);
        			GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
        			return;
		        }

		        if (!Controllers[thisControllerNum].Reset())
		        {
                Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Type Settings", -1);
        			GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
        			return;
		        }
	        }
	        else
	        {
		        Status(thisControllerNum, RESULT.WARNING, "Don't have this type yet",-1);
		        GUI_SetBackColor(Abs_SetTypesBtn, Color.Red);
		        return;
	        }
	
	        AbsThrot_Refresh();

	        Status(thisControllerNum, RESULT.OK, "Finished Setting Absolute Throttle Type Settings");
	        GUI_SetBackColor(Abs_SetTypesBtn, Color.FromArgb(235, 235, 235));
        }

        private void Abs_SetValuesBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            { GUI_SetText(statusLbl, "No controller connected"); return; }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
            {
                WorkerThreads[ControllerNum] = new Thread(Abs_SetValues);
                WorkerThreads[ControllerNum].Start();
            }
            else
            { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); return; }
        }

        private void Abs_SetValues()
        {
            int thisControllerNum = ControllerNum;
            ClearBtnErrors();
            Status(thisControllerNum, RESULT.WORKING, "Setting Absolute Throttle Settings to the Controller");
            GUI_SetBackColor(Abs_SetValuesBtn, Color.CornflowerBlue);

	        short tempLow1;
	        short tempLow2;
	        short tempHi1;
	        short tempHi2;
	        short tempRM11;
	        short tempRM99;

            tempLow1 = (short)(ABS_Throt_Low_Min - 100);
	        if (tempLow1 < 0) { tempLow1 = 0; }
	        tempLow2 = (short)(ABS_Throt_Low_Max + 100);
	        if (tempLow2 > 4095) { tempLow2 = 4095; }
	        tempHi1 = (short)(ABS_Throt_High_Min - 100);
	        if (tempHi1 < 0) { tempHi1 = 0; }
	        tempHi2 = (short)(ABS_Throt_High_Max + 100);
	        if (tempHi2 > 4095) { tempHi2 = 4095; }
	        tempRM11 = (short)(ABS_Throt_Range_Min + 20);
	        if (tempRM11 > 4095) { tempRM11 = 4095; }
	        tempRM99 = (short)(ABS_Throt_Range_Max - 20);
            if (tempRM99 < 0) { tempRM99 = 0; }

            if (Controllers[thisControllerNum].AllVars._Type == MachineType.SPM)
            {
                Controllers[thisControllerNum].SpmVars.ABS_Lo_Throt_Min.Value = tempLow1;
                Controllers[thisControllerNum].SpmVars.ABS_Lo_Throt_Max.Value = tempLow2;
                Controllers[thisControllerNum].SpmVars.ABS_Hi_Throt_Min.Value = tempHi1;
                Controllers[thisControllerNum].SpmVars.ABS_Hi_Throt_Max.Value = tempHi2;
                Controllers[thisControllerNum].SpmVars.ABS_Throt_Min.Value = tempRM11;
                Controllers[thisControllerNum].SpmVars.ABS_Throt_Max.Value = tempRM99;
                short tempPD = (short)(4095 * GUI_Sldr_GetValue(ABS_HPDSldr) / 100);
                Controllers[thisControllerNum].SpmVars.ABS_HPD_Offset.Value = tempPD;
                if (!Controllers[thisControllerNum].WriteVars(   Controllers[thisControllerNum].SpmVars.ABS_HPD_Offset, 
                                                                Controllers[thisControllerNum].SpmVars.ABS_Lo_Throt_Min, 
                                                                Controllers[thisControllerNum].SpmVars.ABS_Lo_Throt_Max, 
                                                                Controllers[thisControllerNum].SpmVars.ABS_Hi_Throt_Min, 
                                                                Controllers[thisControllerNum].SpmVars.ABS_Hi_Throt_Max, 
                                                                Controllers[thisControllerNum].SpmVars.ABS_Throt_Min, 
                                                                Controllers[thisControllerNum].SpmVars.ABS_Throt_Max))
                {
                    Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Settings", -1);
                    GUI_SetBackColor(Abs_SetValuesBtn, Color.Red);
                    return;
                }
                if (!Controllers[thisControllerNum].Reset())
		        {
                    Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Settings", -1);
			        GUI_SetBackColor(Abs_SetValuesBtn, Color.Red);
			        return;
		        }
	        }
            else if (Controllers[thisControllerNum].AllVars._Type == MachineType.XCT)
            {
                Controllers[thisControllerNum].XctVars.ABS_Lo_Throt_Min.Value = tempLow1;
                Controllers[thisControllerNum].XctVars.ABS_Lo_Throt_Max.Value = tempLow2;
                Controllers[thisControllerNum].XctVars.ABS_Hi_Throt_Min.Value = tempHi1;
                Controllers[thisControllerNum].XctVars.ABS_Hi_Throt_Max.Value = tempHi2;
                Controllers[thisControllerNum].XctVars.ABS_Throt_Min.Value = tempRM11;
                Controllers[thisControllerNum].XctVars.ABS_Throt_Max.Value = tempRM99;
                short tempPD = (short)(4095 * GUI_Sldr_GetValue(ABS_HPDSldr) / 100);
                Controllers[thisControllerNum].XctVars.ABS_HPD_Offset.Value = tempPD;
                if (!Controllers[thisControllerNum].WriteVars(   Controllers[thisControllerNum].XctVars.ABS_HPD_Offset,
                                                                Controllers[thisControllerNum].XctVars.ABS_Lo_Throt_Min,
                                                                Controllers[thisControllerNum].XctVars.ABS_Lo_Throt_Max,
                                                                Controllers[thisControllerNum].XctVars.ABS_Hi_Throt_Min,
                                                                Controllers[thisControllerNum].XctVars.ABS_Hi_Throt_Max,
                                                                Controllers[thisControllerNum].XctVars.ABS_Throt_Min,
                                                                Controllers[thisControllerNum].XctVars.ABS_Throt_Max))
                {
                    Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Settings", -1);
                    GUI_SetBackColor(Abs_SetValuesBtn, Color.Red);
		            return;
		        }

                if (!Controllers[thisControllerNum].Reset())
                {
                    Status(thisControllerNum, RESULT.WARNING, "Failed to Set Absolute Throttle Settings", -1);
                    GUI_SetBackColor(Abs_SetValuesBtn, Color.Red);
                    return;
                }
            }
	        else
	        {
		        Status(thisControllerNum, RESULT.WARNING, "Don't have this type yet",-1);
		        GUI_SetBackColor(Abs_SetValuesBtn, Color.Red);
		        return;
	        }

	        AbsThrot_Refresh();
	        Status(thisControllerNum, RESULT.OK, "Finished Setting Absolute Throttle Settings");
	        GUI_SetBackColor(Abs_SetValuesBtn, Color.FromArgb(235, 235, 235));
        }

        private void Lin_SetBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            { GUI_SetText(statusLbl, "No controller connected"); return; }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
            {
                WorkerThreads[ControllerNum] = new Thread(Lin_Set);
                WorkerThreads[ControllerNum].Start();
            }
            else
            { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); return; }
        }

        private void Lin_Set()
        {
            while (MonitorRunning == true)
            { Thread.Sleep(50);}
            int thisControllerNum = ControllerNum;
            Int16[] iIn = new Int16[16]; 
            Int16[] iOut = new Int16[16];
            Status(thisControllerNum, RESULT.OK, "Setting Linear Curve to the Controller");
            ClearBtnErrors();
            GUI_SetBackColor(Lin_SetBtn, Color.CornflowerBlue);
            for (int i = 0; i < 16; i++)
            {
                iIn[i] = (short)Math.Round(Lin_LinearCt.ListPoints1[i][0] * 4095 / 100);
                iOut[i] = (short)Math.Round(Lin_LinearCt.ListPoints1[i][1] * 4095 / 100);
            }
            if (Controllers[thisControllerNum].AllVars._Type == MachineType.SPM)
            {
                Controllers[thisControllerNum].SpmVars.Lin_Table_Pointer.Array = iIn;
                Controllers[thisControllerNum].SpmVars.Lin_Table_Data.Array = iOut;
                if (!Controllers[thisControllerNum].WriteVars(Controllers[thisControllerNum].SpmVars.Lin_Table_Data, Controllers[thisControllerNum].SpmVars.Lin_Table_Pointer))
                {
                    Status(thisControllerNum, RESULT.FAIL, "Failed to Set Linear Curve to the Controller",-1);
                    GUI_SetBackColor(Lin_SetBtn, Color.Red);
                    return;
                }
            }
            else if(Controllers[thisControllerNum].AllVars._Type == MachineType.XCT)
            {
                Controllers[thisControllerNum].XctVars.Lin_Table_Pointer.Array = iIn;
		        Controllers[thisControllerNum].XctVars.Lin_Table_Data.Array = iOut;
                if (!Controllers[thisControllerNum].WriteVars(Controllers[thisControllerNum].XctVars.Lin_Table_Data, Controllers[thisControllerNum].XctVars.Lin_Table_Pointer))
		        {
                    Status(thisControllerNum, RESULT.FAIL, "Failed to Set Linear Curve to the Controller",-1);
			        GUI_SetBackColor(Lin_SetBtn, Color.Red);
			        return;
		        }
	        }
	        else
	        {
                Status(thisControllerNum, RESULT.FAIL, "Don't have this type yet", -1);
		        GUI_SetBackColor(Lin_SetBtn, Color.Red);
		        return;
	        }
	        Lin_Refresh();
	        GUI_SetBackColor(Lin_SetBtn, Color.FromArgb(235, 235, 235));
	        Status(thisControllerNum, RESULT.OK, "Linear Curve Set to the Controller");
        }




        private void Lin_RefreshBtn_Click(object sender, EventArgs e)
        {
            if (Controllers[ControllerNum] == null || !Controllers[ControllerNum].Connected)
            { GUI_SetText(statusLbl, "No controller connected"); return; }
            if (WorkerThreads[ControllerNum] == null || WorkerThreads[ControllerNum].ThreadState == System.Threading.ThreadState.Stopped)
            {
                WorkerThreads[ControllerNum] = new Thread(Lin_RefreshBtnHandler);
                WorkerThreads[ControllerNum].Start();
            }
            else
            { GUI_SetText(statusLbl, "Already running an operation. Wait until finished"); return; }
            
        }

        private void Lin_RefreshBtnHandler()
        {
            while (MonitorRunning == true)
            { Thread.Sleep(50); }
            ClearBtnErrors();
            Status(ControllerNum, RESULT.OK, "");
            GUI_SetBackColor(Lin_RefreshBtn, Color.CornflowerBlue);
	        if(Lin_Refresh()){
	            GUI_SetBackColor(Lin_RefreshBtn, Color.FromArgb(235, 235, 235));
	        }
	        else {
		        GUI_SetBackColor(Lin_RefreshBtn, Color.Red);
	        }
        }

   }
}
