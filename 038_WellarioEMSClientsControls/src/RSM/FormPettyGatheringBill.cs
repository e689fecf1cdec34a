#region

using System;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.ClientsControls.INM;

#endregion

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary> 窗体- 零售收款单 </summary>
    public class FormPettyGatheringBill : FormBill, IFormBill
    {
        private PanelModelEditor pnlBill;

        public FormPettyGatheringBill()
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
            this.Name = "FormPettyGatheringBill";
            this.Text = "零售收款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            pnlBill.Fill(CurBill);
        }

        static FormPettyGatheringBill()
        {
            HappyToLogMsg.Startup();
        }

        private PettyGatheringBill GetCurPettyGatheringBill()
        {
            return CurBill as PettyGatheringBill;
        }

        private void SetCurPettyGatheringBill(PettyGatheringBill bill)
        {
            CurBill = bill;
        }

        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        private void HandleValueChanged(object sender, EventArgs e)
        {
        }
    }
}
