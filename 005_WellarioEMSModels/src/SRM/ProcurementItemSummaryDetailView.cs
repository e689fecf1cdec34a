/*
 * Represents one row of the outsourced-production detail query as a read-only record. The class
 * attributes bind it to the SRM_ProcurementItemSummaryDetailView table, read with QueryNoLock,
 * keyed by 外协单号, sorted on Sys4CreateTime DESC and paged 50 rows at a time. Five bands group the
 * columns, and each band names its properties as plain strings. Renaming a property therefore
 * means editing its band entry as well, and for 审核 and 金额小计 also the format-condition expressions
 * that refer to them as [审核] and [金额小计]. A row whose 审核 is empty is drawn in a strong font, and a
 * row with 金额小计 of -12.50 gets a red background while one with 0 does not.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 采购项目外协制作明细记录
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_ProcurementItemSummaryDetailView", TableDescription = "采购项目外协制作明细记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "外协单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "外协", BandColumns = new string[] { "连锁门店", "外协单号", "业务日期", "制作任务", "制作要求" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "项目", BandColumns = new string[] { "成品尺寸", "定价量级", "采购份数", "每份数量", "数量小计", "采购单价", "金额小计", "项目备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "工单", BandColumns = new string[] { "明细毛利率", "明细数量", "明细实售", "明细行数", "相关工单", "工单审核", "工单客户" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多", BandColumns = new string[] { "结算方式", "进项税率", "已收发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [金额小计] < 0 ", ColorName = "Red")]
    public class ProcurementItemSummaryDetailView : EMSModelView
    {
        #region 构造函数

        // The constructor body is empty, so a new instance holds only the field initializers:
        // empty strings, zero numbers and false. The exception is 明细毛利率, which starts as null.
        public ProcurementItemSummaryDetailView()
        {
        }

        #endregion

        #region 外协

        // Listed first in the 外协 band. It is hidden for versions matching the string "V-*", and
        // the Translate attribute ties this column to the Wellario.EMS.Models.GSS.Shop type.
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        // This is the key column named on the class. ColumnForceBringToClient is set on three
        // columns in this view: this one, 相关工单 and 审核.
        private string m外协单号 = string.Empty;
        /// <summary>
        /// 外协单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 外协单号
        {
            get { return m外协单号; }
        }

        // The business date is held as a string rather than a DateTime, so any comparison on it is
        // textual. The class orders rows by Sys4CreateTime, not by this value.
        private string m业务日期 = string.Empty;
        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期
        {
            get { return m业务日期; }
        }

        private string m制作任务 = string.Empty;
        /// <summary>
        /// 制作任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 制作任务
        {
            // 制作任务 and 制作要求 are the only two properties in this view with a setter. Every other
            // value can be read but not assigned through its property.
            get { return m制作任务; }
            // The value is stored as given, so assigning null replaces the empty-string default
            // with null.
            set { m制作任务 = value; }
        }

        private string m制作要求 = string.Empty;
        /// <summary>
        /// 制作要求
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 制作要求
        {
            // Hidden by default through ColumnShowInDefault = false, but it still belongs to the
            // 外协 band and can be shown.
            get { return m制作要求; }
            set { m制作要求 = value; }
        }

        #endregion

        #region 项目

        // The finished size is kept as free text, so no numeric check is applied to it here.
        private string m成品尺寸 = string.Empty;
        /// <summary>
        /// 成品尺寸
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 成品尺寸
        {
            get { return m成品尺寸; }
        }

        // Hidden for the version list given in the attribute. The same list appears on 明细毛利率,
        // 明细数量, 明细实售 and 明细行数, so changing which versions hide these columns means editing all
        // five attributes.
        private string m定价量级 = string.Empty;
        /// <summary>
        /// 定价量级
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 定价量级
        {
            get { return m定价量级; }
        }

        // The purchase count is an int here, while the summary view holds its counts of copies as
        // decimals. The column is centered and declares a footer compute gated by the
        // ZZZ_Secret_GridFooter purview string.
        private int m采购份数 = 0;
        /// <summary>
        /// 采购份数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 55)]
        public int 采购份数
        {
            get { return m采购份数; }
        }

        // The quantity per copy is held as a string, not a number.
        private string m每份数量 = string.Empty;
        /// <summary>
        /// 每份数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 每份数量
        {
            get { return m每份数量; }
        }

        // The quantity subtotal is its own decimal value. Nothing in the class computes it from
        // 采购份数 and 每份数量, and the latter is text anyway.
        private decimal m数量小计 = 0;
        /// <summary>
        /// 数量小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 数量小计
        {
            get { return m数量小计; }
        }

        // Carries Hidden4Purview tied to PPM_OutSourcingBill_LookFinance. 金额小计 and 明细毛利率 carry the
        // same attribute.
        private decimal m采购单价 = 0;
        /// <summary>
        /// 采购单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 采购单价
        {
            get { return m采购单价; }
        }

        // Besides its footer compute and purview attribute, this value drives the class-level red
        // background: any row where it is below zero is highlighted.
        private decimal m金额小计 = 0;
        /// <summary>
        /// 金额小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 金额小计
        {
            get { return m金额小计; }
        }

        // The item remark is hidden by default but remains in the 项目 band.
        private string m项目备注 = string.Empty;
        /// <summary>
        /// 项目备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 项目备注
        {
            get { return m项目备注; }
        }

        #endregion

        #region 工单

        // This field has no initializer, so it is null until written. It is the only string field
        // in this class that does not start as empty. The column declares display format "P2".
        private string m明细毛利率;
        /// <summary>
        /// 明细毛利率
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "PPM_OutSourcingBill_LookFinance")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnDataFormatString = "P2")]
        public string 明细毛利率
        {
            get { return m明细毛利率; }
        }

        // The detail quantity is a decimal with a footer compute, hidden for the same version list
        // as 定价量级.
        private decimal m明细数量 = 0;
        /// <summary>
        /// 明细数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 明细数量
        {
            get { return m明细数量; }
        }

        // Unlike the other finance-restricted columns, the actual-sale value is tied to the
        // ZZZ_Secret_Finance purview string rather than PPM_OutSourcingBill_LookFinance.
        private decimal m明细实售 = 0;
        /// <summary>
        /// 明细实售
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 明细实售
        {
            get { return m明细实售; }
        }

        // The detail row count is an int, hidden by default and for the listed versions.
        private int m明细行数 = 0;
        /// <summary>
        /// 明细行数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 55, ColumnShowInDefault = false)]
        public int 明细行数
        {
            get { return m明细行数; }
        }

        // The related work order is one of the three columns forced to the client, alongside 外协单号
        // and 审核.
        private string m相关工单 = string.Empty;
        /// <summary>
        /// 相关工单
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 相关工单
        {
            get { return m相关工单; }
        }

        // The work-order audit flag is a bool that defaults to false, so an unwritten row reads as
        // not audited.
        private bool m工单审核 = false;
        /// <summary>
        /// 工单审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 55, ColumnShowInDefault = false)]
        public bool 工单审核
        {
            get { return m工单审核; }
        }

        // The work-order customer column is the widest in this band at 200 and is hidden by
        // default.
        private string m工单客户 = string.Empty;
        /// <summary>
        /// 工单客户
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 工单客户
        {
            get { return m工单客户; }
        }

        #endregion

        #region 更多

        // The settlement method is held as text and centered.
        private string m结算方式 = string.Empty;
        /// <summary>
        /// 结算方式
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 结算方式
        {
            get { return m结算方式; }
        }

        // The input tax rate is a string, not a number, so no numeric formatting is declared for
        // it.
        private string m进项税率 = string.Empty;
        /// <summary>
        /// 进项税率
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 进项税率
        {
            get { return m进项税率; }
        }

        // The received-invoice value is a centered string column.
        private string m已收发票 = string.Empty;
        /// <summary>
        /// 已收发票
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已收发票
        {
            get { return m已收发票; }
        }

        private string m票据信息 = string.Empty;
        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public string 票据信息
        {
            get { return m票据信息; }
        }

        #endregion

        #region 其他

        // The handler column is hidden by default.
        private string m经手 = string.Empty;
        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 经手
        {
            get { return m经手; }
        }

        // Although hidden by default, 审核 is forced to the client. It also feeds the strong-font
        // condition IsNullOrEmpty([审核]), so an empty value marks the row.
        private string m审核 = string.Empty;
        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true, ColumnShowInDefault = false)]
        public string 审核
        {
            get { return m审核; }
        }

        // The audit time is held as a string rather than a DateTime.
        private string m审核时间 = string.Empty;
        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnShowInDefault = false)]
        public string 审核时间
        {
            get { return m审核时间; }
        }

        // The remark column is hidden by default at width 200.
        private string m说明备注 = string.Empty;
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 说明备注
        {
            get { return m说明备注; }
        }

        #endregion
    }
}
