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
    public class BDCTests
    {
        static FormBDC Open(object spec)
        {
            Assert.True(Majordomo.Init("127.0.0.1", TestServer.Port, "127.0.0.1", 0));
            Assert.True(Majordomo.CurRemoteProxy.OnCommitSave((Wellario.EMS.Models.EMSModel)spec, true).Succeed);
            EMSBuffers.BDC.Enums.Clear();
            EMSBuffers.BDC.Bilayers.Clear();
            FormBDC form = new FormBDC();
            form.Show();
            TreeView tree = Find<TreeView>(form);
            tree.SelectedNode = tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).First(n => n.Tag.GetType() == spec.GetType() && Code(n.Tag) == Code(spec));
            return form;
        }

        static System.Collections.Generic.IEnumerable<T> Query<T>()
        {
            ModelCollectionInfo mci = new ModelCollectionInfo(new SimpleQuery(typeof(T).FullName, ""), "Code", EnumSorting.Ascending);
            return ((System.Collections.ArrayList)Majordomo.CurRemoteProxy.LimitView(mci, 10000, 1, false).Data).Cast<T>();
        }

        static string Code(object m)
        {
            return (string)m.GetType().GetProperty("Code").GetValue(m, null);
        }

        static T Find<T>(Control root, int skip = 0) where T : Control
        {
            return Descendants(root).OfType<T>().Skip(skip).First();
        }

        static System.Collections.Generic.IEnumerable<Control> Descendants(Control c)
        {
            foreach (Control child in c.Controls)
            {
                yield return child;
                foreach (Control d in Descendants(child)) yield return d;
            }
        }

        static void Menu(UserControl panel, string text)
        {
            Find<TreeView>(panel).ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text).PerformClick();
        }

        [Fact]
        public void EnumItemsAddedInFormBDCReachThePickListBufferWithOneDefault()
        {
            using (FormBDC form = Open(new EnumSpec { Code = "t-color", CodePre = "TCLR", Name = "颜色" }))
            {
                UserControl panel = Find<UserControl>(form);
                Menu(panel, "新增枚举项");
                Menu(panel, "设为默认");
                Menu(panel, "新增枚举项");
                Menu(panel, "设为默认");
                form.Commit();
            }
            EnumItem[] items = EMSBuffers.BDC.Enums.EnumItems.Values.Where(i => i.Spec != null && i.Spec.Code == "t-color").OrderBy(i => i.Code).ToArray();
            Assert.Equal(new[] { "TCLR01", "TCLR02" }, items.Select(i => i.Code));
            Assert.Equal(new[] { false, true }, items.Select(i => i.IsDefault));
        }

        [Fact]
        public void BilayerSubsGoUnderTheirParentAndDeletingTheParentDeletesThem()
        {
            using (FormBDC form = Open(new BilayerSpec { Code = "t-area", CodePre = "TAR", ParentName = "省", SubName = "市" }))
            {
                UserControl panel = Find<UserControl>(form);
                Menu(panel, "新增省");
                Menu(panel, "新增市");
                Menu(panel, "新增省");
                form.Commit();
                Assert.Equal(new[] { "TAR0101" }, Query<BilayerSub>().Where(s => s.ParentCode == "TAR01").Select(s => s.Code));

                TreeView tree = Find<TreeView>(panel);
                tree.SelectedNode = tree.Nodes[0];
                Menu(panel, "删除");
                form.Commit();
            }
            Assert.Equal(new[] { "TAR02" }, Query<BilayerParent>().Where(p => p.Code.StartsWith("TAR")).Select(p => p.Code));
            Assert.DoesNotContain(Query<BilayerSub>(), s => s.ParentCode == "TAR01");
        }
    }
}
