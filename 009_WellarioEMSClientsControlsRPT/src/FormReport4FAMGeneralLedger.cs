using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalsalia.Data.Models;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：总账统计表
    /// </summary>
    public sealed partial class FormReport4FAMGeneralLedger : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private DXDgvViewer dgvViewer;
        private LabelControl labelControl1;
        private CmbAccounts cmbAccountsFrom;
        private PnlAccPIDScope pnlAccPIDScope;
        private CmbAccounts cmbAccountsTo;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private NumericUpDown numericUpDown;
        private CheckEdit checkEdit;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroup navBarGroup2;
        private LabelControl labelControl4;
        private DXButton btnExport;
        private CmbShops cmbShops;
        private LabelControl labelControl5;

        /// <summary>
        /// Always returns true; closing never prompts.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// Empty: changing the account range, shop or level does not re-query on its own, so
        /// results only change through an explicit query.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) {}
        /// <summary>
        /// Empty as well; option toggles have no immediate effect on the grid.
        /// </summary>
        private void Option_Changed(object sender, System.EventArgs e) { }
    }
}
