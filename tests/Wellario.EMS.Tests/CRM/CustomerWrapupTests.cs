/*
 * Opens CRM screens by name and drives them by pushing a saved customer into their SltCustomer.
 * The wrapup test seeds a sub-company, a project customer, a contact and a negotiated price, then
 * checks that each panel, grid and history tab shows them. The value analysis test seeds two cash
 * gathering bills and checks their count and total in the per-kind summary.
 */
using System;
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
    public class CustomerWrapupTests
    {
        [Fact]
        public void WrapupShowsThePickedCustomersInfoContactsSubCustomersProjectsAndHistories()
        {
            CustomerTests.Connect();
            OrganCustomer customer = new OrganCustomer { Code = "c3-a", Name = "小结公司", Phone = "555-3" };
            CustomerTests.Save(customer);
            CustomerTests.Save(new OrganCustomer { Code = "c3-sub", Name = "分公司c3", ParentCustomerCode = "c3-a" });
            CustomerTests.Save(new ProjectCustomer { Code = "c3-prj", Name = "项目c3", ParentCustomerCode = "c3-a" });
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c3-a", Name = "王c3", MobilePhone = "137" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new NegotiatedPrice { CustomerCode = "c3-a", BusinessSubCode = "B3", Price = 3m, StartDate = DateTime.Today }, true).Succeed);
            Type type = Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormOrganCustomerWrapup");
            using (Form form = (Form)Activator.CreateInstance(type))
            {
                form.Show();
                // Pushing the customer is all that is needed for every panel checked below to
                // fill.
                CustomerTests.Find<SltCustomer>(form, "sltCustomer").PushInfo(customer, true);
                Assert.Equal("555-3", CustomerTests.Find<DXTextEdit>(form, "txtPhone").Text);
                // Each contact appears as a control whose text is the name and the mobile phone
                // joined by a space.
                Assert.Equal("王c3 137", CustomerTests.Find<WrapupPanelLinkmans>(form, "panelLinkmans").Controls[0].Text);
                // Single proves that the project customer, despite sharing the parent, is not
                // listed among the sub-customers; it appears in the project viewer instead.
                Assert.Equal("分公司c3 (c3-sub)", CustomerTests.Find<WrapupPanelSubCustomers>(form, "panelSubCustomers").Controls.Cast<Control>().Single().Text);
                Assert.Equal("c3-prj", CustomerTests.Find<DXDgvViewer>(form, "viewer").DataSource.Rows[0]["Code"]);
                DevExpress.XtraTab.XtraTabControl tabs = CustomerTests.Find<DevExpress.XtraTab.XtraTabControl>(form, "tabControl");
                // The history page is selected before its grid is read, and that grid must then
                // hold the one negotiated-price row.
                tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)tabs.TabPages["historyPage8"];
                Assert.Equal("B3", CustomerTests.Find<DXDgvViewer>(form, "historyViewer8").DataSource.Rows.Cast<System.Data.DataRow>().Single()["BusinessSubCode"]);
            }
        }

        [Fact]
        public void ValueAnalysisCountsAndSumsThePickedCustomersBillsByKind()
        {
            CustomerTests.Connect();
            OrganCustomer customer = new OrganCustomer { Code = "c11-a", Name = "价值公司" };
            CustomerTests.Save(customer);
            foreach (decimal amount in new[] { 100m, 50m })
                Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.RSM.CashGatheringBill { Code = "c11-g" + amount, CustomerCode = "c11-a", Amount = amount }, true).Succeed);
            using (Form form = (Form)Activator.CreateInstance(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormCustomerValueAnalysis")))
            {
                form.Show();
                CustomerTests.Find<SltCustomer>(form, "sltCustomer").PushInfo(customer, true);
                System.Data.DataRow cash = CustomerTests.Find<DXDgvViewer>(form, "dgv1").DataSource.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["类别"] == "现款收款");
                // Boxed values are compared together with their types, so the count column must
                // hold an int (2) and the amount column a decimal (100 + 50 = 150).
                Assert.Equal(new object[] { 2, 150m }, new[] { cash["单数"], cash["金额"] });
            }
        }
    }
}
