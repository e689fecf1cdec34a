/*
 * Checks customer-card fields that are backed by basic data. One test collects every spec code
 * named by EMSModelEditControlAttribute across the model assembly and requires each to appear in
 * the FormBDC tree. The other fills an individual-customer card with a credit grade and a region
 * picked from a two-level tree, saves it, and reads the grade back from a category report. Private
 * controls are reached through the Field helper.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.CRM
{
    [Collection("WinForms")]
    public class CustomerCardFieldsTests
    {
        /// <summary>
        /// Walks from the runtime type up through each base type, because DeclaredOnly limits each
        /// lookup to fields declared on that one type; this way a field declared on a base class is
        /// still found. Throws MissingFieldException when no type in the chain declares the name.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingFieldException(name);
        }

        [Fact]
        public void BasicDataListsEverySpecTheModelsName()
        {
            CustomerTests.Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            try
            {
                EMSBuffers.BDC.Enums.Clear();
                EMSBuffers.BDC.Bilayers.Clear();
                // Spec codes may be exposed on the attribute as fields or as properties, so both
                // are tried. Convert.ToString turns a null into an empty string, which the Length
                // filter drops, and Distinct removes codes named by several properties.
                string[] named = typeof(Customer).Assembly.GetTypes().SelectMany(t => t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    .SelectMany(p => p.GetCustomAttributes(typeof(EMSModelEditControlAttribute), false))
                    .SelectMany(a => new[] { "SpecCode", "ItemValueFromEnumItemSpecCode" }.Select(n => a.GetType().GetField(n) ?? (MemberInfo)a.GetType().GetProperty(n))
                        .Where(m => m != null).Select(m => Convert.ToString(m is FieldInfo ? ((FieldInfo)m).GetValue(a) : ((PropertyInfo)m).GetValue(a, null))))
                    .Where(c => c.Length > 0).Distinct().ToArray();
                // Guards that the scan found the known Regions spec, so an empty scan cannot pass
                // the Except check below.
                Assert.Contains("Regions", named);
                using (Form form = (Form)Activator.CreateInstance(FormClientCommon.FindScreenType("FormBDC")))
                {
                    // Specs sit one level under the root nodes. A Tag that is not an EnumSpec is
                    // cast to BilayerSpec, so any other tag type throws.
                    string[] listed = Field<TreeView>(form, "treeView").Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>())
                        .Select(n => n.Tag is EnumSpec ? ((EnumSpec)n.Tag).Code : ((BilayerSpec)n.Tag).Code).ToArray();
                    // Every named code must be listed; extra tree entries are allowed.
                    Assert.Empty(named.Except(listed));
                }
            }
            finally
            {
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void CardPicksCreditAndRegionAndTheCategoryReportShowsThem()
        {
            CustomerTests.Connect();
            EnumItem credit = new EnumItem { Code = "CCR91", Value = "甲等c2" };
            Assert.True(TestServer.Leon.CommitSave(credit, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new BilayerParent { Code = "RG91", Value = "华南c2" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new BilayerSub { Code = "RG9101", ParentCode = "RG91", Value = "福田c2" }, true).Succeed);
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            try
            {
                EMSBuffers.BDC.Enums.Clear();
                using (FormInfo form = FormInfo.Present(new IndividualCustomer { Code = "c2-f" }))
                {
                    Application.DoEvents();
                    // On an individual customer's card, the organ-type editor's container is
                    // hidden.
                    Assert.False(CustomerTests.Find<Control>(form, "Organ_TypeEnumItemCode").Parent.Visible);
                    CustomerTests.Find<DXTextEdit>(form, "Name").Text = "赵六c2";
                    CustomerTests.Find<DXTextEdit>(form, "CreditLimited").Text = "500";
                    CmbEnumItems cmb = CustomerTests.Find<CmbEnumItems>(form, "CreditEnumItemCode");
                    // Items are matched by their display text, which selects the grade saved
                    // above.
                    cmb.SelectedIndex = cmb.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "甲等c2");
                    ComboBilayers region = CustomerTests.Find<ComboBilayers>(form, "ParentBDCode");
                    region.PerformClick(null);
                    TreeView tree = Field<TreeView>(region, "treeView");
                    TreeNode futian = tree.Nodes.Cast<TreeNode>().Single(n => n.Text == "华南c2").Nodes[0];
                    // The node is clicked through the private handler at a point 2 pixels inside
                    // its bounds, so the hit lands on the sub-region under its parent.
                    typeof(DXCmbTree).GetMethod("TreeView_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(region, new object[] { tree, new MouseEventArgs(MouseButtons.Left, 1, futian.Bounds.X + 2, futian.Bounds.Y + 2, 0) });
                    CustomerTests.DoSave(form);
                }
                Customer saved = (Customer)TestServer.Leon.Load(typeof(IndividualCustomer).FullName, "c2-f").Data;
                // The credit field stores the enum item's Id as text rather than its code, while
                // the region stores the sub-level code.
                Assert.Equal(new object[] { 500m, credit.Id.ToString(), "RG9101" }, new object[] { saved.CreditLimited, saved.CreditEnumItemCode, saved.ParentBDCode });
            }
            finally
            {
                Majordomo.SignOut();
            }
            using (Form report = (Form)Activator.CreateInstance(FormClientCommon.FindScreenType("FormReport4CustomerDistributing4EnumTypes")))
            {
                report.Show();
                Field<PnlDateTimeScope>(report, "pnlDateTimeScope").Start = DateTime.Today;
                Field<PnlDateTimeScope>(report, "pnlDateTimeScope").End = DateTime.Today.AddDays(1);
                ((DXFrmTitle)report).Commit();
                // The pivot source must hold a row for c2-f whose credit column carries the
                // grade's value text.
                DataTable rows = (DataTable)Field<DevExpress.XtraPivotGrid.PivotGridControl>(report, "pivotGrid").DataSource;
                Assert.Equal("甲等c2", rows.Rows.Cast<DataRow>().Single(r => (string)r["客户编号"] == "c2-f")["信用等级"]);
            }
        }
    }
}
