/*
 * Maps an XCT controller's memory as typed variable descriptors, each carrying a display name,
 * description, machine type, access mode, memory type, address and, for numbers, limits, scale,
 * offset and unit. Flash header entries near 0x08000880 hold ratings, hardware flags and
 * calibration. Read-only factory settings start at 0x08001000 and their editable user twins at
 * 0x08002000. Live readings and command values sit in RAM from 0x2000F000. The constructor makes
 * an ALL_Variables for nPID, moves its Inhibit_Output to 0x2000FFF8, then groups descriptors into
 * VarNodes and the larger Internal_VarNodes, which NodeNames and Internal_NodeNames label index
 * for index.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ControllerPort
{
	/// <summary>
	/// One instance gathers every descriptor for one controller. All descriptor fields are created
	/// by their field initializers before the constructor body runs. So when the constructor builds
	/// the node arrays, each field it names already holds an object. The only constructor here
	/// assigns ALLvars, VarNodes, Internal_NodeNames and Internal_VarNodes, so a finished instance
	/// always has both layouts filled in.
	/// </summary>
	public class XCT_Variables
	{
		/// <summary>
		/// Supplies the shared descriptors used at the head of the Controller Info group (Model,
		/// HardwareRev, BuildDate, SerialNum and the revision entries), plus StartUpSwitch,
		/// F_GoodSet, V_GoodSet, TestedGood and Inhibit_Output for the Internal and Write Values
		/// groups. It is created from nPID in the constructor and is private, so outside code
		/// reaches those descriptors only through the node arrays.
		/// </summary>
		private ALL_Variables ALLvars;
		/// <summary>
		/// Group labels for the default view, matched to VarNodes by position: NodeNames[i] names
		/// VarNodes[i]. Both hold 14 entries, and index 9, "Flags", labels the group that starts
		/// with ERRORS. Adding, removing or reordering a group means making the same change in both
		/// arrays, or every later label lands on the wrong group. C# does not let a field
		/// initializer read other instance fields, which is why only this literal list is set here
		/// and the node arrays are built in the constructor.
		/// </summary>
		public string[] NodeNames =
		{
			"Controller Info",
			"Voltage",
			"Normal User",
			"User 1",
			"User 2",
			"Tach",
			"Other Settings",
			"Throttle",
			"Field",
			"Flags",
			"Raw ADC",
			"Avg ADC",
			"Read Values",
			"Write Values"
		};

		// These are the nodes for the defauult view.
		public Vars[][] VarNodes;

		/// <summary>
		/// Group labels for the Internal view, paired by position with Internal_VarNodes. It holds
		/// 20 labels. The six extra groups ("Internal", "Calibration Values", "Hall", "Buffer
		/// Variables", "Backup Registers", "Telsalor_Traps") shift the indices, so "Flags" is index
		/// 11 here but index 9 in NodeNames. Code that works with both views has to find a group
		/// per view rather than reuse an index. It is assigned in the constructor, just before
		/// Internal_VarNodes.
		/// </summary>
		internal string[] Internal_NodeNames;

		// These are the nodes for the Internal view.
		internal Vars[][] Internal_VarNodes;

		// These are the values using the header.  They are private to avoid conflicts and external calling of these values.
		// These should not be changed as they are the source of error checking.
		// It's not guaranteed they are set, but that's poor design anyway.
		private ushort __RatedVolts;
		private ushort __RatedAmps;
		private ushort __Rated_Field_Amps;
		private bool __SpeedSensor;
		private bool __HasBMSCan;
		private bool __HasThrotCan;
		private bool __HasUser1;
		private bool __HasUser2;
		private bool __HasUser3;
		private bool __HasAuxOut1;
		private bool __HasAuxOut2;
		private bool __HasForward;
		/// <summary>
		/// The only mirror field with a non-default initial value. Until a header value is stored
		/// through the setters, _CanHighSide reads true, every other flag mirror reads false, and
		/// the three rating mirrors read 0.
		/// </summary>
		private bool __CanHighSide = true;
		private bool __IsStockMode;
		/// <summary>
		/// The eleven throttle-allow fields are read back through the numbered _Allow_ThrotNN
		/// properties, and _Allow_Throttles gathers them in that numbered order. The field names
		/// themselves carry no number, so the property, not the field, shows which throttle-type
		/// slot each one fills.
		/// </summary>
		private bool __Allow_Throt_0_5K_2W;
		private bool __Allow_Throt_5K_0_2W;
		private bool __Allow_Throt_0_5V;
		private bool __Allow_Throt_EZGO;
		private bool __Allow_Throt_0_5K_3w;
		private bool __Allow_Throt_Taylor_Dunn;
		private bool __Allow_Throt_ClubCar;
		private bool __Allow_Throt_Digital;
		private bool __Allow_Throt_Pump;
		private bool __Allow_Throt_USB;
		private bool __Allow_Throt_ABS;

		// Actual internal data returned from header.
		public ushort _RatedVolts
		{
			// Returns the private mirror value, which stays at its initial value until code in
			// this assembly stores a decoded header value through the internal setter.
			get { return __RatedVolts; }
			// The internal setter lets only code inside this assembly store a decoded header
			// value; callers elsewhere can read the mirror but cannot overwrite it. Every mirror
			// property below uses the same public-get, internal-set pattern around its private
			// field, so the mirrors can be filled in any order without affecting one another.
			internal set { __RatedVolts = value; }
		}
		public ushort _RatedAmps
		{
			get { return __RatedAmps; }
			internal set { __RatedAmps = value; }
		}
		public ushort _Rated_Field_Amps
		{
			get { return __Rated_Field_Amps; }
			internal set { __Rated_Field_Amps = value; }
		}
		public bool _SpeedSensor
		{
			get { return __SpeedSensor; }
			internal set { __SpeedSensor = value; }
		}
		public bool _HasBMSCan
		{
			get { return __HasBMSCan; }
			internal set { __HasBMSCan = value; }
		}
		public bool _HasThrotCan
		{
			get { return __HasThrotCan; }
			internal set { __HasThrotCan = value; }
		}
		public bool _HasUser1
		{
			get { return __HasUser1; }
			internal set { __HasUser1 = value; }
		}
		public bool _HasUser2
		{
			get { return __HasUser2; }
			internal set { __HasUser2 = value; }
		}
		public bool _HasUser3
		{
			get { return __HasUser3; }
			internal set { __HasUser3 = value; }
		}
		public bool _HasAuxOut1
		{
			get { return __HasAuxOut1; }
			internal set { __HasAuxOut1 = value; }
		}
		public bool _HasAuxOut2
		{
			get { return __HasAuxOut2; }
			internal set { __HasAuxOut2 = value; }
		}
		public bool _HasForward
		{
			get { return __HasForward; }
			internal set { __HasForward = value; }
		}
		public bool _CanHighSide
		{
			get { return __CanHighSide; }
			internal set { __CanHighSide = value; }
		}
		public bool _IsStockMode
		{
			get { return __IsStockMode; }	
			internal set { __IsStockMode = value; }
		}
		/// <summary>
		/// The two-digit number in each _Allow_ThrotNN property name is the slot it takes in the
		/// _Allow_Throttles array. The numbers run from 01 here to 11 for _Allow_Throt11_ABS, and
		/// slot 00 is not backed by any field.
		/// </summary>
		public bool _Allow_Throt01_0_5K_2W
		{
			get { return __Allow_Throt_0_5K_2W; }
			internal set { __Allow_Throt_0_5K_2W = value; }
		}
		public bool _Allow_Throt02_5K_0_2W
		{
			get { return __Allow_Throt_5K_0_2W; }
			internal set { __Allow_Throt_5K_0_2W = value; }
		}
		public bool _Allow_Throt03_0_5V
		{
			get { return __Allow_Throt_0_5V; }
			internal set { __Allow_Throt_0_5V = value; }
		}
		public bool _Allow_Throt04_EZGO
		{
			get { return __Allow_Throt_EZGO; }
			internal set { __Allow_Throt_EZGO = value; }
		}
		public bool _Allow_Throt05_0_5K_3w
		{
			get { return __Allow_Throt_0_5K_3w; }
			internal set { __Allow_Throt_0_5K_3w = value; }
		}
		public bool _Allow_Throt06_Taylor_Dunn
		{
			get { return __Allow_Throt_Taylor_Dunn; }
			internal set { __Allow_Throt_Taylor_Dunn = value; }
		}
		public bool _Allow_Throt07_ClubCar
		{
			get { return __Allow_Throt_ClubCar; }
			internal set { __Allow_Throt_ClubCar = value; }
		}
		public bool _Allow_Throt08_Digital
		{
			get { return __Allow_Throt_Digital; }
			internal set { __Allow_Throt_Digital = value; }
		}
		public bool _Allow_Throt09_Pump
		{
			get { return __Allow_Throt_Pump; }
			internal set { __Allow_Throt_Pump = value; }
		}
		public bool _Allow_Throt10_USB
		{
			get { return __Allow_Throt_USB; }
			internal set { __Allow_Throt_USB = value; }
		}
		public bool _Allow_Throt11_ABS
		{
			get { return __Allow_Throt_ABS; }
			internal set { __Allow_Throt_ABS = value; }
		}
		/// <summary>
		/// Builds a fresh 12-element array on every read. Slot 0 is the literal false, and slots 1
		/// to 11 copy _Allow_Throt01 through _Allow_Throt11 in order. The slot number follows the
		/// numeric code list in the Throttle_Type description, where 0 is None, so a Throttle_Type
		/// of 3 is checked with _Allow_Throttles[3], the _Allow_Throt03_0_5V flag. Because each
		/// read makes a new array, changing an element of the result leaves the stored flags alone.
		/// An index above 11 throws IndexOutOfRangeException.
		/// </summary>
		public bool[] _Allow_Throttles
		{
			get { return new bool[] { false, _Allow_Throt01_0_5K_2W, _Allow_Throt02_5K_0_2W, _Allow_Throt03_0_5V, _Allow_Throt04_EZGO, _Allow_Throt05_0_5K_3w, _Allow_Throt06_Taylor_Dunn, _Allow_Throt07_ClubCar
				, _Allow_Throt08_Digital, _Allow_Throt09_Pump, _Allow_Throt10_USB, _Allow_Throt11_ABS
			};}
		}

		// Header Info
		// Note - F_ replaces the N_ in the external namespace because they are a part of the factory settings, so they aren't in the local controller.
		//		- U1_, U2_, Throttle_, Lin_ Tables, V_Tables, I_Tables, _Table_Pointer, _Table_Data, F_Turbo_X, F_Min/Max, F_HPD, F_ABS_X, F_Speed_X, F_Tach_4_8, F_Max_Hall_Amps, 
		//			F_Max_Field_Amps, F_BMSCan are the same for both!!!!
		public Var_u16 RatedVolts = new Var_u16("RatedVolts", "Unit's rated voltage", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000880, 0, 65535, 1.0, 0, "V");
		/// <summary>
		/// The three ratings are u16 values two bytes apart: RatedVolts at 0x08000880, RatedAmps at
		/// 0x08000882 and Rated_Field_Amps at 0x08000884. They take limits 0 to 65535, and a stored
		/// 48 in RatedVolts reads as 48 V. Every header descriptor is READ access in FLASH, and
		/// each has a private mirror field that holds the decoded copy.
		/// </summary>
		public Var_u16 RatedAmps = new Var_u16("RatedAmps", "Unit's rated output current", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000882, 0, 65535, 1.0, 0, "A");
		/// <summary>
		/// The scale argument here is 1.0 and the offset is 0, the same pair used by its
		/// neighbours.
		/// </summary>
		public Var_u16 Rated_Field_Amps = new Var_u16("Rated_Field_Amps", "Unit's rated output field current", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000884, 0, 65535, 1.0, 0, "A");
		/// <summary>
		/// Header flags after the ratings. SpeedSensor takes 0x08000886. HasBMSCan through
		/// HasAuxOut2 then fill single consecutive bytes from 0x08000888 to 0x0800088D. Var_Bool
		/// takes no limits, scale or unit, only name, description, machine type, access, memory
		/// type and address.
		/// </summary>
		public Var_Bool SpeedSensor = new Var_Bool("SpeedSensor", "True if the unit has a speed sensor", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000886);
		public Var_Bool HasBMSCan = new Var_Bool("HasBMSCan", "True if the unit has the CAN bus for the BMS", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000888);
		public Var_Bool HasThrotCan = new Var_Bool("HasThrotCan", "True if the unit has the CAN bus for the throttle", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000889);
		/// <summary>
		/// HasUser2 and HasUser3 take 0x0800088A and 0x0800088B. HasUser1 comes later, at
		/// 0x08000895, after the Throttles_Allowed word. The Controller Info group still lists
		/// HasUser1 before HasUser2, so list order does not follow address order.
		/// </summary>
		public Var_Bool HasUser2 = new Var_Bool("HasUser2", "True if it has a User 2 Input", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800088A);
		public Var_Bool HasUser3 = new Var_Bool("HasUser3", "True if it has a User 3 Input", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800088B);
		public Var_Bool HasAuxOut1 = new Var_Bool("HasAuxOut1", "True if it has an Aux Out 1 (Usually the Blower)", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800088C);
		public Var_Bool HasAuxOut2 = new Var_Bool("HasAuxOut2", "True if it has an Aux Out 2 (Usually the Check Motor)", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800088D);
		/// <summary>
		/// A 32-bit header word at 0x08000890, with the full unsigned range 0 to 0xffffffff and
		/// unit N/A. It is internal and appears only in the Internal view's "Internal" group. The
		/// per-throttle allow values are held separately in the __Allow_Throt mirrors. Its four
		/// bytes run to 0x08000893, which is why HasForward starts at 0x08000894.
		/// </summary>
		internal Var_u32 Throttles_Allowed = new Var_u32("Throttles_Allowed", "Throttles allowed for this controller", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000890, 0, 0xffffffff, 1.0, 0, "N/A");
		/// <summary>
		/// Internal only limits access from code outside the assembly; it does not keep HasForward
		/// off the display. HasForward is listed in the Controller Info group of both views, next
		/// to the public HasUser1, CanHighSide and IsStockMode, which follow it one byte apart.
		/// </summary>
		internal Var_Bool HasForward = new Var_Bool("HasForward", "True if it has a Forward Input", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000894);		// Bit 0x00000004
		public Var_Bool HasUser1 = new Var_Bool("HasUser1", "True if it has a User 1 Input", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000895);			// Bit 0x00000008
		/// <summary>
		/// CanHighSide at 0x08000896 is the header flag whose mirror, _CanHighSide, starts true.
		/// The editable High_Side_Output and its factory twin are separate descriptors, and they
		/// sit in the "Other Settings" group rather than in Controller Info.
		/// </summary>
		public Var_Bool CanHighSide = new Var_Bool("CanHighSide", "True if it can run High Side Drive", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000896);	// Bit 0x00000010
		// May or may not include:	User3 (Interlock), Ln Thitter Lo Temp cutoff, speed sensing, 
		public Var_Bool IsStockMode = new Var_Bool("IsStockMode", "True if controller is stock replacement", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000897); // Bit 0x00000020
		/// <summary>
		/// Motor hall calibration is laid out as a signed 32-bit gain at 0x08000900, five int16
		/// values two bytes apart from 0x08000904 to 0x0800090C, and a second 32-bit gain,
		/// Ammeter_PosGainCal, at 0x08000910. All take their type's full signed range, scale 1.0
		/// and unit N/A, so they show as bare counts. None is in the default view. The Internal
		/// view's "Hall" group lists them together with the field hall sets and the RAM zero
		/// values.
		/// </summary>
		internal Var_int32 Ammeter_GainCal = new Var_int32("Ammeter_GainCal", "Hall gain calibrated value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000900, int.MinValue, int.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 Hall_Min = new Var_int16("Hall_Min", "Minimum value for hall sensor at zero amps", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000904, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 Hall_Max = new Var_int16("Hall_Max", "Maximum value for hall sensor at zero amps", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000906, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 Hall_Z_Slope = new Var_int16("Hall_Z_Slope", "Slope calibration value for the Hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000908, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 Hall_Z_Value = new Var_int16("Hall_Z_Value", "Motor hall zero calibration value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800090A, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");	// Hall zero MU
		internal Var_int16 Hall_Z_Temp = new Var_int16("Hall_Z_Temp", "Motor hall zero calibration temperature", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800090C, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");	// Temp at which the previous was recorded
		internal Var_int32 Ammeter_PosGainCal = new Var_int32("Ammeter_PosGainCal", "Hall gain possitive calibrated value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000910, int.MinValue, int.MaxValue, 1.0, 0, "N/A");

		/// <summary>
		/// Field hall 1 repeats the motor block's shape 0x20 bytes higher: the gain at 0x08000920,
		/// then Min, Max, Z_Slope, Z_Value and Z_Temp from 0x08000924 to 0x0800092C. Field hall 2
		/// follows the same pattern another 0x10 up, so F2_Hall_Min sits at 0x08000934. Each
		/// descriptor names its own address directly and nothing is computed from a base, so moving
		/// one entry means editing just that literal.
		/// </summary>
		internal Var_int32 F1_GainCal = new Var_int32("F1_GainCal", "Field Hall 1 gain calibrated value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000920, int.MinValue, int.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F1_Hall_Min = new Var_int16("F1_Hall_Min", "Minimum value for field hall 1 sensor at zero amps", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000924, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F1_Hall_Max = new Var_int16("F1_Hall_Max", "Maximum value for field hall 1 sensor at zero amps", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000926, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F1_Hall_Z_Slope = new Var_int16("F1_Hall_Z_Slope", "Slope calibration value for the field hall 1 sensor", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000928, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F1_Hall_Z_Value = new Var_int16("F1_Hall_Z_Value", "Field hall 1 zero calibration value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800092A, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");	// Hall zero MU
		internal Var_int16 F1_Hall_Z_Temp = new Var_int16("F1_Hall_Z_Temp", "Field hall 1 zero calibration temperature", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800092C, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");	// Temp at which the previous was recorded

		internal Var_int32 F2_GainCal = new Var_int32("F2_GainCal", "Field Hall 2 gain calibrated value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000930, int.MinValue, int.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F2_Hall_Min = new Var_int16("F2_Hall_Min", "Minimum value for field hall 2 sensor at zero amps", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000934, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F2_Hall_Max = new Var_int16("F2_Hall_Max", "Maximum value for field hall 2 sensor at zero amps", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000936, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F2_Hall_Z_Slope = new Var_int16("F2_Hall_Z_Slope", "Slope calibration value for the field hall 2 sensor", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000938, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		internal Var_int16 F2_Hall_Z_Value = new Var_int16("F2_Hall_Z_Value", "Field hall 2 zero calibration value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800093A, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");	// Hall zero MU
		internal Var_int16 F2_Hall_Z_Temp = new Var_int16("F2_Hall_Z_Temp", "Field hall 2 zero calibration temperature", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800093C, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");	// Temp at which the previous was recorded

		/// <summary>
		/// A single header byte at 0x08000960. It is internal and grouped with the ADC calibration
		/// values under "Calibration Values", in the Internal view only.
		/// </summary>
		internal Var_Bool LED_Reverse = new Var_Bool("LED_Reverse", "Reverses the LED if it was installed backwards", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000960);

		// These are usually only used for testing
		internal Var_int16 PWM_Amp_Ratio = new Var_int16("PWM_Amp_Ratio", "", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000962, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");	// PWM to Amps, usually 122
		/// <summary>
		/// Eight signed calibration words run two bytes apart, from 0x08000964 (BPlus) to
		/// 0x08000972 (User3). The matching unsigned offsets follow in the same input order, from
		/// 0x08000974 to 0x08000982. An input's offset address is therefore its cal address plus
		/// 0x10: Forward_Cal at 0x0800096C pairs with Forward_Offset at 0x0800097C. Although
		/// public, both sets appear only in the Internal view's "Calibration Values" group.
		/// </summary>
		public Var_int16 BPlus_Cal = new Var_int16("BPlus_Cal", "Calibration value for BPlus ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000964, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 KSI_Cal = new Var_int16("KSI_Cal", "Calibration value for KSI ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000966, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 Rev_Cal = new Var_int16("Rev_Cal", "Calibration value for Reverse ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000968, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 Footswitch_Cal = new Var_int16("Footswitch_Cal", "Calibration value for Footswitch ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800096A, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 Forward_Cal = new Var_int16("Forward_Cal", "Calibration value for Forward ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800096C, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 User1_Cal = new Var_int16("User1_Cal", "Calibration value for User1 ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800096E, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 User2_Cal = new Var_int16("User2_Cal", "Calibration value for User2 ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000970, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 User3_Cal = new Var_int16("User3_Cal", "Calibration value for User3 ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000972, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		/// <summary>
		/// Offsets are u16 with limits 0 to 65535, unlike the signed int16 cal values above, so a
		/// negative number lies outside an offset's stated range while it is valid for a cal value.
		/// </summary>
		public Var_u16 BPlus_Offset = new Var_u16("BPlus_Offset", "Offset value for BPlus ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000974, 0, 65535, 1.0, 0, "N/A");
		public Var_u16 KSI_Offset = new Var_u16("KSI_Offset", "Offset value for KSI ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000976, 0, 65535, 1.0, 0, "N/A");
		public Var_u16 Rev_Offset = new Var_u16("Rev_Offset", "Offset value for Reverse ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000978, 0, 65535, 1.0, 0, "N/A");
		public Var_u16 Footswitch_Offset = new Var_u16("Footswitch_Offset", "Offset value for Footswitch ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800097A, 0, 65535, 1.0, 0, "N/A");
		public Var_u16 Forward_Offset = new Var_u16("Forward_Offset", "Offset value for Forward ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800097C, 0, 65535, 1.0, 0, "N/A");
		public Var_u16 User1_Offset = new Var_u16("User1_Offset", "Offset value for User1 ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800097E, 0, 65535, 1.0, 0, "N/A");
		public Var_u16 User2_Offset = new Var_u16("User2_Offset", "Offset value for User2 ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000980, 0, 65535, 1.0, 0, "N/A");
		public Var_u16 User3_Offset = new Var_u16("User3_Offset", "Offset value for User3 ADC reading", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08000982, 0, 65535, 1.0, 0, "N/A");

		// These are some of our modern variables that are also updated by CAN bus messages
		// Or some are comparisons to the header data.
		public Var_int32 PrgmRev = new Var_int32("PrgmRev", "Main program revision", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0801FFF0, Int32.MinValue, Int32.MaxValue, 1.0, 0, "N/A");
		/// <summary>
		/// The factory copies start here, read-only, from 0x08001000 up. Every F_ entry that has a
		/// user twin in the "Flag Info" section sits exactly 0x1000 below it:
		/// F_AnalogInputs_Threshold at 0x08001002 pairs with AnalogInputs_Threshold at 0x08002002.
		/// The Max_Field_Weaken_Amps description gives raw 700 at scale 1/100 as 7.00, so a
		/// displayed value is the raw count times the scale. Here a raw 25 reads as 2.5 V.
		/// </summary>
		public Var_u16 F_AnalogInputs_Threshold = new Var_u16("F_AnalogInputs_Threshold", "Threshold for the Analog Inputs to be ON", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001002, 0, 65535, 1.0 / 10.0, 0, "V");
		/// <summary>
		/// The battery limits use the same 1/10 V scale, so a raw 480 in F_LoBat_Vlim reads as 48.0
		/// V. F_HiBat_Vlim follows two bytes later, and F_BMS_Missing_HiBat_Vlim skips ahead to
		/// 0x08001026.
		/// </summary>
		public Var_u16 F_LoBat_Vlim = new Var_u16("F_LoBat_Vlim", "Low battery voltage limit", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001020, 0, 65535, 1.0 / 10.0, 0, "V");
		public Var_u16 F_HiBat_Vlim = new Var_u16("F_HiBat_Vlim", "High battery voltage limit", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001022, 0, 65535, 1.0 / 10.0, 0, "V");
		public Var_u16 F_BMS_Missing_HiBat_Vlim = new Var_u16("F_BMS_Missing_HiBat_Vlim", "High battery voltage limit if the BMS is missing", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001026, 0, 65535, 1.0 / 10.0, 0, "V");

		/// <summary>
		/// Amp limits store 0 to 4095 and scale by 1/(4095/100), which is 100/4095 or about
		/// 0.02442. UsbThrot_Value writes the same factor as 100.0/4095.0. The full raw range
		/// therefore spans 0 to 100 %: raw 4095 reads as 100 % and raw 2048 as about 50.01 %.
		/// </summary>
		public Var_int16 F_N_Max_Batt_Motor_Amps = new Var_int16("F_N_Max_Batt_Motor_Amps", "Percentage limiter for max battery amps based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001040, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_N_Max_Arm_Motor_Amps = new Var_int16("F_N_Max_Arm_Motor_Amps", "Percentage limiter for max output amps based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001042, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		/// <summary>
		/// Regen limits use the negative side, -4095 to 0, with the same 100/4095 scale. Raw -4095
		/// reads as -100 % and raw -2048 as about -50.01 %. F_N_Max_Arm_Regen_Amps,
		/// F_N_RollDetect_BrakingCurrent and F_N_Max_Arm_Regen_Amps_Max use the same range, and the
		/// U1, U2 and user copies repeat it.
		/// </summary>
		public Var_int16 F_N_Max_Batt_Regen_Amps = new Var_int16("F_N_Max_Batt_Regen_Amps", "Percentage limiter for max battery amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001044, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_N_Max_Arm_Regen_Amps = new Var_int16("F_N_Max_Arm_Regen_Amps", "Percentage limiter for max output amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001046, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_N_RollDetect_BrakingCurrent = new Var_int16("F_N_RollDetect_BrakingCurrent", "Percentage limiter for max output amps durring regen in a Roll Detect situation based on the controller ratine", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001048, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		/// <summary>
		/// Unlike the amp limits, the reverse and forward speed limiters store the percentage
		/// directly. Their limits are 0 to 100 with scale 1, so a raw 80 reads as 80 % with no
		/// conversion from a 4095 span.
		/// </summary>
		public Var_int16 F_N_Reverse_MotorS = new Var_int16("F_N_Reverse_MotorS", "Percentage limiter for max speed when in reverse", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800104A, 0, 100, 1.0, 0, "%");
		/// <summary>
		/// Speed limits are plain RPM, with limits 1000 to 8000 at scale 1. F_N_Speed_Limit_Max at
		/// 0x08001052 uses the same limits for the top of the Min/Max range, so a raw 4500 reads as
		/// 4500 RPM in either.
		/// </summary>
		public Var_int16 F_N_Speed_Limit = new Var_int16("F_N_Speed_Limit", "RPM value for speed limit", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800104C, 1000, 8000, 1, 0, "RPM");
		/// <summary>
		/// The turbo and hunting-buggy flags share one two-byte slot as separate bytes, 0x0800104E
		/// and 0x0800104F. The name string passed for the second flag is F_N_Hunting_Buggy, with an
		/// underscore that the field name lacks. The same split naming repeats for U1, U2 and the
		/// user copies.
		/// </summary>
		public Var_Bool F_N_Turbo = new Var_Bool("F_N_Turbo", "Turbo mode", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800104E);
		public Var_Bool F_N_HuntingBuggy = new Var_Bool("F_N_Hunting_Buggy", "Hunting Buggy Mode", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800104F);

		/// <summary>
		/// The _Max entries are the upper ends for the Min/Max Range use named in their text. Each
		/// keeps the limits and scale of its base entry: F_N_Max_Arm_Regen_Amps_Max keeps -4095 to
		/// 0 at 100/4095 per count, like F_N_Max_Arm_Regen_Amps.
		/// </summary>
		public Var_int16 F_N_Max_Arm_Regen_Amps_Max = new Var_int16("F_N_Max_Arm_Regen_Amps_Max", "Max Regen Amps for when used in Min/Max Range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001050, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_N_Speed_Limit_Max = new Var_int16("F_N_Speed_Limit_Max", "RPM max value for speed limit when used in Min/Max range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001052, 1000, 8000, 1, 0, "RPM");
		/// <summary>
		/// Throttle rates use scale 1/2 with unit MU, over limits 1 to 32767. A raw 200 reads as
		/// 100 MU, and the top raw value reads as 16383.5. The lower limit of 1 leaves zero outside
		/// the stated range.
		/// </summary>
		public Var_int16 F_N_Throttle_Rate = new Var_int16("F_N_Throttle_Rate", "Throttle acceleration Rate", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010A2, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 F_N_Throttle_Rate_Max = new Var_int16("F_N_Throttle_Rate_Max", "Throttle acceleration Rate max when used in Min/Max range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001056, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 F_N_Forward_Speed = new Var_int16("F_N_Forward_Speed", "Percentage limiter for max forward speed without speed sensor", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001058, 0, 100, 1, 0, "%");
		public Var_int16 F_N_Forward_Speed_Max = new Var_int16("F_N_Forward_Speed_Max", "Percentage limiter for max forward speed without speed sensor and used in Min/Max Range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800105A, 0, 100, 1, 0, "%");


		/// <summary>
		/// The U1 factory block repeats the Normal block's layout, and most members sit 0x20 above
		/// their Normal counterpart: F_N_Max_Batt_Motor_Amps at 0x08001040 becomes
		/// F_U1_Max_Batt_Motor_Amps at 0x08001060. The U2 block below moves most members another
		/// 0x20, to 0x08001080. Every member keeps the limits, scale and unit of the Normal entry
		/// with the same suffix.
		/// </summary>
		public Var_int16 F_U1_Max_Batt_Motor_Amps = new Var_int16("F_U1_Max_Batt_Motor_Amps", "Percentage limiter for max battery amps based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001060, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U1_Max_Arm_Motor_Amps = new Var_int16("F_U1_Max_Arm_Motor_Amps", "Percentage limiter for max output amps based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001062, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U1_Max_Batt_Regen_Amps = new Var_int16("F_U1_Max_Batt_Regen_Amps", "Percentage limiter for max battery amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001064, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U1_Max_Arm_Regen_Amps = new Var_int16("F_U1_Max_Arm_Regen_Amps", "Percentage limiter for max output amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001066, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U1_RollDetect_BrakingCurrent = new Var_int16("F_U1_RollDetect_BrakingCurrent", "Percentage limiter for max output amps durring regen in a Roll Detect situation based on the controller ratine", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001068, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U1_Reverse_MotorS = new Var_int16("F_U1_Reverse_MotorS", "Percentage limiter for max speed when in reverse", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800106A, 0, 100, 1, 0, "%");
		public Var_int16 F_U1_Speed_Limit = new Var_int16("F_U1_Speed_Limit", "RPM value for speed limit", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800106C, 1000, 8000, 1, 0, "RPM");
		public Var_Bool F_U1_Turbo = new Var_Bool("F_U1_Turbo", "Turbo mode", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800106E);
		public Var_Bool F_U1_HuntingBuggy = new Var_Bool("F_U1_Hunting_Buggy", "Hunting Buggy Mode", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800106F);

		public Var_int16 F_U1_Max_Arm_Regen_Amps_Max = new Var_int16("F_U1_Max_Arm_Regen_Amps_Max", "Max Regen Amps for when used in Min/Max Range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001070, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U1_Speed_Limit_Max = new Var_int16("F_U1_Speed_Limit_Max", "RPM max value for speed limit when used in Min/Max range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001072, 1000, 8000, 1, 0, "RPM");
		public Var_int16 F_U1_Throttle_Rate = new Var_int16("F_U1_Throttle_Rate", "Throttle acceleration Rate", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001074, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 F_U1_Throttle_Rate_Max = new Var_int16("F_U1_Throttle_Rate_Max", "Throttle acceleration Rate max when used in Min/Max range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001076, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 F_U1_Forward_Speed = new Var_int16("F_U1_Forward_Speed", "Percentage limiter for max forward speed without speed sensor", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001078, 0, 100, 1, 0, "%");
		public Var_int16 F_U1_Forward_Speed_Max = new Var_int16("F_U1_Forward_Speed_Max", "Percentage limiter for max forward speed without speed sensor and used in Min/Max Range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800107A, 0, 100, 1, 0, "%");


		/// <summary>
		/// The U2 factory block sits 0x20 above U1: F_U1_Speed_Limit at 0x0800106C corresponds to
		/// F_U2_Speed_Limit at 0x0800108C. The three factory blocks appear in the "Normal User",
		/// "User 1" and "User 2" groups, after the editable entries of each.
		/// </summary>
		public Var_int16 F_U2_Max_Batt_Motor_Amps = new Var_int16("F_U2_Max_Batt_Motor_Amps", "Percentage limiter for max battery amps based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001080, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U2_Max_Arm_Motor_Amps = new Var_int16("F_U2_Max_Arm_Motor_Amps", "Percentage limiter for max output amps based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001082, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U2_Max_Batt_Regen_Amps = new Var_int16("F_U2_Max_Batt_Regen_Amps", "Percentage limiter for max battery amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001084, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U2_Max_Arm_Regen_Amps = new Var_int16("F_U2_Max_Arm_Regen_Amps", "Percentage limiter for max output amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001086, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U2_RollDetect_BrakingCurrent = new Var_int16("F_U2_RollDetect_BrakingCurrent", "Percentage limiter for max output amps durring regen in a Roll Detect situation based on the controller ratine", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001088, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U2_Reverse_MotorS = new Var_int16("F_U2_Reverse_MotorS", "Percentage limiter for max speed when in reverse", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800108A, 0, 100, 1, 0, "%");
		public Var_int16 F_U2_Speed_Limit = new Var_int16("F_U2_Speed_Limit", "RPM value for speed limit", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800108C, 1000, 8000, 1, 0, "RPM");
		public Var_Bool F_U2_Turbo = new Var_Bool("F_U2_Turbo", "Turbo mode", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800108E);
		public Var_Bool F_U2_HuntingBuggy = new Var_Bool("F_U2_Hunting_Buggy", "Hunting Buggy Mode", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800108F);

		public Var_int16 F_U2_Max_Arm_Regen_Amps_Max = new Var_int16("F_U2_Max_Arm_Regen_Amps_Max", "Max Regen Amps for when used in Min/Max Range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001090, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_U2_Speed_Limit_Max = new Var_int16("F_U2_Speed_Limit_Max", "RPM max value for speed limit when used in Min/Max range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001092, 1000, 8000, 1, 0, "RPM");
		public Var_int16 F_U2_Throttle_Rate = new Var_int16("F_U2_Throttle_Rate", "Throttle acceleration Rate", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001094, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 F_U2_Throttle_Rate_Max = new Var_int16("F_U2_Throttle_Rate_Max", "Throttle acceleration Rate max when used in Min/Max range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001096, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 F_U2_Forward_Speed = new Var_int16("F_U2_Forward_Speed", "Percentage limiter for max forward speed without speed sensor", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001098, 0, 100, 1, 0, "%");
		public Var_int16 F_U2_Forward_Speed_Max = new Var_int16("F_U2_Forward_Speed_Max", "Percentage limiter for max forward speed without speed sensor and used in Min/Max Range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0800109A, 0, 100, 1, 0, "%");

		/// <summary>
		/// A single byte with limits 0 to 255, while the description lists codes only up to 11.
		/// Those codes are the indices of _Allow_Throttles, where code 0 (None) always maps to
		/// false. A raw value is only usable as an index there after checking that it is 11 or
		/// less.
		/// </summary>
		public Var_u8 F_Throttle_Type = new Var_u8("F_Throttle_Type", "Throttle this controller is set to: 0 = None; 1 = 0-5k; 2 = 5k-0; 3 = 0-5V; 4 = EZ-GO (ITS); 5 = Yamaha 0-1k; 6 = Taylor-Dunn 6-10.5V; 7 = CLUBCAR 5k 3-wire; 8 = Fentedor Digital; 9 = Pump Mode; 10 = USB Mode; 11 = Absolute Mode",
			MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010A0, 0, 255, 1.0, 0, "MU");
		/// <summary>
		/// One-byte flags at 0x080010A4, 0x080010A6, 0x080010A7 and 0x080010A8. F_HPD,
		/// F_Speed_Limit_On and F_Tach_4_8 each have a user twin 0x1000 higher. F_Speed_Limit_On
		/// and F_Tach_4_8, together with their twins, make up the whole "Tach" group.
		/// </summary>
		public Var_Bool F_HPD = new Var_Bool("F_HPD", "0 for HPD disabled, 1 for HPD enabled", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010A4);
		public Var_Bool F_Relay_Off_At_Zero = new Var_Bool("F_Relay_Off_At_Zero", "True to turn off the relay at zero throttle input", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010A6);
		public Var_Bool F_Speed_Limit_On = new Var_Bool("F_Speed_Limit_On", "True to limit speed", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010A7);	// 1000
		public Var_Bool F_Tach_4_8 = new Var_Bool("F_Tach_4_8", "False for a 4-pole sensor, true for 8-pole", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010A8);
		/// <summary>
		/// The absolute-throttle bounds use the same 0 to 4095 range as the curve tables, but at
		/// scale 1 and unit N/A, so they show counts rather than percentages. A raw 2048 reads as
		/// 2048 here, while a table entry of 2048 reads as about 50.01 %.
		/// </summary>
		public Var_int16 F_ABS_Lo_Throt_Min = new Var_int16("F_ABS_Lo_Throt_Min", "Absolute throttle low input min value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010AA, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Lo_Throt_Max = new Var_int16("F_ABS_Lo_Throt_Max", "Absolute throttle low input max value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010AC, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Hi_Throt_Min = new Var_int16("F_ABS_Hi_Throt_Min", "Absolute throttle high input min value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010AE, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Hi_Throt_Max = new Var_int16("F_ABS_Hi_Throt_Max", "Absoulute throttle high input max value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010B0, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Throt_Min = new Var_int16("F_ABS_Throt_Min", "Absolute throttle min value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010B2, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Throt_Max = new Var_int16("F_ABS_Throt_Max", "Absolute throttle max value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010B4, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_HPD_Offset = new Var_int16("F_ABS_HPD_Offset", "Absolute throttle HPD offset value", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010B6, 0, 4095, 1, 0, "N/A");
		public Var_Bool F_ABS_Slope = new Var_Bool("F_ABS_Slope", "Absolute throttle slope", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010B8);
		/// <summary>
		/// F_ABS_Slope and F_ABS_Differential are packed one byte apart at 0x080010B8 and
		/// 0x080010B9. The flags that follow continue byte by byte up to F_BMS_Expected at
		/// 0x080010BC, and then the two-byte F_UserInputs_State sits at 0x080010BE.
		/// </summary>
		public Var_Bool F_ABS_Differential = new Var_Bool("F_ABS_Differential", "False for single input, true for Differential", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010B9);
		public Var_Bool F_High_Side_Output = new Var_Bool("F_High_Side_Output", "Changes the output to the low side", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010BA);
		public Var_Bool F_User3_Invert = new Var_Bool("F_User3_Invert", "Changes when the controller runs with a charger interlock. false = run when low, true = run when high", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010BB);
		public Var_Bool F_BMS_Expected = new Var_Bool("F_BMS_Expected", "True if there is supposed to be a BMS connected", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010BC);
		/// <summary>
		/// The limits 0 to 2 cover exactly the three input modes listed in the description, so any
		/// other stored value lies outside the stated range.
		/// </summary>
		public Var_int16 F_UserInputs_State = new Var_int16("F_UserInputs_State", "0 = U1 & U2 as Switches, 1 = U1 as Analog, U2 as 3-state Switch, 2 = U1 & U2 as Analog", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x080010BE, 0, 2, 1, 0, "N/A");
		/// <summary>
		/// A text field at 0x080010C0 whose length argument, 16, comes just before MemoryType. The
		/// curve tables start at 0x08001100, and the next descriptor after the name is
		/// F_Lin_Table_Pointer.
		/// </summary>
		public Var_String F_Throttle_Type_Name = new Var_String("F_Throttle_Type_Name", "Name (or start of) for the throttle type selected (especially because can now have different names for same throttle type number)", MachineType.XCT, VarAccess.READ, 16,
			MemoryType.FLASH, 0x080010C0);

		/// <summary>
		/// Each curve table is an array descriptor of 16 int16 entries, set by the argument after
		/// the access mode. That makes 32 bytes, so the X table at 0x08001100 is followed by its Y
		/// table at 0x08001120 and the next X table at 0x08001140. Pointer entries hold the X axis
		/// and Data entries the Y axis, each 0 to 4095 at 100/4095 per count, so an entry of 1024
		/// reads as about 25.01 %.
		/// </summary>
		public Var_int16 F_Lin_Table_Pointer = new Var_int16("F_Lin_Table_Pointer", "X values (Throttle Position) for the linearization curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x08001100, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_Lin_Table_Data = new Var_int16("F_Lin_Table_Data", "Y values (Throttle out) for the linearization curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x08001120, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_V_Table_Pointer = new Var_int16("F_V_Table_Pointer", "X values (Throttle) for the voltage curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x08001140, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_V_Table_Data = new Var_int16("F_V_Table_Data", "Y values (Voltage) for the voltage curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x08001160, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_I_Table_Pointer = new Var_int16("F_I_Table_Pointer", "X values (Throttle) for the current curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x08001180, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 F_I_Table_Data = new Var_int16("F_I_Table_Data", "Y values (Current) for the current curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x080011A0, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		// These aren't native since they're listed as read/write in factory settings
		public Var_int16 F_F_Table_Pointer = new Var_int16("F_F_Table_Pointer", "X values (Arm Current) for the field curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x080011C0, 0, 7500, 1.0 / (10.0), 0, "A");
		/// <summary>
		/// The field tables change units. X entries are armature amps at 1/10 per count over 0 to
		/// 7500, so up to 750.0 A. Y entries are field amps at 1/100 per count over 0 to 5000, so
		/// up to 50.00 A, and a Y entry of 350 reads as 3.50 A. F_F_Table_Pointer above uses the
		/// same X scaling.
		/// </summary>
		public Var_int16 F_F_Table_Data = new Var_int16("F_F_Table_Data", "Y values (Field Current) for the field curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x080011E0, 0, 5000, 1.0 / (100.0), 0, "A");
		/// <summary>
		/// A text field at 0x08001200. Its length argument of 32 matches the 0x20 gap up to
		/// F_Gen_Field_Pointer at 0x08001220.
		/// </summary>
		public Var_String F_F_Table_Name = new Var_String("F_F_Table_Name", "Name of the current Field Table", MachineType.XCT, VarAccess.READ, 32, MemoryType.FLASH, 0x08001200);
		/// <summary>
		/// The Gen field tables reuse the field-curve scaling, 1/10 A per X count and 1/100 A per Y
		/// count. Their X and Y arrays sit at 0x08001220 and 0x08001240, 32 bytes apart like the
		/// other 16-entry tables.
		/// </summary>
		public Var_int16 F_Gen_Field_Pointer = new Var_int16("F_Gen_Field_Pointer", "X values (Arm Current) for the field curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x08001220, 0, 7500, 1.0 / (10.0), 0, "A");
		public Var_int16 F_Gen_Field_Data = new Var_int16("F_Gen_Field_Data", "Y values (Field Current) for the field curve", null, MachineType.XCT, VarAccess.READ, 16, MemoryType.FLASH, 0x08001240, 0, 5000, 1.0 / (100.0), 0, "A");
		/// <summary>
		/// The field tuning values jump to 0x08001400. Reverse weakening is a u8 at scale 1 with
		/// limits 80 to 100, so the stored byte is the percent itself: 90 reads as 90 %.
		/// </summary>
		public Var_u8 F_Reverse_Field_Weaken_Percent = new Var_u8("F_Reverse_Field_Weaken_Percent", "80 - 100% = 80~100. In Reverse, weakens field by percent "
			+ "to compensate for additional torque per amp of retarded brush timing, so reverse torque feels same as forward.", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001400, 80, 100, 1.0, 0, "%");
		/// <summary>
		/// A u8 at 0x08001401, directly after the reverse byte, with limits 1 to 100 at scale 1, so
		/// zero lies outside its stated range.
		/// </summary>
		public Var_u8 F_Zero_RPM_Field_Boost_Percent = new Var_u8("F_Zero_RPM_Field_Boost_Percent", "Zero speed field boost %.  Range:  1-100.  The amount "
			+ "of gain applied to the field map output at zero RPM.  100% doubles current.", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001401, 1, 100, 1.0, 0, "%");
		/// <summary>
		/// A u16 at 0x08001402, the next even address after the two bytes above. Its limits are 50
		/// to 1000 RPM at scale 1.
		/// </summary>
		public Var_u16 F_RPM_Field_Boost_Stop = new Var_u16("F_RPM_Field_Boost_Stop", "Low speed field boost stop RPM.  Field map gain multiplier slopes to 1 at "
			+ "this RPM and above. 50-1000 Range", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001402, 50, 1000, 1.0, 0, "RPM");
		/// <summary>
		/// The 1/100 scale here is the one the description spells out. Raw 700 reads as 7.00 A, and
		/// the upper limit of 1000 reads as 10.00 A, the top of the stated 0-10 A range. This
		/// description is the in-class example showing that a displayed value is the raw count
		/// times the scale argument.
		/// </summary>
		public Var_u16 F_Max_Field_Weaken_Amps = new Var_u16("F_Max_Field_Weaken_Amps", "Field amperage below which field weakening is permitted, above this no weakening. 700 = 7.00 Amps 0-10A Range", MachineType.XCT, VarAccess.READ,
			MemoryType.FLASH, 0x08001404, 0, 1000, 1.0 / 100.0, 0, "A");
		/// <summary>
		/// A u16 at 0x08001406 with limits 1000 to 8000 RPM, the same span as the speed limits.
		/// </summary>
		public Var_u16 F_Turbo_Start_RPM = new Var_u16("F_Turbo_Start_RPM", "Field weakening starts at this RPM.  Range:  1000 - 8000 RPM", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001406, 1000, 8000, 1.0, 0, "RPM");
		/// <summary>
		/// A u8 at 0x08001408 with limits 0 to 75. By its description the weakening span in RPM is
		/// ten times the stored value, so a stored 30 gives a 300 RPM span.
		/// </summary>
		public Var_u8 F_Turbo_Weaken_Percent = new Var_u8("F_Turbo_Weaken_Percent", "xx% field current is weakened by.  Range:  0 ~ 75% = 0 ~ 75 counts.  "
			+ "Span of RPM over which weakening occurs is 10X this parameters value.", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x08001408, 0, 75, 1.0, 0, "%");

		// Flag Info
		public Var_u16 AnalogInputs_Threshold = new Var_u16("AnalogInputs_Threshold", "Threshold for the Analog Inputs to be ON", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002002, 0, 65535, 1.0 / 10.0, 0, "V");
		/// <summary>
		/// The editable user settings begin here: READWRITE descriptors from 0x08002000 up, each
		/// 0x1000 above its F_ factory twin. In both views, each settings group lists the user
		/// entries first and then the factory entries in the same sequence, so each user value has
		/// a fixed partner in the second half.
		/// </summary>
		public Var_u16 LoBat_Vlim = new Var_u16("LoBat_Vlim", "Low battery voltage limit", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002020, 0, 65535, 1.0 / 10.0, 0, "V");
		public Var_u16 HiBat_Vlim = new Var_u16("HiBat_Vlim", "High battery voltage limit", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002022, 0, 65535, 1.0 / 10.0, 0, "V");
		public Var_u16 BMS_Missing_HiBat_Vlim = new Var_u16("BMS_Missing_HiBat_Vlim", "High battery voltage limit if the BMS is missing", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002026, 0, 65535, 1.0 / 10.0, 0, "V");

		/// <summary>
		/// Same 0 to 4095 range and 100/4095 scale as the factory copy at 0x08001040. A stored 3071
		/// reads as about 74.99 %.
		/// </summary>
		public Var_int16 N_Max_Batt_Motor_Amps = new Var_int16("N_Max_Batt_Motor_Amps", "Percentage limiter for max battery amps based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002040, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 N_Max_Arm_Motor_Amps = new Var_int16("N_Max_Arm_Motor_Amps", "Percentage limiter for max output amps based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002042, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 N_Max_Batt_Regen_Amps = new Var_int16("N_Max_Batt_Regen_Amps", "Percentage limiter for max battery amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002044, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 N_Max_Arm_Regen_Amps = new Var_int16("N_Max_Arm_Regen_Amps", "Percentage limiter for max output amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002046, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 N_RollDetect_BrakingCurrent = new Var_int16("N_RollDetect_BrakingCurrent", "Percentage limiter for max output amps durring regen in a Roll Detect situation based on the controller ratine", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002048, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		/// <summary>
		/// Stores the reverse speed percent directly, 0 to 100 at scale 1.0, like its factory twin
		/// at 0x0800104A.
		/// </summary>
		public Var_int16 N_Reverse_MotorS = new Var_int16("N_Reverse_MotorS", "Percentage limiter for max speed when in reverse", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800204A, 0, 100, 1.0, 0, "%");
		public Var_int16 N_Speed_Limit = new Var_int16("N_Speed_Limit", "RPM value for speed limit", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800204C, 1000, 8000, 1, 0, "RPM");
		public Var_Bool N_Turbo = new Var_Bool("N_Turbo", "Turbo mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800204E);
		public Var_Bool N_HuntingBuggy = new Var_Bool("N_Hunting_Buggy", "Hunting Buggy Mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800204F);

		public Var_int16 N_Max_Arm_Regen_Amps_Max = new Var_int16("N_Max_Arm_Regen_Amps_Max", "Max Regen Amps for when used in Min/Max Range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002050, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		/// <summary>
		/// The user-side _Max entries take -1 as their lower limit. N_Speed_Limit_Max spans -1 to
		/// 8000, while F_N_Speed_Limit_Max spans 1000 to 8000. N_Throttle_Rate_Max and
		/// N_Forward_Speed_Max also start at -1, so -1 lies inside the user limits but outside the
		/// factory ones.
		/// </summary>
		public Var_int16 N_Speed_Limit_Max = new Var_int16("N_Speed_Limit_Max", "RPM max value for speed limit when used in Min/Max range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002052, -1, 8000, 1, 0, "RPM");
		/// <summary>
		/// Uses the same 1/2 MU scale as the factory copy, so a stored 10 reads as 5 MU. Its
		/// address, 0x080020A2, is 0x1000 above F_N_Throttle_Rate.
		/// </summary>
		public Var_int16 N_Throttle_Rate = new Var_int16("N_Throttle_Rate", "Throttle acceleration Rate", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020A2, 1, 32767, 1.0 / 2.0, 0, "MU");
		/// <summary>
		/// The lower limit of -1 combined with the 1/2 scale means the smallest stored value reads
		/// as -0.5 MU. The factory twin F_N_Throttle_Rate_Max starts at 1.
		/// </summary>
		public Var_int16 N_Throttle_Rate_Max = new Var_int16("N_Throttle_Rate_Max", "Throttle acceleration Rate max when used in Min/Max range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002056, -1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 N_Forward_Speed = new Var_int16("N_Forward_Speed", "Percentage limiter for max forward speed without speed sensor", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002058, 0, 100, 1, 0, "%");
		public Var_int16 N_Forward_Speed_Max = new Var_int16("N_Forward_Speed_Max", "Percentage limiter for max forward speed without speed sensor and used in Min/Max Range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800205A, -1, 100, 1, 0, "%");
		/// <summary>
		/// Most slots of the U1 user block sit 0x20 above the Normal ones, such as 0x08002060
		/// against 0x08002040. The block keeps the Normal block's limits, including the -1 lower
		/// limits on U1_Speed_Limit_Max, U1_Throttle_Rate_Max and U1_Forward_Speed_Max.
		/// </summary>
		public Var_int16 U1_Max_Batt_Motor_Amps = new Var_int16("U1_Max_Batt_Motor_Amps", "Percentage limiter for max battery amps based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002060, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U1_Max_Arm_Motor_Amps = new Var_int16("U1_Max_Arm_Motor_Amps", "Percentage limiter for max output amps based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002062, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U1_Max_Batt_Regen_Amps = new Var_int16("U1_Max_Batt_Regen_Amps", "Percentage limiter for max battery amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002064, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U1_Max_Arm_Regen_Amps = new Var_int16("U1_Max_Arm_Regen_Amps", "Percentage limiter for max output amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002066, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U1_RollDetect_BrakingCurrent = new Var_int16("U1_RollDetect_BrakingCurrent", "Percentage limiter for max output amps durring regen in a Roll Detect situation based on the controller ratine", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002068, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U1_Reverse_MotorS = new Var_int16("U1_Reverse_MotorS", "Percentage limiter for max speed when in reverse", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800206A, 0, 100, 1.0, 0, "%");
		public Var_int16 U1_Speed_Limit = new Var_int16("U1_Speed_Limit", "RPM value for speed limit", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800206C, 1000, 8000, 1, 0, "RPM");
		public Var_Bool U1_Turbo = new Var_Bool("U1_Turbo", "Turbo mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800206E);
		public Var_Bool U1_HuntingBuggy = new Var_Bool("U1_Hunting_Buggy", "Hunting Buggy Mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800206F);

		public Var_int16 U1_Max_Arm_Regen_Amps_Max = new Var_int16("U1_Max_Arm_Regen_Amps_Max", "Max Regen Amps for when used in Min/Max Range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002070, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U1_Speed_Limit_Max = new Var_int16("U1_Speed_Limit_Max", "RPM max value for speed limit when used in Min/Max range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002072, -1, 8000, 1, 0, "RPM");
		public Var_int16 U1_Throttle_Rate = new Var_int16("U1_Throttle_Rate", "Throttle acceleration Rate", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002074, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 U1_Throttle_Rate_Max = new Var_int16("U1_Throttle_Rate_Max", "Throttle acceleration Rate max when used in Min/Max range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002076, -1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 U1_Forward_Speed = new Var_int16("U1_Forward_Speed", "Percentage limiter for max forward speed without speed sensor", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002078, 0, 100, 1, 0, "%");
		public Var_int16 U1_Forward_Speed_Max = new Var_int16("U1_Forward_Speed_Max", "Percentage limiter for max forward speed without speed sensor and used in Min/Max Range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800207A, -1, 100, 1, 0, "%");
		/// <summary>
		/// The U2 user block sits 0x20 above U1, starting at 0x08002080, and repeats the same
		/// limits and scales. The "User 2" group lists these first and the F_U2 factory entries
		/// after them.
		/// </summary>
		public Var_int16 U2_Max_Batt_Motor_Amps = new Var_int16("U2_Max_Batt_Motor_Amps", "Percentage limiter for max battery amps based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002080, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U2_Max_Arm_Motor_Amps = new Var_int16("U2_Max_Arm_Motor_Amps", "Percentage limiter for max output amps based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002082, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U2_Max_Batt_Regen_Amps = new Var_int16("U2_Max_Batt_Regen_Amps", "Percentage limiter for max battery amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002084, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U2_Max_Arm_Regen_Amps = new Var_int16("U2_Max_Arm_Regen_Amps", "Percentage limiter for max output amps durring regen based on the controller rating", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002086, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U2_RollDetect_BrakingCurrent = new Var_int16("U2_RollDetect_BrakingCurrent", "Percentage limiter for max output amps durring regen in a Roll Detect situation based on the controller ratine", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002088, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U2_Reverse_MotorS = new Var_int16("U2_Reverse_MotorS", "Percentage limiter for max speed when in reverse", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800208A, 0, 100, 1, 0, "%");
		public Var_int16 U2_Speed_Limit = new Var_int16("U2_Speed_Limit", "RPM value for speed limit", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800208C, 1000, 8000, 1, 0, "RPM");
		public Var_Bool U2_Turbo = new Var_Bool("U2_Turbo", "Turbo mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800208E);
		public Var_Bool U2_HuntingBuggy = new Var_Bool("U2_Hunting_Buggy", "Hunting Buggy Mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800208F);

		public Var_int16 U2_Max_Arm_Regen_Amps_Max = new Var_int16("U2_Max_Arm_Regen_Amps_Max", "Max Regen Amps for when used in Min/Max Range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002090, -4095, 0, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 U2_Speed_Limit_Max = new Var_int16("U2_Speed_Limit_Max", "RPM max value for speed limit when used in Min/Max range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002092, -1, 8000, 1, 0, "RPM");
		public Var_int16 U2_Throttle_Rate = new Var_int16("U2_Throttle_Rate", "Throttle acceleration Rate", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002094, 1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 U2_Throttle_Rate_Max = new Var_int16("U2_Throttle_Rate_Max", "Throttle acceleration Rate max when used in Min/Max range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002096, -1, 32767, 1.0 / 2.0, 0, "MU");
		public Var_int16 U2_Forward_Speed = new Var_int16("U2_Forward_Speed", "Percentage limiter for max forward speed without speed sensor", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002098, 0, 100, 1, 0, "%");
		public Var_int16 U2_Forward_Speed_Max = new Var_int16("U2_Forward_Speed_Max", "Percentage limiter for max forward speed without speed sensor and used in Min/Max Range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x0800209A, -1, 100, 1, 0, "%");
		/// <summary>
		/// The editable throttle type byte at 0x080020A0, 0x1000 above F_Throttle_Type. It shares
		/// that entry's 0 to 255 limits and code list, so the same check against 11 applies before
		/// using it with _Allow_Throttles.
		/// </summary>
		public Var_u8 Throttle_Type = new Var_u8("Throttle_Type", "Throttle this controller is set to: 0 = None; 1 = 0-5k; 2 = 5k-0; 3 = 0-5V; 4 = EZ-GO (ITS); 5 = Yamaha 0-1k; 6 = Taylor-Dunn 6-10.5V; 7 = CLUBCAR 5k 3-wire; 8 = Fentedor Digital; 9 = Pump Mode; 10 = USB Mode; 11 = Absolute Mode",
			MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020A0, 0, 255, 1.0, 0, "MU");
		/// <summary>
		/// HPD, Speed_Limit_On and Tach_4_8 are one-byte flags at 0x080020A4, 0x080020A7 and
		/// 0x080020A8, each 0x1000 above its factory twin.
		/// </summary>
		public Var_Bool HPD = new Var_Bool("HPD", "0 for HPD disabled, 1 for HPD enabled", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020A4);
		public Var_Bool Speed_Limit_On = new Var_Bool("Speed_Limit_On", "True to limit speed", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020A7);
		public Var_Bool Tach_4_8 = new Var_Bool("Tach_4_8", "False for a 4-pole sensor, true for 8-pole", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020A8);
		public Var_int16 ABS_Lo_Throt_Min = new Var_int16("ABS_Lo_Throt_Min", "Absolute throttle low input min value", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020AA, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Lo_Throt_Max = new Var_int16("ABS_Lo_Throt_Max", "Absolute throttle low input max value", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020AC, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Hi_Throt_Min = new Var_int16("ABS_Hi_Throt_Min", "Absolute throttle high input min value", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020AE, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Hi_Throt_Max = new Var_int16("ABS_Hi_Throt_Max", "Absoulute throttle high input max value", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020B0, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Throt_Min = new Var_int16("ABS_Throt_Min", "Absolute throttle min value", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020B2, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Throt_Max = new Var_int16("ABS_Throt_Max", "Absolute throttle max value", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020B4, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_HPD_Offset = new Var_int16("ABS_HPD_Offset", "Absolute throttle HPD offset value", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020B6, 0, 4095, 1, 0, "N/A");
		public Var_Bool ABS_Slope = new Var_Bool("ABS_Slope", "Absolute throttle slope", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020B8);
		public Var_Bool ABS_Differential = new Var_Bool("ABS_Differential", "False for single input, true for Differential", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020B9);
		/// <summary>
		/// High_Side_Output, User3_Invert and BMS_Expected are consecutive bytes from 0x080020BA.
		/// Together with UserInputs_State and their four factory twins, they form the "Other
		/// Settings" group in both views.
		/// </summary>
		public Var_Bool High_Side_Output = new Var_Bool("High_Side_Output", "Changes the output to the low side", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020BA);
		public Var_Bool User3_Invert = new Var_Bool("User3_Invert", "Changes when the controller runs with a charger interlock. false = run when low, true = run when high", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020BB);
		public Var_Bool BMS_Expected = new Var_Bool("BMS_Expected", "True if there is supposed to be a BMS connected", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020BC);
		public Var_int16 UserInputs_State = new Var_int16("UserInputs_State", "0 = U1 & U2 as Switches, 1 = U1 as Analog, U2 as 3-state Switch, 2 = U1 & U2 as Analog", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x080020BE, 0, 2, 1, 0, "N/A");
		/// <summary>
		/// An editable name field at 0x080020C0 with length argument 16. The Throttle group lists
		/// it right after Throttle_Type.
		/// </summary>
		public Var_String Throttle_Type_Name = new Var_String("Throttle_Type_Name", "Name (or start of) for the throttle type selected (especially because can now have different names for same throttle type number)", MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH,
			0x080020C0);

		/// <summary>
		/// Editable curve tables of 16 entries each, 0x20 apart from 0x08002100 to 0x080021A0. They
		/// use the same percent scaling as the factory copies 0x1000 below.
		/// </summary>
		public Var_int16 Lin_Table_Pointer = new Var_int16("Lin_Table_Pointer", "X values (Throttle Position) for the linearization curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08002100, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 Lin_Table_Data = new Var_int16("Lin_Table_Data", "Y values (Throttle out) for the linearization curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08002120, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 V_Table_Pointer = new Var_int16("V_Table_Pointer", "X values (Throttle) for the voltage curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08002140, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 V_Table_Data = new Var_int16("V_Table_Data", "Y values (Voltage) for the voltage curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08002160, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 I_Table_Pointer = new Var_int16("I_Table_Pointer", "X values (Throttle) for the current curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08002180, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		public Var_int16 I_Table_Data = new Var_int16("I_Table_Data", "Y values (Current) for the current curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x080021A0, 0, 4095, 1.0 / (4095.0 / 100.0), 0, "%");
		/// <summary>
		/// Here the F_ prefix belongs to the field-table name and marks the editable copy at
		/// 0x080021C0. The factory copy carries a second prefix: F_F_Table_Pointer at 0x080011C0.
		/// Scaling is 1/10 A per X count and 1/100 A per Y count, as in the factory tables.
		/// </summary>
		public Var_int16 F_Table_Pointer = new Var_int16("F_Table_Pointer", "X values (Arm Current) for the field curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x080021C0, 0, 7500, 1.0 / (10.0), 0, "A");
		public Var_int16 F_Table_Data = new Var_int16("F_Table_Data", "Y values (Field Current) for the field curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x080021E0, 0, 5000, 1.0 / (100.0), 0, "A");
		/// <summary>
		/// The editable table name at 0x08002200 with length argument 32. It is the first entry in
		/// the "Field" group's user half.
		/// </summary>
		public Var_String F_Table_Name = new Var_String("F_Table_Name", "Name of the current Field Table", MachineType.XCT, VarAccess.READWRITE, 32, MemoryType.FLASH, 0x08002200);
		public Var_int16 Gen_Field_Pointer = new Var_int16("Gen_Field_Pointer", "X values (Arm Current) for the field curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08002220, 0, 7500, 1.0 / (10.0), 0, "A");
		public Var_int16 Gen_Field_Data = new Var_int16("Gen_Field_Data", "Y values (Field Current) for the field curve", null, MachineType.XCT, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08002240, 0, 5000, 1.0 / (100.0), 0, "A");
		/// <summary>
		/// The editable field tuning values start at 0x08002400. Each byte or word sits at the same
		/// offset as its factory twin at 0x08001400 and has the same limits, such as 80 to 100
		/// here.
		/// </summary>
		public Var_u8 Reverse_Field_Weaken_Percent = new Var_u8("Reverse_Field_Weaken_Percent", "80 - 100% = 80~100. In Reverse, weakens field by percent "
			+ "to compensate for additional torque per amp of retarded brush timing, so reverse torque feels same as forward.", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002400, 80, 100, 1.0, 0, "%");
		public Var_u8 Zero_RPM_Field_Boost_Percent = new Var_u8("Zero_RPM_Field_Boost_Percent", "Zero speed field boost %.  Range:  1-100.  The amount "
			+ "of gain applied to the field map output at zero RPM.  100% doubles current.", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002401, 1, 100, 1.0, 0, "%");
		public Var_u16 RPM_Field_Boost_Stop = new Var_u16("RPM_Field_Boost_Stop", "Low speed field boost stop RPM.  Field map gain multiplier slopes to 1 at "
			+ "this RPM and above. 50-1000 Range", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002402, 50, 1000, 1.0, 0, "RPM");
		public Var_u16 Max_Field_Weaken_Amps = new Var_u16("Max_Field_Weaken_Amps", "Field amperage below which field weakening is permitted, above this no weakening. 700 = 7.00 Amps 0-10A Range", MachineType.XCT, VarAccess.READWRITE,
			MemoryType.FLASH, 0x08002404, 0, 1000, 1.0 / 100.0, 0, "A");
		public Var_u16 Turbo_Start_RPM = new Var_u16("Turbo_Start_RPM", "Field weakening starts at this RPM.  Range:  1000 - 8000 RPM", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002406, 1000, 8000, 1.0, 0, "RPM");
		/// <summary>
		/// The editable weakening percent byte at 0x08002408 is the last entry in the "Field"
		/// group's user half. F_Turbo_Weaken_Percent ends the factory half.
		/// </summary>
		public Var_u8 Turbo_Weaken_Percent = new Var_u8("Turbo_Weaken_Percent", "xx% field current is weakened by.  Range:  0 ~ 75% = 0 ~ 75 counts.  "
			+ "Span of RPM over which weakening occurs is 10X this parameters value.", MachineType.XCT, VarAccess.READWRITE, MemoryType.FLASH, 0x08002408, 0, 75, 1.0, 0, "%");

		// Telsalor's Traps
		internal Var_int32 Telsalor_Trap00 = new Var_int32("Telsalor_Trap00","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FF90, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		/// <summary>
		/// The trap words are 24 read-only int32 values at four-byte steps: Telsalor_TrapNN sits at
		/// 0x2000FF90 + 4 × NN, so Trap10 is at 0x2000FFB8 and Trap23 at 0x2000FFEC. The block ends
		/// at 0x2000FFF0, below Inhibit_Output at 0x2000FFF8 and RunMode at 0x2000FFFA. With empty
		/// descriptions and units they show as bare numbers, and only in the Internal view's last
		/// group.
		/// </summary>
		internal Var_int32 Telsalor_Trap01 = new Var_int32("Telsalor_Trap01","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FF94, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap02 = new Var_int32("Telsalor_Trap02","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FF98, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap03 = new Var_int32("Telsalor_Trap03","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FF9C, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap04 = new Var_int32("Telsalor_Trap04","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFA0, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap05 = new Var_int32("Telsalor_Trap05","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFA4, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap06 = new Var_int32("Telsalor_Trap06","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFA8, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap07 = new Var_int32("Telsalor_Trap07","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFAC, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap08 = new Var_int32("Telsalor_Trap08","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFB0, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap09 = new Var_int32("Telsalor_Trap09","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFB4, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap10 = new Var_int32("Telsalor_Trap10","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFB8, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap11 = new Var_int32("Telsalor_Trap11","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFBC, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap12 = new Var_int32("Telsalor_Trap12","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFC0, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap13 = new Var_int32("Telsalor_Trap13","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFC4, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap14 = new Var_int32("Telsalor_Trap14","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFC8, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap15 = new Var_int32("Telsalor_Trap15","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFCC, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap16 = new Var_int32("Telsalor_Trap16","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFD0, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap17 = new Var_int32("Telsalor_Trap17","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFD4, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap18 = new Var_int32("Telsalor_Trap18","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFD8, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap19 = new Var_int32("Telsalor_Trap19","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFDC, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap20 = new Var_int32("Telsalor_Trap20","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFE0, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap21 = new Var_int32("Telsalor_Trap21","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFE4, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap22 = new Var_int32("Telsalor_Trap22","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFE8, Int32.MinValue, Int32.MaxValue, 1, 0, "");
		internal Var_int32 Telsalor_Trap23 = new Var_int32("Telsalor_Trap23","", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000FFEC, Int32.MinValue, Int32.MaxValue, 1, 0, "");

		/// <summary>
		/// A read-write RAM byte at 0x2000FFFA, two bytes above the address the constructor gives
		/// Inhibit_Output. Its description ties the value 0x00 to CAL mode, the same mode the BUFF_
		/// calibration buffers name.
		/// </summary>
		internal Var_u8 RunMode = new Var_u8("RunMode", "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000FFFA, 0, 255, 1.0, 0, "");

		/// <summary>
		/// Error positions in the ERRORS flag set. Each value is the bit number noted beside it:
		/// LOBAT = 3 goes with 0x00000008, which is 1 &lt;&lt; 3. Each value is also the index of
		/// that error's label in the name arrays passed to ERRORS and ERRORS_HISTORY, so label 16
		/// is "Bad_Vars".
		/// </summary>
		public enum _ERRORS_ : int
		{
			Global_Shutdown = 0,
			/// <summary>
			/// Value 2 has no member here. In the name arrays, position 2 holds "OC_Retry_Running",
			/// which is why LOBAT is 3 and not 2. A new member given the value 2 would line up with
			/// that label.
			/// </summary>
			Hardware_Overcurrent = 1,	// Bit 0x00000002
			LOBAT = 3,					// Bit 0x00000008
			HIBAT = 4,					// Bit 0x00000010
			Precharge_Fail = 5,			// Bit 0x00000020
			Overtemp = 6,				// Bit 0x00000040
			Undertemp = 7,				// Bit 0x00000080
			Range_Alarm = 8,			// Bit 0x00000100
			Hi_HThrot_Overange = 9,		// Bit 0x00000200
			Lo_HThrot_Overange = 10,	// Bit 0x00000400
			Hi_LThrot_Overange = 11,	// Bit 0x00000800
			Lo_LThrot_Overange = 12,	// Bit 0x00001000
			Field_Open_Alarm = 13,		// Bit 0x00002000
			BMS_Missing = 14,			// Bit 0x00004000
			AuxStuck = 15,				// Bit 0x00008000
			Bad_Vars = 16				// Bit 0x00010000
		};
		/// <summary>
		/// An array of 17 flags at 0x2000F000, one label per element from the string array. The
		/// count of 17 matches the 17 labels, and each label sits at the position equal to its
		/// _ERRORS_ value, as with "HIBAT" at 4. It is read-only and leads the "Flags" group in
		/// both views.
		/// </summary>
		public Var_Bool ERRORS = new Var_Bool("ERRORS", "List of error flags", new string[] {"Global_Shutdown", "Hardware_Overcurrent", "OC_Retry_Running", "LOBAT", "HIBAT", "Precharge_Fail",
		"Overtemp", "Undertemp", "Range_Alarm", "Hi_HThrot_Overange", "Lo_HThrot_Overange", "Hi_LThrot_Overange", "Lo_LThrot_Overange", "Field_Open_Alarm", "BMS_Missing", "AuxStuck", "Bad_Vars"},
			MachineType.XCT, VarAccess.READ, 17, MemoryType.RAM, 0x2000F000);
		/// <summary>
		/// Seventeen u16 history entries in RAM from 0x2000F030. At two bytes each the block runs
		/// to 0x2000F051, with unit ms and the full 0 to 65535 range. Its label array is a separate
		/// literal from the one given to ERRORS, so both have to be edited together to keep their
		/// positions in step with _ERRORS_.
		/// </summary>
		public Var_u16 ERRORS_HISTORY = new Var_u16("ERRORS_HISTORY", "History of the error flags", new string[] {"Global_Shutdown", "Hardware_Overcurrent", "OC_Retry_Running", "LOBAT", "HIBAT", "Precharge_Fail",
		"Overtemp", "Undertemp", "Range_Alarm", "Hi_HThrot_Overange", "Lo_HThrot_Overange", "Hi_LThrot_Overange", "Lo_LThrot_Overange", "Field_Open_Alarm", "BMS_Missing", "AuxStuck", "Bad_Vars"},
			MachineType.XCT, VarAccess.READ, 17, MemoryType.RAM, 0x2000F030, 0, 65535, 1, 0, "ms");
		/// <summary>
		/// The input and output status area starts at 0x2000F090 with mostly one-byte flags.
		/// Relay_On is an int16 and takes two bytes at 0x2000F092. Bad_Vars_Code is a u16 at
		/// 0x2000F096, so the flags resume at 0x2000F098.
		/// </summary>
		public Var_Bool Keyswitch_Input = new Var_Bool("Keyswitch_Input", "Keyswitch status", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F090);
		// Bit 0x00010000
		public Var_Bool Reverse_Input = new Var_Bool("Reverse_Input", "Reverse switch status", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F091);		// Bit 0x00020000
		/// <summary>
		/// Declared as an int16 over its full signed range rather than a Var_Bool, so it carries a
		/// number with unit N/A instead of a plain flag.
		/// </summary>
		public Var_int16 Relay_On = new Var_int16("Relay_On", "Relay On state", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F092, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");				// Bit 0x00040000
		public Var_Bool Fan_Status = new Var_Bool("Fan_Status", "Status of the fan", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F094);									// Bit 0x00080000
		public Var_Bool HPD_Ran = new Var_Bool("HPD_Ran", "Signals that the HPD ran since last footswitch event", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F095);		// Bit 0x00100000
		/// <summary>
		/// A read-only u16 with unit N/A. The "Flags" group lists it last, after the output
		/// statuses, although it sits in memory between HPD_Ran and Footswitch_Input.
		/// </summary>
		public Var_u16 Bad_Vars_Code = new Var_u16("Bad_Vars_Code", "Code for what triggered a Bad Var", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F096, 0, 65535, 1, 0, "N/A");
		/// <summary>
		/// Footswitch_Input through Horn_Status continue byte by byte from 0x2000F098 to
		/// 0x2000F0A0. The "Flags" group lists the switch inputs up to Charger_Plugged_In ahead of
		/// Relay_On, Fan_Status and HPD_Ran, even though those three sit lower in memory.
		/// </summary>
		public Var_Bool Footswitch_Input = new Var_Bool("Footswitch_Input", "Footswitch status", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F098);						// Bit 0x01000000
		public Var_Bool Forward_Input = new Var_Bool("Forward_Input", "Forward status", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F099);								// Bit 0x02000000
		public Var_Bool User1_Input = new Var_Bool("User1_Input", "User1 status", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F09A);									// Bit 0x04000000
		public Var_Bool User2_Input = new Var_Bool("User2_Input", "User2 status", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F09B);									// Bit 0x08000000
		public Var_Bool User3_Input = new Var_Bool("User3_Input", "User3 status", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F09C);									// Bit 0x10000000
		public Var_Bool Charger_Plugged_In = new Var_Bool("Charger_Plugged_In", "True if the charger is plugged in", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F09D);		// Bit 0x20000000
		public Var_Bool Blower_Status = new Var_Bool("Blower_Status", "The status of the blower output", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F09E);					// Bit 0x40000000
		public Var_Bool Check_Motor_Status = new Var_Bool("Check_Motor_Status", "The status of the check motor output", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F09F);		// Bit 0x80000000
		public Var_Bool Horn_Status = new Var_Bool("Horn_Status", "The status of the horn output", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0A0);							// Bit 0x100000000

		// Raw ADC Data
		public Var_int16 Raw_Keyswitch = new Var_int16("Raw_Keyswitch", "Raw ADC value for the Keyswitch", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0B0, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		/// <summary>
		/// The raw ADC words run two bytes apart from 0x2000F0B0. Each has an averaged twin exactly
		/// 0x30 higher in the Avg block: Raw_Reverse at 0x2000F0B2 pairs with Avg_Reverse at
		/// 0x2000F0E2. Each Raw/Avg pair passes the same scale, offset and unit, so the two read in
		/// the same units.
		/// </summary>
		public Var_int16 Raw_Reverse = new Var_int16("Raw_Reverse", "Raw ADC value for the Reverse switch", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0B2, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		/// <summary>
		/// The battery ADC uses scale 1/25, so a raw 1250 reads as 50 V. BPlus_Volts in the read
		/// values uses 1/10 per count instead.
		/// </summary>
		public Var_int16 Raw_BatV = new Var_int16("Raw_BatV", "Raw ADC value for the Battery voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0B4, Int16.MinValue, Int16.MaxValue, 1.0 / 25.0, 0, "V");
		/// <summary>
		/// Raw_Temp and Avg_Temp are the only descriptors in this class with a nonzero offset
		/// argument; every other numeric one here passes 0. After Raw_Temp, the next word is
		/// Raw_MotorHall at 0x2000F0BA, four bytes on, and the Avg block keeps the same gap.
		/// </summary>
		public Var_int16 Raw_Temp = new Var_int16("Raw_Temp", "Raw ADC value for the temp sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0B6, Int16.MinValue, Int16.MaxValue, 0.1289, 527, "°C");
		/// <summary>
		/// The hall and throttle ADC words use scale 1 and unit N/A, so they show as plain counts.
		/// The switch and user inputs use the 0.0429 factor with unit V.
		/// </summary>
		public Var_int16 Raw_MotorHall = new Var_int16("Raw_MotorHall", "Raw ADC value for the motor hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0BA, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Raw_F1Hall = new Var_int16("Raw_F1Hall", "Raw ADC value for the field hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0BC, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Raw_F2Hall = new Var_int16("Raw_F2Hall", "Raw ADC value for the field hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0BE, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		/// <summary>
		/// Like the ABS_ throttle bounds in the settings, the high and low throttle inputs use
		/// scale 1 and unit N/A, so both show unscaled counts.
		/// </summary>
		public Var_int16 Raw_ThrotHigh = new Var_int16("Raw_ThrotHigh", "Raw ADC value for the high thottle input", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0C0, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Raw_ThrotLow = new Var_int16("Raw_ThrotLow", "Raw ADC value for the low throttle input", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0C2, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Raw_Footswitch = new Var_int16("Raw_Footswitch", "Raw ADC value for the Footswitch", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0C4, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Raw_Forward = new Var_int16("Raw_Forward", "Raw ADC value for the Forward", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0C6, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Raw_User1 = new Var_int16("Raw_User1", "Raw ADC value for the User1", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0C8, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Raw_User2 = new Var_int16("Raw_User2", "Raw ADC value for the User2", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0CA, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Raw_User3 = new Var_int16("Raw_User3", "Raw ADC value for the User3", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0CC, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");

		// Average ADC Data
		public Var_int16 Avg_Keyswitch = new Var_int16("Avg_Keyswitch", "Average ADC value for the Keyswitch", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0E0, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		/// <summary>
		/// The averaged block mirrors the raw one 0x30 higher, from Avg_Keyswitch at 0x2000F0E0 to
		/// Avg_User3 at 0x2000F0FC, with the same scale, offset and unit for each input. The "Raw
		/// ADC" and "Avg ADC" groups list the inputs in the same order, so their rows line up.
		/// </summary>
		public Var_int16 Avg_Reverse = new Var_int16("Avg_Reverse", "Average ADC value for the Reverse switch", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0E2, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Avg_BatV = new Var_int16("Avg_BatV", "Average ADC value for the Battery voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0E4, Int16.MinValue, Int16.MaxValue, 1.0 / 25.0, 0, "V");
		public Var_int16 Avg_Temp = new Var_int16("Avg_Temp", "Average ADC value for the temp sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0E6, Int16.MinValue, Int16.MaxValue, 0.1289, 527, "°C");
		public Var_int16 Avg_MotorHall = new Var_int16("Avg_MotorHall", "Average ADC value for the motor hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0EA, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Avg_F1Hall = new Var_int16("Avg_F1Hall", "Average ADC value for the field hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0EC, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Avg_F2Hall = new Var_int16("Avg_F2Hall", "Average ADC value for the field hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0EE, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Avg_ThrotHigh = new Var_int16("Avg_ThrotHigh", "Average ADC value for the high thottle input", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0F0, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Avg_ThrotLow = new Var_int16("Avg_ThrotLow", "Average ADC value for the low throttle input", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0F2, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");
		public Var_int16 Avg_Footswitch = new Var_int16("Avg_Footswitch", "Average ADC value for the Footswitch", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0F4, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Avg_Forward = new Var_int16("Avg_Forward", "Average ADC value for the Forward", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0F6, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Avg_User1 = new Var_int16("Avg_User1", "Average ADC value for the User1", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0F8, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Avg_User2 = new Var_int16("Avg_User2", "Average ADC value for the User2", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0FA, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");
		public Var_int16 Avg_User3 = new Var_int16("Avg_User3", "Average ADC value for the User3", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F0FC, Int16.MinValue, Int16.MaxValue, 0.0429, 0, "V");

		/// <summary>
		/// Derived input voltages at 1/10 V per count, so a raw 482 reads as 48.2 V. BPlus_Volts,
		/// KSI_Volts and Rev_Volts sit at 0x2000F110 to 0x2000F114. The footswitch, forward and
		/// user voltages sit later, at 0x2000F13C to 0x2000F144, but the "Read Values" group lists
		/// all eight together at its start.
		/// </summary>
		public Var_int16 BPlus_Volts = new Var_int16("BPlus_Volts", "Battery Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F110, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		public Var_int16 KSI_Volts = new Var_int16("KSI_Volts", "Keyswitch Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F112, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		public Var_int16 Rev_Volts = new Var_int16("Rev_Volts", "Reverse switch Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F114, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		/// <summary>
		/// The throttle stages use scale 1.0 and show as counts. The "Read Values" group lists
		/// Throttle_Local and Throttle_Position, then the amps, then Throttle_Non_Linearized ahead
		/// of Throttle_Lineariazed, which is not their address order.
		/// </summary>
		public Var_int16 Throttle_Local = new Var_int16("Throttle_Local", "Output throttle value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F116, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 Throttle_Position = new Var_int16("Throttle_Position", "Throttle position", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F118, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		/// <summary>
		/// Motor and field currents are signed 32-bit words four bytes apart, at 0x2000F11A and
		/// 0x2000F11E. Output_Amps uses 1/10 A per count, so -1234 reads as -123.4 A. Field_Amps
		/// uses 1/100 A, so 350 reads as 3.50 A.
		/// </summary>
		public Var_int32 Output_Amps = new Var_int32("Output_Amps", "Output motor amps", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F11A, int.MinValue, int.MaxValue, 1.0 / 10.0, 0, "A");
		public Var_int32 Field_Amps = new Var_int32("Field_Amps", "Output field amps", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F11E, int.MinValue, int.MaxValue, 1.0 / 100.0, 0, "A");
		public Var_int16 Throttle_Lineariazed = new Var_int16("Throttle_Linearized", "Throttle value after using the linearization curve", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F122, Int16.MinValue, Int16.MaxValue, 1.0, 0, "MU");
		/// <summary>
		/// Throttle_Volts and Throttle_Amps pass an empty unit string with scale 1.0, so they show
		/// as bare counts with no unit.
		/// </summary>
		public Var_int16 Throttle_Volts = new Var_int16("Throttle_Volts", "Target voltage with current throttle input", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F124, Int16.MinValue, Int16.MaxValue, 1.0, 0, "");
		public Var_int16 Throttle_Amps = new Var_int16("Throttle_Amps", "Target amps with current throttle input", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F126, Int16.MinValue, Int16.MaxValue, 1.0, 0, "");
		public Var_int16 Throttle_Pointer = new Var_int16("Throttle_Pointer", "Output throttle", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F128, Int16.MinValue, Int16.MaxValue, 1.0, 0, "MU");
		/// <summary>
		/// The zero and temperature-compensated hall values are int16 words from 0x2000F12A to
		/// 0x2000F136. They appear only in the Internal view's "Hall" group, listed after the flash
		/// hall calibration entries.
		/// </summary>
		public Var_int16 MotorHall_Zero = new Var_int16("MotorHall_Zero", "Motor Hall sensor zero current value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F12A, Int16.MinValue, Int16.MaxValue, 1.0, 0, "MU");
		public Var_int16 HallZero_Temperature = new Var_int16("HallZero_Temperature", "Temperature compensated Motor Hall zero current value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F12C, Int16.MinValue, Int16.MaxValue, 1.0, 0, "MU");
		public Var_int16 Hall_TC = new Var_int16("Hall_TC", "Temperature compensated Hall Zero value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F12E, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 F1_Hall_Zero = new Var_int16("F1_Hall_Zero", "Field hall 1 sensor zero current value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F130, Int16.MinValue, Int16.MaxValue, 1.0, 0, "MU");
		public Var_int16 F1_Hall_TC = new Var_int16("F1_Hall_TC", "Temperature compensated field Hall 1 Zero value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F132, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 F2_Hall_Zero = new Var_int16("F2_Hall_Zero", "Field hall 2 sensor zero current value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F134, Int16.MinValue, Int16.MaxValue, 1.0, 0, "MU");
		public Var_int16 F2_Hall_TC = new Var_int16("F2_Hall_TC", "Temperature compensated field Hall 2 Zero value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F136, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 Overtemp_Cap = new Var_int16("Overtemp_Cap", "Regulating value for Overtemp regulation", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F138, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		/// <summary>
		/// As an int16 at scale 1.0, Speed covers -32768 to 32767 RPM.
		/// </summary>
		public Var_int16 Speed = new Var_int16("Speed", "RPM of the motor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F13A, Int16.MinValue, Int16.MaxValue, 1.0, 0, "RPM");
		public Var_int16 Footswitch_Volts = new Var_int16("Footswitch_Volts", "Footswitch Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F13C, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		public Var_int16 Forward_Volts = new Var_int16("Forward_Volts", "Forward Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F13E, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		public Var_int16 User1_Volts = new Var_int16("User1_Volts", "User1 Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F140, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		public Var_int16 User2_Volts = new Var_int16("User2_Volts", "User2 Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F142, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		public Var_int16 User3_Volts = new Var_int16("User3_Volts", "User3 Voltage", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F144, Int16.MinValue, Int16.MaxValue, 1.0 / 10.0, 0, "V");
		/// <summary>
		/// The coulomb count is a signed 32-bit word at 1/10000 per count. A raw 25000 reads as 2.5
		/// Coulombs, and the int32 limits reach about ±214748 Coulombs.
		/// </summary>
		public Var_int32 CoulombCount = new Var_int32("CoulombCount", "The Coulomb Count", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F146, Int32.MinValue, Int32.MaxValue, 1.0 / 10000.0, 0, "Coulombs");
		/// <summary>
		/// State of charge and the two BMS back-off values share limits 0 to 1000 at 1/10 per
		/// count, so 1000 reads as 100.0 % and 655 as 65.5 %.
		/// </summary>
		public Var_int16 State_Of_Charge = new Var_int16("State_Of_Charge", "State of charge of the battery pack", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F14A, 0, 1000, 1.0 / 10.0, 0, "%");
		public Var_int16 Cell_Undervolt = new Var_int16("Cell_Undervolt", "Cell Undervoltage back-off percentage from the BMS", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F14E, 0, 1000, 1.0 / 10.0, 0, "%");
		public Var_int16 Cell_Overvolt = new Var_int16("Cell_Overvolt", "Cell Overvoltage back-off percentage from the BMS", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F150, 0, 1000, 1.0 / 10.0, 0, "%");
		/// <summary>
		/// The per-sensor field currents use 1/100 A per count, like Field_Amps, and Battery_Amps
		/// uses 1/10 A, like Output_Amps. All three are int32 words four bytes apart from
		/// 0x2000F152.
		/// </summary>
		public Var_int32 Field_Amps_1 = new Var_int32("Field_Amps_1", "Amps read by Field 1 hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F152, Int32.MinValue, Int32.MaxValue, 1.0 / 100.0, 0, "A");
		public Var_int32 Field_Amps_2 = new Var_int32("Field_Amps_2", "Amps read by Field 2 hall sensor", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F156, Int32.MinValue, Int32.MaxValue, 1.0 / 100.0, 0, "A");
		public Var_int32 Battery_Amps = new Var_int32("Battery_Amps", "Battery Amps", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F15A, Int32.MinValue, Int32.MaxValue, 1.0 / 10.0, 0, "A");
		public Var_int16 Throttle_Non_Linearized = new Var_int16("Throttle_Non_Linearized", "The Non-Linearized Throttle value", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F15E, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		/// <summary>
		/// The limits 0 to 2 cover the three profiles in the description. These match the "Normal
		/// User", "User 1" and "User 2" settings groups.
		/// </summary>
		public Var_int16 UserProfile_Num = new Var_int16("UserProfile_Num", "Current Profile Selected. 0 = Normal, 1 = User1, 2 = User2", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F160, 0, 2, 1.0, 0, "N/A");
		/// <summary>
		/// Full signed int16 limits at scale 1, so the -1 named in the description falls within
		/// range alongside 0 to 100.
		/// </summary>
		public Var_int16 User1_InputPercent = new Var_int16("User1_InputPercent", "0-100%; -1 Means low value - disconnected?", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F162, Int16.MinValue, Int16.MaxValue, 1.0, 0, "%");
		public Var_int16 User2_InputPercent = new Var_int16("User2_InputPercent", "0-100%; -1 Means low value - disconnected?", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F164, Int16.MinValue, Int16.MaxValue, 1.0, 0, "%");

		/// <summary>
		/// The writable RAM values from 0x2000F200 up make up the "Write Values" group, together
		/// with Inhibit_Output. UsbThrot_Value uses 0 to 4095 at 100/4095 per count, the same
		/// factor as the flash percent limits: 4095 reads as 100 % and 1024 as about 25.01 %.
		/// </summary>
		public Var_int16 UsbThrot_Value = new Var_int16("UsbThrot_Value", "Throttle value for USB throttle mode. Needs to be written about once a second", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F200, 0, 4095, 100.0 / 4095.0, 0, "%");
		public Var_Bool UsbThrot_Flag = new Var_Bool("UsbThrot_Flag", "Throttle flag for USB throttle mode. Write at least once a second", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F202);
		/// <summary>
		/// Fan_On is the writable command. The read-only Fan_Status at 0x2000F094 reports the fan
		/// and sits in the "Flags" group instead.
		/// </summary>
		public Var_Bool Fan_On = new Var_Bool("Fan_On", "Commands the fan to be on", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F204);

		/// <summary>
		/// Although these two test flags are internal, they are listed in the "Read Values" group
		/// of both views, between Speed and CoulombCount.
		/// </summary>
		internal Var_Bool ADC_Overcurrent = new Var_Bool("ADC_Overcurrent", "Test Flag: Set if ADC watchdog tripped the overcurrent alarm", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F20A);
		internal Var_Bool HDW_Overcurrent = new Var_Bool("HDW_Overcurrent", "Test Flag: Set if hardware di/dt tripped the overcurrent alarm", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x2000F20C);


		/// <summary>
		/// A read-write 32-bit RAM word over the full unsigned range, at scale 1.0 and unit N/A, so
		/// it shows as a single plain number.
		/// </summary>
		public Var_u32 FieldMap_Date = new Var_u32("FieldMap_Date", "Used for logging date the map is written", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F210, 0, 0xFFffFFff, 1.0, 0, "N/A");

		// Buffer variables
		internal Var_int32 BUFF_Ammeter_GainCal = new Var_int32("BUFF_Ammeter_GainCal", "Buffered Hall gain calibrated value for CAL mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F300, int.MinValue, int.MaxValue, 1.0, 0, "N/A");

		/// <summary>
		/// The BUFF_ RAM words sit four bytes apart at 0x2000F300, F304, F308 and F30C, in the
		/// order Ammeter, F1, F2, PosGain. The flash order is different: Ammeter 0x08000900,
		/// PosGain 0x08000910, F1 0x08000920, F2 0x08000930. The "Buffer Variables" group follows
		/// the flash order, so list position and address order do not match. Unlike their read-only
		/// flash twins, these are READWRITE.
		/// </summary>
		internal Var_int32 BUFF_F1_GainCal = new Var_int32("BUFF_F1_GainCal", "Buffered F1 gain calibrated value for CAL mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F304, int.MinValue, int.MaxValue, 1.0, 0, "N/A");

		internal Var_int32 BUFF_F2_GainCal = new Var_int32("BUFF_F2_GainCal", "Buffered F2 gain calibrated value for CAL mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F308, int.MinValue, int.MaxValue, 1.0, 0, "N/A");
		internal Var_int32 BUFF_Ammeter_PosGainCal = new Var_int32("BUFF_Ammeter_PosGainCal", "Buffered Hall gain positive calibrated value for CAL mode", MachineType.XCT, VarAccess.READWRITE, MemoryType.RAM, 0x2000F30C, int.MinValue, int.MaxValue, 1.0, 0, "N/A");
		/// <summary>
		/// Two read-only int16 values tagged MemoryType.RAM, addressed four bytes apart at
		/// 0x40006C08 and 0x40006C0C. These addresses lie outside the 0x2000xxxx span the other RAM
		/// descriptors use. The pair forms the Internal view's "Backup Registers" group.
		/// </summary>
		public Var_int16 BKP_Throttle_Minima = new Var_int16("BKP_Throttle_Minima", "Backup Register for Throttle Minima", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x40006C08, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");
		public Var_int16 BKP_Throttle_Maxima = new Var_int16("BKP_Throttle_Maxima", "Backup Register for Throttle Maxima", MachineType.XCT, VarAccess.READ, MemoryType.RAM, 0x40006C0C, Int16.MinValue, Int16.MaxValue, 1.0, 0, "N/A");

		/// <summary>
		/// Builds the instance's layout from nPID. It creates ALL_Variables, adjusts one of its
		/// addresses, then assigns VarNodes, Internal_NodeNames and Internal_VarNodes in that
		/// order.
		/// </summary>
		public XCT_Variables(int nPID, int SoftRev)
		{
			// This has to come first. Both layouts dereference ALLvars.Model,
			// ALLvars.Inhibit_Output and the rest, so building them before this assignment would
			// throw NullReferenceException.
			ALLvars = new ALL_Variables(nPID);
			// Overrides the address that ALL_Variables gives Inhibit_Output and puts it at
			// 0x2000FFF8. That is just past the end of the trap block at 0x2000FFF0 and two bytes
			// below RunMode. The change is made before Inhibit_Output is placed in the "Write
			// Values" group of each view.
			ALLvars.Inhibit_Output.Address = 0x2000FFF8;

			// Builds the default layout, one inner array per NodeNames label, in the same order.
			// In the settings groups the editable entries come first and their factory F_ twins
			// follow in the same sequence, so entry k of the first half pairs with entry k of the
			// second. "Normal User" holds 15 of each, so N_Max_Batt_Motor_Amps at index 0 pairs
			// with F_N_Max_Batt_Motor_Amps at index 15. Adding a setting means adding it to both
			// halves at matching positions.
			VarNodes = new Vars[][]
			{
				new Vars[] { ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum, ALLvars.BootRev, ALLvars.XctPrgmRev, ALLvars.XctPrgmVer, ALLvars.OriginalBootRev, ALLvars.OriginalPrgmRev, ALLvars.ProgramType, RatedVolts, RatedAmps, Rated_Field_Amps, SpeedSensor, HasBMSCan, HasThrotCan, HasUser1, HasUser2, HasUser3, HasAuxOut1, HasAuxOut2, HasForward, CanHighSide, IsStockMode },
				new Vars[] { AnalogInputs_Threshold, LoBat_Vlim, HiBat_Vlim, BMS_Missing_HiBat_Vlim, F_AnalogInputs_Threshold, F_LoBat_Vlim, F_HiBat_Vlim, F_BMS_Missing_HiBat_Vlim },
				new Vars[] { N_Max_Batt_Motor_Amps, N_Max_Arm_Motor_Amps, N_Max_Batt_Regen_Amps, N_Max_Arm_Regen_Amps, N_RollDetect_BrakingCurrent, N_Reverse_MotorS, N_Speed_Limit, N_Turbo, N_HuntingBuggy,
					N_Max_Arm_Regen_Amps_Max, N_Speed_Limit_Max, N_Throttle_Rate, N_Throttle_Rate_Max, N_Forward_Speed, N_Forward_Speed_Max,
					F_N_Max_Batt_Motor_Amps, F_N_Max_Arm_Motor_Amps, F_N_Max_Batt_Regen_Amps, F_N_Max_Arm_Regen_Amps, F_N_RollDetect_BrakingCurrent, F_N_Reverse_MotorS, F_N_Speed_Limit, F_N_Turbo, F_N_HuntingBuggy,
					F_N_Max_Arm_Regen_Amps_Max, F_N_Speed_Limit_Max, F_N_Throttle_Rate, F_N_Throttle_Rate_Max, F_N_Forward_Speed, F_N_Forward_Speed_Max },
				new Vars[] { U1_Max_Batt_Motor_Amps, U1_Max_Arm_Motor_Amps, U1_Max_Batt_Regen_Amps, U1_Max_Arm_Regen_Amps, U1_RollDetect_BrakingCurrent, U1_Reverse_MotorS, U1_Speed_Limit, U1_Turbo, U1_HuntingBuggy,
					U1_Max_Arm_Regen_Amps_Max, U1_Speed_Limit_Max, U1_Throttle_Rate, U1_Throttle_Rate_Max, U1_Forward_Speed, U1_Forward_Speed_Max,
					F_U1_Max_Batt_Motor_Amps, F_U1_Max_Arm_Motor_Amps, F_U1_Max_Batt_Regen_Amps, F_U1_Max_Arm_Regen_Amps, F_U1_RollDetect_BrakingCurrent, F_U1_Reverse_MotorS, F_U1_Speed_Limit, F_U1_Turbo, F_U1_HuntingBuggy,
					F_U1_Max_Arm_Regen_Amps_Max, F_U1_Speed_Limit_Max, F_U1_Throttle_Rate, F_U1_Throttle_Rate_Max, F_U1_Forward_Speed, F_U1_Forward_Speed_Max },
				new Vars[] { U2_Max_Batt_Motor_Amps, U2_Max_Arm_Motor_Amps, U2_Max_Batt_Regen_Amps, U2_Max_Arm_Regen_Amps, U2_RollDetect_BrakingCurrent, U2_Reverse_MotorS, U2_Speed_Limit, U2_Turbo, U2_HuntingBuggy,
					U2_Max_Arm_Regen_Amps_Max, U2_Speed_Limit_Max, U2_Throttle_Rate, U2_Throttle_Rate_Max, U2_Forward_Speed, U2_Forward_Speed_Max,
					F_U2_Max_Batt_Motor_Amps, F_U2_Max_Arm_Motor_Amps, F_U2_Max_Batt_Regen_Amps, F_U2_Max_Arm_Regen_Amps, F_U2_RollDetect_BrakingCurrent, F_U2_Reverse_MotorS, F_U2_Speed_Limit, F_U2_Turbo, F_U2_HuntingBuggy,
					F_U2_Max_Arm_Regen_Amps_Max, F_U2_Speed_Limit_Max, F_U2_Throttle_Rate, F_U2_Throttle_Rate_Max, F_U2_Forward_Speed, F_U2_Forward_Speed_Max },
				new Vars[] { Speed_Limit_On, Tach_4_8, F_Speed_Limit_On, F_Tach_4_8 },
				new Vars[] { High_Side_Output, User3_Invert, BMS_Expected, UserInputs_State, F_High_Side_Output, F_User3_Invert, F_BMS_Expected, F_UserInputs_State },
				new Vars[]
				{
					Throttle_Type, Throttle_Type_Name, HPD, ABS_Lo_Throt_Min, ABS_Lo_Throt_Max, ABS_Hi_Throt_Min, ABS_Hi_Throt_Max, ABS_Throt_Min, ABS_Throt_Max, ABS_HPD_Offset, ABS_Slope, ABS_Differential,
					Lin_Table_Pointer, Lin_Table_Data, V_Table_Pointer, V_Table_Data, I_Table_Pointer, I_Table_Data,
					F_Throttle_Type, F_Throttle_Type_Name, F_HPD, F_ABS_Lo_Throt_Min, F_ABS_Lo_Throt_Max, F_ABS_Hi_Throt_Min, F_ABS_Hi_Throt_Max, F_ABS_Throt_Min, F_ABS_Throt_Max, F_ABS_HPD_Offset, F_ABS_Slope,
					F_ABS_Differential, F_Lin_Table_Pointer, F_Lin_Table_Data, F_V_Table_Pointer, F_V_Table_Data, F_I_Table_Pointer, F_I_Table_Data
				},
				new Vars[]
				{
					F_Table_Name, F_Table_Pointer, F_Table_Data, Gen_Field_Pointer, Gen_Field_Data, Reverse_Field_Weaken_Percent, Zero_RPM_Field_Boost_Percent, RPM_Field_Boost_Stop,
					Max_Field_Weaken_Amps, Turbo_Start_RPM, Turbo_Weaken_Percent,
					F_F_Table_Name, F_F_Table_Pointer, F_F_Table_Data, F_Gen_Field_Pointer, F_Gen_Field_Data, F_Reverse_Field_Weaken_Percent, F_Zero_RPM_Field_Boost_Percent, F_RPM_Field_Boost_Stop,
					F_Max_Field_Weaken_Amps, F_Turbo_Start_RPM, F_Turbo_Weaken_Percent
				},
				new Vars[] { ERRORS, ERRORS_HISTORY, Keyswitch_Input, Reverse_Input, Footswitch_Input, Forward_Input, User1_Input, User2_Input, User3_Input, Charger_Plugged_In, Relay_On,
					Fan_Status, HPD_Ran, Blower_Status, Check_Motor_Status, Horn_Status, Bad_Vars_Code },
				new Vars[] { Raw_Keyswitch, Raw_Reverse, Raw_Footswitch, Raw_Forward, Raw_User1, Raw_User2, Raw_User3, Raw_BatV, Raw_Temp, Raw_MotorHall, Raw_F1Hall, Raw_F2Hall, Raw_ThrotHigh, Raw_ThrotLow },
				new Vars[] { Avg_Keyswitch, Avg_Reverse, Avg_Footswitch, Avg_Forward, Avg_User1, Avg_User2, Avg_User3, Avg_BatV, Avg_Temp, Avg_MotorHall, Avg_F1Hall, Avg_F2Hall, Avg_ThrotHigh, Avg_ThrotLow },
				new Vars[] { BPlus_Volts, KSI_Volts, Rev_Volts, Footswitch_Volts, Forward_Volts, User1_Volts, User2_Volts, User3_Volts, Throttle_Local, Throttle_Position, Output_Amps, Field_Amps,
					Throttle_Non_Linearized,
					Throttle_Lineariazed, Throttle_Volts, Throttle_Amps, Throttle_Pointer, Speed, ADC_Overcurrent, HDW_Overcurrent, 
					CoulombCount, State_Of_Charge, Cell_Undervolt, Cell_Overvolt, Field_Amps_1, Field_Amps_2, Battery_Amps, UserProfile_Num, User1_InputPercent, User2_InputPercent },
				new Vars[] { ALLvars.Inhibit_Output, UsbThrot_Value, UsbThrot_Flag, Fan_On}
			};

			// The Internal layout is labelled by these 20 names, one inner array each. It repeats
			// every default group in the same order. It inserts "Internal" and "Calibration
			// Values" after Controller Info, "Hall" between Avg ADC and Read Values, and the
			// buffer, backup-register and trap groups at the end. Internal-only descriptors such
			// as Throttles_Allowed, the hall calibration, the BUFF_ words and the trap words
			// appear only here.
			Internal_NodeNames = new string[]
			{
				"Controller Info",
				"Internal",
				"Calibration Values",
				"Voltage",
				"Normal User",
				"User 1",
				"User 2",
				"Tach",
				"Other Settings",
				"Throttle",
				"Field",
				"Flags",
				"Raw ADC",
				"Avg ADC",
				"Hall",
				"Read Values",
				"Write Values",
				"Buffer Variables",
				"Backup Registers",
				"Telsalor_Traps"
			};

			// These are the nodes for the Internal view.
			Internal_VarNodes = new Vars[][]
			{
				new Vars[] { ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum, ALLvars.BootRev, ALLvars.XctPrgmRev, ALLvars.XctPrgmVer, ALLvars.OriginalBootRev, ALLvars.OriginalPrgmRev, ALLvars.ProgramType, RatedVolts, RatedAmps, Rated_Field_Amps, SpeedSensor, HasBMSCan, HasThrotCan, HasUser1, HasUser2, HasUser3, HasAuxOut1, HasAuxOut2, HasForward, CanHighSide, IsStockMode },
				new Vars[] { ALLvars.StartUpSwitch, ALLvars.F_GoodSet, ALLvars.V_GoodSet, Throttles_Allowed },
				new Vars[] { ALLvars.TestedGood, LED_Reverse, BPlus_Cal, KSI_Cal, Rev_Cal, Footswitch_Cal, Forward_Cal, User1_Cal, User2_Cal, User3_Cal, BPlus_Offset, KSI_Offset, Rev_Offset, Footswitch_Offset, Forward_Offset,
					User1_Offset, User2_Offset, User3_Offset },
				new Vars[] { AnalogInputs_Threshold, LoBat_Vlim, HiBat_Vlim, BMS_Missing_HiBat_Vlim, F_AnalogInputs_Threshold, F_LoBat_Vlim, F_HiBat_Vlim, F_BMS_Missing_HiBat_Vlim },
				new Vars[] { N_Max_Batt_Motor_Amps, N_Max_Arm_Motor_Amps, N_Max_Batt_Regen_Amps, N_Max_Arm_Regen_Amps, N_RollDetect_BrakingCurrent, N_Reverse_MotorS, N_Speed_Limit, N_Turbo, N_HuntingBuggy,
					N_Max_Arm_Regen_Amps_Max, N_Speed_Limit_Max, N_Throttle_Rate, N_Throttle_Rate_Max, N_Forward_Speed, N_Forward_Speed_Max,
					F_N_Max_Batt_Motor_Amps, F_N_Max_Arm_Motor_Amps, F_N_Max_Batt_Regen_Amps, F_N_Max_Arm_Regen_Amps, F_N_RollDetect_BrakingCurrent, F_N_Reverse_MotorS, F_N_Speed_Limit, F_N_Turbo, F_N_HuntingBuggy,
					F_N_Max_Arm_Regen_Amps_Max, F_N_Speed_Limit_Max, F_N_Throttle_Rate, F_N_Throttle_Rate_Max, F_N_Forward_Speed, F_N_Forward_Speed_Max },
				new Vars[] { U1_Max_Batt_Motor_Amps, U1_Max_Arm_Motor_Amps, U1_Max_Batt_Regen_Amps, U1_Max_Arm_Regen_Amps, U1_RollDetect_BrakingCurrent, U1_Reverse_MotorS, U1_Speed_Limit, U1_Turbo, U1_HuntingBuggy,
					U1_Max_Arm_Regen_Amps_Max, U1_Speed_Limit_Max, U1_Throttle_Rate, U1_Throttle_Rate_Max, U1_Forward_Speed, U1_Forward_Speed_Max,
					F_U1_Max_Batt_Motor_Amps, F_U1_Max_Arm_Motor_Amps, F_U1_Max_Batt_Regen_Amps, F_U1_Max_Arm_Regen_Amps, F_U1_RollDetect_BrakingCurrent, F_U1_Reverse_MotorS, F_U1_Speed_Limit, F_U1_Turbo, F_U1_HuntingBuggy,
					F_U1_Max_Arm_Regen_Amps_Max, F_U1_Speed_Limit_Max, F_U1_Throttle_Rate, F_U1_Throttle_Rate_Max, F_U1_Forward_Speed, F_U1_Forward_Speed_Max },
				new Vars[] { U2_Max_Batt_Motor_Amps, U2_Max_Arm_Motor_Amps, U2_Max_Batt_Regen_Amps, U2_Max_Arm_Regen_Amps, U2_RollDetect_BrakingCurrent, U2_Reverse_MotorS, U2_Speed_Limit, U2_Turbo, U2_HuntingBuggy,
					U2_Max_Arm_Regen_Amps_Max, U2_Speed_Limit_Max, U2_Throttle_Rate, U2_Throttle_Rate_Max, U2_Forward_Speed, U2_Forward_Speed_Max,
					F_U2_Max_Batt_Motor_Amps, F_U2_Max_Arm_Motor_Amps, F_U2_Max_Batt_Regen_Amps, F_U2_Max_Arm_Regen_Amps, F_U2_RollDetect_BrakingCurrent, F_U2_Reverse_MotorS, F_U2_Speed_Limit, F_U2_Turbo, F_U2_HuntingBuggy,
					F_U2_Max_Arm_Regen_Amps_Max, F_U2_Speed_Limit_Max, F_U2_Throttle_Rate, F_U2_Throttle_Rate_Max, F_U2_Forward_Speed, F_U2_Forward_Speed_Max },
				new Vars[] { Speed_Limit_On, Tach_4_8, F_Speed_Limit_On, F_Tach_4_8 },
				new Vars[] { High_Side_Output, User3_Invert, BMS_Expected, UserInputs_State, F_High_Side_Output, F_User3_Invert, F_BMS_Expected, F_UserInputs_State },
				new Vars[]
				{
					Throttle_Type, Throttle_Type_Name, HPD, ABS_Lo_Throt_Min, ABS_Lo_Throt_Max, ABS_Hi_Throt_Min, ABS_Hi_Throt_Max, ABS_Throt_Min, ABS_Throt_Max, ABS_HPD_Offset, ABS_Slope, ABS_Differential,
					Lin_Table_Pointer, Lin_Table_Data, V_Table_Pointer, V_Table_Data, I_Table_Pointer, I_Table_Data,
					F_Throttle_Type, F_Throttle_Type_Name, F_HPD, F_ABS_Lo_Throt_Min, F_ABS_Lo_Throt_Max, F_ABS_Hi_Throt_Min, F_ABS_Hi_Throt_Max, F_ABS_Throt_Min, F_ABS_Throt_Max, F_ABS_HPD_Offset, F_ABS_Slope,
					F_ABS_Differential, F_Lin_Table_Pointer, F_Lin_Table_Data, F_V_Table_Pointer, F_V_Table_Data, F_I_Table_Pointer, F_I_Table_Data
				},
				new Vars[]
				{
					F_Table_Name, F_Table_Pointer, F_Table_Data, Gen_Field_Pointer, Gen_Field_Data, Reverse_Field_Weaken_Percent, Zero_RPM_Field_Boost_Percent, RPM_Field_Boost_Stop,
					Max_Field_Weaken_Amps, Turbo_Start_RPM, Turbo_Weaken_Percent,
					F_F_Table_Name, F_F_Table_Pointer, F_F_Table_Data, F_Gen_Field_Pointer, F_Gen_Field_Data, F_Reverse_Field_Weaken_Percent, F_Zero_RPM_Field_Boost_Percent, F_RPM_Field_Boost_Stop,
					F_Max_Field_Weaken_Amps, F_Turbo_Start_RPM, F_Turbo_Weaken_Percent
				},
				new Vars[] { ERRORS, ERRORS_HISTORY, Keyswitch_Input, Reverse_Input, Footswitch_Input, Forward_Input, User1_Input, User2_Input, User3_Input, Charger_Plugged_In, Relay_On,
					Fan_Status, HPD_Ran, Blower_Status, Check_Motor_Status, Horn_Status, Bad_Vars_Code },
				new Vars[] { Raw_Keyswitch, Raw_Reverse, Raw_Footswitch, Raw_Forward, Raw_User1, Raw_User2, Raw_User3, Raw_BatV, Raw_Temp, Raw_MotorHall, Raw_F1Hall, Raw_F2Hall, Raw_ThrotHigh, Raw_ThrotLow },
				new Vars[] { Avg_Keyswitch, Avg_Reverse, Avg_Footswitch, Avg_Forward, Avg_User1, Avg_User2, Avg_User3, Avg_BatV, Avg_Temp, Avg_MotorHall, Avg_F1Hall, Avg_F2Hall, Avg_ThrotHigh, Avg_ThrotLow },
				new Vars[] { Ammeter_GainCal, Ammeter_PosGainCal, Hall_Min, Hall_Max, Hall_Z_Slope, Hall_Z_Value, Hall_Z_Temp, F1_GainCal, F1_Hall_Min, F1_Hall_Max, F1_Hall_Z_Slope, F1_Hall_Z_Value, F1_Hall_Z_Temp, F2_GainCal, F2_Hall_Min, F2_Hall_Max,
					F2_Hall_Z_Slope, F2_Hall_Z_Value, F2_Hall_Z_Temp, MotorHall_Zero, HallZero_Temperature, Hall_TC, F1_Hall_Zero, F1_Hall_TC, F2_Hall_Zero, F2_Hall_TC },
				new Vars[] { BPlus_Volts, KSI_Volts, Rev_Volts, Footswitch_Volts, Forward_Volts, User1_Volts, User2_Volts, User3_Volts, Throttle_Local, Throttle_Position, Output_Amps, Field_Amps, Throttle_Non_Linearized,
					Throttle_Lineariazed, Throttle_Volts, Throttle_Amps, Throttle_Pointer, Speed, ADC_Overcurrent, HDW_Overcurrent,
					CoulombCount, State_Of_Charge, Cell_Undervolt, Cell_Overvolt, Field_Amps_1, Field_Amps_2, Battery_Amps, UserProfile_Num, User1_InputPercent, User2_InputPercent },
				new Vars[] { ALLvars.Inhibit_Output, UsbThrot_Value, UsbThrot_Flag, Fan_On},
				new Vars[] { BUFF_Ammeter_GainCal, BUFF_Ammeter_PosGainCal, BUFF_F1_GainCal, BUFF_F2_GainCal },
				new Vars[] { BKP_Throttle_Minima, BKP_Throttle_Maxima },
				new Vars[] { Telsalor_Trap00, Telsalor_Trap01, Telsalor_Trap02, Telsalor_Trap03, Telsalor_Trap04, Telsalor_Trap05,
					Telsalor_Trap06, Telsalor_Trap07, Telsalor_Trap08, Telsalor_Trap09, Telsalor_Trap10, Telsalor_Trap11,
					Telsalor_Trap12, Telsalor_Trap13, Telsalor_Trap14, Telsalor_Trap15, Telsalor_Trap16, Telsalor_Trap17,
					Telsalor_Trap18, Telsalor_Trap19, Telsalor_Trap20, Telsalor_Trap21, Telsalor_Trap22, Telsalor_Trap23}
			};
		}
	}
}
