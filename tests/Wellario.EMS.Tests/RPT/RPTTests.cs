/*
 * Runs report screens end to end. Each test saves master data and bills through TestServer.Leon,
 * opens a report by its screen name or constructor, sets private scope, keyword or option controls
 * by reflection, and usually calls Commit. It then reads the DataTable behind a grid or pivot and
 * checks a derived figure. Rows are looked up by their own t-rpt codes with Single, so a test
 * fails when its row is missing or appears twice. Nothing here deletes what was saved, which is
 * why every test uses codes of its own.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.RPT;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.RPT
{
    [Collection("WinForms")]
    public partial class RPTTests
    {
        /// <summary>
        /// Every test calls this first. It points the client at the test server's port and leaves
        /// no signed-in session, so the reports are not scoped by a user's shop.
        /// </summary>
        private static void Connect()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Majordomo.SignOut(); // a session left by another test would narrow the reports to its shop
        }

        /// <summary>
        /// Saves the bill and then checks it, asserting both calls succeed. The code passed must
        /// equal the bill's own Code, because CommitCheck finds the bill by type full name and
        /// code. Detail lines in the tests are saved after this call, against a parent that is
        /// already checked.
        /// </summary>
        private static void SaveChecked(Dalsalia.Data.Models.Model bill, string code)
        {
            Assert.True(TestServer.Leon.CommitSave(bill, false).Succeed);
            Assert.True(TestServer.Leon.CommitCheck(bill.GetType().FullName, code).Succeed);
        }

        /// <summary>
        /// Reads a private grid field by name, dgvViewer unless another name is given, and returns
        /// its DataTable. If the name is wrong, GetField returns null and the call throws.
        /// </summary>
        private static DataTable Rows(Form form, string viewer = "dgvViewer")
        {
            return ((DXDgvViewer)form.GetType().GetField(viewer, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).DataSource;
        }

        /// <summary>
        /// Reads any private instance field of the form, such as a scope panel, check box or text
        /// edit that the form does not expose. The cast throws if the field has another type.
        /// </summary>
        private static T Field<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// 报表由菜单项的屏幕名打开（与主窗体打开菜单项时相同的类型查找）
        /// </summary>
        private static DXFrmTitle Open(string name)
        {
            // The resolved type is created with its parameterless constructor and must derive from
            // DXFrmTitle for the cast to succeed.
            return (DXFrmTitle)Activator.CreateInstance(FormClientCommon.FindScreenType(name));
        }

        /// <summary>
        /// Single throws when no row or more than one row holds the value. The string cast throws
        /// if a compared cell holds DBNull.
        /// </summary>
        private static DataRow Row(Form form, string column, string value)
        {
            return Rows(form).Rows.Cast<DataRow>().Single(r => (string)r[column] == value);
        }

        [Fact]
        public void CustomerFeedbackListsTheFeedbackBillsOfTheScopeByTheirState()
        {
            Connect();
            // The first bill is saved and checked. The second has the same customer but is only
            // saved, so it stays unchecked.
            SaveChecked(new FeedbackBill { Code = "t-rpt5", CustomerCode = "c5", Title = "送货慢", Conclusion = "已改", BusiDate = DateTime.Today }, "t-rpt5");
            Assert.True(TestServer.Leon.CommitSave(new FeedbackBill { Code = "t-rpt5u", CustomerCode = "c5", Title = "未审", BusiDate = DateTime.Today }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4CustomerFeedback"))
            {
                form.Show();
                // Today to tomorrow covers both bills dated today. Every date-scoped test below
                // sets its scope panel the same way.
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                form.Commit();
                Assert.Equal("送货慢", Row(form, "反馈单号", "t-rpt5")["反馈主题"]);
                // With the default filter, the unchecked bill is listed too, and Row throws if it
                // is not.
                Row(form, "反馈单号", "t-rpt5u");
                // Ticking checkEdit3 must narrow the list so that only one of the two t-rpt5 bills
                // remains. Assert.Single checks the count, not which bill it is.
                Field<DevExpress.XtraEditors.CheckEdit>(form, "checkEdit3").Checked = true;
                Assert.Single(Rows(form).Rows.Cast<DataRow>(), r => ((string)r["反馈单号"]).StartsWith("t-rpt5"));
            }
        }

        [Fact]
        public void MaterialInBySupplierListsTheLinesOfCheckedInBills()
        {
            Connect();
            SaveChecked(new InBill { Code = "t-rpt15", SupplierCode = "s15", BusiDate = DateTime.Today }, "t-rpt15");
            // One line of 2 units at price 5, so the subtotal column for this in-bill should be 2
            // × 5 = 10.
            Assert.True(TestServer.Leon.CommitSave(new InBillDetail { ParentBillCode = "t-rpt15", MaterialCode = "m15", Number = 2m, Price = 5m }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4MaterialInBySupplier"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                form.Commit();
                DataRow row = Row(form, "入库单号", "t-rpt15");
                Assert.Equal("s15", row["供应商编号"]);
                Assert.Equal(10m, Convert.ToDecimal(row["金额小计"]));
            }
        }

        [Fact]
        public void MaterialStockAmountValuesTheStockAtTheAveragePriceOfCheckedInBills()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new Material { Code = "t-rpt16", Name = "纸16" }, false).Succeed);
            // Stock is 4 units, and the only in-bill line for this material prices it at 15. The
            // valued stock should therefore be 4 × 15 = 60.
            Assert.True(TestServer.Leon.CommitSave(new MaterialStock { MaterialCode = "t-rpt16", Number = 4m }, false).Succeed);
            SaveChecked(new InBill { Code = "t-rpt16", SupplierCode = "s16", BusiDate = DateTime.Today }, "t-rpt16");
            Assert.True(TestServer.Leon.CommitSave(new InBillDetail { ParentBillCode = "t-rpt16", MaterialCode = "t-rpt16", Number = 2m, Price = 15m }, false).Succeed);
            // The form is neither shown nor committed, so the assertion expects the grid to hold
            // rows right after construction. The asset report at the end of this class is read the
            // same way.
            using (DXFrmTitle form = Open("FormReport4MaterialStockAmount"))
                Assert.Equal(60m, Convert.ToDecimal(Row(form, "耗材编号", "t-rpt16")["账面金额"]));
        }

        [Fact]
        public void ProfitAndLossSumsTheIncomeAndExpenseAccountsOfThePeriod()
        {
            Connect();
            // Account 6912 is saved with BalanceIsDebit 0. The income bill credits 691201, whose
            // code extends 6912, so the row for 6912 should carry the 40 as its balance and be
            // classed 收入.
            Assert.True(TestServer.Leon.CommitSave(new Account { Code = "6912", Name = "测试收入", BalanceIsDebit = 0 }, false).Succeed);
            SaveChecked(new IncomingBill { Code = "t-rpt12", DebitAccountCode = "100199", CreditAccountCode = "691201", BusiDate = DateTime.Today, Amount = 40m }, "t-rpt12");
            using (DXFrmTitle form = Open("FormReport4FAMProfitAndLoss"))
            {
                form.Show();
                form.Commit();
                // Profit and loss rows live in dgvViewer1 and are keyed by the Code column.
                DataRow row = Rows(form, "dgvViewer1").Rows.Cast<DataRow>().Single(r => (string)r["Code"] == "6912");
                Assert.Equal(40m, Convert.ToDecimal(row["发生额结余"]));
                Assert.Equal("收入", row["损益类型"]);
            }
        }

        [Fact]
        public void CustomerTopXRanksTheCustomersByTheReceivedAmountOfTheirJobBills()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new Customer { Code = "t-rpt7", Name = "客户七" }, false).Succeed);
            // Two checked job bills of 900000 and 100000 for one customer add up to 1000000
            // received.
            SaveChecked(new JobBill { Code = "t-rpt7-1", CustomerCode = "t-rpt7", BusiDate = DateTime.Today, ReceiveAmount = 900000m }, "t-rpt7-1");
            SaveChecked(new JobBill { Code = "t-rpt7-2", CustomerCode = "t-rpt7", BusiDate = DateTime.Today, ReceiveAmount = 100000m }, "t-rpt7-2");
            using (DXFrmTitle form = Open("FormReport4CustomerTopX"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "_pnlDateTimeScope").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "_pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                // A ranked size of 1 keeps one customer, so this customer must have the largest
                // received total among the job bills dated today.
                Field<DXTextEdit4Int>(form, "_gtxtRankedSize").Value = 1;
                form.Commit();
                DataRow row = Assert.Single(Rows(form, "dXDgvViewer1").Rows.Cast<DataRow>());
                Assert.Equal("t-rpt7", row["客户编号"]);
                Assert.Equal(1000000m, Convert.ToDecimal(row["工单实收"]));
            }
        }

        [Fact]
        public void RetailPerformanceSumsTheJobBillsPerSalesmanAndOpensTheBillsOfTheDoubleClickedOne()
        {
            Connect();
            // StandardAmount 100 against ReceiveAmount 80 for salesman u-rpt13, so the discount
            // column should read 100 − 80 = 20.
            SaveChecked(new JobBill { Code = "t-rpt13", CustomerCode = "c13", PerformanceUserCode = "u-rpt13", Acc4PerformanceUserName = "销售十三", BusiDate = DateTime.Today, StandardAmount = 100m, ReceiveAmount = 80m }, "t-rpt13");
            using (DXFrmTitle form = Open("FormReport4JobBillRetailPerformance"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "_pnlDateTimeScope1").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "_pnlDateTimeScope1").End = DateTime.Today.AddDays(1);
                form.Commit();
                DataRow row = Rows(form, "_dgvViewer").Rows.Cast<DataRow>().Single(r => (string)r["编号"] == "u-rpt13");
                Assert.Equal(20m, Convert.ToDecimal(row["优惠金额"]));

                DXDgvViewer viewer = Field<DXDgvViewer>(form, "_dgvViewer");
                // Focusing the row and invoking the private mView_DoubleClick handler replays a
                // user's double-click. The DataTable index of the row is used as the grid row
                // handle.
                viewer.View4BandedGrid.FocusedRowHandle = Rows(form, "_dgvViewer").Rows.IndexOf(row);
                typeof(DXDgvViewer).GetMethod("mView_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                // The handler's details form is taken as the last one open. It must list exactly
                // this salesman's one bill.
                using (Form details = Application.OpenForms.OfType<FormReport4JobBillRetailPerformanceInDetails>().Last())
                    Assert.Equal("t-rpt13", Assert.Single(Rows(details, "dXDgvViewer1").Rows.Cast<DataRow>())["工单编号"]);
            }
        }

        [Fact]
        public void CustomerMonthlyCloseListsTheOpenBalanceOfTheChargeUpCustomersMatchingTheKeyword()
        {
            Connect();
            // The first customer has DefaultBalanceMode and a monthly close day. The second has a
            // code that also starts with t-rpt8 but neither setting, and it must not be listed.
            Assert.True(TestServer.Leon.CommitSave(new Customer { Code = "t-rpt8", Name = "客户八", DefaultBalanceMode = true, MonthlyCloseDay = 25 }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Customer { Code = "t-rpt8c", Name = "现结八" }, false).Succeed);
            SaveChecked(new JobBill { Code = "t-rpt8-j", CustomerCode = "t-rpt8", BusiDate = DateTime.Today, ReceiveAmount = 100m }, "t-rpt8-j");
            // Open balance traced: 100 received on the job bill, less a settlement of 35 cash and
            // a write-off of 5, gives 100 − 35 − 5 = 60.
            SaveChecked(new SettleGatheringBill { Code = "t-rpt8-g", CustomerCode = "t-rpt8", BusiDate = DateTime.Today, CashSettleAmount = 35m, MolingAmount = 5m }, "t-rpt8-g");
            using (DXFrmTitle form = Open("FormReport4CustomerMonthlyClose"))
            {
                form.Show();
                // There is no Commit: setting the keyword text alone must refresh the rows.
                Field<DXTextEdit>(form, "_txtCustomers1").Text = "t-rpt8";
                DataRow row = Assert.Single(Rows(form).Rows.Cast<DataRow>());
                Assert.Equal("t-rpt8", row["客户编号"]);
                Assert.Equal(60m, Convert.ToDecimal(row["未结余额"]));
            }
        }

        [Fact]
        public void SupplierMonthlyCloseListsTheOpenPayablesOfTheSuppliersMatchingTheKeyword()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.SRM.Supplier { Code = "t-rpt9", Name = "供应商九" }, false).Succeed);
            // A payable of 50 from the checked in-bill, less a checked cash payment of 20, leaves
            // 30 open.
            SaveChecked(new InBill { Code = "t-rpt9-i", SupplierCode = "t-rpt9", BusiDate = DateTime.Today, Amount = 50m }, "t-rpt9-i");
            SaveChecked(new Wellario.EMS.Models.SRM.SettlePaymentBill { Code = "t-rpt9-p", SupplierCode = "t-rpt9", BusiDate = DateTime.Today, CashSettleAmount = 20m }, "t-rpt9-p");
            using (DXFrmTitle form = Open("FormReport4SupplierMonthlyClose"))
            {
                form.Show();
                // As with the customer report, typing the keyword must refresh dgvViewer1 without
                // Commit.
                Field<DXTextEdit>(form, "txtKeyword").Text = "t-rpt9";
                DataRow row = Assert.Single(Rows(form, "dgvViewer1").Rows.Cast<DataRow>());
                Assert.Equal(30m, Convert.ToDecimal(row["未结余额"]));
            }
        }

        /// <summary>
        /// Searches the pivot's data source, meaning the raw rows before pivoting, for the single
        /// row of a customer code.
        /// </summary>
        private static DataRow PivotRow(Form form, string pivot, string code)
        {
            DevExpress.XtraPivotGrid.PivotGridControl grid = Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, pivot);
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => (string)r["客户编号"] == code);
        }

        [Fact]
        public void CustomerDistributionsGiveEachCustomerOfTheScopeItsEnumTypesAndItsRegion()
        {
            Connect();
            // A two-level region entry: parent 深圳 with sub 南山. The customer points at the sub
            // through ParentBDCode, and its FundDate of today puts it inside today's scope.
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.BDC.BilayerParent { Code = "t-rpt4p", Value = "深圳" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.BDC.BilayerSub { Code = "t-rpt4s", ParentCode = "t-rpt4p", Value = "南山" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Customer { Code = "t-rpt3", Name = "客户三", IndustryEnumItemCode = "印刷", ParentBDCode = "t-rpt4s", FundDate = DateTime.Today }, false).Succeed);
            // Both distribution reports use the same scope panel and pivot field names, so one
            // loop drives them and checks the column each report adds.
            foreach (string name in new[] { "FormReport4CustomerDistributing4EnumTypes", "FormReport4CustomerDistributing4Region" })
                using (DXFrmTitle form = Open(name))
                {
                    form.Show();
                    Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = DateTime.Today;
                    Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                    form.Commit();
                    DataRow row = PivotRow(form, "pivotGrid", "t-rpt3");
                    if (name.EndsWith("Region"))
                        Assert.Equal("深圳/南山", row["区域"] + "/" + row["城市商圈"]);
                    else
                        Assert.Equal("印刷", row["所属行业"]);
                }
        }

        /// <summary>The rows the pivot grid shows (its own grid, not its data source).</summary>
        private static DataRow[] Shown(Form form, string pivot)
        {
            return ((DataTable)((DataGridView)Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, pivot)).DataSource).Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void PivotsSumTheirDataPerCategoryAndSalesByItemPerBillOnlyInDetail()
        {
            Connect();
            foreach (string code in new[] { "t-rpt3a", "t-rpt3b" })
                Assert.True(TestServer.Leon.CommitSave(new Customer { Code = code, IndustryEnumItemCode = "t-装订", FundDate = DateTime.Today }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4CustomerDistributing4EnumTypes"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                form.Commit();
                // Shown reads the pivoted rows, so the count of 2 checks that the two raw
                // customers are summed into one category row.
                Assert.Equal(2m, Shown(form, "pivotGrid").Single(r => r["所属行业"] as string == "t-装订")["客户数量"]);
            }
            foreach (string code in new[] { "t-rpt14a", "t-rpt14b" })
            {
                // Two checked job bills, each with one 胶装 line of 2 × 5 = 10.
                SaveChecked(new JobBill { Code = code, CustomerCode = "c14", BusiDate = DateTime.Today }, code);
                Assert.True(TestServer.Leon.CommitSave(new JobBillDetail { ParentBillCode = code, Acc4BusinessSubName = "t-胶装", Number = 2m, ReceivePrice = 5m }, false).Succeed);
            }
            using (FormReport4JobBillSumBusinesses form = new FormReport4JobBillSumBusinesses())
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "_pnlDateTimeScope1").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "_pnlDateTimeScope1").End = DateTime.Today.AddDays(1);
                // Index 1 of the radio group shows totals, giving one row of 20. Index 0 shows
                // each bill's line, giving two rows of 10. There is no Commit, so changing
                // SelectedIndex must rebuild the pivot.
                foreach (int choice in new[] { 1, 0 })
                {
                    Field<DevExpress.XtraEditors.RadioGroup>(form, "_radioGroup显示汇总").SelectedIndex = choice;
                    Assert.Equal(choice == 1 ? new[] { 20m } : new[] { 10m, 10m }, Shown(form, "_pivotGridControl").Where(r => r["经营子项"] as string == "t-胶装").Select(r => (decimal)r["实售金额"]));
                }
            }
        }

        [Fact]
        public void AssetPresentValuesDepreciateThePurchasePriceStraightOverItsMonths()
        {
            Connect();
            // Straight-line depreciation: (1300 − 100 salvage) / 12 months = 100 a month. Bought
            // three months ago, the asset is worth 1300 − 3 × 100 = 1000.
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.ASM.Assert { Code = "t-rpt2", Name = "复印机", PurchaseDate = DateTime.Today.AddMonths(-3), PurchasePrice = 1300m, SalvageCost = 100m, DepreciationMonths = 12 }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4AssertPresentValues"))
                Assert.Equal(1000m, Convert.ToDecimal(Row(form, "设备编号", "t-rpt2")["资产现值"]));
        }

        [Fact]
        public void AssetNumberingListsTheReadingsOfCheckedNumberBillsWithTheirCost()
        {
            Connect();
            SaveChecked(new Wellario.EMS.Models.ASM.NumberBill { Code = "t-rpt1", AssertCode = "a1", BusiDate = DateTime.Today }, "t-rpt1");
            // The reading moves 170 − 100 = 70 units. With 10 free units, the cost is (70 − 10) ×
            // 0.5 = 30.
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.ASM.NumberBillDetail { ParentBillCode = "t-rpt1", Acc4NumberSpecName = "黑白", LastRealBalance = 100m, CurRealBalance = 170m, BusinessFreeNumber = 10m, NumberCost = 0.5m }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4AssertNumbering"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                form.Commit();
                // This report keeps its rows in the pivotGridControl data source, not in a
                // dgvViewer.
                DataTable rows = (DataTable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, "pivotGridControl").DataSource;
                DataRow row = rows.Rows.Cast<DataRow>().Single(r => (string)r["抄表单号"] == "t-rpt1");
                Assert.Equal(70m, Convert.ToDecimal(row["本轮走数"]));
                Assert.Equal(30m, Convert.ToDecimal(row["抄表费用"]));
            }
        }

        [Fact]
        public void UserProblemSumsTheCheckedProblemBillsPerDutyUserAndPerBill()
        {
            Connect();
            // A loss of 50 is split as 35 for the company and 15 for the duty user. The detail
            // wastes 2 units at 3, so 6 in material.
            SaveChecked(new ProblemBill { Code = "t-rpt18", Title = "印错", BusiDate = DateTime.Today, LosingAmount = 50m, CompanyBurden = 35m }, "t-rpt18");
            Assert.True(TestServer.Leon.CommitSave(new ProblemBillDetail { ParentBillCode = "t-rpt18", DutyUserCode = "u18", Acc4DutyUserName = "员工十八", DutyUserBurden = 15m, MaterialNumber = 2m, Acc4MaterialPrice = 3m }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4UserProblem"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                form.Commit();
                // dgvViewer1 sums per duty user name and dgvViewer4 per bill code. Both are keyed
                // by the 汇总依据 column.
                Assert.Equal(15m, Convert.ToDecimal(Rows(form, "dgvViewer1").Rows.Cast<DataRow>().Single(r => (string)r["汇总依据"] == "员工十八")["员工承担"]));
                DataRow bill = Rows(form, "dgvViewer4").Rows.Cast<DataRow>().Single(r => (string)r["汇总依据"] == "t-rpt18");
                Assert.Equal(50m, Convert.ToDecimal(bill["损失金额"]));
                Assert.Equal(6m, Convert.ToDecimal(bill["浪费耗材金额"]));
            }
        }

        [Fact]
        public void UserExecSumsTheStaffWorkOfCheckedJobBills()
        {
            Connect();
            SaveChecked(new JobBill { Code = "t-rpt17", CustomerCode = "c17", ReceiveUserCode = "u17r", Acc4ReceiveUserName = "接单十七", BusiDate = DateTime.Today, StandardAmount = 100m, ReceiveAmount = 90m }, "t-rpt17");
            // The line has 10 units at receive price 9 and cost 5. That gives 90 in sales and a
            // margin of 10 × (9 − 5) = 40.
            JobBillDetail line = new JobBillDetail { ParentBillCode = "t-rpt17", Acc4BusinessSubName = "海报", Number = 10m, ReceivePrice = 9m, CostPrice = 5m };
            Assert.True(TestServer.Leon.CommitSave(line, false).Succeed);
            // The work record links user u17 to the line through line.Id, which is read after the
            // line's save above.
            Assert.True(TestServer.Leon.CommitSave(new JobBillDetailUserExec { JobBillCode = "t-rpt17", JobBillDetailId = line.Id, UserCode = "u17", Acc4UserName = "员工十七", Number = 10m }, false).Succeed);
            using (DXFrmTitle form = Open("FormReport4UserExec"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = DateTime.Today;
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                form.Commit();
                // The pivots are looked up by name: pgc1 per executing user, pgc3 per receiving
                // user and pgc5 per bill. Each lookup reads raw data rows, and the as-cast lets
                // non-string cells simply not match.
                Func<string, string, string, DataRow> row = (pivot, column, value) => ((DataTable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(form, pivot).DataSource).Rows.Cast<DataRow>().Single(r => r[column] as string == value);
                Assert.Equal(90m, Convert.ToDecimal(row("pgc1", "员工", "员工十七")["绩效金额"]));
                Assert.Equal(90m, Convert.ToDecimal(row("pgc3", "员工", "接单十七")["实收"]));
                Assert.Equal(40m, Convert.ToDecimal(row("pgc5", "单号", "t-rpt17")["毛利"]));
            }
        }

        [Fact]
        public void OperationMonitoringGivesTheKeyFiguresOfTheScope()
        {
            Connect();
            // A fixed past day keeps this scope clear of the bills other tests date today, so the
            // figures come only from the three bills below.
            DateTime day = new DateTime(2001, 1, 19);
            SaveChecked(new JobBill { Code = "t-rpt19", CustomerCode = "c19", BusiDate = day, ReceiveAmount = 70m }, "t-rpt19");
            SaveChecked(new CashGatheringBill { Code = "t-rpt19-g", CustomerCode = "c19", BusiDate = day, Amount4CurJobBillSettle = 50m }, "t-rpt19-g");
            SaveChecked(new SettleGatheringBill { Code = "t-rpt19-s", CustomerCode = "c19", BusiDate = day, CashSettleAmount = 20m }, "t-rpt19-s");
            using (DXFrmTitle form = Open("FormReport4Report4OperationMonitoring"))
            {
                form.Show();
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").Start = day;
                Field<BusiWinForms.PnlDateTimeScope>(form, "pnlDateTimeScope").End = day.AddDays(1);
                form.Commit();
                // One job bill with 70 received. The settlement receipts are 50 from the cash
                // gathering plus 20 from the settle gathering, which makes 70.
                Assert.Equal(1m, Convert.ToDecimal(Row(form, "指标", "工单数量")["数值"]));
                Assert.Equal(70m, Convert.ToDecimal(Row(form, "指标", "工单实收")["数值"]));
                Assert.Equal(70m, Convert.ToDecimal(Row(form, "指标", "结算收款")["数值"]));
            }
        }

        [Fact]
        public void CustomerFinanceStatusShowsTheReceivablesOfThePeriodPerCustomer()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new Customer { Code = "t-rpt6", Name = "客户六" }, false).Succeed);
            SaveChecked(new JobBill { Code = "t-rpt6-j", CustomerCode = "t-rpt6", BusiDate = DateTime.Today, ReceiveAmount = 100m }, "t-rpt6-j");
            // The checked gathering of 30 lowers the 100 receivable from the job bill.
            SaveChecked(new CashGatheringBill { Code = "t-rpt6-g", CustomerCode = "t-rpt6", JobBillCode = "t-rpt6-j", BusiDate = DateTime.Today, Amount4CurJobBillSettle = 30m }, "t-rpt6-g");
            // This gathering of 5 is saved but not checked, so it must not lower the receivable.
            Assert.True(TestServer.Leon.CommitSave(new CashGatheringBill { Code = "t-rpt6-u", CustomerCode = "t-rpt6", BusiDate = DateTime.Today, Amount4CurJobBillSettle = 5m }, false).Succeed);
            // Traced totals: receivables rise by 100 and fall by 30, leaving 70. The checked
            // charge-up of 70 goes with a finance balance asserted as −70.
            SaveChecked(new ChargeUpGatheringBill { Code = "t-rpt6-c", CustomerCode = "t-rpt6", JobBillCode = "t-rpt6-j", BusiDate = DateTime.Today, Amount = 70m }, "t-rpt6-c");
            using (FormReport4CustomerFinanceStatus form = new FormReport4CustomerFinanceStatus())
            {
                form.Show();
                form.Commit();
                DataRow row = Rows(form).Rows.Cast<DataRow>().Single(r => (string)r["客户编号"] == "t-rpt6");
                Assert.Equal(100m, Convert.ToDecimal(row["应收增加"]));
                Assert.Equal(30m, Convert.ToDecimal(row["应收减少"]));
                Assert.Equal(70m, Convert.ToDecimal(row["应收结余"]));
                Assert.Equal(-70m, Convert.ToDecimal(row["财务余额"]));
            }
        }
    
        [Fact]
        public void SubsidiaryLedgerOpensFromTheFAMEventWithTheLinesOfTheAccountAndItsSubAccounts()
        {
            Connect();
            // The debit account 100199 has a code that starts with 1001, so the 55 should appear
            // in the ledger opened for 1001.
            SaveChecked(new IncomingBill { Code = "t-rpt11", DebitAccountCode = "100199", CreditAccountCode = "6001", BusiDate = DateTime.Today, Amount = 55m }, "t-rpt11");
            using (FormClientCommon main = new FormClientCommon())
            {
                main.Show();
                // The presenter gets the main form and the account code. The ledger it opens is
                // then taken as the last one in Application.OpenForms.
                EMSPresenter.FAM.PresentFormReport4FAMSubsidiaryLedger(main, "1001");
                using (Form form = Application.OpenForms.OfType<FormReport4FAMSubsidiaryLedger>().Last())
                {
                    DataRow row = Rows(form).Rows.Cast<DataRow>().Single(r => (string)r["BillCode"] == "t-rpt11");
                    Assert.Equal(55m, Convert.ToDecimal(row["Debit"]));
                    // Every listed line must belong to 1001 or to an account whose code starts
                    // with 1001.
                    Assert.DoesNotContain(Rows(form).Rows.Cast<DataRow>(), r => !((string)r["AccountCode"]).StartsWith("1001"));
                }
            }
        }

        [Fact]
        public void GeneralLedgerSumsTheSubAccountsAndOpensTheLedgerOfTheDoubleClickedAccount()
        {
            Connect();
            // Account 9901 keeps debit balances, and the 20 is debited to its sub-account 990101.
            // So the 9901 row should show a debit of 20 and a closing balance of 20.
            Assert.True(TestServer.Leon.CommitSave(new Account { Code = "9901", Name = "测试科目", BalanceIsDebit = 1 }, false).Succeed);
            SaveChecked(new IncomingBill { Code = "t-rpt10", DebitAccountCode = "990101", CreditAccountCode = "6001", BusiDate = DateTime.Today, Amount = 20m }, "t-rpt10");
            using (FormClientCommon main = new FormClientCommon())
            using (FormReport4FAMGeneralLedger form = new FormReport4FAMGeneralLedger())
            {
                main.Show();
                form.Show();
                form.Commit();
                DataRow row = Rows(form).Rows.Cast<DataRow>().Single(r => (string)r["科目编号"] == "9901");
                Assert.Equal(20m, Convert.ToDecimal(row["借方发生"]));
                Assert.Equal(20m, Convert.ToDecimal(row["期末余额"]));

                DXDgvViewer viewer = (DXDgvViewer)typeof(FormReport4FAMGeneralLedger).GetField("dgvViewer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                viewer.View4BandedGrid.FocusedRowHandle = Rows(form).Rows.IndexOf(row);
                // The same replayed double-click as in the retail performance test opens the
                // subsidiary ledger for the focused account. That ledger should hold only the one
                // 990101 line.
                typeof(DXDgvViewer).GetMethod("mView_DoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                using (Form ledger = Application.OpenForms.OfType<FormReport4FAMSubsidiaryLedger>().Last())
                    Assert.Equal("990101", (string)Assert.Single(Rows(ledger).Rows.Cast<DataRow>())["AccountCode"]);
            }
        }

        [Fact]
        public void SalesByBusinessItemListsTheLinesOfCheckedJobBillsInTheDateScopeWithTheirMargin()
        {
            Connect();
            SaveChecked(new JobBill { Code = "t-rpt14", CustomerCode = "c14", BusiDate = DateTime.Today }, "t-rpt14");
            // Three units at 10 with cost 4: sales of 3 × 10 = 30 and a margin of 3 × (10 − 4) =
            // 18.
            Assert.True(TestServer.Leon.CommitSave(new JobBillDetail { ParentBillCode = "t-rpt14", Acc4BusinessSubName = "名片", Number = 3m, ReceivePrice = 10m, CostPrice = 4m }, false).Succeed);
            using (FormReport4JobBillSumBusinesses form = new FormReport4JobBillSumBusinesses())
            {
                form.Show();
                // The field is read by reflection on the form type, with the same effect as
                // Field<T>.
                BusiWinForms.PnlDateTimeScope scope = (BusiWinForms.PnlDateTimeScope)typeof(FormReport4JobBillSumBusinesses).GetField("_pnlDateTimeScope1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                scope.Start = DateTime.Today;
                scope.End = DateTime.Today.AddDays(1);
                form.Commit();
                DevExpress.XtraPivotGrid.PivotGridControl pivot = (DevExpress.XtraPivotGrid.PivotGridControl)typeof(FormReport4JobBillSumBusinesses).GetField("_pivotGridControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DataRow row = ((DataTable)pivot.DataSource).Rows.Cast<DataRow>().Single(r => (string)r["工单编号"] == "t-rpt14");
                Assert.Equal(30m, Convert.ToDecimal(row["实售金额"]));
                Assert.Equal(18m, Convert.ToDecimal(row["毛利"]));
            }
        }
}
}
