using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// 报表：供应商月结统计表
    /// </summary>
    public sealed partial class FormReport4SupplierMonthlyClose : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer1;
        private ContextMenuStrip contextMenuStrip;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator toolStripSeparator;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private DXChartPies chartPies1;
        private DXButton btnExport;
        private XtraTabPage xtraTabPage3;
        private DXChartPies chartPies2;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CkbShops ckbShops;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private LstEnumItems lstEnumItems;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private DXTextEdit txtKeyword;
        private LabelControl labelControl;
        private NavBarGroup navBarGroup3;
        private ToolStripMenuItem menuItem3;
        private XtraTabPage xtraTabPage4;
        private DXDgvViewer dgvViewer2;
        private bool loaded;

        /// <summary>
        /// Always returns true, so closing never asks for confirmation.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// Shop, status or keyword changes commit at once to refresh the statistics.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }

        /// <summary>
        /// Every context menu item wired here re-runs the query handler with null arguments, so
        /// that handler must not rely on sender or event args.
        /// </summary>
        private void MenuItem_Click(object sender, System.EventArgs e) { RunQuery(null, null); }
        /// <summary>
        /// Option changes share the immediate Commit path.
        /// </summary>
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }
    }
}
