using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;

[assembly: InternalsVisibleTo("LanlaTra.Tests")]

namespace ControllerPort
{
    /// <summary>
    /// Base class of the program's main form. Holds the connected controllers, looks for them when
    /// the form opens and whenever Windows reports a device change, and reports arrivals and
    /// removals through OnControllerArrived and OnControllerRemoved.
    /// </summary>
    public class ControllerForm : Form
    {
        public const int MaxControllers = USB_Device.MaxDevices;

        //vendor and product ids of the controllers
        internal const int VID = 0x04D8;
        internal static readonly int[] PIDs = { 1, 2 };

        private const int WM_DEVICECHANGE = 0x0219;

        /// <summary>
        /// The connected controllers, by device number
        /// </summary>
        public static Controller[] Controllers = new Controller[MaxControllers];

        /// <summary>
        /// Version of this library, "a.b.c.d"
        /// </summary>
        public static string USBPortVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

        protected static string tempDir;
        protected internal static string dataDir;

        public event EventHandler OnControllerArrived;
        public event EventHandler OnControllerRemoved;

        private static readonly object SearchLock = new object();

        public ControllerForm()
        {
            USB_Device.WindowForm = this;
        }

        /// <summary>
        /// Product version of the program file, as Windows reports it. Mono's Control.ProductVersion
        /// always answers "1.0.0.0".
        /// </summary>
        public new string ProductVersion
        {
            get { return System.Diagnostics.FileVersionInfo.GetVersionInfo(GetType().Assembly.Location).ProductVersion; }
        }

        /// <summary>
        /// Status and progress of a controller operation. percent -1 leaves the progress as it is
        /// </summary>
        public virtual void StatusUpdate(int CntrlrNum, RESULT result, string statusText, int statusPBValue)
        {
            if (!string.IsNullOrEmpty(statusText))
                USBLogger.Logger.Medium(CntrlrNum, result.ToString() + ": " + statusText);
        }

        [DllImport("user32.dll", EntryPoint = "SwitchToThisWindow")]
        private static extern void User32_SwitchToThisWindow(IntPtr hWnd, bool fAltTab);

        /// <summary>
        /// Brings the window of another program forward (nothing happens where there is no user32)
        /// </summary>
        protected static void SwitchToThisWindow(IntPtr hWnd, bool fAltTab)
        {
            try
            {
                User32_SwitchToThisWindow(hWnd, fAltTab);
            }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            USB_Device.WindowForm = this;
            ThreadPool.QueueUserWorkItem(delegate { SearchControllers(); });
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
                ThreadPool.QueueUserWorkItem(delegate { SearchControllers(); });
            base.WndProc(ref m);
        }

        /// <summary>
        /// Looks for controllers and raises OnControllerArrived for each newly connected one
        /// </summary>
        /// <returns>true if a new controller was connected</returns>
        public bool SearchControllers()
        {
            Controller[] found;
            lock (SearchLock)
            {
                Controller[] before = (Controller[])Controllers.Clone();
                if (!USB_Device.FindDevice(new int[] { VID, VID }, PIDs))
                    return false;
                found = new Controller[Controllers.Length];
                for (int i = 0; i < Controllers.Length; i++)
                {
                    if (Controllers[i] != null && Controllers[i] != before[i] && Controllers[i].Connected)
                    {
                        found[i] = Controllers[i];
                        Controllers[i].OnThisDeviceRemoved += HandleThisDeviceRemoved;
                    }
                }
            }
            foreach (Controller c in found)
            {
                if (c != null && OnControllerArrived != null)
                    OnControllerArrived(c, EventArgs.Empty);
            }
            return true;
        }

        private void HandleThisDeviceRemoved(object sender, EventArgs e)
        {
            // a form already closed (the program ending) has nothing left to show the removal on
            if (OnControllerRemoved != null && !IsDisposed && IsHandleCreated)
                OnControllerRemoved(sender, e);
        }
    }
}
