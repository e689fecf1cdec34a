using DevExpress.XtraLayout;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms.Util;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.Bill2s;
using Wellario.EMS.ClientsCore.EMSBuffers.SRM;
using Wellario.EMS.Models;
using Wellario.EMS.Models.Bill2s;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.Models.SRM;
using Wellario.EMS.ModelsEnums;
using Wellario.EMS.ModelsEnums.Bill2s;
using Wellario.EMS.ModelsEnums.SRM;
using Wellario.Service.Proxy4WCFs;

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// 冲销型付款单
    /// </summary>
    public sealed class FormChargeUpPaymentBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 当前冲销型付款单
        /// </summary>
        ChargeUpPaymentBill CurChargeUpPaymentBill
        {
            get => CurBill as ChargeUpPaymentBill;
            set => CurBill = value;
        }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }
    }
}
