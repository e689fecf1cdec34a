/*
 * Cash gathering bill form on FormBill. A model editor panel fills the form and shows CurBill in
 * OnFill. OnBillChecked goes to OnFormBill_BillOperate. OnBillDeleted hides the form and then
 * closes it. Both verification hooks return true, and CurCashGatheringBill gives null for other
 * bill types.
 */
using System.Windows.Forms;
using Wellario.EMS.Models.RSM;
using Frm = DevExpress.XtraEditors.XtraForm;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.RSM {
    /// <summary>
    /// 现金收款单浏览编辑窗体，放在外面，以免freetext分析不出来
    /// </summary>
    public sealed partial class FormCashGatheringBill: FormBill, IFormBill {
        /// <summary>
        /// Created and docked in InitializeComponent; OnFill refills it from the base's current
        /// bill.
        /// </summary>
        private PanelModelEditor pnlBill;

        public FormCashGatheringBill()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlBill = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Name = "pnlBill";
            this.OnBillChecked += new System.EventHandler<FormBillOnBillOperateEventArgs>(this.OnFormBill_BillOperate);
            this.OnBillDeleted += new System.EventHandler<FormBillOnBillOperateEventArgs>(this.FormCashGatheringBill_OnBillAfterCancel);
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Name = "FormCashGatheringBill";
            this.Text = "现金收款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            // CurBill is passed as it is, whatever bill type the base holds.
            pnlBill.Fill(CurBill);
        }

        /// <summary>
        /// 关闭单据窗体
        /// </summary>
        private void CloseBillForm() {
            // Skips Close once the form has been disposed.
            if (!IsDisposed) Close();
        }

        #region 控件事件处理程序

        private void FormCashGatheringBill_OnBillAfterCancel(object sender,FormBillOnBillOperateEventArgs e) {
            // The window is hidden before the close runs.
            Visible = false;
            CloseBillForm();
        }

        #endregion

        #region Implementation of IFormBill

        /// <summary>
        /// Explicit members, reachable only through IFormBill.
        /// </summary>
        bool IFormBill.OnCheckVerifying() { return true; }

        bool IFormBill.OnAntiCheckVerifying() { return true; }

        #endregion

        #region 属性

        /// <summary>
        /// 获取当前单据对象
        /// </summary>
        private CashGatheringBill CurCashGatheringBill { get { return CurBill as CashGatheringBill; } }

        #endregion
    }
}
