/*
 * Sends through FormSMSSender and checks the gateway's sent.txt in SmsGateway.Gateway.Folder. Each
 * line there is tab-separated, with the phone as the second field, and ends with the message. The
 * sent and received logs are checked by querying their benches. Schedule saves a message with a
 * planned time; SendPlanned or the main window's clock later sends it. Every test tags its message
 * with a GUID so lines from other runs are ignored.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.EPA.SMS;
using Wellario.EMS.Tests.CRM;
using Xunit;

namespace Wellario.EMS.Tests.EPA
{
    /// <summary>
    /// Sending through the SMS gateway stand-in and the sent/received logs, against the server stand-in.
    /// </summary>
    [Collection("WinForms")]
    public partial class SmsTests
    {
        /// <summary>
        /// Shows the bench in a FormBench and returns its grid's table, relying on the bench
        /// querying as soon as it is shown. The table is returned after the form is disposed.
        /// </summary>
        private static DataTable QueryToday(Wellario.EMS.BusiWinForms.Benchs.BenchQuery bench)
        {
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                // the nav groups show their inputs; the date scope starts at today
                Assert.True(CustomerTests.Find<PnlDateTimeScope>(bench, "mDateTimeScope").Visible);
                return CustomerTests.Find<DXDgvViewer>(bench, "mdgvViewer").DataSource;
            }
        }

        [Fact]
        public void ResendSendsToEachPhoneAndTheSentLogListsThem()
        {
            CustomerTests.Connect();
            string text = "补发" + Guid.NewGuid().ToString("N");
            using (FormSMSSender form = (FormSMSSender)Activator.CreateInstance(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormSMSSender")))
            {
                form.Show();
                // The two numbers are separated by a full-width comma.
                CustomerTests.Find<DevExpress.XtraEditors.MemoEdit>(form, "mmemDestPhones").Text = "13800000001，13800000002";
                CustomerTests.Find<DevExpress.XtraEditors.MemoEdit>(form, "mmemMessage").Text = text;
                CustomerTests.Find<DXButton>(form, "mbtnOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // Lines ending with the text are kept in file order, and the phone is the second tab
            // field.
            Assert.Equal(new[] { "13800000001", "13800000002" }, File.ReadAllLines(Path.Combine(SmsGateway.Gateway.Folder, "sent.txt"))
                .Where(l => l.EndsWith(text)).Select(l => l.Split('\t')[1]));
            Assert.Equal(new[] { "13800000001", "13800000002" }, QueryToday(new BenchSMSSends()).Rows.Cast<DataRow>()
                .Where(r => (string)r["Message"] == text).Select(r => (string)r["ToPhone"]).OrderBy(x => x));
        }

        private static string[] SentTo(string text)
        {
            string sent = Path.Combine(SmsGateway.Gateway.Folder, "sent.txt");
            // When sent.txt does not exist yet, an empty array is returned, so "nothing sent"
            // checks work before the first send.
            return File.Exists(sent) ? File.ReadAllLines(sent).Where(l => l.EndsWith(text)).Select(l => l.Split('\t')[1]).ToArray() : new string[0];
        }

        private static void Schedule(string phone, string text, DateTime planTime)
        {
            using (FormSMSSender form = (FormSMSSender)Activator.CreateInstance(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormSMSSender")))
            {
                form.Show();
                CustomerTests.Find<DevExpress.XtraEditors.MemoEdit>(form, "mmemDestPhones").Text = phone;
                CustomerTests.Find<DevExpress.XtraEditors.MemoEdit>(form, "mmemMessage").Text = text;
                // mckbAssignTime turns on the planned time, which is typed as yyyy-MM-dd HH:mm:ss.
                CustomerTests.Find<DevExpress.XtraEditors.CheckEdit>(form, "mckbAssignTime").Checked = true;
                CustomerTests.Find<DXTextEdit4DateTime>(form, "mtxtSendDateTime").Text = planTime.ToString("yyyy-MM-dd HH:mm:ss");
                CustomerTests.Find<DXButton>(form, "mbtnOk").PerformClick();
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
        }

        [Fact]
        public void AScheduledMessageIsSentByTheMainWindowsClockOnceItsTimeHasCome()
        {
            CustomerTests.Connect();
            string text = "定时" + Guid.NewGuid().ToString("N");
            // The plan is one second ahead, so nothing may be sent right after scheduling.
            Schedule("13800000003", text, DateTime.Now.AddSeconds(1));
            Assert.Empty(SentTo(text));
            // The 1.1 s wait puts the plan time in the past before the main window opens.
            System.Threading.Thread.Sleep(1100);
            using (Wellario.EMS.ClientsControls.FormClientCommon main = new Wellario.EMS.ClientsControls.FormClientCommon())
            {
                main.Show();
                // Messages are pumped in 50 ms steps for up to 5 seconds, until the main window's
                // clock has sent the message.
                for (DateTime end = DateTime.Now.AddSeconds(5); SentTo(text).Length == 0 && DateTime.Now < end; System.Threading.Thread.Sleep(50))
                    Application.DoEvents();
            }
            Assert.Equal(new[] { "13800000003" }, SentTo(text));
        }

        [Fact]
        public void AMessageIsNotSentBeforeItsPlannedTimeNorTwice()
        {
            CustomerTests.Connect();
            string text = "未到" + Guid.NewGuid().ToString("N");
            DateTime plan = DateTime.Now.AddHours(1);
            Schedule("13800000004", text, plan);
            // A time an hour before the plan sends nothing.
            FormSMSSender.SendPlanned(DateTime.Now);
            Assert.Empty(SentTo(text));
            FormSMSSender.SendPlanned(plan.AddSeconds(1));
            // A second call past the plan time must not resend; exactly one line is expected.
            FormSMSSender.SendPlanned(plan.AddSeconds(1));
            Assert.Equal(new[] { "13800000004" }, SentTo(text));
        }

        [Fact]
        public void TheReceivedLogTakesInWhatTheGatewayGot()
        {
            CustomerTests.Connect();
            string text = "收到" + Guid.NewGuid().ToString("N");
            // Feed gives the gateway an incoming message. The received-log query takes it in, and
            // Receive then returns nothing, so the message was consumed.
            SmsGateway.Gateway.Feed("13900000009", text);
            Assert.Equal("13900000009", QueryToday(new BenchSMSGets()).Rows.Cast<DataRow>().Single(r => (string)r["Message"] == text)["FromPhone"]);
            Assert.Empty(SmsGateway.Gateway.Receive());
        }
    }
}
