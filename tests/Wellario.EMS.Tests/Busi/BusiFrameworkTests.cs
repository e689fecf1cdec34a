/*
 * Exercises the shared bench, info and bill form frameworks against the test server. One test uses
 * a small in-file bench that only succeeds with a non-empty condition. It checks that a failed
 * query leaves the grid empty and shows the message in the status label. Two nested forms expose
 * the protected save and previous/next operations of FormInfo and FormBill. FormInfo.Present and
 * FormBill.Present pick these forms by name for the User and MoveBill models.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalsalia.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.Busi
{
    [Collection("WinForms")]
    public class BusiFrameworkTests
    {
        /// <summary>A bench whose query needs a non-empty condition, as the module benches check theirs.</summary>
        private sealed class ConditionBench : BenchQuery, IBenchQuery
        {
            /// <summary>
            /// The bench's result grid; the test reads its DataSource to see what a query showed.
            /// </summary>
            public readonly DXDgvViewer Viewer = new DXDgvViewer { Dock = DockStyle.Fill };
            /// <summary>
            /// Empty by default, so the first Query fails; setting it, for example to "C1", makes
            /// the next query return a one-row table with that code.
            /// </summary>
            public string Condition = "";

            public ConditionBench()
            {
                Controls.Add(Viewer);
            }

            Result IBenchQuery.OnQuery()
            {
                // A failed Result carries the message the form is expected to put in its
                // "lblStatus" label.
                if (Condition.Length == 0) return new Result(ErrorType.OperationFailed, "请输入查询条件");
                DataTable table = new DataTable();
                table.Columns.Add("Code");
                table.Rows.Add(Condition);
                return new Result(ErrorType.Succeed, table);
            }
        }

        [Fact]
        public void BenchQueryReportsAnInvalidConditionAndShowsAValidOnesResult()
        {
            ConditionBench bench = new ConditionBench();
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                bench.Query();
                // After the failed query the viewer has no data source at all, not an empty table.
                Assert.Null(bench.Viewer.DataSource);
                Assert.Equal("请输入查询条件", form.Controls.Find("lblStatus", true)[0].Text);

                bench.Condition = "C1";
                bench.Query();
                Assert.Equal("C1", bench.Viewer.DataSource.Rows[0]["Code"]);
            }
        }

        /// <summary>The info form of users, found by FormInfo.Present through its name.</summary>
        public sealed class FormUser : FormInfo
        {
            public void Save()
            {
                // Runs the form's info operation with argument 1, which the test below uses to
                // save the current record.
                DoInfoOperation(1);
            }
        }

        /// <summary>The bill form of move bills, found by FormBill.Present through its name.</summary>
        public sealed class FormMoveBill : FormBill
        {
            public void LoadPrevious()
            {
                DoBillLoadPrevious();
            }

            public void LoadNext()
            {
                DoBillLoadNext();
            }
        }

        /// <summary>
        /// Points the client core at the local test server; tests that talk to the server call this
        /// first.
        /// </summary>
        private static void Connect()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
        }

        [Fact]
        public void FormInfoSavesANewRecordAndThenItsEditToTheServer()
        {
            Connect();
            using (FormUser form = (FormUser)FormInfo.Present(new User { Code = "t-fi", Name = "新员工", Password = "x" }))
            {
                form.Save();
                Assert.Equal("新员工", ((User)TestServer.Leon.Load(typeof(User).FullName, "t-fi").Data).Name);
                // The first save clears IsNew, so the second save below goes to the server as an
                // edit of the same record "t-fi".
                Assert.False(form.CurBaseInfo.IsNew);

                ((User)form.CurBaseInfo).Name = "老员工";
                form.Save();
                Assert.Equal("老员工", ((User)TestServer.Leon.Load(typeof(User).FullName, "t-fi").Data).Name);
            }
        }

        [Fact]
        public void FormBillLoadsThePreviousAndNextBillsByCreateTime()
        {
            Connect();
            // The three bills get create times one, two and three minutes after this moment, so
            // t-fb1 < t-fb2 < t-fb3 by create time.
            DateTime t0 = new DateTime(2002, 2, 2, 8, 0, 0);
            for (int i = 1; i <= 3; i++)
                Assert.True(TestServer.Leon.CommitSave(new MoveBill { Code = "t-fb" + i, Sys4CreateTime = t0.AddMinutes(i) }, false).Succeed);

            // Starting from the middle bill, one step back must reach t-fb1.
            using (FormMoveBill form = (FormMoveBill)FormBill.Present((MoveBill)TestServer.Leon.Load(typeof(MoveBill).FullName, "t-fb2").Data))
            {
                form.LoadPrevious();
                Assert.Equal("t-fb1", form.CurBill.Code);
                form.LoadNext();
                // Two steps forward from t-fb1 pass t-fb2 and land on t-fb3.
                form.LoadNext();
                Assert.Equal("t-fb3", form.CurBill.Code);
            }
        }
    }
}
