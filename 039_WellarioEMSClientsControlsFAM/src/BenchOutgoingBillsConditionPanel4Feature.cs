/*
 * Query condition panel for fund outgoing bills. Two handlers, one for the outgoing time and one
 * for the outgoing type drop-down, both call the inherited InformConditionChanged, so either
 * change is passed on in the same way.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 功能描述：基金管理-基金支出单查询条件面板
    /// </summary>
    public sealed partial class BenchOutgoingBillsConditionPanel4Feature : BenchQueryConditonPanel
    {
        #region 事件函数
        /// <summary>
        /// 描述：基金支出时间刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BenchOutgoingBillsConditionPanel4Feature_DateTimeChange(object sender,EventArgs e)
        {
            // No value is read here; the handler only signals that a condition changed.
            InformConditionChanged();
        }
        /// <summary>
        /// 描述：基金支出类型发生改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BOBCPT_ItemDropDown(object sender, EventArgs e)
        {
            InformConditionChanged();
        }
        
        #endregion
    }
}
