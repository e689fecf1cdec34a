/*
 * Covers the contact screens. These include the contacts bench searching by customer, name and
 * customer group and opening a card, and the presenter call that opens a customer's contact list.
 * They also include copying checked contacts to another customer and adding contacts that refer
 * back to another customer's. Each test seeds customers and contacts on the server, drives the
 * form through its named controls, and confirms results in a grid or by querying Linkman records
 * by CustomerCode.
 */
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
    public class LinkmanTests
    {
        [Fact]
        public void BenchLinkmansFindsACustomersContactsAndOpensOneOnDoubleClick()
        {
            CustomerTests.Connect();
            OrganCustomer customer = new OrganCustomer { Code = "c5-c", Name = "联系公司" };
            CustomerTests.Save(customer);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c5-c", Name = "王五", MobilePhone = "139" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c5-c", Name = "赵六", MobilePhone = "138" }, true).Succeed);
            BenchLinkmans bench = new BenchLinkmans();
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                // The bench searches only the pushed customer's contacts, which gives the two
                // saved above.
                CustomerTests.Find<SltCustomer>(bench, "SltCustomer1").PushInfo(customer, false);
                bench.Query();
                DXDgvViewer viewer = CustomerTests.Find<DXDgvViewer>(bench, "dgvViewer");
                Assert.Equal(2, viewer.DataSource.Rows.Count);
                // A one-character name narrows the two contacts to the one with mobile 139.
                CustomerTests.Find<DXTextEdit>(bench, "txtName").Text = "王";
                bench.Query();
                Assert.Equal("王五", viewer.DataSource.Rows.Cast<System.Data.DataRow>().Single()["Name"]);

                (viewer.View4Grid ?? viewer.View4BandedGrid).FocusedRowHandle = 0;
                // The private double-click handler opens the focused row, the contact left by the
                // filter, as a FormLinkman that shows its mobile 139.
                typeof(DXDgvViewer).GetMethod("mView_DoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(viewer, new object[] { null, System.EventArgs.Empty });
                FormLinkman card = Application.OpenForms.OfType<FormLinkman>().Single();
                Application.DoEvents();
                Assert.Equal("139", CustomerTests.Find<DXTextEdit>(card, "txtMobilePhone").Text);
                card.Close();
            }
        }

        [Fact]
        public void BenchLinkmansFiltersByTheTickedCustomerGroupAndRefreshesAfterACopy()
        {
            CustomerTests.Connect();
            Assert.True(Wellario.EMS.ClientsCore.Majordomo.SignIn("admin", "admin", true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new CustomerGroupSpec { Code = "c5-g", Name = "c5组" }, true).Succeed);
            // Emptying the cached group list lets LstCustomerGroups include the group saved just
            // above.
            Wellario.EMS.ClientsCore.EMSBuffers.CRM.CustomerGroupSpecs.Clear();
            // The other customer's group code, c5-h, has no spec saved here.
            OrganCustomer inGroup = new OrganCustomer { Code = "c5-g1", Name = "组内公司", GroupSpecCode = "c5-g" }, other = new OrganCustomer { Code = "c5-g2", Name = "组外公司", GroupSpecCode = "c5-h" };
            CustomerTests.Save(inGroup);
            CustomerTests.Save(other);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c5-g1", Name = "c5组内甲" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c5-g2", Name = "c5组外乙" }, true).Succeed);
            BenchLinkmans bench = new BenchLinkmans();
            using (FormBench form = FormBench.Present(bench, null))
            {
                Application.DoEvents();
                // Both contacts' names contain c5组, so the name alone would match two rows;
                // ticking the group leaves only the in-group contact.
                CustomerTests.Find<DXTextEdit>(bench, "txtName").Text = "c5组";
                LstCustomerGroups groups = CustomerTests.Find<LstCustomerGroups>(bench, "lstCustomerGroups");
                groups.SelectedIndex = groups.FindStringExact("c5组");
                bench.Query();
                DXDgvViewer viewer = CustomerTests.Find<DXDgvViewer>(bench, "dgvViewer");
                Assert.Equal("c5组内甲", viewer.DataSource.Rows.Cast<System.Data.DataRow>().Single()["Name"]);

                // 复制到其他客户…：把组外乙复制给组内公司，关闭后工作台即列出两位
                Timer timer = new Timer { Interval = 50 };
                // A Windows Forms timer ticks on the UI thread, so this handler runs only while
                // messages are pumped, which the test expects to happen while PerformClick below
                // shows the copy form. The handler polls every 50 ms until that form is visible
                // and stops the timer so it acts once. It then fills both selectors, copies and
                // closes the form.
                timer.Tick += (s, e) =>
                {
                    Form copy = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "FormLinkmansCopy" && f.Visible);
                    if (copy == null) return;
                    timer.Stop();
                    CustomerTests.Find<SltCustomer>(copy, "sltCustomer1").PushInfo(other, true);
                    CustomerTests.Find<SltCustomer>(copy, "sltCustomer2").PushInfo(inGroup, true);
                    CustomerTests.Find<DXButton>(copy, "btnExtra").PerformClick();
                    copy.Close();
                };
                timer.Start();
                // The menu item is found by its text. When PerformClick returns, the bench has
                // refreshed without another Query call and shows both contacts under the group
                // filter.
                viewer.ContextMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "复制到其他客户...").PerformClick();
                timer.Dispose();
                Assert.Equal(2, viewer.DataSource.Rows.Count);
            }
        }

        [Fact]
        public void FormLinkmansOpensFromItsPresenterEventWithTheCustomersContacts()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new OrganCustomer { Code = "c5-f", Name = "联系人公司" });
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c5-f", Name = "钱一", MobilePhone = "131" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c5-f", Name = "孙二", Email = "s@c5" }, true).Succeed);
            using (Wellario.EMS.ClientsControls.FormClientCommon main = new Wellario.EMS.ClientsControls.FormClientCommon())
            {
                main.Show();
                // FormLinkmans is matched by its type name, so the test needs no reference to that
                // type.
                Wellario.EMS.ClientsCore.EMSPresenter.CRM.PresentCustomerLinkmans(main, "c5-f");
                System.Collections.Generic.List<Form> opened = Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "FormLinkmans").ToList();
                DXDgvViewer viewer = CustomerTests.Find<DXDgvViewer>(opened[0], "dgvViewer");
                Assert.Equal(2, viewer.DataSource.Rows.Count);
                // Ticking checkEdit1 leaves only the contact saved with a mobile number; the other
                // contact has only an e-mail.
                CustomerTests.Find<DevExpress.XtraEditors.CheckEdit>(opened[0], "checkEdit1").Checked = true;
                Assert.Equal("钱一", viewer.DataSource.Rows.Cast<System.Data.DataRow>().Single()["联络人名"]);
                // Every opened FormLinkmans is closed before the main form is disposed.
                opened.ForEach(f => f.Close());
            }
        }

        [Fact]
        public void FormLinkmansCopyCopiesTheCheckedContactsToTheTargetCustomer()
        {
            CustomerTests.Connect();
            OrganCustomer from = new OrganCustomer { Code = "c6-a", Name = "来源公司" }, to = new OrganCustomer { Code = "c6-b", Name = "目标公司" };
            CustomerTests.Save(from);
            CustomerTests.Save(to);
            Assert.True(TestServer.Leon.CommitSave(new Linkman { CustomerCode = "c6-a", Name = "孙七" }, true).Succeed);
            // FormLinkmansCopy is created by reflection from its full name in the assembly that
            // holds BenchLinkmans.
            using (DXFrmTitle form = (DXFrmTitle)System.Activator.CreateInstance(typeof(BenchLinkmans).Assembly.GetType("Wellario.EMS.ClientsControls.CRM.FormLinkmansCopy")))
            {
                form.Show();
                CustomerTests.Find<SltCustomer>(form, "sltCustomer1").PushInfo(from, true);
                CustomerTests.Find<SltCustomer>(form, "sltCustomer2").PushInfo(to, true);
                // sltCustomer1 is the source and sltCustomer2 the target; btnExtra copies the
                // single contact and reports the count in the header.
                CustomerTests.Find<DXButton>(form, "btnExtra").PerformClick();
                Assert.Equal("已复制 1 个联系人", form.HeaderText);
            }
            ArrayList copied = (ArrayList)TestServer.Leon.Query(typeof(Linkman).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", "c6-b" } }, false).Data;
            // Querying Linkman records by the target's code returns the copy with the same name.
            Assert.Equal("孙七", ((Linkman)copied[0]).Name);
        }

        [Fact]
        public void NewRefLinkAddsContactsReferringToTheCheckedOnes()
        {
            CustomerTests.Connect();
            OrganCustomer from = new OrganCustomer { Code = "c6-r1", Name = "推荐来源" }, here = new OrganCustomer { Code = "c6-r2", Name = "被推荐" };
            CustomerTests.Save(from);
            CustomerTests.Save(here);
            Linkman source = new Linkman { CustomerCode = "c6-r1", Name = "周八", MobilePhone = "136" };
            Assert.True(TestServer.Leon.CommitSave(source, true).Succeed);
            using (FormLinkmanNewRefLink form = new FormLinkmanNewRefLink())
            {
                form.Show();
                CustomerTests.Find<SltCustomer>(form, "sltCustomerFrom").PushInfo(from, true);
                CustomerTests.Find<SltCustomer>(form, "sltCustomerHere").PushInfo(here, true);
                // The first item in ckl is the source customer's only contact.
                CustomerTests.Find<CheckedListBox>(form, "ckl").SetItemChecked(0, true);
                CustomerTests.Find<DXButton>(form, "DXButton1").PerformClick();
            }
            Linkman linked = (Linkman)((ArrayList)TestServer.Leon.Query(typeof(Linkman).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", "c6-r2" } }, false).Data)[0];
            // The new contact keeps the name and mobile and refers to the source through
            // RefLinkLinkManId. source.Id is read after CommitSave, so the save must have filled
            // it.
            Assert.Equal(new object[] { "周八", "136", source.Id }, new object[] { linked.Name, linked.MobilePhone, linked.RefLinkLinkManId });
        }
    }
}
