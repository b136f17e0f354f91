/*
 * Declares, for one SPM controller, a catalogue of typed variable descriptors. Each descriptor
 * ties a name and description to an access mode, a memory kind, an address, bounds and a unit. The
 * constructor builds every descriptor and then groups them under named nodes in two parallel
 * name/content pairs: NodeNames with VarNodes, visible to any caller, and Internal_NodeNames with
 * Internal_VarNodes, visible only inside the assembly, which adds calibration, buffer and trap
 * entries. Read-only settings sit in one flash block, and their writable counterparts sit 0x1000
 * bytes higher. Live readings and commands sit in RAM.
 */
using System;
using System.Collections.Generic;


namespace ControllerPort
{
    ///<summary>
    ///Describes the operations and variables specific to the SPM class of controller
    ///</summary>
    public class SPM
    {
        /// <summary>
        /// Supplies descriptors that this class does not declare, such as Model, BuildDate,
        /// SerialNum, BootRev, ProgramType and Inhibit_Output. Both node trees take those members
        /// from here. The constructor therefore assigns it before building any array, because
        /// reading a member through a still-null reference would throw a NullReferenceException.
        /// </summary>
        private ALL ALLvars;

        //Internal vars
        internal string[] Internal_NodeNames;
        /// <summary>
        /// Row i of this jagged array holds the descriptors grouped under Internal_NodeNames[i].
        /// The two arrays must keep the same length (15) and the same order, or names and contents
        /// drift apart. Being internal, the pair is reachable only from code in this assembly,
        /// which is why it can carry the internal calibration, buffer and trap descriptors.
        /// </summary>
        internal Vars[][] Internal_VarNodes;
        
        /// <summary>
        /// Plain backing value behind the _RatedVolts property. It is separate from the RatedVolts
        /// descriptor declared further down. The constructor sets it to zero, and in this class
        /// nothing else writes it except the property's internal setter.
        /// </summary>
        private ushort __RatedVolts;
        /// <summary>
        /// Backing value for _RatedAmps, zeroed by the constructor and held apart from the
        /// RatedAmps descriptor.
        /// </summary>
        private ushort __RatedAmps;
        /// <summary>
        /// Backing flag for _PlugBrakeModel; starts false and changes only through the internal
        /// setter.
        /// </summary>
        private bool __PlugBrakeModel;
        /// <summary>
        /// Backing value for _Rated_A2_Amps, zeroed in the constructor like the other rated values.
        /// </summary>
        private ushort __Rated_A2_Amps;
        /// <summary>
        /// Backing flag for _SpeedSensor; starts false until code in this assembly sets it.
        /// </summary>
        private bool __SpeedSensor;

        //External Vars
        public string[] NodeNames;
        /// <summary>
        /// Row i holds the descriptors grouped under NodeNames[i]; the two arrays have 10 entries
        /// each and must stay index-aligned. Unlike the internal tree, this one contains no
        /// internal-access descriptors.
        /// </summary>
        public Vars[][] VarNodes;

        //Controller nodes' vars
        public Var_u16 RatedVolts;
        /// <summary>
        /// Sits two bytes after RatedVolts (0x08000480 to 0x08000482), the size of one ushort.
        /// </summary>
        public Var_u16 RatedAmps;
        /// <summary>
        /// One flag stored at 0x08000484; because this class keeps it in a Var_Bool, it gets no
        /// bounds or unit arguments.
        /// </summary>
        public Var_Bool PlugBrakeModel;
        /// <summary>
        /// Rated plug brake current, read from flash at 0x08000486 and listed in the Controller
        /// Info node of both trees.
        /// </summary>
        public Var_u16 Rated_A2_Amps;
        /// <summary>
        /// Speed sensor presence flag at 0x08000488, the last of the five rating entries in the
        /// Controller Info node.
        /// </summary>
        public Var_Bool SpeedSensor;

        /// <summary>
        /// Internal calibration descriptor. Because it is a 32-bit value at 0x08000500, it spans
        /// four bytes, so the next entry, Hall_Min, starts at 0x08000504.
        /// </summary>
        internal Var_int32 Ammeter_GainCal;
        /// <summary>
        /// This descriptor and the four after it are 16-bit values at 2-byte steps from 0x08000504
        /// to 0x0800050C. They appear only in the internal Hall node.
        /// </summary>
        internal Var_int16 Hall_Min;
        internal Var_int16 Hall_Max;
        internal Var_int16 Hall_Z_Slope;
        internal Var_int16 Hall_Z_Value;
        internal Var_int16 Hall_Z_Temp;

        /// <summary>
        /// The plug brake hall calibration block copies the layout of the motor hall block 0x20
        /// bytes higher. For example, Hall_Min at 0x08000504 pairs with A2_Hall_Min at 0x08000524,
        /// and Hall_Z_Temp at 0x0800050C pairs with A2_Hall_Z_Temp at 0x0800052C.
        /// </summary>
        internal Var_int32 A2_GainCal;
        internal Var_int16 A2_Hall_Min;
        internal Var_int16 A2_Hall_Max;
        internal Var_int16 A2_Hall_Z_Slope;
        internal Var_int16 A2_Hall_Z_Value;
        internal Var_int16 A2_Hall_Z_Temp;

        /// <summary>
        /// These three internal flash entries, from 0x08000560 to 0x08000564, are listed only in
        /// the internal Calibration Values node together with ALLvars.TestedGood.
        /// </summary>
        internal Var_Bool LED_Reverse;
        /// <summary>
        /// Its lower bound is 0 rather than -32768, so the descriptor admits no negative threshold,
        /// unlike its 16-bit neighbours.
        /// </summary>
        internal Var_int16 Freewheel_Threshold;
        internal Var_int16 PWM_Amp_Ratio;

        /// <summary>
        /// These three calibration descriptors are public, yet no row of the public VarNodes tree
        /// lists them. They are reachable by node only through the internal Calibration Values
        /// node.
        /// </summary>
        public Var_int16 BPlus_Cal;
        public Var_int16 KSI_Cal;
        public Var_int16 Rev_Cal;

        //program configuration
        public Var_int32 PrgmRev;

