/*
 * Declares ten get-only columns for the stored-procedure view RPT_DCheck4AccountBalanceView. It
 * repeats the store, period and account number of the CodePre6 balance check and adds the account
 * name and direction, the account-level debit, credit and balance, and the detail-level debit and
 * credit. No band attributes are set, and nothing in the class writes any field after its
 * initializer.
 */
using System;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 科目余额借贷数据校验视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                      , TableName = "RPT_DCheck4AccountBalanceView"
                      , TableDescription = "科目余额借贷数据校验")]
    [EMSModelViewTable(KeyColumnName = ""
                      , OrderByString = ""
                      , IsExecuteBySP = true)]
    public class DCheck4AccountBalanceView : EMSModelView
    {
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
          get { return m连锁门店; }
        }
        private string m连锁门店 = string.Empty;

        /// <summary>
        /// 会计期间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 会计期间
        {
          // 会计期间 is an int defaulting to 0.
          get { return m会计期间; }
        }
        private int m会计期间 = 0;

        /// <summary>
        /// 科目编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 科目编号
        {
          get { return m科目编号; }
        }
        private string m科目编号 = string.Empty;

        /// <summary>
        /// 科目名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 科目名称
        {
          // At width 300, 科目名称 is the widest column of this view.
          get { return m科目名称; }
        }
        private string m科目名称 = string.Empty;

        /// <summary>
        /// 科目方向
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 科目方向
        {
          // 科目方向 is kept as a raw string with no translate tag.
          get { return m科目方向; }
        }
        private string m科目方向 = string.Empty;

        /// <summary>
        /// 科目借记
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 科目借记
        {
          get { return m科目借记; }
        }
        /// <summary>
        /// The debit and credit fields have no initializer, so as decimal fields they start at 0m.
        /// </summary>
        private decimal m科目借记;

        /// <summary>
        /// 科目贷记
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 科目贷记
        {
          get { return m科目贷记; }
        }
        private decimal m科目贷记;

        /// <summary>
        /// 科目余额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 科目余额
        {
          get { return m科目余额; }
        }
        /// <summary>
        /// 0.00m keeps a scale of two, so an unpopulated 科目余额 formats as "0.00" through ToString,
        /// while the uninitialized debit and credit fields format as "0".
        /// </summary>
        private decimal m科目余额 = 0.00m;

        /// <summary>
        /// 明细借记
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 明细借记
        {
          get { return m明细借记; }
        }
        /// <summary>
        /// 明细借记 and 明细贷记 sit beside the account-level 科目借记 and 科目贷记 as separate values, and the
        /// class performs no comparison or sum across them.
        /// </summary>
        private decimal m明细借记;

        /// <summary>
        /// 明细贷记
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 明细贷记
        {
          get { return m明细贷记; }
        }
        private decimal m明细贷记;
    }
}
