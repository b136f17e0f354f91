using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ControllerPort;
using Xunit;

namespace LanlaTra.Tests
{
    // The update and news checks the main form runs at start-up, against the stand-in update
    // server (stubs/UpdateServer) on a free loopback port, serving pages each test writes.
    [Collection("Simulated controller")]
    public class UpdateCheckTests : IDisposable
    {
        static readonly Version installed = typeof(global::LanlaTra.LanlaTra).Assembly.GetName().Version;

        readonly string root = Path.Combine(Path.GetTempPath(), "LanlaTraUpdate" + Guid.NewGuid().ToString("N"));
        readonly string url;
        readonly string before;
        readonly Process server;
        readonly List<string> status = new List<string>();

        public UpdateCheckTests()
        {
            Directory.CreateDirectory(root);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            url = "http://127.0.0.1:" + port + "/";

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "LanlaTra.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\'));
            server = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(dir, "stubs", "UpdateServer", "update-server.sh") + "\" \"" + root + "\" " + port) { UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) break; }
                catch (SocketException) { if (i > 100) throw; Thread.Sleep(100); }
            }
            before = Server;
            Server = url;
        }

        public void Dispose()
        {
            Server = before;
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
            get { return (System.Configuration.SettingsBase)typeof(global::LanlaTra.LanlaTra).Assembly.GetType("LanlaTra.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        void Page(string name, string text)
        {
            Directory.CreateDirectory(Path.Combine(root, name));
            File.WriteAllText(Path.Combine(root, name, "index.html"), "<html><body>\n" + text + "\n</body></html>\n");
        }

        void VersionPage(string latest)
        {
            Page("toolkit_version", "#TOOLKIT_UPDATE_V3.7+#START#\n<p>LatestVersion{" + latest + "}LatestVersion</p>\n<p>DownloadExe{" + url + "files/Setup.msi}DownloadExe</p>\n#TOOLKIT_UPDATE_V3.7+#END#");
        }

        // Opens the main form, which checks for updates and news at start-up, and waits for both
        // checks to end, noting every status text they show.
        global::LanlaTra.LanlaTra Open()
        {
            ConnectedForm.Clear();
            SimulatedController.Attach("NONE");
            var form = new global::LanlaTra.LanlaTra();
            ConnectedForm.Get<Label>(form, "statusLbl").TextChanged += (s, e) => status.Add(((Label)s).Text);
            form.Show();
            ConnectedForm.Wait(() => !ConnectedForm.Get<Thread>(form, "CheckForUpdatesT").IsAlive && !ConnectedForm.Get<Thread>(form, "CheckForNewsT").IsAlive);
            return form;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(-1)]
        public void SameOrOlderVersionIsUpToDate(int minorStep)
        {
            VersionPage(minorStep == 0 ? installed.ToString() : installed.Major + "." + (installed.Minor + minorStep) + ".9");
            ConnectedForm.Close(Open());
            Assert.Contains("Toolkit up to date", status);
        }

        [Fact]
        public void NewerVersionOffersTheUpdate()
        {
            VersionPage(installed.Major + "." + (installed.Minor + 1));
            string caption = null;
            Thread answer = new Thread(() =>
            {
                for (int i = 0; i < 300 && caption == null; i++)
                {
                    Thread.Sleep(100);
                    foreach (Form f in Application.OpenForms)
                    {
                        if (!(f is global::LanlaTra.LanlaTra) && f.Visible)
                        {
                            caption = f.Text;
                            f.Invoke(new Action(() => { f.DialogResult = DialogResult.No; }));
                            break;
                        }
                    }
                }
            });
            answer.Start();
            ConnectedForm.Close(Open());
            answer.Join();
            Assert.Equal("Update Available", caption);
            Assert.DoesNotContain("Toolkit up to date", status);
        }

        [Fact]
        public void ServerDownReportsFailure()
        {
            server.Kill();
            server.WaitForExit();
            ConnectedForm.Close(Open());
            Assert.Contains("Failed to check for Toolkit Update", status);
        }

        [Fact]
        public void NewsShowsTheBannerInItsDateWindow()
        {
            using (Bitmap b = new Bitmap(8, 4)) b.Save(Path.Combine(root, "banner.png"), System.Drawing.Imaging.ImageFormat.Png);
            Page("toolkit_news", "#NEWS#START#\n"
                + "#NEWS_ITEM#START#<img src=\"" + url + "old.png\"> ImageMouseover{Old}ImageMouseover StartDate{NULL}StartDate EndDate{2001-01-01}EndDate Weight{100}Weight ImageLink{http://old.example/}ImageLink #NEWS_ITEM#END#\n"
                + "#NEWS_ITEM#START#<img src=\"" + url + "banner.png\"> ImageMouseover{Now}ImageMouseover StartDate{2001-01-01}StartDate EndDate{NULL}EndDate Weight{1}Weight ImageLink{http://now.example/}ImageLink #NEWS_ITEM#END#\n"
                + "#NEWS#END#");
            var form = Open();
            PictureBox newsPb = ConnectedForm.Get<PictureBox>(form, "newsPb");
            ConnectedForm.Wait(() => newsPb.Image != null);
            Assert.Equal(url + "banner.png", newsPb.ImageLocation);
            Assert.Equal(new Size(8, 4), newsPb.Image.Size);
            Assert.Equal("http://now.example/", ConnectedForm.Get<string>(form, "newsPb_Url"));
            ConnectedForm.Close(form);
        }
    }
}
