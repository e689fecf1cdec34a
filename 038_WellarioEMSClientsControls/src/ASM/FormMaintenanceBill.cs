/*
 * Edit form for the maintenance bill (维修单), built on FormBill through IFormBill. It exposes the
 * inherited CurBill as a typed maintenance bill and answers the check and anti-check hooks. The
 * typed property uses a direct cast, so a null CurBill reads as null, but a bill of another type
 * throws instead.
 */
using DevExpress.XtraLayout;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.EMSBuffers.ASM;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.ModelsEnums;
using Wellario.EMS.ModelsEnums.ASM;

namespace Wellario.EMS.ClientsControls.ASM
{
    /// <summary>
    /// 维修单
    /// </summary>
    public sealed class FormMaintenanceBill : FormBill, IFormBill
    {
        /// <summary>
        /// 当前维修单
        /// </summary>
        MaintenanceBill CurMaintenanceBill { get => (MaintenanceBill)CurBill; set => CurBill = value; }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Always true, so this form adds no condition of its own before a maintenance bill is
            // checked.
            return true;
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Always true, so undoing the check of a maintenance bill is never blocked here.
            return true;
        }
    }
}
