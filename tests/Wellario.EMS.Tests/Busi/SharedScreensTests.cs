/*
 * Checks behaviour shared by many screens, each found or built on its own and driven as a user
 * would. It covers a header message that repaints when set and list columns wide enough for their
 * captions. It also covers values typed into a box or grid cell without pressing Enter, a form
 * opened from a modal dialog, and a period box given a month that does not exist. Several tests
 * reach private controls by name, through the Field helper here or CustomerTests.Find. The value
 * test signs in as admin and signs out before its second half.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsControls.HRM;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsControls.RPT;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.CRM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.Busi
{
    /// <summary>Messages, lists, typed values, dialogs and periods as every screen shows or takes them.</summary>
    [Collection("WinForms")]
    public class SharedScreensTests
    {
        /// <summary>
        /// Reads a non-public instance field by name through reflection; it throws if the form has
        /// no such field.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void HeaderMessageIsRepaintedAsSoonAsItIsSet()
        {
            CustomerTests.Connect();
            // The screen type is looked up by its name and created through its parameterless
            // constructor.
            using (Form form = (Form)Activator.CreateInstance(FormClientCommon.FindScreenType("FormCustomerReconciliation")))
            {
                form.Show();
                bool repainted = false;
                // The handler is attached before the click, so any invalidation the click causes
                // on the header is seen.
                form.Controls.Find("myHeader", false).Single().Invalidated += delegate { repainted = true; };
                CustomerTests.Find<DXButton>(form, "sKinButton1").PerformClick();
                // Clicking with no customer and dates chosen sets this header message.
                Assert.Equal("请选择客户并填写起止日期", ((DXFrmTitle)form).HeaderText);
                Assert.True(repainted);
            }
        }

        [Fact]
        public void ModelListShowsTheModelsCaptionsInColumnsWideEnoughToRead()
        {
            CustomerTests.Connect();
            CustomerTests.Save(new OrganCustomer { Code = "s24-a", Name = "列宽公司" });
            BenchCustomers bench = new BenchCustomers();
            using (FormBench form = FormBench.Present(bench, null))
            {
                bench.Query();
                DataGridView grid = CustomerTests.Find<DXDgvViewer>(bench, "dgvViewer").View4BandedGrid.GridControl;
                Assert.Equal("客户编号", grid.Columns["Code"].HeaderText);
                // Each column must be at least as wide as its caption measured in the grid's font;
                // the caption is passed as the failure message so a narrow column is named.
                Assert.All(grid.Columns.Cast<DataGridViewColumn>(), c => Assert.True(c.Width >= TextRenderer.MeasureText(c.HeaderText, grid.Font).Width, c.HeaderText));
            }
        }

        [Fact]
        public void ValueTypedWithoutEnterIsTheOneSaved()
        {
            Assert.True(Wellario.EMS.ClientsCore.Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Wellario.EMS.ClientsCore.Majordomo.SignIn("admin", "admin", true).Succeed);
            Assert.True(TestServer.Leon.CommitSave(new AssignSpec { Code = "s24-as", Name = "装订s24" }, false).Succeed);
            // Clearing the cached assign specs makes the form read them again, so the spec just
            // saved is included.
            Wellario.EMS.ClientsCore.EMSBuffers.PPM.AssignSpecs.Clear();
            using (FormUserAssign form = new FormUserAssign("s24-j"))
            {
                form.Show();
                Field<CmbUsers>(form, "cmbUsers").EditValue = ((User)Wellario.EMS.ClientsCore.EMSBuffers.HRM.Users[0]).Code;
                Field<CmbAssignSpecs>(form, "cmbAssignSpecs").SelectedAssignSpecCode = "s24-as";
                NumericUpDown quantity = Field<NumericUpDown>(form, "numQtyAssign");
                quantity.Focus();
                foreach (string typed in new[] { "3", "2" })
                {
                    // The quantity is put into the up-down's inner text box without Enter; each
                    // Commit must still use it, so the loop adds two detail rows, scored 3 and
                    // then 2.
                    quantity.Controls.OfType<TextBox>().Single().Text = typed;
                    form.Commit();
                }
                Assert.Equal(new[] { 3m, 2m }, Field<DXDgvViewer>(form, "gridListAssignDetails").DataSource.Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["AssignSpecComputeScore"])));
            }
            // Signing out here keeps the wage part below from depending on the admin session.
            Wellario.EMS.ClientsCore.Majordomo.SignOut();

            Assert.True(TestServer.Leon.CommitSave(new Wage4BaseSpec { Id = Guid.NewGuid(), PostCode = "s24-p", Amount = 100m }, true).Succeed);
            // Each opening shows the form and pumps pending messages so its grid is loaded before
            // use.
            Func<FormWageSpecs> open = () => { FormWageSpecs f = new FormWageSpecs(); f.Show(); Application.DoEvents(); return f; };
            using (FormWageSpecs form = open())
            {
                DataGridView grid = CustomerTests.Find<DXDgvEditor>(form, "gridEditor1").CurView.GridControl;
                grid.Focus();
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PostCode"].Value == "s24-p").Cells["Amount"];
                grid.BeginEdit(true);
                // The cell is left in edit mode with "250" typed, so the Commit must take the
                // uncommitted edit.
                grid.EditingControl.Text = "250";
                form.Commit();
            }
            // A freshly opened form reads the amounts again, so 250 here means the edit reached
            // storage.
            using (FormWageSpecs form = open())
                Assert.Equal(250m, CustomerTests.Find<DXDgvEditor>(form, "gridEditor1").DataSourceAsDataTable.Select("PostCode = 's24-p'").Single()["Amount"]);
        }

        [Fact]
        public void FormOpenedFromAModalDialogIsOwnedByIt()
        {
            CustomerTests.Connect();
            OrganCustomer customer = new OrganCustomer { Code = "s24-w", Name = "小结s24" };
            CustomerTests.Save(customer);
            using (Form wrapup = (Form)Activator.CreateInstance(FormClientCommon.FindScreenType("FormOrganCustomerWrapup")))
            {
                Form owner = null;
                // Runs once the modal dialog is on screen, inside ShowDialog's message loop;
                // closing the wrapup form at the end lets ShowDialog return.
                wrapup.Shown += delegate
                {
                    CustomerTests.Find<SltCustomer>(wrapup, "sltCustomer").PushInfo(customer, true);
                    // The first item of the linkman panel's context menu opens a FormLinkman;
                    // Single throws unless exactly one is open.
                    CustomerTests.Find<WrapupPanelLinkmans>(wrapup, "panelLinkmans").ContextMenuStrip.Items[0].PerformClick();
                    Form linkman = Application.OpenForms.OfType<FormLinkman>().Single();
                    owner = linkman.Owner;
                    linkman.Close();
                    wrapup.Close();
                };
                wrapup.ShowDialog();
                // The linkman form's owner must be the modal wrapup form itself.
                Assert.Same(wrapup, owner);
            }
        }

        [Fact]
        public void PeriodBoxRefusesAPeriodThatDoesNotExist()
        {
            Assert.True(Wellario.EMS.ClientsCore.Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormReport4CustomerFinanceStatus form = new FormReport4CustomerFinanceStatus())
            {
                form.Show();
                DXTextEdit4Int to = CustomerTests.Find<DXTextEdit4Int>(form, "txtValue3");
                // Thirteen is not a month; after validation and commit the box holds the current
                // month's number instead, for example "3" in March.
                to.Text = "13";
                form.ValidateChildren();
                form.Commit();
                Assert.Equal(DateTime.Today.Month.ToString(), to.Text);
            }
        }
    }
}
