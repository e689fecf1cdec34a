/*
 * Read-only row models for role-center screens. Each class derives from EMSModelView and pairs
 * private backing fields with getter-only properties tagged ModelPropertyData. Class-level
 * attributes carry a table name, key column, sort string and paging settings. Column attributes
 * carry a width, a translation type, a hiding rule or a row color. The classes share no state and
 * call nothing. Fields start at String.Empty, 0, 0.00M or Guid.Empty, and apart from one setter on
 * 客户名称 in the first class no member here writes to them.
 */
using System;

using Newtonsoft.Json;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
    #region 生产制作中心-尚无明细
    /// <summary>
    /// Rows are keyed by 工单编号, sorted by JobBillCreatedDateTime descending and paged 30 at a time;
    /// no property of this class exposes that sort column. The back-color expression
    /// Len([特征标签])&gt;0 reads 特征标签 by name. A row whose 特征标签 is "A" has length 1, so the expression
    /// is true and LightGreen is named. The default String.Empty has length 0, so the expression is
    /// false. Renaming that property leaves this string stale without a compile error.
    /// </summary>
    [Serializable]
    [ModelData(TableName = "GSS_RoleCenter4SC4YinHouExtend4JobBillsNoDetailView", DatabaseAppName = "Wellario.EMS.Models", TableDescription = "生产制作中心-尚无明细", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "JobBillCreatedDateTime DESC", IsEnablePaging = true, PagingSize = 30)]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "Len([特征标签])>0", ColorName = "LightGreen")]
    public class RoleCenter4SC4YinHouExtend4JobBillsNoDetailView : EMSModelView
    {
        /// <summary>
        /// Every text field starts at String.Empty, so a getter returns empty text rather than null
        /// until a value is written.
        /// </summary>
        String m工单编号 = String.Empty;
        String m生产流程 = String.Empty;
        String m客户名称 = String.Empty;
        String m制作任务 = String.Empty;
        String m工单类型 = String.Empty;
        String m特征标签 = String.Empty;
        String m取送要求 = String.Empty;
        String m交付时间 = String.Empty;
        String m经手人员 = String.Empty;
        String m说明备注 = String.Empty;

        /// <summary>
        /// These two back the columns marked EMSModelViewColumn2Hidden near the end of the class;
        /// the int starts at 0.
        /// </summary>
        int mDeliveryMinites = 0;
        String mProduceFlowSpecCode = String.Empty;

        /// <summary>
        /// C# runs the field initializers above before the EMSModelView constructor, so the
        /// defaults are already set while the base constructor runs.
        /// </summary>
        public RoleCenter4SC4YinHouExtend4JobBillsNoDetailView() : base() { }

        #region Model Data and Property

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 工单编号 { get { return m工单编号; } }

        /// <summary>
        /// The translation type is given as a string rather than a typeof, so the compiler does not
        /// check it. Moving or renaming that type requires editing this string by hand.
        /// ProduceFlowSpecCode, declared at the end of this class, holds a separate hidden value
        /// next to this translated column.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)][EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        public String 生产流程 { get { return m生产流程; } }

        /// <summary>
        /// This is the only property in the file with a setter. It stores the value straight into
        /// m客户名称 with no check, so a null that is assigned is returned as null afterwards. The same
        /// purview string guards 客户名称 in two other classes here.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public String 客户名称 { get { return m客户名称; } set { this.m客户名称 = value; } }

        /// <summary>
        /// VersionString is a semicolon-separated list. Here each entry ends in *, while 特征标签 and
        /// 货位 spell out individual entries instead.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public String 工单类型 { get { return m工单类型; } }

        /// <summary>
        /// The class-level back-color expression tests this column, so its name must stay in step
        /// with that expression string.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public String 特征标签 { get { return m特征标签; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public String 制作任务 { get { return m制作任务; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 取送要求 { get { return m取送要求; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 交付时间 { get { return m交付时间; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 经手人员 { get { return m经手人员; } }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 说明备注 { get { return m说明备注; } }

        /// <summary>
        /// Hidden like ProduceFlowSpecCode; it returns 0 until a value is written.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public int DeliveryMinites { get { return mDeliveryMinites; } }

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public String ProduceFlowSpecCode { get { return mProduceFlowSpecCode; } }

        #endregion
    }
    #endregion

    #region 生产任务中心（左侧条件数量显示）
    /// <summary>
    /// KeyColumnName and OrderByString are both empty and IsExecuteBySP is true. No paging is set.
    /// With no explicit constructor, C# supplies a public parameterless one that calls base(), the
    /// same as the explicit constructors elsewhere in the file.
    /// </summary>
    [Serializable]
    [ModelData(TableName = "GSS_RoleCenter4SCMission4JobBillDetailInLeftConditionCountView", DatabaseAppName = "Wellario.EMS.Models", TableDescription = "生产任务中心（左侧条件数量显示）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "", OrderByString = "", IsExecuteBySP = true)]
    public class RoleCenter4SCMission4JobBillDetailInLeftConditionCountView : EMSModelView
    {
        /// <summary>
        /// All counters start at 0 and have no setter, so a count that is never filled reads 0, the
        /// same as a real zero.
        /// </summary>
        int mCount4ALL = 0;
        int mCount4UserDeal = 0;
        int mCount4NoDeal = 0;
        int mCount4UnAssign = 0;
        int mCount4Finished = 0;

        /// <summary>
        /// The alarm and day counters follow the same read-only int pattern as the Count4 fields;
        /// the names are kept exactly as spelled here.
        /// </summary>
        int mNumberOfAlarm0 = 0;
        int mNumberOfAlarm2 = 0;
        int mNumberOfAlarm4 = 0;

        int mNumberOfToday = 0;
        int mNumberOfTomrrow = 0;

        #region Model Data and Property

        /// <summary>
        /// None of these properties carries an EMSModelViewColumn attribute, unlike the grid
        /// columns in the other classes, so no width or hiding rule is declared for them.
        /// </summary>
        [ModelPropertyData]
        public int Count4ALL { get { return mCount4ALL; } }

        [ModelPropertyData]
        public int Count4UserDeal { get { return mCount4UserDeal; } }

        [ModelPropertyData]
        public int Count4NoDeal { get { return mCount4NoDeal; } }

        [ModelPropertyData]
        public int Count4UnAssign { get { return mCount4UnAssign; } }

        [ModelPropertyData]
        public int Count4Finished { get { return mCount4Finished; } }

        [ModelPropertyData]
        public int NumberOfAlarm0 { get { return mNumberOfAlarm0; } }

        [ModelPropertyData]
        public int NumberOfAlarm2 { get { return mNumberOfAlarm2; } }

        [ModelPropertyData]
        public int NumberOfAlarm4 { get { return mNumberOfAlarm4; } }

        [ModelPropertyData]
        public int NumberOfToday { get { return mNumberOfToday; } }

        [ModelPropertyData]
        public int NumberOfTomrrow { get { return mNumberOfTomrrow; } }

        #endregion

    }
    #endregion

    #region 物流(单送/单取)中心左侧查询条件视图。

    /// <summary>
    /// 物流(单送/单取)中心左侧查询条件视图。
    /// </summary>
    [Serializable]
    [ModelData(TableName = "GSS_RoleCenter4WL4LeftOthersView", DatabaseAppName = "Wellario.EMS.Models", TableDescription = "物流取送中心左侧查询条件视图", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "JobBillCreatedDateTime")]
    public class RoleCenter4WL4LeftOthersView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        /// <summary>
        /// Keyed by 工单编号 and sorted by JobBillCreatedDateTime with no DESC, unlike the first class.
        /// No paging is declared. This class and RoleCenter4WLView are the two in the file that
        /// implement IViewRelatedToCustomerPrivatization.
        /// </summary>
        String m连锁门店 = String.Empty;
        String m工单编号 = String.Empty;
        String m物流方式 = String.Empty;
        String m物流状态 = String.Empty;
        String m物流方向 = String.Empty;
        String m生产流程 = String.Empty;

        /// <summary>
        /// The parameterless constructor chains to EMSModelView; the six field initializers run
        /// before that call.
        /// </summary>
        public RoleCenter4WL4LeftOthersView() : base() { }

        #region Model Data and Property

        /// <summary>
        /// The column is both translated through Wellario.EMS.Models.GSS.Shop and hidden for
        /// version V-*. The same pair of attributes appears on 连锁门店 in two other classes.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        public String 连锁门店 { get { return m连锁门店; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 工单编号 { get { return m工单编号; } }
        /// <summary>
        /// This uses the same translation type string as 生产流程 in the first class, but with width 80
        /// instead of 100 and no middle alignment.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        public String 生产流程 { get { return m生产流程; } }
        /// <summary>
        /// 物流方式, 物流状态 and 物流方向 here carry no ColumnForceBringToClient flag, unlike 物流方式 in
        /// RoleCenter4WLView.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public String 物流方式 { get { return m物流方式; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 物流状态 { get { return m物流状态; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public String 物流方向 { get { return m物流方向; } }

        #endregion
    }
    #endregion

    #region 物流(单送/单取)中心视图。
    /// <summary>
    /// 物流(单送/单取)中心视图。
    /// </summary>
    [Serializable]
    [ModelData(TableName = "GSS_RoleCenter4WLView", DatabaseAppName = "Wellario.EMS.Models", TableDescription = "物流取送中心视图", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "JobBillCreatedDateTime", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandName = "工单基础", BandColumns = new String[] { "连锁门店", "工单编号", "客户分组", "客户名称", "制作任务", "生产流程", "取送要求", "货位" }, BandDisplayOrder = 0)]
    [EMSModelViewTableBand(BandName = "物流基础", BandColumns = new String[] { "物流方式", "物流状态", "物流执行", "物流方向", "物流单号" }, BandDisplayOrder = 1)]
    [EMSModelViewTableBand(BandName = "联络信息", BandColumns = new String[] { "对方人员", "对方电话", "对方地址" }, BandDisplayOrder = 2)]
    [EMSModelViewTableBand(BandName = "物流更多", BandColumns = new String[] { "开始时间", "结束时间", "物流费用", "工单交付时间", "工单距离交付", "说明备注" }, BandDisplayOrder = 3)]

    public class RoleCenter4WLView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        // The four band attributes above list columns by property-name string in display order 0
        // to 3. Renaming a property therefore needs the matching band entry changed as well. 联系方式
        // and 员工编号 appear in no band list, and neither do the two hidden columns. The Guid field
        // has no initializer, so it holds Guid.Empty until written.
        Guid mProduceSendAndGet4Id;
        String m连锁门店 = String.Empty;
        String m工单编号 = String.Empty;
        String m客户分组 = String.Empty;
        String m客户名称 = String.Empty;
        String m制作任务 = String.Empty;
        String m生产流程 = String.Empty;
        String m取送要求 = String.Empty;
        String m货位 = String.Empty;
        String m物流方式 = String.Empty;
        String m物流状态 = String.Empty;
        String m物流执行 = String.Empty;
        String m联系方式 = String.Empty;
        String m员工编号 = String.Empty;
        String m物流方向 = String.Empty;
        String m物流单号 = String.Empty;
        String m对方人员 = String.Empty;
        String m对方电话 = String.Empty;
        String m对方地址 = String.Empty;
        String m开始时间 = String.Empty;
        String m结束时间 = String.Empty;
        // The literal 0.00M keeps a scale of two, so an unwritten 物流费用 formats as "0.00" rather
        // than "0".
        Decimal m物流费用 = 0.00M;
        String m工单交付时间 = String.Empty;
        String m工单距离交付 = String.Empty;
        String m说明备注 = String.Empty;

        // This backs the hidden JobBillProduceFlowSpecCode column. 生产流程 is the translated, visible
        // counterpart.
        String mJobBillProduceFlowSpecCode = String.Empty;

        // Field initializers, including the 0.00M fee and the Guid.Empty default, are in place
        // before the base constructor body runs.
        public RoleCenter4WLView() : base() { }

        #region Model Data and Property

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        public String 连锁门店 { get { return m连锁门店; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 工单编号 { get { return m工单编号; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public String 客户分组 { get { return m客户分组; } }
        // The hiding purview here matches the one on 客户名称 in the first class and in the
        // inner-sourcing view.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public String 客户名称 { get { return m客户名称; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.PPM.ProduceFlowSpec")]
        public String 生产流程 { get { return m生产流程; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 制作任务 { get { return m制作任务; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 取送要求 { get { return m取送要求; } }
        // 货位 is the only column in the file that is hidden by an explicit version list and also
        // translated through Wellario.EMS.Models.BDC.EnumItem.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        public String 货位 { get { return m货位; } }
        // In this file only 物流方式 and 物流单号 set ColumnForceBringToClient to true.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public String 物流方式 { get { return m物流方式; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 物流状态 { get { return m物流状态; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public String 物流方向 { get { return m物流方向; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnForceBringToClient = true)]
        public String 物流单号 { get { return m物流单号; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 物流执行 { get { return m物流执行; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public String 对方人员 { get { return m对方人员; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 对方电话 { get { return m对方电话; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 对方地址 { get { return m对方地址; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 开始时间 { get { return m开始时间; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public String 结束时间 { get { return m结束时间; } }
        // This is the only decimal column in this class; its field default gives "0.00" before any
        // value is written.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public Decimal 物流费用 { get { return m物流费用; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 工单交付时间 { get { return m工单交付时间; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 工单距离交付 { get { return m工单距离交付; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 说明备注 { get { return m说明备注; } }


        // Both hidden properties are excluded from every band list above. The Guid reads
        // Guid.Empty until it is set.
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public Guid ProduceSendAndGet4Id { get { return mProduceSendAndGet4Id; } }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public String JobBillProduceFlowSpecCode { get { return mJobBillProduceFlowSpecCode; } }
        // These two are visible columns with widths but sit outside every band list, so no band
        // attribute names them.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 联系方式 { get { return m联系方式; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 员工编号 { get { return m员工编号; } }

        #endregion

    }
    #endregion

    #region 前台中心（工单来源）
    /// <summary>
    /// Keyed and sorted by ShopCode, an int field. The seven fields and properties are identical to
    /// RoleCenter4SCExtend4JobBillSourceView further down. The two are separate types, so a change
    /// to one is not carried over to the other.
    /// </summary>
    [Serializable]
    [ModelData(TableName = "GSS_RoleCenter4QTExtend4JobBillSourceView", DatabaseAppName = "Wellario.EMS.Models", TableDescription = "前台中心（工单来源）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "ShopCode", OrderByString = "ShopCode")]

    public class RoleCenter4QTExtend4JobBillSourceView : EMSModelView
    {
        /// <summary>
        /// ShopCode defaults to 0 like the counters, so an unfilled row reports shop 0 with zero
        /// counts.
        /// </summary>
        int mShopCode = 0;
        int mCount4ALL = 0;
        int mCount4CurJobBill = 0;
        int mCount4InnerBill = 0;
        int mCount4NBS4OLDDBill = 0;
        int mCount4NBS4BPDDBill = 0;
        int mCount4BYW4ProductBill = 0;

        #region Model Data and Property

        /// <summary>
        /// As in the left-condition count view, none of these properties carries column attributes;
        /// only ModelPropertyData marks them.
        /// </summary>
        [ModelPropertyData]
        public int ShopCode { get { return mShopCode; } }
        [ModelPropertyData]
        public int Count4ALL { get { return mCount4ALL; } }
        [ModelPropertyData]
        public int Count4CurJobBill { get { return mCount4CurJobBill; } }
        [ModelPropertyData]
        public int Count4InnerBill { get { return mCount4InnerBill; } }
        [ModelPropertyData]
        public int Count4NBS4OLDDBill { get { return mCount4NBS4OLDDBill; } }
        [ModelPropertyData]
        public int Count4NBS4BPDDBill { get { return mCount4NBS4BPDDBill; } }
        [ModelPropertyData]
        public int Count4BYW4ProductBill { get { return mCount4BYW4ProductBill; } }

        #endregion

    }
    #endregion

    #region 前台中心（未审内协记录）
    /// <summary>
    /// Keyed and sorted by 内协单号, with paging enabled at 30 rows, the same page size as the first
    /// class.
    /// </summary>
    [Serializable]
    [ModelData(TableName = "GSS_RoleCenter4QTExtend4UnCheckInnerSourcingBillView", DatabaseAppName = "Wellario.EMS.Models", TableDescription = "前台中心（未审内协记录）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "内协单号", OrderByString = "内协单号", IsEnablePaging = true, PagingSize = 30)]
    public class RoleCenter4QTExtend4UnCheckInnerSourcingBillView : EMSModelView
    {
        String m连锁门店 = String.Empty;
        String m内协单号 = String.Empty;
        String m业务日期 = String.Empty;
        String m内协单位 = String.Empty;
        String m联系电话 = String.Empty;
        String m相关工单 = String.Empty;
        String m客户名称 = String.Empty;
        String m制作任务 = String.Empty;
        String m制作要求 = String.Empty;
        /// <summary>
        /// 制作费用 is the only decimal here; 0.00M makes an unwritten value format as "0.00".
        /// </summary>
        Decimal m制作费用 = 0.00M;
        String m结算方式 = String.Empty;
        String m说明备注 = String.Empty;

        #region Model Data and Property

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        public String 连锁门店 { get { return m连锁门店; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 内协单号 { get { return m内协单号; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 业务日期 { get { return m业务日期; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 内协单位 { get { return m内协单位; } }
        /// <summary>
        /// This column uses the purview ZZZ_Secret_CustomerPhone, a different string from the
        /// ZZZ_Secret_Customer used on 客户名称 a few properties below.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public String 联系电话 { get { return m联系电话; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 相关工单 { get { return m相关工单; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        public String 客户名称 { get { return m客户名称; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 制作任务 { get { return m制作任务; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 制作要求 { get { return m制作要求; } }
        /// <summary>
        /// The fee and 结算方式 share width 85. The fee is the only non-string column in this class.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 制作费用 { get { return m制作费用; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public String 结算方式 { get { return m结算方式; } }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 说明备注 { get { return m说明备注; } }

        #endregion

    }
    #endregion

    #region 生产中心（工单来源）
    /// <summary>
    /// This class differs from RoleCenter4QTExtend4JobBillSourceView only in its class name,
    /// TableName and TableDescription. Its key, sort string, fields and properties are the same.
    /// </summary>
    [Serializable]
    [ModelData(TableName = "GSS_RoleCenter4SCExtend4JobBillSourceView", DatabaseAppName = "Wellario.EMS.Models", TableDescription = "生产中心（工单来源）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "ShopCode", OrderByString = "ShopCode")]

    public class RoleCenter4SCExtend4JobBillSourceView : EMSModelView
    {
        /// <summary>
        /// All seven ints start at 0 and have no setters, matching the QT counterpart field for
        /// field.
        /// </summary>
        int mShopCode = 0;
        int mCount4ALL = 0;
        int mCount4CurJobBill = 0;
        int mCount4InnerBill = 0;
        int mCount4NBS4OLDDBill = 0;
        int mCount4NBS4BPDDBill = 0;
        int mCount4BYW4ProductBill = 0;

        #region Model Data and Property

        /// <summary>
        /// The property names repeat the QT counterpart exactly. Any rename should be made in both
        /// classes to keep the two shapes aligned.
        /// </summary>
        [ModelPropertyData]
        public int ShopCode { get { return mShopCode; } }
        [ModelPropertyData]
        public int Count4ALL { get { return mCount4ALL; } }
        [ModelPropertyData]
        public int Count4CurJobBill { get { return mCount4CurJobBill; } }
        [ModelPropertyData]
        public int Count4InnerBill { get { return mCount4InnerBill; } }
        [ModelPropertyData]
        public int Count4NBS4OLDDBill { get { return mCount4NBS4OLDDBill; } }
        [ModelPropertyData]
        public int Count4NBS4BPDDBill { get { return mCount4NBS4BPDDBill; } }
        [ModelPropertyData]
        public int Count4BYW4ProductBill { get { return mCount4BYW4ProductBill; } }

        #endregion

    }
    #endregion
}
