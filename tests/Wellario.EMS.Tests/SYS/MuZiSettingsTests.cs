/*
 * Tests that MuZi settings change server-built customer lists. A rename setting edited in FormMuZi
 * becomes the header of a BenchCustomers grid column. A privatization setting hides the 电话 column
 * of the CustomerView. Each test keeps the MuZi object it changes, saves the old value back in
 * finally, and clears the client's MuZi cache after every save. Controls walks a control tree
 * depth first so the tests can find editors at any nesting depth.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.BDC;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Tests.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class MuZiSettingsTests
    {
        [Fact]
        public void ASeededSettingEditedInFormMuZiRenamesTheCustomerListsColumn()
        {
            CustomerTests.Connect();
            // The customer's ZiDingYiA value is what the renamed column must show later.
            CustomerTests.Save(new IndividualCustomer { Code = "b2-a", Name = "设置b2", ZiDingYiA = "粤B12345" });
            EMSBuffers.BDC.MuZis.Clear();
            MuZi setting = EMSBuffers.BDC.MuZis.MuZiDics["CRM_Customer_FieldRename_ZiDingYiA"];
            try
            {
                using (FormMuZi form = new FormMuZi())
                {
                    form.Show();
                    Application.DoEvents();
                    // The label is found by the setting's Title. Its editor is the TextBox in the
                    // same parent whose top-to-bottom span covers the label's top, which means it
                    // sits on the label's row.
                    Control label = Controls(form).First(c => c is Label && c.Text == setting.Title);
                    Control editor = Controls(label.Parent).First(c => c is TextBox && c.Top <= label.Top && c.Bottom >= label.Top);
                    // The editor starts with the seeded value "自定义A".
                    Assert.Equal("自定义A", editor.Text);
                    editor.Text = "车牌号";
                    // Commit saves the edited value to the server.
                    form.Commit();
                }
                BenchCustomers bench = new BenchCustomers();
                using (FormBench form = FormBench.Present(bench, null))
                {
                    Application.DoEvents();
                    CustomerTests.Find<DXTextEdit>(bench, "textEdit1").Text = "设置b2";
                    // Query filters by the name typed into textEdit1, so the saved customer is
                    // expected in the first row.
                    bench.Query();
                    DataGridView grid = CustomerTests.Find<DXDgvViewer>(bench, "dgvViewer").Controls.OfType<DataGridView>().First();
                    // Single throws unless exactly one column is headed 车牌号, so a column left
                    // under its old caption fails the test too.
                    Assert.Equal("粤B12345", grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "车牌号").Index].Value);
                }
            }
            finally
            {
                // The value is set back on the object read before the edit, and the save must
                // succeed.
                setting.Value = "自定义A";
                Assert.True(TestServer.Leon.CommitSave(setting, false).Succeed);
                EMSBuffers.BDC.MuZis.Clear();
            }
        }

        [Fact]
        public void AListLeavesOutTheColumnsWhoseSettingDiffersFromTheValueItsModelNames()
        {
            CustomerTests.Connect();
            EMSBuffers.BDC.MuZis.Clear();
            MuZi setting = EMSBuffers.BDC.MuZis.MuZiDics["CRM_Customer_IsUsePrivatization"];
            // Each call runs the view query again on the server with no view code and no
            // conditions, and returns how the 电话 column is mapped.
            System.Func<System.Data.MappingType> phone = () => Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(CustomerView).FullName, "", null, "").DataAsDataTable.Columns["电话"].ColumnMapping;
            Assert.NotEqual(System.Data.MappingType.Hidden, phone());
            try
            {
                // With the setting at "1" the phone column comes back hidden; "0" is written back
                // afterwards.
                setting.Value = "1";
                Assert.True(TestServer.Leon.CommitSave(setting, false).Succeed);
                EMSBuffers.BDC.MuZis.Clear();
                Assert.Equal(System.Data.MappingType.Hidden, phone());
            }
            finally
            {
                setting.Value = "0";
                Assert.True(TestServer.Leon.CommitSave(setting, false).Succeed);
                EMSBuffers.BDC.MuZis.Clear();
            }
        }

        /// <summary>
        /// Yields each control before its descendants. The walk is lazy, so First stops as soon as
        /// a match is found.
        /// </summary>
        private static System.Collections.Generic.IEnumerable<Control> Controls(Control root)
        {
            foreach (Control c in root.Controls)
            {
                yield return c;
                foreach (Control d in Controls(c)) yield return d;
            }
        }
    }
}
