/*
 * Shows and saves the current move bill through a single editor panel that fills the form. The
 * base CurBill is handed to the panel on fill, and the panel's Commit result is the answer to the
 * save check. Both check and anti-check verification clear the shared INMMaterial buffer, then
 * always return true.
 */
namespace Wellario.EMS.ClientsControls.INM
{
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.GSS;
    using static Wellario.EMS.ClientsCore.EMSBuffers.INM;
    using Wellario.EMS.Models.INM;

    public sealed class FormMoveBill : FormBill, IFormBill
    {
        private PanelModelEditor pnlBill;

        public FormMoveBill()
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
            this.Name = "FormMoveBill";
            this.Text = "移库单";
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

        static FormMoveBill()
        {
            HappyToLogMsg.Startup();
        }

        private MoveBill CurMoveBill
        {
            get
            {
                // Null comes back here whenever the base holds a bill that is not a MoveBill.
                return (base.CurBill as MoveBill);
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
