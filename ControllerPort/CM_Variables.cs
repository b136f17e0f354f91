/*
 * Declares descriptors for variables held in the CM device's FLASH and RAM. Each descriptor pairs
 * a name and description with a memory type, target address, value range, factor, offset and unit.
 * The constructor groups these fields, plus shared descriptors taken from an ALL_Variables
 * instance, into two parallel views: a public one (NodeNames with VarNodes) and an internal one
 * (Internal_NodeNames with Internal_VarNodes) that adds setup, calibration and trap entries. Both
 * views hold references to the same descriptor objects rather than separate copies. Field
 * initializers run before the constructor body, so every field the arrays mention already exists
 * when they are built.
 */
using System;

namespace ControllerPort
{
    public class CM_Variables
    {
        /// <summary>
        /// The names and their order match the label arrays given to ERRORS and ERRORS_HISTORY, so
        /// an enum value cast to int gives the flag's position: Global_Shutdown is 0 and Bad_Vars
        /// is 4. Reordering or inserting a member here means changing both label arrays and their
        /// counts of 5 as well.
        /// </summary>
        public enum _ERRORS_
        {
            Global_Shutdown,
            Uninit_Voltages,
            Cell_Undervoltage,
            Cell_Overvoltage,
            Bad_Vars

        }

        /// <summary>
        /// Supplies the descriptors shared with other code, such as Model, SerialNum,
        /// Inhibit_Output, StartUpSwitch and TestedGood; only the constructor assigns it.
        /// </summary>
        private ALL_Variables ALLvars;
        public string[] NodeNames;
        /// <summary>
        /// A jagged array index-aligned with NodeNames: VarNodes[i] lists the variables shown under
        /// NodeNames[i]. For example, index 3 is "Write Values" and holds only Inhibit_Output, so
        /// adding a section means adding a name and an inner array at the same position.
        /// </summary>
        public Vars[][] VarNodes;
        internal string[] Internal_NodeNames;
        /// <summary>
        /// Index-aligned with Internal_NodeNames in the same way as VarNodes is with NodeNames.
        /// </summary>
        internal Vars[][] Internal_VarNodes;

        public CM_Variables(int SoftRev)
        {
            // Must be created before the array literals below, because they read ALLvars fields;
            // with it unset those reads would throw.
            ALLvars = new ALL_Variables(2);

            // Five section names, one per inner array of VarNodes, in the same order.
            NodeNames = new string[] {
                "Controller Info",

                "Flags",
                "ADC Values",

                "Write Values",

                "Read Values"};

            // PrgmRev, ERRORS and the other fields of this class are already built here, since C#
            // runs field initializers before the constructor body.
            VarNodes = new Vars[][]
            {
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
                    ALLvars.ProgramType
                },
                new Vars[]
                {
                    ERRORS,
                    ERRORS_HISTORY,
                    Bad_Vars_Code
                },
                new Vars[]
                {
                    ADC_Cell_Values,
                    ADC_Pack_Temp,
                    ADC_Busbar_Temp
                },
                new Vars[]
                {
                    ALLvars.Inhibit_Output,
                },
                new Vars[]
                {
                    Cell_Voltages,
                    Cell_Load_Status
                   ,Pack_Temp,
                    Busbar_Temp
                }
            };

            // Eight names; the first entry matches the public view, and "Internal" and
            // "Calibration Values" occupy indexes 1 and 2, so the shared sections sit two places
            // later than in NodeNames.
            Internal_NodeNames = new string[] {
                "Controller Info",
                "Internal",
                "Calibration Values",

                "Flags",
                "ADC Values",

                "Write Values",

                "Read Values",

                "Telsalor_Traps"};

