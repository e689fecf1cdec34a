/*
 * Edit form for the pre-gathering bill (预收款单) on FormBill. A PanelModelEditor fills the form and
 * is filled straight from CurBill. The check and anti-check hooks both return true, and the typed
 * CurPreGatheringBill is a read-only `as` view of the current bill.
 */
using grproLib;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 预收款单
    /// </summary>
    public sealed class FormPreGatheringBill : FormBill, IFormBill
    {
        /// <summary>
        /// The editor panel that shows the whole bill.
        /// </summary>
        private PanelModelEditor pnlBill;

        public FormPreGatheringBill()
        {
            // The constructor only builds the controls; the panel is filled later through OnFill.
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
            this.OnBillUpdated += new System.EventHandler<FormBillOnBillOperateEventArgs>(this.OnBillOperated);
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Name = "FormPreGatheringBill";
            this.Text = "预收款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            // The untyped CurBill is passed, so the panel shows whatever bill is loaded.
            pnlBill.Fill(CurBill);
        }

        void OnBillOperated(object sender, FormBillOnBillOperateEventArgs e)
        {
        }

        /// <summary>
        /// 当前预收款单
        /// </summary>
        PreGatheringBill CurPreGatheringBill
        {
            // Read-only; gives null for any other bill type.
            get => CurBill as PreGatheringBill;
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Checking always passes this hook.
            return true;
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Undoing the check always passes this hook.
            return true;
        }
    }
}
