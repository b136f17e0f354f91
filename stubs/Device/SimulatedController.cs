// Stands in for the controller hardware on the USB port (XCT, SPM, BMS, BMS2). Placeholder until
// the simulated controller is written.
using System;

namespace ControllerPort
{
    public static class SimulatedController
    {
        public const short ReportLength = 64;
        public static string DevicePath { get { return @"\\?\hid#vid_04d8&pid_0001#sim#{4d1e55b2-f16f-11cf-88cb-001111000030}"; } }
        public static bool Present { get { return false; } }
        internal static IntPtr Open() { return new IntPtr(-1); }
        internal static bool IsOpenHandle(IntPtr h) { return false; }
    }
}
