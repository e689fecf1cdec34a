/*
 * Query bench for project customers. The designer-built nav bar on the left groups the filter
 * editors and a query/clear button, and a grid viewer with a context menu holds the results. Every
 * conditionN_Changed handler funnels into QueryAutoImmediately. The refresh menu and the query
 * button call Query directly, and clearing resets the conditions before taking the same automatic
 * path. Querying, clearing and the automatic-query behaviour are inherited from BenchQuery, so
 * this class only routes UI events to them. The new command opens an empty project customer in
 * FormInfo.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using DevExpress.XtraTreeList.Nodes;
using Wellario.Common.Interoperation;
using Wellario.Common.Models;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsControls.RSM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.ClientsControls.ASM;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraEditors;

namespace Wellario.EMS.ClientsControls.CRM
{
    public sealed partial class BenchCustomers4Projects : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private DXTextEdit4Code dxTextEdit4Code1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private DXTextEdit dxTextEdit1;
        private LabelControl labelControl3;
        private DXTextEdit dxTextEdit2;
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
        private DXDgvViewer dxDgvViewer1;
        private ToolStripMenuItem toolStripMenuItem16;
        private ToolStripMenuItem toolStripMenuItem17;
        private ToolStripMenuItem toolStripMenuItem18;
        private ToolTip toolTip1;
        private LabelControl labelControl4;
        private DXTextEdit dxTextEdit3;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem19;
        private ToolStripMenuItem toolStripMenuItem20;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripMenuItem toolStripMenuItem21;
        private ToolStripMenuItem toolStripMenuItem22;
        private ToolStripMenuItem toolStripMenuItem23;
        private ToolStripMenuItem toolStripMenuItem24;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private CmbUsers cmbUsers1;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private CmbUsers cmbUsers2;
        private ToolStripMenuItem toolStripMenuItem25;
        private ToolStripMenuItem toolStripMenuItem26;
        /// <summary>
        /// The split container places the nav bar, whose group control containers host the filter
        /// editors, beside the result grid.
        /// </summary>
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        /// <summary>
        /// Combined query and clear button; butQuery_Click and butClear_Click below handle its two
        /// actions.
        /// </summary>
        private ButQueryClear butQueryClear1;
        private NavBarGroup navBarGroup4;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private CkbBilayers ckbBilayers1;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private CheckEdit checkEdit1;
        private DXTextEdit4Date dxTextEdit4Date1;
        private CheckEdit checkEdit2;
        private DXTextEdit4Date dxTextEdit4Date2;
        private CheckEdit checkEdit3;
        private CheckEdit checkEdit4;
        private LabelControl labelControl11;
        private LstCustomerGroups lstCustomerGroups1;
        private LstEnumItems lstEnumItems1;
        private LstEnumItems lstEnumItems2;
        private LstEnumItems lstEnumItems3;
        private NavBarGroup navBarGroup5;
        private NavBarGroup navBarGroup6;
        private LabelControl labelControl12;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private NavBarGroupControlContainer navBarGroupControlContainer6;
        private LstEnumItems lstEnumItems4;
        private LstEnumItems lstEnumItems5;
        private NavBarGroup navBarGroup7;
        private NavBarGroupControlContainer navBarGroupControlContainer7;
        private LabelControl labelControl13;
        private SltCustomer sltCustomer1;
        private LabelControl labelControl14;
        private SltCustomer sltCustomer2;
        private NavBarGroupControlContainer navBarGroupControlContainer8;
        private LabelControl labelControl15;
        private DXTextEdit4Code dxTextEdit4Code2;
        private LabelControl labelControl16;
        private DXTextEdit4Code dxTextEdit4Code3;
        private LabelControl labelControl17;
        private DXTextEdit4Code dxTextEdit4Code4;
        private LabelControl labelControl18;
        private DXTextEdit4Code dxTextEdit4Code5;
        private LabelControl labelControl19;
        private DXTextEdit4Code dxTextEdit4Code6;
        private NavBarGroup navBarGroup8;
        private NavBarGroupControlContainer navBarGroupControlContainer9;
        private NavBarGroup navBarGroup9;
        private CkbShops ckbShops1;
        private bool isPrepared;
        #region Branch
        /// <summary>
        /// Builds the designer controls; every handler below relies on these fields being populated
        /// first.
        /// </summary>
        public BenchCustomers4Projects()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Refresh always queries, whereas the condition handlers go through QueryAutoImmediately.
        /// </summary>
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            Query();
        }
        /// <summary>
        /// All thirteen conditionN_Changed handlers have the same body, so one filter's reaction
        /// can be changed in its own handler without touching the others.
        /// </summary>
        private void condition1_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition2_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        /// <summary>
        /// Same path as the refresh menu: an explicit request queries at once.
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            Query();
        }
        /// <summary>
        /// Clearing must come first so that the automatic query sees the emptied filters; in the
        /// reverse order it would query with the old values.
        /// </summary>
        private void butClear_Click(object sender, EventArgs e)
        {
            ClearCondition();
            QueryAutoImmediately();
        }
        private void condition3_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition4_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition5_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition6_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition7_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition8_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition9_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition10_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition11_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition12_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition13_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        /// <summary>
        /// Opens the info form on a newly constructed ProjectCustomer; nothing here re-queries, so
        /// the grid changes only on a later query.
        /// </summary>
        private void menuNew_Click(object sender, EventArgs e)
        {
            FormInfo.Present(new ProjectCustomer());
        }
    }
}
