/*
 * Edit form for the requisition bill (申领单) on FormBill, which also implements IMoreTabButton. The
 * typed CurUsedBill is an `as` view of CurBill with a setter that replaces it. On both check and
 * anti-check, the form clears the INMMaterial buffer from ClientsCore.EMSBuffers.INM before
 * returning true. Material data read after the state change therefore does not come from the
 * buffer's earlier contents.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Wellario.Common.Models;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.Common.WinForms.Util;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.GSS.Utils;
using Wellario.EMS.ClientsControls.Utils;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.PropertyExtensions;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsControls.Workbenches.Repositories;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.EMSBuffers;
using Wellario.EMS.ClientsCore.EMSBuffers.INM;
using Wellario.EMS.Models;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.Models.QueryCriterias;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.ModelsEnums;
using Wellario.EMS.ModelsEnums.INM;
using Wellario.Service.Proxy4WCFs;
using Wellario.Service.WCFServices.ServiceContacts;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 申领单
    /// </summary>
    public sealed class FormUsedBill : FormBill, IFormBill, IMoreTabButton
    {
        /// <summary>
        /// 当前申领单
        /// </summary>
        UsedBill CurUsedBill { get => CurBill as UsedBill; set => CurBill = value; }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Clearing happens before the hook returns, so it runs on every check request that
            // reaches this form.
            INMMaterial.Clear();

            // No condition of its own: checking always passes here.
            return true;
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // The anti-check clears the same buffer the same way.
            INMMaterial.Clear();

            // No condition of its own: undoing the check always passes here.
            return true;
        }
    }
}
