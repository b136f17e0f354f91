using System;

using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32.SafeHandles;
using System.Threading;

namespace ControllerPort
{
    /// <summary>
    /// A device class related to USB_Wrapper which takes care of receiving and sending data packets to/from
    /// the connected HID device.
    /// </summary>
    public abstract class USB_Device : USB_Win, IDisposable
    {
        #region INTERNAL_VARIABLES

        //max number of controllers
        internal const int MaxDevices = 10;

        //reference to the currently connected device
        private FileStream devFile;

        //path to the connected device
        private String _devPath;

        //handle to the connected device
        private IntPtr devHandle;

        //access to data received from a device
        private byte[] _devIN;

        //length of the input reports for a device
        private int _devINLength;

        //length of the ouput reports for a device
        private int _devOUTLength;

        //flag to set that a device is currently resetting
        private volatile bool _Reseting;

        //flag to set that a device has completed reset
        private volatile bool _ResetComplete;

        //flag to indicate that the device is connected
        private volatile bool _Connected = false;

        //byte array of data being written
        private byte[] writeData;

        //flag to mark that the program is currently disposing
        private bool Disposing;

        //device vendor id
        internal int _nVID;

        //device product id
        internal int _nPID;

        //use a checksum check
        internal Boolean Use_Checksum;

        //reference to the form that is loading
        internal static System.Windows.Forms.Form WindowForm;
        #endregion

        #region INTERNAL_PROPERTIES

        internal string devPath { get { return _devPath; } }
        protected internal byte[] devIN { get { return _devIN; } }

        internal int devINLength { get { return _devINLength; } }
        internal int devOUTLength { get { return _devOUTLength; } }

        public bool Reseting
        {
            get { return _Reseting; }
            protected internal set { _Reseting = value; }
        }
        internal bool ResetComplete
        {
            get { return _ResetComplete; }
            set { _ResetComplete = value;  }
        }
        public bool Connected
        {
            get { return _Connected; }
            protected internal set { _Connected = value; }
        }
        
        /// <summary>
        /// Indicates if the device was something that was just recently added to the list of connected devices
        /// </summary>
        public bool NewlyAdded
        {
            get { return _NewlyAdded; }
            set { _NewlyAdded = value; }
        }
        /// <summary>
        /// The device number conNum of the device.
        /// If the device is not connected currently a -1 will be returned
        /// </summary>
        public int DevNum
        {
            get { return _devNum; }
            protected internal set { _devNum = value; }
        }

        /// <summary>
        /// Returns the total number of controller currently connected
        /// </summary>
        public static int NumberDevices
        {
            get
            {
                int nNumCont = 0;
                for (int i = 0; i < ControllerForm.Controllers.Length; i++)
                {
                    if (ControllerForm.Controllers[i] != null)
                    {
                        nNumCont++;
                    }
                }
                return nNumCont;
            }
        }

        /// <summary>
        /// Indicates if an error has ocurred in the checking of arguements
        /// </summary>
        public bool USB_ShiftError
        {
            get;
            internal set;
        }
        #endregion

        /// <summary>
        /// Looks for HID device(s) with the specified vendor and product ID
        /// </summary>
        /// <param name="nVID">Vendor ID to look for</param>
        /// <param name="nPID">Product ID to look for</param>
        /// <returns>true if the device is found and false if it is not</returns>
        internal static bool FindDevice(int nVID, int nPID)
        {
            // Wraps the single pair into one-element lists, so the list rules below (equal
            // lengths, case-sensitive match) apply here too.
            return FindDevice(new int[] { nVID }, new int[] { nPID });
        }

