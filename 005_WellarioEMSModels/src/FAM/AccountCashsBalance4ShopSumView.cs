/*
 * Read-only model for one row of the FAM_AccountCashsBalance4ShopSumView view, with 连锁门店 as both
 * key and sort column. Its fields are private, exposed only through getters, and never changed by
 * the class after their defaults. The attributes drive the grid display. The shop column is
 * merged, translated through the GSS Shop type and hidden for versions matching "V-*". The four
 * amounts are marked for computation, and the numeric ShopCode is hidden.
 */
using System;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.HRM;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 数据库自动生成的数据模型 [现金余额门店汇总表] 视图（FAM_AccountCashsBalance4ShopSumView）。此类由代码生成工具自动生成，请不要修改或删除此类的首行标记!!!
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccountCashsBalance4ShopSumView", TableDescription = "现金余额门店汇总表")]
    [EMSModelViewTable(KeyColumnName = "连锁门店", OrderByString = "连锁门店")]
    public class AccountCashsBalance4ShopSumView : EMSModelView
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public AccountCashsBalance4ShopSumView() { }

        #region 属性

        /// <summary>
        /// 连锁门店 is the key and sort column. It starts as String.Empty, so an unfilled row shows a
        /// blank shop.
        /// </summary>
        private String m连锁门店 = String.Empty;
        /// <summary>
        /// Every amount defaults to 0.00M, so an unfilled value reads as zero.
        /// </summary>
        private Decimal m期初余额 = 0.00M;
        private Decimal m本期增加 = 0.00M;
        private Decimal m本期减少 = 0.00M;
        private Decimal m当前余额 = 0.00M;
        private Int32 mShopCode = 0;

        /// <summary>
        /// Only this column carries Merge, Translate and the version-hidden setting. ShopCode below
        /// uses the plain hidden attribute instead.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public String 连锁门店 { get { return m连锁门店; } }

        /// <summary>
        /// The four amounts share EMSModelViewColumn2Compute with the ZZZ_Secret_GridFooter
        /// permission string. Their widths are 100, 80, 80 and 110.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public Decimal 期初余额 { get { return m期初余额; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 本期增加 { get { return m本期增加; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 本期减少 { get { return m本期减少; } }

        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public Decimal 当前余额 { get { return m当前余额; } }

        /// <summary>
        /// The hidden numeric shop code sits alongside the displayed 连锁门店 text and defaults to 0.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden]
        public Int32 ShopCode { get { return mShopCode; } }

        #endregion 属性
    }
}
