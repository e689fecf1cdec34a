using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms.Util;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.GSS.Utils;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.Bill2s;
using Wellario.EMS.ClientsCore.EMSBuffers.PPM;
using Wellario.EMS.Models;
using Wellario.EMS.Models.ASM;
using Wellario.EMS.Models.Bill2s;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.ModelsEnums;
using Wellario.EMS.ModelsEnums.HRM;
using Wellario.EMS.ModelsEnums.PPM;
using Wellario.Service.Proxy4WCFs;
using System.Windows.Forms;
using Wellario.EMS.ClientsControls.Workbenches;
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
