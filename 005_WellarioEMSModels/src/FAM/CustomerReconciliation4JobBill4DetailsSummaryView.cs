/*
 * Holds one row of a grouped summary of job-bill detail lines for customer reconciliation: the
 * grouping key in 汇总依据, the line attributes, the prices, the counts and two subtotals. Every
 * property is get-only over a private field, and the class never assigns a field beyond its
 * initializer, so any non-default value is written in from outside its own code. The table
 * attributes give no key column, order rows by 明细_经营主项 and set IsExecuteBySP to true.
 */
namespace Wellario.EMS.Models.FAM
{
    using System;
    using System.Linq.Expressions;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;

    /// <summary>
    /// 客户对账之工作单明细汇总视图
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerReconciliation4JobBill4DetailsSummaryView", TableDescription = "客户对账之工作单明细汇总视图")]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "明细_经营主项", AllColumnsSortable = false, IsExecuteBySP = true)]
    public class CustomerReconciliation4JobBill4DetailsSummaryView
    {
        /// <summary>
        /// Grouping key of the row; like every text field here it starts as an empty string rather
        /// than null, so a row never filled in still reads as blank text.
        /// </summary>
        private string m汇总依据 = string.Empty;
        private string m明细_经营主项 = string.Empty;
        private string m明细_经营子项 = string.Empty;
        private string m明细_子项单位 = string.Empty;
        private string m明细_定价量级 = string.Empty;
        private string m明细_成品规格 = string.Empty;
        /// <summary>
        /// Unit prices and quantity start at 0.000m while the subtotals start at 0.00m; decimal
        /// keeps the scale of its literal, so an unfilled unit price formats as "0.000" and an
        /// unfilled subtotal as "0.00".
        /// </summary>
        private decimal m明细_标售单价 = 0.000m;
        private decimal m明细_实售单价 = 0.000m;
        /// <summary>
        /// Copy count is an int while 明细_数量 is a decimal, so only the latter can hold a fractional
        /// quantity.
        /// </summary>
        private int m明细_份数 = 0;
        private decimal m明细_数量 = 0.000m;
        /// <summary>
        /// The two subtotals are the only columns in this class tagged for footer computation under
        /// the ZZZ_Secret_GridFooter purview string, and the text columns before the prices are the
        /// only ones tagged for merging.
        /// </summary>
        private decimal m明细_实售小计 = 0.00m;
        private decimal m明细_标售小计 = 0.00m;
        /// <summary>
        /// Flag for whether the job bill is not in OPEN state, false by default; its property is
        /// hidden from the grid, and the parameterless constructor leaves every field at its
        /// initializer.
        /// </summary>
        private bool mJobBillIsNoOPEN = false; public CustomerReconciliation4JobBill4DetailsSummaryView() { }
        /// <summary>
        /// 汇总依据
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 汇总依据 { get { return m汇总依据; } }
        /// <summary>
        /// 明细_经营主项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 明细_经营主项 { get { return m明细_经营主项; } }
        /// <summary>
        /// 明细_经营子项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 明细_经营子项 { get { return m明细_经营子项; } }
        /// <summary>
        /// 明细_子项单位
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 明细_子项单位 { get { return m明细_子项单位; } }
        /// <summary>
        /// 明细_定价量级
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 明细_定价量级 { get { return m明细_定价量级; } }
        /// <summary>
        /// 明细_成品规格
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 明细_成品规格 { get { return m明细_成品规格; } }
        /// <summary>
        /// 明细_标售单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public decimal 明细_标售单价 { get { return m明细_标售单价; } }
        /// <summary>
        /// 明细_实售单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public decimal 明细_实售单价 { get { return m明细_实售单价; } }
        /// <summary>
        /// 明细_份数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 明细_份数 { get { return m明细_份数; } }
        /// <summary>
        /// 明细_数量
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 明细_数量 { get { return m明细_数量; } }
        /// <summary>
        /// 明细_实售小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public decimal 明细_实售小计 { get { return m明细_实售小计; } }
        /// <summary>
        /// 明细_标售小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public decimal 明细_标售小计 { get { return m明细_标售小计; } }
        /// <summary>
        /// 工作单是否不是OPEN状态
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public bool JobBillIsNoOPEN { get { return mJobBillIsNoOPEN; } }
    }
}
