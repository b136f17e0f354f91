/*
 * Saves chosen controller variables to a TripleDES-encrypted XML file, and reads such files back
 * into the variable tables, optionally writing the values to the device. Saving walks the node
 * tables for the current machine type (or the BMS sub-device), keeps requested writable FLASH
 * variables, and can refresh each node from the controller before encoding it. Listing decrypts
 * each file twice: once to count variable elements and size an array, then again to match each
 * element by name and parse its text onto that table entry. Loading chains listing with
 * _WriteVars, so the shared table objects carry the parsed values into the write. Both directions
 * depend on the same EncKey_Xml/EncIV_Xml pair.
 */
using System;
using System.IO;
using System.Timers;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;

namespace ControllerPort
{
	public partial class Controller : USB_Device
	{


		#region /// FILE /// SAVE / LOAD VARIABLES FROM FILE ///
		// ===================================================================================================
		// /// ====================================================  	 FILEWORK    	==================================================== ///
		// ===================================================================================================

		private RESULT _SaveVars_Enc(string FilePath, Vars[] vars, bool ReadFromController, BMS_Device BMSDevice)
		{
			// Each Cell Manager gets its own file, so a request for all of them at once is refused
			// before any reading or file creation happens.
			if (AllVars._Type == MachineType.BMS && BMSDevice == BMS_Device.All_CMs)
			{
				USBLogger.Logger.Low(DevNum, "ERROR: Cannot save vars of all Cell Managers at once. This has to be done one Cell Manager at a time.");
				return RESULT.WRONG_ARGS;
			}

			// Normalises the device: every non-BMS machine saves as NONE, and a BMS with no device
			// given saves its main BMS tables.
			if (AllVars._Type != MachineType.BMS)
				BMSDevice = BMS_Device.NONE;
			else
			{
				if (BMSDevice == BMS_Device.NONE)
					BMSDevice = BMS_Device.BMS;
			}

			RESULT result;
			XElement XML;

			// The root element name records what the file holds, and listing later checks it: the
			// machine type name for NONE/BMS, "DISP" for the display, and "CM" for any single Cell
			// Manager.
			if (BMSDevice == BMS_Device.NONE || BMSDevice == BMS_Device.BMS)
			{
				MachineType type = AllVars._Type;
				XML = new XElement(type.ToString());
			}
			else if (BMSDevice == BMS_Device.DISP)
				XML = new XElement("DISP");
			else
				XML = new XElement("CM");

			#region /// Check Vars

			// Each branch below makes two passes over a node: the first counts the entries to emit
			// and the second builds them, so the element array can be sized exactly.
			if (AllVars._Type == MachineType.SPM)
			{
				for (int i = 0; i < SpmVars.NodeNames.Length; i++)
				{
					string NodeName = SpmVars.NodeNames[i];
					NodeName = NodeName.Replace(' ', '_');
					int NodeVars = 0;

					// A variable counts only when its name matches an entry in the request, its
					// memory is FLASH, and the count condition below holds.
					foreach (Vars Var in SpmVars.VarNodes[i])
					{
						bool IsRequested = false;

						for (int j = 0; j < vars.Length; j++)
						{
							if (Var.Name == vars[j].Name)
							{
								IsRequested = true;
								break;
							}
						}

						if (!IsRequested)
							continue;

						if (Var.Memory != MemoryType.FLASH)
							continue;

						if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE || Var.Name == "Throttle_Type" || Var.Name == "HPD")
							NodeVars++;
					}

					// A node with nothing to save is left out of the file entirely, and no device
					// read is spent on it.
					if (NodeVars > 0)
					{
						// Refreshes the whole node from the device before encoding, so the file
						// holds live values rather than cached ones; any read failure returns
						// before the file is created.
						if (ReadFromController)
						{
							result = _ReadVars(SpmVars.VarNodes[i], BMS_Device.NONE);
							if (result != RESULT.PASS)
								return result;
						}

						int index = 0;
						XElement[] XML_Node = new XElement[NodeVars];

						foreach (Vars Var in SpmVars.VarNodes[i])
						{
							bool IsRequested = false;

							for (int j = 0; j < vars.Length; j++)
							{
								if (Var.Name == vars[j].Name)
								{
									IsRequested = true;
									break;
								}
							}

							if (!IsRequested)
								continue;

							if (Var.Memory != MemoryType.FLASH)
								continue;

							// Only writable variables are emitted; read-only ones are skipped even
							// if requested.
							if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
							{
								if (Var.VariableType == VarType.STRING)
								{
									XML_Node[index] = new XElement(Var.Name, ((Var_String)Var).Value);
									index++;
								}
								else
								{
									// Numeric and bool values are joined with commas in array
									// order, e.g. a three-element array {5,0,12} is written as
									// "5,0,12"; listing splits on the same comma and checks the
									// count against ArrayLength.
									string lol = "";
        
									for (int j = 0; j < Var.Value.Length; j++)
									{
										if (j != 0) lol += ",";
										lol += Var.Value[j].ToString();
									}

									XML_Node[index] = new XElement(Var.Name, lol);
									index++;
								}
							}
						}
						// Spaces in node names become underscores because XML element names cannot
						// contain spaces, e.g. node "Main Config" becomes element
						// "Node-Main_Config"; the "Node-" prefix is how listing tells node
						// wrappers from variables.
						XML.Add(new XElement("Node-" + NodeName, XML_Node));
					}
					
				}
			}
			else if (AllVars._Type == MachineType.XCT)
			{
				for (int i = 0; i < XctVars.NodeNames.Length; i++)
				{
					string NodeName = XctVars.NodeNames[i];
					NodeName = NodeName.Replace(' ', '_');
					int NodeVars = 0;

					foreach (Vars Var in XctVars.VarNodes[i])
					{
						bool IsRequested = false;

						for (int j = 0; j < vars.Length; j++)
						{
							// In this branch, null entries in the request list are skipped during
							// name matching.
							if (vars[j] == null) continue;
							if (Var.Name == vars[j].Name)
							{
								IsRequested = true;
								break;
							}
						}
						
						if (!IsRequested)
							continue;

						if (Var.Memory != MemoryType.FLASH)
							continue;

						if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE || Var.Name == "Throttle_Type" || Var.Name == "HPD")
							NodeVars++;
					}

					if (NodeVars > 0)
					{
						if (ReadFromController)
						{
							result = _ReadVars(XctVars.VarNodes[i], BMS_Device.NONE);
							if (result != RESULT.PASS)
								return result;
						}

						int index = 0;
						XElement[] XML_Node = new XElement[NodeVars];

						foreach (Vars Var in XctVars.VarNodes[i])
						{
							bool IsRequested = false;

							for (int j = 0; j < vars.Length; j++)
							{
								if (vars[j] == null) continue;
								if (Var.Name == vars[j].Name)
								{
									IsRequested = true;
									break;
								}
							}

							if (!IsRequested)
								continue;

							if (Var.Memory != MemoryType.FLASH)
								continue;

							if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
							{
								if (Var.VariableType == VarType.STRING)
								{
									XML_Node[index] = new XElement(Var.Name, ((Var_String)Var).Value);
									index++;
								}
								else
								{
									string lol = "";

									for (int j = 0; j < Var.Value.Length; j++)
									{
										if (j != 0) lol += ",";
										lol += Var.Value[j].ToString();
									}

									XML_Node[index] = new XElement(Var.Name, lol);
									index++;
								}
							}
						}
						XML.Add(new XElement("Node-" + NodeName, XML_Node));
					}

				}
			}
			else if (AllVars._Type == MachineType.BMS)
			{
				// BMS saves one table set per call, picked by the normalised device: main BMS,
				// display, or the Cell Manager tables.
				if (BMSDevice == BMS_Device.BMS)
				{
					for (int i = 0; i < BmsVars.NodeNames.Length; i++)
					{
						string NodeName = BmsVars.NodeNames[i];
						NodeName = NodeName.Replace(' ', '_');
						int NodeVars = 0;

						foreach (Vars Var in BmsVars.VarNodes[i])
						{
							bool IsRequested = false;

							for (int j = 0; j < vars.Length; j++)
							{
								if (Var.Name == vars[j].Name)
								{
									IsRequested = true;
									break;
								}
							}

							if (!IsRequested)
								continue;

							if (Var.Memory != MemoryType.FLASH)
								continue;

							if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
								NodeVars++;
						}

						if (NodeVars > 0)
						{
							if (ReadFromController)
							{
								result = _ReadVars(BmsVars.VarNodes[i], BMS_Device.BMS);
								if (result != RESULT.PASS)
									return result;
							}

							int index = 0;
							XElement[] XML_Node = new XElement[NodeVars];

							foreach (Vars Var in BmsVars.VarNodes[i])
							{
								bool IsRequested = false;

								for (int j = 0; j < vars.Length; j++)
								{
									if (Var.Name == vars[j].Name)
									{
										IsRequested = true;
										break;
									}
								}

								if (!IsRequested)
									continue;

								if (Var.Memory != MemoryType.FLASH)
									continue;

								if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
								{
									if (Var.VariableType == VarType.STRING)
									{
										XML_Node[index] = new XElement(Var.Name, ((Var_String)Var).Value);
										index++;
									}
									else
									{
										string lol = "";

										for (int j = 0; j < Var.Value.Length; j++)
										{
											if (j != 0) lol += ",";
											lol += Var.Value[j].ToString();
										}

										XML_Node[index] = new XElement(Var.Name, lol);
										index++;
									}
								}
							}
							XML.Add(new XElement("Node-" + NodeName, XML_Node));
						}

					}
				}
				else if (BMSDevice == BMS_Device.DISP)
				{
					for (int i = 0; i < DispVars.NodeNames.Length; i++)
					{
						string NodeName = DispVars.NodeNames[i];
						NodeName = NodeName.Replace(' ', '_');
						int NodeVars = 0;

						foreach (Vars Var in DispVars.VarNodes[i])
						{
							bool IsRequested = false;

							for (int j = 0; j < vars.Length; j++)
							{
								if (Var.Name == vars[j].Name)
								{
									IsRequested = true;
									break;
								}
							}

							if (!IsRequested)
								continue;

							if (Var.Memory != MemoryType.FLASH)
								continue;

							if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
								NodeVars++;
						}

						if (NodeVars > 0)
						{
							if (ReadFromController)
							{
								result = _ReadVars(DispVars.VarNodes[i], BMS_Device.DISP);
								if (result != RESULT.PASS)
									return result;
							}

							int index = 0;
							XElement[] XML_Node = new XElement[NodeVars];

							foreach (Vars Var in DispVars.VarNodes[i])
							{
								bool IsRequested = false;

								for (int j = 0; j < vars.Length; j++)
								{
									if (Var.Name == vars[j].Name)
									{
										IsRequested = true;
										break;
									}
								}

								if (!IsRequested)
									continue;

								if (Var.Memory != MemoryType.FLASH)
									continue;

								if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
								{
									if (Var.VariableType == VarType.STRING)
									{
										XML_Node[index] = new XElement(Var.Name, ((Var_String)Var).Value);
										index++;
									}
									else
									{
										string lol = "";

										for (int j = 0; j < Var.Value.Length; j++)
										{
											if (j != 0) lol += ",";
											lol += Var.Value[j].ToString();
										}

										XML_Node[index] = new XElement(Var.Name, lol);
										index++;
									}
								}
							}
							XML.Add(new XElement("Node-" + NodeName, XML_Node));
						}

					}
				}
				else
				{
					for (int i = 0; i < CmVars.NodeNames.Length; i++)
					{
						string NodeName = CmVars.NodeNames[i];
						NodeName = NodeName.Replace(' ', '_');
						int NodeVars = 0;

						foreach (Vars Var in CmVars.VarNodes[i])
						{
							bool IsRequested = false;

							for (int j = 0; j < vars.Length; j++)
							{
								if (Var.Name == vars[j].Name)
								{
									IsRequested = true;
									break;
								}
							}

							if (!IsRequested)
								continue;

							if (Var.Memory != MemoryType.FLASH)
								continue;

							if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
								NodeVars++;
						}

						if (NodeVars > 0)
						{
							if (ReadFromController)
							{
								// The specific Cell Manager device is passed to the read, so
								// values come from the unit this file is for.
								result = _ReadVars(CmVars.VarNodes[i], BMSDevice);
								if (result != RESULT.PASS)
									return result;
							}

							int index = 0;
							XElement[] XML_Node = new XElement[NodeVars];

							foreach (Vars Var in CmVars.VarNodes[i])
							{
								bool IsRequested = false;

								for (int j = 0; j < vars.Length; j++)
								{
									if (Var.Name == vars[j].Name)
									{
										IsRequested = true;
										break;
									}
								}

								if (!IsRequested)
									continue;

								if (Var.Memory != MemoryType.FLASH)
									continue;

								if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
								{
									if (Var.VariableType == VarType.STRING)
									{
										XML_Node[index] = new XElement(Var.Name, ((Var_String)Var).Value);
										index++;
									}
									else
									{
										string lol = "";

										for (int j = 0; j < Var.Value.Length; j++)
										{
											if (j != 0) lol += ",";
											lol += Var.Value[j].ToString();
										}

										XML_Node[index] = new XElement(Var.Name, lol);
										index++;
									}
								}
							}
							XML.Add(new XElement("Node-" + NodeName, XML_Node));
						}

					}
				}
			}
			else if (AllVars._Type == MachineType.BMS2)
			{
				for (int i = 0; i < Bms2Vars.NodeNames.Length; i++)
				{
					string NodeName = Bms2Vars.NodeNames[i];
					NodeName = NodeName.Replace(' ', '_');
					int NodeVars = 0;

					foreach (Vars Var in Bms2Vars.VarNodes[i])
					{
						bool IsRequested = false;

						for (int j = 0; j < vars.Length; j++)
						{
							if (Var.Name == vars[j].Name)
							{
								IsRequested = true;
								break;
							}
						}

						if (!IsRequested)
							continue;

						if (Var.Memory != MemoryType.FLASH)
							continue;

						if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
							NodeVars++;
					}

					if (NodeVars > 0)
					{
						if (ReadFromController)
						{
							// BMS2 tables are refreshed through the BMS device path.
							result = _ReadVars(Bms2Vars.VarNodes[i], BMS_Device.BMS);
							if (result != RESULT.PASS)
								return result;
						}

						int index = 0;
						XElement[] XML_Node = new XElement[NodeVars];

						foreach (Vars Var in Bms2Vars.VarNodes[i])
						{
							bool IsRequested = false;

							for (int j = 0; j < vars.Length; j++)
							{
								if (Var.Name == vars[j].Name)
								{
									IsRequested = true;
									break;
								}
							}

							if (!IsRequested)
								continue;

							if (Var.Memory != MemoryType.FLASH)
								continue;

							if (Var.Properties == VarAccess.WRITEONLY || Var.Properties == VarAccess.READWRITE)
							{
								if (Var.VariableType == VarType.STRING)
								{
									XML_Node[index] = new XElement(Var.Name, ((Var_String)Var).Value);
									index++;
								}
								else
								{
									string lol = "";

									for (int j = 0; j < Var.Value.Length; j++)
									{
										if (j != 0) lol += ",";
										lol += Var.Value[j].ToString();
									}

									XML_Node[index] = new XElement(Var.Name, lol);
									index++;
								}
							}
						}
						XML.Add(new XElement("Node-" + NodeName, XML_Node));
					}

				}
			}
			else
			{
				// Unsupported machine types fail here, before any file is opened or overwritten.
				USBLogger.Logger.Low(DevNum, "ERROR: Don't have this type yet");
				return RESULT.FAIL;
			}

