/*
 * "Others" condition panel for settle payment bills. Activation only marks the panel active, and
 * both value and checked changes of its editors are forwarded through InformConditionChanged.
 */
using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.EMSBuffers.PPM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums.GSS;
using System;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 工作小结 -> 单据经营状况台 -> 发票认领单 -> 其他条件面板
    /// </summary>
    public class BenchSettlePaymentBillsConditionPanel4Others : BenchQueryConditonPanel
    {
        /// <summary>
        /// 重写激活
        /// </summary>
        public override void OnActive()
        {
            // Only the flag is set on activation.
            IsActived = true;
        }

        /// <summary>
        /// Relays a value change without looking at the sender.
        /// </summary>
        void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();

        /// <summary>
        /// Check box changes share the same notice.
        /// </summary>
        void OnConditionCheckedChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
