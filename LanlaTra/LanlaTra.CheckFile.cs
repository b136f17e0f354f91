/*
 * Loads a controller's encoded settings file and sorts its variables into groups by matching their
 * names against lists built for the controller's machine type. Every group draws from one shared
 * array of file variables, in a fixed order, so a variable claimed by an earlier group (Settings
 * first) cannot show up in a later one. Misc collects whatever is left. A group that does not
 * apply to the machine type, or matches nothing, comes back null.
 */
using System;
using ControllerPort;

namespace LanlaTra {
	public partial class LanlaTra : ControllerForm {
		/// <summary>
		/// Reads a settings file for the given controller and splits its
		/// variables into the settings, throttle, linearization, ABS,
		/// field map, battery and miscellaneous groups.
		/// </summary>
		private bool CheckFile(int CNum, string FileName, out bool wrongType, out Vars[] Settings, out Vars[] Throttle, out Vars[] LinCurve, out Vars[] Abs, out Vars[] FieldMap, out Vars[] Batt, out Vars[] Misc) {
			// fileVars is the single array every group draws from, and TakeVars nulls out each
			// entry it claims.
			Vars[] fileVars = null;
			// Every out parameter is assigned before any early return, as C# requires, so a false
			// result leaves them all null.
			wrongType = false;
			Settings = null;
			Throttle = null;
			LinCurve = null;
			Abs = null;
			FieldMap = null;
			Batt = null;
			Misc = null;
			var controller = Controllers[CNum];
			if(controller == null || controller.AllVars == null)
				return false;
			MachineType type = controller.AllVars._Type;
			// Only SPM, XCT, BMS and BMS2 machines are handled, and any other type fails before
			// the file is read.
			if(type != MachineType.SPM && type != MachineType.XCT && type != MachineType.BMS && type != MachineType.BMS2)
				return false;
			// A file of the wrong type also fails, and wrongType is passed back so the caller can
			// tell this case apart.
			if(!controller.ListVars_Enc(FileName, out fileVars, out wrongType) || wrongType)
				return false;
			Vars[] settingsVars = null;
			if(!VarList_SettingsTab(controller, out settingsVars, true, false))
				return false;

			// Settings are taken first, so a variable named both here and in a later list ends up
			// in Settings only.
			Settings = TakeVars(fileVars, v => NameIn(v, settingsVars));

			Vars[] throttleVars = null;
			if(type == MachineType.SPM) {
				var spm = controller.SpmVars;
				throttleVars = new Vars[] { spm.Throttle_Type, spm.Throttle_Type_Name, spm.Throttle_Rate, spm.Throttle_Rate_Max,
					spm.HPD, spm.Relay_Off_At_Zero, spm.V_Table_Pointer, spm.V_Table_Data, spm.I_Table_Pointer, spm.I_Table_Data };
			}
			else if(type == MachineType.XCT) {
				var xct = controller.XctVars;
				throttleVars = new Vars[] { xct.Throttle_Type, xct.Throttle_Type_Name, xct.HPD,
					xct.V_Table_Pointer, xct.V_Table_Data, xct.I_Table_Pointer, xct.I_Table_Data };
			}
			// For BMS types throttleVars stays null, so NameIn rejects everything and Throttle
			// becomes null.
			Throttle = TakeVars(fileVars, v => NameIn(v, throttleVars));

			Vars[] linVars = null;
			if(type == MachineType.SPM)
				linVars = new Vars[] { controller.SpmVars.Lin_Table_Pointer, controller.SpmVars.Lin_Table_Data };
			else if(type == MachineType.XCT)
				linVars = new Vars[] { controller.XctVars.Lin_Table_Pointer, controller.XctVars.Lin_Table_Data };
			LinCurve = TakeVars(fileVars, v => NameIn(v, linVars));

			Vars[] absVars = null;
			if(type == MachineType.SPM) {
				var spm = controller.SpmVars;
				absVars = new Vars[] { spm.ABS_HPD_Offset, spm.ABS_Slope, spm.ABS_Differential, spm.ABS_Lo_Throt_Min, spm.ABS_Lo_Throt_Max,
					spm.ABS_Hi_Throt_Min, spm.ABS_Hi_Throt_Max, spm.ABS_Throt_Min, spm.ABS_Throt_Max };
			}
			else if(type == MachineType.XCT) {
				var xct = controller.XctVars;
				absVars = new Vars[] { xct.ABS_HPD_Offset, xct.ABS_Slope, xct.ABS_Differential, xct.ABS_Lo_Throt_Min, xct.ABS_Lo_Throt_Max,
					xct.ABS_Hi_Throt_Min, xct.ABS_Hi_Throt_Max, xct.ABS_Throt_Min, xct.ABS_Throt_Max };
			}
			Abs = TakeVars(fileVars, v => NameIn(v, absVars));

			Vars[] fieldVars = null;
			if(type == MachineType.XCT) {
				var xct = controller.XctVars;
				fieldVars = new Vars[] { xct.F_Table_Pointer, xct.F_Table_Data, xct.F_Table_Name, xct.Gen_Field_Pointer, xct.Gen_Field_Data,
					xct.Reverse_Field_Weaken_Percent, xct.Zero_RPM_Field_Boost_Percent, xct.RPM_Field_Boost_Stop,
					xct.Max_Field_Weaken_Amps, xct.Turbo_Start_RPM, xct.Turbo_Weaken_Percent };
			}
			FieldMap = TakeVars(fileVars, v => NameIn(v, fieldVars));

			Vars[] battVars = null;
			if(type == MachineType.BMS) {
				var bms = controller.BmsVars;
				battVars = new Vars[] { bms.Batt_Amp_Hour, bms.Cell_SOC_DeadV, bms.Cell_DeadV, bms.Cell_UV, bms.Cell_RegV,
					bms.Cell_SOC_0, bms.Cell_SOC_25, bms.Cell_SOC_50, bms.Cell_SOC_75, bms.Cell_SOC_100,
					bms.Batt_Name, bms.Total_Cells, bms.DOD_Limit };
			}
			else if(type == MachineType.BMS2) {
				var bms2 = controller.Bms2Vars;
				battVars = new Vars[] { bms2.Batt_Amp_Hours, bms2.Cell_SOC_DeadV, bms2.Cell_DeadV, bms2.Cell_UV, bms2.Cell_RegV,
					bms2.Cell_SOC_0, bms2.Cell_SOC_25, bms2.Cell_SOC_50, bms2.Cell_SOC_75, bms2.Cell_SOC_100,
					bms2.Batt_Name, bms2.Profile_Cell_Count, bms2.DOD_Limit, bms2.Min_Charge_Value };
			}
			// Only BMS and BMS2 build a battery list, so Batt is null for SPM and XCT.
			Batt = TakeVars(fileVars, v => NameIn(v, battVars));

			// This runs last and matches every remaining non-null entry, so Misc holds the
			// leftovers, or null if every entry was claimed.
			Misc = TakeVars(fileVars, v => true);
			return true;
		}

		/// <summary>
		/// Moves every variable of the list that matches into a new array
		/// and clears it in the list. Returns null when none matched.
		/// </summary>
		private static Vars[] TakeVars(Vars[] source, Predicate<Vars> match) {
			// found is sized to the whole source as an upper bound and then trimmed to count. For
			// example, 3 matches out of 40 entries give a 3-element result.
			Vars[] found = new Vars[source.Length];
			int count = 0;
			for(int i = 0; i < source.Length; i++) {
				if(source[i] != null && match(source[i])) {
					found[count++] = source[i];
					// Clearing the slot is what stops one variable from being taken by two groups.
					source[i] = null;
				}
			}
			if(count == 0)
				return null;
			Vars[] result = new Vars[count];
			Array.Copy(found, result, count);
			return result;
		}

		/// <summary>
		/// True if a variable with the same name is in the list.
		/// </summary>
		private static bool NameIn(Vars var, Vars[] list) {
			if(list == null)
				return false;
			foreach(Vars item in list) {
				// Variables match by name alone, not by reference, so a variable read from the
				// file matches the controller's variable of the same name.
				if(var.Name == item.Name)
					return true;
			}
			return false;
		}
	}
}