        /// <summary>
        /// Looks for HID device(s) with the specified vendor and product IDs
        /// <para>NOTE: The VIDs and PIDs arrays must be the same length</para>
        /// </summary>
        /// <param name="nVID">Vendor ID list</param>
        /// <param name="nPID">Product ID list</param>
        /// <returns>true if the device is found and false if it is not</returns>
        internal static bool FindDevice(int[] nVID, int[] nPID)
        {
            //make sure the device ID list lengths are the same
            if (nVID.Length != nPID.Length)
            {
                // Nothing is enumerated in this case, and the caller gets the same false as when
                // no new device turns up.
                USBLogger.Logger.Low(-1, "nVID and nPID list lengths do not match!");
                return false;
            }
                       
            //the strings searched for connected USB devices
            string[] strSearch = new string[nVID.Length];
            for (int i = 0; i < nVID.Length; i++)
            {
                // Lower-case hex, four digits per ID. For example VID 0x04D8 and PID 1 give
                // "vid_04d8&pid_0001". The IndexOf below is case-sensitive, so only paths that
                // carry the IDs in lower case will match.
                strSearch[i] = string.Format("vid_{0:x4}&pid_{1:x4}", nVID[i], nPID[i]);
                USBLogger.Logger.High(-1, string.Format("Searching for HID device with VID:{0} PID:{1}", nVID[i], nPID[i]));
            }
            //number of newly connected controlers
            int nNumCon = 0;

            //GUID of the HID device type
            Guid guidInterfaceHid;
            IntPtr hDevInfoSet;

            HidD_GetHidGuid(out guidInterfaceHid);
            // Only devices present right now are listed, enumerated by their HID interface rather
            // than by device node.
            hDevInfoSet = SetupDiGetClassDevs(ref guidInterfaceHid, null, IntPtr.Zero, (uint)(DIGCF.DIGCF_PRESENT | DIGCF.DIGCF_DEVICEINTERFACE));

            // The info set is destroyed in the finally even if creating or initializing a
            // Controller throws.
            try
            {
                DeviceInterfaceData DevInfoData = new DeviceInterfaceData();
                // SetupAPI checks this size field, so it must be set before the first enumeration
                // call.
                DevInfoData.Size = Marshal.SizeOf(DevInfoData);

                USBLogger.Logger.Data(-1, "Connected USB Device Interface Data");

                uint nIndex = 0; //uint which matches the USB device being checked
                // Enumeration ends at the first index the API rejects, which is normally one past
                // the last interface.
                while (SetupDiEnumDeviceInterfaces(hDevInfoSet, 0, ref guidInterfaceHid, nIndex, ref DevInfoData))
                {
                    //outer loop index
                    nIndex++;
                    
                    string strDevPath = GetDevicePath(hDevInfoSet, ref DevInfoData); //path to the device
                    // A null path ends the whole pass, so devices after it are not looked at until
                    // the next call.
                    if (strDevPath == null)
                        break;

                    //loop through the ID lists
                    for (int i = 0; i < strSearch.Length; i++)
                    {
                        //if the connected device is in the list of controllers to look for then do this stuff
                        if (strDevPath.IndexOf(strSearch[i]) >= 0)
                        {
                            //Check to see if the device was just reset and is \of\ the same physical usb port
                            //This is done to save on time for initialization of the controller
                            bool bNewController = true;

                            //Check to see if the device is already connected and currently active
                            for (int n = 0; n < ControllerForm.Controllers.Length; n++)
                            {
                                // Reuse is keyed on exact path equality. A controller that comes
                                // back under a different path is handled as a new one.
                                if (ControllerForm.Controllers[n] != null && ControllerForm.Controllers[n]._devPath == strDevPath)
                                {
                                    //check to see if it is connected
                                    if (ControllerForm.Controllers[n].Connected)
                                    {
                                        // Already live: nothing to do, and it is not counted in
                                        // the return value.
                                        bNewController = false;
                                        USBLogger.Logger.High(-1, "  Connected controller");
                                        break;
                                    }
                                    
                                    //It is not - This is an old controller so report this back to the UI
                                    bNewController = false;

                                    USBLogger.Logger.High(-1, "  Found reset controller");
                                    // The flags change before Initialize runs. With Reseting false
                                    // again, a later read failure is reported as a removal.
                                    ControllerForm.Controllers[n].Connected = true;                                    
                                    ControllerForm.Controllers[n].Reseting = false;

                                    //Reinitialize the device
                                    if (ControllerForm.Controllers[n].Initialize(strDevPath, nVID[i], nPID[i]))
                                    {
                                        //wait just a sec for everything to kick in...
                                        Thread.Sleep(100);
                                        //Initialize should be complete so reset the completion flag
                                        if (ControllerForm.Controllers[n].devFile != null)
                                        {
                                            // A removal during the wait can null devFile, so
                                            // ResetComplete is raised only while the stream still
                                            // exists.
                                            ControllerForm.Controllers[n].ResetComplete = true;
                                        }
                                    }
                                    else
                                    {
                                        USBLogger.Logger.Low(-1, "ERROR: Failed to connect to reset controller");
                                        ControllerForm.Controllers[n].Connected = false;
                                    }
                                    // A path matches at most one slot.
                                    break;
                                }
                            }

                            if (bNewController)
                            {
                                //check if this controller can be added to the list of connected devices
                                if (NumberDevices + nNumCon >= MaxDevices)
                                {
                                    USBLogger.Logger.Low(-1, "Cannot add any new controllers.  Maximum number of devices is " + MaxDevices.ToString());
                                    USBLogger.Logger.Data(-1, "  " + strDevPath);
                                }
                                else
                                {
                                    //See if the controller has already been active and is in the device list
                                    for (int n = 0; n < ControllerForm.Controllers.Length; n++)
                                    {
                                        // A slot is free if it is empty or holds a controller that
                                        // is neither connected nor resetting. Such an old entry is
                                        // overwritten.
                                        if (ControllerForm.Controllers[n] == null || (!ControllerForm.Controllers[n].Connected && !ControllerForm.Controllers[n].Reseting))
                                        {
                                            USBLogger.Logger.High(-1, "  Connecting to new controller");
                                            // Success is read back from Connected after
                                            // construction.
                                            ControllerForm.Controllers[n] = new Controller(strDevPath, n, nVID[i], nPID[i]);
                                            if (ControllerForm.Controllers[n].Connected)
                                            {
                                                nNumCon++; //A New Controller was just added
                                            }
                                            else
                                            {
                                                USBLogger.Logger.High(-1, "  Failed to connect to new controller");
                                                // The failed entry is dropped so the slot stays free
                                                // for the next device.
                                                ControllerForm.Controllers[n] = null;
                                            }
                                            // Only the first free slot is taken. If none is free,
                                            // the device is not added and nothing is logged.
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // This runs once per non-matching search string, so with several IDs
                            // the same path can be logged several times.
                            USBLogger.Logger.Data(-1, "  " + strDevPath);
                        }
                    }
                }
            }
            finally
            {
                SetupDiDestroyDeviceInfoList(hDevInfoSet);
            }

            //no newly connected devices - return false
            if (nNumCon == 0)
                return false;

            // True only when at least one brand-new controller connected. Reconnected reset
            // controllers never count.
            return true;
        }

        /// <summary>
        /// Sends an output report to the connected USB device
        /// </summary>
        /// <param name="devOUTBuffer">The buffer to write to the file.  Needs to be exactly the length of the output report</param>
        /// <returns>
        /// PASS when the data was written,
        /// WRONG_ARGS when the buffer length does not match the output report length,
        /// TIMEOUT when the write did not finish in time
        /// </returns>
        protected internal RESULT SendData(byte[] devOUTBuffer)
        {
            //check to make sure the buffer is valid
            if (devOUTBuffer.Length != devOUTLength)
            {
                // devOUTLength comes from the HID capabilities, which include the report ID byte,
                // so callers must size the buffer that way.
                USBLogger.Logger.Low(DevNum, String.Format("ERROR: Invalid output buffer length of {0}. Needs to be {1}", devOUTBuffer.Length, devOUTLength));
                return RESULT.WRONG_ARGS;
            }

            USBLogger.Logger.High(DevNum, "Sending packet to controller");
            // The writer thread reads this shared field, so overlapping SendData calls replace
            // each other's buffer.
            writeData = devOUTBuffer;

            //send the data
            Thread thWrite = new Thread(new ThreadStart(WriteDevFile));
            thWrite.Start();
            // 100 polls of 10 ms give about a 1 s timeout. The writer can spend up to 500 ms
            // sleeping between its four attempts within that time.
            for (int x = 0; x < 100; x++)
            {
                // The thread also stops when WriteDevFile gives up and reports a removal, so PASS
                // means the writer finished, not that the bytes went out.
                if (thWrite != null && thWrite.ThreadState == ThreadState.Stopped)
                {
                    return RESULT.PASS;
                }
                Thread.Sleep(10);
            }
            //timeout occured
            USBLogger.Logger.Low(DevNum, "ERROR: Failed to send data.  Timeout occured");
            FileStream fsWrite = devFile;
            if (fsWrite != null)
            {
                try
                {
                    fsWrite.Flush();
                }
                catch
                {
                }
            }
            // Abort stops the writer so it cannot write this buffer after TIMEOUT has been
            // returned.
            thWrite.Abort();
            return RESULT.TIMEOUT;
        }

        /// <summary>
        /// Initializes a device given a path, vendor ID and product ID
        /// Populates the _devIN and _devOUT arrays as well as starts async reading
        /// </summary>
        /// <param name="strPath">Device path to the HID device</param>
        /// <param name="nVID">Vendor ID of the device</param>
        /// <param name="nPID">Product ID of the device</param>
        /// <returns>True if the device is initialized and false if there is a failure</returns>
        protected internal virtual bool Initialize(string strPath, int nVID, int nPID)
        {
            // Share mode 0 opens the device exclusively, so a second open of the same path fails
            // while this handle lives. The overlapped flag is needed for the async FileStream
            // below.
            devHandle = CreateFile(strPath,
                               GENERIC_READ | GENERIC_WRITE,
                               0,
                               IntPtr.Zero,
                               OPEN_EXISTING,
                               FILE_FLAG_OVERLAPPED,
                               IntPtr.Zero);

            if (devHandle != InvalidHandleValue)
            {
                _devPath = strPath;
                _nVID = nVID;
                _nPID = nPID;
                //validate the device upon connection rather than when communicating
                if (nPID == 1)
                    Use_Checksum = true;
                else if (nPID == 2)
                    Use_Checksum = false;

                IntPtr retData;
                // The preparsed data is freed in the finally whether or not the capabilities read
                // succeeds.
                if (HidD_GetPreparsedData(devHandle, out retData))
                {
                    try
                    {
                        HidCaps storedCapabilities;
                        HidP_GetCaps(retData, out storedCapabilities);

                        // Every async read asks for exactly one full input report, so this length
                        // also sizes the read buffer.
                        _devINLength = storedCapabilities.InputReportByteLength;
                        //Get the length of the data packet and synchronous read used to query the device
                        _devOUTLength = storedCapabilities.OutputReportByteLength;

                        // The SafeFileHandle owns the handle, so closing devFile also closes the
                        // raw devHandle. The field still holds the old value after that.
                        SafeFileHandle safeReadHandle = new SafeFileHandle(devHandle, true);
                        // isAsync true matches FILE_FLAG_OVERLAPPED, so BeginRead uses overlapped
                        // I/O.
                        devFile = new FileStream(safeReadHandle, FileAccess.ReadWrite, _devINLength, true);

                        //Begin reading the data 
                        USBLogger.Logger.High(DevNum, "  Device FileStream created, beginning asynchronous read");
                        BeginAsyncRead();
                        // Reseting is cleared only after the read loop has started.
                        Reseting = false;
                    }
                    finally
                    {
                        HidD_FreePreparsedData(ref retData);
                    }
                }
                else
                {
                    USBLogger.Logger.Low(DevNum, "ERROR: Failed 'GetPreparsedData'");
                    return false;
                }
            }
            else
            {
                // A failed open leaves devHandle at zero rather than the invalid-handle value.
                devHandle = IntPtr.Zero;
                USBLogger.Logger.Low(DevNum, "ERROR: Failed to create the device file");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Function to handle data being received from the HID device
        /// </summary>
        /// <param name="data">Unmodified data being sent from the device</param>
        public virtual void HandleDataReceived(byte[] data)
        {
            // This runs on the thread that completes the read, not the UI thread. Overrides must
            // not block, or the next read waits.
            USBLogger.Logger.High(DevNum, "Received packet from controller");
        }

        /// <summary>
        /// Function to dispose of the device
        /// </summary>
        public virtual void Dispose()
        {
            //close the file that is reading
            if (devFile != null)
            {
                // Set before Close so the read callback, which fails once the stream closes, does
                // not report a removal.
                Disposing = true;
                if (devFile != null)
                {
                    try
                    {
                        devFile.Flush();
                        devFile.Close();
                    }
                    catch
                    {
                    }
                    finally
                    {
                        devFile = null;
                    }
                }
            }
            GC.SuppressFinalize(this);
        }
        #region NOTIFICATION
        /// <summary>
        /// Triggers when this device is removed
        /// </summary>
        public event EventHandler OnThisDeviceRemoved;
        
        /// <summary>
        /// Method to handle removal of the ThisDevice
        /// </summary>
        protected internal void HandleThisDeviceRemoved(EventArgs args)
        {
            try
            {
                if (devFile != null)
                {
                    devFile.Flush();
                    devFile.Close();
                    devFile = null;
                }
            }
            catch
            {
            }
            Connected = false;
            //call this event every time it is disconnected - IGNORED during reset ONLY
            if (!Reseting)
            {
                // The event fires before Dispose, so handlers can still read the device's state.
                if (this.OnThisDeviceRemoved != null)
                {
                    this.OnThisDeviceRemoved(this, new EventArgs());
                }
                this.Dispose();
                GC.SuppressFinalize(this);
            }
            else
            {
                // During reset the object stays in the controller list with its path, so
                // FindDevice can match it and reinitialize it.
                devHandle = System.IntPtr.Zero;
            }
        }
        #endregion

        #region PRIVATE_METHODS

        //start asynchronous read operation
        private void BeginAsyncRead()
        {
            //create a new input array so that it isn't changed while reading
            _devIN = new byte[_devINLength];

            // If BeginRead throws, the read loop ends and the device is handled as removed unless
            // it is disposing or resetting.
            try
            {
                //read data async
                devFile.BeginRead(_devIN, 0, _devINLength, new AsyncCallback(ReadCompleted), _devIN);
            }
            catch
            {
                if (!Disposing && !Reseting)
                {
                    USBLogger.Logger.High(DevNum, "Async read could not start.  Assuming device was removed");
                    HandleThisDeviceRemoved(new EventArgs());
                }
            }
        }

        //async read delegate
        private void ReadCompleted(IAsyncResult result)
        {
            //build a new packet from the stored data
            _devIN = (byte[])result.AsyncState;

            // The buffer comes from AsyncState, so it is the array this read filled even if _devIN
            // was replaced.
            try
            {
                //complete this current AsyncRead operation
                devFile.EndRead(result);

                // The handler runs before the next read is queued. An exception from it lands in
                // the catch below and is handled as a removal.
                HandleDataReceived(_devIN);
                //start a new AsyncRead operation
                BeginAsyncRead();
            }
            catch
            {
                //failure in reading the file - likely because it was removed
                if (!Disposing &&!Reseting)
                {
                    //call the thread handling the removal only if a device is removed
                    USBLogger.Logger.High(DevNum, "Async read stopped.  Assuming device was removed");
                    // Skipped while disposing or resetting, because those close the stream on
                    // purpose.
                    HandleThisDeviceRemoved(new EventArgs());
                }
            }
        }
        private bool _NewlyAdded = true;
        /// <summary>
        /// Starts at -2 until a value is set through DevNum.
        /// </summary>
        private int _devNum = -2;

        // gets the device path off the device using SetupAPI
        private static String GetDevicePath(IntPtr devinfoSet, ref DeviceInterfaceData devInterface)
        {
            uint nBytes = 0;

            // First call with no buffer only gets the required size in nBytes, so it is expected
            // to return false.
            if (!SetupDiGetDeviceInterfaceDetail(devinfoSet, ref devInterface, IntPtr.Zero, 0, ref nBytes, IntPtr.Zero))
            {
                DeviceInterfaceDetailData detailData = new DeviceInterfaceDetailData();
                detailData.Size = IntPtr.Size == 8 ? 8 : 5; //native structure size: 5 in a 32-bit process, 8 in a 64-bit process
                
                if (SetupDiGetDeviceInterfaceDetail(devinfoSet, ref devInterface, ref detailData, nBytes, ref nBytes, IntPtr.Zero))
                {
                    return detailData.DevicePath;
                }
            }
            USBLogger.Logger.Low(-1, "Failed to get the device interface details");
            return null;
        }

        //write using the devFile FileStream
        private void WriteDevFile()
        {
            bool bComplete = false;

            //stop if this has been disposed or stopped
            if (devFile != null)
            {
                // Up to four attempts, with 125 ms after each failure.
                for (int x = 0; x < 4 && !bComplete; x++)
                {
                    try
                    {
                        devFile.Write(writeData, 0, devOUTLength);
                        bComplete = true;
                    }
                    catch
                    {
                        Thread.Sleep(125); //something is in the way so wait for it to finish
                    }
                }
            }
            if (!bComplete)
            {
                USBLogger.Logger.Low(DevNum, "ERROR: Cannot send data.  Device was possibly removed");
                // This path is also taken when devFile is already null, so HandleThisDeviceRemoved
                // can run again for a device that is already closed.
                HandleThisDeviceRemoved(new EventArgs());
                return;
            }
        }
        #endregion
    }
}
