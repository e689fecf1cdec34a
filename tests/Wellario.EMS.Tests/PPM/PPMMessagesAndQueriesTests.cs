/*
 * Covers job-bill messages passed between two users signed in on the same test server, the query
 * conditions of the job-line count and material-use benches, and the save-and-reopen path of the
 * take-over form. It shares Connect, Field, Save, NewJobBill and QueryBench with the other part of
 * PPMTests, and adds WaitFor, which polls open forms for a message bar. The message fact signs a
 * second user in on the server with this client's message port, so bars meant for that user arrive
 * here. Both sessions are signed out in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.PPM
{
    /// <summary>Job messages between two signed-in users, the query conditions of the job-line benches, the take-over's save and reopening.</summary>
    public partial class PPMTests
    {
        /// <summary>
        /// Polls Application.OpenForms for up to ten seconds, calling DoEvents every 20 ms so
        /// pending pop-ups get created. Returns the first form the predicate accepts, or null on
        /// timeout; callers assert on the result or dispose it.
        /// </summary>
        private static Form WaitFor(Func<Form, bool> found)
        {
            for (DateTime until = DateTime.Now.AddSeconds(10); DateTime.Now < until; System.Threading.Thread.Sleep(20))
            {
                Application.DoEvents();
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(found);
                if (f != null) return f;
            }
            return null;
        }

        [Fact]
        public void AssigningAndUpdatingAJobPopUpBarsForTheAssignedUserOnly()
        {
            Connect();
            // A second user and an assignment spec are stored first. The client buffers are then
            // cleared so the user and spec combos load them afresh.
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.HRM.User { Code = "t-pu4", Name = "四号", Password = "p4", ShopCode = 1, RoleCode = "10000" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new AssignSpec { Code = "AS4", Name = "装订" }, false).Succeed);
            EMSBuffers.PPM.AssignSpecs.Clear();
            EMSBuffers.HRM.Clear();
            using (Wellario.EMS.ClientsControls.FormClientCommon main = new Wellario.EMS.ClientsControls.FormClientCommon())
            using (FormJobBill job = NewJobBill("t-jm4", "台历"))
            {
                main.Show();
                Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
                // the second user's session: signed in on the server with this client's message port
                int muziPort = (int)typeof(Majordomo).GetField("mMuziServerPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                // mMuziServerPort is read by reflection from Majordomo's private static field and
                // passed to the server sign-in for t-pu4, so messages for t-pu4 reach this client.
                Assert.True(TestServer.Leon.SignIn(1, "t-pu4", "p4", "host4", "127.0.0.1", muziPort, true, false).Succeed);
                try
                {
                    // The job is saved before assigning so the assignment and the bars have its
                    // code to refer to.
                    Save(job);
                    string code = job.CurBill.Code;
                    using (FormUserAssign assign = new FormUserAssign(code))
                    {
                        assign.Show();
                        Field<CmbUsers>(assign, "cmbUsers").EditValue = "t-pu4";
                        Field<CmbAssignSpecs>(assign, "cmbAssignSpecs").SelectedAssignSpecCode = "AS4";
                        Field<DXMemoEdit>(assign, "memAssignNote").Text = "请装订";
                        assign.Commit();
                    }
                    // Committing the assignment to t-pu4 should pop up a you-deal bar showing the
                    // job code and the assignment note.
                    Form youDeal = WaitFor(f => f is FormJobBillMessageBar4YouDeal && f.Controls.Cast<Control>().Any(c => c.Text == code));
                    Assert.NotNull(youDeal);
                    Assert.Contains(youDeal.Controls.Cast<Control>(), c => c.Text == "请装订");
                    youDeal.Close();
                    // Editing txt2 and saving again should raise an updated bar. Its labels carry
                    // the job code and the customer name NewJobBill built as 客户 plus the code.
                    job.Controls.Find("txt2", true)[0].Text = "台历改";
                    Save(job);
                    using (Form updated = WaitFor(f => f is FormJobBillMessageBar4Updated && f.Controls.Cast<Control>().Any(c => c.Text == "作业单：" + code)))
                        Assert.Contains(updated.Controls.Cast<Control>(), c => c.Text == "客户：客户t-jm4");
                }
                finally
                {
                    TestServer.Leon.SignOut("t-pu4");
                    Majordomo.SignOut();
                }
            }
        }

        [Fact]
        public void JobLineBenchesFollowTheCountSpecAndListTheMaterialsOfTheJobLines()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new JobBill { Code = "JB-t35q", Title = "样本" }, false).Succeed);
            // The two count lines differ only by name. The 彩色 condition below matches A4彩色 and not
            // A3黑白, so exactly one A4 row is expected.
            Assert.True(TestServer.Leon.CommitSave(new JobBillDetailNumericAssert { JobBillCode = "JB-t35q", AssertNumberSpecCode = "A4", Acc4AssertNumberName = "A4彩色" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new JobBillDetailNumericAssert { JobBillCode = "JB-t35q", AssertNumberSpecCode = "A3", Acc4AssertNumberName = "A3黑白" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new JobBillDetailUsedMaterial { JobBillCode = "JB-t35q", Acc4MaterialName = "铜版纸-t35", NumberUsed = 5 }, false).Succeed);
            DataTable counts = QueryBench(new BenchJobBillDetails4AssertNumeric(), b => { Field<DXTextEdit>(b, "textEdit1").Text = "JB-t35q"; Field<DXTextEdit>(b, "textEdit4").Text = "彩色"; });
            Assert.Equal("A4", Assert.Single(counts.Rows.Cast<DataRow>())["AssertNumberSpecCode"]);
            // The material-use row also carries JobBillTitle, taken from the job bill stored above
            // under the same code.
            DataRow used = QueryBench(new BenchJobBillDetails4MaterialUse(), b => Field<DXTextEdit>(b, "dxTextEdit1").Text = "JB-t35q").Rows.Cast<DataRow>().Single();
            Assert.Equal("铜版纸-t35", used["Acc4MaterialName"]);
            Assert.Equal("样本", used["JobBillTitle"]);
        }

        [Fact]
        public void TakeOverIsSavedOnCommitAndReopenedFromTheBench()
        {
            Connect();
            // listed runs a fresh bench query each time it is called, filtered by the reason text
            // typed into the form below.
            Func<DataTable> listed = () => QueryBench(new BenchProduceTakeOvers(), b => Field<DXMemoEdit>(b, "memProdNoteStatus4Query").Text = "早班-t35");
            using (FormProduceTakeOver form = FormProduceTakeOver.Present(null))
            {
                Field<DXTextEdit>(form, "txtCustomName").Text = "二组";
                Field<DXTextEdit>(form, "txtYearGood").Text = "早班";
                Field<DXMemoEdit>(form, "memDefferedOrAdvancedReason").Text = "早班-t35";
                // A second Commit after changing the group must update the same take-over instead
                // of adding one. The single listed row holding the later group shows this.
                form.Commit();
                Field<DXTextEdit>(form, "txtCustomName").Text = "三组";
                form.Commit();
            }
            Assert.Equal("三组", Assert.Single(listed().Rows.Cast<DataRow>())["GroupCode"]);
            using (Form host = new Form())
            {
                BenchProduceTakeOvers bench = new BenchProduceTakeOvers();
                host.Controls.Add(bench);
                host.Show();
                Field<DXMemoEdit>(bench, "memProdNoteStatus4Query").Text = "早班-t35";
                bench.Query();
                // With one take-over listed, item 0 of the grid's context menu opens it in a new
                // form.
                Field<DXDgvViewer>(bench, "gridListTakeOvers").ContextMenuStrip.Items[0].PerformClick();
                using (FormProduceTakeOver opened = Application.OpenForms.OfType<FormProduceTakeOver>().Last())
                {
                    Assert.Equal("三组", Field<DXTextEdit>(opened, "txtCustomName").Text);
                    Assert.Equal("早班", Field<DXTextEdit>(opened, "txtYearGood").Text);
                }
            }
        }
    }
}
