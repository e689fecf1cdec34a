/*
 * Event handlers and control fields for the mission dispatch bench. Changes in the period panel,
 * the linkman box, both user pickers and the state radio group call QueryAutoImmediately, while
 * the go button and the query menu item call Query. Clearing runs ClearCondition before
 * QueryAutoImmediately, so the query that follows sees the reset conditions. The modify item
 * reuses the grid's open handler, and the new-mission handler lives in the main part of the class.
 */
using System;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.PIM
{
    partial class BenchMissions
    {
        /// <summary>
        /// Owns contextMenuStrip1, which InitializeComponent creates with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filters Title; dxTextEdit2 filters Description and dxTextEdit3 filters Tag, each as a
        /// substring.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Its UserCode must equal ChargeUserCode exactly.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUserRespons;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mniQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniClearCondition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuNew;
        private System.Windows.Forms.ToolStripMenuItem mniModify;
        /// <summary>
        /// Its SelectedCode is matched exactly against CustomerCode when it is not empty.
        /// </summary>
        private Wellario.EMS.BusiWinForms.SltCustomer sltCustomer;
        /// <summary>
        /// KeyColumnName is Id, so SelectedKeyValue gives the Guid text of the chosen mission.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dxDgvViewer1;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        /// <summary>
        /// Its whole text is compared with Acc4LinkmanName, not as a substring.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbLinkmans cmbLinkmans;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private Wellario.EMS.BusiWinForms.ButQueryClear btnGo;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        /// <summary>
        /// Holds the items 0, 1 and 2 for all, in progress and closed; OnQuery reads only
        /// SelectedIndex.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup cmbMissionStates;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Its UserCode is searched as a substring of ParticipateUserCodes, as the participants are
        /// kept in one text column.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUserColsers;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;

        private void pnlDateTimeScope_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void cmbLinkmans_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void cmbUserRespons_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void cmbUserColsers_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void cmbMissionStates_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void mniClearCondition_Click(object sender, EventArgs e)
        {
            // Conditions are reset first so the query that follows runs without them.
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        private void btnGo_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        private void mniQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        private void mniModify_Click(object sender, EventArgs e)
        {
            // Null arguments do no harm here, because the open handler reads only the grid's
            // selected key.
            this.dxDgvViewer1_DoubleClick(null, null);
        }
    }
}
