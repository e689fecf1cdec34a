/*
 * Runs the updater window against a local HTTP site and a temporary install folder. The
 * constructor finds the repository's serve.sh and reserves a free loopback port. It starts the
 * script on that port, serving the site folder, and waits until the port accepts connections.
 * Dispose kills the server and deletes both folders. Each test seeds the install folder with a
 * product version from the site. RunUpdater points UpdateHelper's static URL and product path
 * there, then pumps messages until the log tab shows.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Wellario.EMSX.EMSXSmartUpdater;
using Xunit;

namespace Wellario.EMS.Tests.Updater
{
    /// <summary>
    /// The updater window against the stand-in update site (stubs/UpdateSite/serve.sh: busybox httpd over
    /// a temp folder on a free loopback port); the install folder is another temp folder.
    /// </summary>
    [Collection("WinForms")]
    public class UpdaterTests : IDisposable
    {
        private const string Product = "Wellario.EMS.Client.exe";
        /// <summary>
        /// xUnit creates a new instance for each test, so every test gets its own GUID-named site
        /// and install folders.
        /// </summary>
        private readonly string mSite = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly string mInstall = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly Process mServer;
        private readonly int mPort;

        public UpdaterTests()
        {
            Assert.True(File.Exists("/bin/busybox"), "the update site needs busybox httpd: apt-get install busybox");
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until serve.sh is found. TrimEnd('/') makes
            // GetDirectoryName drop the last folder, not just a trailing slash.
            while (!File.Exists(Path.Combine(root, "stubs/UpdateSite/serve.sh")))
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            // Port 0 lets the OS pick a free port. The listener is stopped at once so the server
            // process can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            mPort = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            mServer = Process.Start(new ProcessStartInfo("sh", $"{root}/stubs/UpdateSite/serve.sh {mPort} {mSite}")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // Blocks until the script writes its first line of output.
            mServer.StandardOutput.ReadLine();
            Stopwatch watch = Stopwatch.StartNew();
            // Retries the connection until it succeeds. After 10 seconds the exception filter is
            // false, so the SocketException escapes and the constructor fails.
            while (true)
                try { new TcpClient("127.0.0.1", mPort).Close(); break; }
                catch (SocketException) when (watch.Elapsed < TimeSpan.FromSeconds(10)) { }
        }

        public void Dispose()
        {
            mServer.Kill();
            Directory.Delete(mSite, true);
            Directory.Delete(mInstall, true);
        }

        [Fact]
        public void UpdatesTheStableVersionToTheNewestAndShowsTheLog()
        {
            File.Copy(Path.Combine(mSite, "3.0.120.0", Product), Path.Combine(mInstall, Product));
            string log = RunUpdater();
            Assert.Equal("3.0.135.0", FileVersionInfo.GetVersionInfo(Path.Combine(mInstall, Product)).FileVersion);
            Assert.Equal(File.ReadAllText(Path.Combine(mSite, "3.0.135.0", "ReadMe.txt")), File.ReadAllText(Path.Combine(mInstall, "ReadMe.txt")));
            Assert.Contains("修正入库单合计的舍入", log);
        }

        [Fact]
        public void DownloadsNothingWhenTheNewestIsInstalled()
        {
            File.Copy(Path.Combine(mSite, "3.0.135.0", Product), Path.Combine(mInstall, Product));
            RunUpdater();
            // Only the seeded product file remains, so nothing was downloaded, not even the
            // ReadMe.
            Assert.Equal(new[] { Path.Combine(mInstall, Product) }, Directory.GetFiles(mInstall));
        }

        /// <summary>
        /// Opens the updater window as Main does and waits until it shows the update log; returns the log.
        /// </summary>
        private string RunUpdater()
        {
            // These are static, so each run overwrites the previous test's values; they are set
            // before the form is created and shown.
            UpdateHelper.RootURL = $"http://127.0.0.1:{mPort}/update.xml";
            UpdateHelper.CurProduct = Path.Combine(mInstall, Product);
            using (FormMain form = new FormMain())
            {
                form.Show();
                TabControl tabs = (TabControl)form.Controls.Find("tabControl_UpdateMsg", true)[0];
                Stopwatch watch = Stopwatch.StartNew();
                // Pumps messages until the log tab is selected or 20 seconds pass. The assert
                // after the loop turns a timeout into a test failure.
                while (tabs.SelectedTab.Name != "page_tag_UpdateLog" && watch.Elapsed < TimeSpan.FromSeconds(20))
                    Application.DoEvents();
                Assert.Equal("page_tag_UpdateLog", tabs.SelectedTab.Name);
                return form.Controls.Find("richTextBox_UpdateLog", true)[0].Text;
            }
        }
    }
}
