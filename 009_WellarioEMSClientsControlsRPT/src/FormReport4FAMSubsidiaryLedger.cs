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
    /// 报表：科目明细账统计表
    /// </summary>
    public sealed partial class FormReport4FAMSubsidiaryLedger : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip;
        private DXDgvViewer dgvViewer;
        private CmbAccounts cmbAccounts;
        private ToolStripMenuItem menuItem;
        private PnlAccPIDScope pnlAccPIDScope;
        private DXTextEdit txtKeyword;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroup;
        private NavBarGroupControlContainer navBarGroupControlContainer;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private DXButton btnExport;
        private CmbShops cmbShops;
        private LabelControl labelControl3;
        private string queryText;
        private bool loaded;

        /// <summary>
        /// Always returns true, so closing never prompts.
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// Filter changes commit at once.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        /// <summary>
        /// The menu item calls the query handler with null arguments, so that handler must tolerate
        /// a null sender and args.
        /// </summary>
        private void MenuItem_Click(object sender, System.EventArgs e) { RunQuery(null, null); }

        /// <summary>
        /// Changing the account first resets the dependent conditions and then commits, so stale
        /// filters from the previous account are not applied to the new one.
        /// </summary>
        private void Account_Changed(object sender, System.EventArgs e) { ResetConditions(); Commit(); }
        /// <summary>
        /// Option changes commit at once, like filter changes.
        /// </summary>
        private void Option_Changed(object sender, System.EventArgs e) { Commit(); }
    }
}
