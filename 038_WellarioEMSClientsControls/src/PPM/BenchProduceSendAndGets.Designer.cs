using Wellario.EMS.BusiWinForms.Benchs;
namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    ///     快速练习台：编辑或查看生产任务单
    /// </summary>
    public sealed partial class BenchProduceSendAndGets : BenchQuery, IBenchQuery, IBench
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Wellario.EMS.BusiWinForms.CmbStrings cmbStrings;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit2;
        private Wellario.EMS.BusiWinForms.SltCustomer sltCustomer;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private Wellario.EMS.BusiWinForms.LstEnumItems lstEnumItems1;
        private Wellario.EMS.BusiWinForms.LstEnumItems lstEnumItems2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;

        #endregion Fields

        #region Methods

        private void sltCustomer_OnSelectedChanged(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void comboBoxEditProductNum_KeyDown(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void txtnFinishInbound_KeyDown(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void txtnTotalReject_KeyDown(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void txtnProduceTaskCode_KeyDown(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void txtnPorduceBatch_TextChanged(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void sltGoodstyle_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void pubComboBoxRequestFinishType_KeyDown(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void radioGroupVerifyStatus_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        private void PubEventOnSelectedChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void OnQueryClearClick(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void 新建派发单ToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            FormProduceSendAndGet.Present(string.Empty);
        }

        private void btnEntryStatus_KeyDown(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void comboBoxEditEntryEmployee_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        #endregion Methods
    }
}
