/*
 * Event handlers and control fields for the work-log query bench. Edits to the subject box, the
 * two user pickers or the period panel each call QueryAutoImmediately, while the query button and
 * the query menu item call Query. Clearing runs ClearCondition before QueryAutoImmediately, so the
 * query that follows sees the emptied conditions. The add item opens a new Logy, and the modify
 * item reuses the grid's open handler.
 */
using System;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.PIM
{
    partial class BenchLogys
    {
        /// <summary>
        /// Owns contextMenuStrip1, which InitializeComponent creates with this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Subject filter: its text becomes a substring match on Title, and each edit fires
        /// QueryAutoImmediately.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtProject;
        private DevExpress.XtraEditors.LabelControl lblProject;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers;
        private DevExpress.XtraEditors.LabelControl lblUsers;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mniQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mniClearCondition;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnjAdd;
        private System.Windows.Forms.ToolStripMenuItem mniModify;
        /// <summary>
        /// KeyColumnName is set to Id, so SelectedKeyValue gives the Guid text used to load the
        /// selected log.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer gridView1;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.LabelControl lblManagers;
        /// <summary>
        /// Its UserCode is matched exactly against ChargeUserCode, whereas cmbUsers is matched as a
        /// substring of ParticipateUserCodes.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbUsers cmbManagers;
        private DevExpress.XtraEditors.LabelControl lblDateTimeScope;
        private Wellario.EMS.BusiWinForms.ButQueryClear btnQuery;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        /// <summary>
        /// Filters Description; dxTextEdit3 filters Tag, and both sit under the single
        /// labelControl1 caption.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;

        private void mniClearCondition_Click(object sender, EventArgs e)
        {
            // Conditions are emptied first so the query that follows runs without them.
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        private void mniQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }

        private void txtProject_EditValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void cmbManagers_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void cmbUsers_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void pnlDateTimeScope_ValueChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void mnjAdd_Click(object sender, EventArgs e)
        {
            // Opens a new Logy object that was not loaded from the remote proxy.
            FormProceeding.Present(new Wellario.EMS.Models.PIM.Logy());
        }

        private void mniModify_Click(object sender, EventArgs e)
        {
            // Null arguments do no harm here, because the open handler reads only the grid's
            // selected key.
            this.gridView1_DoubleClick(null, null);
        }
    }
}
