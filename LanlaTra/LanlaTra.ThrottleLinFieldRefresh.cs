/*
 * Reads the active controller's throttle and linear-curve settings and shows them on the Throttle,
 * Abs and Linear tabs. Throttle_Refresh and Lin_Refresh use the same steps: read the two set
 * flags, use the current set when Var_GoodSet is zero, else the factory set when Fact_GoodSet is
 * zero, else report that there are no settings. Each then reads the SPM or XCT variable group, and
 * each scales the raw table words into percentage points for a curve control. Both skip BMS and
 * BMS2 controllers. Update_Current_Tab runs on every exit, even when a read fails or an exception
 * is thrown.
 */
namespace LanlaTra 
{
	#region Using Directives

    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Threading;
    using System.Windows.Forms;

    #endregion
    using CurveTableObject;
    using ControllerPort;
    
    public partial class LanlaTra : ControllerPort.ControllerForm
    {
		#region Throttle Tab

		/// <summary>
		/// Reads and displays the Throttle Settings and curve on the Throttle Values Tab
		/// </summary>
		private bool Throttle_Refresh()
		{
			// The try/finally makes every return below, and any exception, pass through
			// Update_Current_Tab.
			try
			{
				//read the data from the controller
				//storage for later so I dont have to do multiple reads
				int num = ControllerNum;
				// These locals keep the chosen set's type code, type name and four tables, so the
				// combo box and the curves are filled after one read. The 16-element arrays are
				// replaced by the read arrays on every path that reaches the curve code.
				byte data = 0;
				string name = "";
				short[] ps1 = new short[16];
				short[] pd1 = new short[16];
				short[] ps2 = new short[16];
				short[] pd2 = new short[16];
				// A null controller slot is not an error: nothing is read and the method returns
				// true.
				if (Controllers[num] != null)
				{
					// BMS and BMS2 controllers have no throttle settings here, so refresh counts
					// as successful with no reads.
					if (Controllers[num].AllVars._Type == MachineType.BMS || Controllers[num].AllVars._Type == MachineType.BMS2)
						return true;
					// Both set flags must be read first, because every later branch depends on
					// them. A failed read returns false with no status message.
					if (!Controllers[num].ReadVars(
						Controllers[num].AllVars.Fact_GoodSet,
						Controllers[num].AllVars.Var_GoodSet
					)) return false;

					//Determine if using settings or Factory Settings
					if (Controllers[num].AllVars.Var_GoodSet.Value == 0)
					{
						// The form-level Var_GoodSet is true only when the controller's current
						// set is the one in use.
						Var_GoodSet = true;
					}
					else
					{
						Var_GoodSet = false;
					}
					//read the throttle settings
					//Read different mesured values
					if (Controllers[num].AllVars._Type == MachineType.SPM)
					{
						// Only SPM controllers have the relay-off-at-zero setting, so the checkbox
						// is shown here and hidden in the XCT branch.
						GUI_SetVisible(Throt_RelayZeroCb, true);
						// Both type codes are read before the set is chosen, because the Abs tab
						// test below looks at the type of whichever set is in use.
						if (!Controllers[num].ReadVars(
							Controllers[num].SpmVars.F_Throttle_Type,
							Controllers[num].SpmVars.Throttle_Type
						)) return false;

						//Show or hide the abs tab
						if (
							(Controllers[num].AllVars.Var_GoodSet.Value == 0
							&& Controllers[num].SpmVars.Throttle_Type.Value == 0x0B)
							||
							(Controllers[num].AllVars.Var_GoodSet.Value != 0
							&& Controllers[num].AllVars.Fact_GoodSet.Value == 0
							&& Controllers[num].SpmVars.F_Throttle_Type.Value == 0x0B)
						)
						{
							// The Abs tab is inserted only if it is missing, so repeated refreshes
							// do not add it twice. Its contents are refreshed each time it stays
							// visible.
							if (!GUI_Tc_Contains(MainTc, AbsTab))
							{
								GUI_Tc_InsertTabAfter(MainTc, ThrotTab, AbsTab);
							}
							AbsThrot_Refresh();
						}
						else
						{
							if (GUI_Tc_Contains(MainTc, AbsTab))
							{
								GUI_Tc_RemoveTab(MainTc, AbsTab);
							}
						}
                        // The current set wins when valid, and the factory set is read only when
                        // the current one is not. The F_ variables mirror the current ones one for
                        // one.
                        if (Controllers[num].AllVars.Var_GoodSet.Value == 0)
                        {
							if (!Controllers[num].ReadVars(
								Controllers[num].SpmVars.Throttle_Type,
								Controllers[num].SpmVars.Throttle_Type_Name,
								Controllers[num].SpmVars.Throttle_Rate_Max,
								Controllers[num].SpmVars.HPD,
								Controllers[num].SpmVars.Relay_Off_At_Zero,
								Controllers[num].SpmVars.V_Table_Pointer,
								Controllers[num].SpmVars.V_Table_Data,
								Controllers[num].SpmVars.I_Table_Pointer,
								Controllers[num].SpmVars.I_Table_Data
							))
							{
                                Status(num, RESULT.FAIL, "Failed to Read Throttle Settings");
                                return false;
                            }
                            // The type code is cast to byte for the comparisons with
                            // ThrottleTable_Vals and with 10 further down.
                            data = (byte)Controllers[num].SpmVars.Throttle_Type.Value;
							name = (string)Controllers[num].SpmVars.Throttle_Type_Name.Value;
							GUI_Cb_SetCheck(Throt_HPDCb, Controllers[num].SpmVars.HPD.Value);
							GUI_Cb_SetCheck(Throt_RelayZeroCb, Controllers[num].SpmVars.Relay_Off_At_Zero.Value);
							ps1 = Controllers[num].SpmVars.V_Table_Pointer.Array;
							pd1 = Controllers[num].SpmVars.V_Table_Data.Array;
							ps2 = Controllers[num].SpmVars.I_Table_Pointer.Array;
							pd2 = Controllers[num].SpmVars.I_Table_Data.Array;
						}
                        else if (Controllers[num].AllVars.Fact_GoodSet.Value == 0)
						{
							if (!Controllers[num].ReadVars(
								Controllers[num].SpmVars.F_Throttle_Type,
								Controllers[num].SpmVars.F_Throttle_Type_Name,
								Controllers[num].SpmVars.F_Throttle_Rate_Max,
								Controllers[num].SpmVars.F_HPD,
								Controllers[num].SpmVars.F_Relay_Off_At_Zero,
								Controllers[num].SpmVars.F_V_Table_Pointer,
								Controllers[num].SpmVars.F_V_Table_Data,
								Controllers[num].SpmVars.F_I_Table_Pointer,
								Controllers[num].SpmVars.F_I_Table_Data
							))
							{
                                Status(num, RESULT.FAIL, "Failed to Read Throttle Settings");
                                return false;
                            }
                            data = (byte)Controllers[num].SpmVars.F_Throttle_Type.Value;
							name = (string)Controllers[num].SpmVars.F_Throttle_Type_Name.Value;
							GUI_Cb_SetCheck(Throt_HPDCb, Controllers[num].SpmVars.F_HPD.Value);
							GUI_Cb_SetCheck(Throt_RelayZeroCb, Controllers[num].SpmVars.F_Relay_Off_At_Zero.Value);
							ps1 = Controllers[num].SpmVars.F_V_Table_Pointer.Array;
							pd1 = Controllers[num].SpmVars.F_V_Table_Data.Array;
							ps2 = Controllers[num].SpmVars.F_I_Table_Pointer.Array;
							pd2 = Controllers[num].SpmVars.F_I_Table_Data.Array;
						}
						else
						{
                            // With neither set valid, the throttle controls keep their old
                            // contents and false is returned.
                            Status(num, RESULT.FAIL, "Cannot Read Throttle Settings. Controller Has no settings.");
                            return false;
                        }
                    }
					else if (Controllers[num].AllVars._Type == MachineType.XCT)
					{
						// XCT controllers have no relay-off-at-zero or rate-max variable in the
						// reads below, and the checkbox is hidden.
						GUI_SetVisible(Throt_RelayZeroCb, false);
                        if (!Controllers[num].ReadVars(
							Controllers[num].XctVars.F_Throttle_Type,
							Controllers[num].XctVars.Throttle_Type
						)) return false;

						//Show or hide the abs tab
						if (
							(Controllers[num].AllVars.Var_GoodSet.Value == 0
							&& Controllers[num].XctVars.Throttle_Type.Value == 0x0B)
							||
							(Controllers[num].AllVars.Var_GoodSet.Value != 0
							&& Controllers[num].AllVars.Fact_GoodSet.Value == 0
							&& Controllers[num].XctVars.F_Throttle_Type.Value == 0x0B)
						)
						{
							if (!GUI_Tc_Contains(MainTc, AbsTab))
							{
								GUI_Tc_InsertTabAfter(MainTc, ThrotTab, AbsTab);
							}
							AbsThrot_Refresh();
						}
						else
						{
							if (GUI_Tc_Contains(MainTc, AbsTab))
							{
								GUI_Tc_RemoveTab(MainTc, AbsTab);
							}
						}
                        if (Controllers[num].AllVars.Var_GoodSet.Value == 0)
						{
							// Same choice of set as the SPM branch, but with no relay or rate-max
							// values, so Throt_RelayZeroCb is left as it was.
							if (!Controllers[num].ReadVars(
								Controllers[num].XctVars.Throttle_Type,
								Controllers[num].XctVars.Throttle_Type_Name,
								Controllers[num].XctVars.HPD,
								Controllers[num].XctVars.V_Table_Pointer,
								Controllers[num].XctVars.V_Table_Data,
								Controllers[num].XctVars.I_Table_Pointer,
								Controllers[num].XctVars.I_Table_Data
							))
							{
                                Status(num, RESULT.FAIL, "Failed to Read Throttle Settings");
                                return false;
                            }
                            data = (byte)Controllers[num].XctVars.Throttle_Type.Value;
							name = (string)Controllers[num].XctVars.Throttle_Type_Name.Value;
							GUI_Cb_SetCheck(Throt_HPDCb, Controllers[num].XctVars.HPD.Value);
							ps1 = Controllers[num].XctVars.V_Table_Pointer.Array;
							pd1 = Controllers[num].XctVars.V_Table_Data.Array;
							ps2 = Controllers[num].XctVars.I_Table_Pointer.Array;
							pd2 = Controllers[num].XctVars.I_Table_Data.Array;
						}
                        else if (Controllers[num].AllVars.Fact_GoodSet.Value == 0)
						{
							if (!Controllers[num].ReadVars(
								Controllers[num].XctVars.F_Throttle_Type,
								Controllers[num].XctVars.F_Throttle_Type_Name,
								Controllers[num].XctVars.F_HPD,
								Controllers[num].XctVars.F_V_Table_Pointer,
								Controllers[num].XctVars.F_V_Table_Data,
								Controllers[num].XctVars.F_I_Table_Pointer,
								Controllers[num].XctVars.F_I_Table_Data
							))
							{
								Status(num, RESULT.FAIL, "Failed to Read Throttle Settings");
								return false;
							}
							data = (byte)Controllers[num].XctVars.F_Throttle_Type.Value;
							name = (string)Controllers[num].XctVars.F_Throttle_Type_Name.Value;
							GUI_Cb_SetCheck(Throt_HPDCb, Controllers[num].XctVars.F_HPD.Value);
							ps1 = Controllers[num].XctVars.F_V_Table_Pointer.Array;
							pd1 = Controllers[num].XctVars.F_V_Table_Data.Array;
							ps2 = Controllers[num].XctVars.F_I_Table_Pointer.Array;
							pd2 = Controllers[num].XctVars.F_I_Table_Data.Array;
						}
						else
						{
							Status(num, RESULT.FAIL, "Cannot Read Throttle Settings. Controller Has no settings.");
							return false;
						}

					}
					else
					{
						// Types other than SPM, XCT, BMS and BMS2 fail before any combo or curve
						// update.
						Status(num, RESULT.FAIL, "Don't have this type yet");
						return false;
					}

					//Display what Throttle type the Controller is set to.
					string[][] typs = null;
                    // The SRX test must come before the plain XCT test. If the order were
                    // reversed, an XCT model containing "SRX" would get the XCT table.
                    if (Controllers[num].AllVars._Type == MachineType.SPM)
					{
						typs = ThrottleTable[ThrottleTable_SPM];
                    }
                    else if (Controllers[num].AllVars._Type == MachineType.XCT
                        && Controllers[num].AllVars._Model.Contains("SRX")
                        )
                    {
                        typs = ThrottleTable[ThrottleTable_SRX];
                    }
					else if (Controllers[num].AllVars._Type == MachineType.XCT)
					{
						typs = ThrottleTable[ThrottleTable_XCT];
					}
                    // typs stays null for types with no table, and the combo is then cleared
                    // below.
                    if (typs != null)
					{
						string items = "";
						string vals = "";
						//Make names
						bool makenames = false;
						// A null entry in the table marks where one group ends and the next
						// begins. Group headers are added only if such a marker exists.
						for (int i = 0; i < typs.Length; i++)
						{
							if (typs[i] == null)
							{
								makenames = true;
								break;
							}
						}
						// The leading comma on items and vals is removed later by Substring(1).
						// Header rows carry the value -1, so they can never match a type code.
						if (makenames)
						{
							items = ",-- Golf Car Throttles --";
							vals = ",-1";
						}
						for (int i = 0; i < typs.Length; i++)
						{
							// Only the first null adds the blank row and second header, because
							// makenames is then cleared. Example: entries [A, null, B] give names
							// ["-- Golf Car Throttles --", A, "", "-- Generic Throttles --", B]
							// and values [-1, a, -1, -1, b].
							if (typs[i] == null)
							{
								if (makenames)
								{
									items += ",,-- Generic Throttles --";
									vals += ",-1,-1";
								}
								makenames = false;
								continue;
                            }
						
							// Malformed entries (not exactly two strings) are skipped without any
							// message.
							if (typs[i].Length != 2
                                || typs[i][0] == null
                                || typs[i][1] == null)
								continue;

							// For XCT, a type is listed only if _Allow_Throttles is true at the
							// index parsed from the entry's code. SPM lists every entry. A code
							// that is not an integer makes int.Parse throw.
							if (!(Controllers[num].AllVars._Type == MachineType.XCT
                                && !Controllers[num].XctVars._Allow_Throttles[int.Parse(typs[i][0])])
							)
							{
								items += "," + typs[i][1];
								vals += "," + typs[i][0];
							}
						}
						if (items == "" || items.Length <= 1)
						{
							typs = null;
						}
						else
						{
							// Names and values are split in step, so index i in ns, vs and
							// ThrottleTable_Vals always refers to the same row.
							string[] ns = items.Substring(1).Split(',');
							string[] vs = vals.Substring(1).Split(',');
							// ThrottleTable_Vals is rebuilt every refresh to match the new combo
							// items. Header and blank rows hold -1.
							ThrottleTable_Vals = new int[vs.Length];
							for (int i = 0; i < vs.Length; i++)
							{
								ThrottleTable_Vals[i] = int.Parse(vs[i]);
							}

							GUI_Cmb_SetItems(Throt_ThrottleTypeCmb, ns);

							//Select the matching throttle type
							int indx = -1;
							// The first pass looks for a row whose code equals data and whose text
							// starts with the controller's stored name. Example: data 3 and name
							// "Foo  " trims to "Foo". With rows "Bar"(3) and "Foo Pedal"(3), it
							// picks "Foo Pedal".
							for (int i = 0; i < ns.Length; i++)
							{
								// Trailing padding is dropped before the prefix test. An empty
								// name never matches in this pass.
								name = name.TrimEnd();
								if (ThrottleTable_Vals[i] != -1 && ThrottleTable_Vals[i] == data && name.Length > 0
									&& ns[i].Length >= name.Length && name == ns[i].Substring(0, name.Length))
								{
									indx = i;
									break;
								}
							}
							// The fallback takes the first row with a matching code. In the
							// example it would pick "Bar" if the name were empty. If no row
							// matches, indx stays -1.
							if (indx == -1)
							{
								for (int i = 0; i < ns.Length; i++)
								{
									if (ThrottleTable_Vals[i] != -1 && ThrottleTable_Vals[i] == data)
									{
										indx = i;
										break;
									}
								}
							}
							// The change handler is detached while the index is set, so it does
							// not react to this refresh's own selection. ThrottleTable_Last
							// records the selection the controller reported.
							Throt_ThrottleTypeCmb.SelectedIndexChanged -= new EventHandler(Throt_ThrottleTypeCmb_SelectedIndexChanged);
							GUI_Cmb_SetIndex(Throt_ThrottleTypeCmb, indx);
							ThrottleTable_Last = indx;
							Throt_ThrottleTypeCmb.SelectedIndexChanged += new EventHandler(Throt_ThrottleTypeCmb_SelectedIndexChanged);
							if (indx == -1)
							{
								GUI_SetText(Throt_ThrottleTypeLbl, "Throttle Type: -");
							}
							else
							{
								GUI_SetText(Throt_ThrottleTypeLbl, "Throttle Type: " + ns[indx]);
							}
						}
					}
					// This covers both an unknown type and a list that ended up with no rows.
					if (typs == null)
					{
						GUI_Cmb_SetItems(Throt_ThrottleTypeCmb, new string[0]);
						ThrottleTable_Vals = null;
						ThrottleTable_Last = -1;
					}

					//Usb Monitor Enabaling
					Mon_IsUSB = data == 10;
					// USB monitoring is allowed only when the type code is 10. Otherwise its
					// checkbox is forced off, but it is never turned on here.
					if (!Mon_IsUSB)
					{
						GUI_Cb_SetCheck(Mon_USBEnableCb, false);
					}



					//Calculate the Iq% and Id%
					decimal[][] points;
					points = new decimal[ps1.Length][];
					for (int pn = 0; pn < points.Length; pn++)
					{
						points[pn] = new decimal[2];
						// The cast to int keeps the rounded whole number before it is stored as
						// decimal.
						points[pn][0] = (int)Math.Round(ps1[pn] * 100d / 4095d);
						points[pn][1] = (int)Math.Round(pd1[pn] * 100d / 4095d);
					}
					Throt_CurvesCt.LoadPoints(1, points);
					points = new decimal[ps2.Length][];
					for (int pn = 0; pn < points.Length; pn++)
					{
						points[pn] = new decimal[2];
						points[pn][0] = (int)Math.Round(ps2[pn] * 100d / 4095d);
						points[pn][1] = (int)Math.Round(pd2[pn] * 100d / 4095d);
					}
					Throt_CurvesCt.LoadPoints(2, points);

				}
				// Reached on success or when there is no controller in the slot.
				return true;
			}
			finally
			{
				// Runs after every return value and also after exceptions from reads or parsing.
				Update_Current_Tab();
			}
		}

