/*
 * Declares read-only row models for CRM customer views: yearly and monthly job-bill consumption
 * totals, yearly and monthly receipt totals, a customer's invoice and marketing-activity
 * histories, a per-customer summary, sub-customers, and a stored-procedure name lookup. Each class
 * passes its const TableName into its ModelData attribute and sets grid behaviour through
 * attributes on the class and its properties: sort order, key column, paging, column width,
 * computed columns, and hiding by purview or version string. View columns are getter-only
 * properties over private backing fields whose defaults are zero, false, DateTime.MinValue or an
 * empty string. CustomerNamesQuery differs from the rest: it has settable properties, and its
 * static methods turn a DataTable into a list by converting each row and skipping rows whose
 * conversion yields null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Dalsalia.GTException;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;

using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户价值分析工单消费视图（年度）
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "",
        OrderByString = "审核年度 DESC")]
    public class CustomerValueAnalysis4JobBillsYearView : EMSModelView
    {
        #region EntityHelper

        /// <summary>
        /// The ModelData attribute above reads this const, so changing the string changes which
        /// database view the model maps to; the same pattern holds for every class in this file.
        /// </summary>
        public const string TableName = "CRM_CustomerValueAnalysis4JobBillsYearView";
        public const string TableDescrtion = "客户价值分析工单消费视图（年度）";

        #endregion

        #region Properties

        /// <summary>
        /// Backing field for the column named in the class's OrderByString. The empty-string
        /// default means an unfilled instance yields "" rather than null.
        /// </summary>
        private string m审核年度 = string.Empty;
        /// <summary>
        /// Empty parameterless constructor; all state comes from the field initializers.
        /// </summary>
        public CustomerValueAnalysis4JobBillsYearView()
        {
        }

        [ModelPropertyData]
        [EMSModelViewColumn()]
        public string 审核年度 { get { return m审核年度; } }

        private int m单数 = 0;

        /// <summary>
        /// 单数 is the first column with both the column attribute and the compute attribute keyed on
        /// ZZZ_Secret_GridFooter. Every numeric column in this class has that pair except 均收.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings ="ZZZ_Secret_GridFooter")]
        public int 单数 { get { return m单数; } }

        private decimal m标售 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 标售 { get { return m标售; } }

        private decimal m优惠 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 优惠 { get { return m优惠; } }

        private decimal m实售 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实售 { get { return m实售; } }

        private decimal m抹零 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 抹零 { get { return m抹零; } }

        private decimal m实收 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收 { get { return m实收; } }

        /// <summary>
        /// 均收 is the only numeric column in this view without the compute attribute. Adding one
        /// would put it in the same ZZZ_Secret_GridFooter treatment as the other numeric columns.
        /// </summary>
        private decimal m均收 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        public decimal 均收 { get { return m均收; } }

        private decimal m成本 = 0.00M;

        /// <summary>
        /// 成本 and 毛利 are the only columns here with the hide-for-version attribute, and they share
        /// the same nine-entry version string. When editing, keep the two strings identical so the
        /// pair is hidden or shown together.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 成本 { get { return m成本; } }

        private decimal m毛利 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 毛利 { get { return m毛利; } }

        /// <summary>
        /// The last three columns are int rather than decimal, so they cannot hold fractional
        /// values, unlike the money columns above.
        /// </summary>
        private int m委托工时 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 委托工时 { get { return m委托工时; } }

        private int m实际工时 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 实际工时 { get { return m实际工时; } }

        private int m生产耗时 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 生产耗时 { get { return m生产耗时; } }

        #endregion

    }

    /// <summary>
    /// 客户价值分析工单消费视图（月度）
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "",
        OrderByString = "审核时间 DESC")]
    public class CustomerValueAnalysis4JobBillsView : EMSModelView
    {
        #region EntityHelper

        /// <summary>
        /// The monthly view mirrors the yearly one column for column. The key column is left empty
        /// here too, and rows are ordered by 审核时间 descending.
        /// </summary>
        public const string TableName = "CRM_CustomerValueAnalysis4JobBillsView";
        public const string TableDescrtion = "客户价值分析工单消费视图（月度）";

        #endregion

        #region Properties

        /// <summary>
        /// 审核时间 is the sort column. It is held as a string, and the empty default makes an unfilled
        /// row read "" rather than null.
        /// </summary>
        private string m审核时间 = string.Empty;
        public CustomerValueAnalysis4JobBillsView()
        {
        }

        /// <summary>
        /// Properties in this class carry no EMSModelViewColumn attribute. Each has only
        /// ModelPropertyData plus, for most, the compute or hide attributes, which differs from the
        /// yearly view.
        /// </summary>
        [ModelPropertyData]
        public string 审核时间 { get { return m审核时间; } }

        private int m单数 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 单数 { get { return m单数; } }

        private decimal m标售 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 标售 { get { return m标售; } }

        private decimal m优惠 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 优惠 { get { return m优惠; } }

        private decimal m实售 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实售 { get { return m实售; } }

        private decimal m抹零 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 抹零 { get { return m抹零; } }

        private decimal m实收 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收 { get { return m实收; } }

        private decimal m均收 = 0.00M;

        /// <summary>
        /// As in the yearly view, 均收 is the one numeric column left without the compute attribute.
        /// </summary>
        [ModelPropertyData]
        public decimal 均收 { get { return m均收; } }

        private decimal m成本 = 0.00M;

        /// <summary>
        /// Here the hide-for-version attribute comes before the compute attribute, the reverse of
        /// the yearly view. The version string matches the yearly view's and 毛利's below, so all
        /// four should be changed together.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 成本 { get { return m成本; } }

        private decimal m毛利 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 毛利 { get { return m毛利; } }

        private int m委托工时 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 委托工时 { get { return m委托工时; } }

        private int m实际工时 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 实际工时 { get { return m实际工时; } }

        private int m生产耗时 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 生产耗时 { get { return m生产耗时; } }

        #endregion

    }

    /// <summary>
    /// 客户价值分析分月消费视图（年度）
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "",
        OrderByString = "OrderByYear DESC")]
    public class CustomerValueAnalysis4YearView : EMSModelView
    {
        #region EntityHelper

        /// <summary>
        /// This view has only two columns, a year and a receipt total. Its OrderByString sorts on
        /// OrderByYear, a column this class does not expose as a property.
        /// </summary>
        public const string TableName = "CRM_CustomerValueAnalysis4YearView";
        public const string TableDescrtion = "客户价值分析分月消费视图（年度）";

        #endregion

        #region Properties

        /// <summary>
        /// 统计年份 is an int here, not a string like 审核年度 in the job-bill views, so an unfilled row
        /// reads 0.
        /// </summary>
        private int m统计年份 = 0;
        public CustomerValueAnalysis4YearView()
        {
        }

        [ModelPropertyData]
        public int 统计年份 { get { return m统计年份; } }

        /// <summary>
        /// No display, compute or hiding attributes apply to this total, so it has no purview-based
        /// hiding.
        /// </summary>
        private decimal m实收总额 = 0.00M;

        [ModelPropertyData]
        public decimal 实收总额 { get { return m实收总额; } }

        #endregion

    }

    /// <summary>
    /// 客户价值分析分月消费视图（月份）
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "",
        OrderByString = "OrderByYearAndMonth DESC")]
    public class CustomerValueAnalysis4MonthsView : EMSModelView
    {
        #region EntityHelper

        /// <summary>
        /// Rows carry year and month as separate int columns. The sort string names
        /// OrderByYearAndMonth, which is not one of this class's properties.
        /// </summary>
        public const string TableName = "CRM_CustomerValueAnalysis4MonthsView";
        public const string TableDescrtion = "客户价值分析分月消费视图（月份）";

        #endregion

        #region Properties

        private int m统计年份 = 0;
        public CustomerValueAnalysis4MonthsView()
        {
        }

        [ModelPropertyData]
        public int 统计年份 { get { return m统计年份; } }

        /// <summary>
        /// 统计月份 defaults to 0, which no real month uses, so an unfilled instance can be told apart.
        /// </summary>
        private int m统计月份 = 0;

        [ModelPropertyData]
        public int 统计月份 { get { return m统计月份; } }

        private decimal m实收总额 = 0.00M;

        [ModelPropertyData]
        public decimal 实收总额 { get { return m实收总额; } }

        #endregion

    }

    /// <summary>
    /// 客户发票记录
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "发票单号",
        OrderByString = "Sys4CreateTime DESC",
        IsEnablePaging = true,
        PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = @"IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = @" [发票金额] < 0 ", ColorName = "Red")]

    public class CustomerWrapup4FlowHistory4InvoiceView : EMSModelView
    {
        #region EntityHelper

        /// <summary>
        /// Rows are keyed on 发票单号, paged 50 at a time, and listed newest Sys4CreateTime first. The
        /// two format conditions on the class act per row: an empty 审核 makes the row bold, and a
        /// negative 发票金额 paints it red. For example, a row with 发票金额 = -120.00 and 审核 = "" gets
        /// both, while one with 200.00 and a non-empty 审核 gets neither.
        /// </summary>
        public const string TableName = "CRM_CustomerWrapup4FlowHistory4InvoiceView";
        public const string TableDescrtion = "客户发票记录";
        public CustomerWrapup4FlowHistory4InvoiceView()
        {
        }

        /// <summary>
        /// 发票单号 is the key column named in the class attribute, so its values identify rows in this
        /// view.
        /// </summary>
        private string m发票单号 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 发票单号 { get { return m发票单号; } }

        /// <summary>
        /// new DateTime() is DateTime.MinValue, not null, so an unfilled 业务日期 holds that minimum
        /// value. The SmallDate format string applies only to this date column in the class.
        /// </summary>
        private DateTime m业务日期 = new DateTime();

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 业务日期 { get { return m业务日期; } }

        private string m业务单号 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 业务单号 { get { return m业务单号; } }

        /// <summary>
        /// This declares m发票号码, but the next property is 发票状态, which reads m发票状态 declared further
        /// down. C# does not care about field order. The 发票号码 property itself appears after 特征标签.
        /// </summary>
        private string m发票号码 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 发票状态 { get { return m发票状态; } }

        private string m发票种类 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 发票种类 { get { return m发票种类; } }

        private string m特征标签 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 特征标签 { get { return m特征标签; } }

        /// <summary>
        /// Getter for the m发票号码 field declared above the 发票状态 property.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 发票号码 { get { return m发票号码; } }

        private string m发票抬头 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 发票抬头 { get { return m发票抬头; } }

        private decimal m发票金额 = 0.00M;

        /// <summary>
        /// 发票金额 is hidden under the ZZZ_Secret_Finance purview and also computed under
        /// ZZZ_Secret_GridFooter. The red back-color expression on the class names [发票金额] inside a
        /// string, so renaming this property must be mirrored there by hand.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 发票金额 { get { return m发票金额; } }

        private decimal m修正金额 = 0.00M;

        /// <summary>
        /// 修正金额 is not shown by default but still carries the compute attribute. Unlike 发票金额, it
        /// has no purview-based hiding.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 修正金额 { get { return m修正金额; } }

        /// <summary>
        /// 销项税率 is a string, not a number, and is centre-aligned. It has no compute attribute,
        /// while 销项税额 below does.
        /// </summary>
        private string m销项税率 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Align4Middle]
        public string 销项税率 { get { return m销项税率; } }

        private decimal m销项税额 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 销项税额 { get { return m销项税额; } }

        private string m入账科目 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 入账科目 { get { return m入账科目; } }

        private string m支付方式 = string.Empty;

        /// <summary>
        /// TypeString names the BDC EnumItem type as a plain string, so the compiler does not check
        /// it. Renaming or moving that type would not be caught at build time.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public string 支付方式 { get { return m支付方式; } }

        /// <summary>
        /// Backing field for the 发票状态 property, which sits earlier in the class next to m发票号码.
        /// </summary>
        private string m发票状态 = string.Empty;

        private string m出票公司 = string.Empty;

        /// <summary>
        /// 出票公司 uses a different version string from the nine-entry lists in the job-bill views.
        /// Here the version attribute is placed before the column attribute.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 出票公司 { get { return m出票公司; } }

        private string m经手 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手 { get { return m经手; } }

        private string m审核 = string.Empty;

        /// <summary>
        /// The strong-font expression tests IsNullOrEmpty([审核]), so bold marking depends on this
        /// string. A renamed property needs the expression string updated too.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核 { get { return m审核; } }

        private string m审核时间 = string.Empty;

        /// <summary>
        /// 审核时间 is a string here, not a DateTime like 业务日期, so it has no date format string.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间 { get { return m审核时间; } }

        private string m说明备注 = string.Empty;

        /// <summary>
        /// 说明备注 and 入账科目 share the widest width in this view, 200.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注 { get { return m说明备注; } }

        #endregion

    }

    /// <summary>
    /// 客户活动记录
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "活动编号",
        OrderByString = "Sys4CreateTime DESC",
        IsEnablePaging = true,
        PagingSize = 50)]

    public class CustomerWrapup4FlowHistory4MarketingActivityView : EMSModelViewWithId
    {
        #region EntityHelper

        /// <summary>
        /// This is the only view in the file deriving from EMSModelViewWithId rather than
        /// EMSModelView. It is keyed on 活动编号, paged at 50 rows, and ordered newest Sys4CreateTime
        /// first.
        /// </summary>
        public const string TableName = "CRM_CustomerWrapup4FlowHistory4MarketingActivityView";
        public const string TableDescrtion = "客户活动记录";
        public CustomerWrapup4FlowHistory4MarketingActivityView()
        {
        }

        private string m活动编号 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 活动编号 { get { return m活动编号; } }

        private string m活动主题 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 活动主题 { get { return m活动主题; } }

        private string m特征标签 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 特征标签 { get { return m特征标签; } }

        /// <summary>
        /// Both activity times default to DateTime.MinValue and, unlike 业务日期 in the invoice view,
        /// carry no format string.
        /// </summary>
        private DateTime m开始时间 = new DateTime();

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 开始时间 { get { return m开始时间; } }

        private DateTime m结束时间 = new DateTime();

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 结束时间 { get { return m结束时间; } }

        private string m负责人员 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责人员 { get { return m负责人员; } }

        /// <summary>
        /// 活动预算 has neither purview hiding nor the compute attribute, while 后续销售金额 below has both.
        /// </summary>
        private decimal m活动预算 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 活动预算 { get { return m活动预算; } }

        private string m目标说明 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 目标说明 { get { return m目标说明; } }

        private string m执行说明 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 执行说明 { get { return m执行说明; } }

        /// <summary>
        /// 目标数量 is an int and defaults to 0 when the row leaves it unfilled.
        /// </summary>
        private int m目标数量 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 目标数量 { get { return m目标数量; } }

        private string m响应标签 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 响应标签 { get { return m响应标签; } }

        private string m响应说明 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 响应说明 { get { return m响应说明; } }

        private string m后续说明 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 后续说明 { get { return m后续说明; } }

        /// <summary>
        /// 后续完成 is a bool, so an unfilled instance reads false rather than an unknown state.
        /// </summary>
        private bool m后续完成 = false;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 后续完成 { get { return m后续完成; } }

        private decimal m后续销售金额 = 0.00M;

        /// <summary>
        /// 后续销售金额 is the only column in this class hidden by the ZZZ_Secret_Finance purview and
        /// marked for computation.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 后续销售金额 { get { return m后续销售金额; } }

        #endregion

    }

    /// <summary>
    /// 客户综合信息视图
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "Code",
        OrderByString = "Code")]
    public class CustomerWrapupView : EMSModelView
    {
        #region EntityHelper

        /// <summary>
        /// Rows are keyed and ordered by Code, which this class does not expose as a property. Its
        /// properties carry only ModelPropertyData and no grid attributes.
        /// </summary>
        public const string TableName = "CRM_CustomerWrapupView";
        public const string TableDescrtion = "客户综合信息视图";

        #endregion

        #region Properties

        /// <summary>
        /// These backing fields have no initializers. As C# fields, the int and decimal types
        /// default to 0, so unfilled counts and amounts read as zero.
        /// </summary>
        private int mJobBill_Count;
        private decimal mJobBill_StandardAmount;
        private decimal mJobBill_ReceiveAmount;
        private decimal mJobBill_GatheringAmount;
        private decimal mJobBill_NoGatheredAmount;
        private decimal mGatheringBill_TotalAmount;
        private decimal mGatheringBill_NotAuditedAmount;
        private int mFlowHistoryNumber_RSM_SettleGatheringBill;
        private int mFlowHistoryNumber_RSM_PreGatheringBill;
        private int mFlowHistoryNumber_RSM_RefundmentBill;
        private int mFlowHistoryNumber_FAM_InvoiceBill;
        private int mFlowHistoryNumber_CRM_BonusPointsExchangeBill;
        private int mFlowHistoryNumber_CRM_FeedbackBill;
        private int mFlowHistoryNumber_FAM_OutgoingBill;
        private int mFlowHistoryNumber_SRM_GYBills;
        public CustomerWrapupView()
        {
        }

        /// <summary>
        /// Every property in this class is getter-only over the matching m-prefixed field,
        /// following the naming pairs above one-to-one.
        /// </summary>
        [ModelPropertyData]
        public int JobBill_Count { get { return mJobBill_Count; } }

        [ModelPropertyData]
        public decimal JobBill_StandardAmount { get { return mJobBill_StandardAmount; } }

        [ModelPropertyData]
        public decimal JobBill_ReceiveAmount { get { return mJobBill_ReceiveAmount; } }

        [ModelPropertyData]
        public decimal JobBill_GatheringAmount { get { return mJobBill_GatheringAmount; } }

        [ModelPropertyData]
        public decimal JobBill_NoGatheredAmount { get { return mJobBill_NoGatheredAmount; } }

        [ModelPropertyData]
        public decimal GatheringBill_TotalAmount { get { return mGatheringBill_TotalAmount; } }

        [ModelPropertyData]
        public decimal GatheringBill_NotAuditedAmount { get { return mGatheringBill_NotAuditedAmount; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_RSM_SettleGatheringBill { get { return mFlowHistoryNumber_RSM_SettleGatheringBill; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_RSM_PreGatheringBill { get { return mFlowHistoryNumber_RSM_PreGatheringBill; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_RSM_RefundmentBill { get { return mFlowHistoryNumber_RSM_RefundmentBill; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_FAM_InvoiceBill { get { return mFlowHistoryNumber_FAM_InvoiceBill; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_CRM_BonusPointsExchangeBill { get { return mFlowHistoryNumber_CRM_BonusPointsExchangeBill; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_CRM_FeedbackBill { get { return mFlowHistoryNumber_CRM_FeedbackBill; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_FAM_OutgoingBill { get { return mFlowHistoryNumber_FAM_OutgoingBill; } }

        [ModelPropertyData]
        public int FlowHistoryNumber_SRM_GYBills { get { return mFlowHistoryNumber_SRM_GYBills; } }

        #endregion

    }

    /// <summary>
    /// 客户下级客户视图
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "编号",
        OrderByString = "编号")]
    public class CustomerSubCustomersView : EMSModelView
    {
        #region EntityHelper

        /// <summary>
        /// Rows are keyed and ordered by 编号, which is also exposed as a property below.
        /// </summary>
        public const string TableName = "CRM_CustomerSubCustomersView";
        public const string TableDescrtion = "客户下级客户视图";
        public CustomerSubCustomersView()
        {
        }

        #endregion

        #region Properties

        private string m类型 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型 { get { return m类型; } }

        private string m编号 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号 { get { return m编号; } }

        private string m名称 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 名称 { get { return m名称; } }

        private string m电话 = string.Empty;

        /// <summary>
        /// 电话 is the only column in this view hidden by purview, under ZZZ_Secret_CustomerPhone.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 电话 { get { return m电话; } }

        #endregion

    }

    /// <summary>
    /// 根据客户编号查表查询客户名称列表
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",
        TableName = TableName,
        TableDescription = TableDescrtion)]
    [EMSModelViewTable(KeyColumnName = "Code",
        AllColumnsSortable = false,
        IsExecuteBySP = true)]
    public class CustomerNamesQuery
    {
        #region EntityHelper

        /// <summary>
        /// This class does not derive from EMSModelView. Its attribute marks it as run by stored
        /// procedure (IsExecuteBySP), keyed on Code, with sorting turned off for all columns.
        /// </summary>
        public const string TableName = "CRM_CustomerNamesQuery";
        public const string TableDescrtion = "根据客户编号查表查询客户名称列表";

        #endregion

        #region Properties

        /// <summary>
        /// Unlike the view classes, Code and Name have setters and no initializers, so they are
        /// null until assigned.
        /// </summary>
        private string mCode;

        [ModelPropertyData]
        public string Code
        {
            get
            {
                return mCode;
            }
            set
            {
                mCode = value;
            }
        }

        private string mName;

        [ModelPropertyData]
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }
        public CustomerNamesQuery()
        {
        }
        /// <summary>
        /// Converts one row. Any exception inside the try is caught and turned into null without
        /// being recorded, so callers get null instead of an exception. Both table overloads treat
        /// that null as a row to skip.
        /// </summary>
        public static CustomerNamesQuery AE_GetModelInstance(DataRow row)
        {
            try
            {
                throw (new Exception("尚未实现"));
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Returns a non-generic ArrayList. An empty table gives an empty list. Any exception,
        /// including a null table reaching table.Rows, is recorded with a location tag and null is
        /// returned, so callers must tell null (failure) apart from empty (no rows).
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern fails on null, so rows whose conversion returns null are
                    // skipped, not added. For example, a three-row table where one row converts to
                    // null yields a two-item list.
                    if (AE_GetModelInstance(row) is CustomerNamesQuery item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // The tag names the view and this overload, so logged failures can be told apart
                // from the IList version.
                ExceptionHelper.RecordException(ex, "CRM_CustomerNamesQuery.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Typed counterpart of the ArrayList overload, with the same skip-null and null-on-failure
        /// rules. It calls the DataRow overload directly, not the ArrayList one.
        /// </summary>
        public static IList<CustomerNamesQuery> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CustomerNamesQuery> list = new List<CustomerNamesQuery>();
                foreach (DataRow row in table.Rows)
                {
                    // Same null-skipping pattern as the ArrayList overload; only
                    // CustomerNamesQuery instances are added.
                    if (AE_GetModelInstance(row) is CustomerNamesQuery item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Tag names the IList overload, so a logged failure can be traced to this method
                // rather than the ArrayList one.
                ExceptionHelper.RecordException(ex, "CRM_CustomerNamesQuery.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

    }


}
