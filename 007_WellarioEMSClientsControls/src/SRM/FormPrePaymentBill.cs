namespace Wellario.EMS.ClientsControls.SRM
{
    using Wellario.Common.Utilities;
    using Dalsalia.Data.Models;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Benchs;
    using Wellario.EMS.BusiWinForms.GSS;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;
    using Wellario.EMS.Models.SRM;
    using DevExpress.XtraEditors;

    /// <summary>
    /// 预付款单-窗体
    /// </summary>
    [ToLogMessage]
    public sealed class FormPrePaymentBill : FormBill, IFormBill
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit dxMemoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.EMS.BusiWinForms.CmbEnumItems cmbEnumItems1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip1;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip2;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip3;
        private Wellario.EMS.BusiWinForms.SltSupplier sltSupplier1;
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit4;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Date dxTextEdit4Date1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        private System.Windows.Forms.PropertyGrid pgBill;

        public FormPrePaymentBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pgBill = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            this.pgBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgBill.Name = "pgBill";
            this.Controls.Add(this.pgBill);
            this.pgBill.BringToFront();
            this.Name = "FormPrePaymentBill";
            this.Text = "预付款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            pgBill.SelectedObject = CurBill;
        }

        #region 属性

        /// <summary>
        /// 当前付款单Bill
        /// </summary>
        private PrePaymentBill CurPrePaymentBill
        {
            // Yields null when the loaded bill is not a PrePaymentBill.
            get { return this.CurBill as PrePaymentBill; }
            set { this.CurBill = value; }
        }
        #endregion

        #region 接口实现

        /// <summary>
        /// 审核预处理
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 弃审核预处理
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
        #endregion
    }
}
