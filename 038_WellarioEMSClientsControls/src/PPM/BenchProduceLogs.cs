namespace Wellario.EMS.ClientsControls.PPM
{
    public sealed partial class BenchProduceLogs : Wellario.EMS.BusiWinForms.Benchs.BenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBench
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip cms;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiCopy;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer4Logs;
        private System.Windows.Forms.ToolStripMenuItem tsmiExcelResultExport;
        private System.Windows.Forms.ToolStripSeparator tssSeparator1;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers4StuffOPuser;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope4StuffOPtime;
        private System.Windows.Forms.ToolStripMenuItem tsmiExcelResultSave;
        private System.Windows.Forms.ToolStripSeparator tssSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiQuery;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeStuffOPC;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeStuffOPName;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeDescription;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lbcStuffOPcontent;
        private System.Windows.Forms.ToolStripMenuItem tsmiPreview;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;

        private void btnQuery_Click(object sender, System.EventArgs e)
        {
            this.QueryIfValid(null, null);
        }
        private void dgvViewer4Logs_CurrentRowChanged(object sender, System.EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void cmbUsers4StuffOPuser_SelectedChanged(object sender, System.EventArgs e)
        {
            base.QueryAutoImmediately();
        }
        private void tsmiQuery_Click(object sender, System.EventArgs e)
        {
            base.Query();
        }
        private void tsmiExcelResultExport_Click(object sender, System.EventArgs e)
        {
            base.Query();
        }
        private void tcmiClear_Click(object sender, System.EventArgs e)
        {
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
        static BenchProduceLogs()
        {
            HappyToLogMsg.Startup();
        }
    }
}
