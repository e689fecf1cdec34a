/*
 * Builds a query-condition panel with two DevExpress check boxes, one above the other. Every
 * toggle of either box calls InformConditionChanged on the base panel so its listeners can react.
 * The constructor builds the controls, and OnActive only sets IsActived; this class never reads
 * the boxes' checked states itself.
 */
using DevExpress.XtraEditors.Repository;
using System;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 记账付款单查询条件面板（收款状态）
    /// </summary>
    public class BenchChargeUpPaymentBillsConditionPanel4GatheringStatus : BenchQueryConditonPanel
    {
        /// <summary>
        /// Runs once per application domain, before the first panel is built or any static member
        /// is used, so Startup is called only a single time.
        /// </summary>
        static BenchChargeUpPaymentBillsConditionPanel4GatheringStatus()
        {
            HappyToLogMsg.Startup();
        }

        private DevExpress.XtraEditors.CheckEdit edBBGatheringed;
        private DevExpress.XtraEditors.CheckEdit edBBPayHappened;

        public BenchChargeUpPaymentBillsConditionPanel4GatheringStatus()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each box gets its handler wired before it is added to Controls, and the second box sits
        /// 24 pixels below the first.
        /// </summary>
        private void InitializeComponent()
        {
            this.edBBGatheringed = new DevExpress.XtraEditors.CheckEdit();
            this.edBBGatheringed.Name = "edBBGatheringed";
            this.edBBGatheringed.Text = "已收款";
            this.edBBGatheringed.Location = new System.Drawing.Point(4, 4);
            this.edBBGatheringed.CheckedChanged += new System.EventHandler(this.edBBGatheringed_CheckedChanged);
            this.Controls.Add(this.edBBGatheringed);
            this.edBBPayHappened = new DevExpress.XtraEditors.CheckEdit();
            this.edBBPayHappened.Name = "edBBPayHappened";
            this.edBBPayHappened.Text = "已到付款日";
            this.edBBPayHappened.Location = new System.Drawing.Point(4, 28);
            this.edBBPayHappened.CheckedChanged += new System.EventHandler(this.edBBPayHappened_CheckedChanged);
            this.Controls.Add(this.edBBPayHappened);
            this.Name = "BenchChargeUpPaymentBillsConditionPanel4GatheringStatus";
        }

        #region 公有、保护属性和方法重载列表

        public override void OnActive()
        {
            IsActived = true;
        }

        #endregion 公有、保护属性和方法重载列表

        #region 事件处理程序列表

        /// <summary>
        /// 已收款复选框选中.
        /// </summary>
        /// <param name="sender">事件源.</param>
        /// <param name="e">事件源参数.</param>
        private void edBBGatheringed_CheckedChanged(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        /// <summary>
        /// 已到付款日复选框选中.
        /// </summary>
        /// <param name="sender">事件源.</param>
        /// <param name="e">事件源参数.</param>
        private void edBBPayHappened_CheckedChanged(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        #endregion 事件处理程序列表
    }
}
