/*
 * Edit form for the charge-up payment bill (冲销型付款单) on FormBill, also implementing IMoreTabButton.
 * The bill is shown in a standard PropertyGrid that fills the form. The typed
 * CurChargeUpPaymentBill reads and writes CurBill, and the check hook always passes.
 */
using DevExpress.XtraLayout;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models;
using Wellario.EMS.Models.SRM;

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// 冲销型付款单
    /// </summary>
    public sealed class FormChargeUpPaymentBill : FormBill, IFormBill, IMoreTabButton
    {

        /// <summary>
        /// Generic property editor; it needs no per-field setup for the bill type.
        /// </summary>
        private System.Windows.Forms.PropertyGrid pgBill;

        public FormChargeUpPaymentBill()
        {
            // Only builds the grid; the bill is attached in OnFill.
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
            // PropertyGrid lists the bill's browsable public properties by reflection and writes
            // edits straight into the same object.
            pgBill.SelectedObject = CurBill;
        }
        /// <summary>
        /// 当前冲销型付款单
        /// </summary>
        ChargeUpPaymentBill CurChargeUpPaymentBill
        {
            // `as` gives null when CurBill is another bill type.
            get => CurBill as ChargeUpPaymentBill;
            // Assigning replaces the inherited CurBill.
            set => CurBill = value;
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Checking is never refused by this form.
            return true;
        }
    }
}
