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
    /// 工作小结 -> 单据经营状况台 -> 客户 -> 条件面板
    /// </summary>
    public class BenchJobBillsConditionPanel4Customer : BenchQueryConditonPanel
    {
        void OnConditionEditValueChanged(object sender, EventArgs e)
            => InformConditionChanged();

        void OnConditionCheckedChanged(object sender, EventArgs e)
            => InformConditionChanged();

        void OnConditionSelectedChanged(object sender, EventArgs e)
            => InformConditionChanged();
    }
}
