/*
 * Describes one row of a work-order settlement summary, with counts, sale amounts, settlements per
 * payment type, invoice totals, ratio figures, cost breakdowns and margin. Most values are
 * read-only properties over private fields, but the per-person output, cost and margin properties
 * also have public setters. Class attributes give the table name and group the thirty-two
 * properties into seven header bands. Property attributes set column widths and attach footer
 * computation, gated by the ZZZ_Secret_GridFooter purview. Some properties also carry hide rules
 * keyed on version-code lists, on a named MuZi setting equal to "1", or on the
 * ZZZ_Secret_FinanceCost purview.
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
    /// 工单结算信息汇总表
    /// </summary>
    [Serializable]
    [ModelData(
    DatabaseAppName = "Wellario.EMS.Models",
    TableName = "RPT_Report4Sum4GongDan4JieSuanXinXiView",
    TableDescription = "工单结算信息汇总表")]

    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]

    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据", "工单数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "金额", BandColumns = new string[] { "标售金额", "实售金额", "抹零金额", "实收金额", "回款金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "结算", BandColumns = new string[] { "现金结算", "记账结算", "临欠结算","扣预结算","扣储结算","抵扣结算","在线结算" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "发票", BandColumns = new string[] { "发票金额", "发票数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "统计", BandColumns = new string[] { "实收均价", "实收折扣","人均产值", "回款比例" })]

    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "毛利", BandColumns = new string[] { "单均毛利", "毛利金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "成本", BandColumns = new string[] { "明细基础", "明细耗材", "明细设备", "明细其他","工单外协","工单内协","工单物流","工单安装","工单问题" })]

    public class Report4Sum4GongDan4JieSuanXinXiView : EMSModelView
    {
        // The seven bands list 3 + 5 + 7 + 2 + 4 + 2 + 9 = 32 names, one per property below. The
        // 毛利 band (order 5) comes before the 成本 band (order 6) and lists 单均毛利 before 毛利金额. That is
        // the reverse of the order in which these properties are declared in this class.
        public Report4Sum4GongDan4JieSuanXinXiView()
        {
        }

        #region 私有字段
        // 日期时间 is held as a string, so whatever date text was stored is returned unchanged, with
        // no DateTime parsing or formatting.
        private string m日期时间 = string.Empty;

        private string m汇总依据 = string.Empty;
        // The two counts, 工单数量 and 发票数量, are int, while every money and ratio figure is decimal.
        private int m工单数量;

        private decimal m标售金额;
        private decimal m实售金额;
        private decimal m抹零金额;
        private decimal m实收金额;
        private decimal m回款金额;
        private decimal m现金结算;
        private decimal m记账结算;
        private decimal m临欠结算;
        private decimal m扣预结算;
        private decimal m扣储结算;
        private decimal m抵扣结算;
        private decimal m在线结算;
        private decimal m发票金额;
        private int m发票数量;
        private decimal m实收均价;
        private decimal m实收折扣;
        private decimal m人均产值;
        // Unlike the other string fields, this one has no initializer, so 回款比例 returns null until
        // something assigns it.
        private string m回款比例;

        // A 0.00m initializer carries a scale of two, so ToString gives "0.00". The decimal fields
        // above have no initializer, so they start at plain 0, which prints as "0".
        private decimal m明细基础 = 0.00m;
        private decimal m明细耗材 = 0.00m;
        private decimal m明细设备 = 0.00m;
        private decimal m明细其他 = 0.00m;
        private decimal m工单问题 = 0.00m;
        private decimal m工单内协 = 0.00m;
        private decimal m工单外协 = 0.00m;
        private decimal m工单物流 = 0.00m;
        private decimal m工单安装 = 0.00m;
        private decimal m毛利金额 = 0.00m;
        private decimal m单均毛利 = 0.00m;
        #endregion


        #region 属性

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 日期时间
        {
            get
            {
                return m日期时间;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 汇总依据
        {
            get
            {
                return m汇总依据;
            }
        }

        // Count and amount columns take the compute attribute with no ComputeSytle, so they use
        // that attribute's default style. The ratio-like columns further down set "AVG"
        // explicitly.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 工单数量
        {
            get
            {
                return m工单数量;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 标售金额
        {
            get
            {
                return m标售金额;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实售金额
        {
            get
            {
                return m实售金额;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 抹零金额
        {
            get
            {
                return m抹零金额;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收金额
        {
            get
            {
                return m实收金额;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 回款金额
        {
            get
            {
                return m回款金额;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 现金结算
        {
            get
            {
                return m现金结算;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 记账结算
        {
            get
            {
                return m记账结算;
            }
        }

        // 临欠结算 has two hide rules: a nine-code version list and the MuZi setting
        // RSM_GatheringBill_IsUse50LinQian equal to "1". 在线结算 and most cost columns use the same
        // nine-code list.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse50LinQian", MuZiValue = "1")]
        public decimal 临欠结算
        {
            get
            {
                return m临欠结算;
            }
        }
        // The wildcard list "3-*;5-*;V-*" covers every code that starts with 3-, 5- or V-. That is
        // wider than any explicit list in this class.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse30Pre", MuZiValue = "1")]
        public decimal 扣预结算
        {
            get
            {
                return m扣预结算;
            }
        }
        // This version list holds only the 5- and V- codes and leaves out the 3- codes that the
        // 临欠结算 list includes.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse40Card", MuZiValue = "1")]
        public decimal 扣储结算
        {
            get
            {
                return m扣储结算;
            }
        }
        // This list drops the codes ending in -3 from the nine-code list, which leaves six codes.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "RSM_GatheringBill_IsUse60DiKou", MuZiValue = "1")]
        public decimal 抵扣结算
        {
            get
            {
                return m抵扣结算;
            }
        }

        // 在线结算 is hidden by version list only. It has no MuZi rule, unlike the four settlement
        // columns just above it.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 在线结算
        {
            get
            {
                return m在线结算;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 发票金额
        {
            get
            {
                return m发票金额;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public int 发票数量
        {
            get
            {
                return m发票数量;
            }
        }

        // The AVG style suits per-row ratios. For two rows with 实收均价 10 and 20, an averaged footer
        // gives 15, while summing would give a meaningless 30.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG",PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收均价
        {
            get
            {
                return m实收均价;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG",PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实收折扣
        {
            get
            {
                return m实收折扣;
            }
        }
        // Unlike the read-only columns above, 人均产值 has a public setter, so code outside the class
        // can overwrite its value.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG",PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 人均产值
        {
            get { return m人均产值; }
            set { m人均产值 = value; }
        }

        // 回款比例 is a string, so it carries no compute attribute and gets no numeric footer.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 回款比例
        {
            get
            {
                return m回款比例;
            }
        }

        // Every cost and margin column from here on is gated by ZZZ_Secret_FinanceCost and by a
        // version list. 明细基础 uses the nine-code list, while 耗材, 设备 and 其他 use the six-code list
        // without the -3 codes.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 明细基础
        {
            get { return m明细基础; }
            set { m明细基础 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 明细耗材
        {
            get { return m明细耗材; }
            set { m明细耗材 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 明细设备
        {
            get { return m明细设备; }
            set { m明细设备 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 明细其他
        {
            get { return m明细其他; }
            set { m明细其他 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单外协
        {
            get { return m工单外协; }
            set { m工单外协 = value; }
        }

        // 工单内协 uses the six-code 5- and V- list, the same one on 扣储结算, rather than either list
        // used by the other cost columns.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单内协
        {
            get { return m工单内协; }
            set { m工单内协 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单物流
        {
            get { return m工单物流; }
            set { m工单物流 = value; }
        }

        // Unlike the columns around it, 工单安装 has neither a width attribute nor a setter. The same
        // holds for 工单问题 below.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单安装
        {
            get { return m工单安装; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 工单问题
        {
            get { return m工单问题; }
        }
        // 毛利金额 uses the default footer style, while 单均毛利 below sets AVG. A per-order margin is
        // averaged across rows, and the total margin is not.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 毛利金额
        {
            get { return m毛利金额; }
            set { m毛利金额 = value; }
        }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter",ComputeSytle="AVG")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public decimal 单均毛利
        {
            get { return m单均毛利; }
            set { m单均毛利 = value; }
        }

        #endregion
    }
}
