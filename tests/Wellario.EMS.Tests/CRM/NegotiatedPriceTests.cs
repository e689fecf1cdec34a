/*
 * Checks the negotiated-price screens end to end against the test server: the bench with its card,
 * the multi-item discount form, the copy form and the group price editor. Each test saves its own
 * customers and prices under distinct codes and reads the results back through a server query. The
 * WinForms collection runs these tests one at a time with the other UI tests.
 */
using System;
using System.Collections;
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
    public class NegotiatedPriceTests
    {
        /// <summary>
        /// Returns every NegotiatedPrice stored for the customer code. The query result's Data is
        /// cast to ArrayList, so a result of another type throws here.
        /// </summary>
        static ArrayList Prices(string customerCode)
        {
            return (ArrayList)TestServer.Leon.Query(typeof(NegotiatedPrice).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", customerCode } }, false).Data;
        }

        [Fact]
        public void BenchNegotiatedPricesListsACustomersPricesAndItsCardChecksThePrice()
        {
            CustomerTests.Connect();
            OrganCustomer customer = new OrganCustomer { Code = "c13-c", Name = "协议客户" };
            CustomerTests.Save(customer);
            // B1 is stored only as a code on the price, and the bench still lists it.
            Assert.True(TestServer.Leon.CommitSave(new NegotiatedPrice { CustomerCode = "c13-c", BusinessSubCode = "B1", Price = 9.5m, StartDate = new DateTime(2020, 1, 1) }, true).Succeed);
            BenchNegotiatedPrices bench = new BenchNegotiatedPrices();
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                CustomerTests.Find<SltCustomer>(bench, "sltCustomer").PushInfo(customer, false);
                bench.Query();
                DXDgvViewer viewer = CustomerTests.Find<DXDgvViewer>(bench, "dgvViewer");
                Assert.Equal("B1", viewer.DataSource.Rows.Cast<System.Data.DataRow>().Single()["BusinessSubCode"]);

                (viewer.View4Grid ?? viewer.View4BandedGrid).FocusedRowHandle = 0;
                typeof(DXDgvViewer).GetMethod("mView_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                FormNegotiatedPrice card = Application.OpenForms.OfType<FormNegotiatedPrice>().Single();
                Application.DoEvents();
                // Text that is not a number must block the save and show the error label rather
                // than reach the server.
                CustomerTests.Find<DXTextEdit>(card, "txtPrice").Text = "九元";
                CustomerTests.DoSave(card);
                Assert.Equal("协议价格的格式不正确", CustomerTests.Find<Label>(card, "lblError").Text);
                CustomerTests.Find<DXTextEdit>(card, "txtPrice").Text = "8.8";
                CustomerTests.DoSave(card);
                // Index 0 works because this customer has exactly one stored price.
                Assert.Equal(8.8m, ((NegotiatedPrice)Prices("c13-c")[0]).Price);
                card.Close();
            }
        }

        [Fact]
        public void FormNegotiatedPricesOpensForACustomerAndSavesADiscountOnTheSelectedItems()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new OrganCustomer { Code = "c13-n", Name = "议价公司" });
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.RSM.BusinessSub { Code = "c13-b", ParentCode = "", Name = "c13彩印", Price = 10m }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new NegotiatedPrice { CustomerCode = "c13-n", BusinessSubCode = "c13-b", Price = 9.5m, StartDate = new DateTime(2020, 1, 1) }, true).Succeed);
            using (Wellario.EMS.ClientsControls.FormClientCommon main = new Wellario.EMS.ClientsControls.FormClientCommon())
            {
                main.Show();
                Wellario.EMS.ClientsCore.EMSPresenter.CRM.PresentCustomerNogotiatedPrices(main, "c13-n", "议价公司", "", "");
                // Every open instance is kept so that all of them can be closed at the end.
                System.Collections.Generic.List<DXFrmTitle> opened = Application.OpenForms.OfType<DXFrmTitle>().Where(f => f.GetType().Name == "FormNegotiatedPrices").ToList();
                DXFrmTitle form = opened[0];
                Func<string, DevExpress.XtraBars.BarItem> item = name => (DevExpress.XtraBars.BarItem)form.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                item("barButtonItem6").PerformClick();   // 已议价
                // The expected 8.00 is 10 × 0.8, from the item's list price. A discount taken from
                // the stored 9.5 would give 7.60.
                item("barButtonItem11").PerformClick();  // 八折
                form.Commit();
                // Single also checks that the commit updated the existing row instead of adding a
                // second one.
                Assert.Equal("8.00", ((NegotiatedPrice)Prices("c13-n").Cast<object>().Single()).Price.ToString("0.00"));
                // The forms are closed inside the using block so they do not outlive their owner,
                // main.
                opened.ForEach(f => f.Close());
            }
        }

        [Fact]
        public void FormNegotiatedPricesCopyAppendsOnlyTheItemsTheTargetLacks()
        {
            CustomerTests.Connect();
            OrganCustomer from = new OrganCustomer { Code = "c14-a", Name = "甲" }, to = new OrganCustomer { Code = "c14-b", Name = "乙" };
            CustomerTests.Save(from);
            CustomerTests.Save(to);
            // The source customer holds B1 and B2 at 5. The target already holds B1 at 7, so only
            // B2 is missing from the target.
            foreach (string item in new[] { "B1", "B2" })
                Assert.True(TestServer.Leon.CommitSave(new NegotiatedPrice { CustomerCode = "c14-a", BusinessSubCode = item, Price = 5m, StartDate = DateTime.Today }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new NegotiatedPrice { CustomerCode = "c14-b", BusinessSubCode = "B1", Price = 7m, StartDate = DateTime.Today }, true).Succeed);
            using (FormNegotiatedPricesCopy form = new FormNegotiatedPricesCopy())
            {
                form.Show();
                CustomerTests.Find<SltCustomer>(form, "sltCustomerBeCopied").PushInfo(from, true);
                CustomerTests.Find<SltCustomer>(form, "sltCustomerReceiving").PushInfo(to, true);
                CustomerTests.Find<DXButton>(form, "buttonAdd").PerformClick();
                // The header reports one copied row, which is B2.
                Assert.Equal("已复制 1 条协议价格", form.HeaderText);
            }
            // B1 keeps the target's own 7 and is not overwritten with 5. B2 arrives at 5. The "0"
            // format turns 7m into "7".
            Assert.Equal(new[] { "B1:7", "B2:5" }, Prices("c14-b").Cast<NegotiatedPrice>().Select(p => p.BusinessSubCode + ":" + p.Price.ToString("0")).OrderBy(x => x));
        }
    
        [Fact]
        public void GroupNegotiatedPricesSavesANewRowAndDeletesIt()
        {
            CustomerTests.Connect();
            // Reads back every group price for c15-g, so the test can see both the insert and the
            // delete.
            System.Func<ArrayList> saved = () => (ArrayList)TestServer.Leon.Query(typeof(GroupNegotiatedPrice).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "GroupSpecCode", "c15-g" } }, false).Data;
            // The screen type is looked up by name and built with its parameterless constructor.
            using (FormGroupNegotiatedPrices form = (FormGroupNegotiatedPrices)Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormGroupNegotiatedPrices").GetConstructor(System.Type.EmptyTypes).Invoke(null))
            {
                form.Show();
                Application.DoEvents();
                DXDgvEditor editor = CustomerTests.Find<DXDgvEditor>(form, "dgvEditor");
                // The first context menu item appends a new row, which is why the last row is the
                // one filled in.
                editor.ContextMenuStrip.Items[0].PerformClick();
                System.Data.DataRow row = editor.DataSourceAsDataTable.Rows.Cast<System.Data.DataRow>().Last();
                row["GroupSpecCode"] = "c15-g";
                row["BusinessSubCode"] = "B15";
                row["Price"] = 12.5m;
                form.Commit();
                Assert.Equal(12.5m, ((GroupNegotiatedPrice)saved().Cast<object>().Single()).Price);
                // The grid must show exactly four columns.
                Assert.Equal(4, editor.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().Columns.Count);

                System.Data.DataTable table = editor.DataSourceAsDataTable;
                // The table index is used as the row handle. This holds only while the view shows
                // the rows in table order, with no sorting.
                editor.CurView.FocusedRowHandle = table.Rows.IndexOf(table.Rows.Cast<System.Data.DataRow>().Single(r => (string)r["GroupSpecCode"] == "c15-g"));
                // The third context menu item removes the focused row. It reaches the server only
                // on the commit that follows.
                editor.ContextMenuStrip.Items[2].PerformClick();
                form.Commit();
                Assert.Empty(saved());
            }
        }
    }
}
