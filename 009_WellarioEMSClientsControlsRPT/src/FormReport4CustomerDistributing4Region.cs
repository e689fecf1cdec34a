using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;

using DevExpress.XtraPivotGrid;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// Report form for customer spread by region, with pie and bar chart tabs plus a detail tab
    /// holding the pivot grid, filtered by date range and shops.
    /// </summary>
    public partial class FormReport4CustomerDistributing4Region : DXFrmTitle, IDXFrmTitle
    {
        private System.ComponentModel.IContainer components;

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPagePie;
        private DevExpress.XtraTab.XtraTabPage tabPageBars;
        private DXChartPies chartPies;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerBars;
        /// <summary>
        /// Two bar charts share one split container on the bars tab.
        /// </summary>
        private DXChartBars chartBars1;
        private DXChartBars chartBars2;
        private DevExpress.XtraTab.XtraTabPage tabPageDetail;
        private DXButton btnExport;
        private DevExpress.XtraPivotGrid.PivotGridControl pivotGrid;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField1;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField2;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField3;
        private DevExpress.XtraPivotGrid.PivotGridField pivotGridField4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupQuery;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupQueryContainer;
        private PnlDateTimeScope pnlDateTimeScope;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupShopsContainer;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupShops;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
    
        private bool isInitialized;
        private bool isQueried;
        /// <summary>
        /// Holds the query result so the charts and the pivot grid can all be shown from the same
        /// table.
        /// </summary>
        private DataTable resultTable;
        /// <summary>
        /// Explicit interface implementation; it always returns true, so closing is never refused.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// Runs HappyToLogMsg.Startup once, before the form type is first used.
        /// </summary>
        static FormReport4CustomerDistributing4Region()
        {
            HappyToLogMsg.Startup();
        }
    }
}
