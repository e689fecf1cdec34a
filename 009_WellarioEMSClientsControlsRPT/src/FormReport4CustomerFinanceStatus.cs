using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：客户财务状况总表
    /// </summary>
    public sealed partial class FormReport4CustomerFinanceStatus : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private PnlAccPID pnlAccPID;
        private CmbCustomerGroups cmbCustomerGroups;
        private CheckEdit checkEdit;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private XtraTabPage xtraTabPage3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private DXChartPies chartPies1;
        private DXChartPies chartPies2;
        private DXButton btnExport;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroup navBarGroup2;
        private CkbShops ckbShops;
        private LabelControl labelControl3;
        private CmbUsers4CustomerCharge cmbUsers4CustomerCharge;

        /// <summary>
        /// Always returns true, so the form closes without a confirmation prompt.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// Both context menu items route to the query button handler with null sender and args, so
        /// that handler must not depend on either.
        /// </summary>
        private void MenuItem_Click(object sender, System.EventArgs e) { RunQuery(null, null); }
        /// <summary>
        /// Filter changes commit at once instead of waiting for a query.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
    }
}
