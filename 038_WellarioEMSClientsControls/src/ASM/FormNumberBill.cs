/*
 * Edit form for the licence bill (牌证单) on FormBill. Its typed CurNumberBill is read-only and uses
 * a direct cast, so a bill of another type throws rather than giving null. The check and
 * anti-check hooks always pass. The print hook receives the Grid++ report object and leaves it
 * unchanged.
 */
using DevExpress.XtraLayout;
using grproLib;
using Wellario.Common.Utilities;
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
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.ASM
{
    /// <summary>
    /// 牌证单
    /// </summary>
    public sealed class FormNumberBill : FormBill, IFormBill
    {
        /// <summary>
        /// 当前牌证单
        /// </summary>
        NumberBill CurNumberBill { get => (NumberBill)CurBill; }

        /// <summary>
        /// 审核
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            // Returns true unconditionally, so the check step is never stopped by this form.
            return true;
        }

        /// <summary>
        /// 弃审
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            // Returns true unconditionally, so the anti-check step is never stopped by this form.
            return true;
        }

        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="report"></param>
        void IFormBill.OnPrint(GridppReport report)
        {
        }
    }
}
