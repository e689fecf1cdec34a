/*
 * Describes one row of a summary report whose data comes from a stored procedure (IsExecuteBySP)
 * with no key column and no sort string. Class-level attributes name the table and split its
 * columns into three ordered bands. Property-level attributes set each column's width, mark
 * numeric columns for footer computation, and tie hiding to purview strings or to
 * semicolon-separated version lists. Every property reads a private field that has an initializer;
 * the eight from 毛利金额 through 工单物流 also have setters, and the rest are read-only.
 */
using System;
using System.Windows.Forms;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// Every name in BandColumns is spelled exactly like a property below, and BandDisplayOrder
    /// runs 0, 1, 2. Renaming a property means renaming its entry here too. Under [Serializable],
    /// the private field names form the serialized state.
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_Report4Sum4JiXiao4ShengChanYuanGong4JieDaiView", TableDescription = "生产员工接待绩效汇总表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new String[] { "日期时间", "汇总依据" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "统计", BandColumns = new String[] { "工单数量", "实收金额", "毛利金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "成本", BandColumns = new String[] { "明细基础", "明细耗材", "明细设备", "明细其他", "工单外协", "工单内协", "工单物流", "工单安装", "工单问题" })]
    
    public class Report4Sum4JiXiao4ShengChanYuanGong4JieDaiView : EMSModelView
    {
        // Field initializers run before this empty body, so a new instance starts with empty
        // strings and zero amounts.
        public Report4Sum4JiXiao4ShengChanYuanGong4JieDaiView()
       {
       }

        #region 属性 ======================================

        // Starts as string.Empty rather than null, so reading 日期时间 or 汇总依据 on a new row never
        // yields null.
        private string m日期时间 = string.Empty;
        // The two string columns carry no compute or hidden attributes; only their widths, 90 and
        // 200, are declared.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 日期时间
        {
            get { return m日期时间; }
        }

        private string m汇总依据 = string.Empty;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 汇总依据
        {
            get { return m汇总依据; }
        }

        // This is the only int column. Like all the decimal columns, it carries the
        // ZZZ_Secret_GridFooter compute attribute, but it has no purview or version hiding.
        private int m工单数量 = 0;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 工单数量
        {
            get { return m工单数量; }
        }

        private decimal m实收金额 = decimal.Zero;
        // It is hidden under ZZZ_Secret_Finance, which differs from the ZZZ_Secret_FinanceCost
        // string used on every column from 毛利金额 onward.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收金额
        {
            get { return m实收金额; }
        }

        // 0.00m carries a scale of 2. It compares equal to decimal.Zero, but 0.00m.ToString()
        // gives "0.00" where decimal.Zero.ToString() gives "0".
        private decimal m毛利金额 = 0.00m;
        // The nine-entry version list appears on 毛利金额, 明细基础, 工单外协, 工单物流, 工单安装 and 工单问题.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)] public decimal 毛利金额
        {
            get { return m毛利金额; }
            // A setter lets code outside the class assign this value, unlike the read-only 日期时间,
            // 汇总依据, 工单数量, 实收金额, 工单安装 and 工单问题.
            set { m毛利金额 = value; }
        }

        private decimal m明细基础 = 0.00m;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)] public decimal 明细基础
        {
            get { return m明细基础; }
            set { m明细基础 = value; }
        }

        private decimal m明细耗材 = 0.00m;
        // This six-entry list is the nine-entry list without the three entries ending in "-3".
        // 明细设备 and 明细其他 use the same list.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)] public decimal 明细耗材
        {
            get { return m明细耗材; }
            set { m明细耗材 = value; }
        }

        private decimal m明细设备 = 0.00m;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)] public decimal 明细设备
        {
            get { return m明细设备; }
            set { m明细设备 = value; }
        }

        private decimal m明细其他 = 0.00m;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)] public decimal 明细其他
        {
            get { return m明细其他; }
            set { m明细其他 = value; }
        }

        private decimal m工单外协 = 0.00m;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public decimal 工单外协
        {
            get { return m工单外协; }
            set { m工单外协 = value; }
        }

        private decimal m工单内协 = 0.00m;
        // This list is the nine-entry list without the three entries starting with "3-", unlike
        // the six-entry list on 明细耗材.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public decimal 工单内协
        {
            get { return m工单内协; }
            set { m工单内协 = value; }
        }

        private decimal m工单物流 = 0.00m;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)] 
        public decimal 工单物流
        {
            get { return m工单物流; }
            set { m工单物流 = value; }
        }

        private decimal m工单安装 = 0.00m;
        // 工单安装 and 工单问题 have no EMSModelViewColumn attribute, so no width is declared for them.
        // They are also read-only.
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 工单安装
        {
            get { return m工单安装; }
        }

        private decimal m工单问题 = 0.00m;
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        public decimal 工单问题
        {
            get { return m工单问题; }
        }
        #endregion
    }
}
