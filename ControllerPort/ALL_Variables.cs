/*
 * Describes a controller's memory map and caches values read from it. Each public or internal
 * Var_* field names one item and records its machine type, access, memory type, flash or RAM
 * address and range. The constructor moves several addresses when the product ID is 2, so the map
 * must be built with the device's product ID. The private double-underscore fields hold values
 * that have been read. Public getters expose them, and internal setters limit writes to this
 * assembly.
 */
using System;

namespace ControllerPort
{
    /// <summary>
    /// Each instance owns its descriptors, and the constructor changes their addresses. Two devices
    /// with different product IDs therefore need separate instances.
    /// </summary>
    public class ALL_Variables
    {
        //internal variables
        #region internal_variables    
        private MachineType __Type;
        /// <summary>
        /// This field starts at 0. The int revision fields below start at -1 instead.
        /// </summary>
        private uint __SerialNum;
        /// <summary>
        /// The int array fields stay null until an internal setter assigns them, so readers of the
        /// matching accessors must handle null.
        /// </summary>
        private int[] __CMBootRev;
        private int[] __CMPrgmRev;
        private int[] __CMOriginalBootRev;
        private int[] __CMOriginalPrgmRev;
        private int[] __CMProgramType;
        private Boolean __ProgramMode;
        private int __HardwareRev;
        private string __Model = "";
        private string __BuildDate = "";
        /// <summary>
        /// Each revision, version and program-type field stays -1 until its setter is called.
        /// </summary>
        private int __BootRev = -1;
        private int __PrgmRev = -1;
        private int __DISPBootRev = -1;
        private int __DISPPrgmRev = -1;
        private int __PrgmVer = -1;
        private int __OriginalBootRev = -1;
        private int __OriginalPrgmRev = -1;
        private int __DISPOriginalBootRev = -1;
        private int __DISPOriginalPrgmRev = -1;
        private int __ProgramType = -1;
        private int __DISPProgramType = -1;
        #endregion
        
