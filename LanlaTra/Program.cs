/*
 * The entry point runs the main LanlaTra form on an STA thread. It also registers an exit hook
 * that opens a downloaded installer once the application closes.
 */
using System;
using System.Windows.Forms;

namespace LanlaTra
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // The handler runs only if LanlaTra reports a completed download and the file still
            // exists.
            Application.ApplicationExit += (s, e) => {
                // Any failure to start a process is swallowed, so it cannot disrupt shutdown.
                try
                {
                    if (LanlaTra.InstallerDownloadComplete && LanlaTra.InstallerFile != null && System.IO.File.Exists(LanlaTra.InstallerFile))
                    {
                        // The upper-casing makes the match case-insensitive. Contains matches
                        // ".exe" or ".msi" anywhere in the path, and such files are run directly.
                        // Any other file is shown selected in Explorer.
                        if (LanlaTra.InstallerFile.ToUpper().Contains(".EXE") || LanlaTra.InstallerFile.ToUpper().Contains(".MSI"))
                        {
                            System.Diagnostics.Process.Start(LanlaTra.InstallerFile);
                        }
                        else
                        {
                           System.Diagnostics.Process.Start("explorer.exe", "/select, \"" + LanlaTra.InstallerFile + "\"");
                        }
                    }
                }
                catch { }
            };
            
            // These calls must come before the first form is created.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new LanlaTra());
        }
    }
}
