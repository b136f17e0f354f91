/*
 * Describes one controller's memory map as typed variable descriptors and groups them into
 * categories a tool can browse. Each descriptor field binds a name, description, access mode,
 * memory type, address, limits, scale, offset and unit. No code in the class reads or writes the
 * device itself. Settings appear twice: a read-only copy in the 0x080008xx flash block and a
 * writable copy 0x1000 higher, while live readings, flags and commands sit at 0x2000xxxx. Field
 * initializers create the descriptors first. The constructor then builds the shared ALL_Variables
 * from nPID and fills two parallel pairs of names and arrays: a public standard view and a larger
 * internal view, which list many of the same fields. Beside these sit cached rating and option
 * values, held in properties whose setters are internal to the assembly.
 */
using System;
using System.Collections.Generic;
namespace ControllerPort
{
	/// <summary>
	/// Holds the full map of controller settings: each field gives a variable's name, description,
	/// access, memory type, address, limits, scale, offset and unit. The class also groups these
	/// fields into the categories shown in the standard and internal views.
	/// </summary>
	public class SPM_Variables
    {
        /// <summary>
        /// Field initializers run before this body, so every Vars field used in the arrays below is
        /// already built. Only the shared ALL_Variables entries need creating here, and they must
        /// exist before the arrays are filled.
        /// </summary>
        public SPM_Variables(int nPID, int SoftRev)
        {
            // The ALL_Variables entries are used in both node tables. This line has to stay ahead
            // of both array initializers, or those entries would be null.
            ALLvars = new ALL_Variables(nPID);

            // Each category name pairs with the VarNodes array at the same index. Adding, removing
            // or reordering a name means making the same change in VarNodes.
            NodeNames = new string[] 
			{
                "Controller Info" ,
                "Voltage" ,
                "Power Limits" ,
                "Tach" ,
                "Throttle" ,
                "Flags" ,
                "Raw ADC" ,
                "Avg ADC" ,
                "Read Values" ,
                "Write Values" ,
                "Backup Registers"
            };

			// There is one inner array per NodeNames entry, in the same order: 11 names and 11
			// arrays.
			VarNodes = new Vars[][] {

                new Vars[] {ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum, ALLvars.BootRev, PrgmRev , PrgmVer , ALLvars.OriginalBootRev,
                            ALLvars.OriginalPrgmRev,ALLvars.ProgramType, RatedVolts, RatedAmps, PlugBrakeModel, Rated_A2_Amps, SpeedSensor, HasUser1},

				new Vars[] {KSI_Threshold , REV_Threshold , LoBat_Vlim , HiBat_Vlim, F_KSI_Threshold , F_REV_Threshold , F_LoBat_Vlim , F_HiBat_Vlim},
				new Vars[] {Peak_Amp_Mode, Forward_Speed, Forward_Speed_Max, Reverse_MotorV, Max_BatteryAmp, User_Amp, User_A2_Amp, User1_UseAsAnalog,
                            U1_Peak_Amp_Mode,U1_Forward_Speed,U1_Reverse_MotorV,U1_Max_BatteryAmp,U1_User_Amp,U1_User_A2_Amp,
                            F_Peak_Amp_Mode, F_Forward_Speed, F_Forward_Speed_Max, F_Reverse_MotorV, F_Max_BatteryAmp, F_User_Amp, F_User_A2_Amp, F_User1_UseAsAnalog,
                            F_U1_Peak_Amp_Mode,F_U1_Forward_Speed,F_U1_Reverse_MotorV,F_U1_Max_BatteryAmp,F_U1_User_Amp,F_U1_User_A2_Amp},

				new Vars[] {Speed_Limit_On, Speed_Limit, U1_Speed_Limit, Tach_4_8,
                            F_Speed_Limit_On , F_Speed_Limit , F_U1_Speed_Limit , F_Tach_4_8},

                new Vars[] {Throttle_Type, Throttle_Type_Name, Throttle_Rate, Throttle_Rate_Max, U1_Throttle_Rate, PumpMode_MotorVoltLimit,
                            HPD, Relay_Off_At_Zero,PlugBrake,ABS_Lo_Throt_Min, ABS_Lo_Throt_Max, ABS_Hi_Throt_Min, ABS_Hi_Throt_Max,
                            ABS_Throt_Min, ABS_Throt_Max, ABS_HPD_Offset, ABS_Slope, ABS_Differential, Lin_Table_Pointer, Lin_Table_Data,
							V_Table_Pointer, V_Table_Data, I_Table_Pointer, I_Table_Data,
                            F_Throttle_Type, F_Throttle_Type_Name, F_Throttle_Rate, F_Throttle_Rate_Max, F_U1_Throttle_Rate, F_PumpMode_MotorVoltLimit, F_HPD, F_Relay_Off_At_Zero,
                          F_PlugBrake,F_ABS_Lo_Throt_Min,F_ABS_Lo_Throt_Max,F_ABS_Hi_Throt_Min,F_ABS_Hi_Throt_Max,
                          F_ABS_Throt_Min,F_ABS_Throt_Max, F_ABS_HPD_Offset,F_ABS_Slope,F_ABS_Differential,F_Lin_Table_Pointer,
						  F_Lin_Table_Data,F_V_Table_Pointer,F_V_Table_Data,F_I_Table_Pointer,F_I_Table_Data},

				new Vars[] {ERRORS, ERRORS_HISTORY, Keyswitch_Input , Reverse_Input,  User1_Input, Relay_On , Fan_Status , HPD_Ran, Bad_Vars_Code},
				new Vars[] {Raw_Keyswitch, Raw_Reverse, Raw_User1, Raw_BatV, Raw_BPlusTemp, Raw_MMinusTemp, Raw_MotorHall, Raw_A2Hall, Raw_ThrotHigh, Raw_ThrotLow},
				new Vars[] {Avg_Keyswitch, Avg_Reverse, Avg_User1, Avg_BatV, Avg_BPlusTemp, Avg_MMinusTemp, Avg_MotorHall, Avg_A2Hall, Avg_ThrotHigh, Avg_ThrotLow},
		
				new Vars[] {BPlus_Volts, KSI_Volts, Rev_Volts, User1_Volts,User1_InputPercent, Throttle_Local, Throttle_Position, Output_Amps, A2_Amps,Throttle_Non_Lineariazed,
					        Throttle_Lineariazed, Throttle_Volts, Throttle_Amps, Throttle_Pointer, Speed,
							ADC_Overcurrent, HDW_Overcurrent},

				new Vars[] {ALLvars.Inhibit_Output, UsbThrot_Value, UsbThrot_Flag, Fan_On},
                new Vars[] {BKP_Throttle_Minima , BKP_Throttle_Maxima}
			};

			// Each name pairs with the Internal_VarNodes array at the same index: 16 names and 16
			// arrays. This set adds "Internal", "Calibration Values", "Hall", "Buffer Variables"
			// and the trap registers.
			Internal_NodeNames = new string[] 
			{
				"Controller Info",
				"Internal",
				"Calibration Values",
				"Voltage",
				"Power Limits" ,
                "Tach" ,
                "Throttle" ,
                "Flags" ,
                "Raw ADC" ,
                "Avg ADC" ,
				"Hall",
                "Read Values" ,
                "Write Values" ,
				"Buffer Variables",
				"Backup Registers",
				"Telsalor_Traps"
			};

			// These arrays must stay in the same order and count as Internal_NodeNames. This view
			// also exposes calibration, Hall and RAM buffer variables that the standard view
			// leaves out.
			Internal_VarNodes = new Vars[][] {

				new Vars[] {ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum, ALLvars.BootRev, PrgmRev , PrgmVer , ALLvars.OriginalBootRev,
					        ALLvars.OriginalPrgmRev,ALLvars.ProgramType, RatedVolts, RatedAmps, PlugBrakeModel, Rated_A2_Amps, SpeedSensor,HasUser1},
				new Vars[] {ALLvars.StartUpSwitch, ALLvars.F_GoodSet, ALLvars.V_GoodSet},
				new Vars[] {ALLvars.TestedGood, LED_Reverse, Freewheel_Threshold,PWM_Amp_Ratio, BPlus_Cal, KSI_Cal, Rev_Cal, User1_Cal, BPlus_Offset, KSI_Offset, Rev_Offset, User1_Offset},
				new Vars[] {KSI_Threshold , REV_Threshold , LoBat_Vlim , HiBat_Vlim, F_KSI_Threshold , F_REV_Threshold , F_LoBat_Vlim , F_HiBat_Vlim},
				new Vars[] {Peak_Amp_Mode, Forward_Speed, Forward_Speed_Max, Reverse_MotorV, Max_BatteryAmp, User_Amp, User_A2_Amp, User1_UseAsAnalog,
                            U1_Peak_Amp_Mode,U1_Forward_Speed,U1_Reverse_MotorV,U1_Max_BatteryAmp,U1_User_Amp,U1_User_A2_Amp,
                            F_Peak_Amp_Mode, F_Forward_Speed, F_Forward_Speed_Max, F_Reverse_MotorV, F_Max_BatteryAmp, F_User_Amp, F_User_A2_Amp, F_User1_UseAsAnalog,
                            F_U1_Peak_Amp_Mode,F_U1_Forward_Speed,F_U1_Reverse_MotorV,F_U1_Max_BatteryAmp,F_U1_User_Amp,F_U1_User_A2_Amp},

				new Vars[] {Speed_Limit_On, Speed_Limit, Tach_4_8,
                            F_Speed_Limit_On , F_Speed_Limit ,  F_Tach_4_8},
                new Vars[] {Throttle_Type, Throttle_Type_Name, Throttle_Rate, Throttle_Rate_Max, U1_Throttle_Rate, PumpMode_MotorVoltLimit,
                            HPD, Relay_Off_At_Zero,PlugBrake,ABS_Lo_Throt_Min, ABS_Lo_Throt_Max, ABS_Hi_Throt_Min, ABS_Hi_Throt_Max,
                            ABS_Throt_Min, ABS_Throt_Max, ABS_HPD_Offset, ABS_Slope, ABS_Differential, Lin_Table_Pointer, Lin_Table_Data,
							V_Table_Pointer, V_Table_Data, I_Table_Pointer, I_Table_Data,
                            F_Throttle_Type, F_Throttle_Type_Name, F_Throttle_Rate, F_Throttle_Rate_Max, F_U1_Throttle_Rate, F_PumpMode_MotorVoltLimit, F_HPD, F_Relay_Off_At_Zero,
                          F_PlugBrake,F_ABS_Lo_Throt_Min,F_ABS_Lo_Throt_Max,F_ABS_Hi_Throt_Min,F_ABS_Hi_Throt_Max,
                          F_ABS_Throt_Min,F_ABS_Throt_Max, F_ABS_HPD_Offset,F_ABS_Slope,F_ABS_Differential,F_Lin_Table_Pointer,
						  F_Lin_Table_Data,F_V_Table_Pointer,F_V_Table_Data,F_I_Table_Pointer,F_I_Table_Data},
				new Vars[] {ERRORS, ERRORS_HISTORY, Keyswitch_Input , Reverse_Input, Relay_On , Fan_Status , HPD_Ran, Bad_Vars_Code},
				new Vars[] {Raw_Keyswitch, Raw_Reverse, Raw_User1, Raw_BatV, Raw_BPlusTemp, Raw_MMinusTemp, Raw_MotorHall, Raw_A2Hall, Raw_ThrotHigh, Raw_ThrotLow},
				new Vars[] {Avg_Keyswitch, Avg_Reverse, Raw_User1, Avg_BatV, Avg_BPlusTemp, Avg_MMinusTemp, Avg_MotorHall, Avg_A2Hall, Avg_ThrotHigh, Avg_ThrotLow},
				new Vars[] {Ammeter_GainCal,Hall_Min,Hall_Max,Hall_Z_Slope,Hall_Z_Value,Hall_Z_Temp,A2_GainCal,A2_Hall_Min,A2_Hall_Max,A2_Hall_Z_Slope,A2_Hall_Z_Value,A2_Hall_Z_Temp,
				            MotorHall_Zero,HallZero_Temperature,Hall_TC,A2_Hall_Zero,A2_HallZero_Temperature,A2_Hall_TC},
				new Vars[] {BPlus_Volts, KSI_Volts, Rev_Volts, User1_Volts,User1_InputPercent, Throttle_Local, Throttle_Position, Output_Amps, A2_Amps,Throttle_Non_Lineariazed,
					Throttle_Lineariazed, Throttle_Volts, Throttle_Amps, Throttle_Pointer,
					Speed, ADC_Overcurrent, HDW_Overcurrent},


				new Vars[] {ALLvars.Inhibit_Output, UsbThrot_Value, UsbThrot_Flag, Fan_On, LED_Green_On, LED_Red_On},
				new Vars[] {BUFF_Ammeter_GainCal,BUFF_A2_GainCal},
                new Vars[] {BKP_Throttle_Minima , BKP_Throttle_Maxima},
				new Vars[] {Telsalor_Trap0, Telsalor_Trap1, Telsalor_Trap2, Telsalor_Trap3, Telsalor_Trap4, Telsalor_Trap5, Telsalor_Trap6, Telsalor_Trap7}
			};
		}
		/// <summary>
		/// This is built in the constructor from nPID and shared by both node tables.
		/// </summary>
		private ALL_Variables ALLvars;
        /// <summary>
        /// Category labels for the standard view, assigned in the constructor. The label at index i
        /// names the group at VarNodes[i]; for example, index 3 is "Tach", whose group begins with
        /// Speed_Limit_On. A caller that walks both arrays by the same index gets matching label
        /// and contents.
        /// </summary>
        public string[] NodeNames;
		/// <summary>
		/// Within a group, entries follow display order, not address order. The "Raw ADC" group
		/// lists Raw_User1 third, although its address 0x200040C2 is the last in the raw block. A
		/// read-only F_ entry shares a group with its writable twin, so both copies of a setting
		/// are shown side by side.
		/// </summary>
		public Vars[][] VarNodes;

