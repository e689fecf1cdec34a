using grproLib;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.RSM;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 预收款单
    /// </summary>
    public sealed class FormPreGatheringBill : FormBill, IFormBill
    {
        private System.Windows.Forms.PropertyGrid pgBill;

        public FormPreGatheringBill()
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
            this.OnBillUpdated += new System.EventHandler<FormBillOnBillOperateEventArgs>(this.OnBillOperated);
            this.Controls.Add(this.pgBill);
            this.pgBill.BringToFront();
            this.Name = "FormPreGatheringBill";
            this.Text = "预收款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            pgBill.SelectedObject = CurBill;
        }

        void OnBillOperated(object sender, FormBillOnBillOperateEventArgs e)
        {
        }

        /// <summary>
        /// 当前预收款单
        /// </summary>
        PreGatheringBill CurPreGatheringBill
        {
            get => CurBill as PreGatheringBill;
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }
    }
}
