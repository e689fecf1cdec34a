/*
 * Describes one row of a customer control view as a serializable model class. Each column is a
 * private backing field exposed through a property that has only a getter, apart from 创建人员 and
 * 说明简介. Attributes on each property carry width, alignment, translation and visibility settings as
 * literal values. Attributes on the class name the table, the key and sort column, and thirteen
 * display bands, each listing property names as plain strings, so bands and properties must be
 * kept in step by hand. Apart from the field initializers and those two setters, no member writes
 * a field, so row values reach an instance only through code that sets the private fields
 * directly.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    // [Serializable] lets the formatter-based serializers copy every instance field, including the
    // private m-prefixed ones, so a field's name and type are part of the serialized shape.
    // KeyColumnName and OrderByString both name the 编号 property. Every string in the BandColumns
    // arrays below matches a property declared in this class, and GroupSpecCode is in no band. The
    // strings are plain text, so renaming a property does not update them and must be repeated
    // here by hand.
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerSERIES450ControlView", TableDescription = "客户资料管理（控制）", QueryNoLock = true)]
    //视图信息
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "连锁门店", "编号", "类型", "分组", "名称", "简称", "共享" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "连锁控制", BandColumns = new string[] { "连锁共享" })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "结算控制", BandColumns = new string[] { "会员卡片", "允许预存", "允许记账", "信誉额度", "信誉账期", "月结日期", "默认结算" })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "业务控制", BandColumns = new string[] { "开单锁定", "定价量级", "取送要求", "要求开票", "加收税点" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "消息通知", BandColumns = new string[] { "短信通知", "指定手机", "微信通知", "指定微信" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "云端网络", BandColumns = new string[] { "云端账号", "进度跟踪", "在线对账", "在线卡片", "积分兑换", "在线报价" })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "提醒设置", BandColumns = new string[] { "未下单提醒" })]
    [EMSModelViewTableBand(BandDisplayOrder = 7, BandName = "地理位置", BandColumns = new string[] { "地理坐标", "取送距离", "联系地址" })]
    [EMSModelViewTableBand(BandDisplayOrder = 8, BandName = "负责员工", BandColumns = new string[] { "销售负责", "服务负责", "项目负责" })]
    [EMSModelViewTableBand(BandDisplayOrder = 9, BandName = "业务属性", BandColumns = new string[] { "商圈", "价值", "关系", "信誉等级", "客户来源", "所属行业" })]
    [EMSModelViewTableBand(BandDisplayOrder = 10, BandName = "自定义", BandColumns = new string[] { "自定义A", "自定义B", "自定义C", "自定义D", "自定义E" })]
    [EMSModelViewTableBand(BandDisplayOrder = 11, BandName = "联系信息", BandColumns = new string[] { "代表", "电话", "QQ号", "微信", "其他" })]
    [EMSModelViewTableBand(BandDisplayOrder = 12, BandName = "其他信息", BandColumns = new string[] { "创建人员", "建交日期", "说明简介", "说明备注" })]
    public class CustomerSERIES450ControlView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {
        // Backing field for 加收税点, declared apart from its property further down. It is the only
        // field with an explicit private modifier, but C# fields are private by default, so its
        // access matches the others. It starts at 0m, so a row that never had it written reports
        // zero.
        private decimal m加收税点 = 0m;//decimal   

        // The constructor does no work, so each field keeps its initializer value until written
        // from outside. A fresh instance therefore reports empty strings, numeric zeros and false.
        // The exceptions are 定价量级 and 短信通知, which report true, and 建交日期, which reports
        // DateTime.MinValue.
        public CustomerSERIES450ControlView()
        {
        }

        // The Translate attribute names its target type as a string, not through typeof. The
        // compiler never checks that the type exists, so renaming the GSS Shop type must be
        // mirrored here by hand.
        string m连锁门店 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get
            {
                return this.m连锁门店;
            }
        }

        // 编号 is the column the class attributes use as both key and sort order. Renaming this
        // property leaves KeyColumnName and OrderByString pointing at a name that no longer
        // exists.
        string m编号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号
        {
            get
            {
                return this.m编号;
            }
        }

        // The Translate attribute here names BDC EnumItem by string. 价值, 关系, 信誉等级, 客户来源 and 所属行业
        // name the same type, so a change to that type name touches all six.
        string m类型 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 类型
        {
            get
            {
                return this.m类型;
            }
        }

        // 分组 is marked ColumnForceBringToClient = true, like 类型, 共享, 价值 and 关系; no other property
        // sets that flag.
        string m分组 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 分组
        {
            get
            {
                return this.m分组;
            }
        }

        string m名称 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 名称
        {
            get
            {
                return this.m名称;
            }
        }

        string m简称 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 简称
        {
            get
            {
                return this.m简称;
            }
        }

        // 共享 and 连锁共享 carry the same version string, "5-*;V-*", which adds a 5-* entry to the
        // single V-* entry on 连锁门店. Entries are semicolon-separated and copied literally onto each
        // property, so editing one list leaves the others unchanged.
        string m共享 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public string 共享
        {
            get
            {
                return this.m共享;
            }
        }

        string m连锁共享 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        public string 连锁共享
        {
            get
            {
                return this.m连锁共享;
            }
        }

        // 会员卡片 is an int, unlike the string-typed 允许预存 and 允许记账 in the same band. Code reading
        // this column gets a number, and 0 when nothing was written. Its version string
        // "3-*;5-*;V-*" is shared with 允许预存, 开单锁定 and 未下单提醒.
        int m会员卡片 = 0;//int
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 会员卡片
        {
            get
            {
                return this.m会员卡片;
            }
        }

        string m允许预存 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 允许预存
        {
            get
            {
                return this.m允许预存;
            }
        }

        string m允许记账 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 允许记账
        {
            get
            {
                return this.m允许记账;
            }
        }

        // 信誉额度, 信誉账期 and 月结日期 share one nine-entry version string, written out separately on each.
        // A change meant for all three has to be made three times.
        decimal m信誉额度 = 0.00m;//decimal   
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 信誉额度
        {
            get
            {
                return this.m信誉额度;
            }
        }

        // 信誉账期 is an int defaulting to 0. Nothing in this class bounds it, so any int a writer
        // stores, including a negative one, is returned unchanged.
        int m信誉账期 = 0;//int
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 信誉账期
        {
            get
            {
                return this.m信誉账期;
            }
        }

        // 月结日期 is held as an int, not a DateTime, and defaults to 0. No range check exists here,
        // so values outside any calendar range pass through the getter as stored.
        int m月结日期 = 0;//int
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 月结日期
        {
            get
            {
                return this.m月结日期;
            }
        }

        string m默认结算 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 默认结算
        {
            get
            {
                return this.m默认结算;
            }
        }

        // 开单锁定 defaults to false and is hidden by the same "3-*;5-*;V-*" list used by 会员卡片 and
        // 允许预存.
        bool m开单锁定 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public bool 开单锁定
        {
            get
            {
                return this.m开单锁定;
            }
        }

        // 定价量级 is one of only two bool fields initialised to true. An instance that never receives
        // a value reports true here, not false.
        bool m定价量级 = true;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 定价量级
        {
            get
            {
                return this.m定价量级;
            }
        }

        string m取送要求 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 取送要求
        {
            get
            {
                return this.m取送要求;
            }
        }

        // 要求开票 and 加收税点 share a band and the six-entry version string "3-5;3-7;5-5;5-7;V-5;V-7".
        // 销售负责 and 自定义A through 自定义E use the same string.
        bool m要求开票 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public bool 要求开票
        {
            get
            {
                return this.m要求开票;
            }
        }

        // Property for m加收税点, whose field is declared at the top of the class rather than beside
        // it. Look there when changing its type or default.
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public decimal 加收税点
        {
            get
            {
                return this.m加收税点;
            }
        }

        // 短信通知 defaults to true, while 微信通知 below defaults to false. An unfilled instance
        // therefore reports the two notification flags differently.
        bool m短信通知 = true;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 短信通知
        {
            get
            {
                return this.m短信通知;
            }
        }

        string m指定手机 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 指定手机
        {
            get
            {
                return this.m指定手机;
            }
        }

        bool m微信通知 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 微信通知
        {
            get
            {
                return this.m微信通知;
            }
        }

        string m指定微信 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 指定微信
        {
            get
            {
                return this.m指定微信;
            }
        }

        string m云端账号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 云端账号
        {
            get
            {
                return this.m云端账号;
            }
        }

        bool m进度跟踪 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 进度跟踪
        {
            get
            {
                return this.m进度跟踪;
            }
        }

        bool m在线对账 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 在线对账
        {
            get
            {
                return this.m在线对账;
            }
        }

        bool m在线卡片 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 在线卡片
        {
            get
            {
                return this.m在线卡片;
            }
        }

        // 积分兑换 mixes exact entries 3-5 and 3-7 with the wildcards 5-* and V-*. Its list matches no
        // other property's.
        bool m积分兑换 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-*;V-*")]
        public bool 积分兑换
        {
            get
            {
                return this.m积分兑换;
            }
        }

        bool m在线报价 = false;//bit   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 在线报价
        {
            get
            {
                return this.m在线报价;
            }
        }

        int m未下单提醒 = 0;//int
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 未下单提醒
        {
            get
            {
                return this.m未下单提醒;
            }
        }

        // 地理坐标 is held as a single string, not as numeric parts, so nothing here parses or checks
        // its format. 取送距离 beside it is a decimal defaulting to 0.00m.
        string m地理坐标 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Align4Middle]
        public string 地理坐标
        {
            get
            {
                return this.m地理坐标;
            }
        }

        decimal m取送距离 = 0.00m;//decimal   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 取送距离
        {
            get
            {
                return this.m取送距离;
            }
        }

        // 联系地址 has no version attribute. It has a purview hide attribute with its own string,
        // ZZZ_Secret_CustomerAddress, which differs from the phone string used by 代表 and 电话.
        string m联系地址 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 185)]
        public string 联系地址
        {
            get
            {
                return this.m联系地址;
            }
        }

        // 销售负责, 服务负责 and 项目负责 have version lists of six, five and three entries. Each list is
        // contained in the one before it, so keep that nesting in mind when editing any of them.
        string m销售负责 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string 销售负责
        {
            get
            {
                return this.m销售负责;
            }
        }

        string m服务负责 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 服务负责
        {
            get
            {
                return this.m服务负责;
            }
        }

        string m项目负责 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public string 项目负责
        {
            get
            {
                return this.m项目负责;
            }
        }

        // 商圈 is the only column whose Translate target is BDC BilayerSub. It also sets
        // ColumnShowInDefault = false, as do 客户来源, 所属行业, QQ号, 微信, 其他, 创建人员 and 说明简介.
        string m商圈 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false)]
        public string 商圈
        {
            get
            {
                return this.m商圈;
            }
        }

        string m价值 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 价值
        {
            get
            {
                return this.m价值;
            }
        }

        string m关系 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 关系
        {
            get
            {
                return this.m关系;
            }
        }

        string m信誉等级 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 信誉等级
        {
            get
            {
                return this.m信誉等级;
            }
        }

        string m客户来源 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 客户来源
        {
            get
            {
                return this.m客户来源;
            }
        }

        string m所属行业 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 所属行业
        {
            get
            {
                return this.m所属行业;
            }
        }

        // 自定义A through 自定义E share one pattern: the same version string and a MuZi column-name
        // translation whose key ends in the property's letter. Adding another custom column means
        // repeating all four attributes with a new key.
        string m自定义A = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiA")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义A
        {
            get
            {
                return this.m自定义A;
            }
        }

        string m自定义B = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiB")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义B
        {
            get
            {
                return this.m自定义B;
            }
        }

        string m自定义C = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiC")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义C
        {
            get
            {
                return this.m自定义C;
            }
        }

        string m自定义D = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiD")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义D
        {
            get
            {
                return this.m自定义D;
            }
        }

        string m自定义E = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiE")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义E
        {
            get
            {
                return this.m自定义E;
            }
        }

        // 代表 and 电话 carry both the MuZi hide attribute on CRM_Customer_IsUsePrivatization with
        // value "0" and the ZZZ_Secret_CustomerPhone purview attribute. QQ号 and 微信 below carry
        // only the MuZi one.
        string m代表 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 代表
        {
            get
            {
                return this.m代表;
            }
        }

        string m电话 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电话
        {
            get
            {
                return this.m电话;
            }
        }

        string mQQ号 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        public string QQ号
        {
            get
            {
                return this.mQQ号;
            }
        }

        string m微信 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        public string 微信
        {
            get
            {
                return this.m微信;
            }
        }

        // 其他 has neither the MuZi nor the purview attribute, although it sits in the same band as
        // the four contact columns above that do.
        string m其他 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 其他
        {
            get
            {
                return this.m其他;
            }
        }

        // 创建人员 is one of only two properties with a setter, so callers can overwrite it after the
        // row is filled.
        string m创建人员 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 创建人员
        {
            get
            {
                return this.m创建人员;
            }
            // The setter stores value as given, with no trimming or null check. Assigning null
            // replaces the string.Empty default with null, and later readers get null back.
            set
            {
                this.m创建人员 = value;
            }
        }

        // new DateTime() yields DateTime.MinValue, so a row with no written 建交日期 reports that
        // minimum rather than an empty value. Code testing for a missing date must compare against
        // DateTime.MinValue or default(DateTime).
        DateTime m建交日期 = new DateTime();//DateTime   
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public DateTime 建交日期
        {
            get
            {
                return this.m建交日期;
            }
        }

        // 说明简介 is the other settable property. 说明备注 below, in the same band, has a getter only.
        string m说明简介 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 说明简介
        {
            get
            {
                return this.m说明简介;
            }
            // Like the setter on 创建人员, this assigns value directly, so a null stored here is
            // returned as null instead of string.Empty.
            set
            {
                this.m说明简介 = value;
            }
        }

        string m说明备注 = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 说明备注
        {
            get
            {
                return this.m说明备注;
            }
        }

        // GroupSpecCode carries a bare EMSModelViewColumn and EMSModelViewColumn2Hidden and
        // appears in no band. Unlike the display columns, it has no width setting. Its field
        // starts empty like the other strings.
        string mGroupSpecCode = string.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        [EMSModelViewColumn]
        public string GroupSpecCode
        {
            get
            {
                return this.mGroupSpecCode;
            }
        }
    }
}
