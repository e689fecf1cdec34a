/*
 * Tests for the alarm screens. Each test stores records through TestServer.Leon and checks those
 * whose alarm depends on the checked state. It then hands a new alarmer to Alarms, which connects,
 * signs in, sets an optional Limit, shows the form and reads one grid column back as strings.
 * Assertions name specific "alm-" codes with Contains or DoesNotContain instead of comparing whole
 * lists, so rows saved by other tests do not change the outcome. Two tests check wiring rather
 * than rows: every ALM_*.sql rule runs on the server, and every alarm row in seed.json names a
 * FormAlarmer type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.ALM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.ALM
{
    [Collection("WinForms")]
    public partial class ALMTests
    {
        /// <summary>Opens the alarmer as the menu does (shown: its rule runs) and returns the codes it lists.</summary>
        private static List<string> Alarms(FormAlarmer form, string column, decimal? limit = null)
        {
            // The form argument is built before this body runs, so only what the form does from
            // Show on is sure to see this connection and the signed-in admin, whose code the PIM
            // reminder test stores as charge and receiving user.
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            // The using disposes the form even when the cast or an assertion throws; ToList copies
            // the codes out before that happens.
            using (form)
            {
                // Set before Show because showing runs the rule; with no limit the form keeps its
                // own value, which AnAlarmNotGivenALimitTakesItsSetting relies on.
                if (limit.HasValue) form.Limit = limit.Value;
                form.Show();
                Application.DoEvents();
                // The viewer is found by its designer name: if it is renamed the indexer yields
                // null and reading DataSource throws NullReferenceException.
                DataTable dt = ((DXDgvViewer)form.Controls["dxDgvViewer1"]).DataSource;
                // Convert.ToString gives an empty string for DBNull and plain text for numbers
                // such as LogCount.
                return dt.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToList();
            }
        }

        private static void Save(Dalsalia.Data.Models.Model model)
        {
            Assert.True(TestServer.Leon.CommitSave(model, false).Succeed);
        }

        /// <summary>
        /// With check set the bill is also checked, which several alarms below require. The amounts
        /// go to StandardAmount, ReceiveAmount and MolingAmount in that order, and Title copies the
        /// code.
        /// </summary>
        private static void SaveJobBill(string code, decimal standard, decimal receive, decimal moling, bool check, string customer = "")
        {
            Save(new JobBill { Code = code, Title = code, CustomerCode = customer, StandardAmount = standard, ReceiveAmount = receive, MolingAmount = moling });
            if (check) Assert.True(TestServer.Leon.CommitCheck(typeof(JobBill).FullName, code).Succeed);
        }

        [Fact]
        public void EveryAlarmRuleRunsOnTheServer()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            string[] rules = System.IO.Directory.GetFiles(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sql"), "ALM_*.sql");
            // Both this test and EveryAlarmMenuRowNamesAnAlarmer assert 19, so a rule added or
            // removed changes both.
            Assert.Equal(19, rules.Length);
            foreach (string rule in rules)
            {
                // Each rule runs without sign-in as a view named after its file (ALM_X.sql as
                // ALM_X) with Limit 0, the current time and UserCode admin; only success is
                // asserted, with the server's error text in the failure message.
                var r = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(JobBill).FullName, System.IO.Path.GetFileNameWithoutExtension(rule), new Dictionary<string, object> { { "Limit", 0m }, { "Now", DateTime.Now }, { "UserCode", "admin" } }, "");
                Assert.True(r.Succeed, rule + ": " + r.ErrorExplanation);
            }
        }

        [Fact]
        public void ThresholdAlarmsListWhatExceedsTheLimit()
        {
            // Moling 5 and 50 against limit 10: only 50 is listed, and neither bill is checked.
            SaveJobBill("alm-m1", 0, 0, 5, false);
            SaveJobBill("alm-m2", 0, 0, 50, false);
            List<string> moling = Alarms(new FormAlarmer4FormAlarmer4Threshold4JobBillMoling(), "Code", 10);
            Assert.Contains("alm-m2", moling);
            Assert.DoesNotContain("alm-m1", moling);
            // 供应商的付款合计超过额度
            Save(new Wellario.EMS.Models.SRM.CashPaymentBill { Code = "alm-p1", SupplierCode = "alm-s1", Amount = 6 });
            Save(new Wellario.EMS.Models.SRM.CashPaymentBill { Code = "alm-p2", SupplierCode = "alm-s1", Amount = 6 });
            Assert.Contains("alm-s1", Alarms(new FormAlarmer4FormAlarmer4Threshold4CashPayment(), "SupplierCode", 10));
            Assert.DoesNotContain("alm-s1", Alarms(new FormAlarmer4FormAlarmer4Threshold4CashPayment(), "SupplierCode", 12));
        }

        [Fact]
        public void AnAlarmNotGivenALimitTakesItsSetting()
        {
            // With no limit passed, 6000 listed and 4000 not holds only while the form's own
            // setting lies between the two.
            Save(new Wellario.EMS.Models.FAM.OutgoingBill { Code = "alm-o1", Amount = 6000 });
            Save(new Wellario.EMS.Models.FAM.OutgoingBill { Code = "alm-o2", Amount = 4000 });
            List<string> over = Alarms(new FormAlarmer4FormAlarmer4Threshold4Outcoming(), "Code");
            Assert.Contains("alm-o1", over);
            Assert.DoesNotContain("alm-o2", over);
        }

        [Fact]
        public void CreditLimitAlarmListsCustomersOwingMoreThanTheirLimit()
        {
            // Both credit limits are 100. alm-c1's checked 150 job bill is put on account by a
            // checked charge-up gathering of 150; alm-c2's checked 150 bill is met by a checked
            // cash gathering of 60 and its 500 bill stays unchecked, and only c1 must be listed.
            Save(new Customer { Code = "alm-c1", Name = "甲", CreditLimited = 100 });
            Save(new Customer { Code = "alm-c2", Name = "乙", CreditLimited = 100 });
            SaveJobBill("alm-cj1", 150, 150, 0, true, "alm-c1");
            Save(new Wellario.EMS.Models.RSM.ChargeUpGatheringBill { Code = "alm-cg1", CustomerCode = "alm-c1", JobBillCode = "alm-cj1", Amount = 150 });
            Assert.True(TestServer.Leon.CommitCheck(typeof(Wellario.EMS.Models.RSM.ChargeUpGatheringBill).FullName, "alm-cg1").Succeed);
            SaveJobBill("alm-cj2", 150, 150, 0, true, "alm-c2");
            SaveJobBill("alm-cj3", 500, 500, 0, false, "alm-c2");
            Save(new Wellario.EMS.Models.RSM.CashGatheringBill { Code = "alm-cc2", CustomerCode = "alm-c2", JobBillCode = "alm-cj2", Amount = 60, Amount4CurJobBillSettle = 60 });
            Assert.True(TestServer.Leon.CommitCheck(typeof(Wellario.EMS.Models.RSM.CashGatheringBill).FullName, "alm-cc2").Succeed);
            List<string> over = Alarms(new FormAlarmer4CreditLimitedAlarm(), "Code");
            Assert.Contains("alm-c1", over);
            Assert.DoesNotContain("alm-c2", over);
        }

        [Fact]
        public void UnCreditedChargeUpGatheringsAreListedOnceChecked()
        {
            // Both are 100 and checked: alm-g1 still has 60 unsettled and is listed, alm-g2 is
            // fully settled and is not.
            Save(new Wellario.EMS.Models.RSM.ChargeUpGatheringBill { Code = "alm-g1", Amount = 100, SettledAmount = 40 });
            Save(new Wellario.EMS.Models.RSM.ChargeUpGatheringBill { Code = "alm-g2", Amount = 100, SettledAmount = 100 });
            Assert.True(TestServer.Leon.CommitCheck(typeof(Wellario.EMS.Models.RSM.ChargeUpGatheringBill).FullName, "alm-g1").Succeed);
            Assert.True(TestServer.Leon.CommitCheck(typeof(Wellario.EMS.Models.RSM.ChargeUpGatheringBill).FullName, "alm-g2").Succeed);
            List<string> open = Alarms(new FormAlarmer4UnCreditChargeUpGatheringAlarm(), "Code");
            Assert.Contains("alm-g1", open);
            Assert.DoesNotContain("alm-g2", open);
        }

        [Fact]
        public void JobBillAlarmsFollowCheckAndPrice()
        {
            // Only alm-z1 is both checked and zero; z2 is unchecked, z3 carries amounts 10 and 8.
            SaveJobBill("alm-z1", 0, 0, 0, true);
            SaveJobBill("alm-z2", 0, 0, 0, false);
            SaveJobBill("alm-z3", 10, 8, 0, true);
            List<string> zero = Alarms(new FormAlarmer4CheckedZeroJobBill(), "Code");
            Assert.Contains("alm-z1", zero);
            Assert.DoesNotContain("alm-z2", zero);
            Assert.DoesNotContain("alm-z3", zero);
        }

        [Fact]
        public void PriceAlarmsListCheckedJobBillLinesWhoseReceivePriceLeftTheStandardOrWarningPrice()
        {
            Save(new Wellario.EMS.Models.RSM.BusinessSub { Code = "alm-bs", Name = "名片", Price = 10, Price4Warning = 6 });
            // Row columns are code, business sub code, standard price, receive price and check
            // flag. The sub item prices 10 with warning price 6; checked q1 receives 8, checked q2
            // receives 5, q3 repeats q2 unchecked, and q0 has no sub item and zero prices.
            string[,] lines = { { "alm-q0", "", "0", "0", "1" }, { "alm-q1", "alm-bs", "10", "8", "1" }, { "alm-q2", "alm-bs", "10", "5", "1" }, { "alm-q3", "alm-bs", "10", "5", "0" } };
            for (int i = 0; i < lines.GetLength(0); i++)
            {
                JobBill bill = new JobBill { Code = lines[i, 0], Title = lines[i, 0] };
                bill.Details.Add(new JobBillDetail { ParentBillCode = lines[i, 0], BusinessSubCode = lines[i, 1], Number = 1, StandardPrice = decimal.Parse(lines[i, 2]), ReceivePrice = decimal.Parse(lines[i, 3]) });
                Save(bill);
                if (lines[i, 4] == "1") Assert.True(TestServer.Leon.CommitCheck(typeof(JobBill).FullName, lines[i, 0]).Succeed);
            }
            // Exactly q1 and q2 receive something other than the standard 10; filtering to alm-q
            // and sorting compares membership only, not row order.
            Assert.Equal(new[] { "alm-q1", "alm-q2" }, Alarms(new FormAlarmer4ReceivePriceHasChanged(), "Code").Where(c => c.StartsWith("alm-q")).OrderBy(c => c));
            // Only q2's 5 is below the warning price 6; q1's 8 is not, and unchecked q3 is left
            // out.
            Assert.Equal(new[] { "alm-q2" }, Alarms(new FormAlarmer4ReceivePriceLow(), "Code").Where(c => c.StartsWith("alm-q")));
        }

        [Fact]
        public void UnSubmitAlarmCountsUncheckedBillsOfEachUser()
        {
            Save(new JobBill { Code = "alm-u1", ChargeUserCode = "alm-user" });
            Save(new JobBill { Code = "alm-u2", ChargeUserCode = "alm-user" });
            // alm-user has two unchecked bills: listed at limit 1 but not at 2, so the count must
            // exceed the limit.
            Assert.Contains("alm-user", Alarms(new FormAlarmer4UnSubmitAlarm(), "ChargeUserCode", 1));
            Assert.DoesNotContain("alm-user", Alarms(new FormAlarmer4UnSubmitAlarm(), "ChargeUserCode", 2));
        }

        [Fact]
        public void UncheckedStocktakesAreListed()
        {
            Save(new CheckBill { Code = "alm-k1" });
            Save(new CheckBill { Code = "alm-k2" });
            Assert.True(TestServer.Leon.CommitCheck(typeof(CheckBill).FullName, "alm-k2").Succeed);
            List<string> open = Alarms(new FormAlarmer4UnCheckCheckBills(), "Code");
            Assert.Contains("alm-k1", open);
            Assert.DoesNotContain("alm-k2", open);
        }

        [Fact]
        public void StockAlarmsCompareTheStockWithTheLimit()
        {
            // Stocks 3 and 30 against limit 10: 3 is below it, 30 above.
            Save(new MaterialStock { MaterialCode = "alm-mt1", Number = 3 });
            Save(new MaterialStock { MaterialCode = "alm-mt2", Number = 30 });
            List<string> less = Alarms(new FormAlarmer4StockLessAlarm(), "MaterialCode", 10);
            List<string> more = Alarms(new FormAlarmer4StockMoreAlarm(), "MaterialCode", 10);
            Assert.Contains("alm-mt1", less);
            Assert.DoesNotContain("alm-mt2", less);
            Assert.Contains("alm-mt2", more);
            Assert.DoesNotContain("alm-mt1", more);
            // 耗材自己的最低/最高库存优先于额度
            Save(new MaterialExtend { Code = "alm-mt1", LowestStockNumber = 2, HighestStockNumber = 2 });
            Assert.DoesNotContain("alm-mt1", Alarms(new FormAlarmer4StockLessAlarm(), "MaterialCode", 10));
            Assert.Contains("alm-mt1", Alarms(new FormAlarmer4StockMoreAlarm(), "MaterialCode", 10));
        }

        [Fact]
        public void DeleteJobLogsRemindsOnceTheLogsPassTheLimit()
        {
            // One saved log guarantees a row at limit 0; the 1000000 check holds only while the
            // log count stays below that number.
            Save(new Wellario.EMS.Models.SYS.OperationLog { ModelName = "alm-l1" });
            Assert.NotEmpty(Alarms(new FormAlarmer4DeleteJobLogs(), "LogCount", 0));
            Assert.Empty(Alarms(new FormAlarmer4DeleteJobLogs(), "LogCount", 1000000));
        }

        [Fact]
        public void PimRemindersListValidInformsAndUnansweredLogsAndReports()
        {
            // Informs valid until tomorrow are listed and those that expired yesterday are not;
            // likewise a Logy without a reply time is listed and one with a reply time is not.
            Save(new Inform { Title = "alm-i1", ValidDate = DateTime.Now.AddDays(1) });
            Save(new Inform { Title = "alm-i2", ValidDate = DateTime.Now.AddDays(-1) });
            List<string> informs = Alarms(new FormAlarmer4Informs(), "Title");
            Assert.Contains("alm-i1", informs);
            Assert.DoesNotContain("alm-i2", informs);
            Save(new Logy { Title = "alm-y1", ChargeUserCode = "admin" });
            Save(new Logy { Title = "alm-y2", ChargeUserCode = "admin", ReplyDateTime = "2026-01-01" });
            List<string> logys = Alarms(new FormAlarmer4Logys(), "Title");
            Assert.Contains("alm-y1", logys);
            Assert.DoesNotContain("alm-y2", logys);
            Save(new WorkReport { Title = "alm-w1", RecieveUserCode = "admin" });
            Assert.Contains("alm-w1", Alarms(new FormAlarmer4WorkReports(), "Title"));
        }

        [Fact]
        public void TheMainWindowRaisesTheAlarmsThatHaveRecords()
        {
            // Makes sure the zero-amount alarm has at least one record for the main window to
            // raise.
            SaveJobBill("alm-r1", 0, 0, 0, true);
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            try
            {
                using (FormClientCommon main = new FormClientCommon())
                {
                    main.Show();
                    Wellario.EMS.BusiWinForms.GSS.FormNotify notify = null;
                    // Polls for up to 10 seconds, pumping messages and looking for an open
                    // FormNotify titled 预警, sleeping 20 ms after each pass; if none shows, notify
                    // stays null and Assert.NotNull fails.
                    for (DateTime until = DateTime.Now.AddSeconds(10); notify == null && DateTime.Now < until; System.Threading.Thread.Sleep(20))
                    {
                        Application.DoEvents();
                        notify = Application.OpenForms.OfType<Wellario.EMS.BusiWinForms.GSS.FormNotify>().FirstOrDefault(f => f.Text == "预警");
                    }
                    Assert.NotNull(notify);
                    Assert.Contains("零金额工单: ", notify.NotifyText);
                    // The notification is found through Application.OpenForms, not through main,
                    // so it is closed here on its own.
                    notify.Close();
                }
            }
            finally
            {
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void EveryAlarmMenuRowNamesAnAlarmer()
        {
            string seed = System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
            // Matched as text: the pattern needs exactly one space after the colon, so a seed
            // written with other spacing yields fewer names and fails the count.
            string[] names = System.Text.RegularExpressions.Regex.Matches(seed, "\"Parameters\": \"(FormAlarmer4\\w+)\"").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).ToArray();
            Assert.Equal(19, names.Length);
            // IsAssignableFrom returns false for a null type, so a name that FindScreenType cannot
            // resolve fails with that name as the message.
            Assert.All(names, n => Assert.True(typeof(FormAlarmer).IsAssignableFrom(FormClientCommon.FindScreenType(n)), n));
        }
    }
}
