/*
 * Each test starts aiosmtpd on loopback at the port from the Mail.Server setting, keeping received
 * mail in a Maildir under the temp folder. It waits for the port, then opens the mail sender
 * screen. Send fills recipient, subject and body and commits through DXFrmTitle. The tests then
 * read the Maildir's new folder. Dispose closes the form, kills the server and removes the
 * Maildir.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Tests.CRM;
using Xunit;

namespace Wellario.EMS.Tests.EPA
{
    /// <summary>
    /// The mail screen against a real SMTP server on loopback (python3-aiosmtpd keeping mail in a Maildir).
    /// </summary>
    [Collection("WinForms")]
    public class MailTests : IDisposable
    {
        private readonly string mMaildir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
        private readonly Process mServer;
        private readonly Form mForm;

        public MailTests()
        {
            // The setting is host and port separated by a colon, e.g. a value ending in :2525
            // gives port 2525; a value without a colon throws here.
            int port = int.Parse(ConfigurationManager.AppSettings["Mail.Server"].Split(':')[1]);
            mServer = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m aiosmtpd -n -l 127.0.0.1:{port} -c aiosmtpd.handlers.Mailbox {mMaildir}") { UseShellExecute = false });
            Stopwatch watch = Stopwatch.StartNew();
            while (true)
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) when (watch.Elapsed < TimeSpan.FromSeconds(10)) { System.Threading.Thread.Sleep(100); }
            mForm = (Form)Activator.CreateInstance(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormMailSender"));
            mForm.Show();
        }

        public void Dispose()
        {
            mForm.Dispose();
            mServer.Kill();
            // The Maildir is deleted only if it exists, so a test that sent nothing does not fail
            // in cleanup.
            if (Directory.Exists(mMaildir)) Directory.Delete(mMaildir, true);
        }

        private void Send(string to, string subject)
        {
            CustomerTests.Find<DXTextEdit>(mForm, "mtxtTo").Text = to;
            CustomerTests.Find<DXTextEdit>(mForm, "mtxtSubject").Text = subject;
            CustomerTests.Find<DevExpress.XtraEditors.MemoEdit>(mForm, "mmemBody").Text = "正文";
            ((DXFrmTitle)mForm).Commit();
        }

        [Fact]
        public void SendsTheMailToTheServer()
        {
            Send("x@example.com", "月报");
            Assert.Equal(DialogResult.OK, mForm.DialogResult);
            // The first file in the Maildir's new folder is the delivered message.
            string mail = File.ReadAllText(Directory.GetFiles(Path.Combine(mMaildir, "new"))[0]);
            Assert.Contains("x@example.com", mail);
            // Charset case is normalised so either spelling matches; the non-ASCII subject must
            // arrive as an encoded word.
            Assert.Contains("Subject: =?utf-8?", mail.Replace("UTF-8", "utf-8"));
        }

        [Fact]
        public void SendsNothingWithoutRecipientOrSubject()
        {
            Send("", "月报");
            Assert.Equal("请输入收件人和主题", CustomerTests.Find<DevExpress.XtraEditors.LabelControl>(mForm, "mlblMessage").Text);
            // Passes when the new folder is missing or empty.
            Assert.False(Directory.Exists(Path.Combine(mMaildir, "new")) && Directory.GetFiles(Path.Combine(mMaildir, "new")).Length > 0);
        }
    }
}
