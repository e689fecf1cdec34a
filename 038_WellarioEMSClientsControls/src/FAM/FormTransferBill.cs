/*
 * Edit form for the transfer bill (调动单) on FormBill. Besides IFormBill it also implements
 * IMoreTabButton. CurTransferBill is a typed view over CurBill that uses `as`, so it is null when
 * another bill type is loaded, and its setter replaces CurBill. The check and anti-check hooks
 * shown here always succeed, so any rules for transfer bills must come from elsewhere in the form.
 */
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Wellario.Common.Models;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms.Util;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.FAM.Utils;
using Wellario.EMS.ClientsControls.GSS.Utils;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.Bill2s;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.Models;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.Bill2s;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.FRM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums;
using Wellario.EMS.ModelsEnums.Bill2s;
using Wellario.EMS.ModelsEnums.FAM;
using Wellario.EMS.ModelsEnums.HRM;
using Wellario.Service.Proxy4WCFs;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 调动单
    /// </summary>
    public sealed class FormTransferBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 当前调动单
        /// </summary>
        TransferBill CurTransferBill { get => CurBill as TransferBill; set => CurBill = value; }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Always true: nothing in this hook blocks checking a transfer bill.
            return true;
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Always true: nothing in this hook blocks undoing the check of a transfer bill.
            return true;
        }
    }
}
