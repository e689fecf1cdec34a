/*
 * Follows a work report, a private log and a broadcast text message between admin and a second
 * user, t-pu2. t-pu2 is saved first and the HRM cache cleared so the user combo can offer it.
 * Signed in as admin, the test writes a report to t-pu2, checks the stored people, and compares
 * what the alarm lists show each user. Signed in as t-pu2, it replies to the report and checks
 * that the replier, name and time are stored and that the broadcast appears among received
 * messages. Sign-out runs in finally.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.ALM;
using Wellario.EMS.ClientsControls.PIM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.PIM
{
    /// <summary>Who a report, reply, message and reminder is from and for, signed in as admin and as a second user.</summary>
    public partial class PIMTests
    {
        private static void SignInAs(string user, string password)
        {
            // Calls Connect before every sign-in, so switching from admin to t-pu2 goes through
            // Init again.
            Connect();
            Assert.True(Majordomo.SignIn(user, password, true).Succeed);
        }

        private static void Commit(FormProceeding form)
        {
            // The processing handler is non-public, so it is invoked by reflection with a null
            // sender and null event arguments.
            typeof(FormProceeding).GetMethod("On_barbtnProceedingProcess_Safety", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, null });
        }

        /// <summary>
        /// Shows the alarm form, reads its Title column and disposes the form afterwards.
        /// </summary>
        private static List<string> Titles(FormAlarmer alarmer)
        {
            using (alarmer)
            {
                alarmer.Show();
                return ((DXDgvViewer)alarmer.Controls["dxDgvViewer1"]).DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Title"]).ToList();
            }
        }

        [Fact]
        public void ReportsRepliesMessagesAndRemindersCarryTheirPeople()
        {
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.HRM.User { Code = "t-pu2", Name = "二号", Password = "p2", ShopCode = 1, RoleCode = "10000" }, false).Succeed);
            EMSBuffers.HRM.Clear();
            SignInAs("admin", "admin");
            try
            {
                WorkReport report = new WorkReport();
                using (FormWorkReport form = (FormWorkReport)FormProceeding.Present(report))
                {
                    Field<Control>(form, "textEdit1").Text = "周报-p2";
                    Field<CmbUsers>(form, "cmbUsers").EditValue = "t-pu2";
                    Commit(form);
                }
                WorkReport saved = (WorkReport)TestServer.Leon.Load(typeof(WorkReport).FullName, report.Id).Data;
                // The reply user is an empty string until someone replies.
                Assert.Equal(new[] { "admin", "t-pu2", "" }, new[] { saved.ChargeUserCode, saved.RecieveUserCode, saved.ReplyUserCode });
                Assert.True(TestServer.Leon.CommitSave(new Logy { Title = "私人日志-p2", ChargeUserCode = "admin" }, false).Succeed);
                // An empty recipient is passed, and t-pu2 is expected to receive the message
                // later.
                Assert.True(FormTextMessage.Send("", "全体-p2").Succeed);
                Assert.Contains("私人日志-p2", Titles(new FormAlarmer4Logys()));
                // admin wrote the report, so admin's work report alarm doesn't list it.
                Assert.DoesNotContain("周报-p2", Titles(new FormAlarmer4WorkReports()));

                SignInAs("t-pu2", "p2");
                // The log's ChargeUserCode is admin, so t-pu2's log alarm doesn't list it.
                Assert.DoesNotContain("私人日志-p2", Titles(new FormAlarmer4Logys()));
                Assert.Contains("周报-p2", Titles(new FormAlarmer4WorkReports()));
                using (FormWorkReport form = (FormWorkReport)FormProceeding.Present(saved))
                {
                    Field<Control>(form, "textEdit2").Text = "收到";
                    Commit(form);
                }
                saved = (WorkReport)TestServer.Leon.Load(typeof(WorkReport).FullName, report.Id).Data;
                Assert.Equal(new[] { "admin", "t-pu2", "二号" }, new[] { saved.ChargeUserCode, saved.ReplyUserCode, saved.Acc4ReplyUserName });
                // Replying is expected to fill ReplyDateTime.
                Assert.NotEqual("", saved.ReplyDateTime);
                using (FormTextMessages4Me received = FormTextMessages4Me.Present())
                    Assert.Contains(Field<DXDgvViewer>(received, "dgvMessages").DataSource.Rows.Cast<DataRow>(), r => (string)r["Message"] == "全体-p2");
            }
            finally
            {
                Majordomo.SignOut();
            }
        }
    }
}
