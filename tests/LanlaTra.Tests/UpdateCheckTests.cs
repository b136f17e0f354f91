/*
 * Tests the main form's update and news checks by pointing the program's UpdateServer setting at a
 * local HTTP server process that serves files from a temporary directory. The constructor picks a
 * free loopback port, starts the server script and waits until it accepts connections, then swaps
 * in the test address and turns off the settings upgrade; Dispose puts both back and stops the
 * server. Tests write the pages they need with Page or VersionPage and open the form. Update tests
 * drive the Help menu through CheckFromMenu, which records status texts and box titles into the
 * shared lists that the asserts read.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The main form's update check (Help > Check for Updates) and its start-up news check, against
    // the stand-in update server (stubs/UpdateServer) on a free loopback port, serving pages each
    // test writes.
    [Collection("Simulated controller")]
    public class UpdateCheckTests : IDisposable
    {
        /// <summary>
        /// Version pages are built relative to the running assembly's version, so "newer" and
        /// "older" stay true whatever the build is numbered.
        /// </summary>
        static readonly Version installed = typeof(global::LanlaTra.LanlaTra).Assembly.GetName().Version;

        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own directory and server
        /// process.
        /// </summary>
        readonly string root = Path.Combine(Path.GetTempPath(), "LanlaTraUpdate" + Guid.NewGuid().ToString("N"));
        readonly string url;
        readonly string before;
        readonly object upgrade;
        readonly Process server;
        readonly List<string> status = new List<string>();
        readonly List<string> boxes = new List<string>();

        public UpdateCheckTests()
        {
            Directory.CreateDirectory(root);
            // Binding to port 0 lets the system pick a free port; the listener is stopped again so
            // the server script can bind that port.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            url = "http://127.0.0.1:" + port + "/";

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "LanlaTra.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            server = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(dir, "stubs", "UpdateServer", "update-server.sh") + "\" \"" + root + "\" " + port) { UseShellExecute = false });
            // Polls for a connection every 100 ms and rethrows once i passes 100, about ten
            // seconds in all.
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (i > 100) throw; Thread.Sleep(100); }
            }
            // The old address is kept so Dispose can restore it for other tests in the collection.
            before = Server;
            Server = url;
            // The form takes over an earlier version's settings with Upgrade(), which reloads them
            // and so would drop the address set here.
            upgrade = SettingsDefault["UpgradeRequired"];
            SettingsDefault["UpgradeRequired"] = false;
        }

        public void Dispose()
        {
            Server = before;
            SettingsDefault["UpgradeRequired"] = upgrade;
            // ServerDownReportsFailure may already have killed the server, so Kill is only called
            // while it runs.
            if (!server.HasExited) server.Kill();
            server.WaitForExit();
            Directory.Delete(root, true);
        }

        // The UpdateServer setting (internal Settings class of the program).
        static string Server
        {
            get { return (string)SettingsDefault["UpdateServer"]; }
            set { SettingsDefault["UpdateServer"] = value; }
        }

        static System.Configuration.SettingsBase SettingsDefault
        {
            // The Settings class is internal, so its static Default instance is reached by
            // reflection.
            get { return (System.Configuration.SettingsBase)typeof(global::LanlaTra.LanlaTra).Assembly.GetType("LanlaTra.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        void Page(string name, string text)
        {
            Directory.CreateDirectory(Path.Combine(root, name));
            File.WriteAllText(Path.Combine(root, name, "index.html"), "<html><body>\n" + text + "\n</body></html>\n");
        }

        void VersionPage(string latest)
        {
            // The download link points at files/Setup.msi, which no test creates, so accepting the
            // update makes the download fail.
            Page("toolkit_version", "#TOOLKIT_UPDATE_V3.7+#START#\n<p>LatestVersion{" + latest + "}LatestVersion</p>\n<p>DownloadExe{" + url + "files/Setup.msi}DownloadExe</p>\n#TOOLKIT_UPDATE_V3.7+#END#");
        }

        // Opens the main form, which checks for updates and news at start-up, and waits for both
        // checks to end.
        static global::LanlaTra.LanlaTra Open()
        {
            return ConnectedForm.Open("NONE");
        }

        // Help > Check for Updates on the open form (its start-up check found no version page).
        // Notes every status text the check shows and answers every box it opens (No, unless said
        // otherwise) but the download's progress dialog; then waits until `until` holds.
        void CheckFromMenu(global::LanlaTra.LanlaTra form, DialogResult reply = DialogResult.No, Func<bool> until = null)
        {
            // Shared between the test thread and the answering thread, so both sides use Volatile.
            bool done = false;
            Thread answer = new Thread(() =>
            {
                while (!Volatile.Read(ref done))
                {
                    Thread.Sleep(100);
                    Form[] open = new Form[0];
                    // Copying OpenForms can throw if the UI thread opens or closes a form
                    // meanwhile; that round is then skipped.
                    try { open = new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)).ToArray(); }
                    catch (InvalidOperationException) { }
                    foreach (Form f in open)
                    {
                        // Skips the main form and the update dialog. BeginInvoke needs a live
                        // handle, so only visible forms that are not disposed are answered.
                        if (!(f is global::LanlaTra.LanlaTra) && !(f is UpdateDialogBox) && f.Visible && f.IsHandleCreated && !f.IsDisposed)
                        {
                            lock (boxes) { if (!boxes.Contains(f.Text)) boxes.Add(f.Text); }
                            // Setting DialogResult on a modal form closes it with that result;
                            // BeginInvoke does this on the form's own thread.
                            try { f.BeginInvoke(new Action(() => { f.DialogResult = reply; })); }
                            catch (InvalidOperationException) { }
                        }
                    }
                }
            });
            answer.Start();
            // Attached before the click, so the list holds every status text the menu check shows.
            ConnectedForm.Get<Label>(form, "statusLbl").TextChanged += (s, e) => status.Add(((Label)s).Text);
            ConnectedForm.Get<ToolStripMenuItem>(form, "Help_CheckForUpdatesMI").PerformClick();
            // Waits for the check's worker thread to end; until adds a further wait, such as for
            // the download to finish.
            ConnectedForm.Wait(() => !ConnectedForm.Get<Thread>(form, "CheckForUpdatesT").IsAlive);
            if (until != null)
                ConnectedForm.Wait(until);
            Volatile.Write(ref done, true);
            answer.Join();
            ConnectedForm.Close(form);
        }

        [Theory]
        [InlineData(0)]
        [InlineData(-1)]
        public void SameOrOlderVersionIsUpToDate(int minorStep)
        {
            var form = Open();
            VersionPage(minorStep == 0 ? installed.ToString() : installed.Major + "." + (installed.Minor + minorStep) + ".9");
            CheckFromMenu(form);
            Assert.Empty(boxes);
            Assert.Contains("Toolkit up to date", status);
        }

        [Fact]
        public void NewerVersionOffersTheUpdate()
        {
            var form = Open();
            VersionPage(installed.Major + "." + (installed.Minor + 1));
            CheckFromMenu(form);
            Assert.Equal(new[] { "Update Available" }, boxes);
            Assert.DoesNotContain("Toolkit up to date", status);
        }

        [Fact]
        public void FailedDownloadIsReportedAndTheProgramGoesOn()
        {
            var form = Open();
            VersionPage(installed.Major + "." + (installed.Minor + 1));    // its installer is not on the server
            // Yes accepts the update, and the wait ends on the failure text or on the form being
            // disposed, whichever comes first.
            CheckFromMenu(form, DialogResult.Yes, () => status.Contains("Failed to download Toolkit Update") || form.IsDisposed);
            Assert.Contains("Failed to download Toolkit Update", status);
        }

        [Fact]
        public void ServerDownReportsFailure()
        {
            var form = Open();
            // The server is stopped before the menu check, so its request finds nothing listening.
            server.Kill();
            server.WaitForExit();
            CheckFromMenu(form);
            Assert.Contains("Failed to check for Toolkit Update", status);
        }

        [Fact]
        public void NewsShowsTheBannerInItsDateWindow()
        {
            // The first item has the larger weight but its end date is past, while the second has
            // no end date, so only the second may show.
            Page("toolkit_news", "#NEWS#START#\n"
                + "#NEWS_ITEM#START#<img src=\"" + url + "old.png\"> ImageMouseover{Old}ImageMouseover StartDate{NULL}StartDate EndDate{2001-01-01}EndDate Weight{100}Weight ImageLink{http://old.example/}ImageLink #NEWS_ITEM#END#\n"
                + "#NEWS_ITEM#START#<img src=\"" + url + "banner.png\"> ImageMouseover{Now}ImageMouseover StartDate{2001-01-01}StartDate EndDate{NULL}EndDate Weight{1}Weight ImageLink{http://now.example/}ImageLink #NEWS_ITEM#END#\n"
                + "#NEWS#END#");
            var form = Open();
            // Open waits for the news check, so the banner's image and link are already set here.
            string shown = ConnectedForm.Get<PictureBox>(form, "newsPb").ImageLocation;
            string link = ConnectedForm.Get<string>(form, "newsPb_Url");
            ConnectedForm.Close(form);
            Assert.Equal(url + "banner.png", shown);
            Assert.Equal("http://now.example/", link);
        }
    }
}
