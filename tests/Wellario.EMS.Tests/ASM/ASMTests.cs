/*
 * Tests for the equipment screens: the asset form and ledger, the counter, maintenance and number
 * bills, number specs with their monitor, and the validation helpers. Field and Call reach
 * designer controls and non-public handlers by reflection, so a test can fill editors and trigger
 * saves, queries and clicks as the screens would. The results are then loaded back through
 * TestServer.Leon and compared. Connect initialises the client connection and stores a sample
 * asset with service details only when its code is absent. Tests that need a session sign in
 * themselves and sign out in finally.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.ASM;
using Wellario.EMS.ClientsCore;
using CounterBill = Wellario.EMS.Models.ASM.CounterBill;
using MaintenanceBill = Wellario.EMS.Models.ASM.MaintenanceBill;
using NumberBill = Wellario.EMS.Models.ASM.NumberBill;
using NumberBillDetail = Wellario.EMS.Models.ASM.NumberBillDetail;
using AssertNumberSpec = Wellario.EMS.Models.ASM.AssertNumberSpec;
using AssertNumberStatus = Wellario.EMS.Models.ASM.AssertNumberStatus;
using Wellario.EMS.Tests.Server;
using Xunit;
using Asset = Wellario.EMS.Models.ASM.Assert;

namespace Wellario.EMS.Tests.ASM
{
    [Collection("WinForms")]
    public class ASMTests
    {
        /// <summary>
        /// Walks from the runtime type up through its base types, because GetField with NonPublic
        /// and Instance does not return private fields declared on a base class. No match throws
        /// MissingFieldException; a field of another type throws InvalidCastException at the cast.
        /// </summary>
        static T Field<T>(object o, string name)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                System.Reflection.FieldInfo f = t.GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        /// <summary>
        /// The method is looked up on t rather than on o's runtime type, because private methods
        /// declared on a base such as FormInfo, FormBill, DXCmbTree or SltBase are not found from a
        /// derived type. A missing name gives a null MethodInfo and a NullReferenceException, and
        /// anything the method throws arrives wrapped in TargetInvocationException. Call(x, t, "M")
        /// passes an empty array, and Call(x, t, "M", null, null) passes two nulls as sender and
        /// event args.
        /// </summary>
        static void Call(object o, Type t, string method, params object[] args)
        {
            t.GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>连接测试服务端，并存好一台设备（有服务机构与联络人）</summary>
        static Asset Connect(string code)
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // The is-test treats any Load result that is not an Asset, null included, as absent,
            // so repeated calls store the asset only once.
            if (!(TestServer.Leon.Load(typeof(Asset).FullName, code).Data is Asset))
                Assert.True(TestServer.Leon.CommitSave(new Asset { Code = code, Name = "空压机" + code, SpecificationStyle = "KY-3", ServiceProvider = "维修站", ServiceContactManName = "王工", ServiceContactManPhone = "555-9", PurchaseDate = DateTime.Today }, true).Succeed);
            // Loaded again so the caller gets the stored record, whose Id the bill tests pass to
            // PushInfo.
            return (Asset)TestServer.Leon.Load(typeof(Asset).FullName, code).Data;
        }

        [Fact]
        public void A1_A2_AnAssetSavedInFormAssertIsListedByBenchAssertsAndOpensOnDoubleClick()
        {
            Connect("a0");
            using (FormInfo form = FormInfo.Present(new Asset()))
            {
                Assert.IsType<FormAssert>(form);
                Field<DXTextEdit4Code>(form, "dxTextEdit4Code1").Text = "a1-77";
                Field<DXTextEdit>(form, "dxTextEdit1").Text = "叉车";
                Field<DXTextEdit4Figure>(form, "dxTextEdit4Figure1").Text = "5000";
                Field<DXTextEdit4Int>(form, "dxTextEdit4Int1").Text = "60";
                // The asset is found stored right after this call, so DoInfoOperation with 1 is
                // what saves the form; the texts 5000 and 60 come back as decimal 5000 and int 60.
                Call(form, typeof(FormInfo), "DoInfoOperation", 1);
            }
            Asset saved = (Asset)TestServer.Leon.Load(typeof(Asset).FullName, "a1-77").Data;
            Assert.Equal("叉车", saved.Name);
            Assert.Equal(5000m, saved.PurchasePrice);
            Assert.Equal(60, saved.DepreciationMonths);
            using (BenchAsserts bench = new BenchAsserts())
            {
                // The filter 叉 must match a1-77 alone, so no other stored asset name may contain
                // that character.
                Field<DXTextEdit>(bench, "dxTextEdit1").Text = "叉";
                bench.Query();
                DXDgvViewer viewer = Field<DXDgvViewer>(bench, "dgvViewer");
                Assert.Equal(new[] { "a1-77" }, viewer.DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToArray());
                // The handler gets a null sender and null args; the form it opens is taken as the
                // last FormAssert in Application.OpenForms and disposed by hand, since no using
                // holds it.
                Call(bench, typeof(BenchAsserts), "Viewer_DoubleClick", null, null);
                FormAssert opened = Application.OpenForms.OfType<FormAssert>().Last();
                Assert.Equal("叉车", Field<DXTextEdit>(opened, "dxTextEdit1").Text);
                opened.Dispose();
            }
        }

        [Fact]
        public void A1_TheLedgerListsOnlyTheAssetsOfTheTickedCategoriesAndShopsUntilTheConditionsAreCleared()
        {
            Connect("a0");
            // f1 is in AC0101 shop 1, f2 in AC0102 shop 1, f3 in AC0101 shop 2; all names start
            // with 筛选, which the name filter typed later keeps the grid to.
            foreach (string[] a in new[] { new[] { "a1-f1", "AC0101", "1" }, new[] { "a1-f2", "AC0102", "1" }, new[] { "a1-f3", "AC0101", "2" } })
                Assert.True(TestServer.Leon.CommitSave(new Asset { Code = a[0], Name = "筛选" + a[0], ParentCatalogCode = a[1], ShopCode = int.Parse(a[2]) }, true).Succeed);
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            try
            {
                // The bench is hosted in a shown form so it gets a window handle and runs its
                // load-time setup before its grid is read.
                using (Form host = new Form())
                using (BenchAsserts bench = new BenchAsserts())
                {
                    host.Controls.Add(bench);
                    host.Show();
                    // 打开时使用方向、使用状态、购置方式不选，未设这些属性的设备也列出
                    Assert.All(new[] { "cmbEnumItems1", "cmbEnumItems2", "cmbEnumItems3" }, n => Assert.Equal(-1, Field<CmbEnumItems>(bench, n).SelectedIndex));
                    // Read right after Show, before any Query call.
                    Assert.Contains(Field<DXDgvViewer>(bench, "dgvViewer").DataSource.Rows.Cast<DataRow>(), r => (string)r["Code"] == "a1-f2");
                    Field<DXTextEdit>(bench, "dxTextEdit1").Text = "筛选";
                    CkbBilayers categories = Field<CkbBilayers>(bench, "ckbBilayers1");
                    CkbShops shops = Field<CkbShops>(bench, "ckbShops1");
                    Field<DevExpress.XtraNavBar.NavBarGroup>(bench, "navBarGroup3").Expanded = Field<DevExpress.XtraNavBar.NavBarGroup>(bench, "navBarGroup4").Expanded = true;
                    // Ticking the first child of the first category node leaves f1 and f3, so that
                    // child stands for AC0101; the assertion also fixes the row order.
                    categories.Nodes[0].Nodes[0].Checked = true;
                    bench.Query();
                    DXDgvViewer viewer = Field<DXDgvViewer>(bench, "dgvViewer");
                    Assert.Equal(new[] { "a1-f1", "a1-f3" }, viewer.DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToArray());
                    // Ticking the first shop narrows the list to f1, the only AC0101 asset in shop
                    // 1, so category and shop conditions combine.
                    shops.SetItemChecked(0, true);
                    bench.Query();
                    Assert.Equal(new[] { "a1-f1" }, viewer.DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToArray());
                    bench.ClearCondition();
                    // Typed again after ClearCondition so the query stays on the three test
                    // assets; f2 returns, showing the ticks no longer filter.
                    Field<DXTextEdit>(bench, "dxTextEdit1").Text = "筛选";
                    bench.Query();
                    Assert.Equal(new[] { "a1-f1", "a1-f2", "a1-f3" }, viewer.DataSource.Rows.Cast<DataRow>().Select(r => (string)r["Code"]).ToArray());
                }
            }
            finally
            {
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void A2_ACategoryPickedInFormAssertIsSavedAndShownAgainOnReload()
        {
            Connect("a0");
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            try
            {
                using (FormInfo form = FormInfo.Present(new Asset()))
                {
                    Field<DXTextEdit4Code>(form, "dxTextEdit4Code1").Text = "a2-c1";
                    Field<DXTextEdit>(form, "dxTextEdit1").Text = "锅炉一号";
                    ComboBilayers combo = Field<ComboBilayers>(form, "comboBilayers1");
                    // PerformClick opens the drop-down; the second child of the first node is then
                    // clicked 2 pixels inside its top-left corner, so the point lies within the
                    // node, through DXCmbTree's handler.
                    combo.PerformClick(null);
                    TreeView tree = Field<TreeView>(combo, "treeView");
                    System.Drawing.Rectangle boiler = tree.Nodes[0].Nodes[1].Bounds;
                    Call(combo, typeof(DXCmbTree), "TreeView_MouseClick", tree, new MouseEventArgs(MouseButtons.Left, 1, boiler.X + 2, boiler.Y + 2, 0));
                    Call(form, typeof(FormInfo), "DoInfoOperation", 1);
                }
                Asset saved = (Asset)TestServer.Leon.Load(typeof(Asset).FullName, "a2-c1").Data;
                // AC0102 is stored, and on reopening the combo shows both that code and the name
                // 锅炉.
                Assert.Equal("AC0102", saved.ParentCatalogCode);
                using (FormInfo form = FormInfo.Present(saved))
                {
                    ComboBilayers combo = Field<ComboBilayers>(form, "comboBilayers1");
                    Assert.Equal(new[] { "AC0102", "锅炉" }, new[] { combo.SelectedBilayerSubCode, combo.Text });
                }
            }
            finally
            {
                Majordomo.SignOut();
            }
        }

        [Fact]
        public void AssetRulesNeedCodeNameAndNonNegativeFiguresWithSalvageNotAbovePrice()
        {
            decimal p, s; int m;
            // CheckAssert returns a message for a broken rule and null when all pass: a name of
            // one space counts as missing, a price of -1 fails, salvage 11 over price 10 fails,
            // and months "x" is not a whole number.
            Assert.Equal("请输入设备编号和设备名称", Helper4Present4ASM.CheckAssert("a", " ", "", "", "", out p, out s, out m));
            Assert.Equal("购置价格须为不小于零的数字", Helper4Present4ASM.CheckAssert("a", "b", "-1", "", "", out p, out s, out m));
            Assert.Equal("预计残值不能大于购置价格", Helper4Present4ASM.CheckAssert("a", "b", "10", "11", "", out p, out s, out m));
            Assert.Equal("折旧月数须为不小于零的整数", Helper4Present4ASM.CheckAssert("a", "b", "10", "1", "x", out p, out s, out m));
            // With every field valid the result is null and the months come out as 12.
            Assert.Null(Helper4Present4ASM.CheckAssert("a", "b", "10", "1", "12", out p, out s, out m));
            Assert.Equal(12, m);
        }

        [Fact]
        public void A4_A7_ACounterBillTakesThePickedAssetAndItsReadingsAndReloads()
        {
            Asset asset = Connect("a4");
            using (FormBill form = FormBill.Present(new CounterBill()))
            {
                Assert.IsType<FormCounterBill>(form);
                // PushInfo with the asset's Id as text and true picks it, and the picker shows the
                // name at once.
                Field<SltAssert>(form, "sltAssert1").PushInfo(asset.Id.ToString(), true);
                Assert.Equal("空压机a4", Field<SltAssert>(form, "sltAssert1").SelectedAssertName);
                Field<DXTextEdit4Figure>(form, "dxTextEdit4Figure1").Text = "12.5";
                Field<DXTextEdit4Figure>(form, "dxTextEdit4Figure5").Text = "3";
                // DoBillCommit with 0 stores the bill, and CurBill.Code then gives the code to
                // load it back; Figure1 feeds CounterA, Figure5 feeds CounterE, and the stored
                // bill carries the picked asset's code and name.
                Call(form, typeof(FormBill), "DoBillCommit", 0);
                CounterBill bill = (CounterBill)TestServer.Leon.Load(typeof(CounterBill).FullName, form.CurBill.Code).Data;
                Assert.Equal("a4", bill.AssertCode);
                Assert.Equal("空压机a4", bill.Acc4AssertName);
                Assert.Equal(12.5m, bill.CounterA);
                Assert.Equal(3m, bill.CounterE);
                // After DoBillRefresh the picker must still show a4.
                Call(form, typeof(FormBill), "DoBillRefresh");
                Assert.Equal("a4", Field<SltAssert>(form, "sltAssert1").SelectedCode);
            }
        }

        [Fact]
        public void A6_AMaintenanceBillTakesTheAssetsServiceContactsAndItsFee()
        {
            Asset asset = Connect("a6");
            using (FormBill form = FormBill.Present(new MaintenanceBill()))
            {
                Assert.IsType<FormMaintenanceBill>(form);
                Field<SltAssert>(form, "sltAssert1").PushInfo(asset.Id.ToString(), true);
                // Picking the asset copies its service provider and contact into the editors;
                // phone and specification are never typed yet still reach the stored bill.
                Assert.Equal("维修站", Field<DXTextEdit>(form, "dxTextEdit1").Text);
                Assert.Equal("王工", Field<DXTextEdit>(form, "dxTextEdit2").Text);
                Field<DXTextEdit4Figure>(form, "dxTextEdit4Figure1").Text = "300";
                Call(form, typeof(FormBill), "DoBillCommit", 0);
                MaintenanceBill bill = (MaintenanceBill)TestServer.Leon.Load(typeof(MaintenanceBill).FullName, form.CurBill.Code).Data;
                Assert.Equal("555-9", bill.ServiceContactManPhone);
                Assert.Equal(300m, bill.ServiceFee);
                Assert.Equal("KY-3", bill.Acc4AssertSpecification);
            }
        }

        [Fact]
        public void A5_ANumberBillListsTheAssetsCountersFromTheLastReadingAndComputesItsAmount()
        {
            Asset asset = Connect("a5");
            // ErrorExplanation ?? "" makes a success read as an empty string and puts any server
            // error in the failure text; cost 1.255 and last reading 100 prepare the single grid
            // row.
            Assert.Equal("", TestServer.Leon.CommitSave(new AssertNumberSpec { Code = "a5-s1", AssertCode = "a5", NumberName = "计件", Cost = 1.255m }, true).ErrorExplanation ?? "");
            Assert.Equal("", TestServer.Leon.CommitSave(new AssertNumberStatus { AssertCode = "a5", AssertNumberSpecCode = "a5-s1", Number4Real = 100m }, true).ErrorExplanation ?? "");
            using (FormBill form = FormBill.Present(new NumberBill()))
            {
                Assert.IsType<FormNumberBill>(form);
                Field<SltAssert>(form, "sltAssert1").PushInfo(asset.Id.ToString(), true);
                DataRow row = Field<DXDgvEditor>(form, "dgvEditor").DataSourceAsDataTable.Rows.Cast<DataRow>().Single();
                Assert.Equal(new[] { "a5-s1", "计件" }, new[] { row["NumberSpecCode"], row["Acc4NumberSpecName"] });
                Assert.Equal(new[] { 1.255m, 100m }, new[] { Convert.ToDecimal(row["NumberCost"]), Convert.ToDecimal(row["LastRealBalance"]) });
                row["CurRealBalance"] = "130"; row["ProductNumber"] = "20"; row["ProductWasteNumber"] = "5"; row["PunishWasteNumber"] = "5";
                Call(form, typeof(FormBill), "DoBillCommit", 0);
                NumberBill bill = (NumberBill)TestServer.Leon.Load(typeof(NumberBill).FullName, form.CurBill.Code).Data;
                // 37.65 equals 30 × 1.255, and 30 is both the reading rise 130 − 100 and the sum
                // 20 + 5 + 5, so this amount does not show which of the two the bill multiplies.
                Assert.Equal(37.65m, bill.Amount);
                Assert.Equal(130m, ((NumberBillDetail)bill.Details.Cast<object>().Single()).CurRealBalance);
                // After the save, a non-numeric ProductNumber makes ReadDetails return the error
                // with the bad text.
                Field<DXDgvEditor>(form, "dgvEditor").DataSourceAsDataTable.Rows[0]["ProductNumber"] = "x";
                Assert.Equal("明细的数字有误: x", ((FormNumberBill)form).ReadDetails());
            }
        }

        [Fact]
        public void A3_NumberSpecsAddedInFormAssertNumberSpecsAreSavedAndTheMonitorListsCounters()
        {
            Connect("a3");
            using (FormAssertNumberSpecs form = new FormAssertNumberSpecs())
            {
                form.Show();
                DataTable table = Field<DXDgvEditor>(form, "dgvResult").DataSourceAsDataTable;
                int count = table.Rows.Count;
                // 在行下方单击即新增一行
                DevExpress.XtraGrid.GridControl grid = Field<DevExpress.XtraGrid.GridControl>(Field<DXDgvEditor>(form, "dgvResult"), "gridControl");
                // OnMouseDown is invoked on the GridControl itself, 10 pixels in from the left and
                // 10 above its bottom edge; the table then gains one row.
                Call(grid, typeof(DevExpress.XtraGrid.GridControl), "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, grid.Height - 10, 0));
                Assert.Equal(count + 1, table.Rows.Count);
                // ItemArray follows the table's column order: an empty first value, then code,
                // asset code, name and cost.
                table.Rows[count].ItemArray = new object[] { DBNull.Value, "a3-s9", "nobody", "计时", 2m };
                // SaveSpecs returns an error text or null: first the unknown asset, then the
                // negative cost naming the spec, and null once both are fixed.
                Assert.Equal("设备不存在: nobody", form.SaveSpecs());
                table.Rows[table.Rows.Count - 1]["AssertCode"] = "a3";
                table.Rows[table.Rows.Count - 1]["Cost"] = -1m;
                Assert.Equal("抄表单价须为不小于零的数字: a3-s9", form.SaveSpecs());
                table.Rows[table.Rows.Count - 1]["Cost"] = 2m;
                Assert.Null(form.SaveSpecs());
                // After saving, exactly one row a3-s9 for asset a3 is in the grid.
                Assert.Single(Field<DXDgvEditor>(form, "dgvResult").DataSourceAsDataTable.Select("Code = 'a3-s9' AND AssertCode = 'a3'"));
            }
            using (BenchAssertNumberSpecMonite bench = new BenchAssertNumberSpecMonite())
            {
                bench.Query();
                Assert.Contains(Field<DXDgvViewer>(bench, "dgvViewer").DataSource.Rows.Cast<DataRow>(), r => (string)r["AssertNumberSpecCode"] == "a3-s9" && Convert.ToDecimal(r["Number4Real"]) == 0m);
            }
        }

        [Fact]
        public void A4_AfterAnAssetIsPickedThePickerGivesBackTheKeyboard()
        {
            Connect("a4");
            using (FormBill form = FormBill.Present(new CounterBill()))
            {
                form.Show();
                SltAssert slt = Field<SltAssert>(form, "sltAssert1");
                // Mono 的消息循环把键盘输入都交给 Application.KeyboardCapture（弹出的下拉框）
                System.Reflection.PropertyInfo capture = typeof(Application).GetProperty("KeyboardCapture", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
                DevExpress.XtraEditors.PopupContainerEdit edit = Field<DevExpress.XtraEditors.PopupContainerEdit>(slt, "popupEdit");
                // Clicking the query button opens the popup, and DoEvents lets it show before
                // Visible is checked.
                edit.PerformClick(Field<DevExpress.XtraEditors.Controls.EditorButton>(slt, "butQuery"));
                Application.DoEvents();
                Assert.True(edit.Properties.PopupControl.Visible);
                // OnDgvUserStrike on SltBase stands in for the user choosing a row; afterwards a
                // code must be picked, the popup hidden and KeyboardCapture cleared, so typing
                // reaches the bill form again.
                Call(slt, typeof(SltBase), "OnDgvUserStrike", null, EventArgs.Empty);
                Application.DoEvents();
                Assert.False(string.IsNullOrEmpty(slt.SelectedCode));
                Assert.False(edit.Properties.PopupControl.Visible);
                Assert.Null(capture.GetValue(null, null));
            }
        }

        [Fact]
        public void BillHeadsNeedAnExistingPickedAsset()
        {
            Connect("a0");
            Asset found;
            using (SltAssert slt = new SltAssert())
                Assert.Equal("请选择设备", Helper4Present4ASM.SaveHead(new CounterBill(), slt, new DXTextEdit4Date(), new CmbUsers(), out found));
            // LoadAssert gives null for a code with no stored asset.
            Assert.Null(Helper4Present4ASM.LoadAssert("none"));
        }
    }
}
