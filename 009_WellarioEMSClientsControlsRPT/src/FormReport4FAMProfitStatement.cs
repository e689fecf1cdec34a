/*
 * Declares the controls of a profit-statement form: an accounting-period picker, query/clear
 * buttons and a shop check list in a left navigation bar, a grid on the right, and an export
 * button. The condition and option handlers each call Commit, and the clear handler calls
 * ResetConditions before Commit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Dalsalia.Data.Models;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：损益表（利润报表）
    /// </summary>
    public sealed partial class FormReport4FAMProfitStatement : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer;
        private PnlAccPID pnlAccPID;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private LabelControl labelControl;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CkbShops ckbShops;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// The reset must come first, so that Commit works from the cleared conditions rather than
        /// the previous ones.
        /// </summary>
        private void ButQueryClear_Clear(object sender, System.EventArgs e) { ResetConditions(); Commit(); }
    }
}
