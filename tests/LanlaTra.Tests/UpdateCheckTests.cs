using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LanlaTra.Tests
{
    /// <summary>
    /// The update and news checks of the main form, run against the stand-in update server
    /// (stubs/UpdateServer) on a free loopback port, serving pages this test writes.
    /// </summary>
    public class UpdateCheckTests : IDisposable
    {
        static readonly global::LanlaTra.LanlaTra form = NewForm();
        static readonly Version installed = typeof(global::LanlaTra.LanlaTra).Assembly.GetName().Version;

        readonly string root = Path.Combine(Path.GetTempPath(), "LanlaTraUpdate" + Guid.NewGuid().ToString("N"));
        readonly Process server;
        readonly int port;

        public UpdateCheckTests()
        {
            Directory.CreateDirectory(root);
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "LanlaTra.sln"))) { dir = Path.GetDirectoryName(dir.TrimEnd('/', '\\')); }
            server = Process.Start(new ProcessStartInfo("sh", "\"" + Path.Combine(dir, "stubs", "UpdateServer", "update-server.sh") + "\" \"" + root + "\" " + port) { UseShellExecute = false });
            for (int i = 0; ; i++)
            {
                try { using (new TcpClient("127.0.0.1", port)) { break; } }
                catch (SocketException) { if (i > 100) throw; Thread.Sleep(100); }
            }
            SetServer("http://127.0.0.1:" + port + "/");
        }

        public void Dispose()
        {
            if (!server.HasExited) { server.Kill(); }
            server.WaitForExit();
            Directory.Delete(root, true);
        }

        static global::LanlaTra.LanlaTra NewForm()
        {
            // The form checks for updates and news when it is built; nothing listens on port 9 here.
            SetServer("http://127.0.0.1:9/");
            global::LanlaTra.LanlaTra f = new global::LanlaTra.LanlaTra();
            ((Thread)Field(f, "CheckForUpdatesT")).Join();
            ((Thread)Field(f, "CheckForNewsT")).Join();
            return f;
        }

        static void SetServer(string url)
        {
            Type settings = typeof(global::LanlaTra.LanlaTra).Assembly.GetType("LanlaTra.Properties.Settings");
            settings.GetProperty("Item").SetValue(settings.GetProperty("Default").GetValue(null), url, new object[] { "UpdateServer" });
        }

        static object Field(object o, string name)
        {
            return typeof(global::LanlaTra.LanlaTra).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        static void Run(string method)
        {
            typeof(global::LanlaTra.LanlaTra).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
        }

        void Page(string name, string text)
        {
            Directory.CreateDirectory(Path.Combine(root, name));
            File.WriteAllText(Path.Combine(root, name, "index.html"), "<html><body>\n" + text + "\n</body></html>\n");
        }

        static string VersionPage(string latest)
        {
            return "#TOOLKIT_UPDATE_V3.7+#START#\n<p>LatestVersion{" + latest + "}LatestVersion</p>\n<p>DownloadExe{http://127.0.0.1/files/Setup.msi}DownloadExe</p>\n#TOOLKIT_UPDATE_V3.7+#END#";
        }

        static string Status()
        {
            return ((Label)Field(form, "statusLbl")).Text;
        }

        [Theory]
        [InlineData(0)]
        [InlineData(-1)]
        public void SameOrOlderVersionIsUpToDate(int minorStep)
        {
            string latest = minorStep == 0 ? installed.ToString() : installed.Major + "." + (installed.Minor + minorStep) + ".9";
            Page("toolkit_version", VersionPage(latest));
            Run("CheckForUpdates");
            Assert.Equal("Toolkit up to date", Status());
        }

        [Fact]
        public void NewerVersionOffersTheUpdate()
        {
            Page("toolkit_version", VersionPage(installed.Major + "." + (installed.Minor + 1)));
            string caption = null;
            Thread answer = new Thread(() =>
            {
                for (int i = 0; i < 300 && caption == null; i++)
                {
                    Thread.Sleep(100);
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f != form && f.Visible)
                        {
                            caption = f.Text;
                            f.Invoke(new Action(() => { f.DialogResult = DialogResult.No; }));
                            break;
                        }
                    }
                }
            });
            answer.Start();
            Run("CheckForUpdates");
            answer.Join();
            Assert.Equal("Update Available", caption);
            Assert.Equal("Checking for Toolkit Update...", Status());
        }

        [Fact]
        public void ServerDownReportsFailure()
        {
            server.Kill();
            server.WaitForExit();
            Run("CheckForUpdates");
            Assert.Equal("Failed to check for Toolkit Update", Status());
        }

        [Fact]
        public void NewsShowsTheBannerInItsDateWindow()
        {
            using (Bitmap b = new Bitmap(4, 4)) { b.Save(Path.Combine(root, "banner.png"), System.Drawing.Imaging.ImageFormat.Png); }
            string banner = "http://127.0.0.1:" + port + "/banner.png";
            Page("toolkit_news", "#NEWS#START#\n"
                + "#NEWS_ITEM#START#<img src=\"http://127.0.0.1:" + port + "/old.png\"> ImageMouseover{Old}ImageMouseover StartDate{NULL}StartDate EndDate{2001-01-01}EndDate Weight{100}Weight ImageLink{http://old.example/}ImageLink #NEWS_ITEM#END#\n"
                + "#NEWS_ITEM#START#<img src=\"" + banner + "\"> ImageMouseover{Now}ImageMouseover StartDate{2001-01-01}StartDate EndDate{NULL}EndDate Weight{1}Weight ImageLink{http://now.example/}ImageLink #NEWS_ITEM#END#\n"
                + "#NEWS#END#");
            Run("CheckForNews");
            Assert.Equal("http://now.example/", Field(form, "newsPb_Url"));
            Assert.Equal(banner, ((PictureBox)Field(form, "newsPb")).ImageLocation);
        }
    }
}
