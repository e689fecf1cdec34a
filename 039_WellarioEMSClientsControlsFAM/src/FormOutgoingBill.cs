/*
 * Outgoing bill form that reuses the EntryEditors4FAM header panel. The constructor builds the
 * panel, OnFill loads the current bill into its editors, and OnSaveVerifying checks the entry and
 * writes it back to the bill only when it passes. Check and anti-check verification are never
 * refused.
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
    /// 金融业务管理-基金管理-基金支出单据
    /// </summary>
    public sealed partial class FormOutgoingBill : FormBill, IFormBill, IMoreTabButton
    {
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

        #region 私有函数
        /// <summary>
        /// 获取当前单据
        /// </summary>
        private OutgoingBill CurOutgoingBill
        {
            get
            {
                // Yields null if the current bill is not an OutgoingBill.
                return CurBill as OutgoingBill;
            }
            set
            {
                CurBill = value;
            }
        }
        #endregion

        #region 表头
        /// <summary>
        /// 表头的编辑框：日期、支出科目（借方）、付款账户（贷方）、金额、说明
        /// </summary>
        private EntryEditors4FAM mEntry;

        public FormOutgoingBill()
        {
            // The expense subject is debited and the paying account credited, the reverse of the
            // income form's caption order.
            mEntry = new EntryEditors4FAM(this, "支出科目", "付款账户");
            Text = "支出单";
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
