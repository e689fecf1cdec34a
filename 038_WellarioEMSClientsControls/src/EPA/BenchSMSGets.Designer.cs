using Wellario.EMS.BusiWinForms.Benchs;
namespace Wellario.EMS.ClientsControls.EPA
{
    /// <summary>
    ///     快速练习台：编辑或查看短信发送记录
    /// </summary>
    public sealed partial class BenchSMSGets : BenchQuery, IBenchQuery, IBench
    {
        #region Fields

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private DevExpress.XtraNavBar.NavBarControl navBarControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroupQuery;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainerQuery;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;

        #endregion Fields

        #region Constructors

        /// <summary>
        ///     快速练习台：编辑或查看短信发送记录
        /// </summary>
        public BenchSMSGets()
        {
            InitializeComponent();
        }

        #endregion Constructors

        #region Methods

        private void OnValueChanged(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void OnTextChanged(object sender, System.EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void PubOnValueChanged(object sender, System.EventArgs e)
        {
            this.Query();
        }

        private void PubOnSelectedChanged(object sender, System.EventArgs e)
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
