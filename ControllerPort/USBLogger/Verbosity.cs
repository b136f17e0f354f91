/*
 * Declares the logging detail levels, ordered from None (0) to Data (4).
 */
using System.Windows.Forms;

namespace USBLogger
{
    public enum Verbosity { None, Low, Medium, High, Data };
    
}
