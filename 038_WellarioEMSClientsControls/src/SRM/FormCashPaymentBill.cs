/*
 * Cash payment bill form that shows the current bill in a docked PropertyGrid, which lists the
 * bill object's public properties for direct editing. OnFill only reassigns the grid's
 * SelectedObject, and anti-check verification always passes.
 */
#region

using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.SRM;

#endregion

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary> 窗体- 其他付款单 </summary>
    public sealed class FormCashPaymentBill : FormBill, IFormBill, IMoreTabButton
    {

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
            // Assigning null clears the grid.
            pgBill.SelectedObject = CurBill;
        }
        static FormCashPaymentBill()
        {
            HappyToLogMsg.Startup();
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// The getter uses "as", so it is null when CurBill is not a CashPaymentBill.
        /// </summary>
        private CashPaymentBill CurCashPaymentBill
        {
            get { return CurBill as CashPaymentBill; }
            set { CurBill = value; }
        }
    }
}
