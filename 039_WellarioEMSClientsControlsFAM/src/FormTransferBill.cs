/*
 * Transfer bill form built around one EntryEditors4FAM header panel. OnFill fills the panel from
 * the current bill, and OnSaveVerifying validates the entry and stores it back; a false result
 * blocks saving. Check and anti-check verification return true.
 */
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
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
            get
            {
                // Null unless CurBill is a TransferBill.
                return CurBill as TransferBill;
            }
            set
            {
                CurBill = value;
            }
        }
        #endregion
        #region IFormBill 成员

        bool IFormBill.OnCheckVerifying()
        {
            return true;
        }

        bool IFormBill.OnAntiCheckVerifying()
        {
            return true;
        }


        #endregion

        #region 表头
        /// <summary>
        /// 表头的编辑框：日期、转入账户（借方）、转出账户（贷方）、金额、说明
        /// </summary>
        private EntryEditors4FAM mEntry;

        public FormTransferBill()
        {
            // The receiving account is debited and the sending account credited; CheckEntry later
            // rejects a transfer whose two codes are equal.
            mEntry = new EntryEditors4FAM(this, "转入账户", "转出账户");
            Text = "划拨单";
        }

        void IFormBill.OnFill()
        {
            mEntry.Fill(CurBill);
        }

        bool IFormBill.OnSaveVerifying()
        {
            return mEntry.Save(CurBill);
        }
        #endregion

    }
}
