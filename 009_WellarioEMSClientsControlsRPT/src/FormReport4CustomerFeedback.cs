using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Dalsalia.Data.Models;
using DevExpress.XtraPivotGrid;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：按客户品牌接收明细表
    /// </summary>
    public partial class FormReport4CustomerFeedback : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private PnlDateTimeScope pnlDateTimeScope;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroupOrders;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private DXChartPies chartPies;
        private DXDgvViewer dgvViewer;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private NavBarGroup navBarGroup3;
        private CkbShops ckbShops;

        /// <summary>
        /// Always returns true, so closing this report never asks for confirmation and no filter
        /// state is kept or checked on close.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// Every filter change applies at once through Commit, with no separate query step.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// Clearing resets the conditions and then commits, so the grid and chart refresh to the
        /// unfiltered result straight away.
        /// </summary>
        private void ButQueryClear_Clear(object sender, System.EventArgs e) { ClearConditions(); Commit(); }
        /// <summary>
        /// 报表：按客户品牌接收明细表
        /// </summary>
        public FormReport4CustomerFeedback()
        {
            // Must run first; the nav bar groups below are only created by InitializeComponent.
            InitializeComponent();
           
            //订单目录[展开]
            navBarGroupOrders.Expanded = true;
        }

        /// <summary>
        /// Set by code not shown here; its name suggests guarding against early event handling.
        /// </summary>
        private bool loaded;
    }
}
