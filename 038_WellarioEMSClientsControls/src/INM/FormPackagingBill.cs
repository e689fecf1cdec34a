/*
 * Packaging bill form that offers the current bill typed as a PackagingBill and hooks the check
 * and anti-check steps. Both steps clear INMMaterial and return true, so neither step is ever
 * blocked from this form.
 */
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.BusiWinForms.GSS;

using Wellario.EMS.ClientsCore.EMSBuffers.INM;
using Wellario.EMS.Models.INM;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.Common.Models.Help;
using Wellario.EMS.ClientsCore.EMSWebAPIs.INM;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 窗体：包装单
    /// </summary>
    public sealed class FormPackagingBill : FormBill, IFormBill
    {
        /// <summary>
        /// 当前包装单
        /// </summary>
        private global::Wellario.EMS.Models.INM.PackagingBill CurPackagingBill
        {
            // The getter casts CurBill and returns null for any other bill type; the setter
            // replaces the form's current bill.
            get { return CurBill as global::Wellario.EMS.Models.INM.PackagingBill; }
            set { CurBill = value; }
        }


        /// <summary>
        /// 审核开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Cleared before every check, regardless of the bill's content.
            INMMaterial.Clear();
            return true;
        }

        /// <summary>
        /// 反审开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Anti-check clears it as well, so both status changes start from a cleared
            // INMMaterial.
            INMMaterial.Clear();
            return true;
        }
    }
}
