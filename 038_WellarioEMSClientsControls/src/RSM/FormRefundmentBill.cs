/*
 * Refund bill form: a model editor panel filling the form shows the current bill, which is also
 * offered typed as a RefundmentBill. Both the check and anti-check hooks return true, so neither
 * step is blocked from this form.
 */
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体：退款单
    /// </summary>
    public sealed class FormRefundmentBill : FormBill, IFormBill
    {
        private PanelModelEditor pnlBill;

        public FormRefundmentBill()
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
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Name = "FormRefundmentBill";
            this.Text = "退款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            // Refills the panel from whatever bill is current; the panel handles the field layout.
            pnlBill.Fill(CurBill);
        }

        /// <summary>
        /// 当前退款单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.RefundmentBill CurRefundmentBill
        {
            // Null when the current bill is not a RefundmentBill.
            get { return CurBill as global::Wellario.EMS.Models.RSM.RefundmentBill; }
        }
        
        /// <summary>
        /// 审核开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 反审开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

    }
}
