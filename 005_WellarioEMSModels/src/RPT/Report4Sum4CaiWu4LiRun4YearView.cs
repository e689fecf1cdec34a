/*
 * Describes one row of a full-year profit statement: a line item name and row number, twelve
 * monthly amounts, and a year total and monthly average. Each value sits in a private field and is
 * exposed through a read-only property, so nothing in this class assigns or derives a figure.
 * Class-level attributes bind the row type to a table name and group the sixteen properties into
 * six ordered header bands. Property-level attributes set each column's width.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.ASM;
using System.Web.Script.Serialization;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// The six bands cover the sixteen properties exactly: 2 base columns, four quarters of 3
    /// months each, and 2 yearly columns, giving 2 + 12 + 2 = 16. Each BandColumns entry is a
    /// property name written as a string, so renaming a property without editing its band string
    /// leaves that string pointing at no property.
    /// </summary>
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models", 
        TableName = "RPT_Report4Sum4CaiWu4LiRunView", 
        TableDescription = "财务利润表（全年）")]

    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", AllColumnsSortable = false, IsExecuteBySP = true)]

    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "项目", "行次" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "第一季度", BandColumns = new string[] { "一月", "二月", "三月" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "第二季度", BandColumns = new string[] { "四月", "五月", "六月" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "第三季度", BandColumns = new string[] { "七月", "八月", "九月" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "第四季度", BandColumns = new string[] { "十月", "十一月", "十二月" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "年度", BandColumns = new string[] { "本年累计数", "本年月均数" })]
    public class Report4Sum4CaiWu4LiRun4YearView : EMSModelView
    {
        public Report4Sum4CaiWu4LiRun4YearView()
        {
        }
        #region 私有字段
        // The numeric fields have no initializer and take the C# default, so a fresh instance
        // reads 0 for 行次 and for every amount.
        private int m行次;

        private decimal m一月;
        private decimal m二月;
        private decimal m三月;
        private decimal m四月;
        private decimal m五月;
        private decimal m六月;
        private decimal m七月;
        private decimal m八月;
        private decimal m九月;
        private decimal m十月;
        private decimal m十一月;
        private decimal m十二月;

        private decimal m本年累计数;
        private decimal m本年月均数;

        // Starts as an empty string rather than null, so 项目 on a fresh instance returns "" and not
        // null.
        private string m项目 = string.Empty;
        #endregion

        #region 属性
        // 项目 gets the widest column in this view, 260, against 50 for 行次, 100 for each month and
        // 120 for each yearly figure.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 260)]
        public String 项目
        {
            get
            {
                return m项目;
            }
        }
        // 行次 is the only property in this class with the middle-align attribute, which keeps the
        // short row numbers centred in their 50-wide column.
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public int 行次
        {
            get
            {
                return m行次;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 一月
        {
            get
            {
                return m一月;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 二月
        {
            get
            {
                return m二月;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 三月
        {
            get
            {
                return m三月;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 四月
        {
            get
            {
                return m四月;
            }

        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 五月
        {
            get
            {
                return m五月;
            }

        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 六月
        {
            get
            {
                return m六月;
            }

        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 七月
        {
            get
            {
                return m七月;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 八月
        {
            get
            {
                return m八月;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 九月
        {
            get
            {
                return m九月;
            }

        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 十月
        {
            get
            {
                return m十月;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 十一月
        {
            get
            {
                return m十一月;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public decimal 十二月
        {
            get
            {
                return m十二月;
            }

        }
        // Neither yearly figure is computed from the monthly fields in this class. Both are
        // returned exactly as stored, so 本年累计数 need not equal the sum of the twelve month
        // properties unless the stored data makes it so.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public decimal 本年累计数
        {
            get
            {
                return m本年累计数;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public decimal 本年月均数
        {
            get
            {
                return m本年月均数;
            }
        }
        #endregion
    }
}