        /// <summary>
        /// The F_-prefixed descriptors form the read-only flash block starting at 0x08000802. Each
        /// has an unprefixed writable twin at exactly 0x1000 bytes higher with the same bounds. For
        /// example, F_KSI_Threshold at 0x08000802 pairs with KSI_Threshold at 0x08001802.
        /// </summary>
        public Var_u16 F_KSI_Threshold;
        public Var_u16 F_REV_Threshold;
        public Var_u16 F_LoBat_Vlim;
        public Var_u16 F_HiBat_Vlim;
        public Var_int16 F_Reverse_MotorV;
        public Var_int16 F_Max_BatteryAmp;
        public Var_int16 F_User_Amp;
        public Var_int16 F_User_A2_Amp;
        /// <summary>
        /// Stored as a single byte, so its type limits it to 0..255; the accepted codes are listed
        /// in the description string passed in the constructor.
        /// </summary>
        public Var_u8 F_Throttle_Type;
        public Var_int16 F_Throttle_Rate;
        /// <summary>
        /// The four flags from F_HPD to F_Speed_Limit_On occupy consecutive single bytes at
        /// 0x08000864 to 0x08000867. F_Speed_Limit then starts at 0x08000868.
        /// </summary>
        public Var_Bool F_HPD;
        public Var_Bool F_PlugBrake;
        public Var_Bool F_Relay_Off_At_Zero;
        public Var_Bool F_Speed_Limit_On;
        public Var_int16 F_Speed_Limit;
        public Var_Bool F_Tach_4_8;
        public Var_int16 F_ABS_Lo_Throt_Min;
        public Var_int16 F_ABS_Lo_Throt_Max;
        public Var_int16 F_ABS_Hi_Throt_Min;
        public Var_int16 F_ABS_Hi_Throt_Max;
        public Var_int16 F_ABS_Throt_Min;
        public Var_int16 F_ABS_Throt_Max;
        public Var_int16 F_ABS_HPD_Offset;
        public Var_Bool F_ABS_Slope;
        public Var_Bool F_ABS_Differential;
        public Var_Bool F_Peak_Amp_Mode;
        /// <summary>
        /// Each table descriptor covers 16 sixteen-bit values, which is 32 bytes. That is why
        /// successive tables start 0x20 apart, from 0x08000900 up to 0x080009A0.
        /// </summary>
        public Var_int16 F_Lin_Table_Pointer;
        public Var_int16 F_Lin_Table_Data;
        public Var_int16 F_V_Table_Pointer;
        public Var_int16 F_V_Table_Data;
        public Var_int16 F_I_Table_Pointer;
        public Var_int16 F_I_Table_Data;


        /// <summary>
        /// The writable twins of the F_ block. They are declared in the same order as the F_
        /// entries and live in flash from 0x08001802 upward.
        /// </summary>
        public Var_u16 KSI_Threshold;
        public Var_u16 REV_Threshold;
        public Var_u16 LoBat_Vlim;
        public Var_u16 HiBat_Vlim;
        public Var_int16 Reverse_MotorV;
        public Var_int16 Max_BatteryAmp;
        public Var_int16 User_Amp;
        public Var_int16 User_A2_Amp;
        /// <summary>
        /// Byte-sized twin of F_Throttle_Type; it is writable and sits at 0x08001860.
        /// </summary>
        public Var_u8  Throttle_Type;
        public Var_int16 Throttle_Rate;
        public Var_Bool HPD;
        public Var_Bool PlugBrake;
        public Var_Bool Relay_Off_At_Zero;
        public Var_Bool Speed_Limit_On;
        public Var_int16 Speed_Limit;
        public Var_Bool Tach_4_8;
        public Var_int16 ABS_Lo_Throt_Min;
        public Var_int16 ABS_Lo_Throt_Max;
        public Var_int16 ABS_Hi_Throt_Min;
        public Var_int16 ABS_Hi_Throt_Max;
        public Var_int16 ABS_Throt_Min;
        public Var_int16 ABS_Throt_Max;
        public Var_int16 ABS_HPD_Offset;
        public Var_Bool ABS_Slope;
        public Var_Bool ABS_Differential;
        public Var_Bool Peak_Amp_Mode;
        /// <summary>
        /// The writable lookup tables mirror the F_ tables: 16 entries each, 0x20 bytes apart, from
        /// 0x08001900 to 0x080019A0.
        /// </summary>
        public Var_int16 Lin_Table_Pointer;
        public Var_int16 Lin_Table_Data;
        public Var_int16 V_Table_Pointer;
        public Var_int16 V_Table_Data;
        public Var_int16 I_Table_Pointer;
        public Var_int16 I_Table_Data;

        /// <summary>
        /// Eight internal 32-bit RAM words at 4-byte steps from 0x20004400 to 0x2000441C. They are
        /// read-only and grouped in the last internal node. They are registered under the name
        /// strings given in the constructor, which differ from these field names.
        /// </summary>
        internal Var_int32 Damon_Trap0;
        internal Var_int32 Damon_Trap1;
        internal Var_int32 Damon_Trap2;
        internal Var_int32 Damon_Trap3;
        internal Var_int32 Damon_Trap4;
        internal Var_int32 Damon_Trap5;
        internal Var_int32 Damon_Trap6;
        internal Var_int32 Damon_Trap7;

        /// <summary>
        /// Internal, writable RAM byte at 0x20004FFA. None of the node arrays built in the
        /// constructor lists it.
        /// </summary>
        internal Var_u8 RunMode;
        /// <summary>
        /// Bit-style error descriptor in RAM. Its 15 flag names are passed together with a count of
        /// 15.
        /// </summary>
        public Var_Bool ERRORS;
        /// <summary>
        /// Companion to ERRORS. It is stored 0x30 bytes later, at 0x20004030, and carries the same
        /// 15 flag names.
        /// </summary>
        public Var_u16 ERRORS_HISTORY;
        public Var_Bool Keyswitch_Input;
        public Var_Bool Reverse_Input;
        public Var_int16 Relay_On;
        public Var_Bool Fan_Status;
        public Var_Bool HPD_Ran;
        /// <summary>
        /// Read-only RAM code listed last in the Flags node; its full 0..0xFFFF bounds admit any
        /// ushort.
        /// </summary>
        public Var_u16 Bad_Vars_Code;
        /// <summary>
        /// The Raw_ readings occupy consecutive 16-bit RAM slots from 0x200040B0 to 0x200040C0.
        /// Their averaged counterparts start 0x30 bytes higher, at 0x200040E0, in the same order.
        /// </summary>
        public Var_int16 Raw_Keyswitch;
        public Var_int16 Raw_Reverse;
        public Var_int16 Raw_BatV;
        public Var_int16 Raw_BPlusTemp;
        public Var_int16 Raw_MMinusTemp;
        public Var_int16 Raw_MotorHall;
        public Var_int16 Raw_A2Hall;
        public Var_int16 RawAnalog_ThrotHigh;
        public Var_int16 RawAnalog_ThrotLow;
        public Var_int16 Avg_Keyswitch;
        public Var_int16 Avg_Reverse;
        public Var_int16 Avg_BatV;
        public Var_int16 Avg_BPlusTemp;
        public Var_int16 Avg_MMinusTemp;
        public Var_int16 Avg_MotorHall;
        public Var_int16 Avg_A2Hall;
        public Var_int16 Avg_ThrotHigh;
        public Var_int16 Avg_ThrotLow;
        /// <summary>
        /// Converted readings begin at 0x20004110 and are listed in the Read Values node of both
        /// trees.
        /// </summary>
        public Var_int16 BPlus_Volts;
        public Var_int16 KSI_Volts;
        public Var_int16 Rev_Volts;
        public Var_int16 Throttle_Local;
        public Var_int16 Throttle_Position;
        /// <summary>
        /// Both amp readings are 32-bit. Output_Amps at 0x2000411A and A2_Amps at 0x2000411E each
        /// take four bytes, so the next 16-bit value starts at 0x20004122.
        /// </summary>
        public Var_int32 Output_Amps;
        public Var_int32 A2_Amps;
        public Var_int16 Throttle_Lineariazed;
        public Var_int16 Throttle_Volts;
        public Var_int16 Throttle_Amps;
        public Var_int16 Throttle_Pointer;
        /// <summary>
        /// These hall zero values and their A2 counterparts are public, but only the internal Hall
        /// node lists them, after the twelve flash calibration entries.
        /// </summary>
        public Var_int16 MotorHall_Zero;
        public Var_int16 HallZero_Temperature;
        public Var_int16 Hall_TC;
        public Var_int16 A2_Hall_Zero;
        public Var_int16 A2_HallZero_Temperature;
        public Var_int16 A2_Hall_TC;
        public Var_int16 Overtemp_Cap;
        public Var_int16 Speed;
        public Var_int16 Calculated_Throttle;
        /// <summary>
        /// One of the few RAM descriptors here with write access. The description asks for a write
        /// about once a second, and UsbThrot_Flag carries the same requirement.
        /// </summary>
        public Var_int16 UsbThrot_Value;
        public Var_Bool UsbThrot_Flag;
        public Var_Bool Fan_On;
        /// <summary>
        /// Internal writable RAM timers for the two LEDs. Only the internal Write Values node lists
        /// them, after Fan_On.
        /// </summary>
        internal Var_u16 LED_Green_On;
        internal Var_u16 LED_Red_On;
        public Var_Bool ADC_Overcurrent;
        public Var_Bool HDW_Overcurrent;

