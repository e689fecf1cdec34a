/*
 * Feature condition panel for problem bills; value changes are relayed as condition-changed
 * notices.
 */
using Wellario.EMS.BusiWinForms;
using System;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 工作小结 -> 单据经营状况台 -> 问题处理 -> 特征条件面板
    /// </summary>
    public class BenchProblemBillsConditionPanel4Features : BenchQueryConditonPanel
    {
        /// <summary>
        /// Relays any editor's value change, regardless of sender.
        /// </summary>
        void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
