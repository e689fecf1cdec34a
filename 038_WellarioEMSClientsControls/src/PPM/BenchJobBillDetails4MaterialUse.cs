/*
 * Query bench for job bill details of material use. A nav bar on the left holds the filter editors
 * and a query/clear button, and a grid viewer shows the rows. The six condition change handlers
 * call QueryAutoImmediately, while refresh and the query button call Query. Clear resets the
 * conditions, then takes the automatic path. A double-click on the grid forwards to the view menu
 * handler, so both open rows the same way.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models.RSM;
namespace Wellario.EMS.ClientsControls.PPM
{
    public sealed partial class BenchJobBillDetails4MaterialUse : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private DXDgvViewer dxDgvViewer1;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private ButQueryClear butQueryClear1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private PnlDateTimeScope pnlDateTimeScope1;
        private DXTextEdit dxTextEdit1;
        private LabelControl labelControl1;
        private DXTextEdit dxTextEdit2;
        private LabelControl labelControl2;
        private SltCustomer sltCustomer1;
        private LabelControl labelControl3;
        private DXTextEdit dxTextEdit3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private DXTextEdit dxTextEdit4;
        private DXTextEdit dxTextEdit5;
        private LabelControl labelControl6;
        private DXTextEdit dxTextEdit6;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private CmbUsers cmbUsers1;
        private LabelControl labelControl9;
        private CmbUsers cmbUsers2;
        private CmbCustomerGroups cmbCustomerGroups1;
        private LabelControl labelControl10;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private NavBarGroup navBarGroup5;
        private CkbShops ckbShops1;
        private LabelControl labelControl11;
        private CmbMaterialStoreHouses cmbMaterialStoreHouses1;
        /// <summary>
        /// Builds the designer controls that the handlers below operate on.
        /// </summary>
        public BenchJobBillDetails4MaterialUse()
        {
            InitializeComponent();
        }
        private void dxDgvViewer1_DoubleClick(object sender, EventArgs e)
        {
            // Passes null sender and args, so menuView_Click must not rely on either.
            menuView_Click(null, null);
        }
        private void menuRefresh_Click(object sender, EventArgs e)
        {
            // Refresh always queries, unlike the condition handlers, which go through
            // QueryAutoImmediately.
            Query();
        }
        private void butClear_Click(object sender, EventArgs e)
        {
            // Conditions are cleared before the automatic query so that it runs with empty
            // filters; in the reverse order it would use the old values.
            ClearCondition();
            QueryAutoImmediately();
        }
        private void butQuery_Click(object sender, EventArgs e)
        {
            Query();
        }
        /// <summary>
        /// All six conditionN_Changed handlers share this body, so each editor's reaction can be
        /// changed on its own.
        /// </summary>
        private void condition1_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void condition2_Changed(object sender, EventArgs e)
        {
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
    }
}
