/*
 * Describes one row of the cash-related daily operation report: shop, document number, business
 * type and document, counterparty, income and expense amounts, account subject, payment method,
 * related work order and invoice data, handling and auditing people, and times. Unlike the two
 * reconciliation views it derives from EMSModelView and exposes one writable property, YeWuJinE,
 * while every other property is get-only. The class attributes key rows on 单据编号, order them by
 * 登记时间, page them 50 at a time, request a red back color when [YeWuJinE] < 0 and a strong font
 * when 审核人员 is null or empty.
 */
namespace Wellario.EMS.Models.FAM
{
    using System;
    using System.Linq.Expressions;
    using Dalsalia.Data;
    using Dalsalia.Data.Attributes;

    /// <summary>
    /// 营业日报表（现金相关）
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_OperationDailyReport4CashView", TableDescription = "营业日报表（现金相关）")]
    [EMSModelViewTable(KeyColumnName = "单据编号", OrderByString = "登记时间", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "单据编号", "业务类型", "业务单据", "往来单位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "金额", BandColumns = new string[] { "收入金额", "支出金额", "会计科目", "支付方式" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "相关", BandColumns = new string[] { "工单编号", "工单类型", "发票号码", "相关发票", "票据信息" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new string[] { "业务日期", "经手人员", "审核人员", "登记时间", "审核时间", "说明备注" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[YeWuJinE] < 0 ", ColorName = "Red")]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核人员])=True")]
    public class OperationDailyReport4CashView : EMSModelView
    {
        // Shop value, tagged for translation through Wellario.EMS.Models.GSS.Shop and hidden for
        // version strings matching V-*, the same settings as the shop column in the reconciliation
        // detail view.
        private string m连锁门店 = string.Empty;
        // Document number is the key column and the only column here set with
        // ColumnForceBringToClient = true.
        private string m单据编号 = string.Empty;
        private string m业务类型 = string.Empty;
        private string m业务单据 = string.Empty;
        private string m往来单位 = string.Empty;
        // Income and expense are held as two separate decimals, each tagged for footer
        // computation; the class does not net them, and the red back-color condition tests
        // YeWuJinE, not either of these.
        private decimal m收入金额 = 0.00m;
        private decimal m支出金额 = 0.00m;
        private string m会计科目 = string.Empty;
        // Payment method is tagged for translation through Wellario.EMS.Models.BDC.EnumItem.
        private string m支付方式 = string.Empty;
        private string m工单编号 = string.Empty;
        // Work order type is hidden for every version string matching 3-*, 5-* or V-*.
        private string m工单类型 = string.Empty;
        // The hiding lists of 发票号码 and 相关发票 share no entry: for version 3-3 only 相关发票 is hidden,
        // for 3-5 only 发票号码, and a version in neither list, such as 1-1, shows both.
        private string m发票号码 = string.Empty;
        private string m相关发票 = string.Empty;
        private string m票据信息 = string.Empty;
        // 业务日期 is a string, not a DateTime, so comparing it in code is a string comparison; it is
        // also the only column in this class tagged for merging.
        private string m业务日期 = string.Empty;
        private string m经手人员 = string.Empty;
        // An empty 审核人员 matches the strong-font condition on the class, so a row left at this
        // empty-string default is shown with strong font.
        private string m审核人员 = string.Empty;
        // Registration and audit times default to DateTime.MinValue when unfilled; 登记时间 is also
        // the column the rows are ordered by.
        private DateTime m登记时间 = DateTime.MinValue;
        private DateTime m审核时间 = DateTime.MinValue;
        private string m说明备注 = string.Empty;
        // Backing field for YeWuJinE, the value the red back-color condition tests; at its 0.00m
        // default a row does not match [YeWuJinE] < 0.
        private decimal mYeWuJinE = 0.00m;

        // The parameterless constructor sets nothing beyond the field initializers.
        public OperationDailyReport4CashView() { }
        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        /// <summary>
        /// 单据编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 单据编号 { get { return m单据编号; } }

        /// <summary>
        /// 业务类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 业务类型 { get { return m业务类型; } }

        /// <summary>
        /// 业务单据
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 业务单据 { get { return m业务单据; } }

        /// <summary>
        /// 往来单位
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 往来单位 { get { return m往来单位; } }

        /// <summary>
        /// 收入金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 收入金额 { get { return m收入金额; } }
        /// <summary>
        /// 支出金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 支出金额 { get { return m支出金额; } }
        /// <summary>
        /// 会计科目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 会计科目 { get { return m会计科目; } }
        /// <summary>
        /// 支付方式
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式 { get { return m支付方式; } }

        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 { get { return m工单编号; } }

        /// <summary>
        /// 工单类型
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public string 工单类型 { get { return m工单类型; } }

        /// <summary>
        /// 发票号码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 140)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 发票号码 { get { return m发票号码; } }
        /// <summary>
        /// 相关发票
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "0-1;1-3;3-1;3-3;5-1;V-1")]
        public string 相关发票 { get { return m相关发票; } }
        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 票据信息 { get { return m票据信息; } }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Merge]
        public string 业务日期 { get { return m业务日期; } }
        /// <summary>
        /// 经手人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手人员 { get { return m经手人员; } }
        /// <summary>
        /// 审核人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核人员 { get { return m审核人员; } }
        /// <summary>
        /// 登记时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 登记时间 { get { return m登记时间; } }
        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 审核时间 { get { return m审核时间; } }
        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注 { get { return m说明备注; } }

        /// <summary>
        /// YeWuJinE
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal YeWuJinE {
            // YeWuJinE is the only property in this file with a setter, so it alone can be changed
            // after construction; it is hidden from the grid yet still drives the back-color rule.
            get => mYeWuJinE;
            set => mYeWuJinE = value;
        }
    }
}
