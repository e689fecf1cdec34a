using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraNavBar;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// Report form for customer spread by enum category, shown as a pivot grid and filtered by date
    /// range and shops.
    /// </summary>
    public partial class FormReport4CustomerDistributing4EnumTypes : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXButton btnExport;
        private PivotGridControl pivotGrid;
        private PivotGridField pivotGridField1;
        private PivotGridField pivotGridField2;
        private PivotGridField pivotGridField3;
        private PivotGridField pivotGridField4;
        private PivotGridField pivotGridField5;
        private PivotGridField pivotGridField6;
        private PivotGridField pivotGridField7;
        private PivotGridField pivotGridField8;
        private PivotGridField pivotGridField9;
        private PivotGridField pivotGridField10;
        private PivotGridField pivotGridField11;
        private PivotGridField pivotGridField12;
        private PivotGridField pivotGridField13;
        private PivotGridField pivotGridField14;
        private PivotGridField pivotGridField15;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarGroup navBarGroupQuery;
        private NavBarGroupControlContainer navBarGroupQueryContainer;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private NavBarGroupControlContainer navBarGroupShopsContainer;
        private NavBarGroup navBarGroupShops;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
        /// <summary>
        /// Flags kept per instance; their values persist for the life of the form.
        /// </summary>
        private bool isInitialized;
        private bool isQueried;
        /// <summary>
        /// Explicit interface implementation, so closing is reachable only through IDXFrmTitle; it
        /// always returns true, so the form never blocks its own close.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// The static constructor runs HappyToLogMsg.Startup once, before the first instance or
        /// static member of this form is used.
        /// </summary>
        static FormReport4CustomerDistributing4EnumTypes()
        {
            HappyToLogMsg.Startup();
        }
    }
}
