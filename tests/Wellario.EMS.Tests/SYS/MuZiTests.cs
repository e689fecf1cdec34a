/*
 * Tests FormMuZi, the settings form, against two settings saved straight to the server: a boolean
 * shown as a checkbox and a path shown as a text box. A commit made while the path is empty must
 * store nothing, not even the checkbox change. A second commit with the path filled in must store
 * both values, and EMSBuffers must then read them. Editor finds controls by a predicate anywhere
 * under a root.
 */
using System.Linq;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls.BDC;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Tests.Server;
using Xunit;

namespace Wellario.EMS.Tests.SYS
{
    [Collection("WinForms")]
    public class MuZiTests
    {
        /// <summary>
        /// Depth-first search that tests a control before its children and returns the first match,
        /// or null when nothing under root matches.
        /// </summary>
        static Control Editor(Control root, System.Func<Control, bool> match)
        {
            foreach (Control c in root.Controls)
            {
                if (match(c)) return c;
                Control d = Editor(c, match);
                if (d != null) return d;
            }
            return null;
        }

        [Fact]
        public void FormMuZiSavesEditedSettingsThatEMSBuffersThenReadsButNotAnEmptyRequiredOne()
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.CurRemoteProxy.OnCommitSave(new MuZi { Code = "t-mz-bool", FunctionSystem = "生产", Title = "允许负库存", Value = "false", DefaultValue = "false" }, true).Succeed);
            // The path setting has an empty DefaultValue.
            Assert.True(Majordomo.CurRemoteProxy.OnCommitSave(new MuZi { Code = "t-mz-path", FunctionSystem = "生产", Title = "附属文件路径", Value = "#NIAN#", DefaultValue = "" }, true).Succeed);
            using (FormMuZi form = new FormMuZi())
            {
                form.Show();
                Application.DoEvents();
                CheckBox check = (CheckBox)Editor(form, c => c is CheckBox && c.Text == "允许负库存");
                Control label = Editor(form, c => c is Label && c.Text == "附属文件路径");
                // The path editor is the TextBox under the label's parent whose vertical span
                // covers the label's top.
                Control path = Editor(label.Parent, c => c is TextBox && c.Top <= label.Top && c.Bottom >= label.Top);
                Assert.Equal("#NIAN#", path.Text);

                check.Checked = true;
                path.Text = "";
                // This commit runs with the path emptied. The bool setting still reads "false"
                // afterwards, so the checkbox change was not saved either.
                form.Commit();
                Assert.Equal("false", EMSBuffers.BDC.MuZis.MuZiDics["t-mz-bool"].Value);

                path.Text = "#YUE#";
                // With the path filled in, the same form commits again, and both values are
                // checked through EMSBuffers after the form is disposed.
                form.Commit();
            }
            Assert.Equal("true", EMSBuffers.BDC.MuZis.MuZiDics["t-mz-bool"].Value);
            Assert.Equal("#YUE#", EMSBuffers.BDC.MuZis.MuZiDics["t-mz-path"].Value);
        }
    }
}
