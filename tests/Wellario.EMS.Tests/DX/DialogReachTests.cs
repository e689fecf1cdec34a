/*
 * Checks that chosen boxes and buttons on several dialogs and condition benches lie inside the
 * form's client area and are the topmost control at three points along their middle row. Reachable
 * maps a control's rectangle into form coordinates, then hit-tests by walking down the child tree
 * from the form. Host docks a bench control into a shown 1000×700 form so that benches get the
 * same check as dialogs. Each test that opens server-backed screens calls CustomerTests.Connect
 * first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.ClientsControls.PPM;
using Wellario.EMS.Tests.CRM;
using Xunit;

namespace Wellario.EMS.Tests.DX
{
    /// <summary>Boxes and buttons of dialogs and condition panels lie in their window and nothing covers them.</summary>
    [Collection("WinForms")]
    public class DialogReachTests
    {
        /// <summary>The named control lies inside the form's client area, and its left, middle and right are not covered.</summary>
        private static void Reachable(Form form, string name)
        {
            // Find with true searches all descendants; indexing [0] throws when no control has the
            // name, which fails the test.
            Reachable(form, form.Controls.Find(name, true)[0]);
        }

        private static void Reachable(Form form, Control c)
        {
            // Pending layout and paint messages run first, so the positions read below are those
            // of the shown form.
            Application.DoEvents();
            string name = c.Name;
            // Screen coordinates bridge the control's own client space and the form's, however
            // deeply the control is nested.
            Rectangle r = form.RectangleToClient(c.RectangleToScreen(c.ClientRectangle));
            Assert.True(form.ClientRectangle.Contains(r), name + " at " + r + " outside " + form.ClientRectangle);
            // Three probes: 3 px inside the left edge, the centre, and 3 px inside the right edge.
            // For example, Left 100 and Width 80 give 103, 140 and 177.
            foreach (int x in new[] { r.Left + 3, r.Left + r.Width / 2, r.Right - 3 })
            {
                Control hit = form;
                // Each step converts the probe point into the current control's client coordinates
                // and asks for its child there. The loop stops when GetChildAtPoint returns null,
                // leaving the deepest control under the point.
                for (Control next; (next = hit.GetChildAtPoint(hit.PointToClient(form.PointToScreen(new Point(x, r.Top + r.Height / 2))))) != null; ) hit = next;
                // A hit on a descendant of c, such as the inner editor of a composite box, still
                // counts as reaching c.
                Assert.True(hit == c || c.Contains(hit), name + " covered by " + hit.Name);
            }
        }

        private static Form Host(Control bench)
        {
            Form form = new Form { ClientSize = new Size(1000, 700) };
            bench.Dock = DockStyle.Fill;
            form.Controls.Add(bench);
            form.Show();
            return form;
        }

        [Fact]
        public void TitleDialogsShowTheirHeaderBandBoxesAndButtonsWithinTheWindow()
        {
            CustomerTests.Connect();
            // The form type is looked up by full name in the assembly that holds BenchLinkmans; a
            // missing type makes CreateInstance throw.
            using (Form form = (Form)Activator.CreateInstance(typeof(BenchLinkmans).Assembly.GetType("Wellario.EMS.ClientsControls.CRM.FormLinkmansCopy")))
            {
                form.Show();
                foreach (string name in new[] { "labelControl1", "sltCustomer2", "btnCancel", "myBtnCommit", "myBtnCancel" }) Reachable(form, name);
            }
            using (FormCustomerAccount form = new FormCustomerAccount())
            {
                form.Show();
                Reachable(form, "dxTextEdit4Figure1");
                Reachable(form, "dxTextEdit4Figure2");
            }
            using (FormCustomerGroupSpecSetting form = new FormCustomerGroupSpecSetting())
            {
                form.Show();
                Reachable(form, "figureEdit1");
                Reachable(form, "button1");
            }
            using (Form form = (Form)Activator.CreateInstance(FormClientCommon.FindScreenType("FormSMSSender")))
            {
                form.Show();
                Reachable(form, "mtxtSendDateTime");
            }
        }

        [Fact]
        public void ConditionPanelsShowTheirBoxesWhole()
        {
            CustomerTests.Connect();
            using (Form form = Host(new BenchCustomers())) Reachable(form, "checkEdit4");
            BenchJobBillDetails4AssertNumeric bench = new BenchJobBillDetails4AssertNumeric();
            using (Form form = Host(bench))
                Reachable(form, (Control)typeof(BenchJobBillDetails4AssertNumeric).GetField("cmbCustomerGroups", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(bench));
        }

        [Fact]
        public void NumberAndDateBoxesShowTheValueTheyHold()
        {
            using (FormConnections form = new FormConnections())
                Assert.Equal(FormConnections.ServerPort.ToString(), form.Controls.Find("txtServerPort", true)[0].Text);
            using (FormInit form = new FormInit())
            {
                Assert.Equal("1", form.Controls.Find("txtNumber", true)[0].Text);
                // The date box text is parsed with the current culture and must equal today's date
                // at midnight.
                Assert.Equal(DateTime.Today, DateTime.Parse(form.Controls.Find("dteDate", true)[0].Text));
                Assert.Empty(form.Controls.Find("btnOK", true));
            }
        }
    }
}
