/*
 * Each test starts pyftpdlib on loopback, serving a fresh temp folder with write access and fixed
 * login details. The port is taken from the EPADOC.Server setting so that the client under test
 * and the server agree. The constructor waits until the port accepts connections. The tests then
 * compare the client's listing, transfers and renames with what is on disk. Dispose kills the
 * server and deletes the folder.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.BSCmn;
using Xunit;

namespace Wellario.EMS.Tests.EPA
{
    /// <summary>
    /// The document store client against a real FTP server on loopback (python3-pyftpdlib over a temp folder).
    /// </summary>
    [Collection("WinForms")]
    public class DocumentStoreTests : IDisposable
    {
        private readonly string mFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly Process mServer;

        public DocumentStoreTests()
        {
            int port = new Uri(ConfigurationManager.AppSettings["EPADOC.Server"]).Port;
            // exec replaces the shell with Python, so the Process object refers to the server
            // itself and Kill stops it.
            mServer = Process.Start(new ProcessStartInfo("sh", $"-c \"exec /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p {port} -w -d {mFolder} -u epa -P epa\"")
                { UseShellExecute = false });
            Stopwatch watch = Stopwatch.StartNew();
            // Connection attempts are retried every 100 ms. After 10 seconds the exception filter
            // lets the SocketException escape and the constructor fails.
            while (true)
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) when (watch.Elapsed < TimeSpan.FromSeconds(10)) { System.Threading.Thread.Sleep(100); }
        }

        public void Dispose()
        {
            mServer.Kill();
            Directory.Delete(mFolder, true);
        }

        [Fact]
        public void ListsTheStoreFolderFromTheMenu()
        {
            Directory.CreateDirectory(Path.Combine(mFolder, "合同"));
            File.WriteAllText(Path.Combine(mFolder, "a.txt"), "x");
            using (Form form = (Form)Activator.CreateInstance(typeof(FormEPADOCClient)))
            {
                form.Show();
                // listViewFiles is a non-public field; each item is turned into its name and type
                // text, then sorted so listing order does not matter.
                ListView list = (ListView)typeof(FormEPADOCClient).GetField("listViewFiles", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Equal(new[] { "a.txt:文件", "合同:目录" }, list.Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[1].Text).OrderBy(x => x));
            }
        }

        [Fact]
        public void UploadsRenamesDownloadsAndDeletes()
        {
            // The local file sits in the parent of the served folder, so it never shows up on the
            // server.
            string local = Path.Combine(mFolder, "..", Guid.NewGuid() + ".txt");
            File.WriteAllText(local, "文档");
            UpLoadUtil.MakeDirectory("d");
            UpLoadUtil.Upload(local, "d/b.txt");
            // Rename takes a server path and a bare new name; the result is checked in folder d on
            // disk.
            UpLoadUtil.Rename("d/b.txt", "c.txt");
            Assert.Equal("文档", File.ReadAllText(Path.Combine(mFolder, "d", "c.txt")));
            UpLoadUtil.Download("d/c.txt", local);
            Assert.Equal("文档", File.ReadAllText(local));
            // Delete with true removes folder d together with its contents.
            UpLoadUtil.Delete("d", true);
            Assert.False(Directory.Exists(Path.Combine(mFolder, "d")));
            File.Delete(local);
        }
    }
}
