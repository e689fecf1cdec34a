/*
 * Edit form for the customer feedback bill (客户意见单) on FormBill. It answers only the anti-check
 * hook, which always passes. It keeps the current bill solely in the inherited CurBill, viewed
 * through a typed property.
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
using Wellario.Service.Proxy4WCFs;
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 客户意见单
    /// </summary>
    public sealed class FormFeedbackBill : FormBill, IFormBill
    {
        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Always true, so an anti-check on a feedback bill is never refused here.
            return true;
        }

        /// <summary>
        /// 当前客户意见单
        /// </summary>
        FeedbackBill CurFeedbackBill
        {
            // `as` gives null when CurBill holds no FeedbackBill, so readers must allow for null.
            get => CurBill as FeedbackBill;
            // No backing field of its own; assigning replaces the inherited CurBill.
            set => CurBill = value;
        }
    }
}
