using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.Models;
using DevExpress.Data;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：在线编号清单
    /// </summary>
    public partial class FormReport4AssertNumbering : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private PnlDateTimeScope pnlDateTimeScope;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;
        private PivotGridControl pivotGridControl;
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
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CkbShops ckbShops;
        private PivotGridField pivotGridField16;

        /// <summary>
        /// Unlike the sibling forms, this implements OnConfirmClose publicly rather than
        /// explicitly, so callers can reach it without casting to IDXFrmTitle. It always returns
        /// true.
        /// </summary>
        public bool OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// Each filter change commits at once so the pivot grid refreshes straight away.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// Clear resets every condition and then commits, refreshing the pivot to the unfiltered
        /// data.
        /// </summary>
        private void ButQueryClear_Clear(object sender, System.EventArgs e) { ResetConditions(); Commit(); }
        /// <summary>
        /// Empty handler: validation never cancels, so focus can always leave the control.
        /// </summary>
        private void Control_Validating(object sender, System.ComponentModel.CancelEventArgs e) { }
        /// <summary>
        /// Option changes refresh through the same Commit path as filter changes.
        /// </summary>
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }
    }
}
