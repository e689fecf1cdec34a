/*
 * Builds a query-condition panel for settled payment bills with two stacked check boxes. Toggling
 * either box calls InformConditionChanged so the base panel can tell its listeners that the filter
 * changed. Construction creates and wires the boxes, and OnActive only marks the panel as active.
 * The boxes' values are not read here, so turning them into query criteria has to happen through
 * the base class or its listeners.
 */
using System;
using DevExpress.XtraEditors.Repository;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 结算付款单查询条件面板（其他条件）
    /// </summary>
    public class BenchSettlePaymentBillsConditionPanel4Others : BenchQueryConditonPanel
    {
        static BenchSettlePaymentBillsConditionPanel4Others()
        {
            HappyToLogMsg.Startup();
        }

        private DevExpress.XtraEditors.CheckEdit edUnConfirmCostBase;
        private DevExpress.XtraEditors.CheckEdit edCostValueIsab;

        public BenchSettlePaymentBillsConditionPanel4Others()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Places the first box at (4, 4) and the second at (4, 28), then names the panel itself.
        /// </summary>
        private void InitializeComponent()
        {
            this.edUnConfirmCostBase = new DevExpress.XtraEditors.CheckEdit();
            this.edUnConfirmCostBase.Name = "edUnConfirmCostBase";
            this.edUnConfirmCostBase.Text = "成本资料未确定";
            this.edUnConfirmCostBase.Location = new System.Drawing.Point(4, 4);
            this.edUnConfirmCostBase.CheckedChanged += new System.EventHandler(this.edUnConfirmCostBase_CheckedChanged);
            this.Controls.Add(this.edUnConfirmCostBase);
            this.edCostValueIsab = new DevExpress.XtraEditors.CheckEdit();
            this.edCostValueIsab.Name = "edCostValueIsab";
            this.edCostValueIsab.Text = "成本值异常";
            this.edCostValueIsab.Location = new System.Drawing.Point(4, 28);
            this.edCostValueIsab.CheckedChanged += new System.EventHandler(this.edCostValueIsab_CheckedChanged);
            this.Controls.Add(this.edCostValueIsab);
            this.Name = "BenchSettlePaymentBillsConditionPanel4Others";
        }

        #region 公有、保护属性和方法重载列表

        /// <summary>
        /// Activation does no reloading here; it only sets the flag on the base panel.
        /// </summary>
        public override void OnActive()
        {
            IsActived = true;
        }

        #endregion 公有、保护属性和方法重载列表

        #region 事件处理程序列表

        /// <summary>
        /// 成本资料未确定是否表示变更事件.
        /// </summary>
        /// <param name="sender">事件源.</param>
        /// <param name="e">事件源参数.</param>
        private void edUnConfirmCostBase_CheckedChanged(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        /// <summary>
        /// CostValueIsab is checked event.
        /// </summary>
        /// <param name="sender"> event source. </param>
        /// <param name="e"> the params of source. </param>
        private void edCostValueIsab_CheckedChanged(object sender, EventArgs e)
        {
            InformConditionChanged();
        }

        #endregion 事件处理程序列表
    }
}
