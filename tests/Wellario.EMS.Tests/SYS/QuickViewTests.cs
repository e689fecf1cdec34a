/*
 * Tests the quick-view windows for bills and customers. Present reuses one open window and creates
 * a new one only after the first is closed, and it shows the DataTable it is given. In the main
 * window, pressing Enter in the status bar's search boxes opens these windows holding the bills or
 * customers that match the typed text.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class QuickViewTests
    {
        [Fact]
        public void QuickViewsShowTheirDataInOneWindowUntilItIsClosed()
        {
            DataTable bills = new DataTable();
            bills.Columns.Add("Code");
            bills.Rows.Add("XS001");
            FormToolbarViewQuickly4Bill first = FormToolbarViewQuickly4Bill.Present(bills);
            // A second Present while the window is open returns the same instance.
            Assert.Same(first, FormToolbarViewQuickly4Bill.Present(bills));
            Assert.Equal(1, first.Controls.OfType<DXDgvViewer>().First().DataRowsCount);
            first.Close();
            // After Close, Present creates a new window.
            Assert.NotSame(first, FormToolbarViewQuickly4Bill.Present(bills));

            FormToolbarViewQuickly4Customer customers = FormToolbarViewQuickly4Customer.Present(bills);
            // The customer view shows the same DataTable instance it was given.
            Assert.Same(bills, customers.Controls.OfType<DXDgvViewer>().First().DataSource);
            customers.Close();
        }

        [Fact]
        public void EnterInTheMainWindowsQuickViewBoxesShowsTheMatchingBillsAndCustomers()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.SignIn("admin", "admin", true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.INM.InBill { Code = "t-qv8" }, false).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new Wellario.EMS.Models.CRM.Customer { Code = "t-qc8", Name = "快看客户" }, false).Succeed);
            using (FormClientCommon main = new FormClientCommon())
            {
                main.Show();
                // The status bar's text boxes are taken in order; index 1 searches bills and index
                // 2 customers.
                ToolStripTextBox[] boxes = main.Controls.OfType<RibbonStatusBar>().Single().Items.OfType<ToolStripTextBox>().ToArray();
                System.Action<ToolStripTextBox, string> enter = (box, text) =>
                {
                    box.TextBox.Text = text;
                    // OnKeyDown is protected on Control, so Enter is raised on the inner TextBox
                    // by reflection.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box.TextBox, new object[] { new KeyEventArgs(Keys.Enter) });
                };
                // "qv8" is only part of the code "t-qv8", and the bill is still expected as the
                // sole row.
                enter(boxes[1], "qv8");
                // Single also asserts that exactly one bill quick-view is open, and using closes
                // it before the next search.
                using (FormToolbarViewQuickly4Bill bills = Application.OpenForms.OfType<FormToolbarViewQuickly4Bill>().Single())
                    Assert.Equal(new object[] { "t-qv8" }, bills.Controls.OfType<DXDgvViewer>().First().DataSource.Rows.Cast<DataRow>().Select(r => r["Code"]));
                // The customer is found by part of its name, 快看客户.
                enter(boxes[2], "快看");
                using (FormToolbarViewQuickly4Customer customers = Application.OpenForms.OfType<FormToolbarViewQuickly4Customer>().Single())
                    Assert.Equal(new object[] { "t-qc8" }, customers.Controls.OfType<DXDgvViewer>().First().DataSource.Rows.Cast<DataRow>().Select(r => r["Code"]));
            }
            Majordomo.SignOut();
        }
    }
}
