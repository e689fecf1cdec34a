using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>
    /// 物流单
    /// </summary>
    public sealed class FormLogisticsBill : FormBill, IFormBill, IMoreTabButton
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
        /// 当前物流单
        /// </summary>
        LogisticsBill CurLogisticsBill { get => CurBill as LogisticsBill; set => CurBill = value; }
    }
}