            // This is the internal view. It adds the Internal, Calibration Values and
            // Telsalor_Traps sections, plus Cell_Voltages_Load_On under Read Values, and it must
            // stay index-aligned with Internal_NodeNames.
            Internal_VarNodes = new Vars[][]
            {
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
                },
                new Vars[]
                {
                    ALLvars.StartUpSwitch,
                    ALLvars.F_GoodSet,
                    ALLvars.V_GoodSet
                },
                new Vars[]
                {
                    ALLvars.TestedGood,
                    Vcal_C1,
                    Vcal_C2,
                    Vcal_C3,
                    Vcal_C4,
                    Vcal_C5,
                    Vcal_C6,
                    Vcal_C7,
                    Vcal_C8,
                    Voffset_C1,
                    Voffset_C2,
                    Voffset_C3,
                    Voffset_C4,
                    Voffset_C5,
                    Voffset_C6,
                    Voffset_C7,
                    Voffset_C8
                },
                new Vars[]
                {
                    ERRORS,
                    ERRORS_HISTORY,
                    Bad_Vars_Code
                },
                new Vars[]
                {
                    ADC_Cell_Values,
                    ADC_Pack_Temp,
                    ADC_Busbar_Temp
                },
                new Vars[]
                {
                    ALLvars.Inhibit_Output,
                },
                new Vars[]
                {
                    Cell_Voltages,
                    Cell_Voltages_Load_On,
                    Cell_Load_Status
                    ,
                    Pack_Temp,
                    Busbar_Temp
                },
                new Vars[]
                {
                    Telsalor_Trap0,
                    Telsalor_Trap1,
                    Telsalor_Trap2,
                    Telsalor_Trap3,
                    Telsalor_Trap4,
                    Telsalor_Trap5,
                    Telsalor_Trap6,
                    Telsalor_Trap7
                }
            };


        }

        #region calibration
        /// <summary>
        /// The gain words start at FLASH address 0x08001000 and step by 2 bytes, one 16-bit word
        /// per cell, so Vcal_C8 is at 0x0800100E.
        /// </summary>
        public Var_u16 Vcal_C1 = new Var_u16("Vcal_C1",
         "Cell 1 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220032,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Vcal_C2 = new Var_u16("Vcal_C2",
         "Cell 2 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220034,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Vcal_C3 = new Var_u16("Vcal_C3",
         "Cell 3 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220036,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Vcal_C4 = new Var_u16("Vcal_C4",
         "Cell 4 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220038,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Vcal_C5 = new Var_u16("Vcal_C5",
         "Cell 5 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220040,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Vcal_C6 = new Var_u16("Vcal_C6",
         "Cell 6 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220042,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Vcal_C7 = new Var_u16("Vcal_C7",
         "Cell 7 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220044,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Vcal_C8 = new Var_u16("Vcal_C8",
         "Cell 8 voltage gain calibration",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220046,
        0, 65535, 1.0, 0, "N/A");

        /// <summary>
        /// The offset words continue straight after the gains, from 0x08001010 for cell 1 to
        /// 0x0800101E for cell 8, giving one contiguous 32-byte block.
        /// </summary>
        public Var_u16 Voffset_C1 = new Var_u16("Voffset_C1",
         "Cell 1 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220048,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Voffset_C2 = new Var_u16("Voffset_C2",
         "Cell 2 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220050,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Voffset_C3 = new Var_u16("Voffset_C3",
         "Cell 3 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220052,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Voffset_C4 = new Var_u16("Voffset_C4",
         "Cell 4 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220054,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Voffset_C5 = new Var_u16("Voffset_C5",
         "Cell 5 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220056,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Voffset_C6 = new Var_u16("Voffset_C6",
         "Cell 6 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220058,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Voffset_C7 = new Var_u16("Voffset_C7",
         "Cell 7 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220060,
        0, 65535, 1.0, 0, "N/A");

        public Var_u16 Voffset_C8 = new Var_u16("Voffset_C8",
         "Cell 8 zero volt offset compensation",
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134220062,
        0, 65535, 1.0, 0, "N/A");

        #endregion

        /// <summary>
        /// Read from FLASH address 0x0800FFF0; PrgmVer follows 4 bytes later at 0x0800FFF4,
        /// matching the 32-bit width of this entry.
        /// </summary>
        public Var_int32 PrgmRev = new Var_int32("PrgmRev", 
        "Main program revision", 
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134283248,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "N/A");

        public Var_int16 PrgmVer = new Var_int16("PrgmVer", 
        "Main program version", 
        MachineType.CM, VarAccess.READ, MemoryType.FLASH, 134283252,
        (short)Int16.MinValue, (short)Int16.MaxValue, 1.0, 0, "N/A");

        /// <summary>
        /// The address 0x20004FFA is cast to uint and the range is given as bytes, covering the
        /// full 0 to 255 of an 8-bit value. Unlike the other entries here, this one is READWRITE.
        /// </summary>
        internal Var_u8 RunMode = new Var_u8("RunMode",
         "Selects whether RAM variables should be updated by FLASH. = 0x00 for don't update (CAL mode)",
         MachineType.CM, VarAccess.READWRITE, MemoryType.RAM, (uint)0x20004ffa,
         (byte)0, (byte)0xFF, 1.0, 0, "");


        #region CM settings
        /// <summary>
        /// An array of five flags at RAM address 0x20004000, labelled in the same order as the
        /// _ERRORS_ enum.
        /// </summary>
        public Var_Bool ERRORS = new Var_Bool("ERRORS",
         "List of error flags",
         new string[]
        {
            "Global_Shutdown",
            "Uninit_Voltages",
            "Cell_Undervoltage",
            "Cell_Overvoltage",
            "Bad_Vars"
        },
         MachineType.CM, VarAccess.READ, 5, MemoryType.RAM, 0x20004000);

        /// <summary>
        /// Five 16-bit entries starting at 0x20004030 that reuse the ERRORS labels, so entry 2
        /// belongs to Cell_Undervoltage.
        /// </summary>
        public Var_u16 ERRORS_HISTORY = new Var_u16("ERRORS_HISTORY",
        "History of the error flags",
        new string[]
        {
            "Global_Shutdown",
            "Uninit_Voltages",
            "Cell_Undervoltage",
            "Cell_Overvoltage",
            "Bad_Vars"
        },
        MachineType.CM, VarAccess.READ, 5, MemoryType.RAM, 536887344,
        0, 65535, 1.0, 0, "ms");

        /// <summary>
        /// A single 16-bit word at 0x20004090.
        /// </summary>
        public Var_u16 Bad_Vars_Code = new Var_u16("Bad_Vars_Code",
        "Code for what triggered a Bad Var",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536887440,
        0, 65535, 1.0, 0, "N/A");


        /// <summary>
        /// Eight 16-bit counts from 0x20004100 to 0x2000410E, with a null label list. They take 16
        /// bytes, which is why ADC_Pack_Temp starts at 0x20004110.
        /// </summary>
        public Var_u16 ADC_Cell_Values = new Var_u16("ADC_Cell_Values",
        "ADC values for the Cells",
        null,
        MachineType.CM, VarAccess.READ, 8, MemoryType.RAM, 536887552,
        0, 65535, 1.0, 0, "N/A");

        /// <summary>
        /// Unlike the other ADC entries, this one and ADC_Busbar_Temp carry a factor other than 1.0
        /// and a nonzero offset. They sit at 0x20004110 and 0x20004112.
        /// </summary>
        public Var_u16 ADC_Pack_Temp = new Var_u16("ADC_Pack_Temp",
        "ADC value for the Battery Pack temperature",
         MachineType.CM, VarAccess.READ, MemoryType.RAM, 536887568,
        0, 65535, 0.05, 6782, "N/A");


        public Var_u16 ADC_Busbar_Temp = new Var_u16("ADC_Busbar_Temp",
         "ADC value for the Busbar temperature",
         MachineType.CM, VarAccess.READ, MemoryType.RAM, 536887570,
         0, 65535, 0.032, 2105, "N/A");


        /// <summary>
        /// Eight signed 16-bit values from 0x20004200, each with factor 0.001 and unit V.
        /// </summary>
        public Var_int16 Cell_Voltages = new Var_int16("Cell_Voltages",
         "Voltages of the Cells",
         null,
         MachineType.CM, VarAccess.READ, 8, MemoryType.RAM, 536887808,
         Int16.MinValue, Int16.MaxValue, 0.001, 0, "V");

        /// <summary>
        /// Eight flags at 0x20004210. Pack_Temp starts at 0x20004218, leaving 8 bytes, one per
        /// flag.
        /// </summary>
        public Var_Bool Cell_Load_Status = new Var_Bool("Cell_Load_Status",
         "Status of the Load Regulators",
         null,
         MachineType.CM, VarAccess.READ, 8, MemoryType.RAM, 536887824);

        /// <summary>
        /// Factor 0.1 with unit °C; at 0x20004218, with Busbar_Temp following 2 bytes later at
        /// 0x2000421A.
        /// </summary>
        public Var_int16 Pack_Temp = new Var_int16("Pack_Temp",
         "Battery Pack Temperature",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536887832,
        Int16.MinValue, Int16.MaxValue, 0.1, 0, "°C");

        public Var_int16 Busbar_Temp = new Var_int16("Busbar_Temp",
         "Busbar Temperature",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536887834,
        Int16.MinValue, Int16.MaxValue, 0.1, 0, "°C");

        /// <summary>
        /// At 0x20004220, directly after Busbar_Temp. Being internal, it is listed only under the
        /// internal view's Read Values section, between Cell_Voltages and Cell_Load_Status.
        /// </summary>
        internal Var_int16 Cell_Voltages_Load_On = new Var_int16("Cell_Voltages_Load_On",
         "Voltages of cells when some loads are on. This will cause false data due to load current flow",
         null,
         MachineType.CM, VarAccess.READ, 8, MemoryType.RAM, 536887840,
         Int16.MinValue, Int16.MaxValue, 0.001, 0, "V");

        #endregion

        #region telsalor Tests
        /// <summary>
        /// Eight 32-bit words four bytes apart, from 0x200045D0 to 0x200045EC. They appear only in
        /// the internal Telsalor_Traps section.
        /// </summary>
        internal Var_int32 Telsalor_Trap0 = new Var_int32("Telsalor_Trap0",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889296,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");

        internal Var_int32 Telsalor_Trap1 = new Var_int32("Telsalor_Trap1",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889300,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");

        internal Var_int32 Telsalor_Trap2 = new Var_int32("Telsalor_Trap2",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889304,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");

        internal Var_int32 Telsalor_Trap3 = new Var_int32("Telsalor_Trap3",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889308,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");

        internal Var_int32 Telsalor_Trap4 = new Var_int32("Telsalor_Trap4",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889312,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");


        internal Var_int32 Telsalor_Trap5 = new Var_int32("Telsalor_Trap5",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889316,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");


        internal Var_int32 Telsalor_Trap6 = new Var_int32("Telsalor_Trap6",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889320,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");


        /// <summary>
        /// The last trap word, at 0x200045EC, four bytes after Telsalor_Trap6 and in the same order
        /// as the Telsalor_Traps section lists them.
        /// </summary>
        internal Var_int32 Telsalor_Trap7 = new Var_int32("Telsalor_Trap7",
        "",
        MachineType.CM, VarAccess.READ, MemoryType.RAM, 536889324,
        Int32.MinValue, Int32.MaxValue, 1.0, 0, "");


        #endregion
    }
}
