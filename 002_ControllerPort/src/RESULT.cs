using USBLogger;

namespace ControllerPort
{
    /// <summary>
    /// PASS is zero, so a default RESULT reads as a pass.
    /// </summary>
    public enum RESULT { PASS, FAIL, WRONG_ARGS, TIMEOUT, DISCONNECTED, WORKING, BUSY}
}
