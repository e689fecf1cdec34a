/*
 * Describes one row of a business-item summary for work orders, with the grouping key, item code,
 * name and quantity, sale amounts, average price and discount, four cost components, and profit.
 * Each value is a private field exposed through a read-only property, so no figure is computed
 * here. Class attributes set the table name and group the fourteen properties into four bands.
 * Property attributes set widths, footer computation, and hide rules keyed on purview strings,
 * version lists or MuZi settings.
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
    /// 工单经营项目汇总表
    /// </summary>
    [Serializable]
    [ModelData(
    DatabaseAppName = "Wellario.EMS.Models",
    TableName = "RPT_Report4Sum4GongDan4JingYingXiangMuView",
    TableDescription = "工单经营项目汇总表")]

    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]

    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "日期时间", "汇总依据", "经营子项编号",  "项目名称", "项目数量" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "金额", BandColumns = new string[] { "标售金额", "实售金额", "实售均价", "实售折扣" })]

    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "成本", BandColumns = new string[] { "基础成本", "用料费用", "抄表费用", "其他成本" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "更多", BandColumns = new string[] { "利润" })]

    public class Report4Sum4GongDan4JingYingXiangMuView : EMSModelView
    {
        // The bands list 5 + 4 + 4 + 1 = 14 names, matching the fourteen properties below one for
        // one.
        public Report4Sum4GongDan4JingYingXiangMuView()
        {
        }

        #region 私有字段
        private string m日期时间 = string.Empty;

        private string m汇总依据 = string.Empty;
        private string m经营子项编号 = string.Empty;
        private string m项目名称 = string.Empty;
        // 项目数量 is decimal, unlike the int 工单数量 in the settlement summary, so item quantities can
        // hold fractional values.
        private decimal m项目数量;

        private decimal m标售金额;
        private decimal m实售金额;
        private decimal m实售均价;
        private decimal m实售折扣;

        private decimal m基础成本;
        private decimal m用料费用;
        private decimal m抄表费用;
        private decimal m其他成本;

        private decimal m利润;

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

        // Only 汇总依据 in this class carries the translate attribute. Its type is named by a string,
        // "Wellario.EMS.Models.CRM.CustomerGroupSpec", so renaming that class will not update this
        // reference.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public string 汇总依据
        {
            get
            {
                return m汇总依据;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 经营子项编号
        {
            get
            {
                return m经营子项编号;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 项目名称
        {
            get
            {
                return m项目名称;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 项目数量
        {
            get
            {
                return m项目数量;
            }
        }

        // 标售金额 and 实售金额 are gated by ZZZ_Secret_Finance, a different purview string from the
        // ZZZ_Secret_FinanceCost used on the cost and profit columns below.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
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
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实售金额
        {
            get
            {
                return m实售金额;
            }
        }

        // Average price and discount use AVG footers. For rows with discounts 0.8 and 0.9, the
        // footer shows 0.85 rather than the sum 1.7.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG",PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实售均价
        {
            get
            {
                return m实售均价;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Compute(ComputeSytle = "AVG",PurviewStrings = "ZZZ_Secret_GridFooter")]
        public decimal 实售折扣
        {
            get
            {
                return m实售折扣;
            }
        }

        // 基础成本 uses the nine-code version list, while the other three costs and 利润 use the
        // six-code list that omits the codes ending in -3.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public decimal 基础成本
        {
            get
            {
                return m基础成本;
            }
        }

        // 用料费用 and 抄表费用 each add a MuZi hide rule, keyed on INM_UsedBill_WorkingMode and
        // ASM_NumberBill_WorkMode respectively, both compared with "1".
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "INM_UsedBill_WorkingMode", MuZiValue = "1")]
        public decimal 用料费用
        {
            get
            {
                return m用料费用;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "ASM_NumberBill_WorkMode", MuZiValue = "1")]
        public decimal 抄表费用
        {
            get
            {
                return m抄表费用;
            }
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public decimal 其他成本
        {
            get
            {
                return m其他成本;
            }
        }

        // 利润 is returned as stored; this class does not derive it from 实售金额 minus the four cost
        // columns.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public decimal 利润
        {
            get
            {
                return m利润;
            }
        }
        #endregion
    }
}
