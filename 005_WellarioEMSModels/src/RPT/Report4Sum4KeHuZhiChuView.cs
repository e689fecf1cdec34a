/*
 * Holds one row of the customer-expenditure summary as a serializable EMSModelView with five
 * read-only columns: a date text, a grouping text, an integer count and two decimals. The class
 * attributes put the two text columns in the 基础 band and the three numbers in the 汇总 band by name.
 * Nothing in the class assigns the fields after their initializers.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 客户支出汇总表
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4KeHuZhiChuView", TableDescription = "客户支出汇总表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "汇总", BandColumns = new string[] { "支出次数", "支出金额", "事务相关" })]
    public class Report4Sum4KeHuZhiChuView : EMSModelView
    {
        public Report4Sum4KeHuZhiChuView()
            : base()
        {
        }

        private string m日期时间 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 日期时间
        {
            get { return m日期时间; }
        }

        private string m汇总依据 = string.Empty;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 300)]
        public string 汇总依据
        {
            // Its width of 300 is more than three times that of 日期时间.
            get { return m汇总依据; }
        }

        private int m支出次数 = 0;
        /// <summary>
        /// 支出次数【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public int 支出次数
        {
            get { return m支出次数; }
        }

        // Initialized as 0.00m, which keeps a scale of two decimal places, so calling ToString()
        // on an unfilled value gives "0.00" rather than "0".
        private decimal m支出金额 = 0.00m;
        /// <summary>
        /// 支出金额【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute( PurviewStrings = "ZZZ_Secret_GridFooter" )]
        public decimal 支出金额
        {
            get { return m支出金额; }
        }

        // Unlike the other computed columns, this one sets ComputeSytle to "AVG". It formats with
        // the standard "P2" percent pattern, which multiplies by 100 and keeps two decimals, so a
        // stored 0.125m shows as roughly 12.50 % depending on culture.
        private decimal m事务相关 = 0.00m;
        /// <summary>
        /// 【完成云】
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65,ColumnDataFormatString = "P2")]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG", PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 事务相关
        {
            get { return m事务相关; }
        }
    }
}
