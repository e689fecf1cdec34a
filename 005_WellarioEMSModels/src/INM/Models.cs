/*
 * Declares four read-only inventory row models: a merged stock view, a per-activity subsidiary
 * ledger, a per-warehouse-and-material general ledger, and an allocation record list. Each class
 * keeps private fields set to String.Empty or zero initializers and exposes them through get-only
 * properties. The class itself never assigns these fields. Class attributes name a database table
 * or view and describe the grid: key column, ordering, paging, column bands and format conditions.
 * Property attributes set column widths, type strings for translation, version or purview strings
 * that hide a column, and footer compute. Many of these attributes refer to properties by string,
 * so each BandColumns entry, KeyColumnName, OrderByString and Expression must spell a property
 * name exactly, or the link is lost.
 */
using System;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.INM
{
    #region MaterialStockMergeView  库存管理-耗材库存合并视图

    /// <summary>
    /// 耗材库存合并视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_MaterialStockMergeView", TableDescription = "耗材库存合并视图", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", AllColumnsSortable = false, IsEnablePaging = true, PagingSize = 30)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "耗材", BandColumns = new String[] { "连锁门店", "编号", "名称", "规格", "品牌", "单位", "分类" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "库存", BandColumns = new String[] { "包装数量", "用料数量", "仓库名称", "最低", "最高" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "单价", BandColumns = new String[] { "当前市价", "最后购价", "成本单价" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "金额", BandColumns = new String[] { "当前市值", "成本总额", "浮盈金额" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "其他", BandColumns = new String[] { "耗材分类", "业务分组", "盘点周期" })]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[用料数量]>=[最高]", ColorName = "Salmon")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = "[用料数量]<=[最低]", ColorName = "SkyBlue")]
    public class MaterialStockMergeView
    {
        #region Model Property Define

        // Each m-prefixed field in this region is read back through the get-only property of the
        // same name without the m. No code in this class assigns it after its initializer.
        private String m连锁门店 = String.Empty;

        // Backs 编号, the property that the class-level KeyColumnName refers to by string. Renaming
        // the property without updating that string breaks the match.
        private String m编号 = String.Empty;

        // Backs 名称, which sits in the 耗材 band with the other descriptive text columns.
        private String m名称 = String.Empty;

        private String m规格 = String.Empty;

        private String m品牌 = String.Empty;

        private String m单位 = String.Empty;

        // Backs 分类, which shares the BDC.BilayerSub type string with 耗材分类 below. They are still
        // separate fields and appear as separate columns in different bands.
        private String m分类 = String.Empty;

        // The initializer 0.0000M carries scale 4, and decimal keeps trailing zeros, so an
        // unassigned value formats as "0.0000" rather than "0".
        private Decimal m包装数量 = 0.0000M;

        // 用料数量 is the left operand of both back-colour expressions on the class. For example, with
        // 用料数量 12, 最低 5 and 最高 10, only "[用料数量]>=[最高]" holds and the Salmon condition matches.
        // With 3 instead, only the SkyBlue one matches.
        private Decimal m用料数量 = 0.0000M;

        // Holds the warehouse display name. The warehouse code is kept apart in
        // mINM_MaterialStoreHouseSpec_Code, whose property is hidden and has a setter.
        private String m仓库名称 = String.Empty;

        // Scale 2 default. When 最低, 最高 and 用料数量 are all left at zero, 0>=0 and 0<=0 are both true,
        // so both colour expressions match the same row.
        private Decimal m最低 = 0.00M;

        private Decimal m最高 = 0.00M;

        // Unit prices use scale 6, so an unassigned value formats as "0.000000". All three price
        // properties are hidden under the ZZZ_Secret_FinanceCost4INM purview string.
        private Decimal m当前市价 = 0.000000M;

        private Decimal m最后购价 = 0.000000M;

        private Decimal m成本单价 = 0.000000M;

        // The three money totals use scale 2. Each carries both the ZZZ_Secret_GridFooter compute
        // attribute and the finance purview hiding attribute; the unit prices above have no
        // compute attribute.
        private Decimal m当前市值 = 0.00M;

        private Decimal m成本总额 = 0.00M;

        // This class does not derive 浮盈金额 from 当前市值 and 成本总额. All three are independent stored
        // fields.
        private Decimal m浮盈金额 = 0.00M;

        // 业务分组 and 盘点周期 both pair with the BDC.EnumItem type string. They share the 其他 band with
        // 耗材分类.
        private String m业务分组 = String.Empty;

        private String m盘点周期 = String.Empty;

        // Backs 耗材分类, which has the widest column of this view at 160.
        private String m耗材分类 = String.Empty;
        #endregion

        #region 后台用途字段
        /// <summary>耗材单位</summary>
        private String mINM_Material_Unit = String.Empty;
        /// <summary>耗材包装单位</summary>
        private String mINM_Material_PackageUnit = String.Empty;
        /// <summary>用料/包装系数</summary>
        private Decimal mINM_Material_PackageToUseRate = 0.00M;
        /// <summary>仓库编码</summary>
        private String mINM_MaterialStoreHouseSpec_Code = String.Empty;
        #endregion

        // Parameterless and empty, so a new instance holds only the initializer values. Unlike the
        // other three classes here, this one does not derive from EMSModelView.
        public MaterialStockMergeView()
        {
        }

        #region Model Property

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            // Hidden by the "V-*" version string and paired with the GSS.Shop type string. The
            // same pair of attributes appears on 连锁门店 in the two ledger views.
            get { return this.m连锁门店; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 编号
        {
            // Key column by KeyColumnName. This class sets no OrderByString, while the subsidiary
            // ledger and allocation views do.
            get { return this.m编号; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 名称
        {
            get { return this.m名称; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 规格
        {
            // Plain text column with no translate, hide or compute attribute; width 120.
            get { return this.m规格; }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 品牌
        {
            get { return this.m品牌; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 单位
        {
            get { return this.m单位; }
        }

        /// <summary>
        /// 分类
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 分类
        {
            // Paired with BDC.BilayerSub like 耗材分类. Keep the type string in step with that
            // property if the two are meant to translate the same way.
            get { return this.m分类; }
        }

        /// <summary>
        /// 包装数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 包装数量
        {
            // Quantity in packaging terms, next to 用料数量. The hidden INM_Material_PackageToUseRate
            // is described as the use/package rate, but this class performs no conversion between
            // the two quantities.
            get { return this.m包装数量; }
        }

        /// <summary>
        /// 用料数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 用料数量
        {
            // Read by both format-condition expressions on the class, which refer to it by the
            // string "[用料数量]".
            get { return this.m用料数量; }
        }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 仓库名称
        {
            // Carries EMSModelViewColumn2Align4Middle, the only property in this document with
            // that attribute.
            get { return this.m仓库名称; }
        }

        /// <summary>
        /// 最低
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 最低
        {
            // Lower bound compared in "[用料数量]<=[最低]". Equality counts, so stock exactly at 最低
            // already matches SkyBlue.
            get { return this.m最低; }
        }

        /// <summary>
        /// 最高
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 最高
        {
            // Upper bound compared in "[用料数量]>=[最高]". Equality counts, so stock exactly at 最高
            // already matches Salmon.
            get { return this.m最高; }
        }

        /// <summary>
        /// 当前市价
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 当前市价
        {
            // Scale 6 price, hidden under the finance purview string. It is part of the 单价 band.
            get { return this.m当前市价; }
        }

        /// <summary>
        /// 最后购价
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 最后购价
        {
            get { return this.m最后购价; }
        }

        /// <summary>
        /// 成本单价
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 成本单价
        {
            // The attribute order here differs from 当前市价 (hiding before width), but the set of
            // attributes on the three price columns is the same.
            get { return this.m成本单价; }
        }

        /// <summary>
        /// 当前市值
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 当前市值
        {
            // Hidden under the finance purview and marked for footer compute under
            // ZZZ_Secret_GridFooter. Both purview strings bear on this column.
            get { return this.m当前市值; }
        }

        /// <summary>
        /// 成本总额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 成本总额
        {
            get { return this.m成本总额; }
        }

        /// <summary>
        /// 浮盈金额
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 浮盈金额
        {
            // Last of the 金额 band. Like the other totals it is read-only here and never computed
            // from other properties.
            get { return this.m浮盈金额; }
        }

        /// <summary>
        /// 业务分组
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 业务分组
        {
            get { return this.m业务分组; }
        }

        /// <summary>
        /// 盘点周期
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 盘点周期
        {
            // Paired with BDC.EnumItem and width 80, matching 业务分组.
            get { return this.m盘点周期; }
        }

        /// <summary>
        /// 耗材分类
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 耗材分类
        {
            // Widest column of this view. The width is set by ColumnManulSetAutoWidth like every
            // other visible column.
            get { return this.m耗材分类; }
        }

        /// <summary>耗材单位</summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public String INM_Material_Unit { get { return this.mINM_Material_Unit; } set { this.mINM_Material_Unit = value; } }
        /// <summary>耗材包装单位</summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public String INM_Material_PackageUnit { get { return this.mINM_Material_PackageUnit; } set { this.mINM_Material_PackageUnit = value; } }
        /// <summary>用料/包装系数</summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public Decimal INM_Material_PackageToUseRate { get { return this.mINM_Material_PackageToUseRate; } set { this.mINM_Material_PackageToUseRate = value; } }
        /// <summary>仓库编码</summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public String INM_MaterialStoreHouseSpec_Code { get { return this.mINM_MaterialStoreHouseSpec_Code; } set { this.mINM_MaterialStoreHouseSpec_Code = value; } }
        #endregion
    }
    #endregion

    #region StockActivitySubsidiaryLedgerView 库存管理-库存活动明细账

    /// <summary>
    /// 库存活动明细账
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_StockActivitySubsidiaryLedgerView", TableDescription = "库存活动明细账")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "业务时间", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "业务", BandColumns = new String[] { "连锁门店", "业务时间", "业务单据", "业务动作" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "耗材", BandColumns = new String[] { "编号", "名称", "规格", "品牌", "单位" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "活动", BandColumns = new String[] { "仓库", "数量变动" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "结余", BandColumns = new String[] { "库存数量", "成本单价", "市场单价" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "更多", BandColumns = new String[] { "操作人员" })]
    public class StockActivitySubsidiaryLedgerView : EMSModelView
    {
        #region Model Property Define

        // As in the merge view, each field here is read back through a get-only property, and the
        // class itself has no code that assigns it.
        private String m连锁门店 = String.Empty;

        // Typed String, not DateTime, and named by the class OrderByString "业务时间". The empty
        // default is what an unassigned row holds.
        private String m业务时间 = String.Empty;

        // Backs 业务单据, which is marked ColumnForceBringToClient, the only such column in this
        // class.
        private String m业务单据 = String.Empty;

        // Backs 业务动作, width 150, last column of the 业务 band.
        private String m业务动作 = String.Empty;

        // Backs 编号, the KeyColumnName of this view, placed in the 耗材 band rather than the 业务 band.
        private String m编号 = String.Empty;

        private String m名称 = String.Empty;

        private String m规格 = String.Empty;

        private String m品牌 = String.Empty;

        private String m单位 = String.Empty;

        // Warehouse value paired with the INM.MaterialStoreHouseSpec type string. The hidden
        // StorehouseEnumItemCode holds a separate code for the same row.
        private String m仓库 = String.Empty;

        // Quantities use scale 4, formatting "0.0000" when unassigned. 数量变动 and 库存数量 both carry
        // the footer compute attribute; the two unit prices do not.
        private Decimal m数量变动 = 0.0000M;

        private Decimal m库存数量 = 0.0000M;

        // Scale 6 unit price, hidden under the finance purview string like 市场单价.
        private Decimal m成本单价 = 0.000000M;

        private Decimal m市场单价 = 0.000000M;

        // Backs 操作人员, alone in the 更多 band.
        private String m操作人员 = String.Empty;
        #endregion

        #region 后台用途字段
        /// <summary>仓库枚举编码</summary>
        private String mStorehouseEnumItemCode = String.Empty;
        #endregion

        // Empty constructor; an instance starts with every field at its initializer.
        public StockActivitySubsidiaryLedgerView()
        {
        }

        #region Model Property

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            // Same shop column as the merge view: "V-*" version hiding plus the GSS.Shop type
            // string.
            get { return this.m连锁门店; }
        }

        /// <summary>
        /// 业务时间
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public String 业务时间
        {
            // Sort column of the class via OrderByString. Renaming this property requires changing
            // that string too.
            get { return this.m业务时间; }
        }

        /// <summary>
        /// 业务单据
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public String 业务单据
        {
            // ColumnForceBringToClient is set here alongside the width.
            get { return this.m业务单据; }
        }

        /// <summary>
        /// 业务动作
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 业务动作
        {
            // Text column of width 150 with no other attributes.
            get { return this.m业务动作; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 编号
        {
            get { return this.m编号; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 名称
        {
            // Width 150 here, against 100 for 名称 in the merge view.
            get { return this.m名称; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 规格
        {
            get { return this.m规格; }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 品牌
        {
            get { return this.m品牌; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 单位
        {
            get { return this.m单位; }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 仓库
        {
            // Hidden when the version matches any of the six listed version strings. These strings
            // are identical on every warehouse column in this document.
            get { return this.m仓库; }
        }

        /// <summary>
        /// 数量变动
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 数量变动
        {
            // Footer compute under ZZZ_Secret_GridFooter. No purview hiding attribute applies to
            // this quantity.
            get { return this.m数量变动; }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 库存数量
        {
            // Also footer-computed. The class summary and attributes do not state how 库存数量 relates
            // to 数量变动.
            get { return this.m库存数量; }
        }

        /// <summary>
        /// 成本单价
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 成本单价
        {
            // Hidden under ZZZ_Secret_FinanceCost4INM with no footer compute.
            get { return this.m成本单价; }
        }

        /// <summary>
        /// 市场单价
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 市场单价
        {
            get { return this.m市场单价; }
        }

        /// <summary>
        /// 操作人员
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public String 操作人员
        {
            // Plain text column at width 85.
            get { return this.m操作人员; }
        }

        /// <summary>仓库枚举编码</summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public String StorehouseEnumItemCode { get { return this.mStorehouseEnumItemCode; } }
        #endregion
    }
    #endregion

    #region StockActivityGeneralLedgerView 库存管理-库存活动总账

    /// <summary>
    /// 库存活动总账（按仓库×耗材汇总期初结存/进货增加/出货减少/期末结存）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_StockActivityGeneralLedgerView", TableDescription = "库存活动总账")]
    [EMSModelViewTable(KeyColumnName = "编号", AllColumnsSortable = false, IsExecuteBySP = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "耗材", BandColumns = new String[] { "连锁门店", "仓库", "编号", "名称", "规格", "品牌", "单位", "分类" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "期初结存", BandColumns = new String[] { "期初数量", "期初成本" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "进货增加", BandColumns = new String[] { "增加数量", "增加成本" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "出货减少", BandColumns = new String[] { "减少数量", "减少成本" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "期末结存", BandColumns = new String[] { "期末数量", "期末成本", "期末市值" })]
    public class StockActivityGeneralLedgerView : EMSModelView
    {
        #region Model Property Define

        // Fields follow the same read-only pattern. This class is the only one in the document
        // marked IsExecuteBySP, and it has no paging or OrderByString.
        private String m连锁门店 = String.Empty;

        // Warehouse value placed in the 耗材 band right after the shop, ahead of the material
        // columns.
        private String m仓库 = String.Empty;

        private String m编号 = String.Empty;

        private String m名称 = String.Empty;

        private String m规格 = String.Empty;

        private String m品牌 = String.Empty;

        private String m单位 = String.Empty;

        // Backs 分类, paired with BDC.BilayerSub.
        private String m分类 = String.Empty;

        // All nine period quantity and money fields use scale 2, so quantities here format as
        // "0.00", unlike the scale 4 quantities in the other views.
        private Decimal m期初数量 = 0.00M;

        private Decimal m期初成本 = 0.00M;

        private Decimal m增加数量 = 0.00M;

        private Decimal m增加成本 = 0.00M;

        private Decimal m减少数量 = 0.00M;

        private Decimal m减少成本 = 0.00M;

        // 期末数量 is stored independently. Nothing in this class checks that it equals 期初数量 + 增加数量 −
        // 减少数量.
        private Decimal m期末数量 = 0.00M;

        private Decimal m期末成本 = 0.00M;

        // 期末市值 is the only market-value column in this view and sits in the 期末结存 band.
        private Decimal m期末市值 = 0.00M;
        #endregion

        #region 后台用途字段
        /// <summary>仓库枚举编码</summary>
        private String mStorehouseEnumItemCode = String.Empty;
        #endregion

        // Empty constructor; the hidden StorehouseEnumItemCode starts as String.Empty and has no
        // setter.
        public StockActivityGeneralLedgerView()
        {
        }

        #region Model Property

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            // Shop column with "V-*" hiding and the GSS.Shop type string.
            get { return this.m连锁门店; }
        }

        /// <summary>
        /// 仓库
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 仓库
        {
            // Width 80 here versus 100 in the subsidiary ledger. The hidden StorehouseEnumItemCode
            // of this class is also marked ColumnForceBringToClient, unlike the ledger's.
            get { return this.m仓库; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 编号
        {
            // Key column by KeyColumnName. With AllColumnsSortable false, the class does not
            // enable sorting on every column.
            get { return this.m编号; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public String 名称
        {
            get { return this.m名称; }
        }

        /// <summary>
        /// 规格
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 规格
        {
            get { return this.m规格; }
        }

        /// <summary>
        /// 品牌
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 品牌
        {
            get { return this.m品牌; }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 单位
        {
            get { return this.m单位; }
        }

        /// <summary>
        /// 分类
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 分类
        {
            // Paired with BDC.BilayerSub, matching 分类 in the merge view.
            get { return this.m分类; }
        }

        /// <summary>
        /// 期初数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 期初数量
        {
            // Every quantity column in this view carries the footer compute attribute but no
            // purview hiding.
            get { return this.m期初数量; }
        }

        /// <summary>
        /// 期初成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 期初成本
        {
            // Every cost and value column here carries both footer compute and finance purview
            // hiding.
            get { return this.m期初成本; }
        }

        /// <summary>
        /// 增加数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 增加数量
        {
            // Quantity added in the period, stored as given.
            get { return this.m增加数量; }
        }

        /// <summary>
        /// 增加成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 增加成本
        {
            get { return this.m增加成本; }
        }

        /// <summary>
        /// 减少数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 减少数量
        {
            // Quantity removed in the period, stored as given.
            get { return this.m减少数量; }
        }

        /// <summary>
        /// 减少成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 减少成本
        {
            get { return this.m减少成本; }
        }

        /// <summary>
        /// 期末数量
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 期末数量
        {
            // Footer-computed quantity column in the 期末结存 band.
            get { return this.m期末数量; }
        }

        /// <summary>
        /// 期末成本
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 期末成本
        {
            // Period-end cost, hidden under the finance purview string.
            get { return this.m期末成本; }
        }

        /// <summary>
        /// 期末市值
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_FinanceCost4INM")]
        public Decimal 期末市值
        {
            // Last visible column; both purview strings apply.
            get { return this.m期末市值; }
        }

        /// <summary>仓库枚举编码</summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Hidden()]
        public String StorehouseEnumItemCode { get { return this.mStorehouseEnumItemCode; } }
        #endregion
    }
    #endregion

    #region AllocateBillView 库存管理-调拨记录

    /// <summary>
    /// 调拨记录（记录调出/调入门店与仓库）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_AllocateBillView", TableDescription = "调拨记录", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "调拨单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基础", BandColumns = new String[] { "连锁门店", "调拨单号", "业务日期" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "调出", BandColumns = new String[] { "调出门店", "调出仓库" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "调入", BandColumns = new String[] { "调入门店", "调入仓库" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "其他", BandColumns = new String[] { "经手", "审核", "审核时间", "打印次数", "说明备注" })]
    public class AllocateBillView : EMSModelView
    {
        #region Model Property Define

        // Each field feeds a get-only property. 审核 and 打印次数 are the ones that drive formatting and
        // default visibility.
        private String m连锁门店 = String.Empty;

        // Backs 调拨单号, the KeyColumnName of this view, also forced to the client.
        private String m调拨单号 = String.Empty;

        // Business date kept as a String. The class orders by Sys4CreateTime descending, not by
        // this field.
        private String m业务日期 = String.Empty;

        // The four transfer endpoints form two bands: shops paired with GSS.Shop, warehouses
        // paired with MaterialStoreHouseSpec.
        private String m调出门店 = String.Empty;

        // Source warehouse, hidden under the six version strings shared by every warehouse column
        // here.
        private String m调出仓库 = String.Empty;

        private String m调入门店 = String.Empty;

        private String m调入仓库 = String.Empty;

        // Backs 经手, width 65.
        private String m经手 = String.Empty;

        // Drives the strong-font condition "IsNullOrEmpty([审核])=True". The default String.Empty
        // satisfies it, so any row whose 审核 is never set matches.
        private String m审核 = String.Empty;

        // Kept as a String and forced to the client, like 审核.
        private String m审核时间 = String.Empty;

        // The only Int64 field in the document; it starts at 0.
        private Int64 m打印次数 = 0;

        // Backs 说明备注, width 200, the widest column in the document.
        private String m说明备注 = String.Empty;
        #endregion

        #region 后台用途字段
        /// <summary>状态</summary>
        private Int32 mSys4CorporateStatus = 0;
        #endregion

        // Empty constructor; Sys4CorporateStatus starts at 0 and has no setter.
        public AllocateBillView()
        {
        }

        #region Model Property

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            // Hidden for version strings "5-*" and "V-*", a wider set than the "V-*" used by the
            // other views' shop column.
            get { return this.m连锁门店; }
        }

        /// <summary>
        /// 调拨单号
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160, ColumnForceBringToClient = true)]
        public String 调拨单号
        {
            // Width 160, with ColumnForceBringToClient set.
            get { return this.m调拨单号; }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 业务日期
        {
            // Width 80 text column with no other attributes.
            get { return this.m业务日期; }
        }

        /// <summary>
        /// 调出门店
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 调出门店
        {
            // Source shop, hidden under the same "5-*;V-*" strings as 连锁门店.
            get { return this.m调出门店; }
        }

        /// <summary>
        /// 调出仓库
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 调出仓库
        {
            // Source warehouse paired with MaterialStoreHouseSpec.
            get { return this.m调出仓库; }
        }

        /// <summary>
        /// 调入门店
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 调入门店
        {
            // Destination shop with the same hiding and type string as 调出门店.
            get { return this.m调入门店; }
        }

        /// <summary>
        /// 调入仓库
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.INM.MaterialStoreHouseSpec")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 调入仓库
        {
            // Destination warehouse, same attributes as 调出仓库.
            get { return this.m调入仓库; }
        }

        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 经手
        {
            // Plain text column at width 65.
            get { return this.m经手; }
        }

        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public String 审核
        {
            // Read by the strong-font expression on the class through the string "[审核]". Renaming
            // it requires changing that expression.
            get { return this.m审核; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public String 审核时间
        {
            // Forced to the client with width 130.
            get { return this.m审核时间; }
        }

        /// <summary>
        /// 打印次数
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 45, ColumnShowInDefault = false)]
        public Int64 打印次数
        {
            // ColumnShowInDefault is false, so this column is not among those shown by default.
            get { return this.m打印次数; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnForceBringToClient = true)]
        public String 说明备注
        {
            // Forced to the client; widest column at 200.
            get { return this.m说明备注; }
        }

        /// <summary>状态</summary>
        [ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden()]
        public Int32 Sys4CorporateStatus { get { return this.mSys4CorporateStatus; } }
        #endregion
    }
    #endregion
}
