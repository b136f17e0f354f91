using USBLogger;

namespace ControllerPort
{
    /// <summary>
    /// PASS is zero, so a default RESULT reads as a pass.
    /// </summary>
    public enum RESULT { PASS, FAIL, WRONG_ARGS, TIMEOUT, DISCONNECTED, WORKING, BUSY,
        // states the program shows in its status line
        SUCCESS, OK, Done, NONE, INFO, MISC, MAINTAIN_STATUS, ERROR, Err_General, WARNING, PROBLEM,
        COMM_ERR, BAD_VERSION, UNSUPPORTED, WRITING, Running, Updating, CONTROLLER, WAITING_FOR_RESPONSE }
}
