/*
 * Tests four settings forms against the test server. FormUpdateBillAfterCheck unchecks a MoveBill
 * only when a reason is given. FormBillQueryer lists bills of the chosen type within its date
 * scope. FormPrintSpecManagement stays a single window and saves an edited printer and copy count
 * when it closes. FormProductInfo shows the server's product code. SaveMoveBillSpec gives both
 * bill forms a MoveBill spec to choose from.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.SYS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class SettingsFormsTests
    {
        /// <summary>
        /// 移库单的单据规则（单据规则缓存清空后重读）
        /// </summary>
        static void SaveMoveBillSpec()
        {
            Assert.True(TestServer.Leon.CommitSave(new BillSpec { Code = "t-spec-mb", FullCode = typeof(MoveBill).FullName, Name = "移库单" }, true).Succeed);
            // mBillSpecs is static, so null is passed as the instance when the field is set to
            // null.
            typeof(EMSBuffers.GSS).GetField("mBillSpecs", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
        }

        [Fact]
        public void FormUpdateBillAfterCheckUnchecksTheBillOnlyWithAReason()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            SaveMoveBillSpec();
            // The bill is stored already checked, so the form has something to uncheck.
            Assert.True(TestServer.Leon.CommitSave(new MoveBill { Code = "t-ubac", IsChecked = true }, true).Succeed);
            using (FormUpdateBillAfterCheck form = new FormUpdateBillAfterCheck())
            {
                ComboBox type = form.Controls.OfType<ComboBox>().First();
                type.SelectedItem = type.Items.Cast<BillSpec>().First(s => s.Code == "t-spec-mb");
                // The first CheckBox is cleared before committing.
                form.Controls.OfType<CheckBox>().First().Checked = false;
                ShopTests.Edit(form, "单据编号").Text = "t-ubac";
                // With no reason entered, this commit leaves the bill checked.
                form.Commit();
                Assert.True(((MoveBill)TestServer.Leon.Load(typeof(MoveBill).FullName, "t-ubac").Data).IsChecked);

                ShopTests.Edit(form, "修正原因").Text = "数量录错";
                // Once a reason is filled in, the same form's commit unchecks the bill.
                form.Commit();
            }
            Assert.False(((MoveBill)TestServer.Leon.Load(typeof(MoveBill).FullName, "t-ubac").Data).IsChecked);
        }

        [Fact]
        public void FormBillQueryerListsBillsOfTheChosenTypeCreatedInTheDateScope()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            SaveMoveBillSpec();
            Assert.True(TestServer.Leon.CommitSave(new MoveBill { Code = "t-bq-now", Sys4CreateTime = System.DateTime.Now }, true).Succeed);
            // Both codes start with "t-bq". Only the date, a year back, can keep this one out of
            // the list.
            Assert.True(TestServer.Leon.CommitSave(new MoveBill { Code = "t-bq-old", Sys4CreateTime = System.DateTime.Now.AddYears(-1) }, true).Succeed);
            FormBillQueryer form = FormBillQueryer.Present();
            try
            {
                Control conditions = form.Controls.OfType<Panel>().First();
                ComboBox type = conditions.Controls.OfType<ComboBox>().First();
                type.SelectedItem = type.Items.Cast<BillSpec>().First(s => s.Code == "t-spec-mb");
                conditions.Controls.OfType<TextBox>().First().Text = "t-bq";
                // The first menu's first drop-down item runs the query.
                form.MainMenuStrip.Items.Cast<ToolStripMenuItem>().First().DropDownItems[0].PerformClick();
                System.Data.DataTable rows = form.Controls.OfType<Wellario.Common.WinForms4DXperience.DXDgvViewer>().First().DataSource;
                // Only the bill created now is listed under the form's date scope as left at its
                // defaults.
                Assert.Equal(new[] { "t-bq-now" }, rows.Rows.Cast<System.Data.DataRow>().Select(r => r["Code"].ToString()));
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void FormPrintSpecManagementSavesAnEditedPrinter()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(TestServer.Leon.CommitSave(new PrintSpec { Code = "t-ps", Catalog = "销售", Name = "销售单样式", PrinterName = "P1" }, true).Succeed);
            FormPrintSpecManagement form = FormPrintSpecManagement.Present();
            // Present returns the open instance again instead of creating a second window.
            Assert.Same(form, FormPrintSpecManagement.Present());
            Control flow = form.Controls.OfType<FlowLayoutPanel>().First();
            // The style's row is located by its "catalog - name" text; the printer box is at i + 2
            // and the copies box at i + 3.
            int i = flow.Controls.IndexOf(flow.Controls.Cast<Control>().First(c => c.Text == "销售 - 销售单样式"));
            flow.Controls[i + 2].Text = "P2";
            ((NumericUpDown)flow.Controls[i + 3]).Value = 2;
            // Closing the form saves the edits, and the asserts below read them back from the
            // server.
            form.Close();
            PrintSpec saved = (PrintSpec)Majordomo.CurRemoteProxy.Load(typeof(PrintSpec).FullName, "t-ps").Data;
            Assert.Equal("P2", saved.PrinterName);
            Assert.Equal(2, saved.PrintSendCount);
        }

        [Fact]
        public void FormProductInfoShowsTheServersProduct()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormProductInfo form = new FormProductInfo())
                Assert.Equal(Majordomo.CurRemoteProxy.OnGetCurProduct().Code, ShopTests.Edit(form, "产品编号").Text);
        }
    }
}
