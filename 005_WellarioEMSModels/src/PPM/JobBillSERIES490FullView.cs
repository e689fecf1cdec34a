/*
 * Holds one row of the PPM_JobBillSERIES490FullView table as a mostly read-only object. Columns
 * live in private fields with non-null defaults and are exposed through properties of the same
 * names, and fourteen of those properties have setters. Class attributes name the table, the key
 * column, the ordering and paging, and group properties into eight display bands by string name.
 * They also attach row formatting rules whose expressions name properties as text. Because bands,
 * key and expressions all refer to properties as strings, a property rename must be repeated in
 * every list and expression that names it, since the compiler will not catch it.
 */
namespace Wellario.EMS.Models.PPM
{
  using System;

  /// <summary>工单记录（全面）[PPM_JobBillSERIES490FullView]</summary>
  [Serializable]
  [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models",TableName="PPM_JobBillSERIES490FullView",TableDescription="工单记录（全面）",QueryNoLock=true)]
  [EMSModelViewTable(KeyColumnName="工作单号",OrderByString="Sys4CreateTime DESC",IsEnablePaging=true)]
  [EMSModelViewTableBand(BandDisplayOrder=0,BandName="基础",BandColumns=new string[]{"连锁门店","工作单号","业务日期","客户编号","客户名称","客户分组"})]
  [EMSModelViewTableBand(BandDisplayOrder=1,BandName="制作",BandColumns=new string[]{"项目","任务","制作要求","联络人员","联系电话","联系地址"})]
  [EMSModelViewTableBand(BandDisplayOrder=2,BandName="金额",BandColumns= new string[]{"速算","标售","实售","抹零","实收","已结","未结","结算方式","回款"})]
  [EMSModelViewTableBand(BandDisplayOrder=3,BandName="生产",BandColumns=new string[]{"生产流程","当前处理","工单类型","特征标签","货位","内协单号"})]
  [EMSModelViewTableBand(BandDisplayOrder=4,BandName="时间",BandColumns=new string[]{"委托时间","交付时间","生产完成","生产耗时","生产晚点"})]
  [EMSModelViewTableBand(BandDisplayOrder=5,BandName="更多",BandColumns=new string[]{"接待人员","业绩人员","销售负责","服务负责","保留文件","取送要求","要求开票","已开发票","票据信息"})]
  [EMSModelViewTableBand(BandDisplayOrder=6,BandName="成本及毛利",BandColumns=new string[]{"工单毛利金额","明细基础成本","明细耗材成本","明细设备成本","明细其他成本","工单外协成本","工单内协成本","工单物流成本","工单安装成本","工单问题成本"})]
  [EMSModelViewTableBand(BandDisplayOrder=7,BandName="其他",BandColumns=new string[]{"经手","审核","审核时间","打印次数","独立核算","说明备注"})]
  [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
  [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收] < 0 ", ColorName = "Red")]
  [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillNBSOrderBillCode])>0", ColorName = "LightSkyBlue")]
  [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([JobBillBYWDealBillCode])>0", ColorName = "Orange")]
  public class JobBillSERIES490FullView : EMSModelView, IViewRelatedToCustomerPrivatization
  {
    #region Members
    
    // Every string field starts as string.Empty and every numeric field as zero, so a column that
    // is never filled reads as empty or zero rather than null. The class is [Serializable], and
    // runtime serialization of such a type works on its fields rather than its properties, so
    // renaming or retyping a field changes the serialized shape.
    private string m连锁门店 = string.Empty;
    private string m工作单号 = string.Empty;
    // This value, like 委托时间, 交付时间, 审核时间 and 生产完成, is held as text. Nothing here parses it, and an
    // unset value reads as an empty string rather than any default DateTime.
    private string m业务日期 = string.Empty;
    private string m客户编号 = string.Empty;
    private string m客户名称 = string.Empty;
    private string m参与A方 = string.Empty;
    private string m项目类型 = string.Empty;
    private string m客户分组 = string.Empty;
    private string m项目 = string.Empty;
    private string m任务 = string.Empty;
    private string m联络人员 = string.Empty;
    private string m联系电话 = string.Empty;
    private string m联系地址 = string.Empty;
    private string m工单类型 = string.Empty;
    private string m特征标签 = string.Empty;
    private string m生产流程 = string.Empty;
    private string m当前处理 = string.Empty;
    // Amounts start at 0.00m rather than 0m. Decimal keeps the scale of its literal, so an
    // untouched amount gives "0.00" from ToString(), not "0".
    private decimal m速算 = 0.00m;
    private decimal m标售 = 0.00m;
    private decimal m实售 = 0.00m;
    private decimal m抹零 = 0.00m;
    private decimal m实收 = 0.00m;
    private decimal m已结 = 0.00m;
    private decimal m未结 = 0.00m;
    private string m已开发票 = string.Empty;
    private string m票据信息 = string.Empty;
    private string m保留文件 = string.Empty;
    private string m要求开票 = string.Empty;
    private string m取送要求 = string.Empty;
    private string m货位 = string.Empty;
    private string m委托时间 = string.Empty;
    private string m交付时间 = string.Empty;
    private string m接待人员 = string.Empty;
    private string m业绩人员 = string.Empty;
    private string m销售负责 = string.Empty;
    private string m服务负责 = string.Empty;
    private string m经手 = string.Empty;
    private string m审核 = string.Empty;
    private string m审核时间 = string.Empty;
    private string m最后更新 = string.Empty;
    // 打印次数 and the 生产耗时 and 生产晚点 values are long and start at 0. Nothing in this class bounds them
    // or rejects negatives.
    private long m打印次数 = 0;
    private string m独立核算 = string.Empty;
    private string m说明备注 = string.Empty;
    private string m制作要求 = string.Empty;
    private string m内协单号 = string.Empty;
    // Backs one of the four Latin-named properties at the end of the class. All four are marked
    // EMSModelViewColumn2Hidden and appear in no band list.
    private string mProduceFlowSpecCode = string.Empty;
    private decimal m明细基础成本 = 0.00m;
    private decimal m明细耗材成本 = 0.00m;
    private decimal m明细设备成本 = 0.00m;
    private decimal m明细其他成本 = 0.00m;
    private decimal m工单内协成本 = 0.00m;
    private decimal m工单外协成本 = 0.00m;
    private decimal m工单物流成本 = 0.00m;
    private decimal m工单安装成本 = 0.00m;
    private decimal m工单问题成本 = 0.00m;
    private decimal m工单毛利金额 = 0.00m;
    private string m生产完成 = string.Empty;
    private long m生产耗时 = 0;
    private long m生产晚点 = 0;
    // These two codes appear in no band but are read by the class-level expressions
    // Len([JobBillNBSOrderBillCode])>0 and Len([JobBillBYWDealBillCode])>0. With the default empty
    // string, Len is 0 and neither condition holds. Any non-empty code, even one character, makes
    // its condition true.
    private string mJobBillNBSOrderBillCode = string.Empty;
    private string mJobBillBYWDealBillCode = string.Empty;
    private string m结算方式 = string.Empty;
    private decimal m回款 = 0.00m;
    // Defaults to 0 like the other numeric fields and is exposed only through the hidden
    // Sys4CorporateStatus property.
    private int mSys4CorporateStatus = 0;

    #endregion

    #region Property
     
    /// <summary>连锁门店ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
    [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
    public string 连锁门店
    {
      // Read-only, with no setter, so callers see exactly what the backing field holds. The
      // translate attribute names Wellario.EMS.Models.GSS.Shop as a string, so moving or renaming
      // that type is not caught at compile time.
      get { return this.m连锁门店; }
    }
    
    /// <summary>工作单号ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=160,ColumnForceBringToClient=true)]
    public string 工作单号
    {
      // Named by KeyColumnName in the class-level view attribute and listed second in the 基础 band.
      // Renaming this property therefore means changing both strings. It is one of six columns
      // marked ColumnForceBringToClient.
      get { return this.m工作单号; }
    }
    
    /// <summary>业务日期ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    public string 业务日期
    {
      get { return this.m业务日期; }
    }
    
    /// <summary>客户编号ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=100,ColumnShowInDefault=false,ColumnForceBringToClient=true)]
    public string 客户编号
    {
      // Declared with ColumnShowInDefault=false and ColumnForceBringToClient=true together, unlike
      // 工作单号, which keeps the default visibility.
      get { return this.m客户编号; }
    }
    
    /// <summary>客户名称ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
    public string 客户名称
    {
      // Tagged ZZZ_Secret_Customer, the same purview string as 联络人员. 联系电话 and 联系地址 use their own,
      // separate strings.
      get { return this.m客户名称; }
      // Of the four properties carrying a ZZZ_Secret_Customer purview string, only this one and
      // 联系地址 have setters. After a row is built, these two can be replaced by callers, while 联络人员
      // and 联系电话 cannot.
      set { this.m客户名称 = value; }
    }
    
    /// <summary>客户分组ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=90)]
    public string 客户分组
    {
      // Translated through Wellario.EMS.Models.CRM.CustomerGroupSpec, again named by a string
      // rather than a type reference.
      get { return this.m客户分组; }
    }
    
    /// <summary>项目ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsUseProjectName",MuZiValue="1")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=180)]
    public string 项目
    {
      // Carries two separate visibility tags: a version list and the setting code
      // PPM_JobBill_IsUseProjectName with value "1". Both are plain strings, so a typo in either
      // goes unnoticed by the compiler.
      get { return this.m项目; }
    }
    
    /// <summary>任务ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=150)]
    public string 任务
    {
      get { return this.m任务; }
    }
    
    /// <summary>联络人员ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Customer")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    public string 联络人员
    {
      // Shares the ZZZ_Secret_Customer purview string with 客户名称, so one permission string covers
      // both columns.
      get { return this.m联络人员; }
    }
    
    /// <summary>联系电话ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerPhone")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=120)]
    public string 联系电话
    {
      // Uses ZZZ_Secret_CustomerPhone, a purview string of its own, so it can be governed apart
      // from the name and address columns.
      get { return this.m联系电话; }
    }
    
    /// <summary>联系地址ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_CustomerAddress")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=200)]
    public string 联系地址
    {
      get { return this.m联系地址; }
      // The setter writes straight to the field with no trimming or null check, so assigning null
      // makes the getter return null despite the empty-string default.
      set { this.m联系地址 = value; }
    }
    
    /// <summary>速算ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBill_IsQuicklyCompute",MuZiValue="1")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=85,ColumnShowInDefault=false)]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    public decimal 速算
    {
      // Carries the same ZZZ_Secret_Finance and ZZZ_Secret_GridFooter tags as the other amounts.
      // It also adds the setting code PPM_JobBill_IsQuicklyCompute, a version list and
      // ColumnShowInDefault=false, giving it more visibility conditions than any other amount.
      get { return this.m速算; }
    }
    
    /// <summary>标售ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
    public decimal 标售
    {
      // From here through 未结, each amount has the same three tags: a compute attribute with
      // ZZZ_Secret_GridFooter, a purview of ZZZ_Secret_Finance and a width. Only the widths
      // differ: 85, with 抹零 at 60.
      get { return this.m标售; }
    }
    
    /// <summary>实售ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
    public decimal 实售
    {
      get { return this.m实售; }
    }
    
    /// <summary>抹零ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
    public decimal 抹零
    {
      get { return this.m抹零; }
    }
    
    /// <summary>实收ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
    public decimal 实收
    {
      // Read by the class-level rule " [实收] < 0 " with ColorName Red. The comparison is strict, so
      // the default 0.00 does not match and only a value such as -0.01 does.
      get { return this.m实收; }
    }
    
    /// <summary>已结ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
    public decimal 已结
    {
      get { return this.m已结; }
    }
    
    /// <summary>未结ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=85)]
    public decimal 未结
    {
      // No arithmetic links the amounts in this class. 未结 is not computed from 实收 and 已结 here; it
      // returns only what its own field holds.
      get { return this.m未结; }
    }
    
    /// <summary>结算方式ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=200,ColumnShowInDefault=false)]
    public string 结算方式
    {
      // Tagged ZZZ_Secret_Finance like the amounts, but it is text and has no compute attribute,
      // and it is hidden by default.
      get { return this.m结算方式; }
    }
    
    /// <summary>回款ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_Finance")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=85,ColumnShowInDefault=false)]
    public decimal 回款
    {
      // Last column of the 金额 band. It has the amount tags but, unlike 标售 through 未结, is off by
      // default.
      get { return this.m回款; }
    }
    
    /// <summary>工单类型ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    public string 工单类型
    {
      // Its version string uses wildcards ("3-*;5-*;V-*"), while most other columns list explicit
      // codes.
      get { return this.m工单类型; }
    }
    
    /// <summary>特征标签ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    public string 特征标签
    {
      get { return this.m特征标签; }
    }
    
    /// <summary>生产流程ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.PPM.ProduceFlowSpec")]
    [EMSModelViewColumn2Align4Middle()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    public string 生产流程
    {
      // Translated through Wellario.EMS.Models.PPM.ProduceFlowSpec and centre-aligned.
      get { return this.m生产流程; }
    }
    
    /// <summary>当前处理ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
    public string 当前处理
    {
      get { return this.m当前处理; }
    }
    
    /// <summary>货位ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.BDC.EnumItem")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    public string 货位
    {
      // Translated through Wellario.EMS.Models.BDC.EnumItem and limited by the same long version
      // list as 特征标签 and 接待人员.
      get { return this.m货位; }
    }
    
    /// <summary>内协单号ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="5-3;5-5;5-7;V-3;V-5;V-7")]
    [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBillDetail_IsShowInnerSourcing",MuZiValue="1")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=160)]
    public string 内协单号
    {
      // Shares the setting code PPM_JobBillDetail_IsShowInnerSourcing and the version string
      // "5-3;5-5;5-7;V-3;V-5;V-7" with 工单内协成本. Changing one column's visibility rules without the
      // other makes them diverge.
      get { return this.m内协单号; }
    }
    
    /// <summary>委托时间ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
    public string 委托时间
    {
      get { return this.m委托时间; }
    }
    
    /// <summary>交付时间ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=130)]
    public string 交付时间
    {
      get { return this.m交付时间; }
    }

    /// <summary>生产完成</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
    public string 生产完成
    {
      // Unlike 委托时间 and 交付时间, 生产完成, 生产耗时 and 生产晚点 have setters. All three carry the version string
      // "3-7;5-5;5-7;V-5;V-7", which 服务负责 also uses.
      get { return this.m生产完成; }
      set { this.m生产完成 = value; }
    }

    /// <summary>生产耗时</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
    public long 生产耗时
    {
      // A long with no unit defined in this class. Any conversion is left to whatever fills or
      // displays it.
      get { return this.m生产耗时; }
      set { this.m生产耗时 = value; }
    }

    /// <summary>生产晚点</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
    public long 生产晚点
    {
      get { return this.m生产晚点; }
      set { this.m生产晚点 = value; }
    }

    /// <summary>接待人员ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
    public string 接待人员
    {
      // The four person columns from here to 服务负责 differ only in their version lists, which narrow
      // from the longest list here to the shortest on 服务负责.
      get { return this.m接待人员; }
    }
    
    /// <summary>业绩人员ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
    public string 业绩人员
    {
      get { return this.m业绩人员; }
    }
    
    /// <summary>销售负责ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
    public string 销售负责
    {
      get { return this.m销售负责; }
    }
    
    /// <summary>服务负责ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-5;5-7;V-5;V-7")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
    public string 服务负责
    {
      get { return this.m服务负责; }
    }
    
    /// <summary>保留文件ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Align4Middle()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=60,ColumnShowInDefault=false)]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    public string 保留文件
    {
      get { return this.m保留文件; }
    }
    
    /// <summary>取送要求ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80,ColumnShowInDefault=false)]
    public string 取送要求
    {
      get { return this.m取送要求; }
    }
    
    /// <summary>要求开票ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=60,ColumnShowInDefault=false)]
    [EMSModelViewColumn2Align4Middle()]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    public string 要求开票
    {
      // Held as a string, not a bool, as 已开发票 and 保留文件 are. Any test of these values is a text
      // comparison.
      get { return this.m要求开票; }
    }

    /// <summary>已开发票ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Align4Middle()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=60)]
    public string 已开发票
    {
      get { return this.m已开发票; }
    }
    
    /// <summary>票据信息ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Align4Middle()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=60,ColumnShowInDefault=false)]
    public string 票据信息
    {
      get { return this.m票据信息; }
    }
    
    /// <summary>明细基础成本</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    public decimal 明细基础成本
    {
      // The cost columns are tagged ZZZ_Secret_FinanceCost, a different purview string from the
      // ZZZ_Secret_Finance used on the sales amounts. Eight of the ten cost and profit properties
      // have setters.
      get { return this.m明细基础成本; }
      set { this.m明细基础成本 = value; }
    }

    /// <summary>明细耗材成本</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    public decimal 明细耗材成本
    {
      get { return this.m明细耗材成本; }
      set { this.m明细耗材成本 = value; }
    }

    /// <summary>明细设备成本</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    public decimal 明细设备成本
    {
      get { return this.m明细设备成本; }
      set { this.m明细设备成本 = value; }
    }

    /// <summary>明细其他成本</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
    [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
    public decimal 明细其他成本
    {
      // No setter, unlike its neighbours 明细基础成本, 明细耗材成本 and 明细设备成本. Callers cannot replace this
      // cost through the property.
      get { return this.m明细其他成本; }
    }
    
    /// <summary>工单外协成本ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBillDetail_IsShowOutSourcing",MuZiValue="1")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    public decimal 工单外协成本
    {
      // Adds the setting code PPM_JobBillDetail_IsShowOutSourcing on top of the cost purview and
      // version tags.
      get { return this.m工单外协成本; }
      set { this.m工单外协成本 = value; }
    }
    
    /// <summary>工单内协成本ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4MuZi(MuZiCode="PPM_JobBillDetail_IsShowInnerSourcing",MuZiValue="1")]
    [EMSModelViewColumn2Hidden4Version(VersionString="5-3;5-5;5-7;V-3;V-5;V-7")]
    public decimal 工单内协成本
    {
      // Must stay in step with 内协单号, which uses the same setting code and version string.
      get { return this.m工单内协成本; }
      set { this.m工单内协成本 = value; }
    }
    
    /// <summary>工单物流成本ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    public decimal 工单物流成本
    {
      get { return this.m工单物流成本; }
      set { this.m工单物流成本 = value; }
    }
    
    /// <summary>工单安装成本ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    public decimal 工单安装成本
    {
      // No setter, so this is one of two cost values that cannot be overwritten after the row is
      // built.
      get { return this.m工单安装成本; }
    }
    
    /// <summary>工单问题成本ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    public decimal 工单问题成本
    {
      get { return this.m工单问题成本; }
      set { this.m工单问题成本 = value; }
    }
    
    /// <summary>工单毛利金额ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4Purview(PurviewString="ZZZ_Secret_FinanceCost")]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=80)]
    [EMSModelViewColumn2Compute(PurviewStrings="ZZZ_Secret_GridFooter")]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
    public decimal 工单毛利金额
    {
      // Not derived from the cost columns in this class; the getter returns the stored field. If
      // callers change costs through their setters, this value does not follow unless it is set
      // too.
      get { return this.m工单毛利金额; }
      set { this.m工单毛利金额 = value; }
    }
    
    /// <summary>经手ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
    public string 经手
    {
      get { return this.m经手; }
    }
    
    /// <summary>审核ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65,ColumnForceBringToClient=true)]
    public string 审核
    {
      // Read by the class-level rule IsNullOrEmpty([审核])=True. Because the field defaults to
      // string.Empty, a row whose 审核 is never filled satisfies that condition.
      get { return this.m审核; }
    }
    
    /// <summary>审核时间ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=130,ColumnForceBringToClient=true)]
    public string 审核时间
    {
      get { return this.m审核时间; }
    }
    
    /// <summary>打印次数ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=45,ColumnShowInDefault=false)]
    public long 打印次数
    {
      // Narrowest column at width 45 and hidden by default. The value is a long starting at 0.
      get { return this.m打印次数; }
    }
    
    /// <summary>独立核算ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn2Hidden4IAS()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=65)]
    [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
    public string 独立核算
    {
      // The only column tagged with the parameterless EMSModelViewColumn2Hidden4IAS, besides its
      // version list.
      get { return this.m独立核算; }
    }
    
    /// <summary>说明备注ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=200,ColumnForceBringToClient=true)]
    public string 说明备注
    {
      get { return this.m说明备注; }
    }
    
    /// <summary>制作要求ns</summary>
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn(ColumnManulSetAutoWidth=200,ColumnForceBringToClient=true,ColumnShowInDefault=false)]
    public string 制作要求
    {
      // Like 说明备注, forced to the client, but hidden by default.
      get { return this.m制作要求; }
    }
    
    // An empty EMSModelViewColumn plus EMSModelViewColumn2Hidden. This property and the three
    // after it are in no band list.
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn()]
    [EMSModelViewColumn2Hidden()]
    public int Sys4CorporateStatus
    {
      get { return this.mSys4CorporateStatus; }
    }
    
    // Hidden and read-only. 生产流程 is a separate, visible property with its own field.
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn()]
    [EMSModelViewColumn2Hidden()]
    public string ProduceFlowSpecCode
    {
      get { return this.mProduceFlowSpecCode; }
    }
    
    // Named as text in the LightSkyBlue formatting expression, so renaming this property silently
    // breaks that rule.
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn()]
    [EMSModelViewColumn2Hidden()]
    public string JobBillNBSOrderBillCode
    {
      get { return this.mJobBillNBSOrderBillCode; }
    }
    
    // The only hidden property with a setter, and named in the Orange formatting expression.
    [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
    [EMSModelViewColumn()]
    [EMSModelViewColumn2Hidden()]
    public string JobBillBYWDealBillCode
    {
      get { return this.mJobBillBYWDealBillCode; }
      // Writing a non-empty code here makes Len([JobBillBYWDealBillCode])>0 true for the row.
      // Writing an empty string makes it false again.
      set { this.mJobBillBYWDealBillCode = value; }
    }
    #endregion
  }
}
