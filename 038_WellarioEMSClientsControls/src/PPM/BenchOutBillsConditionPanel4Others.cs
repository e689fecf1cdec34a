/*
 * "Others" condition panel for invoice out bills. Activation sets IsActived, clearing unchecks
 * checkEditOthers, and check changes are relayed.
 */
using Wellario.EMS.BusiWinForms;
using System;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 工作小结 -> 单据经营状况台 -> 发票外发单 -> 其他条件面板
    /// </summary>
    public partial class BenchOutBillsConditionPanel4Others : BenchQueryConditonPanel
    {
        /// <summary>
        /// 重写激活
        /// </summary>
        public override void OnActive()
        {
            // Activation only sets the flag.
            IsActived = true;
        }

        /// <summary>
        /// 重写清空条件
        /// </summary>
        public override void OnClearConditions()
        {
            // Unchecks the single Others condition.
            checkEditOthers.Checked = false;
        }

        /// <summary>
        /// Relays checked changes to the base panel.
        /// </summary>
        void OnConditionCheckedChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
