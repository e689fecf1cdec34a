/*
 * Pre gathering bill form that exposes the current bill as a PreGatheringBill through a read-only
 * cast of the inherited CurBill, and implements one IFormBill check.
 */
using System.Windows.Forms;
using Wellario.EMS.ClientsControlMessages.GSS;
using GSS = Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.RM;
using Wellario.EMS.ClientsCore;
using MasterDetailSkinBillRenders = Wellario.EMS.ClientsControls.MasterDetailSkinBillRenders;
using Wellario.EMS.BusiWinForms.GSS;
using Dalsalia.UI.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 电脑补录缴费单窗口
    /// </summary>
    public sealed class FormPreGatheringBill : FormBill, IFormBill
    {
        /// <summary>
        /// The `as` cast yields null when CurBill is null or of any other bill type.
        /// </summary>
        private global::Wellario.EMS.Models.RSM.PreGatheringBill CurPreGatheringBill { get { return this.CurBill as global::Wellario.EMS.Models.RSM.PreGatheringBill; } }
        /// <summary>
        /// 功能权限：检测票折可用性
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Returns true without testing anything, so this check never refuses the bill.
            return true;
        }
    }
}
