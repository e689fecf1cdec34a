/*
 * Drives grids into awkward states (scrolled sideways, focus on the last row, a cell mid-edit),
 * then rebinds or shrinks them. Pump is then used to surface any exception thrown while painting.
 * Each test connects the client core to the local TestServer and opens a real screen or bill form.
 * Protected handlers are invoked by reflection so the grid's own event code runs.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.DX
{
    /// <summary>Grids that are rebuilt or rebound while scrolled or focused on their last row keep painting.</summary>
    [Collection("WinForms")]
    public class GridCrashTests
    {
        /// <summary>Pumps the form's messages; an exception raised while painting fails the test.</summary>
        private static void Pump(Form form)
        {
            // Only the most recent exception is kept; one is enough to fail the test.
            Exception thrown = null;
            System.Threading.ThreadExceptionEventHandler handler = (s, e) => thrown = e.Exception;
            // Exceptions raised inside message handlers during DoEvents go to
            // Application.ThreadException instead of propagating, so they are caught here. The
            // finally block unsubscribes so that later tests are not affected.
            Application.ThreadException += handler;
            try
            {
                // Refresh paints synchronously, and five DoEvents rounds let queued layout and
                // repaint messages run as well.
                form.Refresh();
                for (int i = 0; i < 5; i++) Application.DoEvents();
            }
            finally { Application.ThreadException -= handler; }
            Assert.Null(thrown);
        }

        private static System.Collections.Generic.IEnumerable<T> All<T>(Control parent)
        {
            // Yields the parent's direct children of type T, then recurses into every child; the
            // parent itself is never included.
            return parent.Controls.OfType<T>().Concat(parent.Controls.Cast<Control>().SelectMany(All<T>));
        }

        [Fact]
        public void AppCentreListScrolledSidewaysGivesWayToAnotherList()
        {
            // The client core must connect to the test server before any screen loads data.
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            // A saved job bill gives the production centre's list at least one row to show.
            Assert.True(TestServer.Leon.CommitSave(new JobBill { Code = "t-sc1", Title = "在制" }, false).Succeed);
            using (FormBench form = (FormBench)Wellario.EMS.ClientsControls.FormClientCommon.PresentScreen("BenchAppCenter4PPM", "生产中心"))
            {
                // A 700×400 client area keeps the grid narrower than its columns, so the
                // horizontal bar has a range; the later assert on right checks this.
                form.ClientSize = new System.Drawing.Size(700, 400);
                Pump(form);
                DataGridView grid = All<DXDgvViewer>(form).First().Controls.OfType<DataGridView>().Single();
                HScrollBar bar = grid.Controls.OfType<HScrollBar>().Single();
                // right is Maximum minus LargeChange. For example, 1200 and 500 give 700, a
                // far-right offset that must be positive for the grid to really scroll.
                int right = bar.Maximum - bar.LargeChange;
                Assert.True(right > 0);
                // OnScroll is protected. Invoking it runs the grid's Scroll handlers as a thumb
                // drag would; Value is then set so the bar's position matches.
                typeof(ScrollBar).GetMethod("OnScroll", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(bar, new object[] { new ScrollEventArgs(ScrollEventType.ThumbPosition, 0, right, ScrollOrientation.HorizontalScroll) });
                bar.Value = right;
                Pump(form);
                DevExpress.XtraNavBar.NavBarControl nav = All<DevExpress.XtraNavBar.NavBarControl>(form).Single();
                // Clicking the single link whose item is named ProduceLog makes the centre swap
                // its list while the old grid is still scrolled.
                typeof(DevExpress.XtraNavBar.NavBarControl).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nav, new object[] { nav.Groups.SelectMany(g => g.ItemLinks).Single(l => l.Item.Name == "ProduceLog") });
                Pump(form);
            }
        }

        [Fact]
        public void DeletingTheLastLineOfABillKeepsTheBillOpen()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormBill form = FormBill.Present(new OutBill { Code = "t-dl1" }))
            {
                form.Show();
                Button newLine = (Button)form.Controls.Find("btnNewDetail", true)[0];
                // dgvDetails is a wrapper control; the real DataGridView is its only DataGridView
                // child.
                DataGridView lines = form.Controls.Find("dgvDetails", true)[0].Controls.OfType<DataGridView>().Single();
                newLine.PerformClick();
                // The first line gets a material and a quantity; the second new line is left
                // blank.
                lines.Rows[0].Cells["MaterialCode"].Value = "t-o0";
                lines.Rows[0].Cells["Number"].Value = 2m;
                newLine.PerformClick();
                Pump(form);
                // Focus is moved onto the last row before the delete button is pressed.
                lines.CurrentCell = lines.Rows[1].Cells[0];
                ((Button)form.Controls.Find("btnDeleteDetail", true)[0]).PerformClick();
                Pump(form);
                Assert.Equal(1, lines.Rows.Count);
            }
        }

        [Fact]
        public void DeletingTheOnlyLineWhileItsCellIsEditedKeepsTheBillOpen()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            using (FormBill form = FormBill.Present(new OutBill { Code = "t-dl2" }))
            {
                form.Show();
                DataGridView lines = form.Controls.Find("dgvDetails", true)[0].Controls.OfType<DataGridView>().Single();
                ((Button)form.Controls.Find("btnNewDetail", true)[0]).PerformClick();
                Pump(form);
                lines.CurrentCell = lines.Rows[0].Cells["Number"];
                // BeginEdit(true) opens the editor; the text "x" then leaves an uncommitted,
                // non-numeric edit pending in Number.
                lines.BeginEdit(true);
                lines.EditingControl.Text = "x";
                Assert.True(lines.IsCurrentCellInEditMode);
                ((Button)form.Controls.Find("btnDeleteDetail", true)[0]).PerformClick();
                Pump(form);
                // Deleting the only line while it is being edited must leave zero rows and raise
                // nothing.
                Assert.Equal(0, lines.Rows.Count);
            }
        }
    }
}
