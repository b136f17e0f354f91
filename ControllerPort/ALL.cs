/*
 * Holds a set of variable descriptors, most tagged MachineType.ALL and a few tagged for one
 * machine type, each giving a name, a description, an access mode, a memory type and an address,
 * plus a range and further arguments for the numeric ones. Next to them sit cached properties for
 * model, build date, serial number, revisions and program type. The class has no methods, so
 * reading through the descriptors and filling the cached properties happens in code outside it.
 */
using System;


namespace ControllerPort
{
    public class ALL
    {
        /// <summary>
        /// Each backing field starts at NONE, an empty string, 0 or -1 until something assigns it.
        /// The setters are internal, so code outside this assembly can read these properties but
        /// cannot set them.
        /// </summary>
        private MachineType __Type = MachineType.NONE;
        public MachineType _Type { get { return __Type; } internal set { __Type = value; } }
        private string __Model = "";
        public string _Model { get { return __Model; } internal set { __Model = value; } }
        private string __BuildDate = "";
        public string _BuildDate { get { return __BuildDate; } internal set { __BuildDate = value; } }
        private UInt32 __SerialNum = 0;
        public UInt32 _SerialNum { get { return __SerialNum; } internal set { __SerialNum = value; } }
        private int __BootRev = -1;
        public int _BootRev { get { return __BootRev; } internal set { __BootRev = value; } }
        private int __PrgmRev = -1;
        public int _PrgmRev { get { return __PrgmRev; } internal set { __PrgmRev = value; } }
        private int __OriginalBootRev = -1;
        public int _OriginalBootRev { get { return __OriginalBootRev; } internal set { __OriginalBootRev = value; } }
        private int __OriginalPrgmRev = -1;
        public int _OriginalPrgmRev { get { return __OriginalPrgmRev; } internal set { __OriginalPrgmRev = value; } }
        private int __ProgramType = -1;
        public int _ProgramType { get { return __ProgramType; } internal set { __ProgramType = value; } }



        /// <summary>
        /// The Model and BuildDate strings both have a declared length of 15, and their addresses
        /// are 0x10 apart (0x08000400 and 0x08000410).
        /// </summary>
        public Var_String Model = new Var_String(
        "Model", 
        "Controller model",
        MachineType.ALL,
        VarAccess.READ,
        (15),
        MemoryType.FLASH,
        0x08000400);

        public Var_String BuildDate = new Var_String(
        "BuildDate",
        "Date this controller was built",
        MachineType.ALL,
        VarAccess.READ,
        (15),
        MemoryType.FLASH,
        0x08000410);

        /// <summary>
        /// SerialNum, OriginalBootRev, OriginalPrgmRev and ProgramType sit at consecutive 4-byte
        /// steps: 0x08000420, 0x424, 0x428 and 0x42C.
        /// </summary>
        public Var_u32 SerialNum = new Var_u32(
        "SerialNum",
        "Controller serial number",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08000420,
        (UInt32)0,
        UInt32.MaxValue,
        1, 0, "");

