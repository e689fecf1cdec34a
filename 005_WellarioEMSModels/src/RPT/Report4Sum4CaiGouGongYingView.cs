/*
 * Holds one row of the 采购供应汇总表 report as a read-only model. Attributes on the class point it at
 * table RPT_Report4Sum4CaiGouGongYingView, set IsExecuteBySP = true, turn off AllColumnsSortable,
 * and split the twelve columns into three display bands. Attributes on each property set its
 * column width. Each of the ten numeric columns also carries EMSModelViewColumn2Compute with the
 * purview string ZZZ_Secret_GridFooter. Every property only returns its private backing field, and
 * the class itself has no code that changes a field after its initializer.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// The three bands list all twelve properties once each, by their exact names, so renaming a
    /// property means editing the matching string here as well. The 统计 band lists 月均单数 before 月均金额,
    /// which is the reverse of the order in which those two properties are declared below.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Report4Sum4CaiGouGongYingView",
        TableDescription = "采购供应汇总表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据", "业务单数", "业务金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "结算", BandColumns = new string[] { "现付", "应付", "未明确", "未结", "未审结付金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "统计", BandColumns = new string[] { "单均金额", "月均单数", "月均金额" })]
    public class Report4Sum4CaiGouGongYingView : EMSModelView
    {
        #region 成员变量

        // 日期时间 is held as text, not DateTime, so a row that never received a value shows an empty
        // cell rather than a minimum date.
        private string m日期时间 = string.Empty;
        // At width 180, 汇总依据 is the widest column in this view, against 100 for the same column in
        // the 营业收支汇总表 view.
        private string m汇总依据 = string.Empty;
        // 业务单数 is the only int column, and it still carries the footer compute attribute. The two
        // string columns above it have none.
        private int m业务单数 = 0;
        // Amounts start at 0.00M, not 0M. A decimal keeps the scale of its literal, so an
        // untouched amount prints as 0.00 rather than 0.
        private decimal m业务金额 = 0.00M;
        // 现付, 应付, 未明确, 未结 and 未审结付金额 together make up the 结算 band, each 100 wide with the same
        // compute attribute.
        private decimal m现付 = 0.00M;
        private decimal m应付 = 0.00M;
        private decimal m未明确 = 0.00M;
        private decimal m未结 = 0.00M;
        private decimal m未审结付金额 = 0.00M;
        // 单均金额 heads the 统计 band. Only the 基础 band columns use width 80.
        private decimal m单均金额 = 0.00M;
        // 月均单数 is decimal, unlike the int 业务单数, so it can hold a fractional count such as 12.5.
        private decimal m月均单数 = 0.00M;
        private decimal m月均金额 = 0.00M;



        #endregion

        #region 构造函数

        // Public parameterless constructor. A new instance keeps every initializer, so it shows
        // two empty strings and ten zero values.
        public Report4Sum4CaiGouGongYingView() { }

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
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 汇总依据 { get => m汇总依据; }

        /// <summary>
        /// 业务单数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 业务单数 { get => m业务单数; }

        /// <summary>
        /// 业务金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 业务金额 { get => m业务金额; }

        /// <summary>
        /// 现付
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 现付 { get => m现付; }

        /// <summary>
        /// 应付
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 应付 { get => m应付; }

        /// <summary>
        /// 未明确
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 未明确 { get => m未明确; }

        /// <summary>
        /// 未结
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 未结 { get => m未结; }

        /// <summary>
        /// 未审结付金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 未审结付金额 { get => m未审结付金额; }

        /// <summary>
        /// 单均金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 单均金额 { get => m单均金额; }

        /// <summary>
        /// 月均金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 月均金额 { get => m月均金额; }

        /// <summary>
        /// 月均单数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 月均单数 { get => m月均单数; }

        #endregion
    }
}
