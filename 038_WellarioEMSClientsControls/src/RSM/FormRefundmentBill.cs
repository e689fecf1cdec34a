using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.ClientsControls.Localization;
using Wellario.EMS.ClientsCore.EMSBuffers.BDC;
using Wellario.EMS.ClientsCore.EMSBuffers.GSS;
using Wellario.EMS.ClientsCore.EMSWebAPIs;
using Wellario.EMS.ClientsCore.LocalHelps;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary>
    /// 窗体：退款单
    /// </summary>
    public sealed class FormRefundmentBill : FormBill, IFormBill
    {
        /// <summary>
        /// 当前退款单
        /// </summary>
        private global::Wellario.EMS.Models.RSM.RefundmentBill CurRefundmentBill
        {
            get { return CurBill as global::Wellario.EMS.Models.RSM.RefundmentBill; }
        }
        
        /// <summary>
        /// 审核开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// 反审开始前的处理策略
        /// </summary>
        /// <returns></returns>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }

    }
}