        public Var_int32 OriginalBootRev = new Var_int32(
        "OriginalBootRev",
        "Original Bootloader software version",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08000424,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");

        public Var_int32 OriginalPrgmRev = new Var_int32(
        "OriginalPrgmRev",
        "Original controller software version",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08000428,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");


        public Var_int32 ProgramType = new Var_int32(
        "ProgramType",
        "Program Type",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x0800042C,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");

        /// <summary>
        /// BootRev is read from 0x08005FF0, well apart from the other identity values clustered
        /// near 0x08000400.
        /// </summary>
        public Var_int32 BootRev = new Var_int32(
        "BootRev",
        "Bootloader program revision",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08005FF0,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");
        /// <summary>
        /// Fact_GoodSet and Var_GoodSet are public and use the same addresses as the internal
        /// F_GoodSet and V_GoodSet declared below, so both pairs describe the same two locations.
        /// </summary>
        public Var_u16 Fact_GoodSet = new Var_u16(
        "Fact_GoodSet",
        "Correctly loaded Default Factory Values VarSet",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08000800,
        (UInt16)0,
        (UInt16)0xFFFF,
        1, 0, "N/A");

        public Var_u16 Var_GoodSet = new Var_u16(
        "Var_GoodSet",
        "Correctly loaded User Values VarSet",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08001800,
        (UInt16)0,
        (UInt16)0xFFFF,
        1, 0, "N/A");


        /// <summary>
        /// StartUpSwitch is the only FLASH descriptor here with READWRITE access. Its description
        /// says 0 selects program memory and any other value selects the bootloader.
        /// </summary>
        internal Var_u16 StartUpSwitch = new Var_u16(
        "StartupSwitch",
        "Determines start-up mode. 0x00 = Program memory, else Bootloader",
        MachineType.ALL,
        VarAccess.READWRITE,
        MemoryType.FLASH,
        0x08001400,
        (UInt16)0,
        (UInt16)0xFFFF,
        1, 0, "");

        /// <summary>
        /// F_GoodSet and V_GoodSet repeat the addresses, ranges and descriptions of Fact_GoodSet
        /// and Var_GoodSet under internal access.
        /// </summary>
        internal Var_u16 F_GoodSet = new Var_u16(
        "F_GoodSet",
        "Correctly loaded Default Factory Values VarSet",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08000800,
        (UInt16)0,
        (UInt16)0xFFFF,
        1, 0, "N/A");

        internal Var_u16 V_GoodSet = new Var_u16(
        "V_GoodSet",
        "Correctly loaded User Values VarSet",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x08001800,
        (UInt16)0,
        (UInt16)0xFFFF,
        1, 0, "N/A");

        internal Var_Bool TestedGood = new Var_Bool(
        "TestedGood",
        "False if unit tested good",
        MachineType.ALL,
        VarAccess.READ,
        MemoryType.FLASH,
        0x0800047EU);

        /// <summary>
        /// The four main program revision descriptors (SPM, SPMHD, XCT, BMS) all read address
        /// 0x0800FFF0. Only their MachineType tag differs, so the caller has to pick the one that
        /// matches the connected controller.
        /// </summary>
        internal Var_int32 SpmPrgmRev = new Var_int32(
        "SpmPrgmRev",
        "Main SPM program revision",
        MachineType.SPM,
        VarAccess.READ,
        MemoryType.FLASH,
        0x0800FFF0,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");

        internal Var_int32 SpmhdPrgmRev = new Var_int32(
        "SpmhdPrgmRev",
        "Main SPMHD program revision",
        MachineType.SPMHD,
        VarAccess.READ,
        MemoryType.FLASH,
        0x0800FFF0,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");


        internal Var_int32 XctPrgmRev = new Var_int32(
        "XctPrgmRev",
        "Main XCT program revision",
        MachineType.XCT,
        VarAccess.READ,
        MemoryType.FLASH,
        0x0800FFF0,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");

        internal Var_int32 BmsPrgmRev = new Var_int32(
        "BmsPrgmRev",
        "Main Bms program revision",
        MachineType.BMS,
        VarAccess.READ,
        MemoryType.FLASH,
        0x0800FFF0,
        Int32.MinValue,
        Int32.MaxValue,
        1, 0, "N/A");

        /// <summary>
        /// Inhibit_Output is the only RAM descriptor here and is READWRITE. Its description says it
        /// resets at startup or reset, so a written value does not persist across restarts.
        /// </summary>
        public Var_Bool Inhibit_Output = new Var_Bool(
        "Inhibit_Output",
        "Inhibits the output of throttle. Resets at startup or reset. 0 for regular run mode",
        MachineType.ALL,
        VarAccess.READWRITE,
        MemoryType.RAM,
        0X20004FF8);
    }
}
