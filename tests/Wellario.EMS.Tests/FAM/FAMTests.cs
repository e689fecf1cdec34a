/*
 * Exercises the finance module through its forms against the test server: accounts, opening
 * balances, cash and bank accounts, income, expense and transfer bills, vouchers, balance and
 * daily-book reports, and period closing. Connect initialises the client, seeds a small chart of
 * accounts when absent, and clears the client's account cache. Edit finds an editor by the label
 * on its row, and Field reads non-public fields anywhere up the class chain. SaveAndCheck fills a
 * bill header and commits it through the private DoBillCommit. Scope sets a year and period range,
 * and Balance reads one report cell by account code.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.FAM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.FAM
{
    [Collection("WinForms")]
    public class FAMTests
    {
        /// <summary>与标签同一行的编辑框</summary>
        static Control Edit(Control parent, string label)
        {
            // The label must match by exact text and be a Label; First throws if there is none.
            Control l = parent.Controls.Cast<Control>().First(c => c.Text == label && c is Label);
            // The editor is the first non-label sibling whose vertical span covers the label's top
            // edge. For example, a label at Top 40 matches a box spanning 36 to 60, but not one
            // spanning 62 to 84.
            return parent.Controls.Cast<Control>().First(c => c != l && !(c is Label) && c.Top <= l.Top && c.Bottom >= l.Top);
        }

        static T Field<T>(object o, string name)
        {
            // The loop climbs base types because GetField with NonPublic and Instance does not
            // return private fields declared on base classes.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                System.Reflection.FieldInfo f = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            // Thrown only when no class in the chain declares the field.
            throw new MissingFieldException(name);
        }

        /// <summary>连接测试服务端，并建好测试用的科目：1001 现金（下有 100101）、1002 银行、6001 收入、6601 费用</summary>
        internal static void Connect()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // Each triple is code, name, and a detail flag where 1 means a detail account. 1001
            // and 1002 are parents, and 100101 sits under 1001.
            foreach (string[] a in new[] { new[] { "1001", "库存现金", "0" }, new[] { "100101", "现金", "1" }, new[] { "1002", "银行存款", "0" }, new[] { "6001", "主营业务收入", "1" }, new[] { "6601", "销售费用", "1" } })
                if (!TestServer.Leon.Load(typeof(Account).FullName, a[0]).Succeed)
                    Assert.True(TestServer.Leon.CommitSave(new Account { Code = a[0], Name = a[1], IsDetail = a[2] == "1", BalanceIsDebit = a[0] == "6001" ? 0 : 1 }, false).Succeed);
            // The cache is cleared so the next lookup reloads the accounts from the server.
            EMSBuffers.FAM.Accounts.Clear();
        }

        /// <summary>期间范围：year 年第 start 期至第 end 期</summary>
        static void Scope(PnlAccPIDScope scope, int year, int start, int end)
        {
            // txtValue1 takes the year, txtValue2 the first period and txtValue3 the last.
            Field<DXTextEdit4Int>(scope, "txtValue1").Value = year;
            Field<DXTextEdit4Int>(scope, "txtValue2").Value = start;
            Field<DXTextEdit4Int>(scope, "txtValue3").Value = end;
        }

        static decimal Balance(DataTable table, string code, string column)
        {
            // Takes the first row whose 科目编号 column equals the code; First throws if the account
            // is missing from the report.
            return Convert.ToDecimal(table.Rows.Cast<DataRow>().First(r => (string)r["科目编号"] == code)[column]);
        }

        /// <summary>在单据窗体上填表头并保存、审核</summary>
        static Bill SaveAndCheck(Bill bill, DateTime date, string debit, string credit, decimal amount)
        {
            using (FormBill form = FormBill.Present(bill))
            {
                Control entry = form.Controls.OfType<EntryEditors4FAM>().First();
                ((DevExpress.XtraEditors.DateEdit)Edit(entry, "日期")).EditValue = date;
                // The first code box takes the debit account and the last the credit account.
                entry.Controls.OfType<DXTextEdit4Code>().First().Text = debit;
                entry.Controls.OfType<DXTextEdit4Code>().Last().Text = credit;
                Edit(entry, "金额").Text = amount.ToString();
                // DoBillCommit is private. With argument 2 the bill is saved and checked, as the
                // F7 test confirms through IsChecked.
                typeof(FormBill).GetMethod("DoBillCommit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 2 });
                // CurBill is read before the form is disposed; callers use its code to load the
                // saved bill.
                return form.CurBill;
            }
        }

        [Fact]
        public void F1_FormAccountEditorAddsASubAccountThatFormAccountLists()
        {
            Connect();
            // The editor opens for a new account under parent 1002.
            FormAccountEditor editor = FormAccountEditor.ShowEditor(null, "1002");
            Edit(editor, "科目编码").Text = "100209";
            Edit(editor, "科目名称").Text = "工行九号";
            editor.Commit();
            // A successful Commit disposes the editor.
            Assert.True(editor.IsDisposed);
            Assert.Equal("工行九号", ((Account)TestServer.Leon.Load(typeof(Account).FullName, "100209").Data).Name);
            using (FormAccount form = FormAccount.Present())
                Assert.Contains(Field<TreeView[]>(form, "mTrees")[2].Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "100209 工行九号");
        }

        [Fact]
        public void F1_ARootAccountIsAddedWhileAnAccountIsSelected()
        {
            Connect();
            using (FormAccount form = FormAccount.Present())
            {
                TreeView tree = Field<TreeView[]>(form, "mTrees")[0];
                // A root node is selected, yet the new 6051 must still appear as a root node, not
                // under the selection.
                tree.SelectedNode = tree.Nodes[0];
                Field<ContextMenuStrip>(form, "cmsTree").Items.Cast<ToolStripItem>().First(i => i.Text == "新增科目(&A)").PerformClick();
                // The newest open FormAccountEditor is the one the menu item just opened.
                FormAccountEditor editor = Application.OpenForms.OfType<FormAccountEditor>().Last();
                Edit(editor, "科目编码").Text = "6051";
                Edit(editor, "科目名称").Text = "其他业务收入";
                editor.Commit();
                Assert.True(editor.IsDisposed);
                Assert.Contains(tree.Nodes.Cast<TreeNode>(), n => n.Text == "6051 其他业务收入");
            }
        }

        [Fact]
        public void AccountRulesRefuseMissingFieldsCodesOutsideTheParentAndTakenCodes()
        {
            Connect();
            // CheckAccount returns a message or null. Refused cases: a missing name, a code not
            // starting with the parent code, a code equal to the parent's, and a taken code. The
            // last case passes with an empty parent and false.
            Assert.Equal("请输入科目编码和名称", FormAccountEditor.CheckAccount("100102", "", "1001", true));
            Assert.StartsWith("下级科目的编码须以上级科目编码", FormAccountEditor.CheckAccount("2001", "借款", "1001", true));
            Assert.StartsWith("下级科目的编码须以上级科目编码", FormAccountEditor.CheckAccount("1001", "现金", "1001", true));
            Assert.Equal("科目编码已存在: 100101", FormAccountEditor.CheckAccount("100101", "现金", "1001", true));
            Assert.Null(FormAccountEditor.CheckAccount("100101", "现金二", "", false));
        }

        [Fact]
        public void EntryRulesNeedAPositiveAmountAndTwoDifferentDetailAccounts()
        {
            Connect();
            // CheckEntry takes the debit code, the credit code and the amount. It returns null
            // when valid, otherwise the first failing rule: zero amount, unknown account,
            // non-detail account, or the same account on both sides.
            Assert.Null(Helper4Present4FAM.CheckEntry("100101", "6001", 1m));
            Assert.Equal("金额必须大于零", Helper4Present4FAM.CheckEntry("100101", "6001", 0m));
            Assert.Equal("科目不存在: 9999", Helper4Present4FAM.CheckEntry("100101", "9999", 1m));
            Assert.Equal("只能使用明细科目: 1001", Helper4Present4FAM.CheckEntry("1001", "6001", 1m));
            Assert.Equal("借方与贷方不能是同一科目", Helper4Present4FAM.CheckEntry("6001", "6001", 1m));
        }

        [Fact]
        public void F2_AnOpeningBalanceSavedInFormAccountInitIsListedByBenchAccountsInit()
        {
            Connect();
            FormAccountInit form = FormAccountInit.ShowEditor(Helper4Present4FAM.FindAccount("6601"));
            Edit(form, "期初余额").Text = "30";
            form.Commit();
            Assert.True(form.IsDisposed);
            using (BenchAccountsInit bench = new BenchAccountsInit())
            {
                bench.Query();
                Assert.Equal(30m, Balance(bench.Controls.OfType<DXDgvViewer>().First().DataSource, "6601", "期初余额"));
            }
            // SaveOpening refuses a non-detail account with the same message as CheckEntry.
            Assert.Equal("只能使用明细科目: 1001", FormAccountInit.SaveOpening(Helper4Present4FAM.FindAccount("1001"), "", 1m, 0m, 0m));
        }

        [Fact]
        public void F2_TheBatchFormKeepsTheSavedYearFiguresAndTheBenchRefreshesAfterIt()
        {
            Connect();
            // The figures are 50, 200 and 100; the last two are checked at the end as the year
            // debit and credit.
            Assert.Null(FormAccountInit.SaveOpening(Helper4Present4FAM.FindAccount("100101"), "", 50m, 200m, 100m));
            using (BenchAccountsInit bench = new BenchAccountsInit())
            {
                Field<ContextMenuStrip>(bench, "cmsGrid").Items.Cast<ToolStripItem>().First(i => i.Text == "批量录入期初(&B)").PerformClick();
                FormAccountsInit form = Application.OpenForms.OfType<FormAccountsInit>().Last();
                // The row is found by the code in cell 0; cell 3 holds the opening balance,
                // changed to 60.
                DataGridViewRow row = Field<DataGridView>(form, "dataGridView").Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[0].Value == "100101");
                row.Cells[3].Value = "60";
                form.Commit();
                // The bench's grid shows 60 without another Query, so the batch form refreshes it.
                Assert.Equal(60m, Balance(bench.Controls.OfType<DXDgvViewer>().First().DataSource, "100101", "期初余额"));
            }
            AccountHistory saved = FormAccountInit.FindOpening("100101");
            // The batch edit keeps the year figures saved earlier.
            Assert.Equal(new[] { 200m, 100m }, new[] { saved.Debit4Year, saved.Credit4Year });
        }

        [Fact]
        public void F3_F4_ABankAccountAddedInFormCashAndBankEditorIsListedWithItsBalance()
        {
            Connect();
            FormCashAndBankEditor editor = FormCashAndBankEditor.ShowEditor(Helper4Present4FAM.BankAccountCode, null);
            Edit(editor, "账户编码").Text = "100201";
            Edit(editor, "账户名称").Text = "建行";
            editor.Commit();
            // The transfer debits bank 100201 and credits cash 100101 by 40, so the bank shows a
            // 40 increase and the cash a 40 decrease.
            SaveAndCheck(new TransferBill(), DateTime.Today, "100201", "100101", 40m);
            using (FormViewBanksBalances form = FormViewBanksBalances.Present())
                Assert.Equal(40m, Balance(Field<DXDgvViewer>(form, "dgvViewer").DataSource, "100201", "本期增加"));
            using (FormViewCashsBalances form = FormViewCashsBalances.Present())
                Assert.Equal(40m, Balance(Field<DXDgvViewer>(form, "dgvViewer").DataSource, "100101", "本期减少"));
        }

        [Fact]
        public void F3_ACodeCorrectedAfterARefusalIsCheckedAgainstItsOwnItem()
        {
            Connect();
            FormCashAndBankEditor editor = new FormCashAndBankEditor();
            editor.Show();
            Edit(editor, "账户编码").Text = "3001";
            Edit(editor, "账户名称").Text = "农行";
            // A 50 ms timer closes any open form whose type name contains MessageBox, so a modal
            // refusal does not block Commit.
            Timer closer = new Timer { Interval = 50 };
            closer.Tick += delegate { foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList()) f.Close(); };
            closer.Start();
            try
            {
                // Code 3001 is refused and the editor stays open; the corrected code 100208 is
                // then accepted and the editor closes.
                editor.Commit();
                Assert.False(editor.IsDisposed);
                Edit(editor, "账户编码").Text = "100208";
                editor.Commit();
                Assert.True(editor.IsDisposed);
            }
            finally { closer.Dispose(); editor.Dispose(); }
            Assert.Equal("农行", ((Account)TestServer.Leon.Load(typeof(Account).FullName, "100208").Data).Name);
        }

        [Fact]
        public void F5_TheAccountBalanceSumsTheMovementsOfTheWholePeriodRange()
        {
            Connect();
            // 70 falls in period 1 and 30 in period 12 of 2004; the range 1 to 12 sums to a 6001
            // credit movement of 100.
            SaveAndCheck(new IncomingBill(), new DateTime(2004, 1, 10), "100101", "6001", 70m);
            SaveAndCheck(new IncomingBill(), new DateTime(2004, 12, 10), "100101", "6001", 30m);
            using (BenchViewAccountBalance bench = new BenchViewAccountBalance())
            {
                Scope(Field<PnlAccPID>(bench, "pnlAccPID"), 2004, 1, 12);
                bench.Query();
                Assert.Equal(100m, Balance(Field<DXDgvViewer>(bench, "dgvViewer").DataSource, "6001", "贷方发生"));
            }
        }

        [Fact]
        public void F7_F8_F9_IncomeExpenseAndTransferBillsAreSavedCheckedAndPostedToTheBalances()
        {
            Connect();
            DateTime day = new DateTime(2001, 3, 5);
            // Income debits cash and credits revenue by 500; the expense bill debits 6601 and
            // credits cash by 120.
            Bill income = SaveAndCheck(new IncomingBill(), day, "100101", "6001", 500m);
            Assert.True(((IncomingBill)TestServer.Leon.Load(typeof(IncomingBill).FullName, income.Code).Data).IsChecked);
            SaveAndCheck(new OutgoingBill(), day, "6601", "100101", 120m);
            // The income bill's amount is unchanged after the expense bill is saved.
            Assert.Equal(500m, ((IncomingBill)TestServer.Leon.Load(typeof(IncomingBill).FullName, income.Code).Data).Amount);

            using (BenchViewAccountBalance bench = new BenchViewAccountBalance())
            {
                // The range is period 3 of 2001 alone, which must hold both 5 March bills.
                Scope(Field<PnlAccPID>(bench, "pnlAccPID"), 2001, 3, 3);
                bench.Query();
                DataTable table = Field<DXDgvViewer>(bench, "dgvViewer").DataSource;
                Assert.Equal(500m, Balance(table, "6001", "贷方发生"));
                Assert.Equal(500m, Balance(table, "6001", "期末余额"));
                // The 120 credited to 100101 is reported under its parent 1001.
                Assert.Equal(120m, Balance(table, "1001", "贷方发生"));
            }
        }

        [Fact]
        public void F5_F6_TheDailyBookRunsTheBalanceOfTheChosenAccountFromItsOpening()
        {
            Connect();
            SaveAndCheck(new IncomingBill(), new DateTime(2003, 5, 1), "100101", "6001", 80m);
            SaveAndCheck(new OutgoingBill(), new DateTime(2003, 6, 2), "6601", "100101", 30m);
            using (BenchReport4DailyBook bench = new BenchReport4DailyBook())
            {
                // Only period 6 of 2003 is queried, so the May income counts toward the opening
                // rather than as a movement.
                Scope(Field<PnlAccPIDScope>(bench, "pnlAccPIDScope"), 2003, 6, 6);
                Field<CmbAccounts>(bench, "cmbAccounts").SelectedData = Helper4Present4FAM.FindAccount("100101");
                bench.Query();
                DataRow[] rows = Field<DXDgvViewer>(bench, "dgvViewer").DataSource.Select();
                Assert.Equal(2, rows.Length);
                Assert.Equal(30m, (decimal)rows[1]["贷方"]);
                // Two rows are expected. The second carries the 30 credit, and its running balance
                // is the first row's balance minus 30.
                Assert.Equal((decimal)rows[0]["余额"] - 30m, (decimal)rows[1]["余额"]);
            }
        }

        [Fact]
        public void F10_AVoucherMustBalanceAndIsSavedWithItsLines()
        {
            Connect();
            ArrayList lines = new ArrayList { new CredenceBillDetail { AccountCode = "6601", Debit = 10m }, new CredenceBillDetail { AccountCode = "100101", Credit = 10m } };
            Assert.Null(FormCredenceBill.CheckDetails(lines));
            // ComputeTotals returns the debit total, then the credit total.
            Assert.Equal(new[] { 10m, 10m }, FormCredenceBill.ComputeTotals(lines));
            ((CredenceBillDetail)lines[1]).Credit = 9m;
            // A 10 debit against a 9 credit is refused, with both totals shown to two decimals.
            Assert.Equal("借贷不平衡: 借方 10.00，贷方 9.00", FormCredenceBill.CheckDetails(lines));
            Assert.Equal("凭证没有分录", FormCredenceBill.CheckDetails(new ArrayList()));
            Assert.StartsWith("每条分录只能在借方或贷方填写正数", FormCredenceBill.CheckDetails(new ArrayList { new CredenceBillDetail { AccountCode = "6601", Debit = 1m, Credit = 1m } }));

            using (FormBill form = FormBill.Present(new CredenceBill()))
            {
                DataGridView grid = Field<DataGridView>(form, "dgvDetails");
                // Each row is code, memo, debit and credit; the totals label follows the added
                // rows.
                grid.Rows.Add("6601", "差旅", "25", null);
                grid.Rows.Add("100101", "差旅", null, "25");
                Assert.Contains("借方合计 25.00", Field<Control>(form, "labTotals").Text);
                // DoBillCommit with 0 saves the voucher, which must be stored with both lines.
                typeof(FormBill).GetMethod("DoBillCommit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 0 });
                Assert.Equal(2, ((CredenceBill)TestServer.Leon.Load(typeof(CredenceBill).FullName, form.CurBill.Code).Data).Details.Count);
            }
        }

        [Fact]
        public void F8_F10_TheFeaturePanelsNarrowTheBillQueryOfTheBench()
        {
            Connect();
            DateTime day = DateTime.Today.AddDays(-3);
            // t-f8a is dated three days ago and debits 6601; t-f8b is one day older and debits
            // 100101.
            Assert.True(TestServer.Leon.CommitSave(new OutgoingBill { Code = "t-f8a", BusiDate = day, DebitAccountCode = "6601", Amount = 1m }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new OutgoingBill { Code = "t-f8b", BusiDate = day.AddDays(-1), DebitAccountCode = "100101", Amount = 1m }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new CredenceBill { Code = "t-f10a", BusiDate = day }, false).Succeed);
            BenchOutgoingBillsConditionPanel4Feature outgoing = new BenchOutgoingBillsConditionPanel4Feature();
            using (BenchQuery4Bills bench = new BenchQuery4Bills())
            {
                bench.Active(typeof(OutgoingBill), "FAM_BenchOutgoingBills", DateTimeScopeStyle.FromDrawnToNight, new BenchQueryConditonPanel[] { outgoing });
                // codes re-reads the grid without calling Query, so each assert shows whether the
                // panel's own change re-ran the query. Only codes starting with t-f are kept.
                Func<string[]> codes = () => bench.Dgv.DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).Where(c => c.StartsWith("t-f")).OrderBy(c => c).ToArray();
                Assert.Equal(new[] { "t-f8a", "t-f8b" }, codes());
                ComboBox account = Field<ComboBox>(outgoing, "cmbAccount");
                // The combo is filled by hand with a blank entry and 6601; choosing 6601 leaves
                // only t-f8a, and index 0 clears the choice again.
                account.Items.AddRange(new object[] { "", "6601" });
                account.SelectedItem = "6601";
                Assert.Equal(new[] { "t-f8a" }, codes());
                account.SelectedIndex = 0;
                // A start date of day with chkDate checked drops t-f8b, which is a day older.
                Field<DevExpress.XtraEditors.DateEdit>(outgoing, "dateFrom").DateTime = day;
                Field<DevExpress.XtraEditors.CheckEdit>(outgoing, "chkDate").Checked = true;
                Assert.Equal(new[] { "t-f8a" }, codes());
            }
            BenchCredenceBillsConditionPanel4Feature credence = new BenchCredenceBillsConditionPanel4Feature();
            using (BenchQuery4Bills bench = new BenchQuery4Bills())
            {
                bench.Active(typeof(CredenceBill), "FAM_BenchCredenceBills", DateTimeScopeStyle.FromDrawnToNight, new BenchQueryConditonPanel[] { credence });
                Assert.Contains(bench.Dgv.DataSource.Rows.Cast<DataRow>(), r => (string)r["Code"] == "t-f10a");
                // A start date of tomorrow drops the voucher dated three days ago.
                Field<DevExpress.XtraEditors.DateEdit>(credence, "dateFrom").DateTime = DateTime.Today.AddDays(1);
                Field<DevExpress.XtraEditors.CheckEdit>(credence, "chkDate").Checked = true;
                Assert.DoesNotContain(bench.Dgv.DataSource.Rows.Cast<DataRow>(), r => (string)r["Code"] == "t-f10a");
            }
        }

        [Fact]
        public void F14_TheFinanceCentreOpensFromItsMenuRowAndItsMenuMakesANewIncomeBill()
        {
            Connect();
            using (Form form = (Form)FormClientCommon.PresentScreen(FormClientCommon.FindScreenType("BenchAppCenter4FAM"), "财务中心"))
            {
                Wellario.EMS.ClientsControls.SYS.BenchAppCenter4FAM bench = form.Controls.OfType<Wellario.EMS.ClientsControls.SYS.BenchAppCenter4FAM>().Single();
                // menuItem1 must open exactly one new IncomingBill form, which is then closed.
                Field<ToolStripMenuItem>(bench, "menuItem1").PerformClick();
                FormBill bill = Application.OpenForms.OfType<FormBill>().Single(f => f.CurBill is IncomingBill && f.CurBill.IsNew);
                bill.Close();
            }
        }

        [Fact]
        public void F14_TheFinanceCentreListsTheBillsOfTheChosenAccountWithTheirTotals()
        {
            Connect();
            string income = SaveAndCheck(new IncomingBill(), new DateTime(2005, 6, 1), "100101", "6001", 11m).Code;
            string outgoing = SaveAndCheck(new OutgoingBill(), new DateTime(2005, 6, 2), "6601", "100101", 4m).Code;
            using (var bench = new Wellario.EMS.ClientsControls.SYS.BenchAppCenter4FAM())
            {
                // June 2005 covers both bills saved above.
                Field<PnlDateTimeScope>(bench, "pnlDateTimeScope").Start = new DateTime(2005, 6, 1);
                Field<PnlDateTimeScope>(bench, "pnlDateTimeScope").End = new DateTime(2005, 6, 30);
                // SelectAccountCode is set through reflection to choose cash account 100101.
                typeof(PnlAccounts).GetProperty("SelectAccountCode").SetValue(Field<PnlAccounts>(bench, "pnlAccounts"), "100101");
                bench.Query();
                DataTable incomes = Field<DXDgvViewer>(bench, "dgvViewer2").DataSource, outgoings = Field<DXDgvViewer>(bench, "dgvViewer3").DataSource;
                Assert.Contains(incomes.Rows.Cast<DataRow>(), r => (string)r["单号"] == income);
                Assert.Contains(outgoings.Rows.Cast<DataRow>(), r => (string)r["单号"] == outgoing);
                decimal sum = incomes.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["收入金额"])), spent = outgoings.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["支出金额"]));
                // label4 and label6 show the income and spending sums formatted to two decimals.
                Assert.Equal(sum.ToString("0.00"), Field<Control>(bench, "label4").Text);
                Assert.Equal(spent.ToString("0.00"), Field<Control>(bench, "label6").Text);
                DataTable summary = Field<DXDgvViewer>(bench, "dgvViewer1").DataSource;
                Assert.Equal(spent, summary.Rows.Cast<DataRow>().Sum(r => (decimal)r["支出金额"]));
                // dgvViewer4 must hold one row for each income and each expense listed.
                Assert.Equal(incomes.Rows.Count + outgoings.Rows.Count, Field<DXDgvViewer>(bench, "dgvViewer4").DataSource.Rows.Count);
            }
        }

        [Fact]
        public void F11_FormQMJZClosesTheCurrentPeriodAndOpensTheNext()
        {
            Connect();
            TestServer.Leon.CommitDelete(typeof(AccPCalendar).FullName, "ShopCode", 0);
            TestServer.Leon.CommitDelete(typeof(AccPCalendar).FullName, "ShopCode", 1); // 登录后保存的期间记有员工的门店
            // A single open period, 202601, starting 1 January 2026; UpdateAccPCalendar reloads
            // the client's buffer.
            Assert.True(TestServer.Leon.CommitSave(new AccPCalendar { Code = "202601", StartTime = new DateTime(2026, 1, 1) }, false).Succeed);
            EMSBuffers.UpdateAccPCalendar();
            using (FormQMJZ form = new FormQMJZ())
            {
                form.Show();
                Assert.Equal("202601", Field<DXTextEdit>(form, "textEdit1").Text);
                // Committing with 2026-02-01 closes 202601 and opens 202602.
                Field<DXTextEdit>(form, "textEdit2").Text = "2026-02-01";
                DXLabTip tip = Field<DXLabTip>(form, "labTip2");
                bool redrawn = false;
                // The Invalidated flag shows the tip was redrawn with the new date.
                tip.Invalidated += delegate { redrawn = true; };
                form.Commit();
                Assert.Equal("202602", Field<DXTextEdit>(form, "textEdit1").Text);
                Assert.True(redrawn && tip.TipText == "2026-02-01");
            }
            // The buffered current period now starts on 1 February 2026.
            Assert.Equal(new DateTime(2026, 2, 1), EMSBuffers.CurrentAccPCalendar.StartTime);
        }

        [Fact]
        public void F12_CheckedBillsAreMarkedAsMatchedWithTheirPaperBills()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new OutgoingBill { Code = "t-pp1", Amount = 5m }, false).Succeed);
            using (FormMathcingPaperBills form = new FormMathcingPaperBills())
            {
                form.Show();
                DataGridView grid = Field<DataGridView>(form, "dgvBills");
                // The row is found by the bill code in cell 2, and its tick box in cell 0 is
                // checked.
                grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells[2].Value == "t-pp1").Cells[0].Value = true;
                form.Commit();
                // Matched bills leave the grid after Commit.
                Assert.DoesNotContain(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[2].Value == "t-pp1");
            }
            Assert.True(((OutgoingBill)TestServer.Leon.Load(typeof(OutgoingBill).FullName, "t-pp1").Data).IsMatchedByPaperBill);
        }

        [Fact]
        public void F13_FormAccPCalendarsStartsTheFirstPeriodOnlyWhenNoneIsOpenAndFormInitAddsNoneOnceOneIs()
        {
            Connect();
            // Removing the shop-0 periods leaves no open period for the form to find.
            TestServer.Leon.CommitDelete(typeof(AccPCalendar).FullName, "ShopCode", 0);
            EMSBuffers.UpdateAccPCalendar();
            using (FormAccPCalendars form = new FormAccPCalendars())
            {
                form.Show();
                Field<DevExpress.XtraEditors.DateEdit>(form, "dateStart").EditValue = new DateTime(2025, 7, 1);
                // A start of July 2025 opens a period coded 202507.
                form.Commit();
                Assert.Equal("202507", EMSBuffers.CurrentAccPCalendar.Code);
                Assert.Equal(1, Field<DXDgvViewer>(form, "dgvViewer").DataSource.Rows.Count);
            }
            // The period count is taken before FormInit, whose commit must add none.
            int periods = TestServer.Leon.Query(typeof(AccPCalendar).FullName, null, null, false).DataAsArrayList.Count;
            using (FormInit init = new FormInit())
            {
                init.Show();
                ((IDXFrmTitle)init).OnCommit();
            }
            Assert.Equal(periods, TestServer.Leon.Query(typeof(AccPCalendar).FullName, null, null, false).DataAsArrayList.Count);
        }
    }
}
