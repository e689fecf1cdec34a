using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models.PIM;
namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    ///     快速练习台：编辑或查看工作汇报单
    /// </summary>
    public sealed partial class BenchWorkReports : BenchQuery, IBenchQuery, IBench
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit2;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl5;

        #endregion Fields

        #region Methods

        private void customerComboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.textEditWorkReportNumber_CustomerID(null, null);
        }

        private void OnEnter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void textEditWorkReportNumber_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void comboBoxEditEntryEmployee_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void CreateWorkReport(object sender, System.EventArgs e)
        {
            var workReport = new WorkReport();
            FormProceeding.Present(workReport);
        }

        private void pubComboBoxQuery_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void PubOnValueChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void OnQueryClearClick(object sender, System.EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        #endregion Methods
    }
}
