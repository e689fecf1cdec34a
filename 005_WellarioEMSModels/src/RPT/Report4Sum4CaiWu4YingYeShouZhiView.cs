/*
 * Holds one row of the 营业收支汇总表 report as a read-only model with thirty-two columns: two text keys,
 * sixteen income amounts, nine expense amounts, three subtotals, 人均收入 and a text 利润率. Class
 * attributes point it at RPT_Report4Sum4CaiWu4YingYeShouZhiView with IsExecuteBySP = true and
 * arrange the columns into four bands. Property attributes set each width and attach
 * EMSModelViewColumn2Compute, and many columns add EMSModelViewColumn2Hidden4Version or
 * EMSModelViewColumn2Hidden4MuZi. Several VersionString values are repeated word for word across
 * columns, so a change to one list usually has to be copied to every column sharing it.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// Each of the thirty-two properties appears in exactly one band, by its exact name. 收入小计 and
    /// 支出小计 sit in the 基础 band, while 利润小计 has its own 利润 band. The 支出 band lists 预存退款 before 一般支出
    /// and 凭证支出, unlike the declaration order. This class leaves AllColumnsSortable unset.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Report4Sum4CaiWu4YingYeShouZhiView",
        TableDescription = "营业收支汇总表")]
    [EMSModelViewTable(KeyColumnName = "",OrderByString = "连锁门店,日期时间", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据", "收入小计", "支出小计" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "收入", BandColumns = new string[] { "小额零收", "现收结算", "记账结算", "临欠结算", "扣预结算", "扣储结算", "扫码结算", "云端结算", "集市结算", "现金销账", "扣预销账", "账户预存", "储值预存", "一般收入", "凭证收入", "结付抹零" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "支出", BandColumns = new string[] { "供应预付", "供应现付", "供应应付", "现金结付", "扣预结付", "预存退款", "一般支出", "凭证支出", "销账抹零" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "利润", BandColumns = new string[] { "利润小计", "人均收入", "利润率" })]
    public class Report4Sum4CaiWu4YingYeShouZhiView : EMSModelView
    {
        #region 成员变量

        // 日期时间 is text, so it shows blank rather than a minimum date when a row never received a
        // value.
        private string m日期时间 = string.Empty;
        // At width 100, 汇总依据 is narrower here than the 180 used by the procurement summary view.
        private string m汇总依据 = string.Empty;
        // 小额零收, 现收结算 and 记账结算 carry no Hidden4Version or Hidden4MuZi attribute, so nothing on
        // these properties hides them. The same holds for 现金销账, 结付抹零 and every column from 收入小计
        // on.
        private decimal m小额零收 = 0.00M;
        private decimal m现收结算 = 0.00M;
        private decimal m记账结算 = 0.00M;
        // 临欠结算 uses the nine-entry list 3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7, which is shared
        // verbatim with 集市结算, 供应现付, 供应应付, 现金结付, 预存退款 and 销账抹零. It is the only column tied to
        // MuZiCode RSM_GatheringBill_IsUse50LinQian.
        private decimal m临欠结算 = 0.00M;
        // 扣预结算 uses 3-*;5-*;V-*, also found on 扫码结算, 云端结算, 扣预销账, 账户预存 and 一般收入. Its MuZiCode
        // RSM_GatheringBill_IsUse30Pre is shared with 扣预销账, so one setting governs both columns.
        private decimal m扣预结算 = 0.00M;
        // 扣储结算 shares its list 5-3;5-5;5-7;V-3;V-5;V-7 with 储值预存. It is the only column tied to
        // RSM_GatheringBill_IsUse40Card.
        private decimal m扣储结算 = 0.00M;
        // 扫码结算 and 云端结算 have a version attribute but no MuZi attribute.
        private decimal m扫码结算 = 0.00M;
        private decimal m云端结算 = 0.00M;
        // 集市结算 has the same nine-entry list as 临欠结算 but no MuZi attribute.
        private decimal m集市结算 = 0.00M;
        // 现金销账 carries no hiding attribute, while its neighbour 扣预销账 carries both kinds.
        private decimal m现金销账 = 0.00M;
        // 扣预销账 pairs with 扣预结算: same VersionString, same MuZiCode and same value "1".
        private decimal m扣预销账 = 0.00M;
        private decimal m账户预存 = 0.00M;
        // 储值预存 mirrors 扣储结算's VersionString but has no MuZi attribute.
        private decimal m储值预存 = 0.00M;
        private decimal m一般收入 = 0.00M;
        // 凭证收入 has the same list as 凭证支出. These two are the only lists containing 5-1 and V-1.
        private decimal m凭证收入 = 0.00M;
        // 结付抹零 closes the 收入 band with no hiding attribute.
        private decimal m结付抹零 = 0.00M;
        // 供应预付's list is the nine-entry list without 3-3, so it differs from 供应现付 and 供应应付 only in
        // that entry.
        private decimal m供应预付 = 0.00M;
        private decimal m供应现付 = 0.00M;
        private decimal m供应应付 = 0.00M;
        // 现金结付 shares the nine-entry list with 供应现付 and 供应应付.
        private decimal m现金结付 = 0.00M;
        // 扣预结付 uses 3-5;3-7;5-5;5-7;V-5;V-7, a list no other column has. It has no MuZi attribute,
        // unlike 扣预结算.
        private decimal m扣预结付 = 0.00M;
        // 一般支出 uses 3-*;5-*;V-* plus a leading 1-3. It is the only list with a 1- entry that is
        // not shared with 凭证收入.
        private decimal m一般支出 = 0.00M;
        private decimal m凭证支出 = 0.00M;
        // 预存退款 is declared after 凭证支出 but banded before 一般支出.
        private decimal m预存退款 = 0.00M;
        private decimal m销账抹零 = 0.00M;
        // 收入小计 and 支出小计 carry no version or MuZi attribute, so they stay listed whatever the
        // component columns' attributes say.
        private decimal m收入小计 = 0.00M;
        private decimal m支出小计 = 0.00M;
        // 利润小计 is alone in the 利润 band's first slot and uses the default compute style like every
        // compute column except 人均收入.
        private decimal m利润小计 = 0.00M;
        // 人均收入 is the only property with a setter and the only compute column with ComputeSytle =
        // "AVG". Every other compute column leaves that style at the attribute's default.
        private decimal m人均收入 = 0.00M;
        // 利润率 is text, not decimal, and has no compute attribute. It starts empty, so a row
        // without a value shows blank.
        private string m利润率 = string.Empty;


        #endregion

        #region 构造函数

        // Public parameterless constructor. A new instance keeps the initializers: empty strings
        // and 0.00 amounts.
        public Report4Sum4CaiWu4YingYeShouZhiView() { }

        #endregion

        #region 属性序列

        /// <summary>
        /// 日期时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 日期时间 { get => m日期时间; }

        /// <summary>
        /// 汇总依据
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 汇总依据 { get => m汇总依据; }

        /// <summary>
        /// 小额零收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 小额零收 { get => m小额零收; }

        /// <summary>
        /// 现收结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 现收结算 { get => m现收结算; }

        /// <summary>
        /// 记账结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 记账结算 { get => m记账结算; }

        /// <summary>
        /// 临欠结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse50LinQian", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 临欠结算 { get => m临欠结算; }

        /// <summary>
        /// 扣预结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse30Pre", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 扣预结算 { get => m扣预结算; }

        /// <summary>
        /// 扣储结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse40Card", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 扣储结算 { get => m扣储结算; }

        /// <summary>
        /// 扫码结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 扫码结算 { get => m扫码结算; }

        /// <summary>
        /// 云端结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 云端结算 { get => m云端结算; }

        /// <summary>
        /// 集市结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 集市结算 { get => m集市结算; }

        /// <summary>
        /// 现金销账
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 现金销账 { get => m现金销账; }

        /// <summary>
        /// 扣预销账
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse30Pre", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 扣预销账 { get => m扣预销账; }

        /// <summary>
        /// 账户预存
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 账户预存 { get => m账户预存; }

        /// <summary>
        /// 储值预存
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 储值预存 { get => m储值预存; }


        /// <summary>
        /// 一般收入
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 一般收入 { get => m一般收入; }

        /// <summary>
        /// 凭证收入
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-1;5-3;5-5;5-7;V-1;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 凭证收入 { get => m凭证收入; }

        /// <summary>
        /// 结付抹零
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 结付抹零 { get => m结付抹零; }

        /// <summary>
        /// 供应预付
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 供应预付 { get => m供应预付; }

        /// <summary>
        /// 供应现付
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 供应现付 { get => m供应现付; }

        /// <summary>
        /// 供应应付
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 供应应付 { get => m供应应付; }

        /// <summary>
        /// 现金结付
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 现金结付 { get => m现金结付; }

        /// <summary>
        /// 扣预结付
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 扣预结付 { get => m扣预结付; }

        /// <summary>
        /// 一般支出
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "1-3;3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 一般支出 { get => m一般支出; }

        /// <summary>
        /// 凭证支出
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-1;5-3;5-5;5-7;V-1;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 凭证支出 { get => m凭证支出; }

        /// <summary>
        /// 预存退款
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 预存退款 { get => m预存退款; }

        /// <summary>
        /// 销账抹零
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 销账抹零 { get => m销账抹零; }

        /// <summary>
        /// 收入小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 收入小计 { get => m收入小计; }

        /// <summary>
        /// 支出小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 支出小计 { get => m支出小计; }

        /// <summary>
        /// 利润小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 利润小计 { get => m利润小计; }

        /// <summary>
        /// 人均收入
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 人均收入 { get => m人均收入; set => m人均收入 = value; }

        /// <summary>
        /// 利润率
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 利润率 { get => m利润率; }

        #endregion
    }
}
