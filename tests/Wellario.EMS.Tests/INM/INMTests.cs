/*
 * Drives the inventory client's forms, benches and material selector against the test server. Each
 * test connects and saves fixture rows straight through TestServer.Leon. It then opens the real
 * form or bench and fills its controls, many of them reached through private field names by
 * reflection. Finally it runs a query, click or ribbon item and checks the grid, or reloads the
 * saved model from the server. Fixture codes start with "t-", and Column keeps only those values,
 * so other rows in the shared database don't upset the expected lists. The "WinForms" collection
 * makes xUnit run these tests one at a time rather than in parallel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.INM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Tests.Server;
using Xunit;
using SltMaterial = Wellario.EMS.ClientsControls.INM.SltMaterial;

namespace Wellario.EMS.Tests.INM
{
    [Collection("WinForms")]
    public class INMTests
    {
        /// <summary>
        /// Points the client at the test server's port on the loopback address. Asserting Init's
        /// result stops the test before any form is built if the client can't start.
        /// </summary>
        static void Connect()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
        }

        /// <summary>
        /// Reads a private instance field by name, which is how the tests reach designer-made
        /// controls. If the name is wrong, GetField returns null and the call throws
        /// NullReferenceException; if the type is wrong, the cast throws InvalidCastException.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Commits a model directly to the server, bypassing the forms, so fixtures exist before
        /// the UI under test loads them. A failed save fails the test at once.
        /// </summary>
        static void Save(Dalsalia.Data.Models.Model model)
        {
            Assert.True(TestServer.Leon.CommitSave(model, false).Succeed);
        }

        /// <summary>
        /// Returns one column of every row in the viewer's data table as strings, in grid order.
        /// Only values starting with "t-" are kept, so a grid that also shows other stored rows
        /// still compares equal to the fixture codes.
        /// </summary>
        static string[] Column(DXDgvViewer viewer, string column)
        {
            return viewer.DataSource.Rows.Cast<DataRow>().Select(r => r[column].ToString()).Where(c => c.StartsWith("t-")).ToArray();
        }

        [Fact]
        public void MaterialsBenchFindsByNameLeavesOutStoppedOnesAndOpensTheDoubleClickedMaterial()
        {
            Connect();
            // Two names share the prefix 螺丝 and the second of them is stopped. The third name
            // differs, so a name query on the prefix should return t-m1 alone.
            Save(new Material { Code = "t-m1", Name = "螺丝M3" });
            Save(new Material { Code = "t-m2", Name = "螺丝M4", IsStopUsing = true });
            Save(new Material { Code = "t-m3", Name = "垫片" });
            BenchMaterials bench = new BenchMaterials();
            // The using block disposes whatever Present returns once the test ends.
            using (FormBench.Present(bench, null))
            {
                // Lets pending window messages run so the bench has finished loading before its
                // private controls are read.
                Application.DoEvents();
                DXDgvViewer db = Field<DXDgvViewer>(bench, "db");
                // With checkEdit still clear, the stopped material t-m2 is expected to drop out of
                // the result.
                Field<DXTextEdit>(bench, "txtEdit1").Text = "螺丝";
                bench.Query();
                Assert.Equal(new[] { "t-m1" }, Column(db, "Code"));

                // Checking checkEdit brings stopped materials back, so both matching codes appear.
                Field<CheckEdit>(bench, "checkEdit").Checked = true;
                bench.Query();
                Assert.Equal(new[] { "t-m1", "t-m2" }, Column(db, "Code"));

                // Row handle 1 is the second grid row, which the assertion below expects to be
                // t-m2.
                Application.DoEvents();
                ((DevExpress.XtraGrid.Views.Grid.GridView)db.CurView).FocusedRowHandle = 1;
                Control grid = db.Controls.OfType<DevExpress.XtraGrid.GridControl>().First();
                // OnDoubleClick is protected on Control, so it is invoked by reflection to raise
                // the grid's DoubleClick as a user's double click would.
                typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { EventArgs.Empty });
                // Single also proves exactly one material form was opened by the double click.
                FormMaterial opened = Application.OpenForms.OfType<FormMaterial>().Single();
                Assert.Equal("t-m2", ((Material)opened.CurBaseInfo).Code);
                opened.Close();
            }
        }

        [Fact]
        public void MaterialTypedIntoItsFormIsSavedAndItsUnitsAreLockedOnceSaved()
        {
            Connect();
            // Creates the unit enumeration that the Unit combo draws from, with one item 卷. The
            // client's enum cache is cleared afterwards so an earlier cached copy doesn't hide the
            // new item.
            Save(new Wellario.EMS.Models.BDC.EnumSpec { Code = "INM_Material_Unit4Use", CodePre = "t-U", Name = "单位" });
            Save(new Wellario.EMS.Models.BDC.EnumItem { Code = "t-U1", Value = "卷" });
            EMSBuffers.BDC.Enums.Clear();
            using (FormInfo form = FormInfo.Present(new Material()))
            {
                form.Show();
                // Searches the whole control tree by name. Indexing [0] throws if no control has
                // that name.
                Func<string, Control> find = name => form.Controls.Find(name, true)[0];
                find("Code").Text = "t-f1";
                find("Name").Text = "胶带";
                ((CmbStrings)find("Unit")).SelectedString = "卷";
                find("PackageToUseRate").Text = "12";
                ((CheckEdit)find("IsStopUsing")).Checked = true;
                // Unit is editable on a new material; after saving it is expected to be disabled,
                // as the last assertion checks.
                Assert.True(find("Unit").Enabled);
                Click(form, "保存");
                Material saved = (Material)TestServer.Leon.Load(typeof(Material).FullName, "t-f1").Data;
                // The text "12" typed into PackageToUseRate must come back as the decimal 12m.
                Assert.Equal(new object[] { "胶带", "卷", 12m, true }, new object[] { saved.Name, saved.Unit, saved.PackageToUseRate, saved.IsStopUsing });
                Assert.False(find("Unit").Enabled);
            }
        }

        [Fact]
        public void MaterialSelectorPicksAMaterialByIdAndReadsItsNameSpecificationAndUnit()
        {
            Connect();
            Material material = new Material { Code = "t-p1", Name = "铜线", Specification = "2.5mm", Unit = "米" };
            Save(material);
            SltMaterial slt = new SltMaterial();
            // PushInfo is given the material's Id as a string, not its code; the code and details
            // below are resolved from that Id.
            slt.PushInfo(material.Id.ToString());
            Assert.Equal("t-p1", slt.SelectedCode);
            // The name, specification and unit properties are non-public, so they are read by
            // reflection in that order and compared as strings.
            Assert.Equal(new[] { "铜线", "2.5mm", "米" }, new[] { "SelectedMaterialName", "SelectedMaterialSpecification", "SelectedMaterialUnit" }
                .Select(p => (string)typeof(SltMaterial).GetProperty(p, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(slt)));
        }

        [Fact]
        public void StockBenchListsStockOnHandAndTheMaterialsLackingStock()
        {
            Connect();
            Save(new Material { Code = "t-s1", Name = "钢板" });
            Save(new Material { Code = "t-s2", Name = "钢管" });
            // Only t-s1 gets stock, 5 units in storehouse "1"; t-s2 has none, which the
            // lack-of-stock query relies on.
            Save(new MaterialStock { MaterialCode = "t-s1", StorehouseEnumItemCode = "1", Number = 5 });
            BenchMaterialsStock bench = new BenchMaterialsStock();
            using (FormBench.Present(bench, null))
            {
                Application.DoEvents();
                DXDgvViewer viewer = Field<DXDgvViewer>(bench, "dgvViewer1");
                // The name filter 钢 matches both fixture names.
                Field<DXTextEdit>(bench, "txeMaterialsRefStyle").Text = "钢";
                bench.Query();
                Assert.Equal(new[] { "t-s1", "t-s2" }, Column(viewer, "编号"));
                // Rows[0] is expected to be t-s1, whose 用料数量 column must show the 5 units saved
                // above.
                Assert.Equal(5m, Convert.ToDecimal(viewer.DataSource.Rows[0]["用料数量"]));

                // chkLackOfStock narrows the list to materials without stock, leaving only t-s2.
                Field<CheckEdit>(bench, "chkLackOfStock").Checked = true;
                bench.Query();
                Assert.Equal(new[] { "t-s2" }, Column(viewer, "编号"));
            }
        }

        /// <summary>
        /// Fires the first ribbon item whose caption matches exactly. First throws if the form has
        /// no ribbon or no such item.
        /// </summary>
        static void Click(Form form, string caption)
        {
            RibbonControl ribbon = form.Controls.OfType<RibbonControl>().First();
            ribbon.Items.Cast<BarItem>().First(i => i.Caption == caption).PerformClick();
        }

        /// <summary>
        /// 各库存单据在其窗体中录入单号、仓库和一行明细，提交并审核后计入库存（计划单不动库存）；
        /// 审核前清除物料缓存（计划单除外），审核后重新读取的物料包括新建的
        /// </summary>
        [Theory]
        [InlineData(typeof(InBill), typeof(FormInBill), "Number", "StorehouseEnumItemCode", 2)]
        [InlineData(typeof(OutBill), typeof(FormOutBill), "Number", "StorehouseEnumItemCode", -2)]
        [InlineData(typeof(AntiInBill), typeof(FormAntiInBill), "Number", "StorehouseEnumItemCode", -2)]
        [InlineData(typeof(MoveBill), typeof(FormMoveBill), "Number", "FromStorehouseEnumItemCode", -2)]
        [InlineData(typeof(UsedBill), typeof(FormUsedBill), "NumberOut", "StorehouseEnumItemCode", -2)]
        [InlineData(typeof(CheckBill), typeof(FormCheckBill), "AdjustNumber", "StorehouseEnumItemCode", 2)]
        [InlineData(typeof(PackagingBill), typeof(FormPackagingBill), "Number", "StorehouseEnumItemCode", -2)]
        [InlineData(typeof(PlanBill), typeof(FormPlanBill), "Number", null, 0)]
        public void BillTypedIntoItsFormIsSavedAndCheckedIntoStock(Type billType, Type formType, string numberColumn, string storeField, int change)
        {
            Connect();
            // The bill type name goes into the material and bill codes, so each theory row works
            // on its own material and bill.
            string material = "t-b" + billType.Name;
            Save(new Material { Code = material, Name = "新物料" });
            // All theory rows share the storehouse t-w, so it is created only when loading it
            // returns no data.
            if (TestServer.Leon.Load(typeof(MaterialStoreHouseSpec).FullName, "t-w").Data == null) Save(new MaterialStoreHouseSpec { Code = "t-w", Name = "仓库" });
            // Clears the cached storehouse list so the combo's reload after sign-in includes t-w.
            EMSBuffers.INM.StoreHouseSpec.Clear();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed); // 仓库选择框在登录后载入
            // Busi 测试里另有一个按名称登记的 FormMoveBill，所以移库单窗体直接建立
            using (FormBill form = billType == typeof(MoveBill) ? new FormMoveBill { CurBill = new MoveBill() } : FormBill.Present((Bill)Activator.CreateInstance(billType)))
            {
                form.Show();
                // Present is expected to choose the form class from the bill's type, for example
                // FormInBill for an InBill.
                Assert.IsType(formType, form);
                form.Controls.Find("Code", true)[0].Text = "t-" + billType.Name;
                // The PlanBill row passes a null storeField and sets no storehouse.
                if (storeField != null) ((CmbMaterialStoreHouses)form.Controls.Find(storeField, true)[0]).SelectedMaterialStoreHouseSpecCode = "t-w";
                ((Button)form.Controls.Find("btnNewDetail", true)[0]).PerformClick();
                // dgvDetails wraps the grid; the lines live in its single DataGridView child.
                DataGridView lines = form.Controls.Find("dgvDetails", true)[0].Controls.OfType<DataGridView>().Single();
                lines.Rows[0].Cells["MaterialCode"].Value = material;
                // The quantity column differs by bill: UsedBill fills NumberOut and CheckBill
                // fills AdjustNumber. The value is 2 in every case.
                lines.Rows[0].Cells[numberColumn].Value = 2m;
                // before counts cached materials, and the material saved only on the server after
                // it must show up in the cache once the bill is checked.
                int before = EMSBuffers.INM.INMMaterial.Materials.Count;
                Save(new Material { Code = "t-c" + billType.Name, Name = "新物料" });
                Click(form, "提交并审核");
                Assert.True(((Bill)TestServer.Leon.Load(billType.FullName, "t-" + billType.Name).Data).IsChecked);
                // change is the resulting stock at t-w: +2 for in and check bills, -2 for bills
                // that take stock out, and 0 for the plan bill.
                Assert.Equal(change, Stock(material, "t-w"));
                // For InBill the expected count is before + 1; for PlanBill it stays at before.
                Assert.Equal(before + (billType == typeof(PlanBill) ? 0 : 1), EMSBuffers.INM.INMMaterial.Materials.Count);
            }
        }

        /// <summary>
        /// Sums Number over all MaterialStock rows for the material and storehouse, so stock split
        /// over several rows counts as one total. With no rows the sum is 0.
        /// </summary>
        static decimal Stock(string material, string store)
        {
            return ((ArrayList)TestServer.Leon.Query(typeof(MaterialStock).FullName, null, new Dictionary<string, object> {
                { "MaterialCode", material }, { "StorehouseEnumItemCode", store } }, false).Data).Cast<MaterialStock>().Sum(s => s.Number);
        }

        [Fact]
        public void InBillTypedIntoItsFormTotalsItsLinesAndReloads()
        {
            Connect();
            Save(new Material { Code = "t-i1", Name = "胶水" });
            using (FormBill form = FormBill.Present(new InBill()))
            {
                form.Show();
                form.Controls.Find("Code", true)[0].Text = "t-ib1";
                // The storehouse code is typed into the control's text rather than set through the
                // selection property used in the theory.
                form.Controls.Find("StorehouseEnumItemCode", true)[0].Text = "t-w1";
                ((Button)form.Controls.Find("btnNewDetail", true)[0]).PerformClick();
                DataGridView lines = form.Controls.Find("dgvDetails", true)[0].Controls.OfType<DataGridView>().Single();
                lines.Rows[0].Cells["MaterialCode"].Value = "t-i1";
                lines.Rows[0].Cells["Number"].Value = 4m;
                lines.Rows[0].Cells["Price"].Value = 2.5m;
                // Setting the material code is expected to fill the line's looked-up name.
                Assert.Equal("胶水", lines.Rows[0].Cells["Acc4MaterialName"].Value);
                // Amount is number times price: 4 × 2.5 = 10.
                Assert.Equal(10m, decimal.Parse(form.Controls.Find("Amount", true)[0].Text));
                Click(form, "暂存");
                // After 暂存 saves and 刷新 reloads, the same grid and bill are read again, so the
                // line and the total of 10 must survive the reload.
                Click(form, "刷新");
                Assert.Equal(new object[] { "t-i1", 10m }, new[] { lines.Rows[0].Cells["MaterialCode"].Value, ((InBill)form.CurBill).Amount });
            }
        }

        /// <summary>
        /// 上一行明细未填好（无耗材或数量）时不再新增；删除的明细不再计入合计，保存时从单据中删去
        /// </summary>
        [Fact]
        public void ANewLineWaitsForTheLastAndADeletedLineLeavesTheTotalAndTheSavedBill()
        {
            Connect();
            using (FormBill form = FormBill.Present(new OutBill { Code = "t-ob1" }))
            {
                form.Show();
                Button newLine = (Button)form.Controls.Find("btnNewDetail", true)[0];
                DataGridView lines = form.Controls.Find("dgvDetails", true)[0].Controls.OfType<DataGridView>().Single();
                newLine.PerformClick();
                newLine.PerformClick();
                // Two clicks leave one row, because the empty first line blocks a second.
                Assert.Equal(1, lines.Rows.Count);
                for (int i = 0; i < 2; i++)
                {
                    lines.Rows[i].Cells["MaterialCode"].Value = "t-o" + i;
                    lines.Rows[i].Cells["Number"].Value = 2m;
                    lines.Rows[i].Cells["Price"].Value = 1m + i;
                    // The new line is added only once the first is filled, and the loop's next
                    // pass fills it.
                    if (i == 0) newLine.PerformClick();
                }
                // 2 × 1 + 2 × 2 = 6.
                Assert.Equal(6m, ((OutBill)form.CurBill).Amount);
                // Making a cell in row 0 current picks the line that btnDeleteDetail removes. The
                // total drops to the remaining 2 × 2 = 4.
                lines.CurrentCell = lines.Rows[0].Cells[0];
                ((Button)form.Controls.Find("btnDeleteDetail", true)[0]).PerformClick();
                Assert.Equal(4m, ((OutBill)form.CurBill).Amount);
                Click(form, "暂存");
                // The server copy must hold only t-o1, so the deleted line was removed on save.
                Assert.Equal(new[] { "t-o1" }, ((OutBill)TestServer.Leon.Load(typeof(OutBill).FullName, "t-ob1").Data).Details.Cast<OutBillDetail>().Select(d => d.MaterialCode));
            }
        }

        /// <summary>
        /// 入库、出库、反入库单查询台的“其他”条件面板：勾选时通知条件改变，清除条件时取消勾选
        /// </summary>
        [Theory]
        [InlineData(typeof(Wellario.EMS.ClientsControls.PPM.BenchInBillsConditionPanel4Others), "checkEditOthers")]
        [InlineData(typeof(Wellario.EMS.ClientsControls.PPM.BenchOutBillsConditionPanel4Others), "checkEditOthers")]
        [InlineData(typeof(Wellario.EMS.ClientsControls.PPM.BenchAntiInBillsConditionPanel4Others), "checkEdit1")]
        public void BillConditionPanelTellsItsChangeAndClearsIt(Type panelType, string checkName)
        {
            // Panels are built directly, with no bench or server, so this test doesn't connect.
            BenchQueryConditonPanel panel = (BenchQueryConditonPanel)Activator.CreateInstance(panelType);
            int changes = 0;
            // Counts raised events; one check must raise the event exactly once.
            panel.OnConditionsChanged += delegate { changes++; };
            // The check box field name differs by panel, hence the checkName parameter.
            CheckEdit check = Field<CheckEdit>(panel, checkName);
            check.Checked = true;
            Assert.Equal(1, changes);
            panel.OnClearConditions();
            Assert.False(check.Checked);
        }

        [Fact]
        public void StoreHouseSettingAddsSavesAndDeletesStoreHouses()
        {
            Connect();
            using (FormMaterialStoreHouseSpecSetting form = new FormMaterialStoreHouseSpecSetting())
            {
                form.Show();
                Application.DoEvents();
                ListBox items = Field<ListBox>(form, "lstMSITItems");
                DXTextEdit name = Field<DXTextEdit>(form, "txtItemName");
                // before is read after loading, since the list already holds the stored
                // storehouses.
                int before = items.Items.Count;
                name.Text = "原料仓";
                Field<DXButton>(form, "btnAddItem").PerformClick();
                // Adding selects the new item, so SelectedItem is the spec just added.
                MaterialStoreHouseSpec added = (MaterialStoreHouseSpec)items.SelectedItem;
                Assert.Equal(before + 1, items.Items.Count);
                Assert.Equal("原料仓", added.Name);

                // Renaming and then saving stores the new name under the code the item received
                // when it was added.
                name.Text = "成品仓";
                Field<DXButton>(form, "btnSave").PerformClick();
                Assert.Equal("成品仓", ((MaterialStoreHouseSpec)TestServer.Leon.Load(typeof(MaterialStoreHouseSpec).FullName, added.Code).Data).Name);

                // Removing the item drops it from the list and deletes it on the server, so
                // loading its code no longer succeeds.
                Field<ToolStripMenuItem>(form, "tsmiRemoveItem").PerformClick();
                Assert.Equal(before, items.Items.Count);
                Assert.False(TestServer.Leon.Load(typeof(MaterialStoreHouseSpec).FullName, added.Code).Succeed);
            }
        }
    }
}
