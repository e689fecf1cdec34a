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
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Figure dxTextEdit4Figure1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts1;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Wellario.Common.WinForms4DXperience.DXMemoEdit dxMemoEdit1;
        private Wellario.EMS.BusiWinForms.CmbAccounts cmbAccounts2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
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
        private Wellario.Common.WinForms4DXperience.DXTextEdit dxTextEdit4;
        private Wellario.Common.WinForms4DXperience.DXLabTip dxLabTip4;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Date dxTextEdit4Date1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;

        private System.Windows.Forms.PropertyGrid pgBill;

        public FormCashPaymentBill()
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
            this.Name = "FormCashPaymentBill";
            this.Text = "现付单";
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
        /// 更多按钮：相关业务单据
        /// </summary>
        public override System.Collections.ArrayList OnBuildMoreButtons()
        {
            return new System.Collections.ArrayList { new MoreTabButtonItem("RelatedBusinessBill", "相关业务单据") };
        }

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
            // Returns null rather than throwing when the form holds some other bill type, so
            // callers must check the result before use.
            get { return this.CurBill as CashPaymentBill; }
            // Writes straight through to the base CurBill, so the base form sees the same object
            // this typed view reads.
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
            // Re-reads the base bill on each click because the form can hold a different bill, or
            // none, by the time the button is pressed.
            var curBill = this.CurBill as CashPaymentBill;
            // Covers both a form with no bill loaded and one holding another bill type; either way
            // there is no code to filter by.
            if (curBill == null)
            {
                FormMsgBox.OK("付款单不存在", FormMsgBox.IconType.Warning);
                return;
            }

            // A fresh list form is opened on each click, so repeated clicks open separate views.
            var frm = new FormSettlePaymentBills();
            // Related settlement bills are found by this bill's Code; a bill whose
            // code is not yet set gives a filter on an empty or null code.
            var filter = new FilterRelatedBusinessBill4CashPaymentBill(curBill.Code);
            FormBench.Present(frm, filter);
        }
        #endregion
    }

    #region Imgs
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
                // Null means the resource lookups use the current UI culture.
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        /// <summary>
        /// Image for the related-business-bill button on the cash payment form.
        /// </summary>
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
