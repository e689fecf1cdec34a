/*
 * Holds the helpers that the other CRM test classes share (Connect, Find, Save and DoSave) and
 * tests of the customer bench, screen lookup by name, the customer card and the SltCustomer
 * selector. Each test calls Connect first so the client talks to the test server on the loopback
 * address. Data is committed directly through TestServer.Leon and then checked through the forms
 * or read back from the server.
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
    public class CustomerTests
    {
        /// <summary>
        /// Points the client at the test server's port; the typeof reference also makes sure the
        /// ClientsControls assembly is loaded.
        /// </summary>
        internal static void Connect()
        {
            // 界面类型由 FormInfo/FormBill.Present 在已加载的程序集中查找
            Assert.NotNull(typeof(BenchCustomers).Assembly);
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
        }

        /// <summary>
        /// Searches all descendants by name and returns the first hit. First throws when nothing
        /// matches, and the cast throws when the control has another type, so a renamed or retyped
        /// control fails the test at once.
        /// </summary>
        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).First();
        }

        /// <summary>
        /// Fails the test unless the server reports the commit succeeded.
        /// </summary>
        internal static void Save(Customer customer)
        {
            Assert.True(TestServer.Leon.CommitSave(customer, true).Succeed);
        }

        [Fact]
        public void BenchCustomersFindsCustomersByNameTypeAndGroupAndOpensOneOnDoubleClick()
        {
            Connect();
            Save(new IndividualCustomer { Code = "c1-a", Name = "张三c1", GroupSpecCode = "G1" });
            Save(new OrganCustomer { Code = "c1-b", Name = "张三c1公司", GroupSpecCode = "G2" });
            BenchCustomers bench = new BenchCustomers();
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                DXDgvViewer viewer = Find<DXDgvViewer>(bench, "dgvViewer");
                Find<DXTextEdit>(bench, "textEdit1").Text = "张三c1";
                bench.Query();
                Assert.Equal(2, viewer.DataSource.Rows.Count);

                // Ticking checkEdit3 narrows the same name search to the single row c1-a.
                Find<DevExpress.XtraEditors.CheckEdit>(bench, "checkEdit3").Checked = true;
                bench.Query();
                Assert.Equal("c1-a", viewer.DataSource.Rows.Cast<System.Data.DataRow>().Single()["Code"]);

                // After ClearCondition the tick no longer applies, so typing the name again brings
                // both rows back.
                bench.ClearCondition();
                Find<DXTextEdit>(bench, "textEdit1").Text = "张三c1";
                bench.Query();
                Assert.Equal(2, viewer.DataSource.Rows.Count);

                (viewer.View4Grid ?? viewer.View4BandedGrid).FocusedRowHandle = 0;
                // Invokes the private double-click handler for the focused first row. The card
                // that opens is a FormIndividualCustomer, so that row must be c1-a.
                typeof(DXDgvViewer).GetMethod("mView_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                FormIndividualCustomer card = Application.OpenForms.OfType<FormIndividualCustomer>().Single();
                Application.DoEvents();
                Assert.Equal("张三c1", Find<DXTextEdit>(card, "Name").Text);
                card.Close();
            }
        }

        [Fact]
        public void TheMenusScreenNamesOpenTheCustomerScreens()
        {
            Connect();
            // PresentScreen wraps BenchCustomers in a form that hosts exactly one instance, while
            // a card type is presented as itself.
            using (Form bench = (Form)Wellario.EMS.ClientsControls.FormClientCommon.PresentScreen(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("BenchCustomers"), "客户"))
                Assert.Single(bench.Controls.OfType<BenchCustomers>());
            using (Form card = (Form)Wellario.EMS.ClientsControls.FormClientCommon.PresentScreen(Wellario.EMS.ClientsControls.FormClientCommon.FindScreenType("FormOrganCustomer"), "新建单位客户"))
                Assert.IsType<FormOrganCustomer>(card);
        }

        [Fact]
        public void CustomerCardSavesItsFieldsAndRequiresAName()
        {
            Connect();
            using (FormInfo form = FormInfo.Present(new OrganCustomer { Code = "c2-a" }))
            {
                Assert.IsType<FormOrganCustomer>(form);
                Application.DoEvents();
                DoSave(form);
                // With no name the save is refused, and the message appears in the private status
                // item BarStaticItem_OPS.
                Assert.Equal("名称不能为空", ((DevExpress.XtraBars.BarStaticItem)typeof(FormInfo).GetField("BarStaticItem_OPS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form)).Caption);
                // Either the load fails or it returns no data; both mean nothing was stored.
                Assert.False(TestServer.Leon.Load(typeof(OrganCustomer).FullName, "c2-a").Succeed && TestServer.Leon.Load(typeof(OrganCustomer).FullName, "c2-a").Data != null);

                Find<DXTextEdit>(form, "Name").Text = "李四公司";
                Find<DXTextEdit>(form, "Phone").Text = "555-1";
                DoSave(form);
                Customer saved = (Customer)TestServer.Leon.Load(typeof(OrganCustomer).FullName, "c2-a").Data;
                Assert.Equal("李四公司", saved.Name);
                Assert.Equal("555-1", saved.Phone);
            }
        }

        [Fact]
        public void CustomerSelectorPicksACustomerFromItsListAndReadsItsCodeNameAndPhone()
        {
            Connect();
            OrganCustomer customer = new OrganCustomer { Code = "c23-a", Name = "选择公司c23", Phone = "555-23" };
            Save(customer);
            SltCustomer slt = new SltCustomer();
            // PushInfo, given the saved customer's Id as text, fills the code, name and phone.
            slt.PushInfo(customer.Id.ToString());
            Assert.Equal(new[] { "c23-a", "选择公司c23", "555-23" }, new[] { slt.SelectedCode, slt.SelectedCustomerName, slt.SelectedCustomerPhone });
        }

        [Fact]
        public void SltCustomerFiltersItsPopupByTheTypedTextAndKeepsTheFocus()
        {
            Connect();
            Save(new OrganCustomer { Code = "c23-f1", Name = "过滤甲c23" });
            Save(new OrganCustomer { Code = "c23-f2", Name = "过滤乙c23" });
            using (Form form = new Form())
            {
                SltCustomer slt = new SltCustomer();
                form.Controls.Add(slt);
                // The form must be shown, because a hidden control cannot take focus.
                form.Show();
                Control edit = Find<Control>(slt, "popupEdit");
                edit.Focus();
                // Each assignment raises a separate text change, as typing in two steps would.
                edit.Text = "过滤乙";
                edit.Text = "过滤乙c";
                DXDgvViewer list = Find<DXDgvViewer>(form, "dgv");
                Assert.Equal("c23-f2", list.DataSource.Rows.Cast<System.Data.DataRow>().Single()["编码"]);
                // The filtered popup stays open while focus remains in the edit box.
                Assert.True(list.Visible && edit.Focused);
            }
        }

        /// <summary>
        /// Runs the private DoInfoOperation with 1, the argument these tests save the card with.
        /// </summary>
        internal static void DoSave(FormInfo form)
        {
            typeof(FormInfo).GetMethod("DoInfoOperation", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, new object[] { 1 });
        }
    }
}
