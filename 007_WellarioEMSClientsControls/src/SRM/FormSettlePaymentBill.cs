/*
 * Edits a supplier settlement payment bill: a header with supplier, cash account, payment mode and
 * amounts, and a grid of detail lines that each name a top-up bill and the amount settled against
 * it. OnFill shows CurSettlePaymentBill and binds its Details to the grid. OnSaveVerifying writes
 * the header back and stamps the bill Code on every detail. Any grid cell edit recomputes the cash
 * amount as the detail total minus the prepayment offset and MolingAmount. The grid's new-item row
 * appends a blank detail to CurBill.Details. The payment-mode list is filled from the enum buffer
 * while it is still empty.
 */
namespace Wellario.EMS.ClientsControls.SRM
{
    using System.Linq;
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
        /// <summary>
        /// Cash settle amount. It is editable, but each grid cell change overwrites it with the
        /// recomputed figure.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        /// <summary>
        /// Prepayment offset, read into PrepaySettleAmount whenever the balance is recomputed.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure2;
        /// <summary>
        /// Payment-mode chooser holding plain strings. It is saved as CashPaymentModel text, not as
        /// an enumeration code as in the other payment forms.
        /// </summary>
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
        /// <summary>
        /// Supplies MolingAmount, which is subtracted from the detail total.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// Read-only write-off total: the sum of the detail SettleAmount values, shown as text
        /// only.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure4;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        /// <summary>
        /// Detail grid with columns for the top-up bill code, its payable account name and the
        /// settle amount.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvEditor dxDgvEditor1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn bandedGridColumn1;
        private grproLib.GridppReport gridppReport1;

