/*
 * Opens client screens and shared controls against the test server and works them as a user does,
 * then reads the saved models back through TestServer.Leon. Keys and clicks are posted as window
 * messages through the non-public XplatUI class and run by Application.DoEvents, so controls see
 * them as real input. Each test calls Connect first, and the WinForms collection keeps these tests
 * from running alongside each other.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.SRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.Shared
{
    /// <summary>Shared controls (number boxes, pickers, user lists, editing grids) driven as a user does on the screens that use them.</summary>
    [Collection("WinForms")]
    public class SharedControlsTests
    {
        private static void Connect()
        {
            // Reading TestServer.Port starts the server the first time, so the client always
            // connects to a running one.
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.NotNull(typeof(FormClientCommon).Assembly);
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches all descendants and takes the first match; a missing name throws instead of
            // returning null.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>A message of the keyboard or mouse posted to a window and run through the message loop.</summary>
        private static void Post(IntPtr window, int message, int wParam, int lParam)
        {
            Type xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            // The overload with four parameters is picked by name and count because the method is
            // not public.
            MethodInfo post = xplat.GetMethods(BindingFlags.Static | BindingFlags.NonPublic).First(m => m.Name == "PostMessage" && m.GetParameters().Length == 4);
            // The message number is turned into the enum type of the second parameter, since
            // Invoke will not convert an int to it.
            post.Invoke(null, new object[] { window, Enum.ToObject(post.GetParameters()[1].ParameterType, message), (IntPtr)wParam, (IntPtr)lParam });
            Application.DoEvents();
        }

        /// <summary>A key pressed on the keyboard goes to the focused control.</summary>
        private static void Press(Keys key)
        {
            // The key goes to whichever window XplatUI reports as focused, as a key-down message
            // whose wParam is the key code.
            Post((IntPtr)typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetFocus", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null), 0x100, (int)key, 0);
        }

        /// <summary>A click in the grid below its last row (its new-item row).</summary>
        private static void ClickBelowRows(DataGridView grid)
        {
            // With no rows the click goes just under the column headers; otherwise 5 pixels under
            // the last row, e.g. a last row ending at 45 gives y 50.
            int y = (grid.Rows.Count > 0 ? grid.GetRowDisplayRectangle(grid.Rows.Count - 1, false).Bottom : grid.ColumnHeadersHeight) + 5;
            // The lParam holds y in the high word and x 20 in the low word; a left-button down and
            // up make one click.
            Post(grid.Handle, 0x201, 1, (y << 16) | 20);
            Post(grid.Handle, 0x202, 0, (y << 16) | 20);
        }

        /// <summary>Letters and digits typed (the message loop makes their characters)</summary>
        private static void Type(string text)
        {
            // Upper-case letters equal their Keys values, so 'x' becomes Keys.X and the message
            // loop makes the character.
            foreach (char c in text) Press((Keys)char.ToUpperInvariant(c));
        }

        [Fact]
        public void NumberBoxesShowTheFiguresOfTheChosenGroupAndSaveThemToItAndTheSupplierAccountShowsItsFiguresInItsGroup()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new CustomerGroupSpec { Code = "x1-g1", Name = "分组甲", PreGatheringLimited = 200m }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new CustomerGroupSpec { Code = "x1-g2", Name = "分组乙", PreGatheringLimited = 50m }, true).Succeed);
            Wellario.EMS.ClientsControls.PPM.FormCustomerGroupSpecSetting.Present();
            using (Form form = Application.OpenForms.OfType<Wellario.EMS.ClientsControls.PPM.FormCustomerGroupSpecSetting>().Single())
            {
                ListBox groups = Find<ListBox>(form, "listBoxGroups");
                DXTextEdit4Figure limit = Find<DXTextEdit4Figure>(form, "figureEdit1");
                groups.SelectedItem = groups.Items.OfType<CustomerGroupSpec>().Single(g => g.Code == "x1-g2");
                // Choosing a group fills the figure box with that group's limit.
                Assert.Equal(50m, decimal.Parse(limit.Text));
                groups.SelectedItem = groups.Items.OfType<CustomerGroupSpec>().Single(g => g.Code == "x1-g1");
                // Focus passes into the figure box and out to the button so the box's leaving runs
                // before the save; the stored 200 shows the box wrote back the chosen group's
                // figure, not the 50 it showed before.
                limit.Focus();
                Find<DXButton>(form, "button1").Focus();
                Application.DoEvents();
                Find<DXButton>(form, "button1").PerformClick();
                Assert.Equal(200m, ((CustomerGroupSpec)TestServer.Leon.Load(typeof(CustomerGroupSpec).FullName, "x1-g1").Data).PreGatheringLimited);
            }
            Assert.True(TestServer.Leon.CommitSave(new Supplier { Code = "x1-s", Name = "账户供方", CreditDays = 30 }, true).Succeed);
            // The true argument lets Activator use a non-public constructor.
            using (Form form = (Form)Activator.CreateInstance(FormClientCommon.FindScreenType("FormSupplierAccount"), true))
            {
                form.GetType().GetMethod("ShowSupplier").Invoke(form, new object[] { "x1-s" });
                form.Show();
                DXTextEdit4Figure days = Find<DXTextEdit4Figure>(form, "dxTextEdit4Figure2");
                Assert.Equal(30m, decimal.Parse(days.Text));
                // The box must sit wholly inside its parent's client area.
                Assert.True(days.Parent.ClientRectangle.Contains(days.Bounds));
            }
        }

        [Fact]
        public void UserListsFillWhereNothingActivatesThemAndKeepTheStoredUserInRecords()
        {
            Connect();
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            using (FormProceeding form = FormProceeding.Present(new Wellario.EMS.Models.PIM.WorkReport()))
            {
                CmbUsers receiver = (CmbUsers)form.GetType().GetField("cmbUsers", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                // The receiver is chosen by the first buffered user's exact name; the saved report
                // must carry that user's code.
                receiver.SelectedIndex = receiver.FindStringExact(((Wellario.EMS.Models.HRM.User)EMSBuffers.HRM.Users[0]).Name);
                ((Control)form.GetType().GetField("textEdit1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = "汇报-x3";
                form.Controls.OfType<DevExpress.XtraBars.Ribbon.RibbonControl>().First().Items.Cast<DevExpress.XtraBars.BarItem>().First(i => i.Caption == "保存").PerformClick();
                Assert.Equal(((Wellario.EMS.Models.HRM.User)EMSBuffers.HRM.Users[0]).Code, ((Wellario.EMS.Models.PIM.WorkReport)TestServer.Leon.Load(typeof(Wellario.EMS.Models.PIM.WorkReport).FullName, form.CurProceeding.Id).Data).RecieveUserCode);
            }
            Assert.True(TestServer.Leon.CommitSave(new Supplier { Code = "x3-s", Name = "负责供方", ChargeUserCode = "admin" }, true).Succeed);
            using (FormInfo form = FormInfo.Present((Supplier)TestServer.Leon.Load(typeof(Supplier).FullName, "x3-s").Data))
            {
                form.Show();
                Application.DoEvents();
                // The stored charge user shows in the list although nothing activated it.
                Assert.Equal("admin", Find<CmbUsers>(form, "ChargeUserCode").EditValue);
                typeof(FormInfo).GetMethod("DoInfoOperation", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 1 });
                Application.DoEvents();
                // It stays after DoInfoOperation is run with 1.
                Assert.Equal("admin", Find<CmbUsers>(form, "ChargeUserCode").EditValue);
            }
        }

        [Fact]
        public void NewItemRowsOfEditingGridsAddABonusRuleAndASettleLineThatTheTotalFollows()
        {
            Connect();
            Wellario.EMS.ClientsControls.CRM.FormBonusPointsExchangeSpecSetting.Present();
            using (Form form = Application.OpenForms.OfType<Wellario.EMS.ClientsControls.CRM.FormBonusPointsExchangeSpecSetting>().Single())
            {
                Application.DoEvents();
                // The editor hosts exactly one DataGridView; Single fails otherwise.
                DataGridView rules = Find<DXDgvEditor>(form, "dgvSpecs").Controls.OfType<DataGridView>().Single();
                // A click under the rows lands in the new-item row, which becomes the last row
                // that is filled in below.
                ClickBelowRows(rules);
                DataGridViewRow rule = rules.Rows[rules.Rows.Count - 1];
                rule.Cells["Code"].Value = "x4-r";
                rule.Cells["Name"].Value = "兑换规则x4";
                rule.Cells["BonusPoints"].Value = 100L;
                Find<DXButton>(form, "btnOK").PerformClick();
                Assert.Equal(100L, ((BonusPointsExchangeSpec)TestServer.Leon.Load(typeof(BonusPointsExchangeSpec).FullName, "x4-r").Data).BonusPoints);
                // The grid must not overlap the OK button.
                Assert.False(Find<DXDgvEditor>(form, "dgvSpecs").Bounds.IntersectsWith(Find<DXButton>(form, "btnOK").Bounds));
            }
            using (FormBill form = FormBill.Present(new SettlePaymentBill { Code = "t-x4" }))
            {
                form.Show();
                DataGridView lines = Find<DXDgvEditor>(form, "dxDgvEditor1").Controls.OfType<DataGridView>().Single();
                ClickBelowRows(lines);
                // On a new bill the line added by the click is row 0; the total box follows it, so
                // 40 shows as 40.00.
                lines.Rows[0].Cells["SettleAmount"].Value = 40m;
                Assert.Equal("40.00", Find<DXTextEdit4Figure>(form, "dxTextEdit4Figure4").Text);
            }
        }

        /// <summary>Types into the picker, then Down takes the keyboard into its list and Enter picks the first row found.</summary>
        private static void Pick(SltBase slt, string typed)
        {
            // The typing and keys go to the picker's inner edit, which must hold focus first.
            Control edit = Find<Control>(slt, "popupEdit");
            edit.Focus();
            Application.DoEvents();
            Type(typed);
            Press(Keys.Down);
            Press(Keys.Enter);
            // After Enter the keyboard is back in the edit, not left in the list.
            Assert.True(edit.Focused);
        }

        [Fact]
        public void PickersTypedIntoAndPickedWithDownAndEnterGiveTheSupplierToTheSavedBillAndTheCustomerAndMaterial()
        {
            Connect();
            Assert.True(TestServer.Leon.CommitSave(new Supplier { Code = "x2s1", Name = "键盘供方" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new OrganCustomer { Code = "x2c1", Name = "键盘客户" }, true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Material { Code = "x2m1", Name = "键盘耗材", Specification = "A4" }, true).Succeed);
            using (FormBill form = (FormBill)FormClientCommon.PresentScreen(FormClientCommon.FindScreenType("FormChargeUpPaymentBill"), "应付挂账"))
            {
                form.Show();
                // "x2s" finds the supplier saved just above, and Enter picks it as the first row.
                Pick(Find<SltSupplier>(form, "sltSupplier1"), "x2s");
                Find<DXTextEdit4Figure>(form, "dxTextEdit4Figure1").Text = "10";
                Find<DXTextEdit>(form, "dxTextEdit3").Text = "t-x2";
                // The commit method is not public, so it is invoked by reflection with 0.
                typeof(FormBill).GetMethod("DoBillCommit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { 0 });
                Assert.Equal("x2s1", ((ChargeUpPaymentBill)TestServer.Leon.Load(typeof(ChargeUpPaymentBill).FullName, "t-x2").Data).SupplierCode);
            }
            using (Form form = new Form())
            {
                SltCustomer customer = new SltCustomer();
                // Top 40 keeps the material picker from covering the customer picker.
                SltMaterial material = new SltMaterial { Top = 40 };
                form.Controls.AddRange(new Control[] { customer, material });
                form.Show();
                Pick(customer, "x2c");
                Assert.Equal("x2c1", customer.Customer.Code);
                Pick(material, "x2m");
                // One pick fills the code, name and specification together.
                Assert.Equal(new[] { "x2m1", "键盘耗材", "A4" }, new[] { material.SelectedCode, material.SelectedMaterialName, material.SelectedMaterialSpecification });
            }
        }
    }
}
