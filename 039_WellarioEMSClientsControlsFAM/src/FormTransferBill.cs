using System.Windows.Forms;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.SRM;
using Wellario.EMS.BusiWinForms.GSS;

namespace Wellario.EMS.ClientsControls.FAM
{
    /// <summary>
    /// 金融业务管理-基金管理-划拨单据
    /// </summary>
    public sealed partial class FormTransferBill : FormBill, IFormBill, IMoreTabButton
    {
        #region 私有函数
        /// <summary>
        /// 获取当前单据
        /// </summary>
        private TransferBill CurTransferBill
        {
            // Returns null, not an exception, when CurBill holds another bill type.
            get
            {
                return CurBill as TransferBill;
            }
            set
            {
                CurBill = value;
            }
        }
        #endregion
        #region IFormBill 成员

        /// <summary>
        /// Always true: checking a transfer bill is never vetoed by this form.
        /// </summary>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// Always true, so un-checking is never blocked here either.
        /// </summary>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }


        #endregion

    }
}
