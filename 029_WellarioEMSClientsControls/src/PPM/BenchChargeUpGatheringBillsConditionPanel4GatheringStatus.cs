/*
 * Query-condition panel with two status filters on the inherited pnlCondition: top-ups that did
 * not run correctly and top-ups fully refunded. A change to either box calls
 * InformConditionChanged on the base class. Nothing ties the boxes together, so both can be ticked
 * at once.
 */
using System;
using DevExpress.XtraEditors;
using BillM = Wellario.EMS.Models.GSS;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using DXGrid = DevExpress.XtraGrid;
using DXGridCols = DevExpress.XtraGrid.Columns;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 门诊充值操作
    /// </summary>
    public class BenchChargeUpGatheringBillsConditionPanel4GatheringStatus : BenchQueryConditonPanel
    {
        /// <summary>
        /// Placed at y = 8 and y = 32 on the condition panel, 24 pixels apart.
        /// </summary>
        private CheckEdit chxUnPosGatheringBills;
        private CheckEdit chxAllRefundGatheringBills;

        public BenchChargeUpGatheringBillsConditionPanel4GatheringStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.chxUnPosGatheringBills = new CheckEdit();
            this.chxAllRefundGatheringBills = new CheckEdit();
            this.SuspendLayout();
            this.chxUnPosGatheringBills.Location = new System.Drawing.Point(4, 8);
            this.chxUnPosGatheringBills.Name = "chxUnPosGatheringBills";
            this.chxUnPosGatheringBills.Text = "未能正确执行的充值操作";
            this.chxUnPosGatheringBills.CheckedChanged += new EventHandler(this.OnChxUnPosGatheringBills_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxUnPosGatheringBills);
            this.chxAllRefundGatheringBills.Location = new System.Drawing.Point(4, 32);
            this.chxAllRefundGatheringBills.Name = "chxAllRefundGatheringBills";
            this.chxAllRefundGatheringBills.Text = "已全额退费的充值操作";
            this.chxAllRefundGatheringBills.CheckedChanged += new EventHandler(this.OnChxAllRefundGatheringBills_CheckedChanged);
            this.pnlCondition.Controls.Add(this.chxAllRefundGatheringBills);
            this.Name = "BenchChargeUpGatheringBillsConditionPanel4GatheringStatus";
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Only sets IsActived; neither check box is reset or read when the panel becomes active.
        /// </summary>
        public override void OnActive()
        {
            base.IsActived = true;
        }
        /// <summary>
        /// 未能正确执行的充值操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChxUnPosGatheringBills_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
        /// <summary>
        /// 已全额退费的充值操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnChxAllRefundGatheringBills_CheckedChanged(object sender, EventArgs e)
        {
            base.InformConditionChanged();
        }
    }
}
