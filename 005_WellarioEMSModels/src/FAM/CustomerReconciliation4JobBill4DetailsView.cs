/*
 * Carries one line of the detailed customer-reconciliation listing for job bills: bill-level data
 * (shop, bill number, time, contact, project, task, customer, amounts, settlement) sits beside
 * each detail line's item, pricing, quantity, staff, file and extra fields. All properties are
 * get-only over private fields initialized to empty, zero, MinValue or null, and the class assigns
 * nothing itself, so every real value is written in from outside its own code. The class
 * attributes key rows on 工作单号, order them by JobBillStartTime then JobBillDetailInnerOrder, and
 * group the columns into four display bands, while several columns belong to no band.
 */
namespace Wellario.EMS.Models.FAM
{
    using System;
    using System.Linq.Expressions;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;

    /// <summary>
    /// 客户对账之工作单明细视图
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerReconciliation4JobBill4DetailsView", TableDescription = "客户对账之工作单明细视图")]
    [EMSModelViewTable(KeyColumnName = "工作单号", OrderByString = "JobBillStartTime,JobBillDetailInnerOrder")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "工作单号", "委托时间" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "制作", BandColumns = new string[] { "联络人员", "项目名称", "委托任务" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "明细", BandColumns = new string[] { "明细_经营主项", "明细_经营子项", "明细_子项单位", "明细_定价量级", "明细_成品规格", "明细_标售单价", "明细_实售单价", "明细_折扣", "明细_份数", "明细_计量明细", "明细_数量", "明细_实售小计", "明细_制作人员", "明细_文件", "明细_附加A", "明细_附加B", "明细_附加C", "明细_备注" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "客户名称", "工单备注" })]
    public class CustomerReconciliation4JobBill4DetailsView
    {
        // Shop value; its property is tagged for translation through Wellario.EMS.Models.GSS.Shop
        // and hidden for version strings matching V-*.
        private string m连锁门店 = string.Empty;
        // Bill number, the key column named on the class; the bill-level properties from 连锁门店
        // through 委托任务 are tagged for merging, while none of the 明细_ properties are.
        private string m工作单号 = string.Empty;
        // DateTime is a value type, so an unfilled commission time reads as DateTime.MinValue
        // rather than null; code that checks for a missing time has to compare against MinValue.
        private DateTime m委托时间 = DateTime.MinValue;
        private string m联络人员 = string.Empty;
        // Project name is hidden for the nine listed version strings and also through the MuZi
        // setting PPM_JobBill_IsUseProjectName with value "1"; it and 委托任务 are the two bill-level
        // columns with no width set.
        private string m项目名称 = string.Empty;
        private string m委托任务 = string.Empty;
        private string m明细_经营主项 = string.Empty;
        private string m明细_经营子项 = string.Empty;
        private string m明细_子项单位 = string.Empty;
        private string m明细_定价量级 = string.Empty;
        private string m明细_成品规格 = string.Empty;
        // The unit prices and the quantity carry three decimal places by their literal scale,
        // while the discount, the subtotals and the bill amounts carry two.
        private decimal m明细_标售单价 = 0.000m;
        private decimal m明细_实售单价 = 0.000m;
        // Discount is stored as given; nothing in this class computes it from the two unit prices.
        private decimal m明细_折扣 = 0.00m;
        // 份数 is an integer count and 明细_数量 a decimal, with 明细_计量明细 held beside them as free text.
        private int m明细_份数 = 0;
        private string m明细_计量明细 = string.Empty;
        private decimal m明细_数量 = 0.000m;
        private decimal m明细_实售小计 = 0.00m;
        private string m明细_制作人员 = string.Empty;
        private string m明细_文件 = string.Empty;
        // The extra fields A, B and C use the same nine-entry version-hiding string as 项目名称; when
        // that list changes, these four attributes have to be edited together to stay in step.
        private string m明细_附加A = string.Empty;
        private string m明细_附加B = string.Empty;
        private string m明细_附加C = string.Empty;
        private string m明细_备注 = string.Empty;
        // 明细_经营项目 and 明细_标售小计 are hidden and belong to no band, unlike the other 明细_ columns;
        // 明细_标售小计 is the listed-price counterpart of the banded 明细_实售小计.
        private string m明细_经营项目 = string.Empty;
        private decimal m明细_标售小计 = 0.00m;
        // Thumbnail bytes default to null, the only field here whose default is null rather than
        // an empty or zero value, so any reader must check for null before using its length or
        // contents; the hidden 明细_缩略图_FilePath string sits beside it.
        private byte[] m明细_缩略图 = null;
        private string m明细_缩略图_FilePath = string.Empty;
        // 客户名称, 工单备注 and 制作要求 are set with ColumnShowInDefault = false, and 制作要求 is also outside
        // every band.
        private string m客户名称 = string.Empty;
        private string m工单备注 = string.Empty;
        private string m制作要求 = string.Empty;
        // 标售金额, 实售金额, 抹零金额 and 实收金额 are tagged for footer computation under ZZZ_Secret_GridFooter;
        // 结算金额 and 未结金额 after them are instead hidden and tagged for merging.
        private decimal m标售金额 = 0.00m;
        private decimal m实售金额 = 0.00m;
        private decimal m抹零金额 = 0.00m;
        private decimal m实收金额 = 0.00m;
        private decimal m结算金额 = 0.00m;
        private decimal m未结金额 = 0.00m;
        // 结算单据 is an int, hidden and tagged for merging like the two settlement amounts before it.
        private int m结算单据 = 0;
        // Hidden flag for whether the job bill is not in OPEN state, false by default; the
        // parameterless constructor adds nothing beyond the field initializers.
        private bool mJobBillIsNoOPEN = false; public CustomerReconciliation4JobBill4DetailsView() { }
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Merge]
        public string 连锁门店 { get { return m连锁门店; } }
        /// <summary>
        /// 工作单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工作单号 { get { return m工作单号; } }
        /// <summary>
        /// 委托时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 委托时间 { get { return m委托时间; } }
        /// <summary>
        /// 联络人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员 { get { return m联络人员; } }
        /// <summary>
        /// 项目名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn2Merge]
        public string 项目名称 { get { return m项目名称; } }
        /// <summary>
        /// 委托任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Merge]
        public string 委托任务 { get { return m委托任务; } }
        /// <summary>
        /// 明细_经营主项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 明细_经营主项 { get { return m明细_经营主项; } }
        /// <summary>
        /// 明细_经营子项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 明细_经营子项 { get { return m明细_经营子项; } }
        /// <summary>
        /// 明细_子项单位
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 明细_子项单位 { get { return m明细_子项单位; } }
        /// <summary>
        /// 明细_定价量级
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 明细_定价量级 { get { return m明细_定价量级; } }
        /// <summary>
        /// 明细_成品规格
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 明细_成品规格 { get { return m明细_成品规格; } }
        /// <summary>
        /// 明细_标售单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 明细_标售单价 { get { return m明细_标售单价; } }
        /// <summary>
        /// 明细_实售单价
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 明细_实售单价 { get { return m明细_实售单价; } }
        /// <summary>
        /// 明细_折扣
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 明细_折扣 { get { return m明细_折扣; } }
        /// <summary>
        /// 明细_份数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 明细_份数 { get { return m明细_份数; } }
        /// <summary>
        /// 明细_计量明细
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 明细_计量明细 { get { return m明细_计量明细; } }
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
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 明细_实售小计 { get { return m明细_实售小计; } }
        /// <summary>
        /// 明细_制作人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 明细_制作人员 { get { return m明细_制作人员; } }
        /// <summary>
        /// 明细_文件
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 明细_文件 { get { return m明细_文件; } }
        /// <summary>
        /// 明细_附加A
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 明细_附加A { get { return m明细_附加A; } }
        /// <summary>
        /// 明细_附加B
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 明细_附加B { get { return m明细_附加B; } }
        /// <summary>
        /// 明细_附加C
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 明细_附加C { get { return m明细_附加C; } }
        /// <summary>
        /// 明细_备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 明细_备注 { get { return m明细_备注; } }
        /// <summary>
        /// 明细_经营项目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 明细_经营项目 { get { return m明细_经营项目; } }
        /// <summary>
        /// 明细_标售小计
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal 明细_标售小计 { get { return m明细_标售小计; } }
        /// <summary>
        /// 明细_缩略图
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public byte[] 明细_缩略图 { get { return m明细_缩略图; } }
        /// <summary>
        /// 明细_缩略图_FilePath
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 明细_缩略图_FilePath { get { return m明细_缩略图_FilePath; } }
        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180, ColumnShowInDefault = false)]
        public string 客户名称 { get { return m客户名称; } }
        /// <summary>
        /// 工单备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 工单备注 { get { return m工单备注; } }
        /// <summary>
        /// 制作要求
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 制作要求 { get { return m制作要求; } }
        /// <summary>
        /// 标售金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 标售金额 { get { return m标售金额; } }
        /// <summary>
        /// 实售金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实售金额 { get { return m实售金额; } }
        /// <summary>
        /// 抹零金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 抹零金额 { get { return m抹零金额; } }
        /// <summary>
        /// 实收金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实收金额 { get { return m实收金额; } }
        /// <summary>
        /// 结算金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn2Merge]
        public decimal 结算金额 { get { return m结算金额; } }
        /// <summary>
        /// 未结金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn2Merge]
        public decimal 未结金额 { get { return m未结金额; } }
        /// <summary>
        /// 结算单据
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn2Merge]
        public int 结算单据 { get { return m结算单据; } }

        /// <summary>
        /// 工作单是否不是OPEN状态
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public bool JobBillIsNoOPEN { get { return mJobBillIsNoOPEN; } }
    }
}
