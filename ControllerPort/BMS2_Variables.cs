/*
 * Declares the BMS2 board's variable map for ControllerPort. Each field is a typed variable
 * descriptor tied to a FLASH or RAM address, with its access mode, limits, factor and unit passed
 * to the constructor. Read-only F_ settings have read-write twins without the prefix, each at the
 * F_ address plus 0x1000. The constructor creates an ALL_Variables for the given nPID, moves its
 * Inhibit_Output address, and then builds two layouts. NodeNames and VarNodes form the ordinary
 * layout. Internal_NodeNames and Internal_VarNodes add internal, calibration, write-control and
 * trap groups. In each layout, name i labels group i.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerPort
{
    /// <summary>
    /// These are the variables that are specific to the BMS2 board.
    /// </summary>
    public class BMS2_Variables
    {
        /// <summary>
        /// Shared variable set created in the constructor from nPID. Its entries, such as Model,
        /// SerialNum and Inhibit_Output, are placed into both node layouts, so both layouts refer
        /// to whatever ALLvars holds rather than to BMS2-specific fields.
        /// </summary>
        ALL_Variables ALLvars;

        /// <summary>
        /// Group labels for the ordinary layout. Entry i names VarNodes[i], so both arrays have
        /// eight entries and must be reordered or extended together.
        /// </summary>
        public string[] NodeNames;
        /// <summary>
        /// Ordinary layout with eight groups, one per NodeNames entry. It leaves out the
        /// calibration values, the start-up and version entries, the LED and fan controls and the
        /// trap words, which appear only in Internal_VarNodes.
        /// </summary>
        public Vars[][] VarNodes;
        /// <summary>
        /// Group labels for the internal layout: eleven entries matching Internal_VarNodes index
        /// for index. The extra labels are Internal, Calibration Values and Telsalor_Traps.
        /// </summary>
        internal string[] Internal_NodeNames;
        /// <summary>
        /// Internal layout: the eight ordinary groups plus Internal, Calibration Values and
        /// Telsalor_Traps, with the Write Values group extended by LED_Green_On, LED_Red_On and
        /// Fan_On. Because only internal code can see this pair, those members stay out of the
        /// public surface.
        /// </summary>
        internal Vars[][] Internal_VarNodes;

        #region EXTERNAL Variables

        #region FLASH Variables

        /// <summary>
        /// First of the per-unit FLASH values, which this tool only reads. Cell count is a one-byte
        /// value at 0x08000880, and I_LED_Reverse sits in the very next byte at 0x08000881, so
        /// widening this type would overlap them.
        /// </summary>
        public Var_u8 I_Hdw_Cell_Count = new Var_u8("I_Hdw_Cell_Count", "Number of Cells on this physical device", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000880, Byte.MinValue, Byte.MaxValue, 1.0, 0, "Cells");
        /// <summary>
        /// A Var_Bool built from an address alone, with no range or unit. It appears only in the
        /// internal Calibration Values group.
        /// </summary>
        public Var_Bool I_LED_Reverse = new Var_Bool("I_LED_Reverse", "Reverses the LED if they were installed backwards", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000881);
        /// <summary>
        /// The range 16 to 24 admits every value between the two board types the description names;
        /// only the two endpoints are values the description gives meaning to.
        /// </summary>
        public Var_u8 I_Board_Type = new Var_u8("I_Board_Type", "Indicate whether 72 or 48v Hardware by 16 or 24", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000886, 16, 24, 1.0, 0, "N/A");

        /// <summary>
        /// Calibration pairs follow. Each offset is an int16 at an even address, and its matching
        /// cal word sits 2 bytes higher: pack ground uses 0x08000900 and 0x08000902, and battery
        /// current uses 0x08000904 and 0x08000906.
        /// </summary>
        public Var_int16 I_Pack_Ground_Offset = new Var_int16("I_Pack_Ground_Offset", "Pack Ground Offset", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000900, 0, 1000, 1.0, 0, "N/A");
        /// <summary>
        /// Cal words take 0 as the lower limit and Int16.MaxValue as the upper. I_Cell_Volts_Cal
        /// further down is the only one that accepts the full signed range.
        /// </summary>
        public Var_int16 I_Pack_Ground_Cal = new Var_int16("I_Pack_Ground_Cal", "Pack Ground Cal", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000902, 0, Int16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Like the pack ground offset, this offset has a lower limit of 0. The key switch, battery
        /// voltage, output voltage and low power offsets below allow down to -1000.
        /// </summary>
        public Var_int16 I_Battery_Current_Offset = new Var_int16("I_Battery_Current_Offset", "Battery Current Offset", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000904, 0, 1000, 1.0, 0, "N/A");
        public Var_int16 I_Battery_Current_Cal = new Var_int16("I_Battery_Current_Cal", "Battery Current Cal", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000906, 0, Int16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// From here on, addresses are written as a base plus a step. 0x08000900 + 0xC gives
        /// 0x0800090C for this offset, and 0x08000902 + 0xC gives 0x0800090E for its cal word,
        /// keeping the pair two bytes apart.
        /// </summary>
        public Var_int16 I_Key_Switch_Offset = new Var_int16("I_Key_Switch_Offset", "Keyswitch Offset", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000900 + 0xC, -1000, 1000, 1.0, 0, "N/A");
        public Var_int16 I_Key_Switch_Cal = new Var_int16("I_Key_Switch_Cal", "Keyswitch Cal", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000902 + 0xC, 0, Int16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Step 0x10 places this pair at 0x08000910 and 0x08000912. Each following pair raises the
        /// step by 4 (0x14, then 0x18), so adjacent pairs never share a byte.
        /// </summary>
        public Var_int16 I_Battery_Voltage_Offset = new Var_int16("I_Battery_Voltage_Offset", "Battery Voltage Offset", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000900 + 0x10, -1000, 1000, 1.0, 0, "N/A");
        public Var_int16 I_Battery_Voltage_Cal = new Var_int16("I_Battery_Voltage_Cal", "Battery Voltage Cal", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000902 + 0x10, 0, Int16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Output voltage pair at step 0x14: 0x08000914 for the offset and 0x08000916 for the cal
        /// word.
        /// </summary>
        public Var_int16 I_Output_Voltage_Offset = new Var_int16("I_Output_Voltage_Offset", "Output Voltage Offset", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000900 + 0x14, -1000, 1000, 1.0, 0, "N/A");
        public Var_int16 I_Output_Voltage_Cal = new Var_int16("I_Output_Voltage_Cal", "Output Voltage Cal", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000902 + 0x14, 0, Int16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Low power sense pair at step 0x18: 0x08000918 and 0x0800091A. It is the last of the
        /// single calibration pairs before the two cell arrays.
        /// </summary>
        public Var_int16 I_Low_Power_Sense_Offset = new Var_int16("I_Low_Power_Sense_Offset", "Low Power Current Offset", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000900 + 0x18, -1000, 1000, 1.0, 0, "N/A");
        public Var_int16 I_Low_Power_Sense_Cal = new Var_int16("I_Low_Power_Sense_Cal", "Low Power Current Cal", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08000902 + 0x18, 0, Int16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Array form of the constructor. null takes the place of the per-element names that ERRORS
        /// passes, and 24 gives the element count. At two bytes per int16, the 24 offsets occupy 48
        /// bytes from 0x080009C0.
        /// </summary>
        public Var_int16 I_Cell_Volts_Offset = new Var_int16("I_Cell_Volts_Offset", "Cell Voltage Offset", null, MachineType.BMS2, VarAccess.READ, 24, MemoryType.FLASH, 0x080009C0, -1000, 1000, 1.0, 0, "N/A");
        /// <summary>
        /// Cal values for the same 24 cells start at 0x08000A20. This is the only cal entry whose
        /// lower limit is Int16.MinValue rather than 0.
        /// </summary>
        public Var_int16 I_Cell_Volts_Cal = new Var_int16("I_Cell_Volts_Cal", "Cell Voltage Cal", null, MachineType.BMS2, VarAccess.READ, 24, MemoryType.FLASH, 0x08000A20, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");

        /// <summary>
        /// Program revision is a 4-byte word at 0x08017FF0, so the version below starts at
        /// 0x08017FF4, directly after it. Both sit in the Controller Info group of each layout,
        /// beside the shared ALLvars identity entries.
        /// </summary>
        public Var_int32 PrgmRev = new Var_int32("PrgmRev", "Main program revision", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08017FF0, Int32.MinValue, Int32.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// PrgmVer is 16-bit while PrgmRev is 32-bit; both are READ-only FLASH entries.
        /// </summary>
        public Var_int16 PrgmVer = new Var_int16("PrgmVer", "Main program version", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08017FF4, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");

        /// <summary>
        /// Start of the read-only F_ block. Every F_ entry has a read-write twin without the prefix
        /// at the same address plus 0x1000: F_Profile_Cell_Count is at 0x08001002 and
        /// Profile_Cell_Count at 0x08002002. Moving one address means moving its twin to keep that
        /// pattern.
        /// </summary>
        public Var_u16 F_Profile_Cell_Count = new Var_u16("F_Profile_Cell_Count", "Total number of used Battery Cells", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001002, 0, 24, 1.0, 0, "Cells");
        /// <summary>
        /// The upper limit of 819 is repeated on Batt_Amp_Hours. The two limits are declared
        /// separately, so changing one leaves the other as it is.
        /// </summary>
        public Var_u16 F_Batt_Amp_Hours = new Var_u16("F_Batt_Amp_Hours", "Expected Battery Amp Hour Capacity", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001100, 0, 819, 1.0, 0, "Amp Hour");
        /// <summary>
        /// The cell voltage settings from here through F_Cell_SOC_100 share limits 2000 to 4500,
        /// factor 0.001 and unit V. They sit two bytes apart, from 0x08001102 to 0x08001112.
        /// </summary>
        public Var_u16 F_Cell_SOC_DeadV = new Var_u16("F_Cell_SOC_DeadV", "Cell Dead Voltage for 100% State of Charge. Regulates between here and Cell_UV", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001102, 2000, 4500, 0.001, 0, "V");
        public Var_u16 F_Cell_DeadV = new Var_u16("F_Cell_DeadV", "Cell Dead Voltage for 0% State of Charge. Regulates between here and Cell_UV", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001104, 2000, 4500, 0.001, 0, "V");
        /// <summary>
        /// Cell_UV and the two dead voltages are separate settings. The descriptions speak of
        /// regulating between Cell_UV and a dead voltage, but these declarations impose no ordering
        /// among them.
        /// </summary>
        public Var_u16 F_Cell_UV = new Var_u16("F_Cell_UV", "Cell Undervoltage. Regulates output current between here and DeadV", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001106, 2000, 4500, 0.001, 0, "V");
        public Var_u16 F_Cell_RegV = new Var_u16("F_Cell_RegV", "Cell Charging Regulation Voltage", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001108, 2000, 4500, 0.001, 0, "V");
        /// <summary>
        /// The SOC points at 0, 25, 50, 75 and 100 are five separate u16 values at consecutive even
        /// addresses rather than one array. This lets each be listed on its own row in the Battery
        /// Values group.
        /// </summary>
        public Var_u16 F_Cell_SOC_0 = new Var_u16("F_Cell_SOC_0", "Cell voltage estimated 0% SOC (Also for shutting down after KSI off for 1 day)", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800110A, 2000, 4500, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_25 = new Var_u16("F_Cell_SOC_25", "Cell voltage estimated 25% SOC (Also for turning off AuxOut after KSI off for 1 day)", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800110C, 2000, 4500, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_50 = new Var_u16("F_Cell_SOC_50", "Cell voltage estimated 50% SOC", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800110E, 2000, 4500, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_75 = new Var_u16("F_Cell_SOC_75", "Cell voltage estimated 75% SOC", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001110, 2000, 4500, 0.001, 0, "V");
        public Var_u16 F_Cell_SOC_100 = new Var_u16("F_Cell_SOC_100", "Cell voltage estimated 100% SOC", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001112, 2000, 4500, 0.001, 0, "V");
        /// <summary>
        /// A one-byte value at 0x08001114 with limits 1 to 100 and unit %, so a limit of 0 falls
        /// outside its range.
        /// </summary>
        public Var_u8 F_DOD_Limit = new Var_u8("F_DOD_Limit", "Depth-Of_Discharge Limit", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001114, 1, 100, 1.0, 0, "%");
        /// <summary>
        /// Minimum and maximum pack temperature share the same declared range of -700 to 1200, with
        /// factor 0.1 and unit °C. Nothing in these declarations keeps the minimum below the
        /// maximum.
        /// </summary>
        public Var_int16 F_Max_Pack_Temp = new Var_int16("F_Max_Pack_Temp", "Max value for pack temps", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001116, -700, 1200, 0.1, 0, "°C");
        public Var_int16 F_Min_Pack_Temp = new Var_int16("F_Min_Pack_Temp", "Min value for pack temps", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001118, -700, 1200, 0.1, 0, "°C");
        /// <summary>
        /// Also in %, but with factor 0.1 and limits 1 to 1000, while F_DOD_Limit uses factor 1.0
        /// and limits 1 to 100.
        /// </summary>
        public Var_u16 F_Min_Charge_Value = new Var_u16("F_Min_Charge_Value", "Minimum charge percentage to validate a 'Charge' count", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800111A, 1, 1000, 0.1, 0, "%");
        /// <summary>
        /// Var_String takes a length of 32 in place of a numeric range and has no unit. Its twin
        /// Batt_Name uses the same length at 0x08002120.
        /// </summary>
        public Var_String F_Batt_Name = new Var_String("F_Batt_Name", "Name of the battery for these settings", MachineType.BMS2, VarAccess.READ, 32, MemoryType.FLASH, 0x08001120);
        /// <summary>
        /// Four-byte values start here, at 0x08001200, 0x08001204 and 0x08001208. The description
        /// asks that this time stay below F_Switch_Off_Wait_Time, but each entry's range is
        /// declared independently, so that relation is not expressed here.
        /// </summary>
        public Var_u32 F_KSI_Left_On_Time = new Var_u32("F_KSI_Left_On_Time", "How many seconds to turn off KSI with no current flowing. Should be less than Switch_Off_Wait_Time", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001200, 100, UInt32.MaxValue, 1.0, 0, "Seconds");
        /// <summary>
        /// The lower limit of 0 keeps the disabled setting in range. The "otherwise &gt;= 120" rule
        /// from the description is not part of the range, which admits 1 to 119 as well.
        /// </summary>
        public Var_u32 F_Switch_Off_Wait_Time = new Var_u32("F_Switch_Off_Wait_Time", "How many seoonds to turn off with no activity (0 = disabled, otherwise >= 120)", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001204, 0, UInt32.MaxValue, 1.0, 0, "Seconds");
        /// <summary>
        /// Lower limit 6000 with factor 0.001 and unit V; the upper limit is left at
        /// UInt32.MaxValue.
        /// </summary>
        public Var_u32 F_Keyswitch_Threshold = new Var_u32("F_Keyswitch_Threshold", "Voltage threshold for Keyswitch input to be active", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001208, 6000, UInt32.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// Draw and regen limits sit at 0x0800120C and 0x0800120E, each 0 to 1000 with factor 0.01.
        /// </summary>
        public Var_u16 F_Battery_Current_Draw = new Var_u16("F_Battery_Current_Draw", "Max draw from the battery", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800120C, 0, 1000, 0.01, 0, "CC");
        public Var_u16 F_Battery_Current_Regen = new Var_u16("F_Battery_Current_Regen", "Max Regen to the battery", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800120E, 0, 1000, 0.01, 0, "CC");
        /// <summary>
        /// The description states only that 0 disables it. The unit is seconds and any 32-bit value
        /// is in range.
        /// </summary>
        public Var_u32 F_Wakeup_Charge_Attempt = new Var_u32("F_Wakeup_Charge_Attempt", "0 = Disabled", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001210, 0, UInt32.MaxValue, 1.0, 0, "Seconds");
        /// <summary>
        /// Limits 0x00 to 0x02 give three selectable values. The two F_User_Battery_Level entries
        /// below carry the voltages the description ties to this choice.
        /// </summary>
        public Var_u8 F_Charge_Level_User_Setting = new Var_u8("F_Charge_Level_User_Setting", "This will allow for a user to decide when the battery charging should shut off", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001214, 0x00, 0x02, 1.0, 0, "N/A");
        /// <summary>
        /// Read-only copy of Variables_Update. Both are placed only in the internal layout's
        /// Internal group, not in the ordinary layout.
        /// </summary>
        public Var_u8 F_Variables_Update = new Var_u8("F_Variables_Update", "This shows the version of VarSet that was last written. Used when adding new Variables to VarSet", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001215, 0x00, 0xFF, 1.0, 0, "N/A");
        /// <summary>
        /// Levels 2 and 3 allow 0 up to 4500, so, unlike the cell voltages above, they accept
        /// values below 2000. The description asks that each stay below Cell_RegV.
        /// </summary>
        public Var_u16 F_User_Battery_Level_2 = new Var_u16("F_User_Battery_Level_2", "Voltage for shutoff of charge early when Charge_Level_User_Setting selects this one (Should be less than Cell_RegV)", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001216, 0, 4500, 0.001, 0, "V");
        public Var_u16 F_User_Battery_Level_3 = new Var_u16("F_User_Battery_Level_3", "Voltage for shutoff of charge early when Charge_Level_User_Setting selects this one (Should be less than Cell_RegV)", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08001218, 0, 4500, 0.001, 0, "V");
        /// <summary>
        /// Limits 0 to 2 cover exactly the three connection types the description numbers 0, 1 and
        /// 2.
        /// </summary>
        public Var_u8 F_Motor_Controller_Connection = new Var_u8("F_Motor_Controller_Connnection", "Motor Controller connection type; 0 = No CAN, Output MC, 1 = CAN, Output MC, 2 = CAN, EXT MC", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800121A, 0, 2, 1.0, 0, "N/A");
        /// <summary>
        /// One byte at 0x0800121B, directly after the one-byte connection type at 0x0800121A. The
        /// range admits 1 to 4, while the description gives 5 as the minimum when enabled.
        /// </summary>
        public Var_u8 F_USB_Timer = new Var_u8("F_USB_Timer", "This is how long to allow USB to be connected (0 = disabled, otherwise min 5)", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800121B, 0, Byte.MaxValue, 1.0, 0, "m");
        /// <summary>
        /// A u16 whose upper limit is Byte.MaxValue, which is 255, the same literal its read-write
        /// twin uses. Its address, 0x0800121C, is the last in the F_ block.
        /// </summary>
        public Var_u16 F_Charger_Delay_Timer = new Var_u16("F_Charger_Delay_Timer", "Seconds to delay charger", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x0800121C, 10, Byte.MaxValue, 1.0, 0, "Seconds");

        #endregion FLASH Variables

        #region RAM Variables
        /// <summary>
        /// Read-write twins of the F_ block begin here. Each is declared with VarAccess.READWRITE
        /// and MemoryType.FLASH at its F_ twin's address plus 0x1000, for example 0x08002002 here
        /// against 0x08001002.
        /// </summary>
        public Var_u16 Profile_Cell_Count = new Var_u16("Profile_Cell_Count", "Total number of used Battery Cells", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002002, 0, 24, 1.0, 0, "Cells");
        /// <summary>
        /// Same 0 to 819 limit as F_Batt_Amp_Hours; the two need to change together to stay in
        /// step.
        /// </summary>
        public Var_u16 Batt_Amp_Hours = new Var_u16("Batt_Amp_Hours", "Expected Battery Amp Hour Capacity", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002100, 0, 819, 1.0, 0, "Amp Hour");
        /// <summary>
        /// The cell voltage settings repeat the F_ limits of 2000 to 4500 and factor 0.001. For
        /// example, Cell_UV at 0x08002106 mirrors F_Cell_UV at 0x08001106.
        /// </summary>
        public Var_u16 Cell_SOC_DeadV = new Var_u16("Cell_SOC_DeadV", "Cell Dead Voltage for 100% State of Charge. Regulates between here and Cell_UV", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002102, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_DeadV = new Var_u16("Cell_DeadV", "Cell Dead Voltage for 0% State of Charge. Regulates between here and Cell_UV", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002104, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_UV = new Var_u16("Cell_UV", "Cell Undervoltage. Regulates output current between here and DeadV", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002106, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_RegV = new Var_u16("Cell_RegV", "Cell Charging Regulation Voltage", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002108, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_SOC_0 = new Var_u16("Cell_SOC_0", "Cell voltage estimated 0% SOC (Also for shutting down after KSI off for 1 day)", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800210A, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_SOC_25 = new Var_u16("Cell_SOC_25", "Cell voltage estimated 25% SOC (Also for turning off AuxOut after KSI off for 1 day)", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800210C, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_SOC_50 = new Var_u16("Cell_SOC_50", "Cell voltage estimated 50% SOC", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800210E, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_SOC_75 = new Var_u16("Cell_SOC_75", "Cell voltage estimated 75% SOC", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002110, 2000, 4500, 0.001, 0, "V");
        public Var_u16 Cell_SOC_100 = new Var_u16("Cell_SOC_100", "Cell voltage estimated 100% SOC", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002112, 2000, 4500, 0.001, 0, "V");
        /// <summary>
        /// Listed in the Battery Values group right after Batt_Amp_Hours, ahead of its F_ copy,
        /// which comes later in the same group.
        /// </summary>
        public Var_u8 DOD_Limit = new Var_u8("DOD_Limit", "Depth-Of_Discharge Limit", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002114, 1, 100, 1, 0, "%");
        public Var_int16 Max_Pack_Temp = new Var_int16("Max_Pack_Temp", "Max value for pack temps", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002116, -700, 1200, 0.1, 0, "°C");
        public Var_int16 Min_Pack_Temp = new Var_int16("Min_Pack_Temp", "Min value for pack temps", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002118, -700, 1200, 0.1, 0, "°C");
        public Var_u16 Min_Charge_Value = new Var_u16("Min_Charge_Value", "Minimum charge percentage to validate a 'Charge' count", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800211A, 1, 1000, 0.1, 0, "%");
        /// <summary>
        /// Writable 32-character name at 0x08002120. It is grouped in Battery Values with
        /// Charge_Level_User_Setting and the two user levels.
        /// </summary>
        public Var_String Batt_Name = new Var_String("Batt_Name", "Name of the battery for these settings", MachineType.BMS2, VarAccess.READWRITE, 32, MemoryType.FLASH, 0x08002120);
        /// <summary>
        /// The Controller Settings group lists this entry and six other settings, then their F_
        /// twins in the same order.
        /// </summary>
        public Var_u32 KSI_Left_On_Time = new Var_u32("KSI_Left_On_Time", "How many seconds to turn off KSI with no current flowing. Should be less than Switch_Off_Wait_Time", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002200, 100, UInt32.MaxValue, 1.0, 0, "Seconds");
        /// <summary>
        /// Same range as its F_ twin, so the lower limit of 0 again admits values from 1 to 119.
        /// </summary>
        public Var_u32 Switch_Off_Wait_Time = new Var_u32("Switch_Off_Wait_Time", "How many seconds to turn off with no activity (0 = disabled, otherwise >= 120)", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002204, 0, UInt32.MaxValue, 1.0, 0, "Seconds");
        public Var_u32 Keyswitch_Threshold = new Var_u32("Keyswitch_Threshold", "Voltage threshold for Keyswitch input to be active", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002208, 6000, UInt32.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// Draw and regen at 0x0800220C and 0x0800220E mirror 0x0800120C and 0x0800120E in the F_
        /// block.
        /// </summary>
        public Var_u16 Battery_Current_Draw = new Var_u16("Battery_Current_Draw", "Max draw from the battery", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800220C, 0, 1000, 0.01, 0, "CC");
        public Var_u16 Battery_Current_Regen = new Var_u16("Battery_Current_Regen", "Max Regen to the battery", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800220E, 0, 1000, 0.01, 0, "CC");
        public Var_u32 Wakeup_Charge_Attempt = new Var_u32("Wakeup_Charge_Attempt", "0 = Disabled", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002210, 0, UInt32.MaxValue, 1.0, 0, "Seconds");
        /// <summary>
        /// Writable selector with limits 0 to 2. The two user levels below give the voltages tied
        /// to it.
        /// </summary>
        public Var_u8 Charge_Level_User_Setting = new Var_u8("Charge_Level_User_Setting", "This will allow for a user to decide when the battery charging should shut off", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002214, 0x00, 0x02, 1.0, 0, "N/A");
        /// <summary>
        /// Writable counterpart of F_Variables_Update. It is shown only in the internal layout's
        /// Internal group, beside StartUpSwitch, F_GoodSet and V_GoodSet.
        /// </summary>
        public Var_u8 Variables_Update = new Var_u8("Variables_Update", "This shows the version of VarSet that was last written. Used when adding new Variables to VarSet", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002215, 0x00, 0xFF, 1.0, 0, "N/A");
        public Var_u16 User_Battery_Level_2 = new Var_u16("User_Battery_Level_2", "Voltage for shutoff of charge early when Charge_Level_User_Setting selects this one (Should be less than Cell_RegV)", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002216, 0, 4500, 0.001, 0, "V");
        public Var_u16 User_Battery_Level_3 = new Var_u16("User_Battery_Level_3", "Voltage for shutoff of charge early when Charge_Level_User_Setting selects this one (Should be less than Cell_RegV)", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x08002218, 0, 4500, 0.001, 0, "V");
        /// <summary>
        /// Same 0 to 2 range as F_Motor_Controller_Connection at 0x0800121A, here at 0x0800221A.
        /// </summary>
        public Var_u8 Motor_Controller_Connection = new Var_u8("Motor_Controller_Connnection", "Motor Controller connection type; 0 = No CAN, Output MC, 1 = CAN, Output MC, 2 = CAN, EXT MC", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800221A, 0, 2, 1.0, 0, "N/A");
        /// <summary>
        /// Same 0 to 255 range as its F_ twin. The description's minimum of 5 when enabled is not
        /// part of the range.
        /// </summary>
        public Var_u8 USB_Timer = new Var_u8("USB_Timer", "This is how long to allow USB to be connected (0 = disabled, otherwise min 5)", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800221B, 0, Byte.MaxValue, 1.0, 0, "m");
        /// <summary>
        /// The upper limit is written as 255, where the F_ copy uses Byte.MaxValue. Both evaluate
        /// to 255, and the lower limit of 10 matches.
        /// </summary>
        public Var_u16 Charger_Delay_Timer = new Var_u16("Charger_Delay_Timer", "Seconds to delay charger", MachineType.BMS2, VarAccess.READWRITE, MemoryType.FLASH, 0x0800221C, 10, 255, 1.0, 0, "Seconds");
        #endregion RAM Variables

        #endregion EXTERNAL Variables

        #region INTERNAL Variables

        /// <summary>
        /// Read-write one-byte RAM value at 0x2000FFFA, two bytes above the Inhibit_Output address
        /// set in the constructor. Neither node layout lists it, so code reaches it only through
        /// this field. Per its description, 0x00 selects CAL mode, in which RAM variables are not
        /// refreshed from FLASH.
        /// </summary>
        internal Var_u8 RunMode = new Var_u8("RunMode", "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)", MachineType.BMS2, VarAccess.READWRITE, MemoryType.RAM, 0x2000FFFA, Byte.MinValue, Byte.MaxValue, 1.0, 0, "");

        #region RAM Variables

        /// <summary>
        /// 32-bit error word at 0x2000F000. ERRORS starts at 0x2000F004, directly after these four
        /// bytes, and lists the error flags one name per element.
        /// </summary>
        public Var_u32 Bit_Field_Error = new Var_u32("Bit_Field_Errors", "Bit field of errors Flags", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F000, UInt32.MinValue, UInt32.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Fourteen named flags with a count of 14. The name list follows the order of the _ERRORS_
        /// enum, so element n is enum value n, and per the enum's notes it is bit 1 &lt;&lt; n:
        /// Overcurrent is element 1 and mask 0x00000002. Adding a flag means extending the names,
        /// the count and the enum together.
        /// </summary>
        public Var_Bool ERRORS = new Var_Bool("ERRORS", "List of error flags", 
            new string[] {
                "Global_Shutdown",
                "Overcurrent",
                "SOFT_Overcurrent",
                "HDW_Overcurrent",
                "Missing_Cells",
                "Extra_Cells",
                "Overtemp",
                "Undertemp",
                "Bad_Vars",
                "Cell_Range",
                "Bad_Pack_Temp",
                "CAN_BUS_Error",
                "To_Many_Connected_Devices",
                "General_Error",
            }, MachineType.BMS2, VarAccess.READ, 14, MemoryType.RAM, 0x2000F004);
        /// <summary>
        /// History word at 0x2000F030, with ERRORS_HISTORY directly after it at 0x2000F034. This
        /// mirrors the Bit_Field_Error and ERRORS pair.
        /// </summary>
        public Var_u32 Bit_Field_HIST_Error = new Var_u32("Bit_Field_HIST", "Bit Field of HIST Error Flags", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F030, UInt32.MinValue, UInt32.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Carries its own copy of the fourteen flag names, identical to those of ERRORS. A new
        /// flag must be added to both lists and to _ERRORS_ to keep the indexes aligned.
        /// </summary>
        public Var_Bool ERRORS_HISTORY = new Var_Bool("ERRORS_HISTORY", "History of the error flags", new string[] {
                "Global_Shutdown",
                "Overcurrent",
                "SOFT_Overcurrent",
                "HDW_Overcurrent",
                "Missing_Cells",
                "Extra_Cells",
                "Overtemp",
                "Undertemp",
                "Bad_Vars",
                "Cell_Range",
                "Bad_Pack_Temp",
                "CAN_BUS_Error",
                "To_Many_Connected_Devices",
                "General_Error",
            }, MachineType.BMS2, VarAccess.READ, 14, MemoryType.RAM, 0x2000F034);
        /// <summary>
        /// Code words and status booleans follow, between 0x2000F06A and 0x2000F077. The booleans
        /// take one address each, 0x2000F06C through 0x2000F070.
        /// </summary>
        public Var_u16 Bad_Vars_Code = new Var_u16("Bad_Vars_Code", "Code for what triggered a Bad Var", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F06A, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// BPlus_Input sits at 0x2000F06D, directly after Keyswitch_Input. The Flags group lists
        /// BPlus_Input first.
        /// </summary>
        public Var_Bool Keyswitch_Input = new Var_Bool("Keyswitch_Input", "Status of Keyswitch", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F06C);
        public Var_Bool BPlus_Input = new Var_Bool("BPlus_Input", "Status of BPlus", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F06D);
        public Var_Bool SW_Power_Status = new Var_Bool("SW_Power_Status", "Status of the Switched Power Supply", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F06E);
        public Var_Bool Low_Power_Status = new Var_Bool("Low_Power_Status", "Status of the Low Power Output", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F06F);
        public Var_Bool High_Power_Status = new Var_Bool("High_Power_Status", "Status of the High Power Output", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F070);
        /// <summary>
        /// Output_Off_Code and Output_Off_LastCode are adjacent u16 values at 0x2000F072 and
        /// 0x2000F074. Per the descriptions, 0 means no problem for both.
        /// </summary>
        public Var_u16 Output_Off_Code = new Var_u16("Output_Off_Code", "Code for why the Output is off. 0 = no problems", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F072, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_u16 Output_Off_LastCode = new Var_u16("Output_Off_LastCode", "Code for why the Output was last off. 0 = no problems", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F074, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_Bool Button_Status = new Var_Bool("Button_Status", "Status of the button", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F076);
        /// <summary>
        /// A u16 at 0x2000F077, directly after Button_Status at 0x2000F076.
        /// </summary>
        public Var_u16 General_Error_Code = new Var_u16("General_Error_Code", "Error code", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F077, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Raw ADC readings start here. Each is a full-range u16 with factor 1.0 and unit N/A, two
        /// bytes apart from 0x2000F100 to 0x2000F10C.
        /// </summary>
        public Var_u16 ADC_Battery_Current = new Var_u16("ADC_Battery_Current", "14 bit ADC Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F100, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_u16 ADC_Low_Power_Sense = new Var_u16("ADC_Low_Power_Sense", "14 bit ADC Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F102, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_u16 ADC_Chip_Temperature = new Var_u16("ADC_Chip_Temperature", "14 bit ADC Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F104, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_u16 ADC_Keyswitch = new Var_u16("ADC_Keyswitch", "14 bit ADC Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F106, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_u16 ADC_Battery_Volts = new Var_u16("ADC_Battery_Volts", "14 bit ADC Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F108, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_u16 ADC_Output_Volts = new Var_u16("ADC_Output_Volts", "14 bit ADC Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F10A, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        public Var_u16 ADC_Pack_Ground = new Var_u16("ADC_Pack_Ground", "14 bit ADC Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F10C, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Array of 24 raw readings from 0x2000F10E. 24 × 2 bytes = 48 = 0x30, so it ends at
        /// 0x2000F13E, exactly where ADC_Pack_Temp begins; raising the count would overlap that
        /// entry.
        /// </summary>
        public Var_u16 ADC_Cell_Volts = new Var_u16("ADC_Cell_Volts", "14 bit ADC Value", null, MachineType.BMS2, VarAccess.READ, 24, MemoryType.RAM, 0x2000F10E, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Single raw pack temperature reading at 0x2000F13E. It is the last entry of the ADC group
        /// in both layouts.
        /// </summary>
        public Var_u16 ADC_Pack_Temp = new Var_u16("ADC_Pack_Temp", "ADC Pack temp sensor value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F13E, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "N/A");

        /// <summary>
        /// Computed values start at 0x2000F200. The Read Values group lists them in a different
        /// order from their declaration, and the group order, not the field order, decides their
        /// position there.
        /// </summary>
        public Var_int16 SOC_Percent = new Var_int16("SOC_Percent", "State of Charge Percent", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F200, Int16.MinValue, Int16.MaxValue, 0.1, 0, "%");
        /// <summary>
        /// Per its description, this counts cells across all devices, unlike I_Hdw_Cell_Count,
        /// which is per physical device.
        /// </summary>
        public Var_int16 Total_Cell_Number = new Var_int16("Total_Cell_Number", "Total amount of cells for all devices including main unit", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F202, Int16.MinValue, Int16.MaxValue, 1.0, 0, "Cells");
        /// <summary>
        /// Signed, unlike the two unsigned pack capacities after it. The factor 1.0 / 3600 pairs
        /// with unit AHrs because one amp-hour is 3600 coulombs, so a count of 7200 corresponds to
        /// 2 AHrs.
        /// </summary>
        public Var_int32 Coulomb_Counter = new Var_int32("Coulomb_Counter", "Coulombs left in pack before shutoff", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F206, Int32.MinValue, Int32.MaxValue, (1.0 / 3600), 0, "AHrs");
        public Var_u32 Pack_Coulombs = new Var_u32("Pack_Coulombs", "Total capacity of the battery (not taking into account Depth of Discharge)", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F20A, UInt32.MinValue, UInt32.MaxValue, (1.0 / 3600), 0, "AHrs");
        /// <summary>
        /// Sits at 0x2000F20E, after the four-byte Pack_Coulombs at 0x2000F20A, with the same 1.0 /
        /// 3600 factor.
        /// </summary>
        public Var_u32 Pack_Coulombs_DOD = new Var_u32("Pack_Coulombs_DOD", "Usable capacity of the battery", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F20E, UInt32.MinValue, UInt32.MaxValue, (1.0 / 3600), 0, "AHrs");
        public Var_int32 Motor_Controller_Current = new Var_int32("Motor_Controller_Current", "Reported Motor Controller current from over the CAN bus", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F212, Int32.MinValue, Int32.MaxValue, 0.001, 0, "A");
        /// <summary>
        /// A u16 at 0x2000F216 with factor 0.001 and unit V, between the motor controller current
        /// and B_Plus_Volts.
        /// </summary>
        public Var_u16 Running_DeadV = new Var_u16("Running_DeadV", "Undervoltage durring load allowed", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F216, UInt16.MinValue, UInt16.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// B_Plus_Volts, Keyswitch_Volts, Low_Power_Current and High_Power_Current are four-byte
        /// values at 0x2000F218, 0x2000F21C, 0x2000F220 and 0x2000F224, each with factor 0.001.
        /// </summary>
        public Var_int32 B_Plus_Volts = new Var_int32("B_Plus_Volts", "Voltage on B+", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F218, Int32.MinValue, Int32.MaxValue, 0.001, 0, "V");
        public Var_int32 Keyswitch_Volts = new Var_int32("Keyswitch_Volts", "Voltage on Keyswitch", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F21C, Int32.MinValue, Int32.MaxValue, 0.001, 0, "V");
        public Var_int32 Low_Power_Current = new Var_int32("Low_Power_Current", "Reading from the Low Power Current Sense Circuit", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F220, Int32.MinValue, Int32.MaxValue, 0.001, 0, "A");
        public Var_int32 High_Power_Current = new Var_int32("High_Power_Current", "Reading from the High Power Current Sensor", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F224, Int32.MinValue, Int32.MaxValue, 0.001, 0, "A");
        /// <summary>
        /// Lowest and highest pack temperatures are signed 16-bit values with factor 0.1 and unit
        /// °C, at 0x2000F228 and 0x2000F22C.
        /// </summary>
        public Var_int16 Lowest_Pack_Temperature = new Var_int16("Lowest_Pack_Temperature", "Lowest Pack Temperature Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F228, Int16.MinValue, Int16.MaxValue, 0.1, 0, "°C");
        public Var_int16 Highest_Pack_Temperature = new Var_int16("Highest_Pack_Temperature", "Highest Pack Temperature Value", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F22C, Int16.MinValue, Int16.MaxValue, 0.1, 0, "°C");
        /// <summary>
        /// The highest and lowest cell voltages are signed 16-bit with factor 0.001, and each has
        /// its own u16 cell number below. The Read Values group lists the minimum pair before the
        /// maximum pair.
        /// </summary>
        public Var_int16 Cells_Max_Voltage = new Var_int16("Cells_Max_Voltage", "Highest Cell Voltage", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F230, Int16.MinValue, Int16.MaxValue, (0.001), 0, "V");
        public Var_int16 Cells_Min_Voltage = new Var_int16("Cells_Min_Voltage", "Lowest Cell Voltage", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F232, Int16.MinValue, Int16.MaxValue, (0.001), 0, "V");
        public Var_u16 Cells_Max_Voltage_Num = new Var_u16("Cells_Max_Voltage_Num", "Highest Cell Voltage Cell Number", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F234, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "Cell");
        public Var_u16 Cells_Min_Voltage_Num = new Var_u16("Cells_Min_Voltage_Num", "Lowest Cell Voltage Cell Number", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F236, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "Cell");
        /// <summary>
        /// Lifetime total with factor 0.1, the same factor as Tenths_Amp_Hours at 0x2000F248.
        /// </summary>
        public Var_u32 Total_Amp_Hours = new Var_u32("Total_Amp_Hours", "Total charged amp hours this battery has seen over it's life", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F238, UInt32.MinValue, UInt32.MaxValue, 0.1, 0, "AHrs");
        /// <summary>
        /// Signed because, per its description, current flows both into and out of the battery.
        /// </summary>
        public Var_int32 Battery_Current = new Var_int32("Battery_Current", "Current flowing into/out of the battery", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F23C, Int32.MinValue, Int32.MaxValue, 0.001, 0, "A");
        /// <summary>
        /// At 0x2000F240, after the four-byte Battery_Current at 0x2000F23C.
        /// </summary>
        public Var_int32 Output_Volts = new Var_int32("Output_Volts", "Voltage On Output", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F240, Int32.MinValue, Int32.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// Signed 16-bit with factor 0.1 and unit °C, like the pack temperature values.
        /// </summary>
        public Var_int16 Controller_Temperature = new Var_int16("Controller_Temperature", "Controller Temperature Reading", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F244, Int16.MinValue, Int16.MaxValue, 0.1, 0, "°C");
        public Var_u16 Tenths_Amp_Hours = new Var_u16("Tenths_Amp_Hours", "Tenths of Amp Hours charged", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F248, UInt16.MinValue, UInt16.MaxValue, 0.1, 0, "AHrs");
        /// <summary>
        /// One-byte state at 0x2000F24A, followed by the one-byte Fan_Active at 0x2000F24B.
        /// Fan_Active reports whether the fan is active, while Fan_On, an internal writable entry,
        /// turns it on.
        /// </summary>
        public Var_u8 Current_State = new Var_u8("Current_State", "Current state of the output", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F24A, Byte.MinValue, Byte.MaxValue, 1.0, 0, "N/A");
        public Var_Bool Fan_Active = new Var_Bool("Fan_Active", "Show if fan is active", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F24B);
        /// <summary>
        /// CAN-reported extremes: two signed voltages, then two one-byte cell numbers at 0x2000F250
        /// and 0x2000F251. After them come two 32-bit serial numbers at 0x2000F252 and 0x2000F256,
        /// which the descriptions tie to the highest and lowest cells.
        /// </summary>
        public Var_int16 CAN_Max_Voltge = new Var_int16("CAN_Max_Voltage", "Max Voltage read over CAN BUS", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F24C, Int16.MinValue, Int16.MaxValue, 0.001, 0, "V");
        public Var_int16 CAN_Min_Voltage = new Var_int16("CAN_Min_Voltage", "Min Voltage read over CAN BUS", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F24E, Int16.MinValue, Int16.MaxValue, 0.001, 0, "V");
        public Var_u8 CAN_Max_Voltage_Cell = new Var_u8("CAN_Max_Voltage_Cell", "Highest Cell Voltage Cell Number Over CAN", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F250, Byte.MinValue, Byte.MaxValue, 1.0, 0, "Cell");
        public Var_u8 CAN_Min_Voltage_Cell = new Var_u8("CAN_Min_Voltage_Cell", "Lowest Cell Voltage Cell Number Over CAN", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F251, Byte.MinValue, Byte.MaxValue, 1.0, 0, "Cell");
        public Var_u32 CAN_Serial_Max_Cell = new Var_u32("CAN_Serial_Max_Cell", "Serial number of greatest Cell Voltage", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F252, UInt32.MinValue, UInt32.MaxValue, 1.0, 0, "N/A");
        public Var_u32 CAN_Serial_Min_Cell = new Var_u32("CAN_Serial_Min_Cell", "Serial number of least Cell Voltage", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F256, UInt32.MinValue, UInt32.MaxValue, 1.0, 0, "N/A");
        /// <summary>
        /// Carries factor 0.1 and unit °C, while ADC_Pack_Temp holds the raw reading in the ADC
        /// group.
        /// </summary>
        public Var_int16 Pack_Temp = new Var_int16("Pack_Temp", "Battery Pack Temp Sensor", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F25A, Int16.MinValue, Int16.MaxValue, 0.1, 0, "°C");
        public Var_int32 Low_Power_Sense = new Var_int32("Low_Power_Sense", "Current Measure through Low Power circuit", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F25C, Int32.MinValue, Int32.MaxValue, 0.001, 0, "A");
        /// <summary>
        /// Given in V with factor 0.001 at 0x2000F260. The calibration entries named for it are
        /// I_Pack_Ground_Offset and I_Pack_Ground_Cal.
        /// </summary>
        public Var_int32 Pack_Ground = new Var_int32("Pack_Ground", "Measurement of Pack Ground offset", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F260, Int32.MinValue, Int32.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// Undervolt and overvolt percentages are the last computed values, at 0x2000F264 and
        /// 0x2000F266, with factor 0.1 and unit %.
        /// </summary>
        public Var_int16 Undervolt_Percent = new Var_int16("UnderVolt_Percent", "Calculated UnderVolt percent sent to Motor Controller", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F264, Int16.MinValue, Int16.MaxValue, 0.1, 0, "%");
        public Var_int16 Overvolt_Percent = new Var_int16("Overvolt_Percent", "Calcualted Overvolt percent sent to Motor Controller", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000F266, Int16.MinValue, Int16.MaxValue, 0.1, 0, "%");

        /// <summary>
        /// Internal read-write controls. The LED entries take a duration in mS and, together with
        /// Fan_On, appear only in the internal layout's Write Values group, after Inhibit_Output.
        /// </summary>
        internal Var_u16 LED_Green_On = new Var_u16("LED_Green_On", "Turns the green LED on for a period of time", MachineType.BMS2, VarAccess.READWRITE, MemoryType.RAM, 0x2000F300, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "mS");
        /// <summary>
        /// Two bytes after LED_Green_On; both are u16 durations in mS with the full 0 to 65535
        /// range.
        /// </summary>
        internal Var_u16 LED_Red_On = new Var_u16("LED_Red_On", "Turns the red LED on for a period of time", MachineType.BMS2, VarAccess.READWRITE, MemoryType.RAM, 0x2000F302, UInt16.MinValue, UInt16.MaxValue, 1.0, 0, "mS");
        /// <summary>
        /// A writable boolean at 0x2000F304, directly after the two u16 LED timers at 0x2000F300
        /// and 0x2000F302.
        /// </summary>
        internal Var_Bool Fan_On = new Var_Bool("Fan_On", "Turns on Fan", MachineType.BMS2, VarAccess.READWRITE, MemoryType.RAM, 0x2000F304);

        /// <summary>
        /// Two 24-element arrays cover cells 0 to 47. 24 × 2 bytes = 0x30, so the second array
        /// starts at 0x2000F400 + 0x30 = 0x2000F430. Together they form the whole Cell Voltages
        /// group in each layout.
        /// </summary>
        public Var_int16 Cell_Volts_0_23 = new Var_int16("Cell_Volts_0_23", "Individual Cell Voltage Readings for Cells 0-23", null, MachineType.BMS2, VarAccess.READ, 24, MemoryType.RAM, 0x2000F400, Int16.MinValue, Int16.MaxValue, 0.001, 0, "V");
        /// <summary>
        /// Same constructor form as Cell_Volts_0_23, with null for element names and 24 elements.
        /// </summary>
        public Var_int16 Cell_Volts_24_47 = new Var_int16("Cell_Volts_24_47", "Individual Cell Voltage Readings for Cells 24-47", null, MachineType.BMS2, VarAccess.READ, 24, MemoryType.RAM, 0x2000F430, Int16.MinValue, Int16.MaxValue, 0.001, 0, "V");

        /// <summary>
        /// Twenty-four internal, read-only 32-bit words with empty descriptions and units. They
        /// make up the Telsalor_Traps group of the internal layout, in field order, and appear in
        /// no other group.
        /// </summary>
        internal Var_int32 Telsalor_Trap00 = new Var_int32("Telsalor_Trap00", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF90, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap01 = new Var_int32("Telsalor_Trap01", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF94, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap02 = new Var_int32("Telsalor_Trap02", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF98, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap03 = new Var_int32("Telsalor_Trap03", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF9C, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap04 = new Var_int32("Telsalor_Trap04", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA0, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap05 = new Var_int32("Telsalor_Trap05", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA4, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap06 = new Var_int32("Telsalor_Trap06", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA8, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap07 = new Var_int32("Telsalor_Trap07", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFAC, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap08 = new Var_int32("Telsalor_Trap08", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF90, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap09 = new Var_int32("Telsalor_Trap09", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF94, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap10 = new Var_int32("Telsalor_Trap10", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF98, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap11 = new Var_int32("Telsalor_Trap11", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF9C, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap12 = new Var_int32("Telsalor_Trap12", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA0, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap13 = new Var_int32("Telsalor_Trap13", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA4, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap14 = new Var_int32("Telsalor_Trap14", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA8, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap15 = new Var_int32("Telsalor_Trap15", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFAC, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap16 = new Var_int32("Telsalor_Trap16", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF90, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap17 = new Var_int32("Telsalor_Trap17", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF94, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap18 = new Var_int32("Telsalor_Trap18", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF98, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap19 = new Var_int32("Telsalor_Trap19", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FF9C, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap20 = new Var_int32("Telsalor_Trap20", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA0, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap21 = new Var_int32("Telsalor_Trap21", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA4, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap22 = new Var_int32("Telsalor_Trap22", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFA8, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");
        internal Var_int32 Telsalor_Trap23 = new Var_int32("Telsalor_Trap23", "", MachineType.BMS2, VarAccess.READ, MemoryType.RAM, 0x2000FFAC, Int32.MinValue, Int32.MaxValue, 1.0, 0, "");

        #endregion RAM Variables

        #endregion INTERNAL Variables

        /// <summary>
        /// All the possible items within the <see cref="Bit_Field_Error"/> variable as a list of bit values.
        /// </summary>
        public enum _ERRORS_ : int
        {
            /// <summary>
            /// 0x00000001
            /// </summary>
            Global_Shutdown,
            /// <summary>
            /// 0x00000002
            /// </summary>
            Overcurrent,
            /// <summary>
            /// 0x00000004
            /// </summary>
            SOFT_Overcurrent,
            /// <summary>
            /// 0x00000008
            /// </summary>
            HDW_Overcurrent,
            /// <summary>
            /// 0x00000010
            /// </summary>
            Missing_Cells,
            /// <summary>
            /// 0x00000020
            /// </summary>
            Extra_Cells,
            /// <summary>
            /// 0x00000040
            /// </summary>
            Overtemp,
            /// <summary>
            /// 0x00000080
            /// </summary>
            Undertemp,
            /// <summary>
            /// 0x00000100
            /// </summary>
            Bad_Vars,
            /// <summary>
            /// 0x00000200
            /// </summary>
            Cell_Range,
            /// <summary>
            /// 0x00000400
            /// </summary>
            Bad_Pack_Temp,
            /// <summary>
            /// 0x00000800
            /// </summary>
            CAN_BUS_Error,
            /// <summary>
            /// 0x00001000
            /// </summary>
            To_Many_Connected_Devices,
            /// <summary>
            /// 0x00002000
            /// </summary>
            General_Error,
        }

        /// <summary>
        /// Field initializers have already created every BMS2 descriptor by the time this body
        /// runs, so the arrays below can refer to them directly. nPID is passed on to
        /// ALL_Variables.
        /// </summary>
        public BMS2_Variables(int nPID, int SoftRev)
        {
            // Creates the shared variable set first, because the address change below and both
            // layouts read members of ALLvars. Until this line the field is null, and reading a
            // member would throw a NullReferenceException.
            ALLvars = new ALL_Variables(nPID);

            // Moves the shared Inhibit_Output entry to 0x2000FFF8, two bytes below RunMode. This
            // is done before either layout is built, so the entries placed in both Write Values
            // groups carry this address.
            ALLvars.Inhibit_Output.Address = 0x2000FFF8;

            // Eight labels, where entry i names VarNodes[i]. For example, "Flags" at index 5 names
            // the group that starts with Bit_Field_Error.
            NodeNames = new string[] {
                "Controller Info",
                "Battery Values",
                "Cell Voltages",
                "Controller Settings",
                "ADC",
                "Flags",
                "Read Values",
                "Write Values",
            };

            // Ordinary layout groups in label order. Battery Values lists 21 writable settings
            // followed by their 21 F_ twins in the same order, and Controller Settings does the
            // same with 7 and 7. The Write Values group holds only Inhibit_Output.
            VarNodes = new Vars[][] { 
                new Vars[]{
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
                    I_Hdw_Cell_Count,
                    I_Board_Type,
                }, new Vars[]{
                    Profile_Cell_Count,
                    Batt_Amp_Hours,
                    DOD_Limit,
                    Battery_Current_Draw,
                    Battery_Current_Regen,
                    Min_Charge_Value,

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
                    Charge_Level_User_Setting,
                    User_Battery_Level_2,
                    User_Battery_Level_3,
                    Min_Pack_Temp,
                    Max_Pack_Temp,

                    F_Profile_Cell_Count,
                    F_Batt_Amp_Hours,
                    F_DOD_Limit,
                    F_Battery_Current_Draw,
                    F_Battery_Current_Regen,
                    F_Min_Charge_Value,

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
                    F_Charge_Level_User_Setting,
                    F_User_Battery_Level_2,
                    F_User_Battery_Level_3,
                    F_Min_Pack_Temp,
                    F_Max_Pack_Temp,
                }, new Vars[]{
                    Cell_Volts_0_23,
                    Cell_Volts_24_47,
                }, new Vars[]{
                    KSI_Left_On_Time,
                    Switch_Off_Wait_Time,
                    Keyswitch_Threshold,
                    Wakeup_Charge_Attempt,
                    Charger_Delay_Timer,
                    Motor_Controller_Connection,
                    USB_Timer,

                    F_KSI_Left_On_Time,
                    F_Switch_Off_Wait_Time,
                    F_Keyswitch_Threshold,
                    F_Wakeup_Charge_Attempt,
                    F_Charger_Delay_Timer,
                    F_Motor_Controller_Connection,
                    F_USB_Timer,
                }, new Vars[]{
                    ADC_Battery_Current,
                    ADC_Low_Power_Sense,
                    ADC_Chip_Temperature,
                    ADC_Keyswitch,
                    ADC_Battery_Volts,
                    ADC_Output_Volts,
                    ADC_Pack_Ground,
                    ADC_Cell_Volts,
                    ADC_Pack_Temp,
                }, new Vars[]{
                    Bit_Field_Error,
                    ERRORS,
                    Bit_Field_HIST_Error,
                    ERRORS_HISTORY,
                    Bad_Vars_Code,
                    General_Error_Code,
                    BPlus_Input,
                    Keyswitch_Input,
                    Button_Status,
                    SW_Power_Status,
                    Low_Power_Status,
                    High_Power_Status,
                    Output_Off_Code,
                    Output_Off_LastCode,
                }, new Vars[]{
                    SOC_Percent,
                    Total_Cell_Number,
                    Coulomb_Counter,
                    Pack_Coulombs,
                    Pack_Coulombs_DOD,
                    Motor_Controller_Current,
                    Running_DeadV,
                    B_Plus_Volts,
                    Keyswitch_Volts,
                    Output_Volts,
                    Low_Power_Current,
                    High_Power_Current,
                    Battery_Current,
                    Controller_Temperature,
                    Pack_Temp,
                    Lowest_Pack_Temperature,
                    Highest_Pack_Temperature,
                    Cells_Min_Voltage,
                    Cells_Min_Voltage_Num,
                    Cells_Max_Voltage,
                    Cells_Max_Voltage_Num,
                    Tenths_Amp_Hours,
                    Total_Amp_Hours,
                    Current_State,
                    Fan_Active,
                    CAN_Max_Voltge,
                    CAN_Min_Voltage,
                    CAN_Max_Voltage_Cell,
                    CAN_Min_Voltage_Cell,
                    CAN_Serial_Max_Cell,
                    CAN_Serial_Min_Cell, 
                    Low_Power_Sense,
                    Pack_Ground,
                    Undervolt_Percent,
                    Overvolt_Percent,
                }, new Vars[]{
                    ALLvars.Inhibit_Output,
                },
            };

            // Eleven labels. The extra ones shift positions, so "Flags" is index 7 here but index
            // 5 in NodeNames, and code that picks groups by number must use the pair that matches
            // the layout it reads.
            Internal_NodeNames = new string[] {
                "Controller Info",
                "Internal",
                "Calibration Values",
                "Battery Values",
                "Cell Voltages",
                "Controller Settings",
                "ADC",
                "Flags",
                "Read Values",
                "Write Values",
                "Telsalor_Traps",
            };

            // Internal layout groups in label order. Calibration Values lists ALLvars.TestedGood
            // and I_LED_Reverse, then each offset directly before its cal word, ending with the
            // two 24-element cell arrays. Write Values adds the LED timers and Fan_On after
            // Inhibit_Output, and the last group lists the 24 trap words in field order.
            Internal_VarNodes = new Vars[][] { 
                new Vars[]{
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
                    I_Hdw_Cell_Count,
                    I_Board_Type,
                }, 
                new Vars[] {
                    ALLvars.StartUpSwitch,
                    ALLvars.F_GoodSet,
                    ALLvars.V_GoodSet,
                    Variables_Update,
                    F_Variables_Update,
                },
                new Vars[] {
                    ALLvars.TestedGood,
                    I_LED_Reverse,
                    I_Pack_Ground_Offset,
                    I_Pack_Ground_Cal,
                    I_Battery_Current_Offset,
                    I_Battery_Current_Cal,
                    I_Key_Switch_Offset,
                    I_Key_Switch_Cal,
                    I_Battery_Voltage_Offset,
                    I_Battery_Voltage_Cal,
                    I_Output_Voltage_Offset,
                    I_Output_Voltage_Cal,
                    I_Low_Power_Sense_Offset,
                    I_Low_Power_Sense_Cal,
                    I_Cell_Volts_Offset,
                    I_Cell_Volts_Cal,
                },
                new Vars[]{
                    Profile_Cell_Count,
                    Batt_Amp_Hours,
                    DOD_Limit,
                    Battery_Current_Draw,
                    Battery_Current_Regen,
                    Min_Charge_Value,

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
                    Charge_Level_User_Setting,
                    User_Battery_Level_2,
                    User_Battery_Level_3,
                    Min_Pack_Temp,
                    Max_Pack_Temp,

                    F_Profile_Cell_Count,
                    F_Batt_Amp_Hours,
                    F_DOD_Limit,
                    F_Battery_Current_Draw,
                    F_Battery_Current_Regen,
                    F_Min_Charge_Value,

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
                    F_Charge_Level_User_Setting,
                    F_User_Battery_Level_2,
                    F_User_Battery_Level_3,
                    F_Min_Pack_Temp,
                    F_Max_Pack_Temp,
                }, new Vars[]{
                    Cell_Volts_0_23,
                    Cell_Volts_24_47,
                }, new Vars[]{
                    KSI_Left_On_Time,
                    Switch_Off_Wait_Time,
                    Keyswitch_Threshold,
                    Wakeup_Charge_Attempt,
                    Charger_Delay_Timer,
                    Motor_Controller_Connection,
                    USB_Timer,

                    F_KSI_Left_On_Time,
                    F_Switch_Off_Wait_Time,
                    F_Keyswitch_Threshold,
                    F_Wakeup_Charge_Attempt,
                    F_Charger_Delay_Timer,
                    F_Motor_Controller_Connection,
                    F_USB_Timer,
                }, new Vars[]{
                    ADC_Battery_Current,
                    ADC_Low_Power_Sense,
                    ADC_Chip_Temperature,
                    ADC_Keyswitch,
                    ADC_Battery_Volts,
                    ADC_Output_Volts,
                    ADC_Pack_Ground,
                    ADC_Cell_Volts,
                    ADC_Pack_Temp,
                }, new Vars[]{
                    Bit_Field_Error,
                    ERRORS,
                    Bit_Field_HIST_Error,
                    ERRORS_HISTORY,
                    Bad_Vars_Code,
                    General_Error_Code,
                    BPlus_Input,
                    Keyswitch_Input,
                    Button_Status,
                    SW_Power_Status,
                    Low_Power_Status,
                    High_Power_Status,
                    Output_Off_Code,
                    Output_Off_LastCode,
                }, new Vars[]{
                    SOC_Percent,
                    Total_Cell_Number,
                    Coulomb_Counter,
                    Pack_Coulombs,
                    Pack_Coulombs_DOD,
                    Motor_Controller_Current,
                    Running_DeadV,
                    B_Plus_Volts,
                    Keyswitch_Volts,
                    Output_Volts,
                    Low_Power_Current,
                    High_Power_Current,
                    Battery_Current,
                    Controller_Temperature,
                    Pack_Temp,
                    Lowest_Pack_Temperature,
                    Highest_Pack_Temperature,
                    Cells_Min_Voltage,
                    Cells_Min_Voltage_Num,
                    Cells_Max_Voltage,
                    Cells_Max_Voltage_Num,
                    Tenths_Amp_Hours,
                    Total_Amp_Hours,
                    Current_State,
                    Fan_Active,
                    CAN_Max_Voltge,
                    CAN_Min_Voltage,
                    CAN_Max_Voltage_Cell,
                    CAN_Min_Voltage_Cell,
                    CAN_Serial_Max_Cell,
                    CAN_Serial_Min_Cell, 
                    Low_Power_Sense,
                    Pack_Ground,
                    Undervolt_Percent,
                    Overvolt_Percent,
                }, new Vars[]{
                    ALLvars.Inhibit_Output,
                    LED_Green_On,
                    LED_Red_On,
                    Fan_On,
                }, new Vars[]{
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
        /// This is the hardware value for Cell Count.
        /// </summary>
        public byte _Hdw_Cell_Count { get; internal set; }

        /// <summary>
        /// If the data is from a bus slave with an external CM BUS transfer method.
        /// </summary>
        public bool _HasExternalCMBus { get; internal set; }
    }
}
