/*
 * Describes the variables that a display controller and a BLE drive controller expose. Each one is
 * a typed descriptor that holds a name, access mode, memory type, address, allowed raw range,
 * scaling and the last raw value. DISP_Variables and BLE_Variables build these descriptors and
 * group them into titled pages. NodeNames pairs by index with VarNodes for the public view, and
 * Internal_NodeNames pairs with Internal_VarNodes for a fuller internal view, with shared entries
 * taken from an ALL_Variables instance. Every descriptor derives from Vars, which stores values as
 * long arrays; the typed subclasses convert to and from their own element type on each access and
 * map raw numbers to real units through an offset and a scale.
 */
using System;
using System.Text;

namespace ControllerPort {
    /// <summary>
    /// This includes all the variables for the display
    /// It also maintains values retreived from the display
    /// </summary>
    public class DISP_Variables {
        /// <summary>
        /// Supplies the shared descriptors (Model, revisions, serial number and others) that both
        /// page lists reuse. The same object instances appear in the public and the internal lists,
        /// so a value stored through one page is seen through the other.
        /// </summary>
        private ALL_Variables ALLvars;
        /// <summary>
        /// Page titles for the public view. Entry i names the list VarNodes[i], so both arrays must
        /// keep the same length and order.
        /// </summary>
        public string[] NodeNames;
        /// <summary>
        /// One array of descriptors per page, jagged so that each page can hold any number of
        /// variables, including none.
        /// </summary>
        public Vars[][] VarNodes;
        /// <summary>
        /// Assembly-only counterpart of NodeNames, titling the pages of Internal_VarNodes by index.
        /// </summary>
        internal string[] Internal_NodeNames;
        internal Vars[][] Internal_VarNodes;

        //Main values
        private uint __SerialNum;
        /// <summary>
        /// Backing stores for the properties at the end of the class. The build date holds "" and
        /// the revisions hold -1, and the serial number starts at 0, until code in the same
        /// assembly assigns them.
        /// </summary>
        private string __BuildDate = "";
        private int __BootRev = -1;
        private int __PrgmRev = -1;

