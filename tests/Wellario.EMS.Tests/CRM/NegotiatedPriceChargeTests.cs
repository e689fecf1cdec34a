/*
 * Runs one chain across the negotiated-price screens against the test server. A business item with
 * list price 10 is saved. The first customer gets a discounted price on it through the multi-item
 * form. The copy form then passes those prices to the second customer. Finally the bench, searched
 * by the item code, must list both customers. Each step needs the data the previous step
 * committed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class NegotiatedPriceChargeTests
    {
        [Fact]
        public void PricesNegotiatedAndCopiedAreChargedToTheUserAndListedByTheBench()
        {
            CustomerTests.Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            OrganCustomer from = new OrganCustomer { Code = "c14-ca", Name = "议价甲" }, to = new OrganCustomer { Code = "c14-cb", Name = "议价乙" };
            CustomerTests.Save(from);
            CustomerTests.Save(to);
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.RSM.BusinessSub { Code = "c14-cs", ParentCode = "", Name = "c14胶印", Price = 10m }, true).Succeed);
            using (Wellario.EMS.ClientsControls.FormClientCommon main = new Wellario.EMS.ClientsControls.FormClientCommon())
            {
                main.Show();
                EMSPresenter.CRM.PresentCustomerNogotiatedPrices(main, "c14-ca", "议价甲", "", "");
                // The form is matched by type name. Last takes the newest instance if earlier ones
                // are still open.
                DXFrmTitle form = Application.OpenForms.OfType<DXFrmTitle>().Last(f => f.GetType().Name == "FormNegotiatedPrices");
                // The bar items are private fields, so they are read by reflection. If a field is
                // renamed, GetField returns null and the call throws.
                Func<string, DevExpress.XtraBars.BarItem> item = name => (DevExpress.XtraBars.BarItem)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                item("barButtonItem7").PerformClick();   // 未议价
                item("barButtonItem11").PerformClick();  // 八折
                form.Commit();
                form.Close();
            }
            using (FormNegotiatedPricesCopy copy = new FormNegotiatedPricesCopy())
            {
                copy.Show();
                CustomerTests.Find<SltCustomer>(copy, "sltCustomerBeCopied").PushInfo(from, true);
                CustomerTests.Find<SltCustomer>(copy, "sltCustomerReceiving").PushInfo(to, true);
                // The receiving customer has no prices of its own, so the copy appends every price
                // the source customer has.
                CustomerTests.Find<DXButton>(copy, "buttonAdd").PerformClick();
            }
            BenchNegotiatedPrices bench = new BenchNegotiatedPrices();
            using (FormBench.Present(bench, null))
            {
                Application.DoEvents();
                CustomerTests.Find<DXTextEdit>(bench, "textEdit").Text = "c14-cs";
                bench.Query();
                // The codes are sorted before comparing, because the bench gives no row order the
                // test can rely on.
                Assert.Equal(new[] { "c14-ca", "c14-cb" }, CustomerTests.Find<DXDgvViewer>(bench, "dgvViewer").DataSource.Rows.Cast<System.Data.DataRow>().Select(r => (string)r["CustomerCode"]).OrderBy(c => c));
            }
        }
    }
}
