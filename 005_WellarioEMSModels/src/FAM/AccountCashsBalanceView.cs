/*
 * Maps one row of FAM_AccountCashsBalanceView, following the same column layout as the bank
 * balance view. The one difference in columns is that 现金科目 replaces 银行科目. The key is 科目编号, rows
 * are ordered by 连锁门店 then 科目编号, and every property is get-only over a defaulted private field.
 * Values therefore change only through reflection or deserialization.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.FAM
{
    [EMSModelViewTable(KeyColumnName = "科目编号", OrderByString = "连锁门店,科目编号")]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccountCashsBalanceView", TableDescription = "现金余额表")]
    [Serializable]
    public class AccountCashsBalanceView : EMSModelViewWithId
    {
        #region Property

        private string m连锁门店 = string.Empty;
        private string m科目编号 = string.Empty;
        private string m现金科目 = string.Empty;
        /// <summary>
        /// These balance fields start at 0.00M and, being decimals, cannot hold null.
        /// </summary>
        private decimal m期初余额 = 0.00M;
        private decimal m本期增加 = 0.00M;
        private decimal m本期减少 = 0.00M;
        private decimal m当前余额 = 0.00M;
        private int mShopCode = 0;

        #endregion

        #region Constructor

        #endregion

        #region Reflaction
        /// <summary>
        /// Same store-column setup as the bank view: merged, hidden for V-*, and translated against
        /// the GSS.Shop type.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110, ColumnForceBringToClient = true)]
        public string 科目编号
        {
            get { return m科目编号; }
        }
        /// <summary>
        /// The 260 width matches the bank view's 银行科目 column.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 260, ColumnForceBringToClient = true)]
        public string 现金科目
        {
            get { return m现金科目; }
        }
        /// <summary>
        /// Opening-balance column with width 100, where the bank view uses 110. All four amount
        /// columns here share the ZZZ_Secret_GridFooter compute purview.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 期初余额
        {
            get { return m期初余额; }
        }
        /// <summary>
        /// Width 80 here, against 110 for the same column in the bank view.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 本期增加
        {
            get { return m本期增加; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 本期减少
        {
            get { return m本期减少; }
        }
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 当前余额
        {
            get { return m当前余额; }
        }

        /// <summary>
        /// Hidden numeric shop code, kept in each row but not shown.
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public int ShopCode
        {
            get { return mShopCode; }
        }
        #endregion
    }
}
