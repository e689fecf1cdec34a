/*
 * Describes one read-only row of the RSM_GatheringBillSERIES460View table, a settlement record
 * settled by discount deduction, for display in a paged grid. The class attributes bind the type
 * to that table with no-lock queries and name 结算单号 as the key column. They sort rows by
 * Sys4CreateTime descending, group columns into five ordered bands, and declare two row formats:
 * bold when 审核 is null or empty, and red when 结算金额 is below zero. Each public property returns its
 * private backing field, and its attributes set width, default visibility, translation type and
 * the purview, version or MuZi settings tied to hiding it. Only 工单实收 has a setter, and no other
 * member of the class writes these fields after their initializers.
 */
using System;
using Wellario.EMS.Models.CRM;
using Dalsalia.Data.Attributes;
namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 优惠抵扣结算清单模型数据类
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_GatheringBillSERIES460View", TableDescription = "结算记录（优惠抵扣）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "结算单号",
                        OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] {"连锁门店", "结算单号", "业务日期", "客户编号", "客户名称",
                                                                                               "客户分组", "客方经手", "客户电话"})]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "优惠抵扣", BandColumns = new string[] {"结算金额", "抵扣号码", "抵扣面额"})]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多", BandColumns = new string[] {"销售负责", "服务负责", "已开发票", "票据信息"})]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "工单编号", "工单项目", "工单任务", "工单实收", "接待人员", "业绩人员",
                                                                                                  "委托时间", "工单审核"})]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "独立核算", "出纳对账", "说明备注" })]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [结算金额] < 0 ", ColorName = "Red")]
    public class GatheringBillSERIES460View : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // Identity, date and customer-key fields. Every string field here starts as string.Empty,
        // so a freshly constructed view returns empty strings rather than null from its getters.
        // 业务日期 is kept as text, so this class does no date parsing or formatting, and any
        // comparison through the property is by string value.
        private string m连锁门店 = string.Empty, m结算单号 = string.Empty, m业务日期 = string.Empty, m工单编号 = string.Empty, m客户编号 = string.Empty;
        // 客户名称 and 客户电话 are returned exactly as stored. Hiding them is expressed only through the
        // purview and MuZi attributes on their properties, so no masking happens inside this
        // class. 客户分组 is returned raw, and its attribute names CustomerGroupSpec as the type used
        // to translate it.
        private string m客户名称 = string.Empty, m客户电话 = string.Empty, m客户分组 = string.Empty, m销售负责 = string.Empty, m服务负责 = string.Empty;
        // Job-bill descriptive fields. 工单项目 carries both a version-hiding attribute and a MuZi
        // attribute keyed on PPM_JobBill_IsUseProjectName with value "1", so its visibility
        // depends on two separate settings.
        private string m工单项目 = string.Empty, m工单任务 = string.Empty, m客方经手 = string.Empty;
        // Money fields use decimal with scale two, so an unassigned amount formats as 0.00 rather
        // than 0. 结算金额 and 工单实收 carry the footer-compute attribute under ZZZ_Secret_GridFooter,
        // but 抵扣面额 does not. For example, a row with 结算金额 = -120.50 meets the class-level
        // expression [结算金额] < 0 and is declared red, while 0.00 is not.
        private decimal m工单实收 = 0.00M, m结算金额 = 0.00M, m抵扣面额 = 0.00M;
        // Invoice, receipt and staff fields, all kept as text. 委托时间 holds a time as a string, so
        // ordering on it through this property would be textual, not chronological. 已开发票 and 票据信息
        // are the two middle-aligned columns.
        private string m已开发票 = string.Empty, m票据信息 = string.Empty, m接待人员 = string.Empty, m委托时间 = string.Empty, m业绩人员 = string.Empty;
        // Defaults to false, so a row whose job-bill review flag was never assigned reads as not
        // reviewed.
        private bool m工单审核 = false;
        // m审核 starts empty, so a new instance matches the class-level condition
        // IsNullOrEmpty([审核])=True and is declared bold until a reviewer value is present. 最后更新 is
        // exposed as a property but is listed in none of the five bands. mSys4LastUpdateUserCode
        // has no property in this class.
        private string mSys4LastUpdateUserCode = String.Empty, m经手 = string.Empty, m审核 = string.Empty, m审核时间 = string.Empty, m最后更新 = string.Empty;
        // Print count as a 64-bit integer starting at 0. Its column is not shown by default.
        private long m打印次数 = 0;
        // 独立核算 carries the Hidden4IAS attribute on top of its version list. 出纳对账 is hidden for a
        // longer version list than 独立核算. 说明备注 is flagged ColumnForceBringToClient, like the key,
        // 客户编号, 经手, 审核 and 审核时间.
        private string m独立核算 = string.Empty, m出纳对账 = string.Empty, m说明备注 = string.Empty;
        // Deduction number, shown in the 优惠抵扣 band beside 抵扣面额. Because it is a string, leading
        // zeros or letters are kept exactly as stored.
        private string m抵扣号码 = String.Empty;
        // Has no property in this class, so no column is declared for it.
        private string mChargeUserCode = string.Empty;
        // Cached ownership-confirmation status, defaulting to 0. It is exposed through a column
        // marked hidden and listed in no band.
        private int mSys4CorporateStatus = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GatheringBillSERIES460View() { }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }

        /// <summary>
        /// 结算单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public string 结算单号 { get { return m结算单号; } }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 业务日期 { get { return m业务日期; } }

        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
        public string 客户编号 { get { return m客户编号; } }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 客户名称 { get { return m客户名称; } }

        /// <summary>
        /// 客户分组，查客户档案表取。
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = @"Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 客户分组 { get { return m客户分组; } }

        /// <summary>
        /// 客方经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客方经手 { get { return m客方经手; } }

        /// <summary>
        /// 客户电话
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        public string 客户电话 { get { return m客户电话; } }

        /// <summary>
        /// 结算金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 结算金额 { get { return m结算金额; } }
        
        /// <summary>
        /// 抵扣号码
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 抵扣号码 { get { return m抵扣号码; } }

        /// <summary>
        /// 抵扣面额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 抵扣面额 { get { return m抵扣面额; } }

        /// <summary>
        /// 销售负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version( VersionString = "3-5;3-7;5-5;5-7;V-5;V-7" )]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 销售负责 { get { return m销售负责; } }

        /// <summary>
        /// 服务负责
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version( VersionString = "3-7;5-5;5-7;V-5;V-7" )]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务负责 { get { return m服务负责; } }
        
        /// <summary>
        /// 已开发票
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已开发票 { get { return m已开发票; } }

        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 票据信息 { get { return m票据信息; } }

        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号 { get { return m工单编号; } }

        /// <summary>
        /// 工单项目
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version( VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 工单项目 { get { return m工单项目; } }

        /// <summary>
        /// 工单任务
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 工单任务 { get { return m工单任务; } }

        /// <summary>
        /// 工单实收
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 工单实收 { get { return m工单实收; } set { m工单实收 = value; } }

        /// <summary>
        /// 接待人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 接待人员 { get { return m接待人员; } }

        /// <summary>
        /// 业绩人员
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version( VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 业绩人员 { get { return m业绩人员; } }

        /// <summary>
        /// 委托时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 委托时间 { get { return m委托时间; } }

        /// <summary>
        /// 工单审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 工单审核 { get { return m工单审核; } }

        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 经手 { get { return m经手; } }

        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 审核 { get { return m审核; } }

        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 审核时间 { get { return m审核时间; } }


        /// <summary>
        /// 最后更新
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 最后更新 { get { return m最后更新; } }

        /// <summary>
        /// 打印次数
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public long 打印次数 { get { return m打印次数; } }

        /// <summary>
        /// 独立核算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4IAS]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 独立核算 { get { return m独立核算; } }

        /// <summary>
        /// 出纳对账
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string 出纳对账 { get { return m出纳对账; } }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public string 说明备注 { get { return m说明备注; } }

        /// <summary>
        /// 实体的确权状态的缓存
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public int Sys4CorporateStatus { get { return mSys4CorporateStatus; } }

    }//end class
}
