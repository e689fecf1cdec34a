/*
 * Models one row of a per-employee commission report in which work-order settlements are split by
 * how long ago the customer relationship was established: within 12, 24 and 36 months, earlier
 * than that, plus a subtotal. Each group holds four figures (customers, orders, settlement amount,
 * commission), and the band attributes arrange the columns into six display groups by
 * BandDisplayOrder, with band 0 holding the employee columns. Every value sits in a private field
 * behind a getter-only property; the class has no setters or calculations of its own.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTException;
using Wellario.EMS.Models.GSS;
using System.Windows.Forms;

namespace Wellario.EMS.Models.RPT
{
    /// <summary>
    /// 工单结算按客户年份阶梯提成表
    /// </summary>
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "RPT_Report4Stat4GDJSAnKHNianFengJieTiTiChengView",
        TableDescription = "工单结算按客户年份阶梯提成表")]
    [EMSModelViewTable(
        KeyColumnName = "员工编号",
        OrderByString = "员工编号",
        IsExecuteBySP = true
        )]
    // 有分组的绑定特性按顺序
    // 把第0组作为主数据员工
    // 员工
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "员工", BandColumns = new string[]{
        "员工编号",
        "员工姓名",
    })]
    // 1
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "建交12个月内客户", BandColumns = new string[] {
        "一年客数",
        "一年单数",
        "一年结算",
        "一年提成",
    })]
    // 2
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "建交24个月内客户", BandColumns = new string[]
    {
        "两年客数",
        "两年单数",
        "两年结算",
        "两年提成",
    })]
    // 3
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "建交36个月内客户", BandColumns = new string[]
    {
        "三年客数",
        "三年单数",
        "三年结算",
        "三年提成",
    })]
    // 4
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "早于36个月建交的", BandColumns = new string[]
    {
        "更久客数",
        "更久单数",
        "更久结算",
        "更久提成",
    })]
    // 5
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "小计", BandColumns = new string[]
    {
        "客数小计",
        "单数小计",
        "结算小计",
        "提成小计",
    })]
    public class Report4Stat4GDJSAnKHNianFengJieTiTiChengView : EMSModelView
    {
        #region 私有字段
        // The band attributes on the class refer to these columns by literal strings that repeat
        // the property names; the compiler does not check them, so renaming a property means
        // editing the matching band string by hand.
        private string m员工编号 = string.Empty;
        private string m员工姓名 = string.Empty;
        // Within each group, customer and order counts are int, while settlement and commission
        // are decimal.
        private int m一年客数 = 0;
        private int m一年单数 = 0;
        // The one-year decimals start at 0.00M while the other groups start at 0M; both equal
        // zero, but decimal keeps the scale, so 0.00M.ToString() gives "0.00" and 0M.ToString()
        // gives "0".
        private decimal m一年结算 = 0.00M;
        private decimal m一年提成 = 0.00M;
        private int m两年客数 = 0;
        private int m两年单数 = 0;
        private decimal m两年结算 = 0M;
        private decimal m两年提成 = 0M;
        private int m三年客数 = 0;
        private int m三年单数 = 0;
        private decimal m三年结算 = 0M;
        private decimal m三年提成 = 0M;
        private int m更久客数 = 0;
        private int m更久单数 = 0;
        private decimal m更久结算 = 0M;
        private decimal m更久提成 = 0M;
        // The subtotals are separate fields, not sums computed here from the four age groups, so
        // they match those groups only if the source row supplies matching figures.
        private int m客数小计 = 0;
        private int m单数小计 = 0;
        private decimal m结算小计 = 0M;
        private decimal m提成小计 = 0M;
        #endregion
        /// <summary>
        /// 构造函数
        /// </summary>
        public Report4Stat4GDJSAnKHNianFengJieTiTiChengView() : base()
        {

        }

        #region 员工 属性
        /// <summary>
        /// 员工编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth= 80)]
        public string 员工编号
        {
            // 员工编号 is both the key column and the sort column named in the view attribute, so each
            // row is identified and ordered by this value.
            get { return m员工编号; }
        }
        /// <summary>
        /// 员工姓名
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 员工姓名
        {
            get { return m员工姓名; }
        }
        #endregion

        #region 一年 属性
        // Every numeric column in the age groups and the subtotal carries the same compute
        // attribute with the same purview string; counts use width 60, settlement 80 and
        // commission 60.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 一年客数
        {
            get { return m一年客数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 一年单数
        {
            get { return m一年单数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 一年结算
        {
            get { return m一年结算; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 一年提成
        {
            get { return m一年提成; }
        }
        #endregion

        #region 两年 属性
        // Second group: customers whose relationship began within 24 months, with the same
        // four-column layout as the first.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 两年客数
        {
            get { return m两年客数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 两年单数
        {
            get { return m两年单数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 两年结算
        {
            get { return m两年结算; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 两年提成
        {
            get { return m两年提成; }
        }
        #endregion

        #region 三年 属性
        // Third group: within 36 months, again customers, orders, settlement and commission.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 三年客数
        {
            get { return m三年客数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 三年单数
        {
            get { return m三年单数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 三年结算
        {
            get { return m三年结算; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 三年提成
        {
            get { return m三年提成; }
        }
        #endregion

        #region 更久 属性
        // Fourth group, which covers customers whose relationship began more than 36 months ago,
        // according to its band name.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 更久客数
        {
            get { return m更久客数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 更久单数
        {
            get { return m更久单数; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 更久结算
        {
            get { return m更久结算; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 更久提成
        {
            get { return m更久提成; }
        }
        #endregion

        #region 小计 属性
        // Subtotal group; its widths match the age groups except for the commission subtotal,
        // which is widened to 80.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 客数小计
        {
            get { return m客数小计; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 单数小计
        {
            get { return m单数小计; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 结算小计
        {
            get { return m结算小计; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 提成小计
        {
            get { return m提成小计; }
        }
        #endregion
    }
}