        public FormSettlePaymentBill()
        {
            // Builds the controls and wires the grid's cell-change and new-item events; no bill is
            // shown until OnFill runs.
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.dxLabTip2 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAccounts1 = new Wellario.EMS.BusiWinForms.CmbAccounts();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbStrings1 = new Wellario.EMS.BusiWinForms.CmbStrings();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure2 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure3 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.dxLabTip3 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure4 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.dxLabTip4 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers1 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Date1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Date();
            this.dxDgvEditor1 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
            this.bandedGridColumn1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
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
            this.labelControl3.Text = "票据信息";
            this.dxTextEdit2.Location = new System.Drawing.Point(110, 144);
            this.dxTextEdit2.Name = "dxTextEdit2";
            this.dxTextEdit2.Size = new System.Drawing.Size(240, 24);
            this.labelControl4.Location = new System.Drawing.Point(392, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "说明备注";
            this.dxTextEdit3.Location = new System.Drawing.Point(490, 144);
            this.dxTextEdit3.Name = "dxTextEdit3";
            this.dxTextEdit3.Size = new System.Drawing.Size(240, 24);
            // 付款
            this.dxLabTip2.Location = new System.Drawing.Point(12, 174);
            this.dxLabTip2.Name = "dxLabTip2";
            this.dxLabTip2.Size = new System.Drawing.Size(740, 2);
            this.labelControl5.Location = new System.Drawing.Point(12, 188);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "现金付款科目";
            this.cmbAccounts1.Location = new System.Drawing.Point(110, 184);
            this.cmbAccounts1.Name = "cmbAccounts1";
            this.cmbAccounts1.Size = new System.Drawing.Size(240, 24);
            this.labelControl6.Location = new System.Drawing.Point(392, 188);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "现金付款支付方式";
            this.cmbStrings1.Location = new System.Drawing.Point(490, 184);
            this.cmbStrings1.Name = "cmbStrings1";
            this.cmbStrings1.Size = new System.Drawing.Size(240, 24);
            this.labelControl10.Location = new System.Drawing.Point(12, 218);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "扣减预付金额";
            this.dxTextEdit4Figure2.Location = new System.Drawing.Point(110, 214);
            this.dxTextEdit4Figure2.Name = "dxTextEdit4Figure2";
            this.dxTextEdit4Figure2.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure2.Precision = 2;
            this.dxTextEdit4Figure2.IsAllowNegative = true;
            this.labelControl11.Location = new System.Drawing.Point(392, 218);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "抹零金额";
            this.dxTextEdit4Figure3.Location = new System.Drawing.Point(490, 214);
            this.dxTextEdit4Figure3.Name = "dxTextEdit4Figure3";
            this.dxTextEdit4Figure3.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure3.Precision = 2;
            this.dxTextEdit4Figure3.IsAllowNegative = true;
            // 核销
            this.dxLabTip3.Location = new System.Drawing.Point(12, 244);
            this.dxLabTip3.Name = "dxLabTip3";
            this.dxLabTip3.Size = new System.Drawing.Size(740, 2);
            this.labelControl12.Location = new System.Drawing.Point(12, 258);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "核销合计";
            this.dxTextEdit4Figure4.Location = new System.Drawing.Point(110, 254);
            this.dxTextEdit4Figure4.Name = "dxTextEdit4Figure4";
            this.dxTextEdit4Figure4.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure4.Properties.ReadOnly = true;
            this.labelControl13.Location = new System.Drawing.Point(392, 258);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Text = "现金付款金额";
            this.dxTextEdit4Figure1.Location = new System.Drawing.Point(490, 254);
            this.dxTextEdit4Figure1.Name = "dxTextEdit4Figure1";
            this.dxTextEdit4Figure1.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure1.Precision = 2;
            this.dxTextEdit4Figure1.IsAllowNegative = true;
            this.checkEdit1.Location = new System.Drawing.Point(490, 324);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Text = "已收发票";
            // 经手
            this.dxLabTip4.Location = new System.Drawing.Point(12, 284);
            this.dxLabTip4.Name = "dxLabTip4";
            this.dxLabTip4.Size = new System.Drawing.Size(740, 2);
            this.labelControl7.Location = new System.Drawing.Point(12, 298);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "经手人员";
            this.cmbUsers1.Location = new System.Drawing.Point(110, 294);
            this.cmbUsers1.Name = "cmbUsers1";
            this.cmbUsers1.Size = new System.Drawing.Size(240, 24);
            this.labelControl8.Location = new System.Drawing.Point(392, 298);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "单据编号";
            this.dxTextEdit4.Location = new System.Drawing.Point(490, 294);
            this.dxTextEdit4.Name = "dxTextEdit4";
            this.dxTextEdit4.Size = new System.Drawing.Size(240, 24);
            this.labelControl9.Location = new System.Drawing.Point(12, 328);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "业务日期";
            this.dxTextEdit4Date1.Location = new System.Drawing.Point(110, 324);
            this.dxTextEdit4Date1.Name = "dxTextEdit4Date1";
            this.dxTextEdit4Date1.Size = new System.Drawing.Size(240, 24);
            // 明细
            this.dxDgvEditor1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dxDgvEditor1.Name = "dxDgvEditor1";
            this.dxDgvEditor1.Size = new System.Drawing.Size(900, 150);
            this.dxDgvEditor1.CurView.Columns.AddVisible("ChargeUpPaymentBillCode", "应付单编号");
            this.dxDgvEditor1.CurView.Columns.AddVisible("Acc4ChargeUpPayableAccountName", "应付科目名称");
            this.bandedGridColumn1.Caption = "结付金额";
            this.bandedGridColumn1.FieldName = "SettleAmount";
            this.bandedGridColumn1.Name = "bandedGridColumn1";
            this.dxDgvEditor1.CurView.Columns.Add(this.bandedGridColumn1);
            this.bandedGridColumn1.Visible = true;
            this.dxDgvEditor1.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.dxDgvEditor1.OnCellValueChanged += new System.EventHandler<CellValueChangedEventArgs>(this.OnDgvCellValueChanged);
            this.dxDgvEditor1.OnNewArrayListItem += new System.EventHandler<System.EventArgs>(this.OnDgvNewArrayListItem);
            // 
            // FormSettlePaymentBill
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dxLabTip1, this.labelControl1, this.sltSupplier1, this.labelControl2, this.dxTextEdit1, this.labelControl3, this.dxTextEdit2, this.labelControl4, this.dxTextEdit3,
                this.dxLabTip2, this.labelControl5, this.cmbAccounts1, this.labelControl6, this.cmbStrings1, this.labelControl10, this.dxTextEdit4Figure2, this.labelControl11, this.dxTextEdit4Figure3,
                this.dxLabTip3, this.labelControl12, this.dxTextEdit4Figure4, this.labelControl13, this.dxTextEdit4Figure1, this.checkEdit1,
                this.dxLabTip4, this.labelControl7, this.cmbUsers1, this.labelControl8, this.dxTextEdit4, this.labelControl9, this.dxTextEdit4Date1, this.dxDgvEditor1 });
            this.dxDgvEditor1.BringToFront();
            this.Name = "FormSettlePaymentBill";
            this.Text = "结付单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            var bill = this.CurSettlePaymentBill;
            if (bill == null) return;
            // The mode list is loaded only while it is empty, so repeated fills do not duplicate
            // entries. Items with no Spec are skipped, and each match adds its Value string.
            if (cmbStrings1.Properties.Items.Count == 0)
                foreach (var vItem in EMSBuffers.BDC.Enums.EnumItems.Values)
                    if (vItem.Spec != null && vItem.Spec.Code == "Finance_PaymentMode") cmbStrings1.Properties.Items.Add(vItem.Value);
            // The supplier selector is rebuilt from the supplier code, name and phone stored on
            // the bill.
            sltSupplier1.PushInfo(new Supplier { Code = bill.SupplierCode, Name = bill.Acc4SupplierName, Phone = bill.Acc4SupplierPhone }, false);
            dxTextEdit1.Text = bill.SupplierChargeUser;
            dxTextEdit2.Text = bill.TicketsRemark;
            dxTextEdit3.Text = bill.Remark;
            cmbAccounts1.SelectedData = FAM.Helper4Present4FAM.FindAccount(bill.CashAccountCode);
            cmbAccounts1.Text = cmbAccounts1.SelectedAccountFullPathName;
            cmbStrings1.SelectedString = bill.CashPaymentModel;
            // Each amount gets both a Value and a 0.00 Text; for example, 200 shows as 200.00.
            dxTextEdit4Figure2.Value = bill.PrepaySettleAmount;
            dxTextEdit4Figure2.Text = bill.PrepaySettleAmount.ToString("0.00");
            dxTextEdit4Figure3.Value = bill.MolingAmount;
            dxTextEdit4Figure3.Text = bill.MolingAmount.ToString("0.00");
            // The total is summed from the details here rather than read from a stored field on
            // the bill.
            dxTextEdit4Figure4.Text = bill.Details.Cast<SettlePaymentBillDetail>().Sum(d => d.SettleAmount).ToString("0.00");
            dxTextEdit4Figure1.Value = bill.CashSettleAmount;
            dxTextEdit4Figure1.Text = bill.CashSettleAmount.ToString("0.00");
            checkEdit1.Checked = bill.IsInvoiced;
            cmbUsers1.ActiveNormal(true);
            cmbUsers1.EditValue = bill.ChargeUserCode;
            dxTextEdit4.Text = bill.Code;
            dxTextEdit4Date1.Value = bill.BusiDate;
            dxTextEdit4Date1.Text = bill.BusiDate.ToWellarioDateString();
            // Binds the grid to the bill's Details, the same collection that the new-item handler
            // and the save stamping use.
            dxDgvEditor1.DataSourceAsArrayList = bill.Details;
        }

        /// <summary>
        /// 明细随单据编号保存
        /// </summary>
        public override bool OnSaveVerifying()
        {
            var bill = this.CurSettlePaymentBill;
            // Validates the child controls so pending edits are read below.
            this.ValidateChildren();
            bill.SupplierCode = sltSupplier1.SelectedCode ?? string.Empty;
            bill.Acc4SupplierName = sltSupplier1.SelectedSupplierName ?? string.Empty;
            bill.Acc4SupplierPhone = sltSupplier1.SelectedSupplierPhone ?? string.Empty;
            bill.SupplierChargeUser = dxTextEdit1.Text;
            bill.TicketsRemark = dxTextEdit2.Text;
            bill.Remark = dxTextEdit3.Text;
            bill.CashAccountCode = cmbAccounts1.SelectedAccountCode ?? string.Empty;
            bill.Acc4CashAccountName = cmbAccounts1.SelectedAccountFullPathName ?? string.Empty;
            bill.CashPaymentModel = cmbStrings1.SelectedString ?? string.Empty;
            // The amounts are taken as entered. No recompute happens on save, so CashSettleAmount
            // is whatever the editor holds.
            bill.PrepaySettleAmount = dxTextEdit4Figure2.Value;
            bill.MolingAmount = dxTextEdit4Figure3.Value;
            bill.CashSettleAmount = dxTextEdit4Figure1.Value;
            bill.IsInvoiced = checkEdit1.Checked;
            bill.ChargeUserCode = cmbUsers1.UserCode ?? string.Empty;
            bill.Acc4ChargeUserName = cmbUsers1.UserName ?? string.Empty;
            bill.Code = dxTextEdit4.Text;
            bill.BusiDate = dxTextEdit4Date1.Value;
            // Runs after bill.Code is assigned, so every detail gets the code just typed. Moved
            // earlier, the details would keep the previous code.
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
            // The header offsets are copied into the bill first, so the subtraction uses what the
            // user has typed even before saving.
            bill.PrepaySettleAmount = dxTextEdit4Figure2.Value;
            bill.MolingAmount = dxTextEdit4Figure3.Value;
            decimal total = 0m;
            // A null Details list counts as zero, giving a cash amount equal to minus the two
            // offsets.
            if (bill.Details != null)
                foreach (SettlePaymentBillDetail dtl in bill.Details) total += dtl.SettleAmount;
            // Example: details of 500 and 300 total 800. With a prepayment offset of 200 and a
            // MolingAmount of 0.5, the cash amount is 800 - 200 - 0.5 = 599.50. The result may go
            // negative.
            bill.CashSettleAmount = total - bill.PrepaySettleAmount - bill.MolingAmount;
            // The total is shown as text only; its editor is read-only.
            dxTextEdit4Figure4.Text = total.ToString("0.00");
            dxTextEdit4Figure1.Value = bill.CashSettleAmount;
            dxTextEdit4Figure1.Text = bill.CashSettleAmount.ToString("0.00");
        }

        #region 属性

        /// <summary>
        /// 当前结算付款单Bill
        /// </summary>
        private SettlePaymentBill CurSettlePaymentBill
        {
            // Read-only cast with no setter; it is null when CurBill is not a SettlePaymentBill.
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
            // Any cell change, not only a settle amount, triggers the full recompute.
            this.OnCurWriteOffTotalChangedAndCalcBalance();
        }

        /// <summary>
        /// 在明细表格的新增行加入一条应付单结付明细
        /// </summary>
        private void OnDgvNewArrayListItem(object sender, System.EventArgs e)
        {
            // The new detail starts blank; its ParentBillCode is set only when the bill is saved.
            if (this.CurBill != null) this.CurBill.Details.Add(new SettlePaymentBillDetail());
        }
        #endregion

        #region 接口实现

        /// <summary>
        /// 审核预处理
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Always true: checking is never blocked here.
            return true;
        }

        /// <summary>
        /// 弃审核预处理
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Always true: unchecking is never blocked here.
            return true;
        }
        #endregion
    }
}
