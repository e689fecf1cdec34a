/*
 * Holds one line of the 财务利润表 report as a read-only model with four columns: 项目 and 行次 in a 基础
 * band, 本月数 in 月份 and 本年累计数 in 年度. The class attributes set IsExecuteBySP = true and
 * AllColumnsSortable = false. No column carries EMSModelViewColumn2Compute.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// The table name RPT_Report4CaiWu4LiRunBiaoView does not follow the class name, so search for
    /// it by that string rather than by the class name.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",
    TableName = "RPT_Report4CaiWu4LiRunBiaoView",
    TableDescription = "财务利润表")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "项目" ,"行次" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "月份", BandColumns = new string[] { "本月数" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "年度", BandColumns = new string[] { "本年累计数" })]
    public class Report4Sum4CaiWu4LiRun4MonthView : EMSModelView
    {
        #region 成员变量

        // At width 260, 项目 is the widest column here. It starts as an empty string.
        private string m项目 = string.Empty;
        // 行次 has no initializer, so it starts at 0. It is the only column with
        // EMSModelViewColumn2Align4Middle and the narrowest one, at 50.
        private int m行次;
        // 本月数 and 本年累计数 rely on the default decimal. That default has scale zero and prints as 0,
        // not 0.00.
        private decimal m本月数;
        private decimal m本年累计数;


        #endregion

        #region 构造函数

        // Public parameterless constructor. A new instance has an empty 项目 and zeros elsewhere.
        public Report4Sum4CaiWu4LiRun4MonthView() { }

        #endregion

        #region 属性序列

        /// <summary>
        /// 项目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 260)]
        public string 项目 { get => m项目; }

        /// <summary>
        /// 行次
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public int 行次 { get => m行次; }

        /// <summary>
        /// 本月数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 本月数 { get => m本月数; }

        /// <summary>
        /// 本年累计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 本年累计数 { get => m本年累计数; }

        #endregion

    }
}
