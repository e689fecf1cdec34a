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

        #region 公有、保护属性和方法重载列表

        /// <summary>
        /// Activation only marks the panel active; no condition values are reset or reloaded here.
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
            // Any toggle of the unconfirmed-cost checkbox is reported, whether it was checked or
            // cleared.
            InformConditionChanged();
        }

        /// <summary>
        /// CostValueIsab is checked event.
        /// </summary>
        /// <param name="sender"> event source. </param>
        /// <param name="e"> the params of source. </param>
        private void edCostValueIsab_CheckedChanged(object sender, EventArgs e)
        {
            // Reported on every state change, so listeners must not assume the box is now checked.
            InformConditionChanged();
        }

        #endregion 事件处理程序列表
    }
}
