/*
 * Serializes the controller's variable tables to XML and writes them to disk through a Triple DES
 * CryptoStream keyed by EncKey_Xml and EncIV_Xml. _ControllerSnapshot_String picks the Internal_
 * table set for AllVars._Type and refreshes each node from the controller with _ReadVars. It turns
 * every variable into an element and wraps the result in a warning header, plus a field map
 * history text block for XCT; _ControllerSnapshot_Enc then encrypts that string to a file.
 * _SaveAll_Enc follows the same read-then-serialize path over the NodeNames/VarNodes tables but
 * encrypts a single XML root. Both normalize the BMSDevice argument first, and any failed read
 * aborts with its RESULT.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Xml.Linq;

namespace ControllerPort
{
	public partial class Controller : USB_Device
	{
		#region Controller's File Management Functions

		/// <summary>
		/// Writes an encrypted snapshot to FilePath only when building the snapshot returns PASS.
		/// On any other result no file is created and that result is passed back unchanged.
		/// </summary>
		private RESULT _ControllerSnapshot_Enc(string FilePath, BMS_Device BMSDevice)
		{
			// Create the encrypted snapshot string, then save it to a file.
			string enc_str;
			// A bad device, an unknown machine type or a failed read all come back here as
			// non-PASS, which skips the whole file block below.
			RESULT ret = _ControllerSnapshot_String(out enc_str, BMSDevice);
			if (ret == RESULT.PASS)
			{
				// 
				// Write the xml string to an encrypted file.
				// 
				FileStream fout = File.Create(FilePath);
				// Uses the class's fixed key and IV, so the same EncKey_Xml/EncIV_Xml pair is
				// needed to decrypt the file. Both arrays must be lengths TripleDES accepts, or
				// the setters throw before anything is written.
				TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
				des.Key = EncKey_Xml;
				des.IV = EncIV_Xml;
				// Text flows writer, then encryptor, then file. Nothing reaches disk in final form
				// until the CryptoStream is closed and its last padded block is written.
				StreamWriter sw = new StreamWriter(new CryptoStream(fout, des.CreateEncryptor(), CryptoStreamMode.Write));
				sw.Write(enc_str);
				sw.Flush();
				sw.Close();		// Make sure to flush the crypto stream first.
				// Closing the writer has already closed the CryptoStream and the file stream under
				// it, so this Close on the FileStream has no further effect.
				fout.Close();
				USBLogger.Logger.High(DevNum, "Saved all variables to encrypted xml file: " + FilePath);
			} //if (ret == RESULT.PASS)

			return ret;
		}
		/// <summary>
		/// Builds the snapshot text for the current machine type. The out string stays null on
		/// every path except the final PASS return.
		/// </summary>
		private RESULT _ControllerSnapshot_String(out string snapshot, BMS_Device BMSDevice)
		{
			// Set before any check so every early return leaves the caller holding null rather
			// than a partial snapshot.
			snapshot = null;
			// 
			// Check input params - gather which type of vars are to be saved, check BMSDevice.
			// 
			if (AllVars._Type == MachineType.BMS && BMSDevice == BMS_Device.All_CMs)
			{
				// 
				// Not allowed - the loops belows cannot support this option - user
				// needs to query Controller for each Cell Manager one at a time.
				// 
				USBLogger.Logger.Low(DevNum, "ERROR: Cannot take a snapshot of all Cell Managers at once. " +
					"This has to be done one Cell Manager at a time.");
				// Rejected because the branches below read one device per pass. The only multi-CM
				// path is the BMS device case, which walks _CM_Status itself.
				return RESULT.WRONG_ARGS;
			}
			if (AllVars._Type == MachineType.BMS)
			{
				if (BMSDevice == BMS_Device.NONE)
				{
					BMSDevice = BMS_Device.BMS;		// If NONE, then default select BMS.
				}
			}
			else
			{
				BMSDevice = BMS_Device.NONE;	// Ignore the input - shouldn't matter for SPM/XCT.
			}
			RESULT ret;
			XElement xmltop;
			// Only the XCT branch fills this; for every other type it stays empty, so appending it
			// at the end adds nothing.
			string FieldMap_snapshot = "";
			string xml_str = "";

			// 
			// If XCT or SPM machine type, then select all variables for that machine type.  If user selected BMS, then
			// take all.  If User selected a specific CM, then select just that CM for the vars to be saved.
			// 
			if (AllVars._Type == MachineType.SPM)
			{
				// The root element is named after the machine type through enum ToString, so the
				// SPM branch produces an element named SPM.
				xmltop = new XElement(AllVars._Type.ToString());
				for (int nodenum = 0; nodenum < SpmVars.Internal_NodeNames.Length; nodenum++)
				{
					string NodeName = SpmVars.Internal_NodeNames[nodenum];
					// XML element names cannot contain spaces, so a node named "Motor Setup"
					// becomes element Node-Motor_Setup. Only spaces are replaced, and any other
					// character not allowed in an XML name makes the XElement constructor throw.
					NodeName = NodeName.Replace(' ', '_');

					// Refreshes the node's variable objects from the controller before their
					// values are serialized. A failure returns at once, and nodes already built
					// are dropped.
					ret = _ReadVars(SpmVars.Internal_VarNodes[nodenum], BMS_Device.NONE);
					if (ret != RESULT.PASS)
					{
						return ret;		// Error.
					}
					// One child element per variable, in the same order as the node's variable
					// array.
					XElement[] kidnode = new XElement[SpmVars.Internal_VarNodes[nodenum].Length];
					for (int varnum = 0; varnum < SpmVars.Internal_VarNodes[nodenum].Length; varnum++)
					{
						// String variables are written from the Var_String value. Every other type
						// is serialized from its Value array below.
						if (SpmVars.Internal_VarNodes[nodenum][varnum].VariableType == VarType.STRING)
						{
							kidnode[varnum] = new XElement(SpmVars.Internal_VarNodes[nodenum][varnum].Name, ((Var_String)SpmVars.Internal_VarNodes[nodenum][varnum]).Value);
						}
						else
						{
							// Joins the Value elements with commas: {3, 0, 12} gives "3,0,12", a
							// single element gives no comma, and an empty array gives an empty
							// element.
							string temp_str = "";
							for (int i = 0; i < SpmVars.Internal_VarNodes[nodenum][varnum].Value.Length; i++)
							{
								if (i != 0) temp_str += ",";
								temp_str += SpmVars.Internal_VarNodes[nodenum][varnum].Value[i].ToString();
							}
							kidnode[varnum] = new XElement(SpmVars.Internal_VarNodes[nodenum][varnum].Name, temp_str);
						}
					}
					// Every node, even one with no variables, becomes a Node-<name> child of the
					// root, in NodeNames order.
					xmltop.Add(new XElement("Node-" + NodeName, kidnode));
				} //for(nodenum..)
				xml_str = xmltop.ToString();
			}
			else if (AllVars._Type == MachineType.XCT)
			{
				// Same node loop as SPM over the XCT tables; the field map history below is the
				// only XCT-specific part.
				xmltop = new XElement(AllVars._Type.ToString());
				for (int nodenum = 0; nodenum < XctVars.Internal_NodeNames.Length; nodenum++)
				{
					string NodeName = XctVars.Internal_NodeNames[nodenum];
					NodeName = NodeName.Replace(' ', '_');

					ret = _ReadVars(XctVars.Internal_VarNodes[nodenum], BMS_Device.NONE);		// Internal_VarNodes always initialized.
					if (ret != RESULT.PASS)
					{
						return ret;		// Error.
					}
					XElement[] kidnode = new XElement[XctVars.Internal_VarNodes[nodenum].Length];
					for (int varnum = 0; varnum < XctVars.Internal_VarNodes[nodenum].Length; varnum++)
					{
						if (XctVars.Internal_VarNodes[nodenum][varnum].VariableType == VarType.STRING)
						{
							kidnode[varnum] = new XElement(XctVars.Internal_VarNodes[nodenum][varnum].Name,
								((Var_String)XctVars.Internal_VarNodes[nodenum][varnum]).Value);
						}
						else
						{
							string temp_str = "";
							for (int i = 0; i < XctVars.Internal_VarNodes[nodenum][varnum].Value.Length; i++)
							{
								if (i != 0) temp_str += ",";
								temp_str += XctVars.Internal_VarNodes[nodenum][varnum].Value[i].ToString();
							}
							kidnode[varnum] = new XElement(XctVars.Internal_VarNodes[nodenum][varnum].Name, temp_str);
						}
					}
					xmltop.Add(new XElement("Node-" + NodeName, kidnode));
				} //for(nodenum..)

				// XCT Only - save field map history
				string[] field_map_hist_descs;
				string[] field_map_hist_vars;
				int field_map_hist_count;
				// Fills parallel arrays of descriptions and values plus a count. A failure here
				// fails the whole snapshot even though the XML part is already built.
				ret = _FieldMapHistory_Log(out field_map_hist_descs, out field_map_hist_vars, out field_map_hist_count);
				if (ret != RESULT.PASS)
				{
					return ret;
				}

				// Create snapshot for field map history.
				if (field_map_hist_descs!=null && field_map_hist_descs.Length>0)
				{
					// This is plain text appended after the XML, so an XCT snapshot is not a
					// single parseable XML document.
					FieldMap_snapshot = "\r\n\r\n\r\n-----Field Map History-----\r\n" + "Map Count: " + field_map_hist_count.ToString();
					for (int i = 0; i < field_map_hist_descs.Length; i++)
					{
						// Pads each description to 11 characters so the colons line up, e.g. "Map
						// 1" becomes "Map 1      : " before its value. field_map_hist_vars is read
						// with the same index, so it must be at least as long as the descriptions
						// array.
						FieldMap_snapshot += "\r\n" + field_map_hist_descs[i].PadRight(11) + ": " + field_map_hist_vars[i];
					}
				}

				xml_str = xmltop.ToString();
			}
			else if (AllVars._Type == MachineType.BMS)
			{
				// For the BMS device, the BMS tables are serialized first, then each active Cell
				// Manager is appended.
				if (BMSDevice == BMS_Device.BMS)
				{
					xmltop = new XElement(AllVars._Type.ToString());
					for (int nodenum = 0; nodenum < BmsVars.Internal_NodeNames.Length; nodenum++)
					{
						string NodeName = BmsVars.Internal_NodeNames[nodenum];
						NodeName = NodeName.Replace(' ', '_');

						ret = _ReadVars(BmsVars.Internal_VarNodes[nodenum], BMS_Device.BMS);		// Internal_VarNodes always initialized.
						if (ret != RESULT.PASS)
						{
							return ret;		// Error.
						}
						XElement[] kidnode = new XElement[BmsVars.Internal_VarNodes[nodenum].Length];
						for (int varnum = 0; varnum < BmsVars.Internal_VarNodes[nodenum].Length; varnum++)
						{
							if (BmsVars.Internal_VarNodes[nodenum][varnum].VariableType == VarType.STRING)
							{
								kidnode[varnum] = new XElement(BmsVars.Internal_VarNodes[nodenum][varnum].Name,
									((Var_String)BmsVars.Internal_VarNodes[nodenum][varnum]).Value);
							}
							else
							{
								string temp_str = "";
								for (int i = 0; i < BmsVars.Internal_VarNodes[nodenum][varnum].Value.Length; i++)
								{
									if (i != 0) temp_str += ",";
									temp_str += BmsVars.Internal_VarNodes[nodenum][varnum].Value[i].ToString();
								}
								kidnode[varnum] = new XElement(BmsVars.Internal_VarNodes[nodenum][varnum].Name, temp_str);
							}
						}
						xmltop.Add(new XElement("Node-" + NodeName, kidnode));
					} //for(nodenum..)
					xml_str = xmltop.ToString();

					// 
					// Gather up all CM vars as well if any are present.  CM's are only handled by BMS and then snapshot is treated
					// as one long xml with each CM as its own top node.
					// 
					for (int i = 0; i < 32; i++)
					{
						// Only slots flagged true in _CM_Status are read, and the loop indexes 0
						// to 31, so the array needs at least 32 entries. Each index is cast
						// straight to BMS_Device, so slot 3 is queried as (BMS_Device)3.
						if (BmsVars._CM_Status[i])
						{
							BMS_Device cmdev = (BMS_Device)(i);
							// Each CM gets its own root named from the enum value's ToString and
							// is appended after two line breaks. The BMS snapshot is therefore a
							// sequence of separate XML roots.
							xmltop = new XElement(cmdev.ToString());
							for (int nodenum = 0; nodenum < CmVars.Internal_NodeNames.Length; nodenum++)
							{
								string NodeName = CmVars.Internal_NodeNames[nodenum];
								NodeName = NodeName.Replace(' ', '_');

								// A failure on any one Cell Manager returns here and discards the
								// BMS part already built as well.
								ret = _ReadVars(CmVars.Internal_VarNodes[nodenum], cmdev);		// Internal_VarNodes always initialized.
								if (ret != RESULT.PASS)
								{
									return ret;		// Error.
								}
								XElement[] kidnode = new XElement[CmVars.Internal_VarNodes[nodenum].Length];
								for (int varnum = 0; varnum < CmVars.Internal_VarNodes[nodenum].Length; varnum++)
								{
									if (CmVars.Internal_VarNodes[nodenum][varnum].VariableType == VarType.STRING)
									{
										kidnode[varnum] = new XElement(CmVars.Internal_VarNodes[nodenum][varnum].Name,
											((Var_String)CmVars.Internal_VarNodes[nodenum][varnum]).Value);
									}
									else
									{
										string temp_str = "";
										for (int z = 0; z < CmVars.Internal_VarNodes[nodenum][varnum].Value.Length; z++)
										{
											if (z != 0) temp_str += ",";
											temp_str += CmVars.Internal_VarNodes[nodenum][varnum].Value[z].ToString();
										}
										kidnode[varnum] = new XElement(CmVars.Internal_VarNodes[nodenum][varnum].Name, temp_str);
									}
								}
								xmltop.Add(new XElement("Node-" + NodeName, kidnode));
							} //for(nodenum..)
							xml_str = xml_str + "\r\n\r\n" + xmltop.ToString();
						} //if(BmsVars._CM_Status...)
					} //for(i...)
				}
				else if (BMSDevice == BMS_Device.DISP)
				{
					// The root is the literal "DISP" rather than the machine type name.
					xmltop = new XElement("DISP");
					for (int nodenum = 0; nodenum < DispVars.Internal_NodeNames.Length; nodenum++)
					{
						string NodeName = DispVars.Internal_NodeNames[nodenum];
						NodeName = NodeName.Replace(' ', '_');

						// BMSDevice is DISP in this branch, so the display tables are read from
						// that device.
						ret = _ReadVars(DispVars.Internal_VarNodes[nodenum], BMSDevice);		// Internal_VarNodes always initialized.
						if (ret != RESULT.PASS)
						{
							return ret;		// Error.
						}
						XElement[] kidnode = new XElement[DispVars.Internal_VarNodes[nodenum].Length];
						for (int varnum = 0; varnum < DispVars.Internal_VarNodes[nodenum].Length; varnum++)
						{
							if (DispVars.Internal_VarNodes[nodenum][varnum].VariableType == VarType.STRING)
							{
								kidnode[varnum] = new XElement(DispVars.Internal_VarNodes[nodenum][varnum].Name,
									((Var_String)DispVars.Internal_VarNodes[nodenum][varnum]).Value);
							}
							else
							{
								string temp_str = "";
								for (int i = 0; i < DispVars.Internal_VarNodes[nodenum][varnum].Value.Length; i++)
								{
									if (i != 0) temp_str += ",";
									temp_str += DispVars.Internal_VarNodes[nodenum][varnum].Value[i].ToString();
								}
								kidnode[varnum] = new XElement(DispVars.Internal_VarNodes[nodenum][varnum].Name, temp_str);
							}
						}
						xmltop.Add(new XElement("Node-" + NodeName, kidnode));
					} //for(nodenum..)
					xml_str = xmltop.ToString();
				}
				else
				{
					// Do CM only one time
					xmltop = new XElement("CM");
					// Any remaining device value is treated as one Cell Manager. Its variables are
					// read from that device, but the root is always named CM, not the device's own
					// name.
					for (int nodenum = 0; nodenum < CmVars.Internal_NodeNames.Length; nodenum++)
					{
						string NodeName = CmVars.Internal_NodeNames[nodenum];
						NodeName = NodeName.Replace(' ', '_');

						ret = _ReadVars(CmVars.Internal_VarNodes[nodenum], BMSDevice);		// Internal_VarNodes always initialized.
						if (ret != RESULT.PASS)
						{
							return ret;		// Error.
						}
						XElement[] kidnode = new XElement[CmVars.Internal_VarNodes[nodenum].Length];
						for (int varnum = 0; varnum < CmVars.Internal_VarNodes[nodenum].Length; varnum++)
						{
							if (CmVars.Internal_VarNodes[nodenum][varnum].VariableType == VarType.STRING)
							{
								kidnode[varnum] = new XElement(CmVars.Internal_VarNodes[nodenum][varnum].Name,
									((Var_String)CmVars.Internal_VarNodes[nodenum][varnum]).Value);
							}
							else
							{
								string temp_str = "";
								for (int i = 0; i < CmVars.Internal_VarNodes[nodenum][varnum].Value.Length; i++)
								{
									if (i != 0) temp_str += ",";
									temp_str += CmVars.Internal_VarNodes[nodenum][varnum].Value[i].ToString();
								}
								kidnode[varnum] = new XElement(CmVars.Internal_VarNodes[nodenum][varnum].Name, temp_str);
							}
						}
						xmltop.Add(new XElement("Node-" + NodeName, kidnode));
					} //for(nodenum..)
					xml_str = xmltop.ToString();
				}
			}
			else if (AllVars._Type == MachineType.BMS2)
			{
				// BMS2 reads with BMS_Device.BMS regardless of the argument, which normalization
				// has already set to NONE for this type.
				xmltop = new XElement(AllVars._Type.ToString());
				for (int nodenum = 0; nodenum < Bms2Vars.Internal_NodeNames.Length; nodenum++)
				{
					string NodeName = Bms2Vars.Internal_NodeNames[nodenum];
					NodeName = NodeName.Replace(' ', '_');

					ret = _ReadVars(Bms2Vars.Internal_VarNodes[nodenum], BMS_Device.BMS);		// Internal_VarNodes always initialized.
					if (ret != RESULT.PASS)
					{
						return ret;		// Error.
					}
					XElement[] kidnode = new XElement[Bms2Vars.Internal_VarNodes[nodenum].Length];
					for (int varnum = 0; varnum < Bms2Vars.Internal_VarNodes[nodenum].Length; varnum++)
					{
						if (Bms2Vars.Internal_VarNodes[nodenum][varnum].VariableType == VarType.STRING)
						{
							kidnode[varnum] = new XElement(Bms2Vars.Internal_VarNodes[nodenum][varnum].Name,
								((Var_String)Bms2Vars.Internal_VarNodes[nodenum][varnum]).Value);
						}
						else
						{
							string temp_str = "";
							for (int i = 0; i < Bms2Vars.Internal_VarNodes[nodenum][varnum].Value.Length; i++)
							{
								if (i != 0) temp_str += ",";
								temp_str += Bms2Vars.Internal_VarNodes[nodenum][varnum].Value[i].ToString();
							}
							kidnode[varnum] = new XElement(Bms2Vars.Internal_VarNodes[nodenum][varnum].Name, temp_str);
						}
					}
					xmltop.Add(new XElement("Node-" + NodeName, kidnode));
				} //for(nodenum..)
				xml_str = xmltop.ToString();
			}
			else
			{
				// Reached for any machine type other than SPM, XCT, BMS and BMS2; snapshot stays
				// null.
				USBLogger.Logger.Low(DevNum, "ERROR: Don't have this type yet");
				return RESULT.FAIL;
			}
			// Added "This is not for user to rewrite to controller!" at top of snapshot to avoid user using snapshot as config file.
			snapshot = "This is not for user to rewrite to controller!\r\n\r\n" + xml_str + FieldMap_snapshot;
			// Only reached after every _ReadVars call and the optional history read succeeded.
			return RESULT.PASS;
		}

		/// <summary> 
		/// BMS Type machine will save variables for the BMS.
		/// </summary> 
		private RESULT _SaveAll_Enc(string FilePath, BMS_Device BMSDevice)
		{
			// 
			// Check input params - gather which type of vars are to be saved, check BMSDevice.
			// 
			if (AllVars._Type == MachineType.BMS && BMSDevice == BMS_Device.All_CMs)
			{
				// 
				// Not allowed - the loops belows cannot support this option - user
				// needs to query Controller for each Cell Manager one at a time.
				// 
				USBLogger.Logger.Low(DevNum, "ERROR: Cannot all vars of all Cell Managers at once. " +
					"This has to be done one Cell Manager at a time.");
				// Same rule as the snapshot: a specific Cell Manager has to be passed, one call
				// per CM.
				return RESULT.WRONG_ARGS;
			}
			if (AllVars._Type == MachineType.BMS)
			{
				if (BMSDevice == BMS_Device.NONE)
				{
					BMSDevice = BMS_Device.BMS;		// If NONE, then default select BMS.
				}
			}
			else
			{
				BMSDevice = BMS_Device.NONE;	// Ignore the input - shouldn't matter for SPM/XCT.
			}
			RESULT ret;
			XElement xmltop;
			// The root name is fixed before the type branches. NONE (SPM, XCT and BMS2 after
			// normalization) or BMS uses the machine type name, DISP uses "DISP", and any specific
			// Cell Manager uses "CM".
			if (BMSDevice == BMS_Device.NONE || BMSDevice == BMS_Device.BMS)
			{
				xmltop = new XElement(AllVars._Type.ToString());
			}
			else if (BMSDevice == BMS_Device.DISP)
			{
				xmltop = new XElement("DISP");
			}
			else
			{
				xmltop = new XElement("CM");
			}

			// 
			// If XCT or SPM machine type, then select all variables for that machine type.  If user selected BMS, then
			// take all.  If User selected a specific CM, then select just that CM for the vars to be saved.
			// 
			if (AllVars._Type == MachineType.SPM)
			{
				// Walks NodeNames/VarNodes rather than the Internal_ tables the snapshot uses, so
				// the saved set of nodes can differ from the snapshot's.
				for (int nodenum = 0; nodenum < SpmVars.NodeNames.Length; nodenum++)
				{
					string NodeName = SpmVars.NodeNames[nodenum];
					NodeName = NodeName.Replace(' ', '_');

					// As in the snapshot, the node is refreshed from the controller first, and a
					// failure returns before any file is created.
					ret = _ReadVars(SpmVars.VarNodes[nodenum], BMS_Device.NONE);		// VarNodes always initialized.
					if (ret != RESULT.PASS)
					{
						return ret;		// Error.
					}
					XElement[] kidnode = new XElement[SpmVars.VarNodes[nodenum].Length];
					for (int varnum = 0; varnum < SpmVars.VarNodes[nodenum].Length; varnum++)
					{
						if (SpmVars.VarNodes[nodenum][varnum].VariableType == VarType.STRING)
						{
							kidnode[varnum] = new XElement(SpmVars.VarNodes[nodenum][varnum].Name, ((Var_String)SpmVars.VarNodes[nodenum][varnum]).Value);
						}
						else
						{
							// Same comma join as the snapshot: a Value of {1, 2} is saved as
							// "1,2".
							string temp_str = "";
							for (int i = 0; i < SpmVars.VarNodes[nodenum][varnum].Value.Length; i++)
							{
								if (i != 0) temp_str += ",";
								temp_str += SpmVars.VarNodes[nodenum][varnum].Value[i].ToString();
							}
							kidnode[varnum] = new XElement(SpmVars.VarNodes[nodenum][varnum].Name, temp_str);
						}
					}
					xmltop.Add(new XElement("Node-" + NodeName, kidnode));
				} //for(nodenum..)
			}
			else if (AllVars._Type == MachineType.XCT)
			{
				for (int nodenum = 0; nodenum < XctVars.NodeNames.Length; nodenum++)
				{
					string NodeName = XctVars.NodeNames[nodenum];
					NodeName = NodeName.Replace(' ', '_');

					ret = _ReadVars(XctVars.VarNodes[nodenum], BMS_Device.NONE);		// VarNodes always initialized.
					if (ret != RESULT.PASS)
					{
						return ret;		// Error.
					}
					XElement[] kidnode = new XElement[XctVars.VarNodes[nodenum].Length];
					for (int varnum = 0; varnum < XctVars.VarNodes[nodenum].Length; varnum++)
					{
						if (XctVars.VarNodes[nodenum][varnum].VariableType == VarType.STRING)
						{
							kidnode[varnum] = new XElement(XctVars.VarNodes[nodenum][varnum].Name,
								((Var_String)XctVars.VarNodes[nodenum][varnum]).Value);
						}
						else
						{
							string temp_str = "";
							for (int i = 0; i < XctVars.VarNodes[nodenum][varnum].Value.Length; i++)
							{
								if (i != 0) temp_str += ",";
								temp_str += XctVars.VarNodes[nodenum][varnum].Value[i].ToString();
							}
							kidnode[varnum] = new XElement(XctVars.VarNodes[nodenum][varnum].Name, temp_str);
						}
					}
					xmltop.Add(new XElement("Node-" + NodeName, kidnode));
				} //for(nodenum..)
			}
			else if (AllVars._Type == MachineType.BMS)
			{
				// Unlike the snapshot, only the BMS tables are written here. Active Cell Managers
				// are not appended, so each CM has to be saved by its own call.
				if (BMSDevice == BMS_Device.BMS)
				{
					for (int nodenum = 0; nodenum < BmsVars.NodeNames.Length; nodenum++)
				{
					string NodeName = BmsVars.NodeNames[nodenum];
					NodeName = NodeName.Replace(' ', '_');

					ret = _ReadVars(BmsVars.VarNodes[nodenum], BMS_Device.BMS);		// VarNodes always initialized.
					if (ret != RESULT.PASS)
					{
						return ret;		// Error.
					}
					XElement[] kidnode = new XElement[BmsVars.VarNodes[nodenum].Length];
					for (int varnum = 0; varnum < BmsVars.VarNodes[nodenum].Length; varnum++)
					{
						if (BmsVars.VarNodes[nodenum][varnum].VariableType == VarType.STRING)
						{
							kidnode[varnum] = new XElement(BmsVars.VarNodes[nodenum][varnum].Name,
								((Var_String)BmsVars.VarNodes[nodenum][varnum]).Value);
						}
						else
						{
							string temp_str = "";
							for (int i = 0; i < BmsVars.VarNodes[nodenum][varnum].Value.Length; i++)
							{
								if (i != 0) temp_str += ",";
								temp_str += BmsVars.VarNodes[nodenum][varnum].Value[i].ToString();
							}
							kidnode[varnum] = new XElement(BmsVars.VarNodes[nodenum][varnum].Name, temp_str);
						}
					}
					xmltop.Add(new XElement("Node-" + NodeName, kidnode));
					} //for(nodenum..)
				}
				else if (BMSDevice == BMS_Device.DISP)
				{
					for (int nodenum = 0; nodenum < DispVars.NodeNames.Length; nodenum++)
					{
						string NodeName = DispVars.NodeNames[nodenum];
						NodeName = NodeName.Replace(' ', '_');

						// Display variables are read here with DISP, as in the snapshot.
						ret = _ReadVars(DispVars.VarNodes[nodenum], BMS_Device.DISP);		// VarNodes always initialized.
						if (ret != RESULT.PASS)
						{
							return ret;		// Error.
						}
						XElement[] kidnode = new XElement[DispVars.VarNodes[nodenum].Length];
						for (int varnum = 0; varnum < DispVars.VarNodes[nodenum].Length; varnum++)
						{
							if (DispVars.VarNodes[nodenum][varnum].VariableType == VarType.STRING)
							{
								kidnode[varnum] = new XElement(DispVars.VarNodes[nodenum][varnum].Name,
									((Var_String)DispVars.VarNodes[nodenum][varnum]).Value);
							}
							else
							{
								string temp_str = "";
								for (int i = 0; i < DispVars.VarNodes[nodenum][varnum].Value.Length; i++)
								{
									if (i != 0) temp_str += ",";
									temp_str += DispVars.VarNodes[nodenum][varnum].Value[i].ToString();
								}
								kidnode[varnum] = new XElement(DispVars.VarNodes[nodenum][varnum].Name, temp_str);
							}
						}
						xmltop.Add(new XElement("Node-" + NodeName, kidnode));
					} //for(nodenum..)
				}
				else
				{
					for (int nodenum = 0; nodenum < CmVars.NodeNames.Length; nodenum++)
					{
						string NodeName = CmVars.NodeNames[nodenum];
						NodeName = NodeName.Replace(' ', '_');

						// BMSDevice here is a specific Cell Manager, and its values go under the
						// CM root chosen above.
						ret = _ReadVars(CmVars.VarNodes[nodenum], BMSDevice);		// VarNodes always initialized.
						if (ret != RESULT.PASS)
						{
							return ret;		// Error.
						}
						XElement[] kidnode = new XElement[CmVars.VarNodes[nodenum].Length];
						for (int varnum = 0; varnum < CmVars.VarNodes[nodenum].Length; varnum++)
						{
							if (CmVars.VarNodes[nodenum][varnum].VariableType == VarType.STRING)
							{
								kidnode[varnum] = new XElement(CmVars.VarNodes[nodenum][varnum].Name,
									((Var_String)CmVars.VarNodes[nodenum][varnum]).Value);
							}
							else
							{
								string temp_str = "";
								for (int i = 0; i < CmVars.VarNodes[nodenum][varnum].Value.Length; i++)
								{
									if (i != 0) temp_str += ",";
									temp_str += CmVars.VarNodes[nodenum][varnum].Value[i].ToString();
								}
								kidnode[varnum] = new XElement(CmVars.VarNodes[nodenum][varnum].Name, temp_str);
							}
						}
						xmltop.Add(new XElement("Node-" + NodeName, kidnode));
					} //for(nodenum..)
				}
			}
			else if (AllVars._Type == MachineType.BMS2)
			{
				for (int nodenum = 0; nodenum < Bms2Vars.NodeNames.Length; nodenum++)
				{
					string NodeName = Bms2Vars.NodeNames[nodenum];
					NodeName = NodeName.Replace(' ', '_');

					// BMS2 reads with BMS_Device.BMS, matching the snapshot's BMS2 branch.
					ret = _ReadVars(Bms2Vars.VarNodes[nodenum], BMS_Device.BMS);		// VarNodes always initialized.
					if (ret != RESULT.PASS)
					{
						return ret;		// Error.
					}
					XElement[] kidnode = new XElement[Bms2Vars.VarNodes[nodenum].Length];
					for (int varnum = 0; varnum < Bms2Vars.VarNodes[nodenum].Length; varnum++)
					{
						if (Bms2Vars.VarNodes[nodenum][varnum].VariableType == VarType.STRING)
						{
							kidnode[varnum] = new XElement(Bms2Vars.VarNodes[nodenum][varnum].Name,
								((Var_String)Bms2Vars.VarNodes[nodenum][varnum]).Value);
						}
						else
						{
							string temp_str = "";
							for (int i = 0; i < Bms2Vars.VarNodes[nodenum][varnum].Value.Length; i++)
							{
								if (i != 0) temp_str += ",";
								temp_str += Bms2Vars.VarNodes[nodenum][varnum].Value[i].ToString();
							}
							kidnode[varnum] = new XElement(Bms2Vars.VarNodes[nodenum][varnum].Name, temp_str);
						}
					}
					xmltop.Add(new XElement("Node-" + NodeName, kidnode));
				} //for(nodenum..)
			}
			else
			{
				USBLogger.Logger.Low(DevNum, "ERROR: Don't have this type yet");
				return RESULT.FAIL;
			}

			// 
			// Write the xml string to an encrypted file.
			// 
			FileStream fout = File.Create(FilePath);
			// The output is one XML root with no warning header and no field map text, encrypted
			// with the same key and IV as the snapshot file. The file is created only after every
			// read has succeeded.
			TripleDESCryptoServiceProvider des = new TripleDESCryptoServiceProvider();
			des.Key = EncKey_Xml;
			des.IV = EncIV_Xml;
			StreamWriter sw = new StreamWriter(new CryptoStream(fout, des.CreateEncryptor(), CryptoStreamMode.Write));
			// The XML is serialized only here, after every node has been read and added to the
			// root.
			sw.Write(xmltop.ToString());
			sw.Flush();
			sw.Close();		// Make sure to flush the crypto stream first.
			fout.Close();
			USBLogger.Logger.High(DevNum, "Saved all variables to encrypted xml file: " + FilePath);

			// PASS means every read succeeded and the encrypted file was written.
			return RESULT.PASS;
		}

		/// <summary>
		/// Forwards to the four-argument _SaveVars_Enc overload, passing false as its third
		/// argument. What that flag controls is decided in that overload.
		/// </summary>
		private RESULT _SaveVars_Enc(string FilePath, Vars[] vars, BMS_Device BMSDevice)
		{
			return _SaveVars_Enc(FilePath, vars, false, BMSDevice);
		}

		#endregion
	}
}
