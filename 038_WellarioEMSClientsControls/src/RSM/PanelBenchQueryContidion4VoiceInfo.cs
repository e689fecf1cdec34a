/*
 * Workbench query condition panel for discount notice info. Editor value changes and check box
 * changes are both forwarded to the base panel as one kind of condition-changed notice.
 */
using System;
using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 工作台 -> 经商活动查询 -> 优惠通知单信息 -> 查询条件面板
    /// </summary>
    public class PanelBenchQueryContidion4VoiceInfo : BenchQueryConditonPanel
    {
        /// <summary>
        /// Relays a value change, regardless of which editor sent it.
        /// </summary>
        void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();

        /// <summary>
        /// A checked change raises the same notice as a value change.
        /// </summary>
        void OnConditionCheckedChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