		/// <summary>
		/// Labels for the internal view, paired by index with Internal_VarNodes in the same way
		/// NodeNames pairs with VarNodes. "Internal" and "Calibration Values" are inserted after
		/// "Controller Info", so the same label has a different index in each view: "Voltage" is 1
		/// in NodeNames and 3 here. Match groups across the views by label, not by a shared index.
		/// </summary>
		internal string[] Internal_NodeNames;
		/// <summary>
		/// This is internal, so it is only reachable inside this assembly, unlike the public
		/// standard view.
		/// </summary>
		internal Vars[][] Internal_VarNodes;




		/// <summary>
		/// The rating and option values sit in a read-only flash block starting at 0x08000480, with
		/// each u16 or bool 2 bytes apart. The private fields below hold the values read from it.
		/// </summary>
		public Var_u16 RatedVolts = new Var_u16("RatedVolts", "Unit's rated voltage", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000480, 0, 65535, 1, 0, "V");
        /// <summary>
        /// Follows RatedVolts in the next 2-byte slot, 0x482. Like the other rating fields it is
        /// READ only, so the tool can show it but not change it.
        /// </summary>
        public Var_u16 RatedAmps = new Var_u16("RatedAmps", "Unit's rated output current", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000482, 0, 65535, 1, 0, "A");
        /// <summary>
        /// Declared as a Var_Bool but placed on this block's 2-byte stride at 0x484, so
        /// Rated_A2_Amps starts at 0x486.
        /// </summary>
        public Var_Bool PlugBrakeModel = new Var_Bool("PlugBrakeModel", "True if it is a plug brake model, false if not", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000484);
        /// <summary>
        /// Unsigned and unscaled with unit "A": a stored 300 is 300 A. It is listed in "Controller
        /// Info" right after PlugBrakeModel in both views.
        /// </summary>
        public Var_u16 Rated_A2_Amps = new Var_u16("Rated_A2_Amps", "Unit's rated output plug brake current", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000486, 0, 65535, 1, 0, "A");
        /// <summary>
        /// The flag sits at 0x488, one 2-byte slot after Rated_A2_Amps.
        /// </summary>
        public Var_Bool SpeedSensor = new Var_Bool("SpeedSensor", "True if unit has a speed sensor", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000488);
        /// <summary>
        /// This flash flag at 0x48A is separate from the cached __HasUser1 below. The _HasUser1
        /// property also masks its cached copy with _IsSR, so the two can report different values.
        /// </summary>
        public Var_Bool HasUser1 = new Var_Bool("HasUser1", "True if unit has User 1 input (For SR's only)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800048A);

        /// <summary>
        /// These private fields back the underscore-prefixed properties that follow. They start at
        /// 0 or false, and each property returns that default until a setter in this assembly
        /// assigns a value.
        /// </summary>
        private ushort __RatedVolts;
        private ushort __RatedAmps;
        private bool __PlugBrakeModel;
        private ushort __Rated_A2_Amps;
        private bool __SpeedSensor;
        private bool __HasUser1;
        /// <summary>
        /// __IsSR also gates what _HasUser1 returns, so assigning it affects two properties, not
        /// one.
        /// </summary>
        private bool __IsSR;
        /// <summary>
        /// This is a cached copy of the rated voltage. Only code in this assembly can set it.
        /// </summary>
        public ushort _RatedVolts
        {
            get
            {
                return __RatedVolts;
            }
            // The setter is internal, so code outside this assembly sees _RatedVolts as read-only.
            internal set
            {
                __RatedVolts = value;
            }
        }

        /// <summary>
        /// Same pattern as _RatedVolts: a plain cache of the rated output current, with a public
        /// getter and an internal setter.
        /// </summary>
        public ushort _RatedAmps
        {
            get
            {
                return __RatedAmps;
            }
            internal set
            {
                __RatedAmps = value;
            }
        }

        /// <summary>
        /// Cached plug brake model flag; it reads false until assigned.
        /// </summary>
        public bool _PlugBrakeModel
        {
            get
            {
                return __PlugBrakeModel;
            }
            internal set
            {
                __PlugBrakeModel = value;
            }
        }

        /// <summary>
        /// Cached plug brake current rating; it reads 0 until assigned.
        /// </summary>
        public ushort _Rated_A2_Amps
        {
            get
            {
                return __Rated_A2_Amps;
            }
            internal set
            {
                __Rated_A2_Amps = value;
            }
        }

        /// <summary>
        /// Cached speed sensor flag. Unlike _HasUser1, it is returned exactly as stored, with no
        /// other condition.
        /// </summary>
        public bool _SpeedSensor
        {
            get
            {
                return __SpeedSensor;
            }
            internal set
            {
                __SpeedSensor = value;
            }
        }

        /// <summary>
        /// This reports false on any unit where _IsSR is false, whatever the cached flag holds. The
        /// flag therefore only counts once the unit is known to be an SR.
        /// </summary>
        public bool _HasUser1
        {
            get
            {
                if (!__IsSR)
                    return false;
                // This is reached only when __IsSR is true. Of the four combinations of the two
                // flags, only the one with both true makes the property report true.
                return __HasUser1;
            }
            // The raw value is stored as given. The SR check happens only on read, so setting
            // _IsSR later changes what this property returns.
            internal set
            {
                __HasUser1 = value;
            }
        }

        /// <summary>
        /// Setting this after _HasUser1 has been assigned changes what _HasUser1 reports without
        /// touching its stored value. For example, with the flag stored as true, _HasUser1 reads
        /// false while _IsSR is false and true once _IsSR is set.
        /// </summary>
        public bool _IsSR
        {
            get
            {
                return __IsSR;
            }
            internal set
            {
                __IsSR = value;
            }
        }

		/// <summary>
		/// Hall calibration block for the motor sensor. The int32 gain takes 4 bytes, 0x500 to
		/// 0x503, so the int16 values start at 0x504 and are 2 bytes apart.
		/// </summary>
		internal Var_int32 Ammeter_GainCal = new Var_int32("Ammeter_GainCal", "Hall gain calibrated value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000500, -2147483648, 2147483647, 1, 0, "N/A");
		/// <summary>
		/// The min and max at 0x504 and 0x506 bound the motor Hall reading at zero amps, per their
		/// descriptions. Both are signed and unscaled, so the tool shows the raw count.
		/// </summary>
		internal Var_int16 Hall_Min = new Var_int16("Hall_Min", "Minimum value for hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000504, -32768, 32767, 1, 0, "N/A");
		internal Var_int16 Hall_Max = new Var_int16("Hall_Max", "Maximum value for hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000506, -32768, 32767, 1, 0, "N/A");
		/// <summary>
		/// The slope, zero value and zero temperature take the next three int16 slots, 0x508, 0x50A
		/// and 0x50C.
		/// </summary>
		internal Var_int16 Hall_Z_Slope = new Var_int16("Hall_Z_Slope", "Slope calibration value for the Hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000508, -32768, 32767, 1, 0, "N/A");
		internal Var_int16 Hall_Z_Value = new Var_int16("Hall_Z_Value", "Motor hall zero calibration value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800050A, -32768, 32767, 1, 0, "N/A");
		/// <summary>
		/// Hall_Z_Temp is the last motor entry, at 0x50C. No field here occupies 0x50E to 0x51F,
		/// before the A2 block begins at 0x520.
		/// </summary>
		internal Var_int16 Hall_Z_Temp = new Var_int16("Hall_Z_Temp", "Motor hall zero calibration temperature", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800050C, -32768, 32767, 1, 0, "N/A");

        /// <summary>
        /// Plug brake Hall calibration. Its layout matches the motor block above, moved up by 0x20.
        /// </summary>
        internal Var_int32 A2_GainCal = new Var_int32("A2_GainCal", "Plug brake Hall gain calibrated value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000520, -2147483648, 2147483647, 1, 0, "N/A");
        /// <summary>
        /// Each A2 entry sits exactly 0x20 above its motor counterpart; for example, Hall_Min is at
        /// 0x504 and A2_Hall_Min at 0x524. A change to one block's layout needs the same change in
        /// the other.
        /// </summary>
        internal Var_int16 A2_Hall_Min = new Var_int16("A2_Hall_Min", "Minimum value for plug brake hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000524, -32768, 32767, 1, 0, "N/A");
        internal Var_int16 A2_Hall_Max = new Var_int16("A2_Hall_Max", "Maximum value for plug brake hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000526, -32768, 32767, 1, 0, "N/A");
        internal Var_int16 A2_Hall_Z_Slope = new Var_int16("A2_Hall_Z_Slope", "Slope calibration value for the Plug Brake Hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000528, -32768, 32767, 1, 0, "N/A");
        /// <summary>
        /// The A2 zero value at 0x52A and the zero temperature at 0x52C close the plug brake
        /// calibration block.
        /// </summary>
        internal Var_int16 A2_Hall_Z_Value = new Var_int16("A2_Hall_Z_Value", "Plug brake hall zero calibration value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800052A, -32768, 32767, 1, 0, "N/A");
        internal Var_int16 A2_Hall_Z_Temp = new Var_int16("A2_Hall_Z_Temp", "Plug brake hall zero calibration temperature", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800052C, -32768, 32767, 1, 0, "N/A");

        /// <summary>
        /// LED_Reverse opens a separate flash group at 0x560, after a gap following 0x52C. As a
        /// Var_Bool it still takes a 2-byte slot here, because Freewheel_Threshold follows at
        /// 0x562.
        /// </summary>
        internal Var_Bool LED_Reverse = new Var_Bool("LED_Reverse", "Reverses the LED if it was installed backwards", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000560);
        /// <summary>
        /// A scale of 0.1 means a stored 150 shows as 15.0 A. The lower limit is 0, so negative
        /// values are outside the range.
        /// </summary>
        internal Var_int16 Freewheel_Threshold = new Var_int16("F_Freewheel_Threshold", "Value above which the freewheel goes synchronous", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000562, 0, 32767, 0.1, 0, "A");

        /// <summary>
        /// The description repeats the field's name and the unit is "N/A", so the value is shown as
        /// the signed raw count.
        /// </summary>
        internal Var_int16 PWM_Amp_Ratio = new Var_int16("PWM_Amp_Ratio", "PWM_Amp_Ratio", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000564, -32768, 32767, 1, 0, "N/A");
        /// <summary>
        /// The four ADC calibration words are signed and 2 bytes apart, from 0x566 to 0x56C.
        /// Although the fields are public, they appear only in the internal "Calibration Values"
        /// group and not in the standard view.
        /// </summary>
        public Var_int16 BPlus_Cal = new Var_int16("BPlus_Cal", "Calibration value for BPlus ADC reading", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000566, -32768, 32767, 1, 0, "N/A");
        public Var_int16 KSI_Cal = new Var_int16("KSI_Cal", "Calibration value for KSI ADC reading", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000568, -32768, 32767, 1, 0, "N/A");
        public Var_int16 Rev_Cal = new Var_int16("Rev_Cal", "Calibration value for Reverse ADC reading", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800056A, -32768, 32767, 1, 0, "N/A");
        public Var_int16 User1_Cal = new Var_int16("User1_Cal", "Calibration value for User1 ADC reading", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800056C, -32768, 32767, 1, 0, "N/A");
        /// <summary>
        /// The four offsets follow the cal words at 0x56E to 0x574, in the same BPlus, KSI, Rev,
        /// User1 order, but they are unsigned. "SR Only" appears only in their descriptions; no
        /// code in this class checks _IsSR before exposing them.
        /// </summary>
        public Var_u16 BPlus_Offset = new Var_u16("BPlus_Offset", "Offset value for BPlus ADC reading (SR Only)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800056E, 0, 65535, 1, 0, "N/A");
        public Var_u16 KSI_Offset = new Var_u16("KSI_Offset", "Offset value for KSI ADC reading (SR Only)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000570, 0, 65535, 1, 0, "N/A");
        public Var_u16 Rev_Offset = new Var_u16("Rev_Offset", "Offset value for Reverse ADC reading (SR Only)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000572, 0, 65535, 1, 0, "N/A");
        public Var_u16 User1_Offset = new Var_u16("User1_Offset", "Offset value for User1 ADC reading (SR Only)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000574, 0, 65535, 1, 0, "N/A");


        /// <summary>
        /// Program revision and version are read from near the end of the program flash region, not
        /// from the settings blocks.
        /// </summary>
        public Var_int32 PrgmRev = new Var_int32("PrgmRev", "Main program revision", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800FFF0, -2147483648, 2147483647, 1, 0, "N/A");
        /// <summary>
        /// PrgmVer starts at 0x0800FFF4, right after the 4-byte PrgmRev at 0x0800FFF0 to
        /// 0x0800FFF3. The two appear together in each "Controller Info" group, between the shared
        /// ALL_Variables entries.
        /// </summary>
        public Var_int16 PrgmVer = new Var_int16("PrgmVer", "Main program version", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800FFF4, -32768, 32767, 1, 0, "N/A");

        /// <summary>
        /// The F_ block at 0x080008xx is read-only. Its layout matches the writable block at
        /// 0x080018xx, offset by exactly 0x1000: for example F_KSI_Threshold at 0x0802 and
        /// KSI_Threshold at 0x1802. Keep both blocks in step when adding or moving an entry.
        /// </summary>
        public Var_u16 F_KSI_Threshold = new Var_u16("F_KSI_Threshold", "Threshold for the Key switch to be ON", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000802, 0, 65535, 0.1, 0, "V");
		/// <summary>
		/// Takes the 2-byte slot after F_KSI_Threshold and uses the same 0.1 V scale, so a stored
		/// 120 shows as 12.0 V.
		/// </summary>
		public Var_u16 F_REV_Threshold = new Var_u16("F_REV_Threshold", "Threshold for the Reverse switch to be ON", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000804, 0, 65535, 0.1, 0, "V");
		/// <summary>
		/// A scale of 0.1 V per count means a stored 245 reads as 24.5 V.
		/// </summary>
		public Var_u16 F_LoBat_Vlim = new Var_u16("F_LoBat_Vlim", "Low battery voltage limit", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000820, 0, 65535, 0.1, 0, "V");
		/// <summary>
		/// Sits at 0x822, directly after F_LoBat_Vlim. Both limits share the "Voltage" group with
		/// the thresholds and with all four writable twins.
		/// </summary>
		public Var_u16 F_HiBat_Vlim = new Var_u16("F_HiBat_Vlim", "High battery voltage limit", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000822, 0, 65535, 0.1, 0, "V");
		/// <summary>
		/// Percentage limiters are kept to the range 0 to 100 with a scale of 1, so the stored
		/// value is the percent shown.
		/// </summary>
		public Var_int16 F_Reverse_MotorV = new Var_int16("F_Reverse_MotorV", "Percentage limiter for max output volts when in reverse", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000824, 0, 100, 1, 0, "%");
		/// <summary>
		/// U1_ variants hold the value used when User1 is selected, per their descriptions. Here
		/// the U1_ entry takes the slot right after its plain counterpart, at 0x826.
		/// </summary>
		public Var_int16 F_U1_Reverse_MotorV = new Var_int16("F_U1_Reverse_MotorV", "Percentage limiter for max output volts when in reverse (when User1 is selected)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000826, 0, 100, 1, 0, "%");

		/// <summary>
		/// The battery and output amp limiters start a new group at 0x840. Per their descriptions
		/// they are percentages of the controller rating, so with a 200 A rating a stored 50 would
		/// mean 100 A.
		/// </summary>
		public Var_int16 F_Max_BatteryAmp = new Var_int16("F_Max_BatteryAmp", "Percentage limiter for max battery amps based on the controller rating", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000840, 0, 100, 1, 0, "%");
		public Var_int16 F_User_Amp = new Var_int16("F_User_Amp", "Percentage limiter for max output amps based on the controller rating", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000842, 0, 100, 1, 0, "%");
		public Var_int16 F_User_A2_Amp = new Var_int16("F_User_A2_Amp", "Percentage limiter for max plug brake amps based on the controller rating", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000844, 0, 100, 1, 0, "%");
		/// <summary>
		/// In this group all three U1_ limiters come after the three plain ones, 0x846 to 0x84A.
		/// That differs from the reverse-voltage pair, where the U1_ entry directly follows its
		/// plain one.
		/// </summary>
		public Var_int16 F_U1_Max_BatteryAmp = new Var_int16("F_U1_Max_BatteryAmp", "Percentage limiter for max battery amps based on the controller rating (when User1 is selected)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000846, 0, 100, 1, 0, "%");
		public Var_int16 F_U1_User_Amp = new Var_int16("F_U1_User_Amp", "Percentage limiter for max output amps based on the controller rating (when User1 is selected)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000848, 0, 100, 1, 0, "%");
		public Var_int16 F_U1_User_A2_Amp = new Var_int16("F_U1_User_A2_Amp", "Percentage limiter for max plug brake amps based on the controller rating (when User1 is selected)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800084A, 0, 100, 1, 0, "%");
		/// <summary>
		/// The forward speed percentages at 0x84C to 0x850 are marked SR only in their
		/// descriptions. They still appear in both views, whatever the unit type.
		/// </summary>
		public Var_int16 F_Forward_Speed = new Var_int16("F_Forward_Speed", "Percentage for Forward Speed (SR ONLY)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800084C, 0, 100, 1, 0, "%");
        public Var_int16 F_U1_Forward_Speed = new Var_int16("F_U1_Forward_Speed", "Percentage for Forward Speed (when User1 is selected) (SR ONLY)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800084E, 0, 100, 1, 0, "%");
        /// <summary>
        /// At 0x850 this is the last of the percentage entries. The throttle type begins a new
        /// group at 0x860.
        /// </summary>
        public Var_int16 F_Forward_Speed_Max = new Var_int16("F_Forward_Speed_Max", "Percentage for Forward Speed Max when User1 is used as Analog input (SR ONLY)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000850, 0, 100, 1, 0, "%");

		/// <summary>
		/// The numeric codes in this description are the throttle selections. A code's meaning is
		/// read from this text, and the limits allow 0 to 255.
		/// </summary>
		public Var_u8 F_Throttle_Type = new Var_u8("F_Throttle_Type", "Throttle this controller is set to: 0 = None; 1 = 0-5k; 2 = 5k-0; 3 = 0-5V; 4 = EZ-GO (ITS); 5 = Yamaha 0-1k; 6 = Taylor-Dunn 6-10.5V; 7 = CLUBCAR 5k 3-wire; 8 = Fentedor Digital; 9 = Pump Mode; 10 = USB Mode; 11 = Absolute Mode", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000860, 0, 255, 1, 0, "MU");
		/// <summary>
		/// A lower limit of 1 keeps zero out of the allowed range for the throttle rate. It is an
		/// int16 at 0x862, right after the one-byte type at 0x860.
		/// </summary>
		public Var_int16 F_Throttle_Rate = new Var_int16("F_Throttle_Rate", "How fast the throttle will change", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000862, 1, 32767, 1, 0, "MU");
		/// <summary>
		/// Boolean settings are packed one byte apart, 0x864 to 0x867. A wider type placed here
		/// would overlap its neighbours.
		/// </summary>
		public Var_Bool F_HPD = new Var_Bool("F_HPD", "0 for HPD disabled, 1 for HPD enabled", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000864);
        /// <summary>
        /// Sits at 0x865, the byte right after F_HPD, so the boolean flags here do not share the
        /// 2-byte stride of the rating block.
        /// </summary>
        public Var_Bool F_PlugBrake = new Var_Bool("F_PlugBrake", "0 for disabled, 1 for enabled", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000865);
        public Var_Bool F_Relay_Off_At_Zero = new Var_Bool("F_Relay_Off_At_Zero", "True to turn off the relay at zero throttle input", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000866);
        /// <summary>
        /// This flag at 0x867 enables the limit; the RPM value itself is the int16 that follows at
        /// 0x868.
        /// </summary>
        public Var_Bool F_Speed_Limit_On = new Var_Bool("F_Speed_Limit_On", "True to limit speed", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000867);
		/// <summary>
		/// The speed limit is kept to the range 1000 to 8000 RPM, stored unscaled.
		/// </summary>
		public Var_int16 F_Speed_Limit = new Var_int16("F_Speed_Limit", "RPM value for speed limit", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000868, 1000, 8000, 1, 0, "RPM");
		/// <summary>
		/// Stored at 0x86A, after the 2-byte speed limit at 0x868 and 0x869. Per its description,
		/// false selects a 4-pole sensor and true an 8-pole one.
		/// </summary>
		public Var_Bool F_Tach_4_8 = new Var_Bool("F_Tach_4_8", "False for a 4-pole sensor, true for 8-pole", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800086A);

		/// <summary>
		/// The absolute throttle limits run from 0 to 4095, which is the raw ADC count range.
		/// </summary>
		public Var_int16 F_ABS_Lo_Throt_Min = new Var_int16("F_ABS_Lo_Throt_Min", "Absolute throttle low input min value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800086C, 0, 4095, 1, 0, "N/A");
		/// <summary>
		/// The low-input min and max are at 0x86C and 0x86E. The high-input pair follows at 0x870
		/// and 0x872, then the combined pair at 0x874 and 0x876.
		/// </summary>
		public Var_int16 F_ABS_Lo_Throt_Max = new Var_int16("F_ABS_Lo_Throt_Max", "Absolute throttle low input max value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800086E, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Hi_Throt_Min = new Var_int16("F_ABS_Hi_Throt_Min", "Absolute throttle high input min value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000870, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Hi_Throt_Max = new Var_int16("F_ABS_Hi_Throt_Max", "Absoulute throttle high input max value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000872, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Throt_Min = new Var_int16("F_ABS_Throt_Min", "Absolute throttle min value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000874, 0, 4095, 1, 0, "N/A");
		public Var_int16 F_ABS_Throt_Max = new Var_int16("F_ABS_Throt_Max", "Absolute throttle max value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000876, 0, 4095, 1, 0, "N/A");
		/// <summary>
		/// The HPD offset shares the 0 to 4095 ADC range. At 0x878 it is the last int16 before the
		/// two one-byte flags at 0x87A and 0x87B.
		/// </summary>
		public Var_int16 F_ABS_HPD_Offset = new Var_int16("F_ABS_HPD_Offset", "Absolute throttle HPD offset value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000878, 0, 4095, 1, 0, "N/A");
		public Var_Bool F_ABS_Slope = new Var_Bool("F_ABS_Slope", "Absolute throttle slope", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087A);
		/// <summary>
		/// Per the description, false selects single input and true selects differential. The flag
		/// takes only the byte at 0x87B.
		/// </summary>
		public Var_Bool F_ABS_Differential = new Var_Bool("F_ABS_Differential", "False for single input, true for Differential", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087B);

        /// <summary>
        /// The peak amp flags fill 0x87C and 0x87D, one byte each, so the U1 speed limit int16 can
        /// start at the even address 0x87E.
        /// </summary>
        public Var_Bool F_Peak_Amp_Mode = new Var_Bool("F_Peak_Amp_Mode", "True to have peak amp mode", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087C);
		public Var_Bool F_U1_Peak_Amp_Mode = new Var_Bool("F_U1_Peak_Amp_Mode", "True to have peak amp mode (when User1 is selected)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087D);
        /// <summary>
        /// Uses the same 1000 to 8000 RPM range as F_Speed_Limit. Its 2 bytes end at 0x87F, just
        /// before the name string at 0x880.
        /// </summary>
        public Var_int16 F_U1_Speed_Limit = new Var_int16("F_U1_Speed_Limit", "RPM value for speed limit (when User1 is selected)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087E, 1000, 8000, 1, 0, "RPM");

        /// <summary>
        /// This is a 16-character string from 0x880 to 0x88F, which is why the next entry starts at
        /// 0x890.
        /// </summary>
        public Var_String F_Throttle_Type_Name = new Var_String("F_Throttle_Type_Name", "Name (or start of) for the throttle type selected (especially because can now have different names for same throttle type number)", MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000880);
        /// <summary>
        /// Sits at 0x890, the first slot past the 16-byte name. Throttle_Rate_Max follows at 0x892,
        /// so this flag has a 2-byte slot.
        /// </summary>
        public Var_Bool F_User1_UseAsAnalog = new Var_Bool("F_User1_UseAsAnalog", "True to use User1 as an Analog Input (SR ONLY)", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000890);
        /// <summary>
        /// Has the same lower limit of 1 as F_Throttle_Rate, so zero is outside the range here too.
        /// </summary>
        public Var_int16 F_Throttle_Rate_Max = new Var_int16("F_Throttle_Rate_Max", "Max value for how fast the throttle will change when User1 is used as Analog input", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000892, 1, 32767, 1, 0, "MU");
		/// <summary>
		/// The User1 throttle rate takes the next slot at 0x894, with the same range of 1 to 32767.
		/// </summary>
		public Var_int16 F_U1_Throttle_Rate = new Var_int16("F_U1_Throttle_Rate", "How fast the throttle will change when User1 is selected", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000894, 1, 32767, 1, 0, "MU");
		/// <summary>
		/// The lower limit is -1 so that a value at or below 0 can switch this limit off, as the
		/// description states.
		/// </summary>
		public Var_int16 F_PumpMode_MotorVoltLimit = new Var_int16("F_PumpMode_MotorVoltLimit", "Max Voltage output for pump mode. <= 0 is innactive", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000896, -1, 32767, 0.1, 0, "V");

		/// <summary>
		/// There are 16 int16 entries, taking 32 bytes, so the tables are spaced 0x20 apart. The
		/// scale of 1/40.95 shows 0 to 4095 as 0 to 100%: a stored 2048 reads as about 50.0%.
		/// </summary>
		public Var_int16 F_Lin_Table_Pointer = new Var_int16("F_Lin_Table_Pointer", "X values (Throttle Position) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000900, 0, 4095, 1.0 / 40.95, 0, "%");
		/// <summary>
		/// Paired by index with F_Lin_Table_Pointer: per the descriptions, point k of the curve
		/// takes its X from the pointer table and its Y from this one. With the 0x20 spacing, this
		/// table starts at 0x900 + 0x20.
		/// </summary>
		public Var_int16 F_Lin_Table_Data = new Var_int16("F_Lin_Table_Data", "Y values (Throttle out) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000920, 0, 4095, 1.0 / 40.95, 0, "%");
		/// <summary>
		/// The voltage curve pair starts at 0x940. With the percent scale, a stored 4095 reads as
		/// 100.0% and 0 reads as 0.0%.
		/// </summary>
		public Var_int16 F_V_Table_Pointer = new Var_int16("F_V_Table_Pointer", "X values (Throttle) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000940, 0, 4095, 1.0 / 40.95, 0, "%");
		public Var_int16 F_V_Table_Data = new Var_int16("F_V_Table_Data", "Y values (Voltage) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000960, 0, 4095, 1.0 / 40.95, 0, "%");
		/// <summary>
		/// The current curve pair at 0x980 and 0x9A0 ends the F_ block. Its last table covers 0x9A0
		/// to 0x9BF.
		/// </summary>
		public Var_int16 F_I_Table_Pointer = new Var_int16("F_I_Table_Pointer", "X values (Throttle) for the current curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000980, 0, 4095, 1.0 / 40.95, 0, "%");
		public Var_int16 F_I_Table_Data = new Var_int16("F_I_Table_Data", "Y values (Current) for the current curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x080009A0, 0, 4095, 1.0 / 40.95, 0, "%");


		/// <summary>
		/// The writable settings block. Each entry must keep the same offset and type as its F_
		/// twin 0x1000 below.
		/// </summary>
		public Var_u16 KSI_Threshold = new Var_u16("KSI_Threshold", "Threshold for the Key switch to be ON", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001802, 0, 65535, 0.1, 0, "V");
		/// <summary>
		/// Sits at 0x1804, the twin of F_REV_Threshold at 0x804. Unlike the F_ copy it is
		/// READWRITE, so the tool can change it.
		/// </summary>
		public Var_u16 REV_Threshold = new Var_u16("REV_Threshold", "Threshold for the Reverse switch to be ON", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001804, 0, 65535, 0.1, 0, "V");
		/// <summary>
		/// LoBat at 0x1820 and HiBat at 0x1822 are the twins of 0x820 and 0x822, with the same 0.1
		/// V scale.
		/// </summary>
		public Var_u16 LoBat_Vlim = new Var_u16("LoBat_Vlim", "Low battery voltage limit", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001820, 0, 65535, 0.1, 0, "V");
		public Var_u16 HiBat_Vlim = new Var_u16("HiBat_Vlim", "High battery voltage limit", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001822, 0, 65535, 0.1, 0, "V");
		/// <summary>
		/// Kept to 0 to 100 percent, as in the F_ copy; this is the twin of 0x824.
		/// </summary>
		public Var_int16 Reverse_MotorV = new Var_int16("Reverse_MotorV", "Percentage limiter for max output volts when in reverse", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001824, 0, 100, 1, 0, "%");
		public Var_int16 U1_Reverse_MotorV = new Var_int16("U1_Reverse_MotorV", "Percentage limiter for max output volts when in reverse (when User1 is selected)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001826, 0, 100, 1, 0, "%");

		/// <summary>
		/// The writable amp limiters fill 0x1840 to 0x184A, in the same order as 0x840 to 0x84A:
		/// three plain entries, then three U1_ entries.
		/// </summary>
		public Var_int16 Max_BatteryAmp = new Var_int16("Max_BatteryAmp", "Percentage limiter for max battery amps based on the controller rating", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001840, 0, 100, 1, 0, "%");
		public Var_int16 User_Amp = new Var_int16("User_Amp", "Percentage limiter for max output amps based on the controller rating", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001842, 0, 100, 1, 0, "%");
		public Var_int16 User_A2_Amp = new Var_int16("User_A2_Amp", "Percentage limiter for max plug brake amps based on the controller rating", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001844, 0, 100, 1, 0, "%");
		public Var_int16 U1_Max_BatteryAmp = new Var_int16("U1_Max_BatteryAmp", "Percentage limiter for max battery amps based on the controller rating (when User1 is selected)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001846, 0, 100, 1, 0, "%");
		public Var_int16 U1_User_Amp = new Var_int16("U1_User_Amp", "Percentage limiter for max output amps based on the controller rating (when User1 is selected)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001848, 0, 100, 1, 0, "%");
		public Var_int16 U1_User_A2_Amp = new Var_int16("U1_User_A2_Amp", "Percentage limiter for max plug brake amps based on the controller rating (when User1 is selected)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800184A, 0, 100, 1, 0, "%");
		/// <summary>
		/// The writable forward speed group runs from 0x184C to 0x1850. Its descriptions still mark
		/// it as SR only.
		/// </summary>
		public Var_int16 Forward_Speed = new Var_int16("Forward_Speed", "Percentage for Forward Speed (SR ONLY)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800184C, 0, 100, 1, 0, "%");
        public Var_int16 U1_Forward_Speed = new Var_int16("U1_Forward_Speed", "Percentage for Forward Speed (when User1 is selected) (SR ONLY)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800184E, 0, 100, 1, 0, "%");
        public Var_int16 Forward_Speed_Max = new Var_int16("Forward_Speed_Max", "Percentage for Forward Speed Max when User1 is used as Analog input (SR ONLY)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001850, 0, 100, 1, 0, "%");

		/// <summary>
		/// This uses the same code table as F_Throttle_Type. Keep the two descriptions the same.
		/// </summary>
		public Var_u8 Throttle_Type = new Var_u8("Throttle_Type", "Throttle this controller is set to: 0 = None; 1 = 0-5k; 2 = 5k-0; 3 = 0-5V; 4 = EZ-GO (ITS); 5 = Yamaha 0-1k; 6 = Taylor-Dunn 6-10.5V; 7 = CLUBCAR 5k 3-wire; 8 = Fentedor Digital; 9 = Pump Mode; 10 = USB Mode; 11 = Absolute Mode", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001860, 0, 255, 1, 0, "MU");
		/// <summary>
		/// Has a lower limit of 1, as in F_Throttle_Rate; this is the twin of 0x862.
		/// </summary>
		public Var_int16 Throttle_Rate = new Var_int16("Throttle_Rate", "How fast the throttle will change", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001862, 1, 32767, 1, 0, "MU");
		/// <summary>
		/// The writable boolean flags keep the one-byte packing of the F_ copy, from 0x1864 to
		/// 0x1867.
		/// </summary>
		public Var_Bool HPD = new Var_Bool("HPD", "0 for HPD disabled, 1 for HPD enabled", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001864);
        public Var_Bool PlugBrake = new Var_Bool("PlugBrake", "0 for disabled, 1 for enabled", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001865);
        public Var_Bool Relay_Off_At_Zero = new Var_Bool("Relay_Off_At_Zero", "True to turn off the relay at zero throttle input", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001866);
        public Var_Bool Speed_Limit_On = new Var_Bool("Speed_Limit_On", "True to limit speed", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001867);
		/// <summary>
		/// The writable speed limit is kept to 1000 to 8000 RPM and sits at 0x1868.
		/// </summary>
		public Var_int16 Speed_Limit = new Var_int16("Speed_Limit", "RPM value for speed limit", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001868, 1000, 8000, 1, 0, "RPM");
		/// <summary>
		/// Sits at 0x186A, matching F_Tach_4_8 at 0x86A.
		/// </summary>
		public Var_Bool Tach_4_8 = new Var_Bool("Tach_4_8", "False for a 4-pole sensor, true for 8-pole", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800186A);

		/// <summary>
		/// The writable absolute throttle window runs from 0x186C to 0x1878, each entry 0 to 4095,
		/// in the same order as the F_ copy.
		/// </summary>
		public Var_int16 ABS_Lo_Throt_Min = new Var_int16("ABS_Lo_Throt_Min", "Absolute throttle low input min value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800186C, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Lo_Throt_Max = new Var_int16("ABS_Lo_Throt_Max", "Absolute throttle low input max value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800186E, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Hi_Throt_Min = new Var_int16("ABS_Hi_Throt_Min", "Absolute throttle high input min value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001870, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Hi_Throt_Max = new Var_int16("ABS_Hi_Throt_Max", "Absoulute throttle high input max value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001872, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Throt_Min = new Var_int16("ABS_Throt_Min", "Absolute throttle min value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001874, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_Throt_Max = new Var_int16("ABS_Throt_Max", "Absolute throttle max value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001876, 0, 4095, 1, 0, "N/A");
		public Var_int16 ABS_HPD_Offset = new Var_int16("ABS_HPD_Offset", "Absolute throttle HPD offset value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001878, 0, 4095, 1, 0, "N/A");
		/// <summary>
		/// The slope and differential flags each take a single byte, at 0x187A and 0x187B.
		/// </summary>
		public Var_Bool ABS_Slope = new Var_Bool("ABS_Slope", "Absolute throttle slope", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187A);
		public Var_Bool ABS_Differential = new Var_Bool("ABS_Differential", "False for single input, true for Differential", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187B);

        /// <summary>
        /// The writable peak amp flags are one byte each, at 0x187C and 0x187D.
        /// </summary>
        public Var_Bool Peak_Amp_Mode = new Var_Bool("Peak_Amp_Mode", "True to have peak amp mode", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187C);
        public Var_Bool U1_Peak_Amp_Mode = new Var_Bool("U1_Peak_Amp_Mode", "True to have peak amp mode (when User1 is selected)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187D);
        /// <summary>
        /// The writable U1 speed limit sits at 0x187E, the slot just before the 16-character name
        /// at 0x1880.
        /// </summary>
        public Var_int16 U1_Speed_Limit = new Var_int16("U1_Speed_Limit", "RPM value for speed limit (when User1 is selected)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187E, 1000, 8000, 1, 0, "RPM");

        /// <summary>
        /// This is 16 characters, 0x1880 to 0x188F, matching the F_ copy.
        /// </summary>
        public Var_String Throttle_Type_Name = new Var_String("Throttle_Type_Name", "Name (or start of) for the throttle type selected (especially because can now have different names for same throttle type number)", MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001880);
        /// <summary>
        /// Sits at 0x1890, the first slot after the name.
        /// </summary>
        public Var_Bool User1_UseAsAnalog = new Var_Bool("User1_UseAsAnalog", "True to use User1 as an Analog Input (SR ONLY)", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001890);
        /// <summary>
        /// Sits at 0x1892 with a lower limit of 1.
        /// </summary>
        public Var_int16 Throttle_Rate_Max = new Var_int16("Throttle_Rate_Max", "Max value for how fast the throttle will change when User1 is used as Analog input", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001892, 1, 32767, 1, 0, "MU");
		public Var_int16 U1_Throttle_Rate = new Var_int16("U1_Throttle_Rate", "How fast the throttle will change when User1 is selected", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001894, 1, 32767, 1, 0, "MU");
		/// <summary>
		/// Has a lower limit of -1 and a scale of 0.1: a stored 240 is 24.0 V. Per the description,
		/// a stored 0 or -1 marks this limit as inactive.
		/// </summary>
		public Var_int16 PumpMode_MotorVoltLimit = new Var_int16("PumpMode_MotorVoltLimit", "Max Voltage output for pump mode. <= 0 is innactive", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001896, -1, 32767, 0.1, 0, "V");

		/// <summary>
		/// These are writable curve tables: 16 points each, 0x20 bytes apart, with the same 1/40.95
		/// percent scale as the F_ tables.
		/// </summary>
		public Var_int16 Lin_Table_Pointer = new Var_int16("Lin_Table_Pointer", "X values (Throttle Position) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001900, 0, 4095, 1.0 / 40.95, 0, "%");
		/// <summary>
		/// The writable Y table for the linearization curve starts 0x20 after its pointer table. A
		/// stored 1024 shows as about 25.0%.
		/// </summary>
		public Var_int16 Lin_Table_Data = new Var_int16("Lin_Table_Data", "Y values (Throttle out) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001920, 0, 4095, 1.0 / 40.95, 0, "%");
		public Var_int16 V_Table_Pointer = new Var_int16("V_Table_Pointer", "X values (Throttle) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001940, 0, 4095, 1.0 / 40.95, 0, "%");
		public Var_int16 V_Table_Data = new Var_int16("V_Table_Data", "Y values (Voltage) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001960, 0, 4095, 1.0 / 40.95, 0, "%");
		/// <summary>
		/// The writable current curve pair sits at 0x1980 and 0x19A0, twins of 0x980 and 0x9A0.
		/// </summary>
		public Var_int16 I_Table_Pointer = new Var_int16("I_Table_Pointer", "X values (Throttle) for the current curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001980, 0, 4095, 1.0 / 40.95, 0, "%");
		public Var_int16 I_Table_Data = new Var_int16("I_Table_Data", "Y values (Current) for the current curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x080019A0, 0, 4095, 1.0 / 40.95, 0, "%");

		/// <summary>
		/// Eight consecutive int32 RAM words, 4 bytes apart from 0x20004400. They have no
		/// description or unit, so they are shown unscaled.
		/// </summary>
		internal Var_int32 Telsalor_Trap0 = new Var_int32("Telsalor_Trap0", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004400, -2147483648, 2147483647, 1, 0, "");
		/// <summary>
		/// Each trap word sits 4 bytes after the one before it, from Trap1 at 0x4404 to Trap7 at
		/// 0x441C. All eight are internal and appear only in the last group of the internal view.
		/// </summary>
		internal Var_int32 Telsalor_Trap1 = new Var_int32("Telsalor_Trap1", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004404, -2147483648, 2147483647, 1, 0, "");
		internal Var_int32 Telsalor_Trap2 = new Var_int32("Telsalor_Trap2", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004408, -2147483648, 2147483647, 1, 0, "");
		internal Var_int32 Telsalor_Trap3 = new Var_int32("Telsalor_Trap3", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000440C, -2147483648, 2147483647, 1, 0, "");
		internal Var_int32 Telsalor_Trap4 = new Var_int32("Telsalor_Trap4", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004410, -2147483648, 2147483647, 1, 0, "");
		internal Var_int32 Telsalor_Trap5 = new Var_int32("Telsalor_Trap5", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004414, -2147483648, 2147483647, 1, 0, "");
		internal Var_int32 Telsalor_Trap6 = new Var_int32("Telsalor_Trap6", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004418, -2147483648, 2147483647, 1, 0, "");
		internal Var_int32 Telsalor_Trap7 = new Var_int32("Telsalor_Trap7", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000441C, -2147483648, 2147483647, 1, 0, "");
		
		/// <summary>
		/// Per its description, a value of 0x00 stops RAM variables from being refreshed from
		/// flash, which is the CAL mode. This lets buffered values such as the BUFF_ gains take
		/// effect.
		/// </summary>
		internal Var_u8 RunMode = new Var_u8("RunMode", "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004FFA, 0, 255, 1, 0, "");
		/// <summary>
		/// The member order must match the ERRORS and ERRORS_HISTORY name lists below, position by
		/// position, with 15 entries in each.
		/// </summary>
		public enum _ERRORS_ : int
		{
			/// <summary>
			/// Members take implicit int values starting at 0: Global_Shutdown is 0,
			/// Hardware_Overcurrent is 1, and so on up to Bad_Vars at 14. A member's value is
			/// therefore its position in the ERRORS name list.
			/// </summary>
			Global_Shutdown, 
			Hardware_Overcurrent, 
			OC_Retry_Running, 
			/// <summary>
			/// LOBAT is 3 and HIBAT is 4. Their limits come from LoBat_Vlim and HiBat_Vlim in the
			/// "Voltage" group.
			/// </summary>
			LOBAT, 
			HIBAT,
			Precharge_Fail,
			/// <summary>
			/// Overtemp is 6 and Undertemp is 7.
			/// </summary>
			Overtemp,
			Undertemp,
			Range_Alarm,
			HI_HThrot_Overange,
			Lo_HThrot_Overange,
			Hi_LThrot_Overange,
			Lo_LThrot_Overange,
			Start_Delay_Running,
			/// <summary>
			/// Bad_Vars is 14, the last of the 15 flags. Per its description, Bad_Vars_Code in RAM
			/// holds a code for what triggered it.
			/// </summary>
			Bad_Vars
		}
		/// <summary>
		/// This is a set of 15 boolean flags starting at 0x20004000. Each name labels the flag at
		/// the same position, in the same order as _ERRORS_.
		/// </summary>
		public Var_Bool ERRORS = new Var_Bool ("ERRORS", "List of error flags" , new string[] {	"Global_Shutdown", 
			                                                                                  "Hardware_Overcurrent", 
			                                                                                  "OC_Retry_Running", 
			                                                                                  "LOBAT", 
			                                                                                  "HIBAT",
			                                                                                  "Precharge_Fail",
			                                                                                  "Overtemp",
			                                                                                  "Undertemp",
			                                                                                  "Range_Alarm",
			                                                                                  "Hi_HThrot_Overange",
			                                                                                  "Lo_HThrot_Overange",
			                                                                                  "Hi_LThrot_Overange",
			                                                                                  "Lo_LThrot_Overange",
			                                                                                  "Start_Delay_Running",
			                                                                                  "Bad_Vars"}, 
													MachineType.SPM, VarAccess.READ, 15, MemoryType.RAM, 0x20004000);
		/// <summary>
		/// This holds 15 u16 entries, one for each error name in the same order, with unit "ms".
		/// The 30 bytes they take fit before Keyswitch_Input at 0x20004090.
		/// </summary>
		public Var_u16 ERRORS_HISTORY = new Var_u16 ("ERRORS_HISTORY", "History of the error flags" , new string[] {	"Global_Shutdown", 
			                                                                                  "Hardware_Overcurrent", 
			                                                                                  "OC_Retry_Running", 
			                                                                                  "LOBAT", 
			                                                                                  "HIBAT",
			                                                                                  "Precharge_Fail",
			                                                                                  "Overtemp",
			                                                                                  "Undertemp",
			                                                                                  "Range_Alarm",
			                                                                                  "Hi_HThrot_Overange",
			                                                                                  "Lo_HThrot_Overange",
			                                                                                  "Hi_LThrot_Overange",
			                                                                                  "Lo_LThrot_Overange",
			                                                                                  "Start_Delay_Running",
			                                                                                  "Bad_Vars"}, 
			MachineType.SPM, VarAccess.READ, 15, MemoryType.RAM, 0x20004030, 0, 65535, 1, 0, "ms");
		/// <summary>
		/// Switch status flags are one byte each. Relay_On is an int16 at 0x92, so Fan_Status
		/// follows at 0x94.
		/// </summary>
		public Var_Bool Keyswitch_Input = new Var_Bool ("Keyswitch_Input", "Keyswitch status" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004090);
		/// <summary>
		/// The reverse switch status takes the byte right after Keyswitch_Input, at 0x91.
		/// </summary>
		public Var_Bool Reverse_Input = new Var_Bool ("Reverse_Input", "Reverse switch status" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004091);

		/// <summary>
		/// User1_Input sits at 0x98, after the 2 bytes of Bad_Vars_Code at 0x96 and 0x97. In the
		/// standard "Flags" group it is listed right after Reverse_Input.
		/// </summary>
		public Var_Bool User1_Input = new Var_Bool("User1_Input", "User1 status", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004098);


		/// <summary>
		/// Relay_On is read as a signed 16-bit number rather than as a flag, and it takes 0x92 and
		/// 0x93.
		/// </summary>
		public Var_int16 Relay_On = new Var_int16 ("Relay_On", "Relay On state" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004092, -32768, 32767, 1, 0, "N/A");
		public Var_Bool Fan_Status = new Var_Bool ("Fan_Status", "Status of the fan" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004094);
		/// <summary>
		/// A single byte at 0x95, between Fan_Status and the 2-byte Bad_Vars_Code at 0x96.
		/// </summary>
		public Var_Bool HPD_Ran = new Var_Bool("HPD_Ran", "Signals that the HPD ran since last footswitch event", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004095);
		/// <summary>
		/// An unsigned, unscaled code. It is listed last in the "Flags" groups.
		/// </summary>
		public Var_u16 Bad_Vars_Code = new Var_u16("Bad_Vars_Code", "Code for what triggered a Bad Var", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004096, 0, 65535, 1, 0, "N/A");

		/// <summary>
		/// A scale of 0.0429 means a raw count of 1000 shows as about 42.9 V.
		/// </summary>
		public Var_int16 Raw_Keyswitch = new Var_int16 ("Raw_Keyswitch", "Raw ADC value for the Keyswitch" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B0, -32768, 32767, 0.0429, 0, "V");
		/// <summary>
		/// Uses the same 0.0429 V scale as Raw_Keyswitch and sits at 0x40B2.
		/// </summary>
		public Var_int16 Raw_Reverse = new Var_int16 ("Raw_Reverse", "Raw ADC value for the Reverse switch" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B2, -32768, 32767, 0.0429, 0, "V");

        /// <summary>
        /// A scale of 0.04 means a raw count of 600 shows as 24.0 V.
        /// </summary>
        public Var_int16 Raw_BatV = new Var_int16 ("Raw_BatV", "Raw ADC value for the Battery voltage" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B4, -32768, 32767, 0.04, 0, "V");

		/// <summary>
		/// The temperature channels use a scale of 0.1289 and an offset of 527 to turn raw counts
		/// into °C.
		/// </summary>
		public Var_int16 Raw_BPlusTemp = new Var_int16 ("Raw_BPlusTemp", "Raw ADC value for the B+ temp sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B6, -32768, 32767, 0.1289, 527, "°C");
		/// <summary>
		/// Uses the same scale and offset as Raw_BPlusTemp and sits at 0x40B8.
		/// </summary>
		public Var_int16 Raw_MMinusTemp = new Var_int16 ("Raw_MMinusTemp", "Raw ADC value for the Motor Minus temp sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B8, -32768, 32767, 0.1289, 527, "°C");
		/// <summary>
		/// The Hall and throttle raw counts at 0x40BA to 0x40C0 are shown unscaled, with unit
		/// "N/A".
		/// </summary>
		public Var_int16 Raw_MotorHall = new Var_int16 ("Raw_MotorHall", "Raw ADC value for the motor hall sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040BA, -32768, 32767, 1, 0, "N/A");
        public Var_int16 Raw_A2Hall = new Var_int16 ("Raw_A2Hall", "Raw ADC value for the A2 hall sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040BC, -32768, 32767, 1, 0, "N/A");
		public Var_int16 Raw_ThrotHigh = new Var_int16 ("RawAnalog_ThrotHigh", "Raw ADC value for the high thottle input" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040BE, -32768, 32767, 1, 0, "N/A");
		public Var_int16 Raw_ThrotLow = new Var_int16 ("RawAnalog_ThrotLow", "Raw ADC value for the low throttle input" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040C0, -32768, 32767, 1, 0, "N/A");
		/// <summary>
		/// Raw_User1 is the last raw entry, at 0x40C2, although the views list it third in "Raw
		/// ADC".
		/// </summary>
		public Var_int16 Raw_User1 = new Var_int16 ("Raw_User1", "Raw ADC value for the User1 inputt" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040C2, -32768, 32767, 1, 0, "N/A");


		/// <summary>
		/// The averaged readings mirror the raw block 0x30 higher, with the same order and scaling.
		/// </summary>
		public Var_int16 Avg_Keyswitch = new Var_int16 ("Avg_Keyswitch", "Average ADC value for the Keyswitch" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E0, -32768, 32767, 0.0429, 0, "V");
		/// <summary>
		/// The averaged reverse reading sits at 0x40E2, 0x30 above Raw_Reverse, and uses the same
		/// 0.0429 V scale.
		/// </summary>
		public Var_int16 Avg_Reverse = new Var_int16 ("Avg_Reverse", "Average ADC value for the Reverse switch" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E2, -32768, 32767, 0.0429, 0, "V");

        /// <summary>
        /// Uses the same 0.04 V scale as Raw_BatV, so an average of 600 shows as 24.0 V.
        /// </summary>
        public Var_int16 Avg_BatV = new Var_int16 ("Avg_BatV", "Average ADC value for the Battery voltage" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E4, -32768, 32767, 0.04, 0, "V");

		/// <summary>
		/// The averaged temperatures keep the raw scale and offset. They sit at 0x40E6 and 0x40E8.
		/// </summary>
		public Var_int16 Avg_BPlusTemp = new Var_int16 ("Avg_BPlusTemp", "Average ADC value for the B+ temp sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E6, -32768, 32767, 0.1289, 527, "°C");
		public Var_int16 Avg_MMinusTemp = new Var_int16 ("Avg_MMinusTemp", "Average ADC value for the Motor Minus temp sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E8, -32768, 32767, 0.1289, 527, "°C");
		public Var_int16 Avg_MotorHall = new Var_int16 ("Avg_MotorHall", "Average ADC value for the motor hall sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040EA, -32768, 32767, 1, 0, "N/A");
        public Var_int16 Avg_A2Hall = new Var_int16 ("Avg_A2Hall", "Average ADC value for the A2 hall sensor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040EC, -32768, 32767, 1, 0, "N/A");
		public Var_int16 Avg_ThrotHigh = new Var_int16 ("Avg_ThrotHigh", "Average ADC value for the high thottle input" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040EE, -32768, 32767, 1, 0, "N/A");
		public Var_int16 Avg_ThrotLow = new Var_int16 ("Avg_ThrotLow", "Average ADC value for the low throttle input" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040F0, -32768, 32767, 1, 0, "N/A");
		/// <summary>
		/// Avg_User1 sits at 0x40F2, exactly 0x30 above Raw_User1 at 0x40C2.
		/// </summary>
		public Var_int16 Avg_User1 = new Var_int16 ("Avg_User1", "Average ADC value for the User1 input" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040F2, -32768, 32767, 1, 0, "N/A");

		/// <summary>
		/// The converted voltages use a 0.1 V scale, so a stored 362 shows as 36.2 V. They start a
		/// new block at 0x4110.
		/// </summary>
		public Var_int16 BPlus_Volts = new Var_int16 ("BPlus_Volts", "Battery Voltage" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004110, -32768, 32767, .1, 0, "V");
		public Var_int16 KSI_Volts = new Var_int16 ("KSI_Volts", "Keyswitch Voltage" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004112, -32768, 32767, .1, 0, "V");
		public Var_int16 Rev_Volts = new Var_int16 ("Rev_Volts", "Reverse switch Voltage" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004114, -32768, 32767, .1, 0, "V");
        /// <summary>
        /// Throttle_Local and Throttle_Position at 0x4116 and 0x4118 are unscaled. The 4-byte amp
        /// values come next, which is why the following entry is at 0x411A.
        /// </summary>
        public Var_int16 Throttle_Local = new Var_int16("Throttle_Local", "Output throttle value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004116, -32768, 32767, 1, 0, "N/A");
		public Var_int16 Throttle_Position = new Var_int16 ("Throttle_Position", "Throttle position" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004118, -32768, 32767, 1, 0, "N/A");
		/// <summary>
		/// The amp values are int32, 4 bytes each: Output_Amps runs from 0x411A to 0x411D and
		/// A2_Amps from 0x411E to 0x4121. A scale of 0.1 means a stored 1234 shows as 123.4 A.
		/// </summary>
		public Var_int32 Output_Amps = new Var_int32 ("Output_Amps", "Output motor amps" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000411A, -2147483648, 2147483647, 0.1, 0, "A");
		/// <summary>
		/// A2_Amps ends at 0x4121, so Throttle_Lineariazed starts at 0x4122.
		/// </summary>
		public Var_int32 A2_Amps = new Var_int32 ("A2_Amps", "Output plug brake amps" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000411E, -2147483648, 2147483647, 0.1, 0, "A");
        /// <summary>
        /// This entry sits at 0x413E, after User1_InputPercent and away from Throttle_Lineariazed
        /// at 0x4122. Even so, the groups list it just before that entry. Its description ties it
        /// to SR program versions.
        /// </summary>
        public Var_int16 Throttle_Non_Lineariazed = new Var_int16("Throttle_Non_Lineariazed", "Throttle value before using the linearization curve (only available for SR V1.0 or above)", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000413E, -32768, 32767, 1, 0, "MU");
        /// <summary>
        /// The linearized throttle value sits at 0x4122, the first address after A2_Amps.
        /// </summary>
        public Var_int16 Throttle_Lineariazed = new Var_int16 ("Throttle_Linearized", "Throttle value after using the linearization curve" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004122, -32768, 32767, 1, 0, "MU");
		/// <summary>
		/// The target voltage and amps at 0x4124 and 0x4126 have an empty unit and are shown
		/// unscaled.
		/// </summary>
		public Var_int16 Throttle_Volts = new Var_int16 ("Throttle_Volts", "Target voltage with current throttle input" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004124, -32768, 32767, 1, 0, "");
		public Var_int16 Throttle_Amps = new Var_int16 ("Throttle_Amps", "Target amps with current throttle input" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004126, -32768, 32767, 1, 0, "");
		/// <summary>
		/// Throttle_Pointer at 0x4128 is the last throttle entry before the live Hall values at
		/// 0x412A.
		/// </summary>
		public Var_int16 Throttle_Pointer = new Var_int16 ("Throttle_Pointer", "Output throttle" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004128, -32768, 32767, 1, 0, "MU");

		/// <summary>
		/// These live Hall zero and temperature values are in RAM. They appear in the internal
		/// "Hall" category together with the flash calibration values.
		/// </summary>
		public Var_int16 MotorHall_Zero = new Var_int16("MotorHall_Zero", "Motor Hall sensor zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000412A, -32768, 32767, 1, 0, "MU");
		/// <summary>
		/// Sits at 0x412C, between MotorHall_Zero and Hall_TC. All three are shown unscaled.
		/// </summary>
		public Var_int16 HallZero_Temperature = new Var_int16("HallZero_Temperature", "Temperature compensated Motor Hall zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000412C, -32768, 32767, 1, 0, "MU");
		public Var_int16 Hall_TC = new Var_int16("Hall_TC", "Temperature compensated Hall Zero value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000412E, -32768, 32767, 1, 0, "N/A");

        /// <summary>
        /// The plug brake Hall zero values follow the motor ones at 0x4130 to 0x4134, in the same
        /// order.
        /// </summary>
        public Var_int16 A2_Hall_Zero = new Var_int16("A2Hall_Zero", "Plug brake Hall sensor zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004130, -32768, 32767, 1, 0, "MU");
        public Var_int16 A2_HallZero_Temperature = new Var_int16("A2_HallZero_Temperature", "Temperature compensated plug brake Hall zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004132, -32768, 32767, 1, 0, "MU");
        public Var_int16 A2_Hall_TC = new Var_int16("A2_Hall_TC", "Temperature compensated Plug Brake Hall Zero value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004134, -32768, 32767, 1, 0, "N/A");

		/// <summary>
		/// Overtemp_Cap sits at 0x4136, between A2_Hall_TC and Speed, and is shown unscaled.
		/// </summary>
		public Var_int16 Overtemp_Cap = new Var_int16 ("Overtemp_Cap", "Regulating value for Overtemp regulation" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004136, -32768, 32767, 1, 0, "N/A");
        /// <summary>
        /// Motor speed in RPM, unscaled, so a stored 3000 is 3000 RPM. Per its description,
        /// Tach_4_8 selects whether a 4-pole or an 8-pole sensor is used.
        /// </summary>
        public Var_int16 Speed = new Var_int16 ("Speed", "RPM of the motor" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004138, -32768, 32767, 1, 0, "RPM");
        /// <summary>
        /// Sits at 0x413A with a 0.1 V scale, so a stored 52 shows as 5.2 V.
        /// </summary>
        public Var_int16 User1_Volts = new Var_int16("User1_Volts", "User1 Voltage", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000413A, -32768, 32767, 0.1, 0, "V");
        /// <summary>
        /// Uses a 0.1 scale, so a stored 505 shows as 50.5.
        /// </summary>
        public Var_int16 User1_InputPercent = new Var_int16("User1_InputPercent", "User1 Input Percentage", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000413C, -32768, 32767, 0.1, 0, "V");

		/// <summary>
		/// Per its description, the value must be rewritten about once a second while USB throttle
		/// mode is in use. The range 0 to 4095 shows as 0 to 100%.
		/// </summary>
		public Var_int16 UsbThrot_Value = new Var_int16 ("UsbThrot_Value", "Throttle value for USB throttle mode. Needs to be written about once a second" , MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004150, 0, 4095, 1.0 / 40.95, 0, "%");
		/// <summary>
		/// This flag also has to be written at least once a second, together with UsbThrot_Value.
		/// </summary>
		public Var_Bool UsbThrot_Flag = new Var_Bool ("UsbThrot_Flag", "Throttle flag for USB throttle mode. Write at least once a second" , MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004152);

		/// <summary>
		/// Fan_On is a writable command at 0x4154. It is separate from the read-only Fan_Status
		/// flag at 0x20004094.
		/// </summary>
		public Var_Bool Fan_On = new Var_Bool ("Fan_On", "Commands the fan to be on" , MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004154);

        /// <summary>
        /// The LED commands are internal and appear only in the internal "Write Values" category.
        /// </summary>
        internal Var_u16 LED_Green_On = new Var_u16("LED_Green_On", "Turns the green LED on for a period of time", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004156, 0, 65535, 1, 0, "MU");
        /// <summary>
        /// Sits at 0x4158, after LED_Green_On. Per their descriptions, both turn an LED on for a
        /// period of time given as an unsigned value in unit "MU".
        /// </summary>
        internal Var_u16 LED_Red_On = new Var_u16("LED_Red_On", "Turns the red LED on for a period of time", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004158, 0, 65535, 1, 0, "MU");


		/// <summary>
		/// These test flags are READWRITE, so they can be cleared from the tool after an
		/// overcurrent trip.
		/// </summary>
		public Var_Bool ADC_Overcurrent = new Var_Bool ("ADC_Overcurrent", "Test Flag: Set if ADC watchdog tripped the overcurrent alarm" , MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x2000415A);
		/// <summary>
		/// Sits at 0x415C, the 2-byte slot after ADC_Overcurrent. Per its description, it reports a
		/// trip from the hardware di/dt path rather than from the ADC watchdog.
		/// </summary>
		public Var_Bool HDW_Overcurrent = new Var_Bool ("HDW_Overcurrent", "Test Flag: Set if hardware di/dt tripped the overcurrent alarm" , MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x2000415C);

		/// <summary>
		/// These RAM buffers hold gain values for CAL mode, used together with RunMode set to 0x00.
		/// </summary>
		internal Var_int32 BUFF_Ammeter_GainCal = new Var_int32 ("BUFF_Ammeter_GainCal", "Buffered Hall gain calibrated value for CAL mode" , MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004300, -2147483648, 2147483647, 1, 0, "N/A");
        /// <summary>
        /// Sits at 0x4304, directly after the 4-byte BUFF_Ammeter_GainCal. Per its description it
        /// is the buffered form of A2_GainCal at 0x08000520, just as BUFF_Ammeter_GainCal
        /// corresponds to Ammeter_GainCal at 0x08000500.
        /// </summary>
        internal Var_int32 BUFF_A2_GainCal = new Var_int32("BUFF_A2_GainCal", "Buffered A2 gain calibrated value for CAL mode", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004304, -2147483648, 2147483647, 1, 0, "N/A");

        /// <summary>
        /// The backup registers are 4 bytes apart and read-only from the tool.
        /// </summary>
        public Var_int16 BKP_Throttle_Minima = new Var_int16 ("BKP_Throttle_Minima", "Backup Register for Throttle Minima" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x40006C08, -32768, 32767, 1, 0, "N/A");
		/// <summary>
		/// Sits 4 bytes after BKP_Throttle_Minima, although each holds only an int16. Both are
		/// tagged MemoryType.RAM, while their addresses lie in the 0x4000xxxx range rather than the
		/// 0x2000xxxx range of the other RAM entries.
		/// </summary>
		public Var_int16 BKP_Throttle_Maxima = new Var_int16 ("BKP_Throttle_Maxima", "Backup Register for Throttle Maxima" , MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x40006C0C, -32768, 32767, 1, 0, "N/A");
	}
}