        /// <summary>
        /// Revision and version sit next to each other in flash: the 4-byte revision at 0x0800FFF0
        /// ends where the 2-byte version at 0x0800FFF4 starts. Both are read-only with scale 1 and
        /// offset 0, so ConvertToReal returns the raw number unchanged.
        /// </summary>
        public Var_int32 PrgmRev = new Var_int32("PrgmRev", "Main program revision", MachineType.DISP, VarAccess.READ, MemoryType.FLASH, (0x0800FFF0), Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        public Var_int16 PrgmVer = new Var_int16("PrgmVer", "Main program version", MachineType.DISP, VarAccess.READ, MemoryType.FLASH, (0x0800FFF4), Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// The F_ pair mirrors the Display_ pair below at the same offsets in another flash block
        /// (0x08001100 against 0x08002100) but is read-only. In each block the flag at +2 directly
        /// follows the 2-byte program number.
        /// </summary>
        public Var_u16 F_Display_Program = new Var_u16("F_Display_Program", "The display program to be used (1 = Linear Smooth)", MachineType.DISP, VarAccess.READ, MemoryType.FLASH, (0x08001100), 0, 65535, 1, 0, "N/A");
        public Var_Bool F_Display_Errors = new Var_Bool("F_Display_Errors", "True to display errors when they occur", MachineType.DISP, VarAccess.READ, MemoryType.FLASH, (0x08001102));

        /// <summary>
        /// Writable copies of the two display settings. The full 0 to 65535 range means
        /// ConvertToMachine only clamps at the limits of a ushort.
        /// </summary>
        public Var_u16 Display_Program = new Var_u16("Display_Program", "The display program to be used (1 = Linear Smooth)", MachineType.DISP, VarAccess.READWRITE, MemoryType.FLASH, (0x08002100), 0, 65535, 1, 0, "N/A");
        public Var_Bool Display_Errors = new Var_Bool("Display_Errors", "True to display errors when they occur", MachineType.DISP, VarAccess.READWRITE, MemoryType.FLASH, (0x08002102));

        //internal so that it is not modifiable by the user
        internal Var_u8 RunMode = new Var_u8("RunMode", "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)", MachineType.DISP, VarAccess.READWRITE, MemoryType.RAM, 0x20004FFA, 0, 255, 1, 0, "");

        /// <summary>
        /// LED on-times are raw 16-bit counts with scale 0.001 and unit s, so a raw 2500 reads as
        /// 2.5 through ConvertToReal. ConvertToMachine(70.0) gives 70000, which is clamped to 65535
        /// (65.535 s). The three values sit 2 bytes apart in RAM, one ushort each.
        /// </summary>
        internal Var_u16 RED_On = new Var_u16("RED_On", "Turns all RED LEDs on", MachineType.DISP, VarAccess.READWRITE, MemoryType.RAM, (0x20004090), 0, 65535, 0.001, 0, "s");
        internal Var_u16 GREEN_On = new Var_u16("GREEN_On", "Turns all RED LEDs on", MachineType.DISP, VarAccess.READWRITE, MemoryType.RAM, (0x20004092), 0, 65535, 0.001, 0, "s");
        internal Var_u16 YELLOW_On = new Var_u16("YELLOW_On", "Turns all RED LEDs on", MachineType.DISP, VarAccess.READWRITE, MemoryType.RAM, (0x20004094), 0, 65535, 0.001, 0, "s");

        /// <summary>
        /// Eight read-only 32-bit RAM words at consecutive 4-byte addresses, 0x200047D0 through
        /// 0x200047EC, covering 32 bytes in all; they are listed only on the internal
        /// Telsalor_Traps page.
        /// </summary>
        internal Var_int32 Telsalor_Trap0 = new Var_int32("Telsalor_Trap0", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047D0), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap1 = new Var_int32("Telsalor_Trap1", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047D4), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap2 = new Var_int32("Telsalor_Trap2", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047D8), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap3 = new Var_int32("Telsalor_Trap3", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047DC), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap4 = new Var_int32("Telsalor_Trap4", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047E0), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap5 = new Var_int32("Telsalor_Trap5", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047E4), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap6 = new Var_int32("Telsalor_Trap6", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047E8), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap7 = new Var_int32("Telsalor_Trap7", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047EC), Int32.MinValue, Int32.MaxValue, 1, 0, "");

        /// <summary>
        /// Initialize all the Variable classes
        /// </summary>
        public DISP_Variables(int SoftRev) {
            // The shared descriptors are created first because the page arrays below read their
            // fields and would otherwise dereference null.
            ALLvars = new ALL_Variables(2);
            // Two public titles, matched by index to the two lists in VarNodes.
            NodeNames = new string[] {
                "Controller Info",
                "Display Options"
            };

            // The first page mixes shared descriptors from ALLvars with this class's own PrgmRev
            // and PrgmVer. The second lists the writable display settings before their read-only
            // F_ counterparts.
            VarNodes = new Vars[][]{
                new Vars[] {ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum,
                            ALLvars.BootRev, PrgmRev, PrgmVer, ALLvars.OriginalBootRev, ALLvars.OriginalPrgmRev,
                            ALLvars.ProgramType},
                new Vars[] { Display_Program, Display_Errors, F_Display_Program, F_Display_Errors }
            };

            // These six titles match the six pages of Internal_VarNodes by position.
            Internal_NodeNames = new string[] {
                "Controller Info",
                "Internal",
                "Calibration Values",
                "Display Options",
                "LED On Time",
                "Telsalor_Traps"
            };

            // Inserting or removing a page here without the same change to Internal_NodeNames
            // shifts every later title onto the wrong list.
            Internal_VarNodes = new Vars[][]{
                new Vars[] {ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum,
                            ALLvars.BootRev, PrgmRev, PrgmVer, ALLvars.OriginalBootRev, ALLvars.OriginalPrgmRev,
                            ALLvars.ProgramType},
                new Vars[] {ALLvars.StartUpSwitch, ALLvars.F_GoodSet, ALLvars.V_GoodSet},
                new Vars[] {ALLvars.TestedGood},
                new Vars[] { Display_Program, Display_Errors, F_Display_Program, F_Display_Errors },
                new Vars[] {RED_On, GREEN_On, YELLOW_On },
                new Vars[] { Telsalor_Trap0, Telsalor_Trap1, Telsalor_Trap2, Telsalor_Trap3, Telsalor_Trap4, Telsalor_Trap5, Telsalor_Trap6, Telsalor_Trap7 }
            };
        }

        /// <summary>
        /// Read access to the cached serial number, with writes limited to the assembly; the three
        /// properties below follow the same pattern for their backing fields.
        /// </summary>
        public uint _SerialNum {
            get {return __SerialNum;}
            internal set {__SerialNum = value;}
        }
        public string _BuildDate {
            get { return __BuildDate; }
            internal set {__BuildDate = value;}
        }
        public int _BootRev {
            get {return __BootRev;}
            internal set { __BootRev = value; }
        }
        public int _PrgmRev {
            get {return __PrgmRev;}
            internal set { __PrgmRev = value; }
        }
    }

    /// <summary>
    /// This includes all the variables for the BLE Drive
    /// It also maintains values retreived from the BLE Drive
    /// </summary>
    public class BLE_Variables {
        /// <summary>
        /// As in DISP_Variables, each BLE_Variables builds its own ALL_Variables in the constructor
        /// and draws its shared descriptors from it.
        /// </summary>
        private ALL_Variables ALLvars;
        /// <summary>
        /// Titles paired by index with VarNodes, as in the display class.
        /// </summary>
        public string[] NodeNames;
        public Vars[][] VarNodes;
        /// <summary>
        /// Assembly-only titles paired by index with Internal_VarNodes.
        /// </summary>
        internal string[] Internal_NodeNames;
        internal Vars[][] Internal_VarNodes;

