/*
 * Builds a catalog of memory-mapped variable descriptors for one BMS controller and sorts them
 * into named groups. Each field is a Var_* object carrying a name, description, access mode, FLASH
 * or RAM address, limits and unit. The constructor creates the shared ALL_Variables set for the
 * given PID, moves its Inhibit_Output to a BMS RAM address, then fills two parallel caption/group
 * structures: a nine-section set and a twelve-section extended set. C# runs field initializers
 * before the constructor body, so every field named in the group arrays already exists when the
 * arrays are built. The trailing properties hold plain values that only code in this assembly can
 * assign.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerPort
{
    /// <summary>
    /// Holds one descriptor per BMS variable plus the two groupings of them. The ALLvars entries it
    /// lists come from the nPID given to the constructor, so each instance is tied to that PID.
    /// </summary>
    public class BMS_Variables
    {
        //Create an internal object for the global variables to be stored in
        private ALL_Variables ALLvars;

        /// <summary>
        /// Captions for the nine-section set. NodeNames[i] labels VarNodes[i], so both arrays must
        /// keep the same length and order; nothing else ties a caption to its group.
        /// </summary>
        public string[] NodeNames;
        /// <summary>
        /// Jagged array of sections: VarNodes[1] is Battery Values, VarNodes[8] is Write Values,
        /// and so on. Entries point at fields of this object or of ALLvars, and one field can
        /// appear in more than one place (the extended set lists the same fields again).
        /// </summary>
        public Vars[][] VarNodes;
        /// <summary>
        /// Only index 0, Controller Info, lines up between the two sets. From index 1 on, each
        /// section shared with NodeNames sits two slots later here: Battery Values is 1 in
        /// NodeNames but 3 here, and Write Values is 8 there but 10 here. An index taken from one
        /// set must not be used on the other.
        /// </summary>
        internal string[] Internal_NodeNames;
        /// <summary>
        /// Extended groups. Every entry of VarNodes appears here in the same section and order, and
        /// the fields declared internal plus the ALLvars start-up and good-set flags are added.
        /// </summary>
        internal Vars[][] Internal_VarNodes;

        /// <summary>
        /// The order of the body matters. ALLvars must be assigned before either group array is
        /// built, because both arrays read ALLvars members and would throw a NullReferenceException
        /// while it is still null. The Inhibit_Output address is changed before the arrays take
        /// that entry.
        /// </summary>
        public BMS_Variables(int nPID, int SoftRev)
        {
            //Initial the Internal ALL_Variables object with the proper PID
            ALLvars = new ALL_Variables(nPID);
            //The BMS uses a different address for the output inhibit, so overwrite it here.
            ALLvars.Inhibit_Output.Address = 0x2000FFF8;

            // Adding a section means adding a caption here and a Vars[] at the same slot in
            // VarNodes. An extra caption without a matching group, or the reverse, shifts every
            // later label onto the wrong list.
            NodeNames = new string[] 
            {
                "Controller Info",
                "Battery Values",
                "Cell Managers",
                "Cell Voltages",
                "Controller Settings",
                "ADC",
                "Flags",
                "Read Values",
                "Write Values"
            };
            // In sections that hold both an editable FLASH setting and its F_ copy, the F_ entries
            // follow in the same order. In Battery Values, entry i (0–11) pairs with entry i+12,
            // as Batt_Amp_Hour with F_Batt_Amp_Hour. Cell Managers pairs entries 0–3 with 10–13,
            // and Controller Settings pairs 0–1 with 2–3. Keep that pattern when adding a setting.
            VarNodes = new Vars[][]
            {
                //Controller Info
                new Vars[]
                {
                    ALLvars.Model,
                    ALLvars.HardwareRev,
                    ALLvars.BuildDate,
                    ALLvars.SerialNum,
                    ALLvars.BootRev,
                    PrgmRev,
                    PrgmVer,
                    ALLvars.OriginalBootRev,
                    ALLvars.OriginalPrgmRev,
                    ALLvars.ProgramType,
                    CM_Num,
                    HasExternalCMBus
                },

                //Battery Values
                new Vars[]
                {
                    Batt_Amp_Hour,
                    DOD_Limit,
                    Cell_SOC_DeadV,
                    Cell_DeadV,   
                    Cell_UV,
                    Cell_RegV,
                    Cell_SOC_0,
                    Cell_SOC_25,
                    Cell_SOC_50,
                    Cell_SOC_75,
                    Cell_SOC_100,
                    Batt_Name, 
                    
                    F_Batt_Amp_Hour,
                    F_DOD_Limit,   
                    F_Cell_SOC_DeadV,
                    F_Cell_DeadV,   
                    F_Cell_UV,
                    F_Cell_RegV,
                    F_Cell_SOC_0,
                    F_Cell_SOC_25,
                    F_Cell_SOC_50,
                    F_Cell_SOC_75,
                    F_Cell_SOC_100,
                    F_Batt_Name, 
                },

                //Cell Managers
                new Vars[]
                {
                    MC_Expected, 
                    CM_Expected,
                    CM_Serials,
                    Total_Cells,
                    CM_Status,
                    CM_Unexpected_Serials,
                    CM_Unexpected_IDs,
                    CM_Timeout,
                    CM_Cells,
                    Pack_Temps,

                    F_MC_Expected, 
                    F_CM_Expected,
                    F_CM_Serials,
                    F_Total_Cells
                },

                //Cell Voltages
                new Vars[]
                {
                    CM0_CellV,
                    CM1_CellV,
                    CM2_CellV,
                    CM3_CellV,
                    CM4_CellV,
                    CM5_CellV,
                    CM6_CellV,
                    CM7_CellV,
                    CM8_CellV,
                    CM9_CellV,
                    CM10_CellV,
                    CM11_CellV,
                    CM12_CellV,
                    CM13_CellV,
                    CM14_CellV,
                    CM15_CellV,
                    CM16_CellV,
                    CM17_CellV,
                    CM18_CellV,
                    CM19_CellV,
                    CM20_CellV,
                    CM21_CellV,
                    CM22_CellV,
                    CM23_CellV,
                    CM24_CellV,
                    CM25_CellV,
                    CM26_CellV,
                    CM27_CellV,
                    CM28_CellV,
                    CM29_CellV,
                    CM30_CellV,
                    CM31_CellV
                },

                  //Controller Settings
                new Vars[]
                {
                    KSI_Left_On_Time, 
                    Restart_Charger_Hours, 


                    F_KSI_Left_On_Time, 
                    F_Restart_Charger_Hours
                },

                 //ADC
                new Vars[]
                {
                    ADC_I_Charge,
                    ADC_I_Discharge,
                    ADC_B_Plus,
                    ADC_KSI,
                    ADC_ChargerSense,
                    ADC_Charger_Temp,
                    ADC_AuxOut_Temp

                },

                    //Flags
                new Vars[]
                {
                    ERRORS,
                    ERRORS_HISTORY,
                    Bad_Vars_Code,
                    BPlus_Input,
                    Keyswitch_Input,
                    CAN_Powered,
                    Fan_Status,
                    Charger_PluggedIn,
                    AuxOut_Status,
                    AuxOut_Off_Code,
                    AuxOut_Off_LastCode,
                    DISP_Connected,
                    DISP_MultipleConnected
                },

                //Read Values
                new Vars[]
                {
                    State_Of_Charge,
                    Undervolt_Percentage,
                    Overvolt_Percentage,
                    Cell_LowestV,
                    Cell_HighestV,
                    Busbar_HighestTemp,
                    Charger_Temp,
                    AuxOut_Temp,
                    KSI_Volts, 
                    B_Plus_Volts,
                    ChargerSense_Volts,
                    Charge_I_Current,
                    Discharge_I_Current,
                    Charge_State,
                    Charge_Command_Current,
                    Coulomb_Counter,
                    Pack_Coulombs,
                    Starting_Coulombs,
                    MC_Coulomb_Count,
                    BMS_Coulomb_Count,
                    Charger_Coulomb_Count,
                    MC_Error_Compensation,
                    MC_Batt_I,
                    Running_DeadV
                },
                //Write Values
                new Vars[]
                {
                    ALLvars.Inhibit_Output,
                    Fan_On, 
                }

            };

            // Internal_NodeNames[i] labels Internal_VarNodes[i], and both must stay at 12 entries.
            // On top of the service sections, this set adds "Internal", "Calibration Values" and
            // "Telsalor_Traps", and "Write Values" also gets the LED controls.
            Internal_NodeNames = new string[]
            {
                "Controller Info",
                "Internal",
                "Calibration Values",
                "Battery Values",
                "Cell Managers",
                "Cell Voltages",
                "Controller Settings",
                "ADC",
                "Flags",
                "Read Values",
                "Write Values",
                "Telsalor_Traps"
            };
            // Section sizes are 12, 3, 12, 24, 14, 32, 4, 7, 13, 24, 4 and 24 entries. Within
            // every section shared with VarNodes, the order is identical to the public set, so a
            // position inside a shared section means the same field in both sets.
            Internal_VarNodes = new Vars[][]
            {
                //Controller Info
                new Vars[]
                {
                    ALLvars.Model,
                    ALLvars.HardwareRev,
                    ALLvars.BuildDate,
                    ALLvars.SerialNum,
                    ALLvars.BootRev,
                    PrgmRev,
                    PrgmVer,
                    ALLvars.OriginalBootRev,
                    ALLvars.OriginalPrgmRev,
                    ALLvars.ProgramType,
                    CM_Num,
                    HasExternalCMBus
                },

                //Internal
                new Vars[]
                {
                    ALLvars.StartUpSwitch,
                    ALLvars.F_GoodSet,
                    ALLvars.V_GoodSet,
                },

                 //Calibration Values
                new Vars[]
                {
                    ALLvars.TestedGood,
                    LED_Reverse,
                    I_Charge_Offset,
                    I_Charge_Cal,
                    I_Discharge_Offset,
                    I_Discharge_Cal,
                    B_Plus_Cal,
                    KSI_Cal,
                    ChargerSense_Cal,
                    B_Plus_Offset,
                    KSI_Offset,
                    ChargerSense_Offset
                },


                //Battery Values
                new Vars[]
                {
                    Batt_Amp_Hour,
                    DOD_Limit,
                    Cell_SOC_DeadV,
                    Cell_DeadV,   
                    Cell_UV,
                    Cell_RegV,
                    Cell_SOC_0,
                    Cell_SOC_25,
                    Cell_SOC_50,
                    Cell_SOC_75,
                    Cell_SOC_100,
                    Batt_Name, 
                    
                    F_Batt_Amp_Hour,
                    F_DOD_Limit,   
                    F_Cell_SOC_DeadV,
                    F_Cell_DeadV,   
                    F_Cell_UV,
                    F_Cell_RegV,
                    F_Cell_SOC_0,
                    F_Cell_SOC_25,
                    F_Cell_SOC_50,
                    F_Cell_SOC_75,
                    F_Cell_SOC_100,
                    F_Batt_Name, 
                },

                //Cell Managers
                new Vars[]
                {
                    MC_Expected, 
                    CM_Expected,
                    CM_Serials,
                    Total_Cells,
                    CM_Status,
                    CM_Unexpected_Serials,
                    CM_Unexpected_IDs,
                    CM_Timeout,
                    CM_Cells,
                    Pack_Temps,

                    F_MC_Expected, 
                    F_CM_Expected,
                    F_CM_Serials,
                    F_Total_Cells
                },

                //Cell Voltages
                new Vars[]
                {
                    CM0_CellV,
                    CM1_CellV,
                    CM2_CellV,
                    CM3_CellV,
                    CM4_CellV,
                    CM5_CellV,
                    CM6_CellV,
                    CM7_CellV,
                    CM8_CellV,
                    CM9_CellV,
                    CM10_CellV,
                    CM11_CellV,
                    CM12_CellV,
                    CM13_CellV,
                    CM14_CellV,
                    CM15_CellV,
                    CM16_CellV,
                    CM17_CellV,
                    CM18_CellV,
                    CM19_CellV,
                    CM20_CellV,
                    CM21_CellV,
                    CM22_CellV,
                    CM23_CellV,
                    CM24_CellV,
                    CM25_CellV,
                    CM26_CellV,
                    CM27_CellV,
                    CM28_CellV,
                    CM29_CellV,
                    CM30_CellV,
                    CM31_CellV
                },

                  //Controller Settings
                new Vars[]
                {
                    KSI_Left_On_Time, 
                    Restart_Charger_Hours, 


                    F_KSI_Left_On_Time, 
                    F_Restart_Charger_Hours
                },

                 //ADC
                new Vars[]
                {
                    ADC_I_Charge,
                    ADC_I_Discharge,
                    ADC_B_Plus,
                    ADC_KSI,
                    ADC_ChargerSense,
                    ADC_Charger_Temp,
                    ADC_AuxOut_Temp

                },

                    //Flags
                new Vars[]
                {
                    ERRORS,
                    ERRORS_HISTORY,
                    Bad_Vars_Code,
                    BPlus_Input,
                    Keyswitch_Input,
                    CAN_Powered,
                    Fan_Status,
                    Charger_PluggedIn,
                    AuxOut_Status,
                    AuxOut_Off_Code,
                    AuxOut_Off_LastCode,
                    DISP_Connected,
                    DISP_MultipleConnected
                },

                //Read Values
                new Vars[]
                {
                    State_Of_Charge,
                    Undervolt_Percentage,
                    Overvolt_Percentage,
                    Cell_LowestV,
                    Cell_HighestV,
                    Busbar_HighestTemp,
                    Charger_Temp,
                    AuxOut_Temp,
                    KSI_Volts, 
                    B_Plus_Volts,
                    ChargerSense_Volts,
                    Charge_I_Current,
                    Discharge_I_Current,
                    Charge_State,
                    Charge_Command_Current,
                    Coulomb_Counter,
                    Pack_Coulombs,
                    Starting_Coulombs,
                    MC_Coulomb_Count,
                    BMS_Coulomb_Count,
                    Charger_Coulomb_Count,
                    MC_Error_Compensation,
                    MC_Batt_I,
                    Running_DeadV
                },
                //Write Values
                new Vars[]
                {
                    ALLvars.Inhibit_Output,
                    Fan_On, 

                    LED_Green_On,
                    LED_Red_On
                },

                //Telsalor_Traps
                new Vars[]
                {
                    Telsalor_Trap00,
                    Telsalor_Trap01,
                    Telsalor_Trap02,
                    Telsalor_Trap03,
                    Telsalor_Trap04,
                    Telsalor_Trap05,
                    Telsalor_Trap06,
                    Telsalor_Trap07,
                    Telsalor_Trap08,
                    Telsalor_Trap09,
                    Telsalor_Trap10,
                    Telsalor_Trap11,
                    Telsalor_Trap12,
                    Telsalor_Trap13,
                    Telsalor_Trap14,
                    Telsalor_Trap15,
                    Telsalor_Trap16,
                    Telsalor_Trap17,
                    Telsalor_Trap18,
                    Telsalor_Trap19,
                    Telsalor_Trap20,
                    Telsalor_Trap21,
                    Telsalor_Trap22,
                    Telsalor_Trap23,
                },

            };
        }


        /// <summary>
        /// One byte in the device-info FLASH area at 0x08000880, accepting 0 to 255. LED_Reverse
        /// and HasExternalCMBus follow at 0x08000881 and 0x08000882, one byte each. Like every
        /// FLASH entry here outside the 0x08002000 settings block, it is marked VarAccess.READ.
        /// </summary>
        public Var_u8 CM_Num = new Var_u8("CM_Num", "Number of Cell Managers on this physical device", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000880, 0, byte.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// Declared internal and listed only in the Calibration Values section of
        /// Internal_VarNodes, after ALLvars.TestedGood.
        /// </summary>
        internal Var_Bool LED_Reverse = new Var_Bool("LED_Reverse", "Reverses the LED if it was installed backwards", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000881);
        /// <summary>
        /// Declared internal but placed in Controller Info of both sets, so callers outside the
        /// assembly can still reach it through the public VarNodes[0]. The bool property
        /// _HasExternalCMBus at the end of the class is a separate member, set only from within the
        /// assembly.
        /// </summary>
        internal Var_Bool HasExternalCMBus = new Var_Bool("HasExternalCMBus", "True if it has the external CAN bus connector", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000882);

        /// <summary>
        /// First of ten signed 16-bit calibration words at consecutive even addresses. They run
        /// from 0x08000900 to 0x08000912 (0x900 + 9 × 2), each accepting the full short range with
        /// 1 and 0 after the limits. All ten appear only in the internal Calibration Values
        /// section, in declaration order.
        /// </summary>
        internal Var_int16 I_Charge_Offset = new Var_int16("I_Charge_Offset", "Charge Current Calibration Offset", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000900, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 I_Charge_Cal = new Var_int16("I_Charge_Cal", "Charge Current Gain Calibration", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000902, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 I_Discharge_Offset = new Var_int16("I_Discharge_Offset", "Charge Current Calibration Offset", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000904, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 I_Discharge_Cal = new Var_int16("I_Discharge_Cal", "Charge Current Gain Calibration", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000906, short.MinValue, short.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// B_Plus, KSI and ChargerSense each get a _Cal word here, at 0x08000908 to 0x0800090C.
        /// Their _Offset words follow at 0x0800090E to 0x08000912 in the same B_Plus, KSI,
        /// ChargerSense order.
        /// </summary>
        internal Var_int16 B_Plus_Cal = new Var_int16("B_Plus_Cal", "B+ voltage calibration", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000908, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 KSI_Cal = new Var_int16("KSI_Cal", "KSI voltage calibration", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x0800090A, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 ChargerSense_Cal = new Var_int16("ChargerSense_Cal", "Charger- voltage calibration", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x0800090C, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 B_Plus_Offset = new Var_int16("B_Plus_Offset", "B+ voltage offset", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x0800090E, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 KSI_Offset = new Var_int16("KSI_Offset", "KSI voltage offset", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000910, short.MinValue, short.MaxValue, 1, 0, "N/A");
        internal Var_int16 ChargerSense_Offset = new Var_int16("ChargerSense_Offset", "Charger- voltage offset", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08000912, short.MinValue, short.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// These are the highest FLASH addresses in the class: a 4-byte revision at 0x08017FF0,
        /// followed directly by the 2-byte version at 0x08017FF4. Controller Info lists both
        /// between ALLvars.BootRev and ALLvars.OriginalBootRev.
        /// </summary>
        public Var_int32 PrgmRev = new Var_int32("PrgmRev", "Main program revision", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08017FF0, int.MinValue, int.MaxValue, 1, 0, "N/A");
        public Var_int16 PrgmVer = new Var_int16("PrgmVer", "Main program version", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08017FF4, short.MinValue, short.MaxValue, 1, 0, "N/A");




        //Factory Settings Reset Saved Memory Locations
        public Var_u8 F_MC_Expected = new Var_u8("F_MC_Expected", "Number of motor controllers expected to be connected", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001002, 0, 4, 1, 0, "N/A");
        /// <summary>
        /// Each F_ entry is READ and sits exactly 0x1000 below its editable twin. F_MC_Expected at
        /// 0x08001002 pairs with MC_Expected at 0x08002002, and F_Restart_Charger_Hours at
        /// 0x08001202 with Restart_Charger_Hours at 0x08002202. Keep that offset when adding a pair
        /// so the two blocks keep one layout.
        /// </summary>
        public Var_u8 F_CM_Expected = new Var_u8("F_CM_Expected", "Number of cell managers expected to be connected", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001003, 0, 32, 1, 0, "N/A");
        /// <summary>
        /// Single byte accepting 0 to 255, at 0x08001004, just before the serial array at
        /// 0x08001010.
        /// </summary>
        public Var_u8 F_Total_Cells = new Var_u8("F_Total_Cells", "Total number of Battery Cells", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001004, 0, byte.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// Array form of the constructor: null in the label slot, then 32 elements of 4 bytes. The
        /// block spans 0x08001010 to 0x0800108F and stays clear of F_Batt_Amp_Hour at 0x08001100.
        /// An element's index is its place in the expected Cell Manager order.
        /// </summary>
        public Var_u32 F_CM_Serials = new Var_u32("F_CM_Serials", "Expected order of Cell Manager Serial Numbers", null, MachineType.BMS, VarAccess.READ, 32, MemoryType.FLASH, 0x08001010, 0, uint.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// Unsigned 16-bit capacity accepting 0 to 65535, with 1 after the limits and unit "Amp
        /// Hour".
        /// </summary>
        public Var_u16 F_Batt_Amp_Hour = new Var_u16("F_Batt_Amp_Hour", "Expected Battery Amp Hour Capacity", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001100, 0, ushort.MaxValue, 1, 0, "Amp Hour");
        /// <summary>
        /// The per-cell voltage thresholds are unsigned 16-bit words spaced 2 bytes apart, from
        /// 0x08001102 to 0x08001112. Each has 0.001 after the maximum and unit "V", the same
        /// encoding as every per-cell voltage in this class, including Cell_LowestV, the CMn_CellV
        /// arrays and Running_DeadV.
        /// </summary>
        public Var_u16 F_Cell_SOC_DeadV = new Var_u16("F_Cell_SOC_DeadV", "Cell Dead Voltage for 100% State of Charge. Regulates between here and Cell_UV", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001102, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 F_Cell_DeadV = new Var_u16("F_Cell_DeadV", "Cell Dead Voltage for 0% State of Charge. Regulates between here and Cell_UV", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001104, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 F_Cell_UV = new Var_u16("F_Cell_UV", "Cell Undervoltage. Regulates output current between here and DeadV", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001106, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 F_Cell_RegV = new Var_u16("F_Cell_RegV", "Cell Charging Regulation Voltage", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001108, 0, ushort.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// The five SOC points at 0, 25, 50, 75 and 100 percent occupy 0x0800110A to 0x08001112 in
        /// ascending order. Battery Values lists them in that same order.
        /// </summary>
        public Var_u16 F_Cell_SOC_0 = new Var_u16("F_Cell_SOC_0", "Cell voltage estimated 0% SOC (Also for shutting down after KSI off for 1 day)", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x0800110A, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_25 = new Var_u16("F_Cell_SOC_25", "Cell voltage estimated 25% SOC (Also for turning off AuxOut after KSI off for 1 day)", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x0800110C, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_50 = new Var_u16("F_Cell_SOC_50", "Cell voltage estimated 50% SOC", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x0800110E, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_75 = new Var_u16("F_Cell_SOC_75", "Cell voltage estimated 75% SOC", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001110, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_100 = new Var_u16("F_Cell_SOC_100", "Cell voltage estimated 100% SOC", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001112, 0, ushort.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// Limited to 0 through 100 with unit "%", unlike the voltage words, which accept the full
        /// 16-bit range.
        /// </summary>
        public Var_u16 F_DOD_Limit = new Var_u16("F_DOD_Limit", "Depth-Of_Discharge Limit", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001114, 0, 100, 1, 0, "%");
        /// <summary>
        /// Passes 32 after the access mode, as the array forms do for their element count. The next
        /// FLASH address used after 0x08001120 is F_KSI_Left_On_Time at 0x08001200.
        /// </summary>
        public Var_String F_Batt_Name = new Var_String("F_Batt_Name", "Name of the battery for these settings", MachineType.BMS, VarAccess.READ, 32, MemoryType.FLASH, 0x08001120);
        /// <summary>
        /// Unsigned 16-bit minute count at 0x08001200, accepting 0 to 65535.
        /// </summary>
        public Var_u16 F_KSI_Left_On_Time = new Var_u16("F_KSI_Left_On_Timer", "How many minutes to turn off KSI with no current flowing", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001200, 0, ushort.MaxValue, 1, 0, "Minutes");
        /// <summary>
        /// Limits are 2 and 144. 144 hours is 6 × 24, the six-day ceiling in the description, and 2
        /// is the two-hour floor. The editable Restart_Charger_Hours uses the same limits.
        /// </summary>
        public Var_u16 F_Restart_Charger_Hours = new Var_u16("F_Restart_Charger_Hours", "How long between restarting the charger when plugged in. (Min 2 hours, max 6 days)", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08001202, 2, 144, 1, 0, "Hours");




        //Normal Settings Memory Locations
        public Var_u8 MC_Expected = new Var_u8("MC_Expected", "Number of motor controllers expected to be connected", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002002, 0, 4, 1, 0, "N/A");
        /// <summary>
        /// Accepts 0 to 32. That matches the 32 CMn_CellV entries and the 32-element counts of
        /// CM_Serials, CM_Status, CM_Unexpected_Serials, CM_Unexpected_IDs, CM_Timeout, CM_Cells
        /// and Pack_Temps. Raising this limit would leave Cell Managers beyond 31 with no slot in
        /// those arrays.
        /// </summary>
        public Var_u8 CM_Expected = new Var_u8("CM_Expected", "Number of cell managers expected to be connected", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002003, 0, 32, 1, 0, "N/A");
        /// <summary>
        /// The 0x08002000 block holds the only READWRITE FLASH entries in the class. Its READ
        /// factory copies sit at 0x08001000.
        /// </summary>
        public Var_u8 Total_Cells = new Var_u8("Total_Cells", "Total number of Battery Cells", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002004, 0, byte.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// 32 elements of 4 bytes, from 0x08002010 to 0x0800208F, mirroring F_CM_Serials at 0x1000
        /// higher.
        /// </summary>
        public Var_u32 CM_Serials = new Var_u32("CM_Serials", "Expected order of Cell Manager Serial Numbers", null, MachineType.BMS, VarAccess.READWRITE, 32, MemoryType.FLASH, 0x08002010, 0, uint.MaxValue, 1, 0, "N/A");
        public Var_u16 Batt_Amp_Hour = new Var_u16("Batt_Amp_Hour", "Expected Battery Amp Hour Capacity", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002100, 0, ushort.MaxValue, 1, 0, "Amp Hour");
        /// <summary>
        /// Cell_SOC_DeadV, Cell_DeadV, Cell_UV and Cell_RegV are consecutive 16-bit words from
        /// 0x08002102 to 0x08002108. Battery Values lists them in that order, after Batt_Amp_Hour
        /// and DOD_Limit.
        /// </summary>
        public Var_u16 Cell_SOC_DeadV = new Var_u16("Cell_SOC_DeadV", "Cell Dead Voltage for 100% State of Charge. Regulates between here and Cell_UV", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002102, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_DeadV = new Var_u16("Cell_DeadV", "Cell Dead Voltage for 0% State of Charge. Regulates between here and Cell_UV", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002104, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_UV = new Var_u16("Cell_UV", "Cell Undervoltage. Regulates output current between here and DeadV", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002106, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_RegV = new Var_u16("Cell_RegV", "Cell Charging Regulation Voltage", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002108, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_SOC_0 = new Var_u16("Cell_SOC_0", "Cell voltage estimated 0% SOC (Also for shutting down after KSI off for 1 day)", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x0800210A, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_SOC_25 = new Var_u16("Cell_SOC_25", "Cell voltage estimated 25% SOC (Also for turning off AuxOut after KSI off for 1 day)", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x0800210C, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_SOC_50 = new Var_u16("Cell_SOC_50", "Cell voltage estimated 50% SOC", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x0800210E, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_SOC_75 = new Var_u16("Cell_SOC_75", "Cell voltage estimated 75% SOC", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002110, 0, ushort.MaxValue, 0.001, 0, "V");
        public Var_u16 Cell_SOC_100 = new Var_u16("Cell_SOC_100", "Cell voltage estimated 100% SOC", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002112, 0, ushort.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// Same 0 to 100 "%" limits as F_DOD_Limit. Its address 0x08002114 is the last word before
        /// Batt_Name at 0x08002120.
        /// </summary>
        public Var_u16 DOD_Limit = new Var_u16("DOD_Limit", "Depth-Of_Discharge Limit", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002114, 0, 100, 1, 0, "%");
        public Var_String Batt_Name = new Var_String("Batt_Name", "Name of the battery for these settings", MachineType.BMS, VarAccess.READWRITE, 32, MemoryType.FLASH, 0x08002120);
        /// <summary>
        /// First word of the 0x08002200 settings area; Restart_Charger_Hours follows 2 bytes later.
        /// </summary>
        public Var_u16 KSI_Left_On_Time = new Var_u16("KSI_Left_On_Time", "How many minutes to turn off KSI with no current flowing", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002200, 0, ushort.MaxValue, 1, 0, "Minutes");
        public Var_u16 Restart_Charger_Hours = new Var_u16("Restart_Charger_Hours", "How long between restarting the charger when plugged in. (Min 2 hours, max 6 days)", MachineType.BMS, VarAccess.READWRITE, MemoryType.FLASH, 0x08002202, 2, 144, 1, 0, "Hours");


        /// <summary>
        /// RAM byte at 0x2000FFFA, two bytes above the relocated Inhibit_Output at 0x2000FFF8 and
        /// past the last trap word, which ends at 0x2000FFEF. It appears in neither group array, so
        /// it is reached only through this field.
        /// </summary>
        internal Var_u8 RunMode = new Var_u8("RunMode", "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)", MachineType.BMS, VarAccess.READWRITE, MemoryType.RAM, 0x2000FFFA, 0, byte.MaxValue, 1, 0, "");
        /// <summary>
        /// Index of each error flag. Members take the implicit values 0 (Global_Shutdown) through
        /// 15 (Bad_Vars), and their order matches the 16 label strings passed to ERRORS and
        /// ERRORS_HISTORY. For example, (int)_ERRORS_.Overtemp is 9, which indexes the "Overtemp"
        /// label. Reordering or inserting a member needs the same change in both label arrays.
        /// </summary>
        public enum _ERRORS_
        {
            Global_Shutdown,
            Extra_Cells,
            Missing_Cells,
            Missing_CMs,
            Missing_MC,
            Unexpected_CMs,
            /// <summary>
            /// Value 6; Charger_Minus_Overvolt is 7 and Undertemp 8.
            /// </summary>
            Charger_At_Zero_Amps,
            Charger_Minus_Overvolt,
            Undertemp,
            Overtemp,
            Charge_Overcurrent,
            Discharge_Overcurrent,
            /// <summary>
            /// Value 12, followed by Cells_Out_Of_Reg at 13 and AuxStuckOn at 14.
            /// </summary>
            CM_In_Bootloader,
            Cells_Out_Of_Reg,
            AuxStuckOn,
            /// <summary>
            /// Last member, value 15. The label arrays hold exactly 16 strings and both descriptors
            /// are built with a count of 16, so a seventeenth member would have no label.
            /// </summary>
            Bad_Vars
        }
        /// <summary>
        /// Array form with 16 elements and one label per element, in RAM at 0x2000F000. It leads
        /// the Flags section in both sets, followed by ERRORS_HISTORY at 0x2000F030.
        /// </summary>
        public Var_Bool ERRORS = new Var_Bool("ERRORS", "List of error flags", new string[] { "Global_Shutdown", "Extra_Cells", "Missing_Cells", "Missing_CMs", "Missing_MC", "Unexpected_CMs", "Charger_At_Zero_Amps", "Charger_Minus_Overvolt", "Undertemp", "Overtemp", "Charge_Overcurrent", "Discharge_Overcurrent", "CM_In_Bootloader", "Cells_Out_Of_Reg", "AuxStuckOn", "Bad_Vars" }, MachineType.BMS, VarAccess.READ, 16, MemoryType.RAM, 0x2000F000);
        /// <summary>
        /// Same 16 labels and element count as ERRORS, but stored as unsigned 16-bit elements
        /// accepting 0 to 65535.
        /// </summary>
        public Var_u16 ERRORS_HISTORY = new Var_u16("ERRORS_HISTORY", "History of the error flags", new string[] { "Global_Shutdown", "Extra_Cells", "Missing_Cells", "Missing_CMs", "Missing_MC", "Unexpected_CMs", "Charger_At_Zero_Amps", "Charger_Minus_Overvolt", "Undertemp", "Overtemp", "Charge_Overcurrent", "Discharge_Overcurrent", "CM_In_Bootloader", "Cells_Out_Of_Reg", "AuxStuckOn", "Bad_Vars" }, MachineType.BMS, VarAccess.READ, 16, MemoryType.RAM, 0x2000F030, 0, ushort.MaxValue, 1, 0, "ms");
        /// <summary>
        /// Unsigned 16-bit word at 0x2000F090. The single-byte status flags start right after it at
        /// 0x2000F092.
        /// </summary>
        public Var_u16 Bad_Vars_Code = new Var_u16("Bad_Vars_Code", "Code for what triggered a Bad Var", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F090, 0, ushort.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// The status bytes here take consecutive addresses 0x2000F092 to 0x2000F097. The Flags
        /// section lists BPlus_Input before Keyswitch_Input even though BPlus_Input has the higher
        /// address, so section order is independent of address order.
        /// </summary>
        public Var_Bool Keyswitch_Input = new Var_Bool("Keyswitch_Input", "Status of Keyswitch", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F092);
        public Var_Bool Fan_Status = new Var_Bool("Fan_Status", "Status of the Fan", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F093);
        public Var_Bool BPlus_Input = new Var_Bool("BPlus_Input", "Status of BPlus", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F094);
        /// <summary>
        /// Single byte at 0x2000F095.
        /// </summary>
        public Var_Bool CAN_Powered = new Var_Bool("CAN_Powered", "Powered status of the Cell Manager and Motor Controller Networks", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F095);
        public Var_Bool Charger_PluggedIn = new Var_Bool("Charger_PluggedIn", "True if the charger is detected", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F096);
        public Var_Bool AuxOut_Status = new Var_Bool("AuxOut_Status", "Status of the AuxOut", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F097);
        /// <summary>
        /// AuxOut_Off_Code and AuxOut_Off_LastCode are adjacent 16-bit words at 0x2000F098 and
        /// 0x2000F09A. The two display flags follow as single bytes at 0x2000F09C and 0x2000F09D.
        /// </summary>
        public Var_u16 AuxOut_Off_Code = new Var_u16("AuxOut_Off_Code", "Code for why the AuxOut is off. 0 = no problems", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F098, 0, ushort.MaxValue, 1, 0, "N/A");
        public Var_u16 AuxOut_Off_LastCode = new Var_u16("AuxOut_Off_LastCode", "Code for why the AuxOut was last off. 0 = no problems", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F09A, 0, ushort.MaxValue, 1, 0, "N/A");
        public Var_Bool DISP_Connected = new Var_Bool("DISP_Connected", "Status of the Display connection", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F09C);
        public Var_Bool DISP_MultipleConnected = new Var_Bool("DISP_MultipleConnected", "True if multiple displays are connected", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F09D);


        /// <summary>
        /// Array form with 32 Boolean elements, one per Cell Manager slot, at 0x2000F100. The
        /// public bool[] _CM_Status property at the end of the class is a different member,
        /// assigned only from within the assembly.
        /// </summary>
        public Var_Bool CM_Status = new Var_Bool("CM_Status", "Connection status of Cell Managers", null, MachineType.BMS, VarAccess.READ, 32, MemoryType.RAM, 0x2000F100);
        /// <summary>
        /// 32 elements of 4 bytes from 0x2000F102, ending at 0x2000F181, below CM_Unexpected_IDs at
        /// 0x2000F1A0.
        /// </summary>
        public Var_u32 CM_Unexpected_Serials = new Var_u32("CM_Unexpected_Serials", "Unexpected Cell Manager Serial Numbers", null, MachineType.BMS, VarAccess.READ, 32, MemoryType.RAM, 0x2000F102, 0, uint.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// 32 single-byte elements from 0x2000F1A0 to 0x2000F1BF, ending just below CM_Timeout.
        /// </summary>
        public Var_u8 CM_Unexpected_IDs = new Var_u8("CM_IDs", "Unexpected Cell Manager Physical ID Numbers", null, MachineType.BMS, VarAccess.READ, 32, MemoryType.RAM, 0x2000F1A0, 0, byte.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// 32 unsigned 16-bit elements from 0x2000F1C0 to 0x2000F1FF, unit "ms". CM_Cells starts at
        /// the next byte.
        /// </summary>
        public Var_u16 CM_Timeout = new Var_u16("CM_Timeout", "Timeout for receiving a CAN packet from the Cell Manager", null, MachineType.BMS, VarAccess.READ, 32, MemoryType.RAM, 0x2000F1C0, 0, ushort.MaxValue, 1, 0, "ms");
        /// <summary>
        /// 32 single-byte counts, one per Cell Manager slot, starting at 0x2000F200.
        /// </summary>
        public Var_u8 CM_Cells = new Var_u8("CM_Cells", "Number of cells on each Cell Manager", null, MachineType.BMS, VarAccess.READ, 32, MemoryType.RAM, 0x2000F200, 0, byte.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// Seven unsigned 16-bit ADC words are declared here in address order, 0x2000F300 to
        /// 0x2000F30C. The ADC section lists them in a different order, starting with ADC_I_Charge
        /// at 0x2000F304.
        /// </summary>
        public Var_u16 ADC_ChargerSense = new Var_u16("ADC_ChargerSense", "13 bit ADC Value for Charger Sense", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F300, 0, ushort.MaxValue, 1, 0, "N/A");
        public Var_u16 ADC_I_Discharge = new Var_u16("ADC_I_Discharge", "13 bit ADC Value for Discharge Current", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F302, 0, ushort.MaxValue, 1, 0, "N/A");
        public Var_u16 ADC_I_Charge = new Var_u16("ADC_I_Charge", "13 bit ADC Value for Charge Current", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F304, 0, ushort.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// The two temperature ADC words are the only ADC entries with 0.064 and 1052 after the
        /// maximum; the other five use 1 and 0.
        /// </summary>
        public Var_u16 ADC_AuxOut_Temp = new Var_u16("ADC_AuxOut_Temp", "13 bit ADC Value for the AuxOut busbar Temperature", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F306, 0, ushort.MaxValue, 0.064, 1052, "N/A");
        public Var_u16 ADC_Charger_Temp = new Var_u16("ADC_Charger_Temp", "13 bit ADC Value for the Charger busbar Temperature", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F308, 0, ushort.MaxValue, 0.064, 1052, "N/A");
        public Var_u16 ADC_B_Plus = new Var_u16("ADC_B_Plus", "13 bit ADC Value for B+ Voltage", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F30A, 0, ushort.MaxValue, 1, 0, "N/A");
        public Var_u16 ADC_KSI = new Var_u16("ADC_KSI", "13 bit ADC Value for KSI Voltage", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F30C, 0, ushort.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// Limited to 0 through 1000 with 0.1 after the maximum and unit "%". Undervolt_Percentage
        /// and Overvolt_Percentage use the same encoding.
        /// </summary>
        public Var_int16 State_Of_Charge = new Var_int16("State_Of_Charge", "State of charge of the battery", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F400, 0, 1000, 0.1, 0, "%");
        public Var_int16 Undervolt_Percentage = new Var_int16("Undervolt_Percentage", "Undervolt backoff percentage", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F402, 0, 1000, 0.1, 0, "%");
        public Var_int16 Overvolt_Percentage = new Var_int16("Overvolt_Percentage", "Overvolt backoff percentage", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F404, 0, 1000, 0.1, 0, "%");
        /// <summary>
        /// Lowest and highest pack cell voltages are signed 16-bit with 0.001 and "V", matching the
        /// CMn_CellV arrays.
        /// </summary>
        public Var_int16 Cell_LowestV = new Var_int16("Cell_LowestV", "Lowest Cell Voltage for the entire pack", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F406, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 Cell_HighestV = new Var_int16("Cell_HighestV", "Highest Cell Voltage for the entire pack", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F408, short.MinValue, short.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// The three temperatures at 0x2000F40A to 0x2000F40E use 0.1 and "°C", as Pack_Temps does.
        /// </summary>
        public Var_int16 Busbar_HighestTemp = new Var_int16("Busbar_HighestTemp", "Highest Busbar Temp read from all the Cell Managers", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F40A, short.MinValue, short.MaxValue, 0.1, 0, "°C");
        public Var_int16 Charger_Temp = new Var_int16("Charger_Temp", "Temperature for the charger portion of the BMS", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F40C, short.MinValue, short.MaxValue, 0.1, 0, "°C");
        public Var_int16 AuxOut_Temp = new Var_int16("AuxOut_Temp", "Temperature for the AuxOut output busbar", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F40E, short.MinValue, short.MaxValue, 0.1, 0, "°C");
        /// <summary>
        /// KSI, B+ and Charger- voltages use 0.1 and "V", coarser than the 0.001 of the per-cell
        /// voltages.
        /// </summary>
        public Var_int16 KSI_Volts = new Var_int16("KSI_Volts", "KSI input voltage", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F410, short.MinValue, short.MaxValue, 0.1, 0, "V");
        public Var_int16 B_Plus_Volts = new Var_int16("B_Plus_Volts", "B+ voltage", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F412, short.MinValue, short.MaxValue, 0.1, 0, "V");
        /// <summary>
        /// The charge, discharge and commanded currents use 0.01 with unit "A"; MC_Batt_I below
        /// uses 0.1.
        /// </summary>
        public Var_int16 Charge_I_Current = new Var_int16("Charge_I_Current", "Charge input current", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F414, short.MinValue, short.MaxValue, 0.01, 0, "A");
        public Var_int16 Discharge_I_Current = new Var_int16("Discharge_I_Current", "Discharge output current", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F416, short.MinValue, short.MaxValue, 0.01, 0, "A");
        /// <summary>
        /// A signed 16-bit state value with 1, 0 and unit "N/A".
        /// </summary>
        public Var_int16 Charge_State = new Var_int16("Charge_State", "Current Charge State", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F418, short.MinValue, short.MaxValue, 1, 0, "N/A");
        public Var_int16 Charge_Command_Current = new Var_int16("Charge_Command_Current", "Desired Charge Current", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F41A, short.MinValue, short.MaxValue, 0.01, 0, "A");
        public Var_int16 ChargerSense_Volts = new Var_int16("ChargerSense_Volts", "Charger- Voltage", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F41C, short.MinValue, short.MaxValue, 0.1, 0, "V");
        /// <summary>
        /// Last of sixteen consecutive signed 16-bit words running from State_Of_Charge at
        /// 0x2000F400 to here at 0x2000F41E.
        /// </summary>
        public Var_int16 MC_Error_Compensation = new Var_int16("MC_Error_Compensation", "Value to compensate the Coulombs received from the Motor Controller", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F41E, short.MinValue, short.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// Start of a block of seven signed 32-bit values at 4-byte steps, from 0x2000F420 to
        /// MC_Batt_I at 0x2000F438. Running_DeadV follows as a 16-bit word at 0x2000F43C.
        /// </summary>
        public Var_int32 Coulomb_Counter = new Var_int32("Coulomb_Counter", "Coulombs used", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F420, int.MinValue, int.MaxValue, 1, 0, "Coulombs");
        public Var_int32 Pack_Coulombs = new Var_int32("Pack_Coulombs", "Total coulombs in the battery", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F424, int.MinValue, int.MaxValue, 1, 0, "Coulombs");
        public Var_int32 Starting_Coulombs = new Var_int32("Starting_Coulombs", "Starting Coulombs in the battery since last charge", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F428, int.MinValue, int.MaxValue, 1, 0, "Coulombs");
        public Var_int32 MC_Coulomb_Count = new Var_int32("MC_Coulomb_Count", "Coulomb Count for the Motor Controller", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F42C, int.MinValue, int.MaxValue, 1, 0, "Coulombs");
        public Var_int32 BMS_Coulomb_Count = new Var_int32("BMS_Coulomb_Count", "Coulomb Count for the BMS", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F430, int.MinValue, int.MaxValue, 1, 0, "Coulombs");
        public Var_int32 Charger_Coulomb_Count = new Var_int32("Charger_Coulomb_Count", "Coulombs that have been put back into the battery pack durring charge", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F434, int.MinValue, int.MaxValue, 1, 0, "Coulombs");
        /// <summary>
        /// The only 32-bit value here with 0.1 after the maximum and unit "A"; the coulomb counters
        /// use 1.
        /// </summary>
        public Var_int32 MC_Batt_I = new Var_int32("MC_Batt_I", "Motor Controller Battery Current used", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F438, int.MinValue, int.MaxValue, 0.1, 0, "A");
        /// <summary>
        /// Unsigned 16-bit with 0.001 and "V", the same encoding as the Cell_DeadV settings.
        /// </summary>
        public Var_u16 Running_DeadV = new Var_u16("Running_DeadV", "The current min voltage per cell based on current SOC", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000F43C, 0, ushort.MaxValue, 0.001, 0, "V");


        /// <summary>
        /// READWRITE RAM byte at 0x2000F500. Besides ALLvars.Inhibit_Output, it is the only
        /// writable entry in the public Write Values section.
        /// </summary>
        public Var_Bool Fan_On = new Var_Bool("Fan_On", "Turns the Fan On", MachineType.BMS, VarAccess.READWRITE, MemoryType.RAM, 0x2000F500);

        /// <summary>
        /// Declared internal and READWRITE. Together with LED_Red_On at 0x2000F504, it appears only
        /// in the internal Write Values section, after Inhibit_Output and Fan_On.
        /// </summary>
        internal Var_u16 LED_Green_On = new Var_u16("LED_Green_On", "Turns the green LED on for a period of time", MachineType.BMS, VarAccess.READWRITE, MemoryType.RAM, 0x2000F502, 0, ushort.MaxValue, 1, 0, "MU");
        internal Var_u16 LED_Red_On = new Var_u16("LED_Red_On", "Turns the red LED on for a period of time", MachineType.BMS, VarAccess.READWRITE, MemoryType.RAM, 0x2000F504, 0, ushort.MaxValue, 1, 0, "MU");


        /// <summary>
        /// Each CMn_CellV holds 8 signed 16-bit elements, 16 bytes, which gives the 0x10 stride
        /// between entries. CM31 sits at 0x2000FA00 + 31 × 0x10 = 0x2000FBF0 and ends at
        /// 0x2000FBFF, right below Pack_Temps. A thirty-third entry at that stride would land on
        /// Pack_Temps' address.
        /// </summary>
        public Var_int16 CM0_CellV = new Var_int16("CM0_CellV", "Cell Manager 0 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA00, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM1_CellV = new Var_int16("CM1_CellV", "Cell Manager 1 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA10, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM2_CellV = new Var_int16("CM2_CellV", "Cell Manager 2 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA20, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM3_CellV = new Var_int16("CM3_CellV", "Cell Manager 3 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA30, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM4_CellV = new Var_int16("CM4_CellV", "Cell Manager 4 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA40, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM5_CellV = new Var_int16("CM5_CellV", "Cell Manager 5 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA50, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM6_CellV = new Var_int16("CM6_CellV", "Cell Manager 6 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA60, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM7_CellV = new Var_int16("CM7_CellV", "Cell Manager 7 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA70, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM8_CellV = new Var_int16("CM8_CellV", "Cell Manager 8 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA80, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM9_CellV = new Var_int16("CM9_CellV", "Cell Manager 9 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FA90, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM10_CellV = new Var_int16("CM10_CellV", "Cell Manager 10 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FAA0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM11_CellV = new Var_int16("CM11_CellV", "Cell Manager 11 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FAB0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM12_CellV = new Var_int16("CM12_CellV", "Cell Manager 12 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FAC0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM13_CellV = new Var_int16("CM13_CellV", "Cell Manager 13 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FAD0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM14_CellV = new Var_int16("CM14_CellV", "Cell Manager 14 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FAE0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM15_CellV = new Var_int16("CM15_CellV", "Cell Manager 15 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FAF0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM16_CellV = new Var_int16("CM16_CellV", "Cell Manager 16 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB00, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM17_CellV = new Var_int16("CM17_CellV", "Cell Manager 17 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB10, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM18_CellV = new Var_int16("CM18_CellV", "Cell Manager 18 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB20, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM19_CellV = new Var_int16("CM19_CellV", "Cell Manager 19 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB30, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM20_CellV = new Var_int16("CM20_CellV", "Cell Manager 20 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB40, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM21_CellV = new Var_int16("CM21_CellV", "Cell Manager 21 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB50, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM22_CellV = new Var_int16("CM22_CellV", "Cell Manager 22 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB60, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM23_CellV = new Var_int16("CM23_CellV", "Cell Manager 23 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB70, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM24_CellV = new Var_int16("CM24_CellV", "Cell Manager 24 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB80, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM25_CellV = new Var_int16("CM25_CellV", "Cell Manager 25 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FB90, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM26_CellV = new Var_int16("CM26_CellV", "Cell Manager 26 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FBA0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM27_CellV = new Var_int16("CM27_CellV", "Cell Manager 27 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FBB0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM28_CellV = new Var_int16("CM28_CellV", "Cell Manager 28 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FBC0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM29_CellV = new Var_int16("CM29_CellV", "Cell Manager 29 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FBD0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM30_CellV = new Var_int16("CM30_CellV", "Cell Manager 30 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FBE0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        public Var_int16 CM31_CellV = new Var_int16("CM31_CellV", "Cell Manager 31 Cell Voltages", null, MachineType.BMS, VarAccess.READ, 8, MemoryType.RAM, 0x2000FBF0, short.MinValue, short.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// 32 signed 16-bit elements, one per Cell Manager slot, from 0x2000FC00 to 0x2000FC3F,
        /// with 0.1 and "°C".
        /// </summary>
        public Var_int16 Pack_Temps = new Var_int16("Pack_Temps", "Temeratures from each Pack Cell Manager", null, MachineType.BMS, VarAccess.READ, 32, MemoryType.RAM, 0x2000FC00, short.MinValue, short.MaxValue, 0.1, 0, "°C");


        /// <summary>
        /// First of 24 internal 32-bit RAM words at 4-byte steps. The last sits at 0x2000FF90 + 23
        /// × 4 = 0x2000FFEC and ends at 0x2000FFEF, below Inhibit_Output at 0x2000FFF8. All have
        /// empty description and unit strings and appear only in the internal Telsalor_Traps
        /// section.
        /// </summary>
        internal Var_int32 Telsalor_Trap00 = new Var_int32("Telsalor_Trap00", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FF90, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap01 = new Var_int32("Telsalor_Trap01", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FF94, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap02 = new Var_int32("Telsalor_Trap02", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FF98, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap03 = new Var_int32("Telsalor_Trap03", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FF9C, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap04 = new Var_int32("Telsalor_Trap04", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFA0, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap05 = new Var_int32("Telsalor_Trap05", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFA4, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap06 = new Var_int32("Telsalor_Trap06", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFA8, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap07 = new Var_int32("Telsalor_Trap07", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFAC, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap08 = new Var_int32("Telsalor_Trap08", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFB0, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap09 = new Var_int32("Telsalor_Trap09", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFB4, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap10 = new Var_int32("Telsalor_Trap10", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFB8, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap11 = new Var_int32("Telsalor_Trap11", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFBC, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap12 = new Var_int32("Telsalor_Trap12", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFC0, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap13 = new Var_int32("Telsalor_Trap13", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFC4, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap14 = new Var_int32("Telsalor_Trap14", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFC8, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap15 = new Var_int32("Telsalor_Trap15", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFCC, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap16 = new Var_int32("Telsalor_Trap16", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFD0, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap17 = new Var_int32("Telsalor_Trap17", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFD4, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap18 = new Var_int32("Telsalor_Trap18", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFD8, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap19 = new Var_int32("Telsalor_Trap19", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFDC, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap20 = new Var_int32("Telsalor_Trap20", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFE0, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap21 = new Var_int32("Telsalor_Trap21", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFE4, int.MinValue, int.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap22 = new Var_int32("Telsalor_Trap22", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFE8, int.MinValue, int.MaxValue, 1, 0, "");
        /// <summary>
        /// Last trap word; the Telsalor_Traps section lists all 24 in address order.
        /// </summary>
        internal Var_int32 Telsalor_Trap23 = new Var_int32("Telsalor_Trap23", "", MachineType.BMS, VarAccess.READ, MemoryType.RAM, 0x2000FFEC, int.MinValue, int.MaxValue, 1, 0, "");

        /// <summary>
        /// Plain bool values rather than descriptors. Anyone may read them, but only code in this
        /// assembly can assign them; they stay null or false until that happens.
        /// </summary>
        public bool[] _CM_Status { get; internal set; }
        public bool _HasExternalCMBus { get; internal set; }
        public bool _DISP_Connected { get; internal set; }
        public bool _DISP_MultipleConnected { get; internal set; }
    }
}
