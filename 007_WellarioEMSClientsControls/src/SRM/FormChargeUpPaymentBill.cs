namespace Wellario.EMS.ClientsControls.SRM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.GSS;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.GSS;
    using Wellario.EMS.Models.SRM;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraTab;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.Common.Utilities;
    using FormMsgBox = Wellario.Common.WinForms4DXperience.DXMsg;
    using IBill = Wellario.EMS.Models.Bill;

    /// <summary>
    /// 充值付款单-窗体
    /// </summary>
    [ToLogMessage]
    public sealed class FormChargeUpPaymentBill : FormBill, IFormBill, IMoreTabButton
    {
        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit dxMemoEdit1;
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.EMS.BusiWinForms.SltSupplier sltSupplier1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip3;
        private System.Windows.Forms.Panel panel1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure3;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Date dxTextEdit4Date1;

        private System.Windows.Forms.PropertyGrid pgBill;

        public FormChargeUpPaymentBill()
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
            this.Name = "FormChargeUpPaymentBill";
            this.Text = "应付单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            pgBill.SelectedObject = CurBill;
        }

        /// <summary>
        /// 更多按钮：相关业务单据、结算付款单
        /// </summary>
        public override System.Collections.ArrayList OnBuildMoreButtons()
        {
            return new System.Collections.ArrayList { new MoreTabButtonItem("RelatedBusinessBill", "相关业务单据"), new MoreTabButtonItem("SettlePaymentBill", "结算付款单") };
        }

        public override bool OnResponseMoreButtons(MoreTabButtonItem moreTBI)
        {
            if (moreTBI.Key == "SettlePaymentBill") OnBtnMoreTabClick_SettlePaymentBill(this, EventArgs.Empty);
            else OnBtnMoreTabClick_RelatedBusinessBill(this, EventArgs.Empty);
            return true;
        }

        #region 属性

        /// <summary>
        /// 当前付款单Bill
        /// </summary>
        private ChargeUpPaymentBill CurChargeUpPaymentBill
        {
            // Yields null when the loaded bill is not a ChargeUpPaymentBill.
            get { return this.CurBill as ChargeUpPaymentBill; }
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
        #endregion

        #region 事件

        /// <summary>
        /// 相关业务单据按钮Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnMoreTabClick_RelatedBusinessBill(object sender, EventArgs e)
        {
            var curBill = this.CurBill as ChargeUpPaymentBill;
            if (curBill == null)
            {
                FormMsgBox.OK("充值付款单不存在", FormMsgBox.IconType.Warning);
                return;
            }

            var frm = new FormSettlePaymentBills();
            // Related bills are found by this bill's Code, not a type-specific code field.
            var filter = new FilterRelatedBusinessBill4ChargeUp(curBill.Code);
            FormBench.Present(frm, filter);
        }

        /// <summary>
        /// 结算付款单按钮Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnMoreTabClick_SettlePaymentBill(object sender, EventArgs e)
        {
            // The bill is captured here and used later inside the callback, so the callback sees
            // this object even if the form loads another bill meanwhile.
            var bill = this.CurBill as ChargeUpPaymentBill;
            if (bill == null)
            {
                FormMsgBox.OK("充值付款单不存在", FormMsgBox.IconType.Warning);
                return;
            }

            var frm = new FormSettlePaymentBills();

            // Runs when the bench delivers its result; it decides which settlement bill the new
            // form shows.
            var recall = new RecallWhenBenchPresenting_Delivery(b =>
            {
                var list = b as List<IBill>;
                // With no delivered bills the form's bill is left unset, so the form opens without
                // a bill.
                if (list == null || list.Count == 0)
                {
                    return;
                }

                // Only the first delivered bill is used; the rest of the list is ignored.
                var settleBill = list[0] as SettlePaymentBill;
                // A result that is not a settlement bill, or one with no detail lines, is replaced
                // by a new settlement bill for this top-up's supplier and business date, carrying
                // the amount from GetAmountWriteOff.
                if (settleBill == null || settleBill.Details.IsNullOrEmptyEx())
                {
                    settleBill = new SettlePaymentBill(bill.SupplierCode,
                        bill.BusiDate,
                        null,
                        bill.GetAmountWriteOff());
                }

                // Set inside the callback so the form receives the chosen bill before the bench
                // shows it.
                frm.CurBill = settleBill;
            });
            var filter = new FilterRelatedBusinessBill4ChargeUp(bill.Code);
            // Same filter as the related-bill button, plus the callback that picks the bill to
            // show.
            FormBench.Present(frm, filter, recall);
        }
        #endregion
    }
}