        //Main values
        private uint __SerialNum;
        /// <summary>
        /// Starting values as in DISP_Variables: an empty build date and revisions of -1 until code
        /// inside the assembly sets them.
        /// </summary>
        private string __BuildDate = "";
        private int __BootRev = -1;
        private int __PrgmRev = -1;

        /// <summary>
        /// Read-only 32-bit boot revision in flash at 0x08003010, with scale 1 and offset 0.
        /// </summary>
        public Var_int32 BootRev = new Var_int32("BootRev", "Bootloader program revision", MachineType.BLE, VarAccess.READ, MemoryType.FLASH, 0x08003010, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// Same flash layout as in the display class: a 4-byte revision, then a 2-byte version 4
        /// bytes higher.
        /// </summary>
        public Var_int32 PrgmRev = new Var_int32("PrgmRev", "Main program revision", MachineType.BLE, VarAccess.READ, MemoryType.FLASH, (0x0800FFF0), Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        public Var_int16 PrgmVer = new Var_int16("PrgmVer", "Main program version", MachineType.BLE, VarAccess.READ, MemoryType.FLASH, (0x0800FFF4), Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// One-byte flags at adjacent flash addresses, 0x08000881 and 0x08000882. As with every
        /// Var_Bool, any nonzero stored byte reads as true.
        /// </summary>
        public Var_Bool LED_RG_Reverse = new Var_Bool("LED_RG_Reverse", "LED Red/Green Reverse", MachineType.BLE, VarAccess.READ, MemoryType.FLASH, (0x08000881));
        public Var_Bool LED_Blue_Reverse = new Var_Bool("LED_Blue_Reverse", "LED Blue Reverse", MachineType.BLE, VarAccess.READ, MemoryType.FLASH, (0x08000882));

        //internal so that it is not modifiable by the user
        internal Var_u8 RunMode = new Var_u8("RunMode", "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)", MachineType.BLE, VarAccess.READWRITE, MemoryType.RAM, 0x20004FFA, 0, 255, 1, 0, "");

        /// <summary>
        /// The same eight trap words at the same addresses as in the display class, listed on the
        /// last internal page.
        /// </summary>
        internal Var_int32 Telsalor_Trap0 = new Var_int32("Telsalor_Trap0", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047D0), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap1 = new Var_int32("Telsalor_Trap1", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047D4), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap2 = new Var_int32("Telsalor_Trap2", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047D8), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap3 = new Var_int32("Telsalor_Trap3", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047DC), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap4 = new Var_int32("Telsalor_Trap4", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047E0), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap5 = new Var_int32("Telsalor_Trap5", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047E4), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap6 = new Var_int32("Telsalor_Trap6", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047E8), Int32.MinValue, Int32.MaxValue, 1, 0, "");
        internal Var_int32 Telsalor_Trap7 = new Var_int32("Telsalor_Trap7", "", MachineType.CM, VarAccess.READ, MemoryType.RAM, (0x200047EC), Int32.MinValue, Int32.MaxValue, 1, 0, "");

        /// <summary>
        /// Initialize all the Variable classes
        /// </summary>
        public BLE_Variables(int SoftRev) {
            // Must run before the page arrays below, which read fields of ALLvars.
            ALLvars = new ALL_Variables(2);
            NodeNames = new string[] {
                "Controller Info",
                "Display Options"
            };

            // The empty second list keeps VarNodes the same length as NodeNames, so the "Display
            // Options" title gets a page with no variables.
            VarNodes = new Vars[][]{
                new Vars[] {ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum,
                            ALLvars.BootRev, PrgmRev, PrgmVer, ALLvars.OriginalBootRev, ALLvars.OriginalPrgmRev,
                            ALLvars.ProgramType},
                new Vars[] {}
            };

            // Five titles, one for each of the five lists in Internal_VarNodes.
            Internal_NodeNames = new string[] {
                "Controller Info",
                "Internal",
                "Calibration Values",
                "Display Options",
                "Telsalor_Traps"
            };

            // The empty page keeps the page indices in step with Internal_NodeNames, so
            // "Telsalor_Traps" is still the fifth page.
            Internal_VarNodes = new Vars[][]{
                new Vars[] {ALLvars.Model, ALLvars.HardwareRev, ALLvars.BuildDate, ALLvars.SerialNum,
                            ALLvars.BootRev, PrgmRev, PrgmVer, ALLvars.OriginalBootRev, ALLvars.OriginalPrgmRev,
                            ALLvars.ProgramType},
                new Vars[] {ALLvars.StartUpSwitch, ALLvars.F_GoodSet, ALLvars.V_GoodSet},
                new Vars[] {ALLvars.TestedGood},
                new Vars[] {},
                new Vars[] { Telsalor_Trap0, Telsalor_Trap1, Telsalor_Trap2, Telsalor_Trap3, Telsalor_Trap4, Telsalor_Trap5, Telsalor_Trap6, Telsalor_Trap7 }
            };
        }
        /// <summary>
        /// Same read-public, write-internal pattern as in the display class for all four cached
        /// values.
        /// </summary>
        public uint _SerialNum {
            get { return __SerialNum; }
            internal set { __SerialNum = value; }
        }
        public string _BuildDate {
            get { return __BuildDate; }
            internal set { __BuildDate = value; }
        }
        public int _BootRev {
            get { return __BootRev; }
            internal set { __BootRev = value; }
        }
        public int _PrgmRev {
            get { return __PrgmRev; }
            internal set { __PrgmRev = value; }
        }
    }

    /// <summary>
    /// This is the base class for all Variable classes
    /// </summary>
    public abstract class Vars {
        private string _Name;
        private string _Description;
        /// <summary>
        /// Null for the single-value constructors of every subclass; the array constructors pass
        /// their own array.
        /// </summary>
        private string[] _DescriptionArray;
        private MachineType _ForType;
        private VarType _VariableType;
        /// <summary>
        /// Holds the VarAccess given at construction, such as READ or READWRITE.
        /// </summary>
        private VarAccess _Properties;
        /// <summary>
        /// Bytes per element, derived from the variable type in the constructor.
        /// </summary>
        private int _NumBytes;
        /// <summary>
        /// Number of elements the value may hold: 1 for the single-value constructors and the
        /// string length for Var_String. The Value setter rejects longer arrays.
        /// </summary>
        private int _ArrayLength;
        private MemoryType _Memory;
        /// <summary>
        /// Device address, the only location field with a setter, so code in the assembly can move
        /// a descriptor after construction.
        /// </summary>
        private uint _Address;
        /// <summary>
        /// Limits in raw machine units, stored as long so that one pair covers every subclass from
        /// sbyte to uint; ConvertToMachine clamps to them.
        /// </summary>
        private long _MinValue;
        private long _MaxValue;
        /// <summary>
        /// Factor from raw units to real units. At 0, ConvertToReal returns 0 and ConvertToMachine
        /// returns 0.
        /// </summary>
        private double _ConvertValue;
        /// <summary>
        /// Raw value that maps to real zero; it is subtracted before scaling.
        /// </summary>
        private int _MachineOffset;
        private string _UnitLabel;
        /// <summary>
        /// Raw values, one per element. Null until a value is stored, and reset to null when the
        /// Value setter rejects its input.
        /// </summary>
        private long[] _Value;

        /// <summary>
        /// Copies every argument into its field; _Value is left null, so typed getters report 0,
        /// false or null until something is stored.
        /// </summary>
        protected Vars(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarType VariableType, VarAccess Properties,
                int ArrayLength, MemoryType Memory, uint Address, long MinValue, long MaxValue, double ConvertValue,
                int MachineOffset, string UnitLabel) {
            this._Name = Name;
            this._Description = Description;
            this._DescriptionArray = DescriptionArray;
            this._ForType = ForType;
            this._VariableType = VariableType;
            this._Properties = Properties;
            this._Memory = Memory;
            this._Address = Address;
            this._ArrayLength = ArrayLength;
            this._MinValue = MinValue;
            this._MaxValue = MaxValue;
            this._ConvertValue = ConvertValue;
            this._MachineOffset = MachineOffset;
            this._UnitLabel = UnitLabel;
            // Element size follows the type: 1 byte for BOOL, STRING, BYTE and SBYTE, 2 for the
            // 16-bit types and 4 for the 32-bit types.
            switch (VariableType) {
                case VarType.BOOL:
                    _NumBytes = 1;
                    break;
                case VarType.STRING:
                    _NumBytes = 1;
                    break;
                case VarType.BYTE:
                    _NumBytes = 1;
                    break;
                case VarType.SBYTE:
                    _NumBytes = 1;
                    break;
                case VarType.UINT16:
                    _NumBytes = 2;
                    break;
                case VarType.INT16:
                    _NumBytes = 2;
                    break;
                case VarType.UINT32:
                    _NumBytes = 4;
                    break;
                case VarType.INT32:
                    _NumBytes = 4;
                    break;
                // Any VarType not listed above lands here and leaves _NumBytes at its default of
                // 0.
                default:
                    break;
            }
        }

        public string Name {
            get { return _Name; }
        }

        public string Description {
            get { return _Description; }
        }
        public string[] DescriptionArray {
            get { return _DescriptionArray; }
        }

        public MachineType ForType {
            get { return _ForType; }
        }
        public VarType VariableType {
            get { return _VariableType; }
        }
        public VarAccess Properties {
            get { return _Properties; }
        }
        internal int NumBytes {
            get { return _NumBytes; }
        }
        public int ArrayLength {
            get { return _ArrayLength; }
        }
        internal MemoryType Memory {
            get { return _Memory; }
        }
        internal uint Address {
            get {
                return _Address;
            }
            set {
                _Address = value;
            }
        }
        /// <summary>
        /// MinValue and MaxValue can be changed after construction. ConvertToMachine reads them on
        /// each call, so a change applies to the next conversion.
        /// </summary>
        protected internal long MinValue {
            get { return _MinValue; }
            set { this._MinValue = value; }
        }
        protected internal long MaxValue {
            get { return _MaxValue; }
            set { this._MaxValue = value; }
        }

        protected internal double ConvertValue {
            get { return _ConvertValue; }
        }
        protected internal int MachineOffset {
            get { return _MachineOffset; }
        }
        protected internal string UnitLabel {
            get { return _UnitLabel; }
        }
        /// <summary>
        /// The getter returns the stored array itself, so changing its elements changes this
        /// variable. The setter copies its input and clears the value to null when given null or
        /// more than ArrayLength elements. With ArrayLength 1, setting {5} stores {5}, while
        /// setting {5, 6} leaves null.
        /// </summary>
        protected internal long[] Value {
            get { return _Value; }
            set {
                if (value == null || value.Length > this.ArrayLength) { _Value = null; return; }
                _Value = new long[value.Length];
                for (int i = 0; i < value.Length; i++) _Value[i] = value[i];
            }
        }
        /// <summary>
        /// Write-only path that stores the given reference as it is, with no length check and no
        /// copy, so later changes to the caller's array show through Value.
        /// </summary>
        protected internal long[] ReadValue {
            set {
                _Value = value;
            }
        }
        /// <summary>
        /// Raw to real: subtract the offset, then scale. With offset 100 and scale 0.5, a raw 140
        /// gives (140 - 100) * 0.5 = 20.
        /// </summary>
        protected internal double ConvertToReal(long value) {
            return (value - this.MachineOffset) * ConvertValue;
        }
        /// <summary>
        /// Real to raw, the inverse of ConvertToReal: divide by the scale, add the offset, round,
        /// then clamp. With offset 100 and scale 0.5, 20.2 gives 40.4 + 100 = 140.4, rounded to
        /// 140. Math.Round sends an exact half such as 140.5 to the even neighbour, 140.
        /// </summary>
        protected internal long ConvertToMachine(double value) {
            // Returned before the clamp, so a zero scale yields 0 even when 0 lies outside
            // MinValue..MaxValue.
            if (this.ConvertValue == 0) { return 0; }
            long Setting = (long)Math.Round((value / this.ConvertValue + this.MachineOffset));
            // Clamping works on the long result, so an out-of-range request becomes the nearest
            // limit: with MinValue 0, a computed -3 becomes 0.
            if (Setting > MaxValue) Setting = MaxValue;
            if (Setting < MinValue) Setting = MinValue;
            return Setting;
        }
    }

    /// <summary>
    /// Unsigned 32-bit descriptor. Its typed members convert between uint and the long storage in
    /// Vars on every access.
    /// </summary>
    public class Var_u32 : Vars {
        /// <summary>
        /// Single-value form: ArrayLength 1 and no description array.
        /// </summary>
        public Var_u32(string Name, string Description, MachineType ForType, VarAccess Properties, MemoryType Memory, uint Address, uint MinValue, uint MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, null, ForType, VarType.UINT32, Properties, 1, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        /// <summary>
        /// Array form, passing ArrayLength and DescriptionArray through to Vars.
        /// </summary>
        public Var_u32(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarAccess Properties, int ArrayLength, MemoryType Memory, uint Address, uint MinValue, uint MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, DescriptionArray, ForType, VarType.UINT32, Properties, ArrayLength, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        /// <summary>
        /// These typed limits hide the long versions in Vars. The setters widen the uint, and the
        /// getters cast the stored long back.
        /// </summary>
        public uint MinValue {
            get { return (uint)base.MinValue; }
            internal set { base.MinValue = value; }
        }
        public uint MaxValue {
            get { return (uint)base.MaxValue; }
            internal set { base.MaxValue = value; }
        }
        public string UnitLabel {
            get { return base.UnitLabel; }
        }
        /// <summary>
        /// First element, or 0 when nothing is stored. Setting it replaces the whole stored array
        /// with a one-element array, even when ArrayLength is larger.
        /// </summary>
        public uint Value {
            get {
                if (this.Array != null) return this.Array[0];
                return 0;
            }
            set { this.Array = new uint[] { value }; }
        }
        /// <summary>
        /// Each get builds a new uint[] from the stored longs, so editing the returned array does
        /// not change this variable. Each set widens the input to long and goes through the Vars
        /// setter, which leaves the value null if the input is longer than ArrayLength; the input
        /// must not be null.
        /// </summary>
        public uint[] Array {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                uint[] Ret = new uint[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) Ret[i] = (uint)Vals[i];
                return Ret;
            }
            set {
                long[] Vals = new long[value.Length];
                for (int i = 0; i < value.Length; i++) Vals[i] = value[i];
                base.Value = Vals;
            }
        }
        /// <summary>
        /// Scales the first stored element. With nothing stored, it scales a raw 0, which gives
        /// -MachineOffset * ConvertValue.
        /// </summary>
        public double ConvertToReal() {
            return base.ConvertToReal(this.Value);
        }
        public double ConvertToReal(uint value) {
            return base.ConvertToReal(value);
        }
        /// <summary>
        /// The base result is already clamped to limits that came in as uint, so the cast keeps the
        /// number.
        /// </summary>
        public uint ConvertToMachine(double value) {
            return (uint)base.ConvertToMachine(value);
        }
    }

    /// <summary>
    /// Signed 32-bit descriptor, built like Var_u32 with int in place of uint.
    /// </summary>
    public class Var_int32 : Vars {
        public Var_int32(string Name, string Description, MachineType ForType, VarAccess Properties, MemoryType Memory, uint Address, int MinValue, int MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, null, ForType, VarType.INT32, Properties, 1, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public Var_int32(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarAccess Properties, int ArrayLength, MemoryType Memory, uint Address, int MinValue, int MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, DescriptionArray, ForType, VarType.INT32, Properties, ArrayLength, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public int MinValue {
            get { return (int)base.MinValue; }
            internal set { base.MinValue = value; }
        }
        public int MaxValue {
            get { return (int)base.MaxValue; }
            internal set { base.MaxValue = value; }
        }
        public string UnitLabel {
            get { return base.UnitLabel; }
        }
        /// <summary>
        /// First element, or 0 when nothing is stored; setting it stores a one-element array.
        /// </summary>
        public int Value {
            get {
                if (this.Array != null) return this.Array[0];
                return 0;
            }
            set { this.Array = new int[] { value }; }
        }
        /// <summary>
        /// Returns a fresh int[] copy on get; on set, the Vars setter clears the value if the input
        /// exceeds ArrayLength.
        /// </summary>
        public int[] Array {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                int[] Ret = new int[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) Ret[i] = (int)Vals[i];
                return Ret;
            }
            set {
                long[] Vals = new long[value.Length];
                for (int i = 0; i < value.Length; i++) Vals[i] = value[i];
                base.Value = Vals;
            }
        }
        public double ConvertToReal() {
            return base.ConvertToReal(this.Value);
        }
        public double ConvertToReal(int value) {
            return base.ConvertToReal(value);
        }
        /// <summary>
        /// The clamp limits came in as int, so the cast back to int keeps the clamped number.
        /// </summary>
        public int ConvertToMachine(double value) {
            return (int)base.ConvertToMachine(value);
        }
    }

    /// <summary>
    /// Unsigned 16-bit descriptor, following the same pattern as Var_u32 with ushort.
    /// </summary>
    public class Var_u16 : Vars {
        public Var_u16(string Name, string Description, MachineType ForType, VarAccess Properties, MemoryType Memory, uint Address, ushort MinValue, ushort MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, null, ForType, VarType.UINT16, Properties, 1, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public Var_u16(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarAccess Properties, int ArrayLength, MemoryType Memory, uint Address, ushort MinValue, ushort MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, DescriptionArray, ForType, VarType.UINT16, Properties, ArrayLength, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public ushort MinValue {
            get { return (ushort)base.MinValue; }
            internal set { base.MinValue = value; }
        }
        public ushort MaxValue {
            get { return (ushort)base.MaxValue; }
            internal set { base.MaxValue = value; }
        }
        public string UnitLabel {
            get { return base.UnitLabel; }
        }
        /// <summary>
        /// First element, or 0 when nothing is stored; setting it stores a one-element array.
        /// </summary>
        public ushort Value {
            get {
                if (this.Array != null) return this.Array[0];
                return 0;
            }
            set { this.Array = new ushort[] { value }; }
        }
        /// <summary>
        /// Copies in both directions: get narrows each long to ushort, and set widens each ushort
        /// to long before the length check in Vars.
        /// </summary>
        public ushort[] Array {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                ushort[] Ret = new ushort[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) Ret[i] = (ushort)Vals[i];
                return Ret;
            }
            set {
                long[] Vals = new long[value.Length];
                for (int i = 0; i < value.Length; i++) Vals[i] = value[i];
                base.Value = Vals;
            }
        }
        public double ConvertToReal() {
            return base.ConvertToReal(this.Value);
        }
        public double ConvertToReal(ushort value) {
            return base.ConvertToReal(value);
        }
        /// <summary>
        /// With the default limits 0..65535, the clamped result always fits in a ushort.
        /// </summary>
        public ushort ConvertToMachine(double value) {
            return (ushort)base.ConvertToMachine(value);
        }
    }

    /// <summary>
    /// Signed 16-bit descriptor, following the same pattern with short.
    /// </summary>
    public class Var_int16 : Vars {
        public Var_int16(string Name, string Description, MachineType ForType, VarAccess Properties, MemoryType Memory, uint Address, short MinValue, short MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, null, ForType, VarType.INT16, Properties, 1, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public Var_int16(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarAccess Properties, int ArrayLength, MemoryType Memory, uint Address, short MinValue, short MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, DescriptionArray, ForType, VarType.INT16, Properties, ArrayLength, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public short MinValue {
            get { return (short)base.MinValue; }
            internal set { base.MinValue = value; }
        }
        public short MaxValue {
            get { return (short)base.MaxValue; }
            internal set { base.MaxValue = value; }
        }
        public string UnitLabel {
            get { return base.UnitLabel; }
        }
        /// <summary>
        /// First element, or 0 when nothing is stored; setting it stores a one-element array.
        /// </summary>
        public short Value {
            get {
                if (this.Array != null) return this.Array[0];
                return 0;
            }
            set { this.Array = new short[] { value }; }
        }
        /// <summary>
        /// Fresh short[] on get; on set, the input must not be null and must not exceed
        /// ArrayLength.
        /// </summary>
        public short[] Array {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                short[] Ret = new short[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) Ret[i] = (short)Vals[i];
                return Ret;
            }
            set {
                long[] Vals = new long[value.Length];
                for (int i = 0; i < value.Length; i++) Vals[i] = value[i];
                base.Value = Vals;
            }
        }
        public double ConvertToReal() {
            return base.ConvertToReal(this.Value);
        }
        public double ConvertToReal(short value) {
            return base.ConvertToReal(value);
        }
        public short ConvertToMachine(double value) {
            return (short)base.ConvertToMachine(value);
        }
    }

    /// <summary>
    /// Unsigned 8-bit descriptor, following the same pattern with byte.
    /// </summary>
    public class Var_u8 : Vars {
        public Var_u8(string Name, string Description, MachineType ForType, VarAccess Properties, MemoryType Memory, uint Address, byte MinValue, byte MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, null, ForType, VarType.BYTE, Properties, 1, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public Var_u8(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarAccess Properties, int ArrayLength, MemoryType Memory, uint Address, byte MinValue, byte MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, DescriptionArray, ForType, VarType.BYTE, Properties, ArrayLength, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public byte MinValue {
            get { return (byte)base.MinValue; }
            internal set { base.MinValue = value; }
        }
        public byte MaxValue {
            get { return (byte)base.MaxValue; }
            internal set { base.MaxValue = value; }
        }
        public string UnitLabel {
            get { return base.UnitLabel; }
        }
        /// <summary>
        /// First element, or 0 when nothing is stored; setting it stores a one-element array.
        /// </summary>
        public byte Value {
            get {
                if (this.Array != null) return this.Array[0];
                return 0;
            }
            set { this.Array = new byte[] { value }; }
        }
        /// <summary>
        /// Fresh byte[] on get; on set, each byte is widened to long and checked against
        /// ArrayLength in Vars.
        /// </summary>
        public byte[] Array {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                byte[] Ret = new byte[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) Ret[i] = (byte)Vals[i];
                return Ret;
            }
            set {
                long[] Vals = new long[value.Length];
                for (int i = 0; i < value.Length; i++) Vals[i] = value[i];
                base.Value = Vals;
            }
        }
        public double ConvertToReal() {
            return base.ConvertToReal(this.Value);
        }
        public double ConvertToReal(byte value) {
            return base.ConvertToReal(value);
        }
        public byte ConvertToMachine(double value) {
            return (byte)base.ConvertToMachine(value);
        }
    }

    /// <summary>
    /// Signed 8-bit descriptor, following the same pattern with sbyte.
    /// </summary>
    public class Var_int8 : Vars {
        public Var_int8(string Name, string Description, MachineType ForType, VarAccess Properties, MemoryType Memory, uint Address, sbyte MinValue, sbyte MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, null, ForType, VarType.SBYTE, Properties, 1, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public Var_int8(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarAccess Properties, int ArrayLength, MemoryType Memory, uint Address, sbyte MinValue, sbyte MaxValue, double ConvertValue, int MachineOffset, string UnitLabel) :
            base(Name, Description, DescriptionArray, ForType, VarType.SBYTE, Properties, ArrayLength, Memory, Address, MinValue, MaxValue, ConvertValue, MachineOffset, UnitLabel) {
        }

        public sbyte MinValue {
            get { return (sbyte)base.MinValue; }
            internal set { base.MinValue = value; }
        }
        public sbyte MaxValue {
            get { return (sbyte)base.MaxValue; }
            internal set { base.MaxValue = value; }
        }
        public string UnitLabel {
            get { return base.UnitLabel; }
        }
        /// <summary>
        /// First element, or 0 when nothing is stored; setting it stores a one-element array.
        /// </summary>
        public sbyte Value {
            get {
                if (this.Array != null) return this.Array[0];
                return 0;
            }
            set { this.Array = new sbyte[] { value }; }
        }
        /// <summary>
        /// Fresh sbyte[] on get; on set, each element is widened to long and checked against
        /// ArrayLength in Vars.
        /// </summary>
        public sbyte[] Array {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                sbyte[] Ret = new sbyte[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) Ret[i] = (sbyte)Vals[i];
                return Ret;
            }
            set {
                long[] Vals = new long[value.Length];
                for (int i = 0; i < value.Length; i++) Vals[i] = value[i];
                base.Value = Vals;
            }
        }
        public double ConvertToReal() {
            return base.ConvertToReal(this.Value);
        }
        public double ConvertToReal(sbyte value) {
            return base.ConvertToReal(value);
        }
        public sbyte ConvertToMachine(double value) {
            return (sbyte)base.ConvertToMachine(value);
        }
    }

    /// <summary>
    /// Boolean flag stored as one byte per element, with raw range 0..255, scale 0 and no unit
    /// label. Only zero versus nonzero matters when reading.
    /// </summary>
    public class Var_Bool : Vars {
        /// <summary>
        /// The address parameter goes straight into Vars.Address.
        /// </summary>
        public Var_Bool(string Name, string Description, MachineType ForType, VarAccess Properties, MemoryType Memory, uint AddressOffset) :
            base(Name, Description, null, ForType, VarType.BOOL, Properties, 1, Memory, AddressOffset, 0, 255, 0, 0, null) {
        }

        public Var_Bool(string Name, string Description, string[] DescriptionArray, MachineType ForType, VarAccess Properties, int ArrayLength, MemoryType Memory, uint AddressOffset) :
            base(Name, Description, DescriptionArray, ForType, VarType.BOOL, Properties, ArrayLength, Memory, AddressOffset, 0, 255, 0, 0, null) {
        }

        /// <summary>
        /// False when nothing is stored; setting it stores a one-element array.
        /// </summary>
        public bool Value {
            get {
                if (this.Array != null) return this.Array[0];
                return false;
            }
            set { this.Array = new bool[] { value }; }
        }
        /// <summary>
        /// Any nonzero raw value, such as 255, reads back as true. Writes store only 1 or 0.
        /// </summary>
        public bool[] Array {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                bool[] Ret = new bool[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) Ret[i] = Vals[i] == 0 ? false : true;
                return Ret;
            }
            set {
                long[] Vals = new long[value.Length];
                for (int i = 0; i < value.Length; i++) Vals[i] = value[i] ? 1 : 0;
                base.Value = Vals;
            }
        }
    }

    /// <summary>
    /// Fixed-length ASCII text, one byte per character. StringLength becomes ArrayLength, so text
    /// set through Value always fills exactly that many elements.
    /// </summary>
    public class Var_String : Vars {
        public Var_String(string Name, string Description, MachineType ForType, VarAccess Properties, int StringLength, MemoryType Memory, uint Address) :
            base(Name, Description, null, ForType, VarType.STRING, Properties, StringLength, Memory, Address, 0, 255, 0, 0, null) {
        }

        /// <summary>
        /// Rebuilds text from the stored bytes, turning each zero byte into a space, so a
        /// zero-padded buffer reads back padded with spaces. Returns null when nothing is stored.
        /// Under ASCII decoding, bytes above 127 come back as '?'.
        /// </summary>
        public string Value {
            get {
                long[] Vals = base.Value;
                if (Vals == null) return null;
                byte[] Ret = new byte[Vals.Length];
                for (int i = 0; i < Vals.Length; i++) {
                    Ret[i] = (byte)Vals[i];
                    if (Ret[i] == 0) Ret[i] = (byte)' ';
                }
                return ConvertToString(Ret);
            }
            // Writes exactly ArrayLength elements, dropping characters beyond that and padding a
            // short string with spaces (32). With ArrayLength 5, "AB" stores 65, 66, 32, 32, 32.
            // Each char keeps only its low byte, and the string must not be null.
            set {
                long[] Vals = new long[ArrayLength];
                for (int i = 0; i < ArrayLength; i++) {
                    if (i < value.Length) Vals[i] = (byte)value[i];
                    else Vals[i] = 32;
                }
                base.Value = Vals;
            }
        }
        /// <summary>
        /// Returns null for a null array; otherwise decodes every byte as ASCII, without trimming.
        /// </summary>
        public string ConvertToString(byte[] value) {
            if (value == null) return null;
            return System.Text.Encoding.ASCII.GetString(value);
        }
        /// <summary>
        /// Same length rule as the setter, but pads with zero bytes instead of spaces and stores
        /// nothing. With ArrayLength 5, "AB" gives 65, 66, 0, 0, 0.
        /// </summary>
        public byte[] ConvertToMachine(string value) {
            byte[] Ret = new byte[ArrayLength];
            for (int i = 0; i < ArrayLength && i < value.Length; i++) {
                Ret[i] = (byte)value[i];
            }
            return Ret;
        }
    }
}
