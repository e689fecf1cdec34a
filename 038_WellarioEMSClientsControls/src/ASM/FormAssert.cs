using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.BDC;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsCore.EMSBuffers.ASM;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ModelsEnums.GSS;
using Wellario.Service.Proxy4WCFs;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.ASM
{
    /// <summary>
    /// 资产
    /// </summary>
    public sealed class FormAssert : FormInfo, IFormInfo, IMoreTabButton
    {
        /// <summary>
        /// 当前资产
        /// </summary>
        Assert CurAssert => CurInfoCoded as Assert;
    }
}
