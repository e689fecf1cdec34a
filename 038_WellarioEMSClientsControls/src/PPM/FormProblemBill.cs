using DevExpress.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms.Util;
using Wellario.EMS.ClientsControls.GSS.Utils;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.ModelsEnums.FAM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.Bill2s;
using Wellario.EMS.ClientsCore.EMSBuffers.PPM;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.Bill2s;
using Wellario.EMS.Models.FRM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums.FRM;
using Wellario.EMS.ModelsEnums.HRM;
using Wellario.EMS.ModelsEnums.PPM;
using Wellario.Service.Proxy4WCFs;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 问题单
    /// </summary>
    public sealed class FormProblemBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 当前问题单
        /// </summary>
        ProblemBill CurProblemBill { get => CurBill as ProblemBill; set => CurBill = value; }
    }
}
