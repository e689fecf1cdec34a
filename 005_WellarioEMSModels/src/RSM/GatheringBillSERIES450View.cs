/*
 * Describes one read-only row of the RSM_GatheringBillSERIES450View table, whose table description
 * marks it as settlement records on temporary credit. It has the same fields, defaults, key
 * column, sort order, paging, bands and row conditions as the stored-value view, except that its
 * second band, 临时欠款, holds eight columns tracking the temporary debt and its write-offs. Each
 * property returns its private field, and only 工单实收 has a setter. Fields start at string.Empty, 0,
 * 0.00M or false, so a freshly constructed instance reads as empty text and zero amounts.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
  /// <summary>
  /// 结算记录
  /// </summary>
  [Serializable]
  [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_GatheringBillSERIES450View", TableDescription = "结算记录（临时欠款）", QueryNoLock = true)]
  //===
  [EMSModelViewTable(KeyColumnName = "结算单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
  [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new string[] { "连锁门店", "结算单号", "业务日期", "客户编号", "客户名称", "客户分组", "客方经手", "客户电话" })]
  [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "临时欠款", BandColumns = new string[] { "结算金额", "临欠未销", "临欠已销", "销账未审", "销账已审", "未审销账单数", "最后销账登记", "临欠结余" })]
  [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "更多", BandColumns = new string[] { "销售负责", "服务负责", "已开发票", "票据信息" })]
  [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "工单", BandColumns = new string[] { "工单编号", "工单项目", "工单任务", "工单实收", "接待人员", "业绩人员", "委托时间", "工单审核" })]
  [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new string[] { "经手", "审核", "审核时间", "打印次数", "独立核算", "出纳对账", "说明备注" })]
  //===
  [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
  [EMSModelViewTable4FormatCondition4BackColor(Expression = " [结算金额] < 0 ", ColorName = "Red")]
  public class GatheringBillSERIES450View : EMSModelView, IViewRelatedToCustomerPrivatization
  {
    #region 字段定义
    // The key column and band lists on the class refer to these properties by name strings, so a
    // rename has to be repeated in those strings.
    private string m连锁门店 = string.Empty;
    private string m结算单号 = string.Empty;
    private string m业务日期 = string.Empty;
    private string m工单编号 = string.Empty;
    private string m客户编号 = string.Empty;
    private string m客户名称 = string.Empty;
    private string m客户电话 = string.Empty;
    private string m客户分组 = string.Empty;
    private string m销售负责 = string.Empty;
    private string m服务负责 = string.Empty;
    private string m工单项目 = string.Empty;
    private string m工单任务 = string.Empty;
    // 0.00M has a scale of two, so its ToString gives "0.00" rather than "0".
    private decimal m工单实收 = 0.00M;
    private string m客方经手 = string.Empty;
    // Compared by the class-level expression [结算金额] < 0: -15.50 matches and is coloured Red, while
    // the starting 0.00 does not.
    private decimal m结算金额 = 0.00M;
    // Four decimal amounts for the 临时欠款 band, each starting at 0.00M.
    private decimal m临欠未销 = 0.00M;
    private decimal m临欠已销 = 0.00M;
    private decimal m销账未审 = 0.00M;
    private decimal m销账已审 = 0.00M;
    // A count rather than an amount, so it is an int starting at 0.
    private int m未审销账单数 = 0;
    private string m最后销账登记 = string.Empty;
    // Held as text although the band's other amounts are decimals.
    private string m临欠结余 = string.Empty;
    private string m已开发票 = string.Empty;
    private string m票据信息 = string.Empty;
    private string m接待人员 = string.Empty;
    private string m委托时间 = string.Empty;
    private string m业绩人员 = string.Empty;
    // Starts false until a value is filled in.
    private bool m工单审核 = false;
    private string m经手 = string.Empty;
    private string m审核 = string.Empty;
    private string m审核时间 = string.Empty;
    private string m最后更新 = string.Empty;
    // A long starting at 0.
    private long m打印次数 = 0;
    private string m独立核算 = string.Empty;
    private string m出纳对账 = string.Empty;
    private string m说明备注 = string.Empty;
    // No property in this class returns these two fields.
    private string mChargeUserCode = string.Empty;
    private string mSys4LastUpdateUserCode = string.Empty;
    private int mSys4CorporateStatus = 0;
    #endregion

    /// <summary>
    /// 构造方法
    /// </summary>
    public GatheringBillSERIES450View() : base() { }

    #region 属性定义
    // Uses the wildcard version pattern V-*, unlike the explicit semicolon lists on later columns.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
    [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
    public string 连锁门店 { get { return this.m连锁门店; } }

    // Named as KeyColumnName on the class and in the 基础 band string, so all three must match.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
    public string 结算单号 { get { return this.m结算单号; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    public string 业务日期 { get { return this.m业务日期; } }

    // Combines ColumnShowInDefault false with ColumnForceBringToClient true.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 70, ColumnShowInDefault = false, ColumnForceBringToClient = true)]
    public string 客户编号 { get { return this.m客户编号; } }

    // Hidden under ZZZ_Secret_Customer, a different purview string from the one on 客户电话.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
    public string 客户名称 { get { return this.m客户名称; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
    public string 客户分组 { get { return this.m客户分组; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    public string 客方经手 { get { return this.m客方经手; } }

    // Three independent settings: purview ZZZ_Secret_CustomerPhone, a MuZi condition with value
    // "0", and ColumnShowInDefault false.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
    [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
    [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
    public string 客户电话 { get { return this.m客户电话; } }

    //===
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
    public decimal 结算金额 { get { return this.m结算金额; } }

    // This and the next three amounts carry the same Compute attribute and purview string
    // ZZZ_Secret_GridFooter as 结算金额.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
    public decimal 临欠未销 { get { return this.m临欠未销; } }

    // Same Compute attribute and purview as 临欠未销.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
    public decimal 临欠已销 { get { return this.m临欠已销; } }

    // Same Compute attribute and purview; the count of such bills is the separate int column
    // 未审销账单数.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
    public decimal 销账未审 { get { return this.m销账未审; } }

    // Same Compute attribute and purview as the other 临欠 amounts.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
    public decimal 销账已审 { get { return this.m销账已审; } }

    // An int count with no Compute attribute, hidden by default.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
    public int 未审销账单数 { get { return this.m未审销账单数; } }

    // Text, hidden by default.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
    public string 最后销账登记 { get { return this.m最后销账登记; } }

    // A string with explicit right alignment and no Compute attribute, unlike the four decimal
    // amounts before it; hidden by default.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Align4Right]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
    public string 临欠结余 { get { return this.m临欠结余; } }

    //===
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    public string 销售负责 { get { return this.m销售负责; } }

    // Five-entry version list, omitting the 3-5 that 销售负责 and 业绩人员 include.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    public string 服务负责 { get { return this.m服务负责; } }

    // Like 票据信息, a middle-aligned string column of width 60.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Align4Middle]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
    public string 已开发票 { get { return this.m已开发票; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Align4Middle]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
    public string 票据信息 { get { return this.m票据信息; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
    public string 工单编号 { get { return this.m工单编号; } }

    // Shares its nine-entry version list with 出纳对账 and adds a MuZi condition with value "1".
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
    public string 工单项目 { get { return this.m工单项目; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
    public string 工单任务 { get { return this.m工单任务; } }

    // The only writable property; a value assigned after the row is read replaces the stored
    // amount. It uses the same GridFooter purview string as the other computed amounts.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
    public decimal 工单实收 { get { return this.m工单实收; } set { this.m工单实收 = value; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    public string 接待人员 { get { return this.m接待人员; } }

    // Same six-entry version list as 销售负责 and 独立核算.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
    public string 业绩人员 { get { return this.m业绩人员; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
    public string 委托时间 { get { return this.m委托时间; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
    public bool 工单审核 { get { return this.m工单审核; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
    public string 经手 { get { return this.m经手; } }

    // Tested by the class's strong-font expression IsNullOrEmpty([审核])=True, so a row whose 审核 is
    // still empty matches.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
    public string 审核 { get { return this.m审核; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
    public string 审核时间 { get { return this.m审核时间; } }

    // Listed in no band and hidden by default.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
    public string 最后更新 { get { return this.m最后更新; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
    public long 打印次数 { get { return this.m打印次数; } }

    // Carries Hidden4IAS in addition to its six-entry version list.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
    [EMSModelViewColumn2Hidden4IAS]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
    public string 独立核算 { get { return this.m独立核算; } }

    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    public string 出纳对账 { get { return this.m出纳对账; } }

    // Forced to the client, as are 结算单号, 经手, 审核 and 审核时间.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
    public string 说明备注 { get { return this.m说明备注; } }

    // Listed in no band and marked hidden; its field starts at 0.
    [ModelPropertyDataAttribute]
    [EMSModelViewColumn]
    [EMSModelViewColumn2Hidden]
    public int Sys4CorporateStatus { get { return this.mSys4CorporateStatus; } }

    #endregion
  }
}
