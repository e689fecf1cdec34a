/*
 * Income bill form whose header editing lives in one EntryEditors4FAM panel built in the
 * constructor. OnFill copies the current bill into the panel, and OnSaveVerifying validates the
 * entry and writes it back, returning false to stop the save. Check and anti-check verification
 * always pass.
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
    /// 金融业务管理-基金管理-基金收入单据
    /// </summary>
    public sealed partial class FormIncomingBill : FormBill, IFormBill, IMoreTabButton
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
        private IncomingBill CurIncomingBill
        {
            get
            {
                // Null when CurBill holds another bill type.
                return CurBill as IncomingBill;
            }
            set
            {
                CurBill = value;
            }
        }
        #endregion

        #region 表头
        /// <summary>
        /// 表头的编辑框：日期、收款账户（借方）、收入科目（贷方）、金额、说明
        /// </summary>
        private EntryEditors4FAM mEntry;

        public FormIncomingBill()
        {
            // The receiving account is the debit side and the income subject the credit side; the
            // panel adds itself to this form.
            mEntry = new EntryEditors4FAM(this, "收款账户", "收入科目");
            Text = "收入单";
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
