/*
 * Drives bill forms opened through FormBill.Present, commits them through the form's private
 * commit routine, and reads the stored bills back from TestServer.Leon. The feedback test checks
 * that the typed title is saved. The bonus-points test checks three things: the picked exchange
 * rule sets the points per unit, an exchange above the customer's balance is refused with an error
 * label, and an accepted exchange stores the remaining points and one detail line.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CustomerBillTests
    {
        /// <summary>
        /// Reaches the non-public DoBillCommit by reflection and passes it 1, the argument both
        /// tests commit with.
        /// </summary>
        static void Commit(FormBill form)
        {
            typeof(FormBill).GetMethod("DoBillCommit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 1 });
        }

        [Fact]
        public void FeedbackBillSavesTheTypedFeedback()
        {
            CustomerTests.Connect();
            using (FormBill form = FormBill.Present(new FeedbackBill { Code = "c17-1" }))
            {
                // Present is expected to return the form type that belongs to FeedbackBill.
                Assert.IsType<FormFeedbackBill>(form);
                Application.DoEvents();
                CustomerTests.Find<DXTextEdit>(form, "txtTitle").Text = "送货太慢";
                Commit(form);
            }
            Assert.Equal("送货太慢", ((FeedbackBill)TestServer.Leon.Load(typeof(FeedbackBill).FullName, "c17-1").Data).Title);
        }

        [Fact]
        public void BonusPointsExchangeBillTakesThePointsOfThePickedRulesComputesTheRemainingPointsAndRefusesMoreThanTheBalance()
        {
            CustomerTests.Connect();
            Assert.True(TestServer.Leon.CommitSave(new BonusPointsExchangeSpec { Code = "c18-r", Name = "台历", BonusPoints = 30 }, true).Succeed);
            using (FormBill form = FormBill.Present(new BonusPointsExchangeBill { Code = "c18-1", CustomerBPBeforeExchange = 100 }))
            {
                Application.DoEvents();
                DXComboBoxEdit rules = CustomerTests.Find<DXComboBoxEdit>(form, "cmbSpecs");
                // The combo items are the rule objects themselves, so the rule saved above is
                // found by its code and assigned as the selection; txtCustomerBP then shows its 30
                // points.
                rules.SelectedItem = rules.Properties.Items.Cast<BonusPointsExchangeSpec>().Single(s => s.Code == "c18-r");
                Assert.Equal("30", CustomerTests.Find<DXTextEdit>(form, "txtCustomerBP").Text);
                CustomerTests.Find<DXTextEdit>(form, "DetailExchangeNumber").Text = "4";
                // Four units at 30 points each is 120, which is above the 100 points set on the
                // bill, so the commit is refused and lblError is filled.
                Commit(form);
                Assert.Equal("兑换的积分须大于0且不超过现有积分", CustomerTests.Find<Label>(form, "lblError").Text);

                CustomerTests.Find<DXTextEdit>(form, "DetailExchangeNumber").Text = "1";
                Commit(form);
                // One unit costs 30 points, which leaves 100 - 30 = 70 after the exchange.
                Assert.Equal("70", CustomerTests.Find<DXTextEdit>(form, "txtCustomerBPAfterExchange").Text);
            }
            Assert.Equal(70, ((BonusPointsExchangeBill)TestServer.Leon.Load(typeof(BonusPointsExchangeBill).FullName, "c18-1").Data).CustomerBPAfterExchange);
            BonusPointsExchangeBillDetail line = ((System.Collections.ArrayList)TestServer.Leon.Query(typeof(BonusPointsExchangeBillDetail).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "ParentBillCode", "c18-1" } }, false).Data).Cast<BonusPointsExchangeBillDetail>().Single();
            // Assert.Equal compares boxed values together with their types, so Acc4ExBP must come
            // back as a long and ExchangeNumber as an int.
            Assert.Equal(new object[] { "c18-r", 30L, 1 }, new object[] { line.ExchangeCode, line.Acc4ExBP, line.ExchangeNumber });
        }
    }
}