			#endregion /// Check Vars

			FileInfo info = new FileInfo(FilePath);

			// File.Create truncates an existing file, so the old contents are replaced only after
			// every node read above has succeeded.
			FileStream fp = File.Create(FilePath);

			// Both save and list use the same key and IV fields; a file saved with one pair cannot
			// be listed with another.
			TripleDESCryptoServiceProvider desProvider = new TripleDESCryptoServiceProvider();

			desProvider.Key = EncKey_Xml;
			desProvider.IV = EncIV_Xml;

			StreamWriter sr = new StreamWriter(new CryptoStream(fp, desProvider.CreateEncryptor(), CryptoStreamMode.Write));

			sr.Write(XML.ToString());
			sr.Flush();
			// Closing the writer also closes the CryptoStream, which writes the final padded
			// cipher block; without it the file would end short and fail to decrypt.
			sr.Close();

			fp.Close();

			USBLogger.Logger.High(DevNum, "Saved config to encrypted xml file: " + FilePath);

			return RESULT.PASS;
		}

		/// <summary>
		/// Wraps a single path in a one-element array and defers to the multi-file overload.
		/// </summary>
		private RESULT _Load_Enc(string FilePath, BMS_Device BMSDevice)
		{
			return _Load_Enc(new string[1] { FilePath }, BMSDevice);
		}
		/// <summary>
		/// Parses every given file onto the variable tables, then writes the collected variables to
		/// the device in one _WriteVars call; any listing failure stops before anything is written.
		/// </summary>
		private RESULT _Load_Enc(string[] FilePaths, BMS_Device BMSDevice)
		{
			// Same device normalisation as the save path, so the write targets the main BMS when
			// no BMS device is named.
			if (AllVars._Type != MachineType.BMS)
				BMSDevice = BMS_Device.NONE;
			else
			{
				if (BMSDevice == BMS_Device.NONE)
					BMSDevice = BMS_Device.BMS;
			}

			// An empty or missing selection counts as success with nothing done, logged only as a
			// warning.
			if (FilePaths == null || FilePaths.Length == 0)
			{
				USBLogger.Logger.Low(DevNum, "WARNING: No files selected for Loading");

				return RESULT.PASS;
			}

			RESULT result;

			Vars[] vars;
			bool WrongType;

			result = _ListVars_Enc(FilePaths, out vars, out WrongType);
			if (result != RESULT.PASS)
				return result;

			// The listed entries are the table objects that now hold the file values, so
			// _WriteVars sends those parsed values.
			result = _WriteVars(vars, true, BMSDevice);
			if (result != RESULT.PASS)
			{
				USBLogger.Logger.Low(DevNum, "ERROR: Failed to write variables from XML file. Could not write vars");
				return result;
			}

			USBLogger.Logger.Medium(DevNum, "Successfully loaded XML file");

			return RESULT.PASS;
		}

		/// <summary>
		/// Single-path convenience form of the listing overload below.
		/// </summary>
		private RESULT _ListVars_Enc(string FilePath, out Vars[] vars, out bool WrongType)
		{
			return _ListVars_Enc(new string[1] { FilePath }, out vars, out WrongType);
		}
		/// <summary>
		/// Decodes the files into one array of table variables with their values set from the file
		/// text; WrongType is set only when a root element names another machine type.
		/// </summary>
		private RESULT _ListVars_Enc(string[] FilePaths, out Vars[] vars, out bool WrongType)
		{
			// Out parameters are set first so every early return leaves them defined: null and
			// false.
			vars = null;
			WrongType = false;

			if (FilePaths == null || FilePaths.Length == 0)
			{
				USBLogger.Logger.Low(DevNum, "WARNING: No files selected for Loading");

				return RESULT.PASS;
			}

			// One sub-array per file, joined at the end; a file whose path is null leaves its slot
			// null and adds nothing.
			Vars[][] var_list = new Vars[FilePaths.Length][];
			for (int Num = 0; Num < FilePaths.Length; Num++)
			{
				if (FilePaths[Num] == null)
					continue;

				// One missing file aborts the whole listing, even if earlier files were already
				// parsed.
				if (!File.Exists(FilePaths[Num]))
				{
					USBLogger.Logger.Low(DevNum, "ERROR: File " + FilePaths[Num] + " does not exists");

					return RESULT.WRONG_ARGS;
				}

				XmlTextReader reader;
				FileStream fp;

				try
				{
					fp = File.OpenRead(FilePaths[Num]);
					TripleDESCryptoServiceProvider desProvider = new TripleDESCryptoServiceProvider();

					desProvider.Key = EncKey_Xml;
					desProvider.IV = EncIV_Xml;

					StreamReader sr = new StreamReader(new CryptoStream(fp, desProvider.CreateDecryptor(), CryptoStreamMode.Read));

					reader = new XmlTextReader(sr);
					// A null resolver stops the reader from fetching external entities or DTDs
					// named inside the decrypted text.
					reader.XmlResolver = null;
				}
				catch
				{
					USBLogger.Logger.Low(DevNum, "ERROR: Failed to read XML file: " + FilePaths[Num]);
					return RESULT.FAIL;
				}

				MachineType XML_Type;
				int VarCount = 0;

				try
				{
					// XElement.ToString writes no XML declaration, so the first node read from a
					// saved file is its root element.
					if (reader.Read())
					{
						// Only a root named "ALL" or the current machine type passes; on a BMS, a
						// CM or DISP root is refused as well. Returning from inside the try still
						// runs the finally block, which closes the reader and stream.
						if (reader.Name != "ALL" && reader.Name != AllVars._Type.ToString() ||
							AllVars._Type == MachineType.BMS && (reader.Name == MachineType.CM.ToString() || reader.Name == MachineType.DISP.ToString()))
						{
							USBLogger.Logger.Low(DevNum, "ERROR: Wrong MachineType VARS file: " + FilePaths[Num]);
							WrongType = true;
							return RESULT.WRONG_ARGS;
						}
						// Picks which table set names are looked up in; a root of "ALL" or the
						// machine type itself maps to the current type, e.g. "ALL" on an SPM
						// searches the SPM tables.
						if (reader.Name == MachineType.CM.ToString())
							XML_Type = MachineType.CM;
						else if (reader.Name == MachineType.DISP.ToString())
							XML_Type = MachineType.DISP;
						else
							XML_Type = AllVars._Type;
					}
					else
					{
						USBLogger.Logger.Low(DevNum, "ERROR: Bad XML file: " + FilePaths[Num]);
						return RESULT.FAIL;
					}

					// Counting pass: every non-wrapper element after the root is counted, e.g. a
					// root with two Node- elements holding five variables in total gives five.
					while (reader.Read())
					{
						if (reader.Name != "" && !reader.Name.Contains("Node-") && reader.NodeType == XmlNodeType.Element)
							VarCount++;
					}

					// CryptoStream cannot seek, so the file is reopened and decrypted from the
					// start for the second pass.
					fp.Close();
					fp = File.OpenRead(FilePaths[Num]);

					TripleDESCryptoServiceProvider desProvider = new TripleDESCryptoServiceProvider();

					desProvider.Key = EncKey_Xml;
					desProvider.IV = EncIV_Xml;

					StreamReader sr = new StreamReader(new CryptoStream(fp, desProvider.CreateDecryptor(), CryptoStreamMode.Read));

					try
					{
						reader = new XmlTextReader(sr);
						reader.XmlResolver = null;
					}
					catch
					{
						USBLogger.Logger.Low(DevNum, "ERROR: Failed to read XML file: " + FilePaths[Num]);
						return RESULT.FAIL;
					}

					var_list[Num] = new Vars[VarCount];
					// Starts at -1 because the index is incremented before each use, so the first
					// variable lands in slot 0.
					VarCount = -1;

					// Consumes the root element again so the loop below begins at the first node
					// wrapper.
					if (!reader.Read())
					{
						USBLogger.Logger.Low(DevNum, "ERROR: Bad XML file: " + FilePaths[Num]);
						return RESULT.FAIL;
					}

					while (reader.Read())
					{
						// Unlike the counting pass, names containing "_-_" are skipped here as
						// well.
						if (reader.Name != "" && !reader.Name.Contains("Node-") && reader.NodeType == XmlNodeType.Element && reader.Name.Contains("_-_") == false)
						{
							string name = reader.Name;
							// ReadString returns the element's text and moves the reader past it,
							// so the loop carries on from the next node.
							string value = reader.ReadString();

							// The slot is claimed before the lookup, so a name missing from the
							// tables leaves a null slot rather than shifting later entries.
							VarCount++;

							bool FoundVar = false;

							switch (XML_Type)
							{
								case MachineType.SPM:
									for (int Node = 0; Node < SpmVars.VarNodes.Length; Node++)
									{
										foreach (Vars var in SpmVars.VarNodes[Node])
										{
											// The matching table entry itself goes into the slot,
											// so the parsed value is stored on that object; if two
											// files name the same variable, both slots hold that
											// object and it keeps the later file's value.
											if (var.Name == name)
											{
												var_list[Num][VarCount] = var;
												FoundVar = true;
												break;
											}
										}
										if (FoundVar) break;
									}
									break;
								case MachineType.XCT:
									for (int Node = 0; Node < XctVars.VarNodes.Length; Node++)
									{
										foreach (Vars var in XctVars.VarNodes[Node])
										{
											if (var.Name == name)
											{
												var_list[Num][VarCount] = var;
												FoundVar = true;
												break;
											}
										}
										if (FoundVar) break;
									}
									break;
								case MachineType.BMS:
									for (int Node = 0; Node < BmsVars.VarNodes.Length; Node++)
									{
										foreach (Vars var in BmsVars.VarNodes[Node])
										{
											if (var.Name == name)
											{
												var_list[Num][VarCount] = var;
												FoundVar = true;
												break;
											}
										}
										if (FoundVar) break;
									}
									break;
								case MachineType.BMS2:
									for (int Node = 0; Node < Bms2Vars.VarNodes.Length; Node++)
									{
										foreach (Vars var in Bms2Vars.VarNodes[Node])
										{
											if (var.Name == name)
											{
												var_list[Num][VarCount] = var;
												FoundVar = true;
												break;
											}
										}
										if (FoundVar) break;
									}
									break;
								case MachineType.CM:
									for (int Node = 0; Node < CmVars.VarNodes.Length; Node++)
									{
										foreach (Vars var in CmVars.VarNodes[Node])
										{
											if (var.Name == name)
											{
												var_list[Num][VarCount] = var;
												FoundVar = true;
												break;
											}
										}
										if (FoundVar) break;
									}
									break;
								case MachineType.DISP:
									for (int Node = 0; Node < DispVars.VarNodes.Length; Node++)
									{
										foreach (Vars var in DispVars.VarNodes[Node])
										{
											if (var.Name == name)
											{
												var_list[Num][VarCount] = var;
												FoundVar = true;
												break;
											}
										}
										if (FoundVar) break;
									}
									break;
								default:
									USBLogger.Logger.Low(DevNum, "ERROR: Need to add the other types to LoadXML function");
									return RESULT.FAIL;
							}

							// Unknown names are only warned about; listing goes on with the next
							// element.
							if (!FoundVar)
							{
								USBLogger.Logger.Low(DevNum, "WARNING: Could not find variable \"" + name + "\" in " + XML_Type.ToString() + " listing");
								continue;
							}

							try
							{
								if (var_list[Num][VarCount].VariableType == VarType.STRING)
								{
									// Trailing padding is trimmed before the length check and
									// padding restored afterwards, e.g. with ArrayLength 8, "abc
									// " becomes "abc" then "abc     "; a string longer than 8
									// after trimming fails.
									value = value.TrimEnd(' ');
									if (value.Length > var_list[Num][VarCount].ArrayLength)
									{
										USBLogger.Logger.Low(DevNum, "ERROR: Bad value for \"" + var_list[Num][VarCount].Name + "\". String length too long");
										return RESULT.FAIL;
									}
									((Var_String)var_list[Num][VarCount]).Value = value.PadRight(var_list[Num][VarCount].ArrayLength);
								}
								else
								{
									string[] value_split = value.Split(',');

									// Element count must match exactly, e.g. "1,2" for a
									// three-element array fails rather than being padded.
									if (value_split.Length != var_list[Num][VarCount].ArrayLength)
									{
										USBLogger.Logger.Low(DevNum, "ERROR: Bad values for \"" + var_list[Num][VarCount].Name + "\". Array not correct length");
										return RESULT.FAIL;
									}
									switch (var_list[Num][VarCount].VariableType)
									{
										case VarType.BOOL:
											bool[] bool_array = new bool[var_list[Num][VarCount].ArrayLength];
											for (int i = 0; i < var_list[Num][VarCount].ArrayLength; i++)
											{
												// Bool elements are stored as integers: a value
												// parsing to 0 is false, to 1 is true, and any other
												// number fails the load.
												if (int.Parse(value_split[i]) == 0)
													bool_array[i] = false;
												else if(int.Parse(value_split[i]) == 1)
													bool_array[i] = true;
												else
												{
													USBLogger.Logger.Low(DevNum, "ERROR:  Bad value for variable \"" + var_list[Num][VarCount].Name + "\"");
													return RESULT.FAIL;
												}
											}

											((Var_Bool)var_list[Num][VarCount]).Array = bool_array;
											break;
										case VarType.BYTE:
											byte[] byte_array = new byte[var_list[Num][VarCount].ArrayLength];
											for (int i = 0; i < var_list[Num][VarCount].ArrayLength; i++)
											{
												// Parse errors and out-of-range values such as "300"
												// for a byte throw, and the catch below turns them
												// into FAIL for the whole listing.
												byte_array[i] = byte.Parse(value_split[i]);
											}

											((Var_u8)var_list[Num][VarCount]).Array = byte_array;
											break;
										case VarType.SBYTE:
											sbyte[] sbyte_array = new sbyte[var_list[Num][VarCount].ArrayLength];
											for (int i = 0; i < var_list[Num][VarCount].ArrayLength; i++)
											{
												sbyte_array[i] = sbyte.Parse(value_split[i]);
											}

											((Var_int8)var_list[Num][VarCount]).Array = sbyte_array;
											break;
										case VarType.UINT16:
											ushort[] ushort_array = new ushort[var_list[Num][VarCount].ArrayLength];
											for (int i = 0; i < var_list[Num][VarCount].ArrayLength; i++)
											{
												ushort_array[i] = ushort.Parse(value_split[i]);
											}
											
											((Var_u16)var_list[Num][VarCount]).Array = ushort_array;
											break;
										case VarType.INT16:
											short[] short_array = new short[var_list[Num][VarCount].ArrayLength];
											for (int i = 0; i < var_list[Num][VarCount].ArrayLength; i++)
											{
												short_array[i] = short.Parse(value_split[i]);
											}
											
											((Var_int16)var_list[Num][VarCount]).Array = short_array;
											break;
										case VarType.UINT32:
											uint[] uint_array = new uint[var_list[Num][VarCount].ArrayLength];
											for (int i = 0; i < var_list[Num][VarCount].ArrayLength; i++)
											{
												uint_array[i] = uint.Parse(value_split[i]);
											}
										
											((Var_u32)var_list[Num][VarCount]).Array = uint_array;
											break;
										case VarType.INT32:
											int[] int_array = new int[var_list[Num][VarCount].ArrayLength];
											for (int i = 0; i < var_list[Num][VarCount].ArrayLength; i++)
											{
												int_array[i] = int.Parse(value_split[i]);
											}

											((Var_int32)var_list[Num][VarCount]).Array = int_array;
											break;
										default:
											USBLogger.Logger.Low(DevNum, "ERROR:  Bad variable type for variable \"" + var_list[Num][VarCount].Name + "\"");
											return RESULT.FAIL;
									}
								}
							}
							catch
							{
								// Any parse or cast exception for one variable fails the listing;
								// values already placed on table objects from earlier elements or
								// files stay set.
								USBLogger.Logger.Low(DevNum, "ERROR: Bad Values. Cannot store \"" + var_list[Num][VarCount].Name + "\"");
								return RESULT.FAIL;
							}
						}
					}
				}
				catch
				{
					// Catches XML syntax errors and decryption failures, for example a wrong key
					// or a damaged file, thrown while reading.
					USBLogger.Logger.Low(DevNum, "ERROR: Bad XML file");
					return RESULT.FAIL;
				}
				finally
				{
					// Runs on every exit from the try, including the early returns, and swallows
					// close errors so they cannot hide the result already chosen.
					try
					{
						if (reader.ReadState != ReadState.Closed && reader.ReadState != ReadState.Error)
							reader.Close();
						fp.Close();
					}
					catch { }
				}
			}

			// Adds up the slot counts of every parsed file to size the merged array; files skipped
			// for a null path add nothing.
			int count = 0;
			for (int i = 0; i < var_list.Length; i++)
			{
				if (var_list[i] != null)
				{
					count += var_list[i].Length;
				}
			}
			vars = new Vars[count];
			int index = 0;
			for (int i = 0; i < var_list.Length; i++)
			{
				if (var_list[i] != null)
				{
					// Copies each file's slots in file order, so variables from the first file
					// come first; slots left null for unknown names stay null in the merged array.
					Array.Copy(var_list[i], 0, vars, index, var_list[i].Length);
					index += var_list[i].Length;
				}
			}

			USBLogger.Logger.Medium(DevNum, "Successfully listed XML file");

			return RESULT.PASS;
		}

        #endregion
	}
}
