using DevExpress.Data;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;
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
