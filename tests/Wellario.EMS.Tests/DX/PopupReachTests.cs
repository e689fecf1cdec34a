/*
 * Opens pop-ups on a job bill's line grid and on a customer picker, and checks that each lies
 * whole inside its form's client area. Within is the same geometry test as in the dialog checks,
 * but without hit testing. The take-over bench is hosted in a 1000×700 form, and its condition nav
 * bar must be at least 200 px wide. All lists every descendant so the nav bar can be found at any
 * depth.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.DX
{
    /// <summary>Pop-ups and condition panels lie whole in their window.</summary>
    [Collection("WinForms")]
    public class PopupReachTests
    {
        private static void Within(Form form, Control popup)
        {
            // Messages are pumped first so the pop-up has been shown and laid out; it must then be
            // visible.
            Application.DoEvents();
            Assert.True(popup.Visible);
            Rectangle r = form.RectangleToClient(popup.RectangleToScreen(popup.ClientRectangle));
            Assert.True(form.ClientRectangle.Contains(r), popup.Name + " at " + r + " outside " + form.ClientRectangle);
        }

        [Fact]
        public void JobLineAndPickerPopupsAndTheTakeOverConditionsLieWithinTheirWindow()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormBill form = FormBill.Present(new JobBill { Code = "t-pr1" }))
            {
                form.Show();
                ((Button)form.Controls.Find("btnNewDetail", true).Single()).PerformClick();
                // Here gridDetails is itself the DataGridView, so it is cast directly.
                DataGridView lines = (DataGridView)form.Controls.Find("gridDetails", true).Single();
                foreach (string field in new[] { "NOSAVE_ExList4UsedMaterials", "NOSAVE_ExList4UserExecs" })
                {
                    // OnCellClick is protected. It is invoked on row 0 of the named column, which
                    // is what opens that column's pop-up.
                    typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(lines, new object[] { new DataGridViewCellEventArgs(lines.Columns[field].Index, 0) });
                    // Single requires exactly one visible pop-up container among the form's direct
                    // children: the one just opened.
                    Within(form, form.Controls.OfType<PopupContainerControl>().Single(p => p.Visible));
                    // The pop-up is closed through its owner edit before the next column, so only
                    // one is ever visible for the Single lookup.
                    form.Controls.OfType<PopupContainerControl>().Single(p => p.Visible).OwnerEdit.ClosePopup();
                }
            }
            using (FormCustomerUnite form = new FormCustomerUnite())
            {
                form.Show();
                PopupContainerEdit edit = form.Controls.Find("sltCustomerMain", true).Single().Controls.OfType<PopupContainerEdit>().Single();
                edit.ShowPopup();
                Within(form, edit.Properties.PopupControl);
                // The picker's pop-up must also be at least 200 px tall.
                Assert.True(edit.Properties.PopupControl.Height >= 200);
            }
            using (Form form = new Form { ClientSize = new Size(1000, 700) })
            {
                BenchProduceTakeOvers bench = new BenchProduceTakeOvers { Dock = DockStyle.Fill };
                form.Controls.Add(bench);
                form.Show();
                Application.DoEvents();
                Control nav = All(bench).OfType<DevExpress.XtraNavBar.NavBarControl>().Single();
                Assert.True(nav.Width >= 200, "conditions " + nav.Width + " wide");
            }
        }

        private static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            // Pre-order traversal: each child, then its descendants; the parent itself is
            // excluded.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }
    }
}
