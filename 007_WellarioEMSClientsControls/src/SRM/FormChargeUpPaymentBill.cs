/*
 * Edits a supplier top-up bill: the payable amount, the cost expense account, a description and
 * handling data, plus read-only settled and unsettled amounts grouped in a panel. OnFill shows
 * CurChargeUpPaymentBill, and OnSaveVerifying copies the editable fields back; the two read-only
 * amounts are never written. Two more-tab buttons open the settlement payment bench, filtered by
 * this bill's Code. One only lists related bills. The other also passes a recall that sets a
 * settlement bill on the bench form, building one from this top-up bill when nothing usable is
 * delivered. This form never blocks checking.
 */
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
        /// <summary>
        /// Payable amount with two decimals; negative values are accepted.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit dxMemoEdit1;
        /// <summary>
        /// Saved as DebitAccountCode; this form sets no credit account.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts1;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.EMS.BusiWinForms.SltSupplier sltSupplier1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip3;
        /// <summary>
        /// Panel at y=212 that groups the settled and unsettled amounts. Its children use positions
        /// relative to the panel.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Read-only, filled from SettledAmount.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Read-only, filled from GetAmountWriteOff().
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure3;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip4;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Date dxTextEdit4Date1;

        public FormChargeUpPaymentBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.dxLabTip1 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sltSupplier1 = new Wellario.EMS.BusiWinForms.SltSupplier();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.dxLabTip2 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAccounts1 = new Wellario.EMS.BusiWinForms.CmbAccounts();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure2 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure3 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.dxLabTip3 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.dxMemoEdit1 = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.dxLabTip4 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers1 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Date1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Date();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 供应商
            this.dxLabTip1.Location = new System.Drawing.Point(12, 104);
            this.dxLabTip1.Name = "dxLabTip1";
            this.dxLabTip1.Size = new System.Drawing.Size(740, 2);
            this.labelControl1.Location = new System.Drawing.Point(12, 118);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "供应商家";
            this.sltSupplier1.Location = new System.Drawing.Point(110, 114);
            this.sltSupplier1.Name = "sltSupplier1";
            this.sltSupplier1.Size = new System.Drawing.Size(240, 24);
            this.labelControl2.Location = new System.Drawing.Point(392, 118);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Text = "供方经手人员";
            this.dxTextEdit1.Location = new System.Drawing.Point(490, 114);
            this.dxTextEdit1.Name = "dxTextEdit1";
            this.dxTextEdit1.Size = new System.Drawing.Size(240, 24);
            this.labelControl3.Location = new System.Drawing.Point(12, 148);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Text = "采购摘要";
            this.dxTextEdit2.Location = new System.Drawing.Point(110, 144);
            this.dxTextEdit2.Name = "dxTextEdit2";
            this.dxTextEdit2.Size = new System.Drawing.Size(620, 24);
            // 应付
            this.dxLabTip2.Location = new System.Drawing.Point(12, 176);
            this.dxLabTip2.Name = "dxLabTip2";
            this.dxLabTip2.Size = new System.Drawing.Size(740, 2);
            this.labelControl4.Location = new System.Drawing.Point(12, 190);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "应付金额";
            this.dxTextEdit4Figure1.Location = new System.Drawing.Point(110, 186);
            this.dxTextEdit4Figure1.Name = "dxTextEdit4Figure1";
            this.dxTextEdit4Figure1.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure1.Precision = 2;
            this.dxTextEdit4Figure1.IsAllowNegative = true;
            this.labelControl5.Location = new System.Drawing.Point(392, 190);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "成本支出科目";
            this.cmbAccounts1.Location = new System.Drawing.Point(490, 186);
            this.cmbAccounts1.Name = "cmbAccounts1";
            this.cmbAccounts1.Size = new System.Drawing.Size(240, 24);
            // 已结、未结
            this.panel1.Location = new System.Drawing.Point(0, 212);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(760, 32);
            this.labelControl7.Location = new System.Drawing.Point(12, 8);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "已结金额";
            this.dxTextEdit4Figure2.Location = new System.Drawing.Point(110, 4);
            this.dxTextEdit4Figure2.Name = "dxTextEdit4Figure2";
            this.dxTextEdit4Figure2.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure2.Properties.ReadOnly = true;
            this.labelControl8.Location = new System.Drawing.Point(392, 8);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "未结金额";
            this.dxTextEdit4Figure3.Location = new System.Drawing.Point(490, 4);
            this.dxTextEdit4Figure3.Name = "dxTextEdit4Figure3";
            this.dxTextEdit4Figure3.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure3.Properties.ReadOnly = true;
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl7, this.dxTextEdit4Figure2, this.labelControl8, this.dxTextEdit4Figure3 });
            // 详细说明
            this.dxLabTip3.Location = new System.Drawing.Point(12, 248);
            this.dxLabTip3.Name = "dxLabTip3";
            this.dxLabTip3.Size = new System.Drawing.Size(740, 2);
            this.labelControl6.Location = new System.Drawing.Point(12, 262);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "详细说明";
            this.dxMemoEdit1.Location = new System.Drawing.Point(110, 258);
            this.dxMemoEdit1.Name = "dxMemoEdit1";
            this.dxMemoEdit1.Size = new System.Drawing.Size(620, 60);
            // 经手
            this.dxLabTip4.Location = new System.Drawing.Point(12, 326);
            this.dxLabTip4.Name = "dxLabTip4";
            this.dxLabTip4.Size = new System.Drawing.Size(740, 2);
            this.labelControl9.Location = new System.Drawing.Point(12, 340);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "经手人员";
            this.cmbUsers1.Location = new System.Drawing.Point(110, 336);
            this.cmbUsers1.Name = "cmbUsers1";
            this.cmbUsers1.Size = new System.Drawing.Size(240, 24);
            this.labelControl10.Location = new System.Drawing.Point(392, 340);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "单据编号";
            this.dxTextEdit3.Location = new System.Drawing.Point(490, 336);
            this.dxTextEdit3.Name = "dxTextEdit3";
            this.dxTextEdit3.Size = new System.Drawing.Size(240, 24);
            this.labelControl11.Location = new System.Drawing.Point(12, 370);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "业务日期";
            this.dxTextEdit4Date1.Location = new System.Drawing.Point(110, 366);
            this.dxTextEdit4Date1.Name = "dxTextEdit4Date1";
            this.dxTextEdit4Date1.Size = new System.Drawing.Size(240, 24);
            // 
            // FormChargeUpPaymentBill
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dxLabTip1, this.labelControl1, this.sltSupplier1, this.labelControl2, this.dxTextEdit1, this.labelControl3, this.dxTextEdit2,
                this.dxLabTip2, this.labelControl4, this.dxTextEdit4Figure1, this.labelControl5, this.cmbAccounts1, this.panel1,
                this.dxLabTip3, this.labelControl6, this.dxMemoEdit1, this.dxLabTip4, this.labelControl9, this.cmbUsers1, this.labelControl10, this.dxTextEdit3, this.labelControl11, this.dxTextEdit4Date1 });
            this.Name = "FormChargeUpPaymentBill";
            this.Text = "应付单";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            var bill = this.CurChargeUpPaymentBill;
            if (bill == null) return;
            sltSupplier1.PushInfo(new Supplier { Code = bill.SupplierCode, Name = bill.Acc4SupplierName, Phone = bill.Acc4SupplierPhone }, false);
            dxTextEdit1.Text = bill.SupplierChargeUser;
            dxTextEdit2.Text = bill.SupplySummary;
            dxTextEdit4Figure1.Value = bill.Amount;
            dxTextEdit4Figure1.Text = bill.Amount.ToString("0.00");
            cmbAccounts1.SelectedData = FAM.Helper4Present4FAM.FindAccount(bill.DebitAccountCode);
            cmbAccounts1.Text = cmbAccounts1.SelectedAccountFullPathName;
            // Both amounts are shown only as 0.00-formatted text. OnSaveVerifying writes neither
            // back, so the bill's own values are kept.
            dxTextEdit4Figure2.Text = bill.SettledAmount.ToString("0.00");
            // The unsettled amount comes from GetAmountWriteOff, the same figure a new settlement
            // bill is seeded with by the settle button.
            dxTextEdit4Figure3.Text = bill.GetAmountWriteOff().ToString("0.00");
            dxMemoEdit1.Text = bill.Description;
            cmbUsers1.ActiveNormal(true);
            cmbUsers1.EditValue = bill.ChargeUserCode;
            dxTextEdit3.Text = bill.Code;
            dxTextEdit4Date1.Value = bill.BusiDate;
            dxTextEdit4Date1.Text = bill.BusiDate.ToWellarioDateString();
        }

        /// <summary>
        /// 保存前把界面录入写回单据
        /// </summary>
        public override bool OnSaveVerifying()
        {
            var bill = this.CurChargeUpPaymentBill;
            // Validates the child controls before their values are read.
            this.ValidateChildren();
            // Null selections are stored as empty strings here and in the coded fields below.
            bill.SupplierCode = sltSupplier1.SelectedCode ?? string.Empty;
            bill.Acc4SupplierName = sltSupplier1.SelectedSupplierName ?? string.Empty;
            bill.Acc4SupplierPhone = sltSupplier1.SelectedSupplierPhone ?? string.Empty;
            bill.SupplierChargeUser = dxTextEdit1.Text;
            bill.SupplySummary = dxTextEdit2.Text;
            bill.Amount = dxTextEdit4Figure1.Value;
            bill.DebitAccountCode = cmbAccounts1.SelectedAccountCode ?? string.Empty;
            bill.Acc4DebitAccountName = cmbAccounts1.SelectedAccountFullPathName ?? string.Empty;
            bill.Description = dxMemoEdit1.Text;
            bill.ChargeUserCode = cmbUsers1.UserCode ?? string.Empty;
            bill.Acc4ChargeUserName = cmbUsers1.UserName ?? string.Empty;
            bill.Code = dxTextEdit3.Text;
            bill.BusiDate = dxTextEdit4Date1.Value;
            // Always true: nothing on this form blocks a save.
            return true;
        }

        /// <summary>
        /// 更多按钮：相关业务单据、结算付款单
        /// </summary>
        public override System.Collections.ArrayList OnBuildMoreButtons()
        {
            // Two buttons; OnResponseMoreButtons tells them apart by Key.
            return new System.Collections.ArrayList { new MoreTabButtonItem("RelatedBusinessBill", "相关业务单据"), new MoreTabButtonItem("SettlePaymentBill", "结算付款单") };
        }

        public override bool OnResponseMoreButtons(MoreTabButtonItem moreTBI)
        {
            // Only the exact key SettlePaymentBill opens the settle path. Every other key,
            // RelatedBusinessBill included, falls through to the related-bill list.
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
            // Always true, so this form never blocks checking of the bill.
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
            // With no top-up bill, a warning is shown and no bench opens.
            var curBill = this.CurBill as ChargeUpPaymentBill;
            if (curBill == null)
            {
                FormMsgBox.OK("充值付款单不存在", FormMsgBox.IconType.Warning);
                return;
            }

            var frm = new FormSettlePaymentBills();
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
            // The bill captured here is read again when the recall runs, for its supplier code,
            // business date and write-off amount.
            var bill = this.CurBill as ChargeUpPaymentBill;
            if (bill == null)
            {
                FormMsgBox.OK("充值付款单不存在", FormMsgBox.IconType.Warning);
                return;
            }

            var frm = new FormSettlePaymentBills();

            // The recall receives what the bench delivers and sets frm.CurBill from it.
            var recall = new RecallWhenBenchPresenting_Delivery(b =>
            {
                // Anything other than a List<IBill> casts to null and is treated like an empty
                // delivery.
                var list = b as List<IBill>;
                // With no delivered bills a new settlement bill is created below.
                SettlePaymentBill settleBill = null;
                if (list != null && list.Count > 0)
                {
                    // Only the first delivered bill is considered; a bill that is not a settlement
                    // bill becomes null here.
                    settleBill = list[0] as SettlePaymentBill;
                }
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

                // frm is the bench form created above, so the chosen or newly built settlement
                // bill becomes its current bill.
                frm.CurBill = settleBill;
            });
            // Same filter as the related-bill button, keyed on this bill's Code.
            var filter = new FilterRelatedBusinessBill4ChargeUp(bill.Code);
            // Unlike the related-bill button, this path passes the recall along with the filter.
            FormBench.Present(frm, filter, recall);
        }
        #endregion
    }
}