        /// <summary>
        /// Internal RAM buffers at 0x20004300 and 0x20004304, each 4 bytes wide. They mirror the
        /// two 32-bit gain calibration values kept in flash.
        /// </summary>
        internal Var_int32 BUFF_Ammeter_GainCal;
        internal Var_int32 BUFF_A2_GainCal;

        /// <summary>
        /// Builds every descriptor and both node trees in one pass. The order inside the body
        /// matters: the ALL instance first, then the descriptors, and only then the arrays. An
        /// array initializer reading a descriptor field that is not yet assigned would store null.
        /// </summary>
        public SPM(int SoftRev)
        {
            // Must come first, because both node trees read its members.
            ALLvars = new ALL();

            // Sets the five rating backing fields to zero or false. The rating descriptors created
            // next do not feed them.
            this.__RatedVolts = 0;
            this.__RatedAmps = 0;
            this.__PlugBrakeModel = false;
            this.__Rated_A2_Amps = 0;
            this.__SpeedSensor = false;

            // The rating descriptors occupy flash from 0x08000480 to 0x08000488 in 2-byte steps.
            // They are read-only and tagged MachineType.SPM, like every descriptor this
            // constructor creates.
            this.RatedVolts = new Var_u16("RatedVolts", "Unit's rated voltage", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000480, (ushort)0, (ushort)65535, 1.0, 0, "V");
            this.RatedAmps = new Var_u16("RatedAmps", "Unit's rated output current", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000482, (ushort)0, (ushort)65535, 1.0, (int)0, "A");
            this.PlugBrakeModel = new Var_Bool("PlugBrakeModel", "True if it is a plug brake model, false if not", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000484);
            this.Rated_A2_Amps = new Var_u16("Rated_A2_Amps", "Unit's rated output plug brake current", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000486, (ushort)0, (ushort)65535, 0.0, (int)1, "A");
            this.SpeedSensor = new Var_Bool("SpeedSensor", "True if unit has a speed sensor", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000488);

            // Hall calibration entries: one 32-bit gain at 0x08000500 followed by five 16-bit
            // values. All five use the full signed 16-bit range, so bounds checking on them
            // rejects nothing a short can hold.
            this.Ammeter_GainCal = new Var_int32("Ammeter_GainCal", "Hall gain calibrated value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000500, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "N/A");
            this.Hall_Min = new Var_int16("Hall_Min", "Minimum value for hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000504, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Hall_Max = new Var_int16("Hall_Max", "Maximum value for hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000506, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Hall_Z_Slope = new Var_int16("Hall_Z_Slope", "Slope calibration value for the Hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000508, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Hall_Z_Value = new Var_int16("Hall_Z_Value", "Motor hall zero calibration value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800050A, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Hall_Z_Temp = new Var_int16("Hall_Z_Temp", "Motor hall zero calibration temperature", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800050C, (short)-32768, (short)32767, 1.0, (int)0, "N/A");

            // Plug brake copy of the block above, shifted by 0x20 bytes so each A2 entry lines up
            // with its motor hall counterpart.
            this.A2_GainCal = new Var_int32("A2_GainCal", "Plug brake Hall gain calibrated value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000520, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "N/A");
            this.A2_Hall_Min = new Var_int16("A2_Hall_Min", "Minimum value for plug brake hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000524, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.A2_Hall_Max = new Var_int16("A2_Hall_Max", "Maximum value for plug brake hall sensor at zero amps", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000526, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.A2_Hall_Z_Slope = new Var_int16("A2_Hall_Z_Slope", "Slope calibration value for the Plug Brake Hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000528, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.A2_Hall_Z_Value = new Var_int16("A2_Hall_Z_Value", "Plug brake hall zero calibration value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800052A, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.A2_Hall_Z_Temp = new Var_int16("A2_Hall_Z_Temp", "Plug brake hall zero calibration temperature", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800052C, (short)-32768, (short)32767, 1.0, (int)0, "N/A");

            // LED_Reverse takes one byte at 0x08000560, so the next value starts at 0x08000562.
            this.LED_Reverse = new Var_Bool("LED_Reverse", "Reverses the LED if it was installed backwards", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000560);
            this.Freewheel_Threshold = new Var_int16("F_Freewheel_Threshold", "Value above which the freewheel goes synchronous", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000562, (short)0, (short)32767, 0.1, (int)0, "A");
            // Passes an empty description and the unit "N/A".
            this.PWM_Amp_Ratio = new Var_int16("PWM_Amp_Ratio", "", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000564, (short)-32768, (short)32767, 1.0, (int)0, "N/A");

            // The ADC calibration values follow at 0x08000566, 0x08000568 and 0x0800056A, right
            // after PWM_Amp_Ratio, in 2-byte steps.
            this.BPlus_Cal = new Var_int16("BPlus_Cal", "Calibration value for BPlus ADC reading", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000566, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.KSI_Cal = new Var_int16("KSI_Cal", "Calibration value for KSI ADC reading", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000568, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Rev_Cal = new Var_int16("Rev_Cal", "Calibration value for Reverse ADC reading", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800056A, (short)-32768, (short)32767, 1.0, (int)0, "N/A");

            // Sits at 0x0800FFF0, well apart from the other flash settings. In the Controller Info
            // node it is placed between ALLvars.BootRev and ALLvars.OriginalBootRev.
            this.PrgmRev = new Var_int32("PrgmRev", "Main program revision", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800FFF0, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "N/A");

            // Start of the read-only F_ block. Voltage-type entries pass 0.1 with unit "V", and
            // the same arguments reappear on their writable twins at +0x1000.
            this.F_KSI_Threshold = new Var_u16("F_KSI_Threshold", "Threshold for the Key switch to be ON", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000802, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            this.F_REV_Threshold = new Var_u16("F_REV_Threshold", "Threshold for the Reverse switch to be ON", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000804, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            this.F_LoBat_Vlim = new Var_u16("F_LoBat_Vlim", "Low battery voltage limit", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000820, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            this.F_HiBat_Vlim = new Var_u16("F_HiBat_Vlim", "High battery voltage limit", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000822, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            // The four percentage limiters are bounded 0..100, matching the "%" unit. For example,
            // a value of 150 falls outside this descriptor's range.
            this.F_Reverse_MotorV = new Var_int16("F_Reverse_MotorV", "Percentage limiter for max output volts when in reverse", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000824, (short)0, (short)100, 1.0, (int)0, "%");
            this.F_Max_BatteryAmp = new Var_int16("F_Max_BatteryAmp", "Percentage limiter for max battery amps based on the controller rating", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000840, (short)0, (short)100, 1.0, (int)0, "%");
            this.F_User_Amp = new Var_int16("F_User_Amp", "Percentage limiter for max output amps based on the controller rating", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000842, (short)0, (short)100, 1.0, (int)0, "%");
            this.F_User_A2_Amp = new Var_int16("F_User_A2_Amp", "Percentage limiter for max plug brake amps based on the controller rating", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000844, (short)0, (short)100, 1.0, (int)0, "%");
            // The bounds cover the whole byte (0..255), although the description names codes 0
            // through 11 only.
            this.F_Throttle_Type = new Var_u8("F_Throttle_Type", "Throttle this controller is set to: 0 = None; 1 = 0-5k; 2 = 5k-0; 3 = 0-5V; 4 = EZ-GO (ITS); 5 = Yamaha 0-1k; 6 = Taylor-Dunn 6-10.5V; 7 = CLUBCAR 5k 3-wire; 8 = Fentedor Digital; 9 = Pump Mode; 10 = USB Mode; 11 = Absolute Mode", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000860, (byte)0, (byte)255, 1.0, 0, "MU");
            // Its lower bound is 1, not 0, so the descriptor admits no zero rate; the writable
            // twin uses the same bounds.
            this.F_Throttle_Rate = new Var_int16("F_Throttle_Rate", "How fast the throttle will change", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000862, (short)1, (short)32767, 1.0, (int)0, "MU");
            this.F_HPD = new Var_Bool("F_HPD", "0 for HPD disabled, 1 for HPD enabled", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000864);
            this.F_PlugBrake = new Var_Bool("F_PlugBrake", "0 for disabled, 1 for enabled", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000865);
            this.F_Relay_Off_At_Zero = new Var_Bool("F_Relay_Off_At_Zero", "True to turn off the relay at zero throttle input", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000866);
            this.F_Speed_Limit_On = new Var_Bool("F_Speed_Limit_On", "True to limit speed", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000867);
            // Bounded 1000..8000 RPM. A limit of 500, for instance, lies below the lower bound.
            this.F_Speed_Limit = new Var_int16("F_Speed_Limit", "RPM value for speed limit", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000868, (short)1000, (short)8000, 1.0, (int)0, "RPM");
            // F_Tach_4_8 is a byte flag at 0x0800086A, two bytes after the 16-bit F_Speed_Limit at
            // 0x08000868.
            this.F_Tach_4_8 = new Var_Bool("F_Tach_4_8", "False for a 4-pole sensor, true for 8-pole", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800086A);
            // The absolute-throttle entries are bounded 0..4095, which is 2^12 − 1. They sit at
            // 2-byte steps from 0x0800086C to 0x08000878, followed by three byte flags at
            // 0x0800087A to 0x0800087C.
            this.F_ABS_Lo_Throt_Min = new Var_int16("F_ABS_Lo_Throt_Min", "Absolute throttle low input min value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800086C, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.F_ABS_Lo_Throt_Max = new Var_int16("F_ABS_Lo_Throt_Max", "Absolute throttle low input max value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800086E, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.F_ABS_Hi_Throt_Min = new Var_int16("F_ABS_Hi_Throt_Min", "Absolute throttle high input min value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000870, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.F_ABS_Hi_Throt_Max = new Var_int16("F_ABS_Hi_Throt_Max", "Absoulute throttle high input max value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000872, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.F_ABS_Throt_Min = new Var_int16("F_ABS_Throt_Min", "Absolute throttle min value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000874, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.F_ABS_Throt_Max = new Var_int16("F_ABS_Throt_Max", "Absolute throttle max value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000876, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.F_ABS_HPD_Offset = new Var_int16("F_ABS_HPD_Offset", "Absolute throttle HPD offset value", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x08000878, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.F_ABS_Slope = new Var_Bool("F_ABS_Slope", "Absolute throttle slope", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087A);
            this.F_ABS_Differential = new Var_Bool("F_ABS_Differential", "False for single input, true for Differential", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087B);
            this.F_Peak_Amp_Mode = new Var_Bool("F_Peak_Amp_Mode", "True to have peak amp mode", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800087C);
            // Uses a different constructor form that also takes a name array and an element count.
            // The (string[])null cast tells the compiler which overload to pick for the null
            // argument. Here no element names are given, and the count of 16 matches the 0x20-byte
            // spacing of the tables.
            this.F_Lin_Table_Pointer = new Var_int16("F_Lin_Table_Pointer", "X values (Throttle Position) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000900, (short)0, (short)4095, 0.0, (int)0, "%");
            this.F_Lin_Table_Data = new Var_int16("F_Lin_Table_Data", "Y values (Throttle out) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000920, (short)0, (short)4095, 0.0, (int)0, "%");
            this.F_V_Table_Pointer = new Var_int16("F_V_Table_Pointer", "X values (Throttle) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000940, (short)0, (short)4095, 0.0, (int)0, "%");
            this.F_V_Table_Data = new Var_int16("F_V_Table_Data", "Y values (Voltage) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000960, (short)0, (short)4095, 0.0, (int)0, "%");
            this.F_I_Table_Pointer = new Var_int16("F_I_Table_Pointer", "X values (Throttle) for the current curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x08000980, (short)0, (short)4095, 0.0, (int)0, "%");
            this.F_I_Table_Data = new Var_int16("F_I_Table_Data", "Y values (Current) for the current curve", (string[])null, MachineType.SPM, VarAccess.READ, 16, MemoryType.FLASH, 0x080009A0, (short)0, (short)4095, 0.0, (int)0, "%");


            // Start of the writable block. Every address here is the matching F_ address plus
            // 0x1000; for example, 0x08000820 for F_LoBat_Vlim becomes 0x08001820 for LoBat_Vlim.
            this.KSI_Threshold = new Var_u16("KSI_Threshold", "Threshold for the Key switch to be ON", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001802, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            this.REV_Threshold = new Var_u16("REV_Threshold", "Threshold for the Reverse switch to be ON", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001804, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            this.LoBat_Vlim = new Var_u16("LoBat_Vlim", "Low battery voltage limit", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001820, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            this.HiBat_Vlim = new Var_u16("HiBat_Vlim", "High battery voltage limit", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001822, (ushort)0, (ushort)65535, 0.1, (int)0, "V");
            this.Reverse_MotorV = new Var_int16("Reverse_MotorV", "Percentage limiter for max output volts when in reverse", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001824, (short)0, (short)100, 1.0, (int)0, "%");
            this.Max_BatteryAmp = new Var_int16("Max_BatteryAmp", "Percentage limiter for max battery amps based on the controller rating", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001840, (short)0, (short)100, 1.0, (int)0, "%");
            this.User_Amp = new Var_int16("User_Amp", "Percentage limiter for max output amps based on the controller rating", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001842, (short)0, (short)100, 1.0, (int)0, "%");
            this.User_A2_Amp = new Var_int16("User_A2_Amp", "Percentage limiter for max plug brake amps based on the controller rating", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001844, (short)0, (short)100, 1.0, (int)0, "%");
            // Same byte range and code list as F_Throttle_Type, but with READWRITE access at
            // 0x08001860.
            this.Throttle_Type = new Var_u8("Throttle_Type", "Throttle this controller is set to: 0 = None; 1 = 0-5k; 2 = 5k-0; 3 = 0-5V; 4 = EZ-GO (ITS); 5 = Yamaha 0-1k; 6 = Taylor-Dunn 6-10.5V; 7 = CLUBCAR 5k 3-wire; 8 = Fentedor Digital; 9 = Pump Mode; 10 = USB Mode; 11 = Absolute Mode", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001860, (byte)0, (byte)255, 1.0, 0, "MU");
            this.Throttle_Rate = new Var_int16("Throttle_Rate", "How fast the throttle will change", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001862, (short)1, (short)32767, 1.0, (int)0, "MU");
            this.HPD = new Var_Bool("HPD", "0 for HPD disabled, 1 for HPD enabled", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001864);
            this.PlugBrake = new Var_Bool("PlugBrake", "0 for disabled, 1 for enabled", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001865);
            this.Relay_Off_At_Zero = new Var_Bool("Relay_Off_At_Zero", "True to turn off the relay at zero throttle input", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001866);
            this.Speed_Limit_On = new Var_Bool("Speed_Limit_On", "True to limit speed", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001867);
            // Keeps the 1000..8000 RPM bounds of F_Speed_Limit, so a written value is held to the
            // same range as the stored read-only copy.
            this.Speed_Limit = new Var_int16("Speed_Limit", "RPM value for speed limit", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001868, (short)1000, (short)8000, 1.0, (int)0, "RPM");
            this.Tach_4_8 = new Var_Bool("Tach_4_8", "False for a 4-pole sensor, true for 8-pole", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800186A);
            this.ABS_Lo_Throt_Min = new Var_int16("ABS_Lo_Throt_Min", "Absolute throttle low input min value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800186C, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.ABS_Lo_Throt_Max = new Var_int16("ABS_Lo_Throt_Max", "Absolute throttle low input max value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800186E, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.ABS_Hi_Throt_Min = new Var_int16("ABS_Hi_Throt_Min", "Absolute throttle high input min value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001870, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.ABS_Hi_Throt_Max = new Var_int16("ABS_Hi_Throt_Max", "Absoulute throttle high input max value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001872, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.ABS_Throt_Min = new Var_int16("ABS_Throt_Min", "Absolute throttle min value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001874, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.ABS_Throt_Max = new Var_int16("ABS_Throt_Max", "Absolute throttle max value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001876, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.ABS_HPD_Offset = new Var_int16("ABS_HPD_Offset", "Absolute throttle HPD offset value", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x08001878, (short)0, (short)4095, 1.0, (int)0, "N/A");
            this.ABS_Slope = new Var_Bool("ABS_Slope", "Absolute throttle slope", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187A);
            this.ABS_Differential = new Var_Bool("ABS_Differential", "False for single input, true for Differential", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187B);
            this.Peak_Amp_Mode = new Var_Bool("Peak_Amp_Mode", "True to have peak amp mode", MachineType.SPM, VarAccess.READWRITE, MemoryType.FLASH, 0x0800187C);
            // Writable tables, 16 sixteen-bit entries each, at 0x08001900 through 0x080019A0. They
            // use the same null-names overload as the F_ tables.
            this.Lin_Table_Pointer = new Var_int16("Lin_Table_Pointer", "X values (Throttle Position) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001900, (short)0, (short)4095, 0.0, (int)0, "%");
            this.Lin_Table_Data = new Var_int16("Lin_Table_Data", "Y values (Throttle out) for the linearization curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001920, (short)0, (short)4095, 0.0, (int)0, "%");
            this.V_Table_Pointer = new Var_int16("V_Table_Pointer", "X values (Throttle) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001940, (short)0, (short)4095, 0.0, (int)0, "%");
            this.V_Table_Data = new Var_int16("V_Table_Data", "Y values (Voltage) for the voltage curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001960, (short)0, (short)4095, 0.0, (int)0, "%");
            this.I_Table_Pointer = new Var_int16("I_Table_Pointer", "X values (Throttle) for the current curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x08001980, (short)0, (short)4095, 0.0, (int)0, "%");
            this.I_Table_Data = new Var_int16("I_Table_Data", "Y values (Current) for the current curve", (string[])null, MachineType.SPM, VarAccess.READWRITE, 16, MemoryType.FLASH, 0x080019A0, (short)0, (short)4095, 0.0, (int)0, "%");
            
            // Eight read-only RAM words. Each passes an empty description and unit, and the name
            // strings use the prefix given here rather than the field prefix.
            this.Damon_Trap0 = new Var_int32("Corwin_Trap0", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004400, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");
            this.Damon_Trap1 = new Var_int32("Corwin_Trap1", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004404, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");
            this.Damon_Trap2 = new Var_int32("Corwin_Trap2", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004408, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");
            this.Damon_Trap3 = new Var_int32("Corwin_Trap3", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000440C, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");
            this.Damon_Trap4 = new Var_int32("Corwin_Trap4", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004410, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");
            this.Damon_Trap5 = new Var_int32("Corwin_Trap5", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004414, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");
            this.Damon_Trap6 = new Var_int32("Corwin_Trap6", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004418, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");
            this.Damon_Trap7 = new Var_int32("Corwin_Trap7", "", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000441C, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "");

            // Writable RAM byte whose full 0..255 range is allowed by its bounds. The description
            // string explains the meaning of 0x00.
            this.RunMode = new Var_u8("RunMode", "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004FFA, (byte)0, (byte)255, 1.0, 0, "");
            // Uses the named-flag overload: the name array lists 15 entries and the count argument
            // is 15. Adding or removing a flag name means updating both, and the same list must be
            // kept in step with ERRORS_HISTORY.
            this.ERRORS = new Var_Bool("ERRORS", "List of error flags", new string[] { "Global_Shutdown",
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
                                                                                            "Bad_Vars"
                                                                                        }, MachineType.SPM, VarAccess.READ, 15, MemoryType.RAM, 0x20004000);
            // Same 15 names and count as ERRORS, held in a 16-bit RAM descriptor at 0x20004030.
            // The list is written out again rather than shared.
            this.ERRORS_HISTORY = new Var_u16("ERRORS_HISTORY", "History of the error flags", new string[] { "Global_Shutdown",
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
                                                                                                                    "Bad_Vars"
                                                                                                                }, MachineType.SPM, VarAccess.READ, 15, MemoryType.RAM, 0x20004030, (ushort)0, (ushort)0xffff, -1.0, 65535, "ms");
            // The two input flags are single bytes at 0x20004090 and 0x20004091. Relay_On follows
            // at 0x20004092 as a 16-bit value.
            this.Keyswitch_Input = new Var_Bool("Keyswitch_Input", "Keyswitch status", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004090);
            this.Reverse_Input = new Var_Bool("Reverse_Input", "Reverse switch status", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004091);
            this.Relay_On = new Var_int16("Relay_On", "Relay On state", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004092, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Fan_Status = new Var_Bool("Fan_Status", "Status of the fan", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004094);
            // HPD_Ran takes the byte at 0x20004095, right after Fan_Status at 0x20004094. The
            // 16-bit Bad_Vars_Code then starts at 0x20004096.
            this.HPD_Ran = new Var_Bool("HPD_Ran", "Signals that the HPD ran since last footswitch event", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004095);
            this.Bad_Vars_Code = new Var_u16("Bad_Vars_Code", "Code for what triggered a Bad Var", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004096, (ushort)0, (ushort)0xFFFF, 1.0, (int)0, "N/A");
            // The keyswitch and reverse raw readings pass 0.0429 with unit "V", and the battery
            // reading passes 0.04. Their averaged twins reuse the same arguments.
            this.Raw_Keyswitch = new Var_int16("Raw_Keyswitch", "Raw ADC value for the Keyswitch", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B0, (short)-32768, (short)32767, 0.0429, (int)0, "V");
            this.Raw_Reverse = new Var_int16("Raw_Reverse", "Raw ADC value for the Reverse switch", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B2, (short)-32768, (short)32767, 0.0429, (int)0, "V");
            this.Raw_BatV = new Var_int16("Raw_BatV", "Raw ADC value for the Battery voltage", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B4, (short)-32768, (short)32767, 0.04, (int)0, "V");
            // Both raw temperature readings pass 0.1289 and 527 with unit "°C"; the averaged
            // temperature descriptors repeat them.
            this.Raw_BPlusTemp = new Var_int16("Raw_BPlusTemp", "Raw ADC value for the B+ temp sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B6, (short)-32768, (short)32767, 0.1289, 527, "°C");
            this.Raw_MMinusTemp = new Var_int16("Raw_MMinusTemp", "Raw ADC value for the Motor Minus temp sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040B8, (short)-32768, (short)32767, 0.1289, 527, "°C");
            this.Raw_MotorHall = new Var_int16("Raw_MotorHall", "Raw ADC value for the motor hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040BA, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Raw_A2Hall = new Var_int16("Raw_A2Hall", "Raw ADC value for the A2 hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040BC, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.RawAnalog_ThrotHigh = new Var_int16("RawAnalog_ThrotHigh", "Raw ADC value for the high thottle input", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040BE, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.RawAnalog_ThrotLow = new Var_int16("RawAnalog_ThrotLow", "Raw ADC value for the low throttle input", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040C0, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            // The averaged readings start at 0x200040E0, 0x30 bytes above their raw counterparts,
            // in the same order. For example, Raw_BatV at 0x200040B4 pairs with Avg_BatV at
            // 0x200040E4.
            this.Avg_Keyswitch = new Var_int16("Avg_Keyswitch", "Average ADC value for the Keyswitch", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E0, (short)-32768, (short)32767, 0.0429, (int)0, "V");
            this.Avg_Reverse = new Var_int16("Avg_Reverse", "Average ADC value for the Reverse switch", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E2, (short)-32768, (short)32767, 0.0429, (int)0, "V");
            this.Avg_BatV = new Var_int16("Avg_BatV", "Average ADC value for the Battery voltage", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E4, (short)-32768, (short)32767, 0.04, (int)0, "V");
            this.Avg_BPlusTemp = new Var_int16("Avg_BPlusTemp", "Average ADC value for the B+ temp sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E6, (short)-32768, (short)32767, 0.1289, 527, "°C");
            this.Avg_MMinusTemp = new Var_int16("Avg_MMinusTemp", "Average ADC value for the Motor Minus temp sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040E8, (short)-32768, (short)32767, 0.1289, 527, "°C");
            this.Avg_MotorHall = new Var_int16("Avg_MotorHall", "Average ADC value for the motor hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040EA, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Avg_A2Hall = new Var_int16("Avg_A2Hall", "Average ADC value for the A2 hall sensor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040EC, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Avg_ThrotHigh = new Var_int16("Avg_ThrotHigh", "Average ADC value for the high thottle input", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040EE, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Avg_ThrotLow = new Var_int16("Avg_ThrotLow", "Average ADC value for the low throttle input", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x200040F0, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            // The three voltages pass 0.1 with unit "V" and are 16-bit values at 0x20004110,
            // 0x20004112 and 0x20004114.
            this.BPlus_Volts = new Var_int16("BPlus_Volts", "Battery Voltage", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004110, (short)-32768, (short)32767, 0.1, (int)0, "V");
            this.KSI_Volts = new Var_int16("KSI_Volts", "Keyswitch Voltage", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004112, (short)-32768, (short)32767, 0.1, (int)0, "V");
            this.Rev_Volts = new Var_int16("Rev_Volts", "Reverse switch Voltage", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004114, (short)-32768, (short)32767, 0.1, (int)0, "V");
            this.Throttle_Local = new Var_int16("Throttle_Local", "Output throttle value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004116, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Throttle_Position = new Var_int16("Throttle_Position", "Throttle position", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004118, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            // The two 32-bit amp readings each pass 0.1 with unit "A". Each takes 4 bytes, from
            // 0x2000411A and 0x2000411E.
            this.Output_Amps = new Var_int32("Output_Amps", "Output motor amps", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000411A, Int32.MinValue, Int32.MaxValue, 0.1, (int)0, "A");
            this.A2_Amps = new Var_int32("A2_Amps", "Output plug brake amps", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000411E, Int32.MinValue, Int32.MaxValue, 0.1, (int)0, "A");
            // Registered under a name string spelled differently from the field; the string given
            // here is the one the descriptor carries.
            this.Throttle_Lineariazed = new Var_int16("Throttle_Linearized", "Throttle value after using the linearization curve", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004122, (short)-32768, (short)32767, 1.0, (int)0, "MU");
            this.Throttle_Volts = new Var_int16("Throttle_Volts", "Target voltage with current throttle input", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004124, (short)-32768, (short)32767, 1.0, (int)0, "");
            this.Throttle_Amps = new Var_int16("Throttle_Amps", "Target amps with current throttle input", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004126, (short)-32768, (short)32767, 1.0, (int)0, "");
            this.Throttle_Pointer = new Var_int16("Throttle_Pointer", "Output throttle", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004128, (short)-32768, (short)32767, 1.0, (int)0, "MU");
            // Hall zero and temperature-compensation readings occupy 0x2000412A to 0x20004134. The
            // motor set of three comes first, then the plug brake set.
            this.MotorHall_Zero = new Var_int16("MotorHall_Zero", "Motor Hall sensor zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000412A, (short)-32768, (short)32767, 1.0, (int)0, "MU");
            this.HallZero_Temperature = new Var_int16("HallZero_Temperature", "Temperature compensated Motor Hall zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000412C, (short)-32768, (short)32767, 1.0, (int)0, "MU");
            this.Hall_TC = new Var_int16("Hall_TC", "Temperature compensated Hall Zero value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000412E, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            // Registered under the name string "A2Hall_Zero", which drops the underscore present
            // in the field name.
            this.A2_Hall_Zero = new Var_int16("A2Hall_Zero", "Plug brake Hall sensor zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004130, (short)-32768, (short)32767, 1.0, (int)0, "MU");
            this.A2_HallZero_Temperature = new Var_int16("A2_HallZero_Temperature", "Temperature compensated plug brake Hall zero current value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004132, (short)-32768, (short)32767, 1.0, (int)0, "MU");
            this.A2_Hall_TC = new Var_int16("A2_Hall_TC", "Temperature compensated Plug Brake Hall Zero value", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004134, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            // Speed and Calculated_Throttle follow at 0x20004138 and 0x2000413A, completing the
            // read-only RAM readings.
            this.Overtemp_Cap = new Var_int16("Overtemp_Cap", "Regulating value for Overtemp regulation", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004136, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            this.Speed = new Var_int16("Speed", "RPM of the motor", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x20004138, (short)-32768, (short)32767, 1.0, (int)0, "RPM");
            this.Calculated_Throttle = new Var_int16("Calculated_Throttle", "The caculated throttle", MachineType.SPM, VarAccess.READ, MemoryType.RAM, 0x2000413A, (short)-32768, (short)32767, 1.0, (int)0, "N/A");
            // Writable and bounded 0..4095. The double passed equals 100/4095, so the top value
            // 4095 times 0.0244200244… gives 100, matching the "%" unit.
            this.UsbThrot_Value = new Var_int16("UsbThrot_Value", "Throttle value for USB throttle mode. Needs to be written about once a second", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004150, (short)0, (short)4095, 0.02442002442002442, (int)0, "%");
            // Writable flag at 0x20004152, two bytes after the 16-bit UsbThrot_Value.
            this.UsbThrot_Flag = new Var_Bool("UsbThrot_Flag", "Throttle flag for USB throttle mode. Write at least once a second", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004152);
            this.Fan_On = new Var_Bool("Fan_On", "Commands the fan to be on", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004154);
            // The LED timers are writable 16-bit RAM values at 0x20004156 and 0x20004158, unit
            // "MU".
            this.LED_Green_On = new Var_u16("LED_Green_On", "Turns the green LED on for a period of time", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004156, (ushort)0, (ushort)65535, 1.0, (int)0, "MU");
            this.LED_Red_On = new Var_u16("LED_Red_On", "Turns the red LED on for a period of time", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004158, (ushort)0, (ushort)65535, 1.0, (int)0, "MU");
            // The two test flags are writable, yet both trees list them in the Read Values node,
            // not Write Values.
            this.ADC_Overcurrent = new Var_Bool("ADC_Overcurrent", "Test Flag: Set if ADC watchdog tripped the overcurrent alarm", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x2000415A);
            this.HDW_Overcurrent = new Var_Bool("HDW_Overcurrent", "Test Flag: Set if hardware di/dt tripped the overcurrent alarm", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x2000415C);

            // Writable 32-bit RAM buffers, 4 bytes apart. Only the internal Buffer Variables node
            // lists them.
            this.BUFF_Ammeter_GainCal = new Var_int32("BUFF_Ammeter_GainCal", "Buffered Hall gain calibrated value for CAL mode", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004300, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "N/A");
            this.BUFF_A2_GainCal = new Var_int32("BUFF_A2_GainCal", "Buffered A2 gain calibrated value for CAL mode", MachineType.SPM, VarAccess.READWRITE, MemoryType.RAM, 0x20004304, Int32.MinValue, Int32.MaxValue, 1.0, (int)0, "N/A");



            // Labels for the public tree. Because the array has an explicit size, C# requires
            // exactly 10 initializers, so adding a node means changing both the size and the list,
            // and adding a matching row to VarNodes.
            NodeNames = new string[10] { "Controller Info", 
                                             "Voltage", 
                                             "Power Limits", 
                                             "Tach", 
                                             "Throttle",
                                             "Flags",
                                             "Raw ADC",
                                             "Avg ADC",
                                             "Read Values",
                                             "Write Values" };
            // Each row's declared size must equal its initializer count, or the code will not
            // compile. For example, Controller Info is 13 items: eight from ALLvars plus PrgmRev
            // and four ratings. In the Voltage, Power Limits, Tach and Throttle rows, the writable
            // entries come first and their F_ twins follow in the same order, so item k pairs with
            // item k + n/2. In the 40-item Throttle row, Throttle_Type at 0 pairs with
            // F_Throttle_Type at 20.
            VarNodes = new Vars[10][] {  new Vars[13]{ ALLvars.Model,
                                                       ALLvars.BuildDate,
                                                       ALLvars.SerialNum,
                                                       ALLvars.BootRev,
                                                       PrgmRev,
                                                       ALLvars.OriginalBootRev,
                                                       ALLvars.OriginalPrgmRev,
                                                       ALLvars.ProgramType,
                                                       RatedVolts, RatedAmps, PlugBrakeModel, Rated_A2_Amps, SpeedSensor },
                                            new Vars[8]{ KSI_Threshold, REV_Threshold, LoBat_Vlim, HiBat_Vlim,
                                                       F_KSI_Threshold, F_REV_Threshold, F_LoBat_Vlim, F_HiBat_Vlim },
                                            new Vars[10]{ Peak_Amp_Mode, Reverse_MotorV, Max_BatteryAmp, User_Amp, User_A2_Amp,
                                                       F_Peak_Amp_Mode, F_Reverse_MotorV, F_Max_BatteryAmp, F_User_Amp, F_User_A2_Amp },
                                            new Vars[6]{ Speed_Limit_On, Speed_Limit, Tach_4_8, 
                                                       F_Speed_Limit_On, F_Speed_Limit, F_Tach_4_8 },
                                            new Vars[40]{ Throttle_Type, Throttle_Rate, HPD, Relay_Off_At_Zero, PlugBrake, ABS_Lo_Throt_Min, ABS_Lo_Throt_Max, ABS_Hi_Throt_Min, ABS_Hi_Throt_Max, 
                                                       ABS_Throt_Min, ABS_Throt_Max, ABS_HPD_Offset, ABS_Slope, ABS_Differential, Lin_Table_Pointer, Lin_Table_Data,
                                                       V_Table_Pointer, V_Table_Data, I_Table_Pointer, I_Table_Data,
                                       F_Throttle_Type, F_Throttle_Rate, F_HPD, F_Relay_Off_At_Zero, F_PlugBrake, F_ABS_Lo_Throt_Min, F_ABS_Lo_Throt_Max, F_ABS_Hi_Throt_Min, F_ABS_Hi_Throt_Max, 
                                                       F_ABS_Throt_Min, F_ABS_Throt_Max, F_ABS_HPD_Offset, F_ABS_Slope, F_ABS_Differential, F_Lin_Table_Pointer, F_Lin_Table_Data,
                                                       F_V_Table_Pointer, F_V_Table_Data, F_I_Table_Pointer, F_I_Table_Data },
                                            new Vars[8]{ ERRORS, ERRORS_HISTORY, Keyswitch_Input, Reverse_Input, Relay_On,
                                                       Fan_Status, HPD_Ran, Bad_Vars_Code },
                                            new Vars[9]{ Raw_Keyswitch, Raw_Reverse, Raw_BatV, Raw_BPlusTemp, Raw_MMinusTemp, Raw_MotorHall, Raw_A2Hall, RawAnalog_ThrotHigh, RawAnalog_ThrotLow },
                                            new Vars[9]{ Avg_Keyswitch, Avg_Reverse, Avg_BatV, Avg_BPlusTemp, Avg_MMinusTemp, Avg_MotorHall, Avg_A2Hall, Avg_ThrotHigh, Avg_ThrotLow },
                                            new Vars[15]{ BPlus_Volts, KSI_Volts, Rev_Volts, Throttle_Local, Throttle_Position, Output_Amps, A2_Amps, Throttle_Lineariazed, Throttle_Volts, Throttle_Amps, Throttle_Pointer, Speed, Calculated_Throttle, ADC_Overcurrent, HDW_Overcurrent },
                                            new Vars[4]{ ALLvars.Inhibit_Output, UsbThrot_Value, UsbThrot_Flag, Fan_On }
                                        };


            // Labels for the internal tree, 15 in all. Compared with the public list, it adds
            // Internal, Calibration Values, Hall, Buffer Variables and the trap node, while
            // keeping the shared nodes in the same relative order.
            Internal_NodeNames = new string[15] { "Controller Info", 
                                             "Internal", 
                                             "Calibration Values", 
                                             "Voltage", 
                                             "Power Limits", 
                                             "Tach", 
                                             "Throttle",
                                             "Flags",
                                             "Raw ADC",
                                             "Avg ADC",
                                             "Hall",
                                             "Read Values",
                                             "Write Values",
                                             "Buffer Variables",
                                             "Corwin_Traps" };
            // Row i matches Internal_NodeNames[i], so any inserted node shifts every later index
            // in both arrays. The rows shared with the public tree have the same contents, except
            // Write Values, which adds LED_Green_On and LED_Red_On. The Hall row has 18 items:
            // gain plus five values for each sensor, then three live zero readings for each.
            Internal_VarNodes = new Vars[15][] {  new Vars[13]{ ALLvars.Model,
                                                       ALLvars.BuildDate,
                                                       ALLvars.SerialNum,
                                                       ALLvars.BootRev,
                                                       PrgmRev,
                                                       ALLvars.OriginalBootRev,
                                                       ALLvars.OriginalPrgmRev,
                                                       ALLvars.ProgramType,
                                                       RatedVolts, RatedAmps, PlugBrakeModel, Rated_A2_Amps, SpeedSensor },
                                            new Vars[3]{ALLvars.StartUpSwitch, ALLvars.F_GoodSet, ALLvars.V_GoodSet },
                                            new Vars[7]{ ALLvars.TestedGood, LED_Reverse, Freewheel_Threshold, PWM_Amp_Ratio,
                                                       BPlus_Cal, KSI_Cal, Rev_Cal },
                                            new Vars[8]{ KSI_Threshold, REV_Threshold, LoBat_Vlim, HiBat_Vlim,
                                                       F_KSI_Threshold, F_REV_Threshold, F_LoBat_Vlim, F_HiBat_Vlim },
                                            new Vars[10]{ Peak_Amp_Mode, Reverse_MotorV, Max_BatteryAmp, User_Amp, User_A2_Amp,
                                                       F_Peak_Amp_Mode, F_Reverse_MotorV, F_Max_BatteryAmp, F_User_Amp, F_User_A2_Amp },
                                            new Vars[6]{ Speed_Limit_On, Speed_Limit, Tach_4_8,
                                                       F_Speed_Limit_On, F_Speed_Limit, F_Tach_4_8 },
                                            new Vars[40]{ Throttle_Type, Throttle_Rate, HPD, Relay_Off_At_Zero, PlugBrake, ABS_Lo_Throt_Min, ABS_Lo_Throt_Max, ABS_Hi_Throt_Min, ABS_Hi_Throt_Max, 
                                                       ABS_Throt_Min, ABS_Throt_Max, ABS_HPD_Offset, ABS_Slope, ABS_Differential, Lin_Table_Pointer, Lin_Table_Data,
                                                       V_Table_Pointer, V_Table_Data, I_Table_Pointer, I_Table_Data,
                                       F_Throttle_Type, F_Throttle_Rate, F_HPD, F_Relay_Off_At_Zero, F_PlugBrake, F_ABS_Lo_Throt_Min, F_ABS_Lo_Throt_Max, F_ABS_Hi_Throt_Min, F_ABS_Hi_Throt_Max, 
                                                       F_ABS_Throt_Min, F_ABS_Throt_Max, F_ABS_HPD_Offset, F_ABS_Slope, F_ABS_Differential, F_Lin_Table_Pointer, F_Lin_Table_Data,
                                                       F_V_Table_Pointer, F_V_Table_Data, F_I_Table_Pointer, F_I_Table_Data },
                                           new Vars[8]{ ERRORS, ERRORS_HISTORY, Keyswitch_Input, Reverse_Input, Relay_On,
                                                       Fan_Status, HPD_Ran, Bad_Vars_Code },
                                            new Vars[9]{ Raw_Keyswitch, Raw_Reverse, Raw_BatV, Raw_BPlusTemp, Raw_MMinusTemp, Raw_MotorHall, Raw_A2Hall, RawAnalog_ThrotHigh, RawAnalog_ThrotLow },
                                            new Vars[9]{ Avg_Keyswitch, Avg_Reverse, Avg_BatV, Avg_BPlusTemp, Avg_MMinusTemp, Avg_MotorHall, Avg_A2Hall, Avg_ThrotHigh, Avg_ThrotLow },
                                           new Vars[18]{ Ammeter_GainCal, 
                                                        Hall_Min, Hall_Max, Hall_Z_Slope, Hall_Z_Value, Hall_Z_Temp,
                                                        A2_GainCal, 
                                                        A2_Hall_Min, A2_Hall_Max, A2_Hall_Z_Slope, A2_Hall_Z_Value, A2_Hall_Z_Temp,
                                                       MotorHall_Zero, HallZero_Temperature, Hall_TC,
                                                       A2_Hall_Zero, A2_HallZero_Temperature, A2_Hall_TC },
                                            new Vars[15]{ BPlus_Volts, KSI_Volts, Rev_Volts, Throttle_Local, Throttle_Position, Output_Amps, A2_Amps, Throttle_Lineariazed, Throttle_Volts, Throttle_Amps, Throttle_Pointer, Speed, Calculated_Throttle, ADC_Overcurrent, HDW_Overcurrent },
                                            new Vars[6]{ ALLvars.Inhibit_Output, UsbThrot_Value, UsbThrot_Flag, Fan_On, LED_Green_On, LED_Red_On },
                                            new Vars[2]{ BUFF_Ammeter_GainCal, BUFF_A2_GainCal },
                                            new Vars[8]{ Damon_Trap0, Damon_Trap1, Damon_Trap2, Damon_Trap3, Damon_Trap4, Damon_Trap5, Damon_Trap6, Damon_Trap7 }
                                        };
        }

        /// <summary>
        /// Exposes the backing value through a public getter. Only the internal setter writes it,
        /// so code outside this assembly can read the value but not change it.
        /// </summary>
        public ushort _RatedVolts { get { return this.__RatedVolts; } internal set { this.__RatedVolts = value; } }
        /// <summary>
        /// Same read-public, write-internal pattern for the rated amps backing value.
        /// </summary>
        public ushort _RatedAmps { get { return this.__RatedAmps; } internal set { this.__RatedAmps = value; } }
        /// <summary>
        /// Read-public, write-internal access to the plug brake model flag; it stays false until
        /// set.
        /// </summary>
        public bool _PlugBrakeModel { get { return this.__PlugBrakeModel; } internal set { this.__PlugBrakeModel = value; } }
        /// <summary>
        /// Gives outside callers read access to the rated plug brake current backing value, which
        /// only internal code can set.
        /// </summary>
        public ushort _Rated_A2_Amps { get { return this.__Rated_A2_Amps; } internal set { this.__Rated_A2_Amps = value; } }
        /// <summary>
        /// Read-public, write-internal access to the speed sensor flag, kept apart from the
        /// SpeedSensor descriptor.
        /// </summary>
        public bool _SpeedSensor { get { return this.__SpeedSensor; } internal set { this.__SpeedSensor = value; } }



    }//End SPM class definition
}//end namespace
