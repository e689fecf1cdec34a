/*
 * Seeds a customer with two charge-ups and one settlement, then opens the reconciliation screen
 * for a range that starts after the first charge-up and checks the running balance. It then clears
 * the end date and checks the refusal message.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CustomerReconciliationTests
    {
        [Fact]
        public void StatementStartsFromTheOpeningBalanceAndRunsTheBalanceOverChargeUpsAndSettlements()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new OrganCustomer { Code = "c8-a", Name = "对账公司" });
            Assert.True(TestServer.Leon.CommitSave(new ChargeUpGatheringBill { Code = "c8-u1", CustomerCode = "c8-a", Amount = 100m, BusiDate = new DateTime(2026, 1, 5) }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new ChargeUpGatheringBill { Code = "c8-u2", CustomerCode = "c8-a", Amount = 200m, BusiDate = new DateTime(2026, 2, 10) }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new SettleGatheringBill { Code = "c8-s1", CustomerCode = "c8-a", CashSettleAmount = 120m, MolingAmount = 30m, BusiDate = new DateTime(2026, 2, 20) }, true).Succeed);
            Type type = Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormCustomerReconciliation");
            // Finds the screen type by name and builds it through its constructor that takes a
            // customer code, a start and an end; the grid is filled before the form is shown.
            using (Form form = (Form)type.GetConstructor(new[] { typeof(string), typeof(DateTime), typeof(DateTime) }).Invoke(new object[] { "c8-a", new DateTime(2026, 2, 1), new DateTime(2026, 2, 28) }))
            {
                // The charge-up of 100 dated before the range becomes the opening balance of 100.
                // The in-range charge-up of 200 raises the balance to 300. The settlement of 120
                // cash plus 30 MolingAmount counts as 150, which leaves 150.
                Assert.Equal(new[] { "期初余额:100", "挂账:300", "结算:150" }, CustomerTests.Find<DXDgvViewer>(form, "dgvViewer").DataSource.Rows.Cast<System.Data.DataRow>().Select(r => r["摘要"] + ":" + ((decimal)r["余额"]).ToString("0")));

                form.Show();
                CustomerTests.Find<DXTextEdit4Date>(form, "txtEnd").Text = "";
                CustomerTests.Find<DXButton>(form, "sKinButton1").PerformClick();
                // With the end date empty, the button is refused and the message is shown in the
                // title header.
                Assert.Equal("请选择客户并填写起止日期", ((DXFrmTitle)form).HeaderText);
            }
        }
    }
}
