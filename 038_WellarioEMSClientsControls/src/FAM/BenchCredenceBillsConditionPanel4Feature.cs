/*
 * Feature condition panel for credence bills on the workbench; every editor value change is
 * forwarded unchanged to the base panel's InformConditionChanged.
 */
using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums.GSS;
using System;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 工作小结 -> 单据经营状况台 -> 原始凭证 -> 特征条件面板
    /// </summary>
    public sealed class BenchCredenceBillsConditionPanel4Feature : BenchQueryConditonPanel
    {
        /// <summary>
        /// Sender and arguments are not used: any value change becomes the same condition-changed
        /// notice.
        /// </summary>
        private void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