        //external and base variables
        #region ALL_variables
        public Var_String Model = new Var_String("Model", "Controller model", MachineType.ALL, VarAccess.READ, 15, MemoryType.FLASH, 0x08000400);
        public Var_String BuildDate = new Var_String("BuildDate", "Date this controller was built", MachineType.ALL, VarAccess.READ, 15, MemoryType.FLASH, 0x08000410);
        public Var_u32 SerialNum = new Var_u32("SerialNum", "Controller serial number", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08000420, UInt32.MinValue, UInt32.MaxValue, 1, 0, "");
        public Var_int32 OriginalBootRev = new Var_int32("OriginalBootRev", "Original Bootloader software version", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08000424, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        public Var_int32 OriginalPrgmRev = new Var_int32("OriginalPrgmRev", "Original controller software version", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08000428, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        public Var_int32 ProgramType = new Var_int32("ProgramType", "Program Type", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x0800042C, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        public Var_int32 HardwareRev = new Var_int32("HardwareRev", "Hardware Revision", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08000430, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// BootRev lies outside the header block. For product ID 2 the constructor sets it to an
        /// absolute address instead of adding the 0x400 offset.
        /// </summary>
        public Var_int32 BootRev = new Var_int32("BootRev", "Bootloader program revision", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08005FF0, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// Fact_GoodSet and F_GoodSet describe the same address, as do Var_GoodSet and V_GoodSet.
        /// The constructor moves both members of each pair together, and any new layout must keep
        /// them equal.
        /// </summary>
        public Var_u16 Fact_GoodSet = new Var_u16("Fact_GoodSet", "Correctly loaded Default Factory Values VarSet", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08000800, UInt16.MinValue, UInt16.MaxValue, 1, 0, "N/A");
        public Var_u16 Var_GoodSet = new Var_u16("Var_GoodSet", "Correctly loaded User Values VarSet", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08001800, UInt16.MinValue, UInt16.MaxValue, 1, 0, "N/A");
        /// <summary>
        /// StartUpSwitch is the only flash item here marked READWRITE. Its stored name is
        /// "StartupSwitch", which differs in case from the field name.
        /// </summary>
        public Var_u16 StartUpSwitch = new Var_u16("StartupSwitch", "Determines start-up mode. 0x00 = Program memory, else Bootloader", MachineType.ALL, VarAccess.READWRITE, MemoryType.FLASH, 0x08001400, UInt16.MinValue, UInt16.MaxValue, 1, 0, "");


        #endregion

        #region base_variables
        internal Var_u16 F_GoodSet = new Var_u16("F_GoodSet", "Correctly loaded Default Factory Values VarSet", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08000800, UInt16.MinValue, UInt16.MaxValue, 1, 0, "N/A");
        internal Var_u16 V_GoodSet = new Var_u16("V_GoodSet", "Correctly loaded User Values VarSet", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x08001800, UInt16.MinValue, UInt16.MaxValue, 1, 0, "N/A");
        internal Var_Bool TestedGood = new Var_Bool("TestedGood", "False if unit tested good", MachineType.ALL, VarAccess.READ, MemoryType.FLASH, 0x0800047E);

        //SPM specific
        internal Var_int32 SpmPrgmRev = new Var_int32("SpmPrgmRev", "Main SPM program revision", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800FFF0, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        internal Var_int16 SpmPrgmVer = new Var_int16("SpmPrgmVer", "Main SPM program version", MachineType.SPM, VarAccess.READ, MemoryType.FLASH, 0x0800FFF4, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");

        //XCT specific
        internal Var_int32 XctPrgmRev = new Var_int32("XctPrgmRev", "Main XCT program revision", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0801FFF0, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        internal Var_int16 XctPrgmVer = new Var_int16("XctPrgmVer", "Main XCT program version", MachineType.XCT, VarAccess.READ, MemoryType.FLASH, 0x0801FFF4, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");

        //BMS specific
        public Var_int32 BmsPrgmRev = new Var_int32("BmsPrgmRev", "Main Bms program revision", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08017FF0, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        public Var_int16 BmsPrgmVer = new Var_int16("BmsPrgmVer", "Main BMS program version", MachineType.BMS, VarAccess.READ, MemoryType.FLASH, 0x08017FF4, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");

        /// <summary>
        /// The BMS2 pair reuses the BMS addresses 0x08017FF0 and 0x08017FF4. It differs only in its
        /// MachineType tag and its name.
        /// </summary>
        public Var_int32 Bms2PrgmRev = new Var_int32("Bms2PrgmRev", "Main Bms program revision", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08017FF0, Int32.MinValue, Int32.MaxValue, 1, 0, "N/A");
        public Var_int16 Bms2PrgmVer = new Var_int16("Bms2PrgmVer", "Main BMS program version", MachineType.BMS2, VarAccess.READ, MemoryType.FLASH, 0x08017FF4, Int16.MinValue, Int16.MaxValue, 1, 0, "N/A");

        //RAM variables
        public Var_Bool Inhibit_Output = new Var_Bool("Inhibit_Output", "Inhibits the output of throttle. Resets at startup or reset. 0 for regular run mode", MachineType.ALL, VarAccess.READWRITE, MemoryType.RAM, 0x20004FF8);
        #endregion

        /// <summary>
        /// Any product ID other than 2 keeps the default addresses. With 2, the header block shifts
        /// up by 0x400. For example, Model moves from 0x08000400 to 0x08000800, which is the
        /// default GoodSet address, and the GoodSet descriptors are relocated in the same block.
        /// </summary>
        public ALL_Variables(int nPID)
        {
            //devices with this product ID keep these variables at shifted flash addresses
            if (nPID == 2)
            {
                // The header items shift relatively, so their 16-byte and 4-byte spacing is kept.
                // For example, SerialNum moves from 0x08000420 to 0x08000820.
                Model.Address += 0x400;
                BuildDate.Address += 0x400;
                SerialNum.Address += 0x400;
                OriginalBootRev.Address += 0x400;
                OriginalPrgmRev.Address += 0x400;
                ProgramType.Address += 0x400;
                HardwareRev.Address += 0x400;
                // The absolute moves are: Fact_GoodSet 0x08000800 to 0x08001000, Var_GoodSet
                // 0x08001800 to 0x08002000, and StartUpSwitch 0x08001400 to 0x08001800.
                // StartUpSwitch's new address is Var_GoodSet's old one.
                Fact_GoodSet.Address = 0x08001000;
                Var_GoodSet.Address = 0x08002000;
                StartUpSwitch.Address = 0x08001800;
                F_GoodSet.Address = 0x08001000;
                V_GoodSet.Address = 0x08002000;
                // TestedGood moves from 0x0800047E to 0x0800087E, which is the same +0x400 shift
                // as the header block. It is written as an absolute value.
                TestedGood.Address = 0x0800087E;
                // BootRev moves by 0x800, from 0x08005FF0 to 0x080067F0, which is twice the header
                // shift.
                BootRev.Address = 0x080067F0;
            }
        }

        #region accessors
        /// <summary>
        /// Every accessor in this region passes its backing field through unchanged. Nothing is
        /// validated or converted, so a caller can read -1 or null before any value has been
        /// stored.
        /// </summary>
        public MachineType _Type
        {
            get
            {
                return __Type;
            }
            internal set
            {
                __Type = value;
            }
        }
        public String _Model
        {
            get
            {
                return __Model;
            }
            internal set
            {
                __Model = value;
            }
        }
        public String _BuildDate
        {
            get
            {
                return __BuildDate;
            }
            internal set
            {
                __BuildDate = value;
            }
        }
        public uint _SerialNum
        {
            get
            {
                return __SerialNum;
            }
            internal set
            {
                __SerialNum = value;
            }
        }

        public int _BootRev
        {
            get
            {
                return __BootRev;
            }
            internal set
            {
                __BootRev = value;
            }
        }
        
        public int _PrgmRev
        {
            get
            {
                return __PrgmRev;
            }
            internal set
            {
                __PrgmRev = value;
            }
        }

        /// <summary>
        /// The array accessors return the stored array itself. A caller that changes elements
        /// changes the cached values, and a setter replaces the whole array reference.
        /// </summary>
        public int[] _CMBootRev
        {
            get
            {
                return __CMBootRev;
            }
            internal set
            {
                __CMBootRev = value;
            }
        }

        public int[] _CMPrgmRev
        {
            get
            {
                return __CMPrgmRev;
            }
            internal set
            {
                __CMPrgmRev = value;
            }
        }

        /// <summary>
        /// The DISP revision values are cached separately from the main _BootRev and _PrgmRev. Each
        /// starts at -1 on its own.
        /// </summary>
        public int _DISPBootRev
        {
            get
            {
                return __DISPBootRev;
            }
            internal set
            {
                __DISPBootRev = value;
            }
        }

        public int _DISPPrgmRev
        {
            get
            {
                return __DISPPrgmRev;
            }
            internal set
            {
                __DISPPrgmRev = value;
            }
        }

        public int _PrgmVer
        {
            get
            {
                return __PrgmVer;
            }
            internal set
            {
                __PrgmVer = value;
            }
        }
        public int _OriginalBootRev
        {
            get
            {
                return __OriginalBootRev;
            }
            internal set
            {
                __OriginalBootRev = value;
            }
        }
        
        public int _OriginalPrgmRev
        {
            get
            {
                return __OriginalPrgmRev;
            }
            internal set
            {
                __OriginalPrgmRev = value;
            }
        }

        public int[] _CMOriginalBootRev
        {
            get
            {
                return __CMOriginalBootRev;
            }
            internal set
            {
                __CMOriginalBootRev = value;
            }
        }

        public int[] _CMOriginalPrgmRev
        {
            get
            {
                return __CMOriginalPrgmRev;
            }
            internal set
            {
                __CMOriginalPrgmRev = value;
            }
        }

        public int _DISPOriginalBootRev
        {
            get
            {
                return __DISPOriginalBootRev;
            }
            internal set
            {
                __DISPOriginalBootRev = value;
            }
        }

        public int _DISPOriginalPrgmRev
        {
            get
            {
                return __DISPOriginalPrgmRev;
            }
            internal set
            {
                __DISPOriginalPrgmRev = value;
            }
        }
        
        /// <summary>
        /// _ProgramType, _CMProgramType and _DISPProgramType are three separate caches. Setting one
        /// never updates the others.
        /// </summary>
        public int _ProgramType
        {
            get
            {
                return __ProgramType;
            }
            internal set
            {
                __ProgramType = value;
            }
        }
        public int[] _CMProgramType
        {
            get
            {
                return __CMProgramType;
            }
            internal set
            {
                __CMProgramType = value;
            }
        }
        public int _DISPProgramType
        {
            get
            {
                return __DISPProgramType;
            }
            internal set
            {
                __DISPProgramType = value;
            }
        }

        /// <summary>
        /// This flag starts false and changes only through the internal setter.
        /// </summary>
        public Boolean _ProgramMode
        {
            get
            {
                return __ProgramMode;
            }
            internal set
            {
                __ProgramMode = value;
            }
        }

        /// <summary>
        /// _HardwareRev reads 0, not -1, before it is set. A 0 here does not show that the value
        /// was read, unlike the -1 defaults of the revision fields.
        /// </summary>
        public int _HardwareRev
        {
            get
            {
                return __HardwareRev;
            }
            internal set
            {
                __HardwareRev = value;
            }
        }
        #endregion        
    }
}
