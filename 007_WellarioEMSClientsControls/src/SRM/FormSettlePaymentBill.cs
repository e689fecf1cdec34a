namespace Wellario.EMS.ClientsControls.SRM
{
    using DevExpress.XtraGrid.Views.Base;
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
    using DevExpress.Utils;
    using grproLib;

    /// <summary>
    /// 结算付款单-窗体
    /// </summary>
    [ToLogMessage]
    public sealed partial class FormSettlePaymentBill : FormBill, IFormBill
    {
        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip1;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Wellario.EMS.BusiWinForms.SltSupplier sltSupplier1;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure2;
        private Wellario.EMS.BusiWinForms.CmbStrings cmbStrings1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit4;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip4;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Date dxTextEdit4Date1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Wellario.Common.WinForms4DXperience.DXDgvEditor dxDgvEditor1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private grproLib.GridppReport gridppReport1;

        private System.Windows.Forms.PropertyGrid pgBill;

        public FormSettlePaymentBill()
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
            this.dxDgvEditor1 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
            this.dxDgvEditor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dxDgvEditor1.Name = "dxDgvEditor1";
            this.dxDgvEditor1.OnCellValueChanged += new System.EventHandler<CellValueChangedEventArgs>(this.OnDgvCellValueChanged);
            this.Controls.Add(this.dxDgvEditor1);
            this.Controls.Add(this.pgBill);
            this.pgBill.BringToFront();
            this.Name = "FormSettlePaymentBill";
            this.Text = "结付单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            pgBill.SelectedObject = CurBill;
            dxDgvEditor1.DataSourceAsArrayList = CurBill == null ? null : CurBill.Details;
        }

        /// <summary>
        /// 明细随单据编号保存
        /// </summary>
        public override bool OnSaveVerifying()
        {
            foreach (SettlePaymentBillDetail dtl in CurBill.Details) dtl.ParentBillCode = CurBill.Code;
            return true;
        }

        /// <summary>
        /// 核销合计变更：合计各明细的结付金额，扣除预付冲抵与抹零后即为现金结付额
        /// </summary>
        private void OnCurWriteOffTotalChangedAndCalcBalance()
        {
            var bill = this.CurSettlePaymentBill;
            if (bill == null) return;
            decimal total = 0m;
            if (bill.Details != null)
                foreach (SettlePaymentBillDetail dtl in bill.Details) total += dtl.SettleAmount;
            bill.CashSettleAmount = total - bill.PrepaySettleAmount - bill.MolingAmount;
            pgBill.Refresh();
        }

        #region 属性

        /// <summary>
        /// 当前结算付款单Bill
        /// </summary>
        private SettlePaymentBill CurSettlePaymentBill
        {
            // Read-only view; yields null when the loaded bill is not a SettlePaymentBill.
            get { return this.CurBill as SettlePaymentBill; }
        }
        #endregion

        #region 事件处理

        /// <summary>
        /// 单元格变更值Changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnDgvCellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Any grid cell edit recalculates the write-off total and balance, including edits to
            // cells that do not affect the amounts.
            this.OnCurWriteOffTotalChangedAndCalcBalance();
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
