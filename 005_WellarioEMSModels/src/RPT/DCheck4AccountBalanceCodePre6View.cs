/*
 * Declares four get-only columns for the stored-procedure view
 * RPT_DCheck4AccountBalanceCodePre6View, with no band attributes and with KeyColumnName and
 * OrderByString left empty. Each backing field keeps its initializer, since nothing in the class
 * writes to it.
 */
using System;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 会计科目损益类余额校验视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models"
                      , TableName = "RPT_DCheck4AccountBalanceCodePre6View"
                      , TableDescription = "会计科目损益类余额校验")]
    [EMSModelViewTable(KeyColumnName = ""
                      , OrderByString = ""
                      , IsExecuteBySP = true)]
    public class DCheck4AccountBalanceCodePre6View : EMSModelView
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
          // Only 连锁门店 carries version and translate tags; the other three columns have width
          // settings only.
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
          // 会计期间 is an int starting at 0, so an unpopulated row reports period 0.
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
        /// 科目余额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 科目余额
        {
          // 科目余额 here starts at plain 0, while the same column in the debit-credit check view
          // starts at 0.00m.
          get { return m科目余额; }
        }
        private decimal m科目余额 = 0;
    }
}