		#endregion



		#region Linear Tab

		/// <summary>
		/// Reads all the data for the Linear Curve
		/// </summary>
		private bool Lin_Refresh()
		{
			// Same pattern as Throttle_Refresh: Update_Current_Tab always runs on the way out.
			try
			{
				int num = ControllerNum;
				if (Controllers[num] != null)
				{
					// BMS and BMS2 have no linear curve, so success is returned without reading.
					if (Controllers[num].AllVars._Type == MachineType.BMS || Controllers[num].AllVars._Type == MachineType.BMS2)
						return true;
					//Read Preliminary Info
					if (!Controllers[num].ReadVars(
						Controllers[num].AllVars.Fact_GoodSet,
						Controllers[num].AllVars.Var_GoodSet
					)) return false;

					//Determine if using settings or Factory Settings
					if (Controllers[num].AllVars.Var_GoodSet.Value == 0)
					{
						Var_GoodSet = true;
					}
					else
					{
						Var_GoodSet = false;
					}

					// Failures in this method are reported as warnings, not failures as on the
					// throttle tab.
					if (Controllers[num].AllVars._Type == MachineType.SPM)
					{
						if (Controllers[num].AllVars.Var_GoodSet.Value == 0)
						{
							if (!Controllers[num].ReadVars(
							   Controllers[num].SpmVars.Lin_Table_Pointer,
							   Controllers[num].SpmVars.Lin_Table_Data
							))
							{
								Status(num, RESULT.WARNING, "Failed to Refresh Linear Curve");
								return false;
							}

							decimal[][] points;
							// The point count is fixed at 16 here, so the read arrays must hold at
							// least 16 words, or the loop throws.
							points = new decimal[16][];
							for (int pn = 0; pn < points.Length; pn++)
							{
								points[pn] = new decimal[2];
								// Same 4095-to-100 scaling and rounding as the throttle curves.
								// The whole curve goes into series 1 of Lin_LinearCt.
								points[pn][0] = (decimal)Math.Round(Controllers[num].SpmVars.Lin_Table_Pointer.Array[pn] * 100d / 4095d);
								points[pn][1] = (decimal)Math.Round(Controllers[num].SpmVars.Lin_Table_Data.Array[pn] * 100d / 4095d);
							}
							Lin_LinearCt.LoadPoints(1, points);
						}
						else if (Controllers[num].AllVars.Fact_GoodSet.Value == 0)
						{
							if (!Controllers[num].ReadVars(
							   Controllers[num].SpmVars.F_Lin_Table_Pointer,
							   Controllers[num].SpmVars.F_Lin_Table_Data
							))
							{
								Status(num, RESULT.WARNING, "Failed to Refresh Linear Curve");
								return false;
							}

							decimal[][] points;
							points = new decimal[16][];
							for (int pn = 0; pn < points.Length; pn++)
							{
								points[pn] = new decimal[2];
								points[pn][0] = (decimal)Math.Round(Controllers[num].SpmVars.F_Lin_Table_Pointer.Array[pn] * 100d / 4095d);
								points[pn][1] = (decimal)Math.Round(Controllers[num].SpmVars.F_Lin_Table_Data.Array[pn] * 100d / 4095d);
							}
							Lin_LinearCt.LoadPoints(1, points);
						}
						else
						{
							Status(num, RESULT.WARNING, "Cannot Read Linear Curve. Controller has no settings");
							return false;
						}

					}
					else if (Controllers[num].AllVars._Type == MachineType.XCT)
					{
						if (Controllers[num].AllVars.Var_GoodSet.Value == 0)
						{
							if (!Controllers[num].ReadVars(
							   Controllers[num].XctVars.Lin_Table_Pointer,
							   Controllers[num].XctVars.Lin_Table_Data
							))
							{
								Status(num, RESULT.WARNING, "Failed to Refresh Linear Curve");
								return false;
							}

							decimal[][] points;
							points = new decimal[16][];
							for (int pn = 0; pn < points.Length; pn++)
							{
								points[pn] = new decimal[2];
								points[pn][0] = (decimal)Math.Round(Controllers[num].XctVars.Lin_Table_Pointer.Array[pn] * 100d / 4095d);
								points[pn][1] = (decimal)Math.Round(Controllers[num].XctVars.Lin_Table_Data.Array[pn] * 100d / 4095d);
							}
							Lin_LinearCt.LoadPoints(1, points);
						}
						else if (Controllers[num].AllVars.Fact_GoodSet.Value == 0)
						{
							if (!Controllers[num].ReadVars(
							   Controllers[num].XctVars.F_Lin_Table_Pointer,
							   Controllers[num].XctVars.F_Lin_Table_Data
							))
							{
								Status(num, RESULT.WARNING, "Failed to Refresh Linear Curve");
								return false;
							}

							decimal[][] points;
							points = new decimal[16][];
							for (int pn = 0; pn < points.Length; pn++)
							{
								points[pn] = new decimal[2];
								points[pn][0] = (decimal)Math.Round(Controllers[num].XctVars.F_Lin_Table_Pointer.Array[pn] * 100d / 4095d);
								points[pn][1] = (decimal)Math.Round(Controllers[num].XctVars.F_Lin_Table_Data.Array[pn] * 100d / 4095d);
							}
							Lin_LinearCt.LoadPoints(1, points);
						}
						else
						{
							Status(num, RESULT.WARNING, "Cannot Read Linear Curve. Controller has no settings");
							return false;
						}

					}
					else
					{
						// An unsupported type is reported under RUNGROUP.ERRORS, and Field_SetBtn
						// is turned red.
						Status(num, RESULT.WARNING, "Don't have this type yet", RUNGROUP.ERRORS);
						GUI_SetBackColor(Field_SetBtn, Color.Red);
						return false;
					}
				}
				return true;
			}
			finally
			{
				// Runs on every exit, as in Throttle_Refresh.
				Update_Current_Tab();
			}
		}


		#endregion


		#region Field Tab

		/// <summary>
		/// Reads nothing and always reports success, so the Field tab keeps whatever its controls
		/// already show.
		/// </summary>
		private bool Field_Refresh()
		{
			return true;
		}


		#endregion
    }
}
