/*
 * Runs the job-bill screens end to end against the test server: creating a job for a picked
 * customer, saving it, and opening related bills and screens from its more buttons. It also edits
 * the job's lines and their pop-up panels, and lists the results on query benches. NewJobBill
 * seeds a customer, drives the new-job dialog and returns the opened FormJobBill unsaved. Save
 * calls the bill form's private commit, and most facts then read the stored record back through
 * TestServer.Leon or through QueryBench, which hosts a bench, applies conditions and queries it.
 * Private controls and protected handlers are reached by reflection, so a renamed designer field
 * breaks a fact at run time, not at build.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.PPM
{
    [Collection("WinForms")]
    public partial class PPMTests
    {
        /// <summary>
        /// Shared by both parts of PPMTests. It fails the fact at once if the client cannot
        /// initialise against the test server.
        /// </summary>
        private static void Connect()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
        }

        /// <summary>Picks the customer of the given code in the selector, as a user double-clicking its row.</summary>
        private static DataRow PickCustomer(string code)
        {
            using (FormJobBillNew4CustomerSelector selector = new FormJobBillNew4CustomerSelector())
            {
                selector.Show();
                DXDgvViewer viewer = (DXDgvViewer)selector.Controls["dxDgvViewer"];
                // The row's index in the selector's data table is used as the focused row handle;
                // FindIndex gives -1 when no row has the code.
                viewer.View4BandedGrid.FocusedRowHandle = viewer.DataSource.Rows.Cast<DataRow>().ToList().FindIndex(r => (string)r["Code"] == code);
                selector.Commit();
                return selector.SelectedCustomer;
            }
        }

        /// <summary>
        /// Stores a customer named 客户 plus the code, with the contact, phone and address that later
        /// facts assert on. It then picks that customer in the new-job dialog and types the title.
        /// Committing the dialog opens the job form, which is returned unsaved for the caller to
        /// save and dispose.
        /// </summary>
        internal static FormJobBill NewJobBill(string customerCode, string title)
        {
            Assert.True(TestServer.Leon.CommitSave(new Customer { Code = customerCode, Name = "客户" + customerCode, Man = "张三", Phone = "123", Address = "一路1号" }, false).Succeed);
            FormJobBillNew form = FormJobBillNew.Present();
            form.Customer = PickCustomer(customerCode);
            form.Controls["txtTitle"].Text = title;
            form.Commit();
            return Application.OpenForms.OfType<FormJobBill>().Last();
        }

        internal static void Save(FormBill form)
        {
            // DoBillCommit is non-public on FormBill, so it is looked up on that type instead of
            // the runtime form type. The argument 0 is passed as it stands.
            typeof(FormBill).GetMethod("DoBillCommit", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { 0 });
        }

        [Fact]
        public void JobBillIsCreatedForThePickedCustomerAndSavedWithTheTypedInput()
        {
            Connect();
            using (FormJobBill form = NewJobBill("t-jb1", "名片印刷"))
            {
                // txt5 replaces the customer's stored address, so the saved CustomerAddress must
                // be the typed text.
                form.Controls.Find("txt5", true)[0].Text = "二路2号";
                Save(form);
                JobBill saved = (JobBill)TestServer.Leon.Load(typeof(JobBill).FullName, form.CurBill.Code).Data;
                Assert.Equal("t-jb1", saved.CustomerCode);
                Assert.Equal("客户t-jb1", saved.Acc4CustomerName);
                Assert.Equal("名片印刷", saved.Title);
                Assert.Equal("二路2号", saved.CustomerAddress);
            }
        }

        [Fact]
        public void JobBillMoreButtonsRaiseTheRelatedScreenEventsOnlyForASavedBill()
        {
            Connect();
            string opened = null;
            EventHandler<EMSPresenter.PPM.EventArgs4PresentJobBillRelatedProduceLogs> handler = (s, e) => opened = e.JobBillCode;
            EMSPresenter.PPM.OnPresentJobBillRelatedProduceLogs += handler;
            try
            {
                using (FormJobBill form = NewJobBill("t-jb2", "画册"))
                {
                    MoreTabButtonItem logs = form.OnBuildMoreButtons().Cast<MoreTabButtonItem>().Single(i => i.Key == "ProduceLogs");
                    // Before the bill is saved, the button is refused and no event is raised.
                    // After Save, the same button is accepted and the event carries the new code.
                    Assert.False(form.OnResponseMoreButtons(logs));
                    Assert.Null(opened);
                    Save(form);
                    Assert.True(form.OnResponseMoreButtons(logs));
                    Assert.Equal(form.CurBill.Code, opened);
                }
            }
            finally
            {
                // The handler is removed in finally so it does not outlive this fact.
                EMSPresenter.PPM.OnPresentJobBillRelatedProduceLogs -= handler;
            }
        }

        /// <summary>
        /// From a saved job bill, opens its related bills list by the more button, makes a new bill there, types into it and
        /// saves it; returns the list's rows afterwards.
        /// </summary>
        private static DataTable NewRelatedBill<TForm>(string customerCode, string moreButton, string field, string input) where TForm : FormBill
        {
            Connect();
            // Presenter events are subscribed before any more button is pressed, since the facts
            // using this helper expect those buttons to open screens.
            Helper4Present4PPM.SubscribePresenterEvents();
            using (FormJobBill job = NewJobBill(customerCode, "海报"))
            {
                Save(job);
                Assert.True(job.OnResponseMoreButtons(job.OnBuildMoreButtons().Cast<MoreTabButtonItem>().Single(i => i.Key == moreButton)));
                // The related-bills list is taken as the last open form once the more button has
                // responded.
                using (Form list = Application.OpenForms.Cast<Form>().Last())
                {
                    ((Button)list.Controls["btnNew"]).PerformClick();
                    using (TForm bill = Application.OpenForms.OfType<TForm>().Last())
                    {
                        // Input goes into the text box named txt plus the field; for example,
                        // Amount becomes txtAmount.
                        bill.Controls.Find("txt" + field, true)[0].Text = input;
                        Save(bill);
                    }
                    DataTable rows = ((DXDgvViewer)list.Controls["dxDgvViewer"]).DataSource;
                    // Row 0 of the refreshed list must belong to this job; callers then apply
                    // Single to the rows.
                    Assert.Equal(job.CurBill.Code, rows.Rows[0]["JobBillCode"]);
                    return rows;
                }
            }
        }

        [Fact]
        public void ProblemBillMadeFromTheJobsListIsSavedAndListedThere()
        {
            DataTable rows = NewRelatedBill<FormProblemBill>("t-jb3", "ProblemBills", "Title", "裁切偏差");
            Assert.Equal("裁切偏差", rows.Rows.Cast<DataRow>().Single()["Title"]);
        }

        [Fact]
        public void OutSourcingBillMadeFromTheJobsListCarriesTheJobAndCustomer()
        {
            DataRow row = NewRelatedBill<FormOutSourcingBill>("t-jb4", "OutSourcingBills", "Amount", "12.5").Rows.Cast<DataRow>().Single();
            // The typed 12.5 comes back as the amount. The row also carries the job title 海报 set
            // by the helper and the customer name built by NewJobBill.
            Assert.Equal(12.5m, Convert.ToDecimal(row["Amount"]));
            Assert.Equal("海报", row["JobBillTitle"]);
            Assert.Equal("客户t-jb4", row["CustomerName"]);
        }

        [Fact]
        public void LogisticsBillMadeFromTheJobsListCarriesTheCustomersContact()
        {
            DataRow row = NewRelatedBill<FormLogisticsBill>("t-jb5", "LogisticsBills", "ExpressBillCode", "SF001").Rows.Cast<DataRow>().Single();
            Assert.Equal("SF001", row["ExpressBillCode"]);
            // The contact and address come from the customer stored by NewJobBill and are not
            // typed into the logistics bill.
            Assert.Equal("张三", row["CustomerChargeUser"]);
            Assert.Equal("一路1号", row["Address"]);
        }

        [Fact]
        public void SendAndGetArrangedFromTheJobBillIsSavedWithTheJobsAddress()
        {
            Connect();
            Helper4Present4PPM.SubscribePresenterEvents();
            using (FormJobBill job = NewJobBill("t-jb7", "展板"))
            {
                Save(job);
                Assert.True(job.OnResponseMoreButtons(job.OnBuildMoreButtons().Cast<MoreTabButtonItem>().Single(i => i.Key == "SendAndGets")));
                DXFrmTitle form = (DXFrmTitle)Application.OpenForms.Cast<Form>().Last();
                form.Controls.Find("txtStyle", true)[0].Text = "送货";
                form.Commit();
                // The arrangement is read back from the server filtered by job code. Single
                // requires exactly one row, whose Address must be the customer's stored address.
                DataRow row = ((DataTable)TestServer.Leon.ViewAsDataTable(typeof(ProduceSendAndGet).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "JobBillCode", job.CurBill.Code } }, null).Data).Rows.Cast<DataRow>().Single();
                Assert.Equal("送货", row["Style"]);
                Assert.Equal("一路1号", row["Address"]);
            }
        }

        [Fact]
        public void JobBillTotalsAreComputedFromItsLinesOnSaveAndANewLineWaitsForTheLastToHaveABusiness()
        {
            Connect();
            using (FormJobBill form = NewJobBill("t-jb8", "手提袋"))
            {
                Button newLine = (Button)form.Controls.Find("btnNewDetail", true).Single();
                DataGridView lines = (DataGridView)form.Controls.Find("gridDetails", true).Single();
                // The second click adds no row while the first line has no business. Once
                // BusinessSubCode is set on it, the third click adds line two.
                newLine.PerformClick();
                newLine.PerformClick();
                Assert.Equal(1, lines.Rows.Count);
                lines.Rows[0].Cells["BusinessSubCode"].Value = "B1";
                lines.Rows[0].Cells["NumberExpression"].Value = "10";
                lines.Rows[0].Cells["StandardPrice"].Value = 2m;
                lines.Rows[0].Cells["ReceivePrice"].Value = 1.5m;
                newLine.PerformClick();
                Assert.Equal(2, lines.Rows.Count);
                lines.Rows[1].Cells["BusinessSubCode"].Value = "B2";
                lines.Rows[1].Cells["NumberExpression"].Value = "1";
                lines.Rows[1].Cells["StandardPrice"].Value = 5m;
                lines.Rows[1].Cells["ReceivePrice"].Value = 5m;
                // Totals are quantity times price summed over the lines: standard is 10×2 + 1×5 =
                // 25, and receive is 10×1.5 + 1×5 = 20.
                Save(form);
                JobBill saved = (JobBill)TestServer.Leon.Load(typeof(JobBill).FullName, form.CurBill.Code).Data;
                Assert.Equal(25m, saved.StandardAmount);
                Assert.Equal(20m, saved.ReceiveAmount);
                Assert.Equal(2, saved.Details.Count);
            }
        }

        [Fact]
        public void JobLineQuantitiesSurviveSavingAndReopening()
        {
            Connect();
            using (FormJobBill form = NewJobBill("t-jb15", "台历"))
            {
                DataGridView lines = (DataGridView)form.Controls.Find("gridDetails", true).Single();
                // Each click adds a row once the previous line has a business, so row i exists
                // right after click i.
                for (int i = 0; i < 2; i++)
                {
                    ((Button)form.Controls.Find("btnNewDetail", true).Single()).PerformClick();
                    lines.Rows[i].Cells["BusinessSubCode"].Value = "BS0" + i;
                    lines.Rows[i].Cells["NumberExpression"].Value = (i + 2).ToString();
                    lines.Rows[i].Cells["ReceivePrice"].Value = 10m;
                }
                Save(form);
                // The bill is loaded through the client proxy, reopened in a fresh form and saved
                // again untouched. Quantities 2 and 3 at price 10 must still give 2×10 + 3×10 =
                // 50.
                JobBill loaded = (JobBill)Majordomo.CurRemoteProxy.OnLoad(typeof(JobBill).FullName, form.CurBill.Code).Data;
                using (FormBill reopened = FormBill.Present(loaded))
                {
                    Save(reopened);
                    JobBill saved = (JobBill)TestServer.Leon.Load(typeof(JobBill).FullName, form.CurBill.Code).Data;
                    Assert.Equal(new[] { 2m, 3m }, saved.Details.Cast<JobBillDetail>().OrderBy(d => d.BusinessSubCode).Select(d => d.Number));
                    Assert.Equal(50m, saved.ReceiveAmount);
                }
            }
        }

        /// <summary>Clicks the job line's cell of the given field, which shows that column's popup panel.</summary>
        private static T PopUp<T>(FormJobBill form, string field, string panel) where T : Control
        {
            DataGridView lines = (DataGridView)form.Controls.Find("gridDetails", true).Single();
            // OnCellClick is protected on DataGridView, so it is invoked by reflection on row 0,
            // the first line, with the field's column index. The panel is then read from the
            // form's private field.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines, new object[] { new DataGridViewCellEventArgs(lines.Columns[field].Index, 0) });
            return Field<T>(form, panel);
        }

        /// <summary>Clicks the panel's button, then types the given field/value pairs into the last row of its grid.</summary>
        private static void Click(Control panel, string button, params object[] cells)
        {
            ((Button)panel.Controls.Find(button, true).Single()).PerformClick();
            // cells holds name/value pairs at even and odd positions, each written to the grid's
            // last row, where the button's new entry is expected. An odd count throws
            // IndexOutOfRangeException on the final name.
            for (int i = 0; i < cells.Length; i += 2)
            {
                DataGridView grid = (DataGridView)panel.Controls.Find("gridControl", true).Single();
                grid.Rows[grid.Rows.Count - 1].Cells[(string)cells[i]].Value = cells[i + 1];
            }
        }

        [Fact]
        public void JobLinePopupsPickTheBusinessAndEditSpecsCountsMaterialsAndExecutorsSavedWithTheLine()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // A business and a sub-business priced 30 are stored, so the line's price can be
            // checked to come from the picked sub-business.
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.RSM.Business { Id = Guid.NewGuid(), Code = "t-b16", Name = "印刷" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.RSM.BusinessSub { Id = Guid.NewGuid(), Code = "t-b16s", Name = "名片", ParentCode = "t-b16", Price = 30m }, false).Succeed);
            using (FormJobBill form = NewJobBill("t-jb16", "名片"))
            {
                ((Button)form.Controls.Find("btnNewDetail", true).Single()).PerformClick();
                Control business = PopUp<Control>(form, "BusinessSubCode", "popupBusiness");
                // In each grid, the row whose Code starts with t-b16 is double-clicked: t-b16 in
                // the business grid, then t-b16s in the detail grid.
                foreach (string name in new[] { "gridControlBusiness", "gridControlDetail" })
                {
                    DevExpress.XtraGrid.GridControl grid = (DevExpress.XtraGrid.GridControl)business.Controls.Find(name, true).Single();
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.DataBoundItem.GetType().GetProperty("Code").GetValue(r.DataBoundItem, null).ToString().StartsWith("t-b16")).Cells[0];
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
                }
                Control specs = PopUp<Control>(form, "NOSAVE_Ex4BusinessSpecer", "popupSpecs");
                // The first editor in the spec panel's flow layout takes the text that must come
                // back as BusinessSpecs.
                specs.Controls.Find("flowLayoutPanel", true).Single().Controls[0].Text = "铜版纸";
                Click(specs, "btnOK");
                Control counts = PopUp<Control>(form, "NOSAVE_ExList4NumericAsserts", "popupNumericAssert");
                // DXButton1 adds a count row filled with A16 and 500; DXButton2 is then clicked
                // with no cells.
                Click(counts, "DXButton1", "AssertCode", "A16", "NumberProduce", 500m);
                Click(counts, "DXButton2");
                Control materials = PopUp<Control>(form, "NOSAVE_ExList4UsedMaterials", "popupUsedMaterial");
                Click(materials, "btnAdd", "MaterialCode", "M16", "NumberUsed", 2m);
                Click(materials, "btnOK");
                Control execs = PopUp<Control>(form, "NOSAVE_ExList4UserExecs", "popupUserExec");
                DevExpress.XtraTreeList.TreeList users = (DevExpress.XtraTreeList.TreeList)execs.Controls.Find("treeList1", true).Single();
                // The first user node is selected and added with DXButton1; the saved executor is
                // expected to carry Number 1.
                users.SelectedNode = users.Nodes.Cast<TreeNode>().First();
                Click(execs, "DXButton1");
                Click(execs, "DXButton3");
                Save(form);
                JobBillDetail line = (JobBillDetail)((JobBill)TestServer.Leon.Load(typeof(JobBill).FullName, form.CurBill.Code).Data).Details[0];
                Assert.Equal(new object[] { "t-b16s", "名片", 30m, "铜版纸" }, new object[] { line.BusinessSubCode, line.Acc4BusinessSubName, line.ReceivePrice, line.BusinessSpecs });
                Assert.Equal("A16", ((JobBillDetailNumericAssert)line.NOSAVE_ExList4NumericAsserts.List.Cast<object>().Single()).AssertCode);
                Assert.Equal("M16", ((JobBillDetailUsedMaterial)line.NOSAVE_ExList4UsedMaterials.List.Cast<object>().Single()).MaterialCode);
                Assert.Equal(1m, ((JobBillDetailUserExec)line.NOSAVE_ExList4UserExecs.List.Cast<object>().Single()).Number);
                // The 500 typed into the count panel is checked again on the count bench, filtered
                // by this job's code.
                DataRow row = QueryBench(new BenchJobBillDetails4AssertNumeric(), b => Field<DXTextEdit>(b, "textEdit1").Text = form.CurBill.Code).Rows.Cast<DataRow>().Single();
                Assert.Equal(500m, Convert.ToDecimal(row["NumberProduce"]));
            }
        }

        [Fact]
        public void JobLinesBenchListsTheLinesOfMatchingJobsAndOpensTheLinesJob()
        {
            Connect();
            string code;
            using (FormJobBill form = NewJobBill("t-jb9", "宣传单"))
            {
                ((Button)form.Controls.Find("btnNewDetail", true).Single()).PerformClick();
                ((DataGridView)form.Controls.Find("gridDetails", true).Single()).Rows[0].Cells["BusinessSubCode"].Value = "B9";
                Save(form);
                code = form.CurBill.Code;
            }
            using (Form host = new Form())
            {
                BenchJobBillDetails bench = new BenchJobBillDetails();
                host.Controls.Add(bench);
                host.Show();
                // 宣传 is part of the job title 宣传单, so the bench is expected to list this job's
                // single line.
                bench.Controls.Find("dxTextEdit2", true)[0].Text = "宣传";
                bench.Query();
                DXDgvViewer viewer = (DXDgvViewer)bench.Controls.Find("dxDgvViewer", true).Single();
                DataRow line = viewer.DataSource.Rows.Cast<DataRow>().Single();
                Assert.Equal(code, line["ParentBillCode"]);
                Assert.Equal("B9", line["BusinessSubCode"]);
                // Item 0 of the context menu opens the job that owns the listed line.
                viewer.ContextMenuStrip.Items[0].PerformClick();
                using (FormJobBill opened = Application.OpenForms.OfType<FormJobBill>().Last())
                    Assert.Equal(code, opened.CurBill.Code);
            }
        }

        /// <summary>
        /// Reads a private field declared on the object's runtime type. A private field declared on
        /// a base class is not found, and the fact fails with NullReferenceException.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// conditions runs after the bench is shown and before Query. The first DXDgvViewer inside
        /// the bench supplies the returned table, which callers read after the host and bench are
        /// disposed.
        /// </summary>
        private static DataTable QueryBench(Wellario.EMS.BusiWinForms.Benchs.BenchQuery bench, Action<Wellario.EMS.BusiWinForms.Benchs.BenchQuery> conditions)
        {
            using (Form host = new Form())
            {
                host.Controls.Add(bench);
                host.Show();
                conditions(bench);
                bench.Query();
                return ((DXDgvViewer)FindViewer(bench)).DataSource;
            }
        }

        /// <summary>
        /// Depth-first search in control order that returns the first DXDgvViewer met, or null when
        /// there is none. A null result makes the caller's DataSource access throw.
        /// </summary>
        private static Control FindViewer(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is DXDgvViewer) return c;
                Control found = FindViewer(c);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void UserAssignMadeFromTheJobBillIsSavedAndListedOnTheAssignsBench()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            Helper4Present4PPM.SubscribePresenterEvents();
            Assert.True(TestServer.Leon.CommitSave(new AssignSpec { Code = "AS1", Name = "排版" }, false).Succeed);
            EMSBuffers.PPM.AssignSpecs.Clear();
            // user is the first buffered user's code. The spec buffer was cleared just before, so
            // the new AS1 spec loads into the combo.
            string code, user = ((Wellario.EMS.Models.HRM.User)EMSBuffers.HRM.Users[0]).Code;
            using (FormJobBill job = NewJobBill("t-jb10", "台历"))
            {
                Save(job);
                code = job.CurBill.Code;
                Assert.True(job.OnResponseMoreButtons(job.OnBuildMoreButtons().Cast<MoreTabButtonItem>().Single(i => i.Key == "UserAssigns")));
                using (FormUserAssign form = Application.OpenForms.OfType<FormUserAssign>().Last())
                {
                    Field<CmbUsers>(form, "cmbUsers").EditValue = user;
                    Field<CmbAssignSpecs>(form, "cmbAssignSpecs").SelectedAssignSpecCode = "AS1";
                    Assert.Equal(user, Field<CmbUsers>(form, "cmbUsers").UserCode);
                    Assert.NotNull(Field<CmbAssignSpecs>(form, "cmbAssignSpecs").SelectedAssignSpec);
                    Field<NumericUpDown>(form, "numQtyAssign").Value = 3;
                    form.Commit();
                    // After Commit, the form reports a change and lists the assignment detail
                    // under the spec's name.
                    Assert.True(form.IsChanged);
                    Assert.Equal("排版", Field<DXDgvViewer>(form, "gridListAssignDetails").DataSource.Rows.Cast<DataRow>().Single()["AssignSpecName"]);
                }
            }
            DataRow row = QueryBench(new BenchUserAssigns(), b => Field<DXTextEdit>(b, "txtSalesOrder").Text = code).Rows.Cast<DataRow>().Single();
            Assert.Equal(user, row["UserCode"]);
            Assert.Equal(3m, Convert.ToDecimal(row["AssignSpecComputeScore"]));
        }

        [Fact]
        public void ProduceLogsButtonOfTheJobBillOpensTheLogsBenchOnThatJobWhichListsItsReports()
        {
            Connect();
            Helper4Present4PPM.SubscribePresenterEvents();
            using (FormJobBill job = NewJobBill("t-jb11", "挂历"))
            {
                Save(job);
                ProduceLog log = new ProduceLog { JobBillCode = job.CurBill.Code, Title = "印刷" };
                Assert.True(TestServer.Leon.CommitSave(log, false).Succeed);
                // The log is stored before the button is pressed, so the logs bench opened on this
                // job's code lists it on its first query.
                Assert.True(job.OnResponseMoreButtons(job.OnBuildMoreButtons().Cast<MoreTabButtonItem>().Single(i => i.Key == "ProduceLogs")));
                using (FormBench form = Application.OpenForms.OfType<FormBench>().Last())
                {
                    BenchProduceLogs bench = form.Controls.OfType<BenchProduceLogs>().Single();
                    Assert.Equal(job.CurBill.Code, bench.JobBillCode);
                    bench.Query();
                    DXDgvViewer viewer = (DXDgvViewer)FindViewer(bench);
                    Assert.Equal("印刷", viewer.DataSource.Rows.Cast<DataRow>().Single()["Title"]);
                    // The viewer's private double-click handler opens a report form. Committing it
                    // with a second title must leave the same viewer listing both reports.
                    typeof(DXDgvViewer).GetMethod("mView_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                    FormProduceLog report = Application.OpenForms.OfType<FormProduceLog>().Single();
                    report.Controls["txtTitle"].Text = "装订";
                    report.Commit();
                    // Ordinal ordering makes the comparison independent of culture and of the
                    // viewer's row order.
                    Assert.Equal(new[] { "印刷", "装订" }, viewer.DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Title"]).OrderBy(t => t, StringComparer.Ordinal).ToArray());
                }
            }
        }

        [Fact]
        public void AppCentreFromItsMenuRowListsUnfinishedJobsAndTheLogsOfTheJobCodeSearched()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new JobBill { Code = "t-ac1", Title = "在制" }, false).Succeed);
            // A job with a completion time must be left out of the unfinished list, while t-ac1,
            // which has none, is listed.
            Assert.True(TestServer.Leon.CommitSave(new JobBill { Code = "t-ac2", Title = "完工", CompleteTime = "2026-12-01" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new ProduceLog { JobBillCode = "t-ac1", Title = "覆膜" }, false).Succeed);
            using (FormBench form = (FormBench)Wellario.EMS.ClientsControls.FormClientCommon.PresentScreen("BenchAppCenter4PPM", "生产中心"))
            {
                Control bench = form.Controls.OfType<Wellario.EMS.ClientsControls.SYS.BenchAppCenter4PPM>().Single();
                DXDgvViewer viewer = (DXDgvViewer)FindViewer(bench);
                var codes = viewer.DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToList();
                Assert.Contains("t-ac1", codes);
                Assert.DoesNotContain("t-ac2", codes);
                // Single fails unless exactly one nav bar sits among the children of the controls
                // beside the viewer's parent.
                DevExpress.XtraNavBar.NavBarControl nav = ((Control)viewer).Parent.Parent.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<DevExpress.XtraNavBar.NavBarControl>()).Single();
                // Clicking the ProduceLog link switches the centre to logs. The search group's
                // typed job code and button then fill the viewer with that job's logs, including a
                // Detail column.
                typeof(DevExpress.XtraNavBar.NavBarControl).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nav, new object[] { nav.Groups.SelectMany(g => g.ItemLinks).Single(l => l.Item.Name == "ProduceLog") });
                Control search = nav.Groups.Single(g => g.ControlContainer != null).ControlContainer;
                search.Controls.OfType<DXTextEdit>().Single().Text = "t-ac1";
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search.Controls.OfType<DXButton>().Single(), new object[] { EventArgs.Empty });
                Assert.Equal("覆膜", viewer.DataSource.Rows.Cast<DataRow>().Single()["Title"]);
                Assert.NotNull(viewer.View4BandedGrid.Columns.ColumnByFieldName("Detail"));
            }
        }

        [Fact]
        public void JobMessagesFromTheServerPopUpAsBarsWhoseLinkOpensTheJob()
        {
            Connect();
            using (Wellario.EMS.ClientsControls.FormClientCommon main = new Wellario.EMS.ClientsControls.FormClientCommon())
            using (FormJobBill job = NewJobBill("t-mb1", "名片"))
            {
                Save(job);
                main.Show();
                Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
                try
                {
                    // Same polling as WaitFor: up to ten seconds, DoEvents every 20 ms, and null
                    // on timeout.
                    Func<Func<Form, bool>, Form> waitFor = found =>
                    {
                        for (DateTime until = DateTime.Now.AddSeconds(10); DateTime.Now < until; System.Threading.Thread.Sleep(20))
                        {
                            Application.DoEvents();
                            Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(found);
                            if (f != null) return f;
                        }
                        return null;
                    };
                    // A JobBillHasUpdated message naming this job and customer is fed in through
                    // the proxy as if the server had pushed it.
                    Majordomo.CurRemoteProxy.OnAssignMessage(new Wellario.EMS.Models.SYS.CommMessage(Wellario.EMS.Models.SYS.CommMessageStyle.JobBillHasUpdated, "admin", "admin", job.CurBill.Code, "客户t-mb1", "交货时间改了", "", ""));
                    Form updated = waitFor(f => f is FormJobBillMessageBar4Updated);
                    Assert.Contains(updated.Controls.Cast<Control>(), c => c.Text == "客户：客户t-mb1");
                    Majordomo.CurRemoteProxy.OnAssignMessage(new Wellario.EMS.Models.SYS.CommMessage(Wellario.EMS.Models.SYS.CommMessageStyle.JobBillYouDeal, "admin", "admin", job.CurBill.Code, "请排版", "", "", ""));
                    Form youDeal = waitFor(f => f is FormJobBillMessageBar4YouDeal);
                    // Clicking the you-deal bar's job link closes the bar and opens the job in a
                    // second FormJobBill; the f != job test keeps the original form from matching.
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(youDeal.Controls["lnkJobBillList"], new object[] { EventArgs.Empty });
                    Assert.True(youDeal.IsDisposed);
                    using (FormJobBill opened = (FormJobBill)waitFor(f => f is FormJobBill && f != job))
                        Assert.Equal("名片", ((JobBill)opened.CurBill).Title);
                    updated.Close();
                }
                finally
                {
                    Majordomo.SignOut();
                }
            }
        }

        [Fact]
        public void AssignSpecTypedIntoTheSettingIsSavedWithItsPercentAndUsers()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            using (FormAssignSpecSetting form = FormAssignSpecSetting.Present())
            {
                Field<DXTextEdit>(form, "textEdit1").Text = "AS9";
                Field<DXTextEdit>(form, "textEdit2").Text = "装订";
                // intEdit's 25 is stored as ComputePercent 0.25, a hundredth of the typed value,
                // and figureEdit's 1.5 is stored as ComputeScore.
                Field<DXTextEdit4Int>(form, "intEdit").Value = 25;
                Field<DXTextEdit4Figure>(form, "figureEdit").Value = 1.5m;
                // Checking item 0 stores that user's code in Users; the assertion expects it to be
                // admin.
                Field<CheckedListBox>(form, "checkedListBox").SetItemChecked(0, true);
                // button1 saves the spec and selects it in the list. The saved copy is then read
                // from the client buffer below.
                Field<DXButton>(form, "button1").PerformClick();
                Assert.Equal("AS9", ((AssignSpec)Field<ListBox>(form, "listBox").SelectedItem).Code);
            }
            AssignSpec saved = EMSBuffers.PPM.AssignSpecs.Specs.Cast<AssignSpec>().Single(a => a.Code == "AS9");
            Assert.Equal(0.25m, saved.ComputePercent);
            Assert.Equal(1.5m, saved.ComputeScore);
            Assert.Equal("admin", saved.Users);
        }

        [Fact]
        public void ProduceFlowTypedIntoTheSettingIsSavedAndListed()
        {
            Connect();
            using (FormProduceFlowSpecSetting form = FormProduceFlowSpecSetting.Present())
            {
                Field<NumericUpDown>(form, "nudOrder").Value = 7;
                Field<DXTextEdit>(form, "txtName").Text = "覆膜";
                Field<DevExpress.XtraEditors.CheckEdit>(form, "chkOption3").Checked = true;
                Field<DXButton>(form, "btnApply").PerformClick();
                // The node text is the order padded to two digits, a hyphen and the name: 7 and 覆膜
                // give 07-覆膜, while the stored Code is plain 7.
                Assert.Equal("07-覆膜", Field<DevExpress.XtraTreeList.TreeList>(form, "treeSpecs").FocusedNode.Text);
            }
            ProduceFlowSpec saved = EMSBuffers.PPM.Produce.ProduceFlowSpecs.Cast<ProduceFlowSpec>().Single(f => f.Name == "覆膜");
            Assert.Equal("7", saved.Code);
            Assert.True(saved.EPA4BSB4Show4Produce);
        }

        [Fact]
        public void AssetCountBenchListsTheCountsOfMatchingJobsWithTheJobsTitle()
        {
            Connect();
            string code;
            using (FormJobBill job = NewJobBill("t-jb12", "门票"))
            {
                Save(job);
                code = job.CurBill.Code;
            }
            Assert.True(TestServer.Leon.CommitSave(new JobBillDetailNumericAssert { JobBillCode = code, Acc4AssertName = "印刷机", NumberProduce = 500 }, false).Succeed);
            DataRow row = QueryBench(new BenchJobBillDetails4AssertNumeric(), b => Field<DXTextEdit>(b, "textEdit1").Text = code).Rows.Cast<DataRow>().Single();
            Assert.Equal("门票", row["JobBillTitle"]);
            Assert.Equal(500m, Convert.ToDecimal(row["NumberProduce"]));
            // An assert-name condition that differs from the stored 印刷机 leaves no rows.
            Assert.Empty(QueryBench(new BenchJobBillDetails4AssertNumeric(), b => { Field<DXTextEdit>(b, "textEdit1").Text = code; Field<DXTextEdit>(b, "textEdit3").Text = "裁纸机"; }).Rows);
        }

        [Fact]
        public void MaterialUseBenchListsTheMaterialsRequisitionedForMatchingJobs()
        {
            Connect();
            string code;
            using (FormJobBill job = NewJobBill("t-jb13", "吊旗"))
            {
                Save(job);
                code = job.CurBill.Code;
            }
            // The material row reaches the job through the used bill: the detail points to UB-t13
            // by ParentBillCode, and UB-t13 points to the job by JobBillCode, which supplies
            // JobBillTitle.
            Wellario.EMS.Models.INM.UsedBill used = new Wellario.EMS.Models.INM.UsedBill { Code = "UB-t13", JobBillCode = code };
            Assert.True(TestServer.Leon.CommitSave(used, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.INM.UsedBillDetail { ParentBillCode = "UB-t13", Acc4MaterialName = "铜版纸", NumberUsed = 20 }, false).Succeed);
            DataRow row = QueryBench(new BenchJobBillDetails4MaterialUse(), b => Field<DXTextEdit>(b, "dxTextEdit1").Text = code).Rows.Cast<DataRow>().Single();
            Assert.Equal("铜版纸", row["Acc4MaterialName"]);
            Assert.Equal("吊旗", row["JobBillTitle"]);
        }

        [Fact]
        public void SendAndGetsBenchListsTheArrangementsOfMatchingJobsByCompletion()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new ProduceSendAndGet { JobBillCode = "JB-t14", Address = "三路3号", IsComplete = true }, false).Succeed);
            // query ticks checkEdit2 for completed arrangements and checkEdit1 otherwise. The
            // stored arrangement is complete, so only the first call lists it.
            Func<bool, DataTable> query = done => QueryBench(new BenchProduceSendAndGets(), b => { Field<DXTextEdit>(b, "textEdit1").Text = "JB-t14"; Field<DevExpress.XtraEditors.CheckEdit>(b, done ? "checkEdit2" : "checkEdit1").Checked = true; });
            Assert.Equal("三路3号", query(true).Rows.Cast<DataRow>().Single()["Address"]);
            Assert.Empty(query(false).Rows);
            // The customer is never stored; only its code is set on JB-t17a.
            Customer customer = new Customer { Code = "t-jb17", Name = "客户t-jb17" };
            Assert.True(TestServer.Leon.CommitSave(new JobBill { Code = "JB-t17a", CustomerCode = customer.Code }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new JobBill { Code = "JB-t17b", CustomerCode = "t-other" }, false).Succeed);
            foreach (string vCode in new[] { "JB-t17a", "JB-t17b" })
                foreach (string vStyle in new[] { "送货", "取件" })
                    Assert.True(TestServer.Leon.CommitSave(new ProduceSendAndGet { JobBillCode = vCode, Style = vStyle, Address = vCode + vStyle }, false).Succeed);
            // JB-t17 matches the four arrangements of both jobs. The customer narrows them to
            // JB-t17a's two, and the style 取件 leaves one, whose address is its code plus style.
            DataRow row = QueryBench(new BenchProduceSendAndGets(), b => { Field<DXTextEdit>(b, "textEdit1").Text = "JB-t17"; Field<SltCustomer>(b, "sltCustomer").Customer = customer; Field<CmbStrings>(b, "cmbStrings").Text = "取件"; }).Rows.Cast<DataRow>().Single();
            Assert.Equal("JB-t17a取件", row["Address"]);
        }
    }
}
