/*
 * Credence bill form on the shared FormBill base; it gives a typed view of the current bill and
 * lets check verification pass unconditionally.
 */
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
    /// 金融业务管理-基金管理-征信单据
    /// </summary>
    public sealed partial class FormCredenceBill : FormBill, IFormBill, IMoreTabButton
    {
        #region IFormBill 成员,利用显式接口成员避免不必要的IFormBill方法暴露给表现层用户
        /// <summary>
        /// Returning true lets every check go ahead for this bill type.
        /// </summary>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }
        #endregion

        #region 私有函数
        private void InitBillControls()
        {
        }

        /// <summary>
        /// Get yields null when CurBill is not a CredenceBill; set stores the value into CurBill
        /// directly.
        /// </summary>
        private CredenceBill CurCredenceBill
        {
            get
            {
                return CurBill as CredenceBill;
            }
            set
            {
                CurBill = value;
            }
        }
        #endregion

    }
}
