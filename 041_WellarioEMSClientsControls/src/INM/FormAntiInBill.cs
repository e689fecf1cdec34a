/*
 * Shows and saves the current return bill through one editor panel docked to fill the form. OnFill
 * hands the base CurBill to the panel, and OnSaveVerifying answers the save check with the panel's
 * Commit result. Check and anti-check verification both clear the shared INMMaterial buffer and
 * then approve.
 */
namespace Wellario.EMS.ClientsControls.INM
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.GSS;
    using static Wellario.EMS.ClientsCore.EMSBuffers.INM;
    using Wellario.EMS.Models.INM;

    public sealed class FormAntiInBill : FormBill, IFormBill
    {
        private PanelModelEditor pnlBill;

        public FormAntiInBill()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.pnlBill = new PanelModelEditor();
            this.SuspendLayout();
            this.pnlBill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBill.Name = "pnlBill";
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Name = "FormAntiInBill";
            this.Text = "退货单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据的表头与明细
        /// </summary>
        public override void OnFill()
        {
            pnlBill.Fill(CurBill);
        }

        /// <summary>
        /// 明细随单据编号保存
        /// </summary>
        public override bool OnSaveVerifying()
        {
            return pnlBill.Commit();
        }

        static FormAntiInBill()
        {
            HappyToLogMsg.Startup();
        }

        private AntiInBill CurAntiInBill
        {
            get
            {
                // The as cast yields null when the current bill is not an AntiInBill.
                return (base.CurBill as AntiInBill);
            }
            set
            {
                base.CurBill =  value;
            }
        }

        bool IFormBill.OnCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            INMMaterial.Clear();
            return true;
        }
    }
}
