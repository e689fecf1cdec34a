/*
 * Workbench query condition panel for assets, built on BenchQueryConditonPanel; editor value
 * changes are passed on to the base panel as condition-changed notices.
 */
using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.GSS;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.EMSBuffers.ASM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums.GSS;
using System;

namespace Wellario.EMS.ClientsControls.ASM
{
    /// <summary>
    /// 工作台 -> 资产查询 -> 资产 -> 资产查询条件面板
    /// </summary>
    public class PanelBenchQueryContidion4Assert : BenchQueryConditonPanel
    {
        /// <summary>
        /// Ignores sender and arguments and relays every edit value change through the inherited
        /// InformConditionChanged.
        /// </summary>
        void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
