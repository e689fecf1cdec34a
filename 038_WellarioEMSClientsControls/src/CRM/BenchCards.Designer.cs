using Wellario.EMS.BusiWinForms.Benchs;
namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    ///     快速练习台：编辑或查看客户卡
    /// </summary>
    public sealed partial class BenchCards : BenchQuery, IBenchQuery, IBench
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupQuery;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerQuery;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit4;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit5;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit6;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.Common.WinForms4DXperience.DXTextEdit textEdit7;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///     快速练习台：编辑或查看客户卡
        /// </summary>
        public BenchCards()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        void IBench.OnPrepareDataAfterShown()
        {
            this.ClearCondition();
            this.Query();
        }

        private void ckbTagIDs_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void cmbCardLevels_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void OnQueryClear(object sender, System.EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        private void textEditBarcode_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void textEditCardName_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void textEditCardNumber_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void textEditLinkmanName_Enter(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        #endregion Methods
    }
}
