/*
 * Query condition panel for credence bills. Its one handler reacts to a change of the creation
 * date condition by calling the inherited InformConditionChanged, so the date change is passed on
 * like any other condition.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 功能描述：基金管理-征信单查询条件面板
    /// </summary>
    public sealed partial class BenchCredenceBillsConditionPanel4Feature : BenchQueryConditonPanel
    {
        #region 事件函数
        /// <summary>
        /// 描述：创建日期条件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BenchCredenceBillsConditionPanel4Feature_DateTimeChange(object sender,EventArgs e)
        {
            InformConditionChanged();
        }
        #endregion
    }
}
