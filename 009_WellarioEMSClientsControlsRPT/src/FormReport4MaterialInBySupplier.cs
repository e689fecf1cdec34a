using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：分供应商采购入库统计表
    /// </summary>
    public sealed partial class FormReport4MaterialInBySupplier : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private ToolStripMenuItem menuItem1;
        private PnlDateTimeScope pnlDateTimeScope;
        private DXDgvViewer dgvViewer;
        private ContextMenuStrip contextMenuStrip;
        private CmbMaterialStoreHouses cmbMaterialStoreHouses;
        private CmbUsers cmbUsers1;
        private CmbUsers cmbUsers2;
        private CkbBilayers ckbBilayers;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroupPurchase;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private CkbShops ckbShops;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private DXChartPies chartPies;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private NavBarGroup navBarGroup5;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;

        /// <summary>
        /// Always returns true, so the form closes without a confirmation prompt.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// A change to any filter control re-applies the conditions at once through Commit.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// The context menu item reuses the query button handler with null arguments, so that
        /// handler must not rely on its sender or event args.
        /// </summary>
        private void MenuItem_Click(object sender, System.EventArgs e) { BtnQuery_Click(null, null); }
 
        /// <summary>
        /// Option changes share the same immediate Commit path as filter changes.
        /// </summary>
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// Unlike the other report forms, clearing here does not call Commit, so the shown result
        /// stays as it was until the next change or query.
        /// </summary>
        private void ButQueryClear_Clear(object sender, System.EventArgs e) { ClearConditions(); }

        /// <summary>
        /// 报表：分供应商采购入库统计表
        /// </summary>
        public FormReport4MaterialInBySupplier()
        {
            // Must run before the nav bar group is touched, since the group is created here.
            InitializeComponent();
            //采购
            navBarGroupPurchase.Expanded = true;

        }
    }
}
