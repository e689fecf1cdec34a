#region

using System;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.RSM;

#endregion

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary> 窗体- 零售收款单 </summary>
    public class FormPettyGatheringBill : FormBill, IFormBill
    {
        private System.Windows.Forms.PropertyGrid pgBill;

        public FormPettyGatheringBill()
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
            this.pgBill.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.HandleValueChanged);
            this.Controls.Add(this.pgBill);
            this.pgBill.BringToFront();
            this.Name = "FormPettyGatheringBill";
            this.Text = "零售收款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            pgBill.SelectedObject = CurBill;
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
