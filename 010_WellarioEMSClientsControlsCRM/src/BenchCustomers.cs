/*
 * Customer query bench built on BenchQuery. Its fields hold the filter editors, user and shop
 * pickers, navigation-bar groups, list tabs and a grid viewer. Its handlers either open a blank
 * customer form or hand control to the base class to clear conditions and run the query. The three
 * creation handlers differ only in the form instance they pass to FormInfo.Present. The clear
 * handler relies on clearing before it asks the base class to query again.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsControls;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// The class is sealed, so bench behaviour changes by editing this class or BenchQuery, not by
    /// subclassing. It is exposed as both IBenchQuery and IBench.
    /// </summary>
    public sealed class BenchCustomers : Wellario.EMS.BusiWinForms.Benchs.BenchQuery, IBenchQuery, IBench
    {
        #region 变量
        /// <summary>
        /// These instance scratch values (a flag, a value, a text and a StringBuilder) live as long
        /// as the bench. Whatever one handler leaves in them is still there for the next.
        /// </summary>
        private bool m_Flag;
        private object m_Value;
        private string m_Text;
        private StringBuilder m_Builder;
        /// <summary>
        /// This is the standard designer container. Components added to it are disposed when it is
        /// disposed.
        /// </summary>
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        /// <summary>
        /// This is the code filter input. Unlike txtEdit1 to txtEdit8, it is a DXTextEdit4Code
        /// rather than a plain DXTextEdit.
        /// </summary>
        private DXTextEdit4Code txtCode;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private DXTextEdit txtEdit1;
        private LabelControl labelControl3;
        private DXTextEdit txtEdit2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem15;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        /// <summary>
        /// This is the only DXDgvViewer declared on the bench.
        /// </summary>
        private DXDgvViewer dgvViewer;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolTip toolTip1;
        private LabelControl labelControl4;
        private DXTextEdit txtEdit3;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem24;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        private ToolStripMenuItem toolStripMenuItem27;
        private RadPreDefineCfgs radPreDefineCfgs1;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private Panel panel1;
        private CmbUsers cmbUsers1;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private CmbUsers cmbUsers2;
        private ToolStripMenuItem toolStripMenuItem28;
        private ToolStripMenuItem toolStripMenuItem29;
        private SplitContainerControl splitContainerControl1;
        /// <summary>
        /// This is a DevExpress NavBarControl. Each NavBarGroupControlContainer below holds the
        /// controls shown inside one navBarGroup, so moving an editor to another group means moving
        /// it to that group's container.
        /// </summary>
        private NavBarControl navBarControl1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private ButQueryClear butQueryClear1;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private NavBarGroup navBarGroup4;
        private NavBarGroup navBarGroup5;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private CkbBilayers ckbBilayers1;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private CheckEdit checkEdit1;
        private DXTextEdit4Date dateEdit1;
        private CheckEdit checkEdit2;
        private DXTextEdit4Date dateEdit2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private LabelControl labelControl11;
        /// <summary>
        /// This tab control has three pages. The list controls declared after it are a
        /// customer-group list and three LstEnumItems instances.
        /// </summary>
        private XtraTabControl xtraTabControl1;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private LstCustomerGroups lstCustomerGroups1;
        private LstEnumItems lstEnumItems1;
        private LstEnumItems lstEnumItems2;
        private LstEnumItems lstEnumItems3;
        private NavBarGroupControlContainer navBarGroupControlContainer6;
        private NavBarGroup navBarGroup6;
        private DXTextEdit txtEdit4;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private DXTextEdit txtEdit5;
        private LabelControl labelControl14;
        private DXTextEdit txtEdit6;
        private LabelControl labelControl15;
        private DXTextEdit txtEdit7;
        private LabelControl labelControl16;
        private DXTextEdit txtEdit8;
        private NavBarGroupControlContainer navBarGroupControlContainer7;
        private NavBarGroup navBarGroup7;
        private CkbShops ckbShops1;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripMenuItem toolStripMenuItem30;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripMenuItem toolStripMenuItem31;
        #endregion

        #region 窗体事件
        /// <summary>
        /// Opens a new OrganCustomer form through FormInfo.Present. This handler does not rerun the
        /// bench query itself.
        /// </summary>
        private void OnNewOrganCustomer(object sender, EventArgs e)
        {
            Wellario.EMS.BusiWinForms.FormInfo.Present(new OrganCustomer());
        }

        private void OnNewIndividualCustomer(object sender, EventArgs e)
        {
            // Does the same for an IndividualCustomer. Here FormInfo is named without its
            // namespace, so it resolves through the using directives. The sibling handlers spell
            // out Wellario.EMS.BusiWinForms.FormInfo.
            FormInfo.Present(new IndividualCustomer());
        }

        private void OnNewProjectCustomer(object sender, EventArgs e)
        {
            // This is the ProjectCustomer variant; only the form instance differs from the other
            // two creation handlers.
            Wellario.EMS.BusiWinForms.FormInfo.Present(new ProjectCustomer());
        }

        private void OnClearCondition(object sender, EventArgs e)
        {
            // Clearing must come first so that QueryAutoImmediately sees the emptied conditions.
            // Swapping the two calls would query with the old filters and only then clear them.
            base.ClearCondition(); base.QueryAutoImmediately();
        }

        private void OnQuery(object sender, EventArgs e)
        {
            // Runs the base query with the conditions the filter controls hold now, without
            // clearing them first.
            base.Query();
        }
        #endregion
    }
}
