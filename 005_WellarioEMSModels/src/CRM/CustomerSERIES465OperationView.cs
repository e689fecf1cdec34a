/*
 * Describes one row of the customer operation listing as a serializable view model. Each private
 * field holds one column value and a matching public property returns it. The attributes on the
 * class and on each property carry the table, paging, band, width, translation and visibility
 * settings that other code reads. The class itself only returns field values: nothing here loads
 * data, computes derived columns or checks that related columns agree. Only 创建人员 and 说明简介 have
 * setters, so any other field has to be written from outside the class through reflection.
 */
using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models.CRM
{
    // The table attribute names 编号 as both key and sort column, and every band lists property
    // names as plain strings. The compiler does not check these strings, so renaming or removing a
    // property means editing the matching string here. Across the ten bands, every property except
    // GroupSpecCode appears in exactly one band, 49 names in all. Band order follows
    // BandDisplayOrder 0 to 10, not field order.
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerSERIES465OperationView", TableDescription = "客户资料管理（运营）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "连锁门店", "编号", "类型", "分组", "名称", "简称", "共享", "云端账号" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "负责人员", BandColumns = new string[] { "销售负责", "服务负责", "项目负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "标签信息", BandColumns = new string[] { "现持有标签", "将到期标签", "已失效标签" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "下单信息", BandColumns = new string[] { "最后下单日", "未下单天数", "未下单提醒" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "沟通信息", BandColumns = new string[] { "最后沟通日", "无沟通天数" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "积分信息", BandColumns = new string[] { "消费积分", "储值积分", "云端兑换" })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "业务属性", BandColumns = new string[] { "商圈", "价值", "关系", "信誉等级", "客户来源", "所属行业" })]
    [EMSModelViewTableBand(BandDisplayOrder = 7, BandName = "自定义", BandColumns = new string[] { "自定义A", "自定义B", "自定义C", "自定义D", "自定义E" })]
    [EMSModelViewTableBand(BandDisplayOrder = 8, BandName = "结算信息", BandColumns = new string[] { "会员卡片", "允许预存", "允许记账" })]
    [EMSModelViewTableBand(BandDisplayOrder = 9, BandName = "联系信息", BandColumns = new string[] { "代表", "电话", "传真", "邮件", "QQ号", "微信", "距离", "地址", "其他" })]
    [EMSModelViewTableBand(BandDisplayOrder = 10, BandName = "其他信息", BandColumns = new string[] { "创建人员", "建交日期", "说明简介", "说明备注" })]
    public class CustomerSERIES465OperationView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {
        // Every string field starts as string.Empty rather than null, so a property read before a
        // value is stored returns an empty string. Code checking these columns cannot tell a
        // missing value from a blank one by a null test.
        private string m连锁门店 = string.Empty;
        private string m编号 = string.Empty;
        private string m类型 = string.Empty;
        private string m分组 = string.Empty;
        private string m名称 = string.Empty;
        private string m简称 = string.Empty;
        private string m共享 = string.Empty;
        private string m云端账号 = string.Empty;
        private string m销售负责 = string.Empty;
        private string m服务负责 = string.Empty;
        private string m项目负责 = string.Empty;
        private string m现持有标签 = string.Empty;
        private string m将到期标签 = string.Empty;
        private string m已失效标签 = string.Empty;
        // new DateTime() equals DateTime.MinValue, so an unfilled 最后下单日 reads as that value
        // instead of null, and the same holds for 最后沟通日 and 建交日期. 未下单天数 is a separate field that
        // nothing in this class derives from the date, so the two can disagree if only one is
        // filled.
        private DateTime m最后下单日 = new DateTime();
        private Int32 m未下单天数 = 0;
        private Int32 m未下单提醒 = 0;
        // 无沟通天数 is declared before 最后沟通日 here, while the 沟通信息 band lists the date first; field
        // order and band order are independent of each other.
        private Int32 m无沟通天数 = 0;
        private DateTime m最后沟通日 = new DateTime();
        // Both point totals are Int64, so values beyond the Int32 range fit; copying them into an
        // Int32 needs an explicit cast that can overflow.
        private Int64 m消费积分 = 0;
        private Int64 m储值积分 = 0;
        private Boolean m云端兑换 = false;
        private string m商圈 = string.Empty;
        private string m价值 = string.Empty;
        private string m关系 = string.Empty;
        private string m信誉等级 = string.Empty;
        private string m客户来源 = string.Empty;
        private string m所属行业 = string.Empty;
        private string m自定义A = string.Empty;
        private string m自定义B = string.Empty;
        private string m自定义C = string.Empty;
        private string m自定义D = string.Empty;
        private string m自定义E = string.Empty;
        private Int32 m会员卡片 = 0;
        private string m允许预存 = string.Empty;
        private string m允许记账 = string.Empty;
        private string m代表 = string.Empty;
        private string m电话 = string.Empty;
        private string m传真 = string.Empty;
        private string m邮件 = string.Empty;
        private string mQQ号 = string.Empty;
        private string m微信 = string.Empty;
        private string m其他 = string.Empty;
        // 0.00M is a decimal with scale 2, so the default value formats as "0.00" rather than "0"
        // with the default ToString.
        private Decimal m距离 = 0.00M;
        private string m地址 = string.Empty;
        private string m创建人员 = string.Empty;
        private DateTime m建交日期 = new DateTime();
        private string m说明简介 = string.Empty;
        private string m说明备注 = string.Empty;
        private string mGroupSpecCode = string.Empty;

        // The constructor adds nothing to the base constructor, so every field starts with the
        // initializer value above.
        public CustomerSERIES465OperationView() : base() { }

        // The translate attribute names its target model type as a fully qualified string that is
        // not checked at compile time. Moving or renaming Shop therefore means updating this
        // string, and the same applies to the other translate targets below.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return this.m连锁门店; } }

        // 编号 carries no hiding or translate attribute. The class-level KeyColumnName and
        // OrderByString both refer to it by name, so removing it would leave those settings
        // pointing at a column that does not exist.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号 { get { return this.m编号; } }

        // ColumnForceBringToClient = true appears here and on 分组, 共享, 价值 and 关系. Of these, every
        // column except 共享 also carries a translate attribute.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 类型 { get { return this.m类型; } }

        // 分组 translates through CustomerGroupSpec, while GroupSpecCode at the end of the class is
        // a separate hidden column. Nothing in this class ties the two values together.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 分组 { get { return this.m分组; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 名称 { get { return this.m名称; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 简称 { get { return this.m简称; } }

        // Of the basic columns, 共享 has the broadest version string, with two wildcard entries,
        // "5-*" and "V-*".
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public string 共享 { get { return this.m共享; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 云端账号 { get { return this.m云端账号; } }

        // The three 负责人员 version lists nest: 销售负责 lists six entries, 服务负责 drops "3-5", and 项目负责
        // keeps only "3-7;5-7;V-7". Every entry listed for 项目负责 is also listed for the other two,
        // so editing one list alone breaks that nesting.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 销售负责 { get { return this.m销售负责; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 服务负责 { get { return this.m服务负责; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 项目负责 { get { return this.m项目负责; } }

        // The three label columns carry the same version, purview and MuZi attributes and differ
        // only in width. A change to one of these conditions needs copying to all three to keep
        // the 标签信息 band uniform.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "CRM_CustomerLabel_Load")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsEnableLabelFunction", MuZiValue = "1")]
        public string 现持有标签 { get { return this.m现持有标签; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "CRM_CustomerLabel_Load")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsEnableLabelFunction", MuZiValue = "1")]
        public string 将到期标签 { get { return this.m将到期标签; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "CRM_CustomerLabel_Load")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsEnableLabelFunction", MuZiValue = "1")]
        public string 已失效标签 { get { return this.m已失效标签; } }

        // ColumnDataFormatString "SmallDate" is a format name passed as text. It is used on 最后下单日
        // and 最后沟通日 but not on 建交日期.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 最后下单日 { get { return this.m最后下单日; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 未下单天数 { get { return this.m未下单天数; } }

        // 未下单提醒 uses "3-*;5-*;V-*", the same string as 会员卡片 and 允许预存, and each of its entries ends
        // in a wildcard.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 未下单提醒 { get { return this.m未下单提醒; } }

        // 最后沟通日 and 无沟通天数 share the same nine-entry version list, which covers both columns of the
        // 沟通信息 band. Change both together to keep the band consistent.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public DateTime 最后沟通日 { get { return this.m最后沟通日; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public Int32 无沟通天数 { get { return this.m无沟通天数; } }

        // 消费积分 and 云端兑换 share the list "3-5;3-7;5-*;V-*", while 储值积分 has its own list. Both point
        // totals set ColumnShowInDefault = false, but 云端兑换 does not.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public Int64 消费积分 { get { return this.m消费积分; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public Int64 储值积分 { get { return this.m储值积分; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-*;V-*")]
        public Boolean 云端兑换 { get { return this.m云端兑换; } }

        // 商圈 is the only column that translates through BilayerSub. 价值, 关系, 信誉等级, 客户来源 and 所属行业
        // below all translate through EnumItem, like 类型.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false)]
        public string 商圈 { get { return this.m商圈; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 价值 { get { return this.m价值; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 关系 { get { return this.m关系; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 信誉等级 { get { return this.m信誉等级; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 客户来源 { get { return this.m客户来源; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 所属行业 { get { return this.m所属行业; } }

        // 自定义A to 自定义E each pair the same version list with a MuZi rename key ending in their own
        // letter. Adding another such column takes a field, a property, a new key and an entry in
        // the 自定义 band array.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiA")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义A { get { return this.m自定义A; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiB")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义B { get { return this.m自定义B; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiC")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义C { get { return this.m自定义C; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiD")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义D { get { return this.m自定义D; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiE")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义E { get { return this.m自定义E; } }

        // 会员卡片 is an Int32 while 允许预存 and 允许记账 are strings. 允许记账 is the only 结算信息 column with no
        // version attribute.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 会员卡片 { get { return this.m会员卡片; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 允许预存 { get { return this.m允许预存; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 允许记账 { get { return this.m允许记账; } }

        // 代表 and 电话 are the only columns that carry both the CRM_Customer_IsUsePrivatization MuZi
        // attribute and a purview attribute. 传真, 邮件, QQ号 and 微信 carry only the MuZi one, and 地址
        // carries only a purview.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 代表 { get { return this.m代表; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电话 { get { return this.m电话; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 传真 { get { return this.m传真; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110, ColumnShowInDefault = false)]
        public string 邮件 { get { return this.m邮件; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string QQ号 { get { return this.mQQ号; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 微信 { get { return this.m微信; } }

        // 距离 and 其他 carry no MuZi or purview attribute, unlike most of the 联系信息 columns around
        // them.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public Decimal 距离 { get { return this.m距离; } }

        // The purview string on 地址 differs from the one shared by 代表 and 电话, so the two checks are
        // declared separately.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 185)]
        public string 地址 { get { return this.m地址; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 其他 { get { return this.m其他; } }

        // 创建人员 and 说明简介 are the only properties with setters. Every other property changes only
        // when its field is written, which from outside this class takes reflection.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 创建人员 { get { return this.m创建人员; } set { this.m创建人员 = value; } }

        // 建交日期 has no SmallDate format string, unlike the other two date columns, but it defaults
        // to DateTime.MinValue like them.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public DateTime 建交日期 { get { return this.m建交日期; } }

        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 说明简介 { get { return this.m说明简介; } set { this.m说明简介 = value; } }

        // At 250, 说明备注 has the largest ColumnManulSetAutoWidth in the class. 说明简介 above sets
        // ColumnShowInDefault = false, while this column does not.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 说明备注 { get { return this.m说明备注; } }

        // GroupSpecCode has a bare EMSModelViewColumn with no width and an
        // EMSModelViewColumn2Hidden attribute. It is the only property that appears in none of the
        // ten band arrays.
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden()]
        public string GroupSpecCode { get { return this.mGroupSpecCode; } }
    }
}
