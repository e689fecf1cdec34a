/*
 * Edits a cash payment bill to a supplier. InitializeComponent lays the editors out in four bands:
 * supplier, payment, detailed description and handling. OnFill copies the current bill into the
 * editors, and OnSaveVerifying copies them back. Both methods work on CurBill, the bill held by
 * the FormBill base, through the CurCashPaymentBill cast, so OnFill shows nothing until a
 * CashPaymentBill has been assigned. The single more-tab button opens the settlement payment
 * bench, filtered by this bill's Code. Imgs4MoreButton supplies static bitmaps named for the
 * more-tab buttons of this form and of related supplier forms.
 */
namespace Wellario.EMS.ClientsControls.SRM
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using Dalsalia.Data.Models;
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

    /// <summary>
    /// 现金付款单-窗体
    /// </summary>
    [ToLogMessage]
    public sealed class FormCashPaymentBill : FormBill,
        IFormBill,
        IMoreTabButton
    {
        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Amount editor with two decimal places that accepts negative values, so a negative cash
        /// payment is kept as entered.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        /// <summary>
        /// Cost expense account; it is saved as DebitAccountCode together with its full path name.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts1;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit dxMemoEdit1;
        /// <summary>
        /// Cash payment account; it is saved as CreditAccountCode, the opposite side to
        /// cmbAccounts1.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        /// <summary>
        /// Payment mode chooser limited to the Finance_PaymentMode enumeration. It is saved as an
        /// item code, not as display text.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbEnumItems cmbEnumItems1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Wellario.EMS.BusiWinForms.SltSupplier sltSupplier1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit2;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        /// <summary>
        /// Holds the bill Code. OnSaveVerifying writes this value back, and the related-bill filter
        /// later uses it.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit4;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Date dxTextEdit4Date1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        /// <summary>
        /// Only builds the controls; they stay empty until OnFill runs.
        /// </summary>
        public FormCashPaymentBill()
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
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.dxLabTip2 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Figure1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbEnumItems1 = new Wellario.EMS.BusiWinForms.CmbEnumItems();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAccounts1 = new Wellario.EMS.BusiWinForms.CmbAccounts();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cmbAccounts2 = new Wellario.EMS.BusiWinForms.CmbAccounts();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.dxLabTip3 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dxMemoEdit1 = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.dxLabTip4 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers1 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit4Date1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Date();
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
            this.dxTextEdit2.Size = new System.Drawing.Size(240, 24);
            this.labelControl4.Location = new System.Drawing.Point(392, 148);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Text = "票据信息";
            this.dxTextEdit3.Location = new System.Drawing.Point(490, 144);
            this.dxTextEdit3.Name = "dxTextEdit3";
            this.dxTextEdit3.Size = new System.Drawing.Size(240, 24);
            // 付款
            this.dxLabTip2.Location = new System.Drawing.Point(12, 176);
            this.dxLabTip2.Name = "dxLabTip2";
            this.dxLabTip2.Size = new System.Drawing.Size(740, 2);
            this.labelControl5.Location = new System.Drawing.Point(12, 190);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Text = "支出金额";
            this.dxTextEdit4Figure1.Location = new System.Drawing.Point(110, 186);
            this.dxTextEdit4Figure1.Name = "dxTextEdit4Figure1";
            this.dxTextEdit4Figure1.Size = new System.Drawing.Size(240, 24);
            this.dxTextEdit4Figure1.Precision = 2;
            this.dxTextEdit4Figure1.IsAllowNegative = true;
            this.labelControl6.Location = new System.Drawing.Point(392, 190);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Text = "支付方式";
            this.cmbEnumItems1.Location = new System.Drawing.Point(490, 186);
            this.cmbEnumItems1.Name = "cmbEnumItems1";
            this.cmbEnumItems1.Size = new System.Drawing.Size(240, 24);
            this.cmbEnumItems1.EnumSpecCode = "Finance_PaymentMode";
            this.labelControl7.Location = new System.Drawing.Point(12, 220);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Text = "成本支出科目";
            this.cmbAccounts1.Location = new System.Drawing.Point(110, 216);
            this.cmbAccounts1.Name = "cmbAccounts1";
            this.cmbAccounts1.Size = new System.Drawing.Size(240, 24);
            this.labelControl8.Location = new System.Drawing.Point(392, 220);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Text = "现金付款科目";
            this.cmbAccounts2.Location = new System.Drawing.Point(490, 216);
            this.cmbAccounts2.Name = "cmbAccounts2";
            this.cmbAccounts2.Size = new System.Drawing.Size(240, 24);
            this.checkEdit1.Location = new System.Drawing.Point(110, 246);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Text = "已收发票";
            // 详细说明
            this.dxLabTip3.Location = new System.Drawing.Point(12, 276);
            this.dxLabTip3.Name = "dxLabTip3";
            this.dxLabTip3.Size = new System.Drawing.Size(740, 2);
            this.labelControl9.Location = new System.Drawing.Point(12, 290);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Text = "详细说明";
            this.dxMemoEdit1.Location = new System.Drawing.Point(110, 286);
            this.dxMemoEdit1.Name = "dxMemoEdit1";
            this.dxMemoEdit1.Size = new System.Drawing.Size(620, 60);
            // 经手
            this.dxLabTip4.Location = new System.Drawing.Point(12, 354);
            this.dxLabTip4.Name = "dxLabTip4";
            this.dxLabTip4.Size = new System.Drawing.Size(740, 2);
            this.labelControl10.Location = new System.Drawing.Point(12, 368);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Text = "经手人员";
            this.cmbUsers1.Location = new System.Drawing.Point(110, 364);
            this.cmbUsers1.Name = "cmbUsers1";
            this.cmbUsers1.Size = new System.Drawing.Size(240, 24);
            this.labelControl11.Location = new System.Drawing.Point(392, 368);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Text = "单据编号";
            this.dxTextEdit4.Location = new System.Drawing.Point(490, 364);
            this.dxTextEdit4.Name = "dxTextEdit4";
            this.dxTextEdit4.Size = new System.Drawing.Size(240, 24);
            this.labelControl12.Location = new System.Drawing.Point(12, 398);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Text = "业务日期";
            this.dxTextEdit4Date1.Location = new System.Drawing.Point(110, 394);
            this.dxTextEdit4Date1.Name = "dxTextEdit4Date1";
            this.dxTextEdit4Date1.Size = new System.Drawing.Size(240, 24);
            // 
            // FormCashPaymentBill
            // 
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.dxLabTip1, this.labelControl1, this.sltSupplier1, this.labelControl2, this.dxTextEdit1, this.labelControl3, this.dxTextEdit2, this.labelControl4, this.dxTextEdit3,
                this.dxLabTip2, this.labelControl5, this.dxTextEdit4Figure1, this.labelControl6, this.cmbEnumItems1, this.labelControl7, this.cmbAccounts1, this.labelControl8, this.cmbAccounts2, this.checkEdit1,
                this.dxLabTip3, this.labelControl9, this.dxMemoEdit1, this.dxLabTip4, this.labelControl10, this.cmbUsers1, this.labelControl11, this.dxTextEdit4, this.labelControl12, this.dxTextEdit4Date1 });
            this.Name = "FormCashPaymentBill";
            this.Text = "现付单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            // The as-cast yields null when no bill is set or CurBill is another bill type. In that
            // case the editors keep their current contents.
            var bill = this.CurCashPaymentBill;
            if (bill == null) return;
            // The selector is given a Supplier rebuilt from the code, name and phone stored on the
            // bill, so it shows what was saved with the bill.
            sltSupplier1.PushInfo(new Supplier { Code = bill.SupplierCode, Name = bill.Acc4SupplierName, Phone = bill.Acc4SupplierPhone }, false);
            dxTextEdit1.Text = bill.SupplierChargeUser;
            dxTextEdit2.Text = bill.SupplySummary;
            dxTextEdit3.Text = bill.TicketsRemark;
            // Value and Text are set separately. Text uses the 0.00 format, so an amount of 12.5
            // shows as 12.50.
            dxTextEdit4Figure1.Value = bill.Amount;
            dxTextEdit4Figure1.Text = bill.Amount.ToString("0.00");
            cmbEnumItems1.SelectedEnumItemCode = bill.PaymentModeEnumItemCode;
            // The account is looked up by its code, and the visible text is then set to the
            // selected account's full path name.
            cmbAccounts1.SelectedData = FAM.Helper4Present4FAM.FindAccount(bill.DebitAccountCode);
            cmbAccounts1.Text = cmbAccounts1.SelectedAccountFullPathName;
            cmbAccounts2.SelectedData = FAM.Helper4Present4FAM.FindAccount(bill.CreditAccountCode);
            cmbAccounts2.Text = cmbAccounts2.SelectedAccountFullPathName;
            checkEdit1.Checked = bill.IsInvoiced;
            dxMemoEdit1.Text = bill.Description;
            // ActiveNormal(true) is called before EditValue is given the stored user code.
            cmbUsers1.ActiveNormal(true);
            cmbUsers1.EditValue = bill.ChargeUserCode;
            dxTextEdit4.Text = bill.Code;
            dxTextEdit4Date1.Value = bill.BusiDate;
            // The date text uses the ToWellarioDateString format rather than the editor's default.
            dxTextEdit4Date1.Text = bill.BusiDate.ToWellarioDateString();
        }

        /// <summary>
        /// 保存前把界面录入写回单据
        /// </summary>
        public override bool OnSaveVerifying()
        {
            var bill = this.CurCashPaymentBill;
            // Runs validation on the child controls first, so values still being edited are
            // validated before they are read below.
            this.ValidateChildren();
            // A missing selection is stored as an empty string, never null. The same rule holds
            // for every coded field below.
            bill.SupplierCode = sltSupplier1.SelectedCode ?? string.Empty;
            bill.Acc4SupplierName = sltSupplier1.SelectedSupplierName ?? string.Empty;
            bill.Acc4SupplierPhone = sltSupplier1.SelectedSupplierPhone ?? string.Empty;
            bill.SupplierChargeUser = dxTextEdit1.Text;
            bill.SupplySummary = dxTextEdit2.Text;
            bill.TicketsRemark = dxTextEdit3.Text;
            // The numeric Value is saved, not the formatted Text that OnFill displays.
            bill.Amount = dxTextEdit4Figure1.Value;
            bill.PaymentModeEnumItemCode = cmbEnumItems1.SelectedEnumItemCode ?? string.Empty;
            bill.DebitAccountCode = cmbAccounts1.SelectedAccountCode ?? string.Empty;
            // The account's full path name is stored beside its code, so the bill keeps a readable
            // name.
            bill.Acc4DebitAccountName = cmbAccounts1.SelectedAccountFullPathName ?? string.Empty;
            bill.CreditAccountCode = cmbAccounts2.SelectedAccountCode ?? string.Empty;
            bill.Acc4CreditAccountName = cmbAccounts2.SelectedAccountFullPathName ?? string.Empty;
            bill.IsInvoiced = checkEdit1.Checked;
            bill.Description = dxMemoEdit1.Text;
            bill.ChargeUserCode = cmbUsers1.UserCode ?? string.Empty;
            bill.Acc4ChargeUserName = cmbUsers1.UserName ?? string.Empty;
            bill.Code = dxTextEdit4.Text;
            bill.BusiDate = dxTextEdit4Date1.Value;
            // Always returns true, so this step never blocks a save.
            return true;
        }

        /// <summary>
        /// 更多按钮：相关业务单据
        /// </summary>
        public override System.Collections.ArrayList OnBuildMoreButtons()
        {
            // One button, keyed RelatedBusinessBill.
            return new System.Collections.ArrayList { new MoreTabButtonItem("RelatedBusinessBill", "相关业务单据") };
        }

        /// <summary>
        /// The key is not inspected: any button press opens the related business bills.
        /// </summary>
        public override bool OnResponseMoreButtons(MoreTabButtonItem moreTBI)
        {
            OnBtnMoreTabClick_RelatedBusinessBill(this, System.EventArgs.Empty);
            return true;
        }

        #region 属性

        /// <summary>
        /// 当前付款单Bill
        /// </summary>
        private CashPaymentBill CurCashPaymentBill
        {
            // The setter writes straight to CurBill. The getter returns null for any bill that is
            // not a CashPaymentBill.
            get { return this.CurBill as CashPaymentBill; }
            set { this.CurBill = value; }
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
            // With no cash payment bill, a warning box is shown and no bench opens.
            var curBill = this.CurBill as CashPaymentBill;
            if (curBill == null)
            {
                FormMsgBox.OK("付款单不存在", FormMsgBox.IconType.Warning);
                return;
            }

            var frm = new FormSettlePaymentBills();
            // Related settlement bills are found by this bill's Code; a bill whose
            // code is not yet set gives a filter on an empty or null code.
            var filter = new FilterRelatedBusinessBill4CashPaymentBill(curBill.Code);
            // Opens the settlement payment bench with the filter only. No recall is passed, unlike
            // the settle button of the top-up form.
            FormBench.Present(frm, filter);
        }
        #endregion
    }

    #region Imgs
    /// <summary>
    /// Static bitmap holder for more-tab buttons. Each property name pairs a form with a button
    /// key, such as FormCashPaymentBill with RelatedBusinessBill.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Imgs4MoreButton
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Imgs4MoreButton()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        internal static global::System.Drawing.Bitmap MoreButton_SRM_FormCashPaymentBill_RelatedBusinessBill
        {
            get;
        }
        internal static global::System.Drawing.Bitmap MoreButton_SRM_FormChargeUpPaymentBill_RelatedBusinessBill
        {
            get;
        }
        internal static global::System.Drawing.Bitmap MoreButton_SRM_FormChargeUpPaymentBill_SettlePaymentBill
        {
            get;
        }
        internal static global::System.Drawing.Bitmap MoreButton_SRM_FormSupplier_Account
        {
            get;
        }
    }
    #endregion
}
