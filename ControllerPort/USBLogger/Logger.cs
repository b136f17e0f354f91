/*
 * Collects log messages in a shared text buffer and writes them out on a timer instead of at each
 * call. Callers go through the level methods into Log, which drops a message unless its level
 * compares at or below the current verbosity. Every 500 ms the timer thread takes the whole
 * buffer, appends it to a log file under the local application data folder, and passes it to the
 * optional callback.
 */
using System;
using System.IO;
using System.Threading;
using System.Timers;

namespace USBLogger
{
    public static class Logger
    {

        #region ==================MyRegion==================
        /// <summary>
        /// Messages above this level are dropped in Log; the header written at start-up records the
        /// value in effect then.
        /// </summary>
        static Verbosity _HowVerbose = Verbosity.Low;
        private static System.Timers.Timer LogTimer = new System.Timers.Timer();
        static string NewText = "";
        /// <summary>
        /// Guards NewText, which callers append to and the timer thread empties at the same time.
        /// </summary>
        static readonly object BufferLock = new object();
        static string tempDir;

        public delegate void LoggerDelegate(string Msg);
        static LoggerDelegate _LoggerDelegate = null;

        /// <summary>
        /// Runs once before first use: it deletes any earlier log so each run starts a new file,
        /// writes a header with the start time, then starts the 500 ms flush timer.
        /// </summary>
        static Logger()
        {
            tempDir =   Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Fentedor_Temp\\";
            if (!Directory.Exists(tempDir))
            {
                Directory.CreateDirectory(tempDir);
            }
            if (File.Exists(tempDir+"USBPortLog.txt"))
            {
                File.Delete(tempDir+"USBPortLog.txt");    //RestCan can be big so start new log each time
            }
            File.AppendAllText(tempDir+"USBPortLog.txt", String.Format("USBPort Log\r\n{0}\r\n\r\nLog Verbosity = {1}\r\n", DateTime.Now.ToString(), _HowVerbose));
            LogTimer.Interval = 500;
            LogTimer.Elapsed += StoreLog;
            LogTimer.Enabled = true;
        }


        public static Verbosity HowVerbose
        {
            get { return _HowVerbose; }
            set {
                // The change is logged at the old level, so it always passes the filter, because a
                // level compares equal to itself.
                if(_HowVerbose != value)                                                //Log new setting before updating it
                {
                    Log(-1, _HowVerbose, "Verbosity = " + value + "  --------------------");
                }
                 _HowVerbose = value; 
            }
        }

        /// <summary>
        /// A DeviceNum of -1 means no device prefix: Log(-1, ..., "Start") adds "Start\r\n", while
        /// Log(2, ..., "Open") adds "[2] : Open\r\n".
        /// </summary>
        static void Log(int DeviceNum, Verbosity MsgVerbosity, string Msg)
        {
            if (MsgVerbosity <= _HowVerbose)
            {
                lock (BufferLock)
                {
                    if (DeviceNum == -1)
                    {
                        NewText += string.Format("{0}\r\n", Msg);
                    }
                    else
                    {
                        NewText += string.Format("[{0}] : {1}\r\n", DeviceNum, Msg);;
                    }
                }
            }
        }

        static void StoreLog(object sender, ElapsedEventArgs e)
        {
            if (NewText != "")
            {
                bool lsuccess = false;
                bool ldone = false;
                // Reading the delegate into a local once means a ChangeDelegate call during the
                // flush cannot swap it or set it to null between the check and the call.
                LoggerDelegate callback = _LoggerDelegate;

                if (callback== null)
                {
                    ldone = true;
                }

                    string Text;
                // Taking the whole batch under the lock lets callers keep appending while the slow
                // file write runs outside it.
                lock (BufferLock)
                {
                    Text = NewText;
                    NewText = "";
                }
                // Retry until the file write has succeeded; the callback is tried once. Each step is
                // flagged once done, so a failing callback never repeats the file write.
                while (lsuccess==false || ldone ==false)
                {
                    try
                    {
                        if (lsuccess==false)
                        {
                            File.AppendAllText(tempDir + "USBPortLog.txt", Text);
                            lsuccess = true;
                        }
                        if(ldone == false)
                        {
                            ldone = true;
                            callback(Text);
                        }
                    }
                    catch        //file is open so wait 
                    {
                        Thread.Sleep(10);
                    }
                }
            }
        }

        /// <summary>
        /// Passing null stops the callback, and StoreLog then writes only to the file.
        /// </summary>
        public static void ChangeDelegate(LoggerDelegate logDelegate)
        {
            _LoggerDelegate = logDelegate;
        }

        /// <summary>
        /// The four wrappers differ only in the level they pass to Log.
        /// </summary>
        public static void Low(int DeviceNum, string Msg)
        {
            Log(DeviceNum, Verbosity.Low, Msg);
        }

        public static void Medium(int DeviceNum, string Msg)
        {
            Log(DeviceNum, Verbosity.Medium, Msg);
        }

        public static void High(int DeviceNum, string Msg)
        {
            Log(DeviceNum, Verbosity.High, Msg);
        }

        public static void Data(int DeviceNum, string Msg)
        {
            Log(DeviceNum, Verbosity.Data, Msg);
        }



        #endregion

    }
}
