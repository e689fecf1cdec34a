/*
 * Charge-up gathering bill form. A model editor panel filling the form shows the current bill.
 * After a new bill is inserted, the form hides itself and shows the customer's remaining balance
 * on that bill. The check and anti-check hooks always allow the step.
 */
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.ClientsControls.INM;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体：充值收款单
    /// </summary>
    public sealed partial class FormChargeUpGatheringBill : FormBill, IFormBill, IMoreTabButton
    {
        private PanelModelEditor pnlBill;

        public FormChargeUpGatheringBill()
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
            this.OnBillInserted += new System.EventHandler<FormBillOnBillOperateEventArgs>(this.avcBalanceBeiluSub_ButtonClick);
            this.OnBillChecked += new System.EventHandler<FormBillOnBillOperateEventArgs>(this.OnFormBill_BillOperate);
            this.Controls.Add(this.pnlBill);
            this.pnlBill.BringToFront();
            this.Name = "FormChargeUpGatheringBill";
            this.Text = "充值收款单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 显示当前单据
        /// </summary>
        public override void OnFill()
        {
            pnlBill.Fill(CurBill);
        }

        /// <summary>
        /// 显示客户本单充值后的余额（充值金额减已结算金额）
        /// </summary>
        private void ShowBalanceSub()
        {
            var bill = CurChargeUpGatheringBill;
            // With no current charge-up bill, no message is shown.
            if (bill == null) return;
            // The balance is Amount minus SettledAmount: for example, 1000 - 250 shows 750.00.
            MessageBox.Show(this, bill.Acc4CustomerName + " 余额：" + (bill.Amount - bill.SettledAmount).ToString("0.00"), Text);
        }

        /// <summary>
        /// 当前充值收款单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.ChargeUpGatheringBill CurChargeUpGatheringBill
        {
            get { return CurBill as global::Wellario.EMS.Models.RSM.ChargeUpGatheringBill; }
        }

        private void avcBalanceBeiluSub_ButtonClick(object sender, FormBillOnBillOperateEventArgs e)
        {
            // The form is hidden before the message box, so only the balance message is left on
            // screen.
            Visible = false;

            ShowBalanceSub();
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
