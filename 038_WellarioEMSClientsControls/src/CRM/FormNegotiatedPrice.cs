/*
 * Edit form for the negotiated price request (特价申请单), built on FormInfo rather than FormBill. The
 * current record therefore lives in the info properties of the base form. The flow history labels
 * hook takes no action.
 */
using DevExpress.XtraLayout;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms.UIPermission;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.Workbenches;
using Wellario.EMS.ClientsControls.Workbenches.Models;
using Wellario.EMS.ClientsControls.Workbenches.Queries;
using Wellario.EMS.ClientsCore.EMSBuffers.CRM;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.ModelsEnums;
using Wellario.EMS.ModelsEnums.CRM;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 特价申请单
    /// </summary>
    public sealed class FormNegotiatedPrice : FormInfo, IFormInfo
    {
        /// <summary>
        /// 构建流程历史。
        /// </summary>
        void IFormInfo.OnBuildInfoFlowHistoryLabels()
        {
        }

        /// <summary>
        /// 当前特价申请单
        /// </summary>
        NegotiatedPrice CurNegotiatedPrice
        {
            // Reads the non-coded info object; `as` yields null if it holds something other than a
            // NegotiatedPrice.
            get => CurInfoNoneCode as NegotiatedPrice;
            // Writes through CurBaseInfo, a different base property from the one the getter reads.
            set => CurBaseInfo = value;
        }
    }
}
