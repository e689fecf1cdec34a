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
    /// 金融业务管理-基金管理-基金收入单据
    /// </summary>
    public sealed partial class FormIncomingBill : FormBill, IFormBill, IMoreTabButton
    {
        #region IFormBill 成员

        /// <summary>
        /// Always true; checking an income bill is never blocked by this form.
        /// </summary>
        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        /// <summary>
        /// Always true; un-checking is likewise never blocked here.
        /// </summary>
        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }


        #endregion


        #region 私有函数
        /// <summary>
        /// 获取当前单据
        /// </summary>
        private IncomingBill CurIncomingBill
        {
            get
            {
                // Gives null rather than throwing when CurBill is some other bill type.
                return CurBill as IncomingBill;
            }
            set
            {
                CurBill = value;
            }
        }
        #endregion

    }
}
