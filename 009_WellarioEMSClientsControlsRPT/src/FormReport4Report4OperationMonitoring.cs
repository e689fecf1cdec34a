using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
namespace Wellario.EMS.ClientsControls.RPT
{
    public partial class FormReport4Report4OperationMonitoring : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private PnlDateTimeScope pnlDateTimeScope;
        private PanelControl panelControl;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarGroup navBarGroupQuery;
        private NavBarGroupControlContainer navBarGroupQueryContainer;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;
        private NavBarGroup navBarGroupShops;
        private NavBarGroupControlContainer navBarGroupShopsContainer;
        private CkbShops ckbShops;
        private DXDgvViewer dgvViewer;
        private DXButton btnRefresh;
        /// <summary>
        /// Query conditions held as strings for the current query.
        /// </summary>
        private string queryBeginTime;
        private string queryEndTime;
        private string queryShopIds;
        private void OnQueryValidating(object sender, CancelEventArgs e) { }
        /// <summary>
        /// Query, Refresh and Clear all end in Commit, so each one reruns the query.
        /// </summary>
        private void OnQueryClick(object sender, EventArgs e)
        {
            Commit();
        }
        /// <summary>
        /// Public rather than explicit, so it is also callable on the form type itself; it always
        /// allows closing.
        /// </summary>
        public bool OnConfirmClose()
        {
            return true;
        }
        private void OnRefreshClick(object sender, EventArgs e)
        {
            Commit();
        }
        /// <summary>
        /// Conditions are reset before Commit so the rerun uses the cleared values, not the
        /// previous ones.
        /// </summary>
        private void OnClearClick(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }
        /// <summary>
        /// The static constructor runs HappyToLogMsg.Startup once per application domain, before
        /// this form is first used.
        /// </summary>
        static FormReport4Report4OperationMonitoring()
        {
            HappyToLogMsg.Startup();
        }
    }
}
