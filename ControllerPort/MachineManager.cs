/*
 * Declares enumerations for memory areas, variable types and access modes, machine kinds and
 * throttle kinds. Throttle values 0 to 11 name the same throttle in both throttle enums, so an
 * integer cast between them keeps the match.
 */
using System.Xml.Serialization;
using USBLogger;

namespace ControllerPort {
    public enum MemoryType { FLASH, RAM };
    public enum VarType { BOOL, BYTE, SBYTE, UINT16, INT16, UINT32, INT32, STRING };
    /// <summary>
    /// WRITEONLY equals WRITE (value 1), so the two compare equal once stored.
    /// </summary>
    public enum VarAccess { READ, WRITE, READWRITE, WRITEONLY = WRITE };
    public enum MachineType { NONE, ALL, SPM, XCT, BMS, BMS2, CM, DISP, BLE }
    public enum Throttle_Types
    {
        NONE,
        _0_5k,
        _5k_0,
        _0_5V,
        EZGO,
        _0_1K,
        TAYLOR_DUNN,
        CLUBCAR,
        FENTEDOR_DIGITAL,
        PUMP_MODE,
        USB_MODE,
        ABS_MODE,
        // kinds the program tells apart that have no code of their own in the controller
        Normal,
        Custom,
        POT_2_WIRE,
        ACCEL_EV,
        ACCEL_HEV,
        ACCEL_PEDAL
    };

    public enum Numbered_Throttle_Types
    {
        NONE = 0,
        _01_0_5k,
        _02_5k_0,
        _03_0_5V,
        _04_EZGO,
        _05_0_1K,
        _06_TAYLOR_DUNN,
        _07_CLUBCAR,
        _08_FENTEDOR_DIGITAL,
        _09_PUMP_MODE,
        _10_USB_MODE,
        _11_ABS_MODE
    };
}
