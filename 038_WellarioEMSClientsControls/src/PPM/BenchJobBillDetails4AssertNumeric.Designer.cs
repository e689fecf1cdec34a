using Wellario.EMS.BusiWinForms.Benchs;
namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    ///     快速练习台：编辑或查看加工指令单明细，按照数量核对分类
    /// </summary>
    public sealed partial class BenchJobBillDetails4AssertNumeric : BenchQuery, IBenchQuery, IBench
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.EMS.BusiWinForms.SltCustomer sltCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers2;
        private Wellario.EMS.BusiWinForms.CmbCustomerGroups cmbCustomerGroups;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer5;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup5;
        private Wellario.EMS.BusiWinForms.CkbShops ckbShops;

        #endregion Fields

        #region Methods

        private void customerComboBoxEdit_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            textEditBillCode_CustomerID(null, null);
        }

        private void PubEventOnSelectedChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void radioGroupAssertNumeric_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        private void OnQueryClearClick(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void OnEnter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void comboBoxEditEntryEmployee_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void sltGoodstyle_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void txtnPlanOutbound_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void txtnFinishInbound_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        #endregion Methods
    }
}
