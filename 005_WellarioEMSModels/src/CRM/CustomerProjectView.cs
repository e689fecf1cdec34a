/*
 * Represents one customer row of the project-customer listing as a model bound by its attributes
 * to the CRM_CustomerProjectView table, read with no lock, paged, and keyed and ordered by 编号. All
 * sixty-four columns follow one pattern: a private field with a default, a ModelPropertyData
 * property, and an EMSModelViewColumn attribute that sets width and default visibility. Optional
 * attributes can hide a column by version pattern, purview or MuZi setting, translate a stored
 * code through another model type, center it, mark it for footer computation, or rename its
 * header. Only 创建人员 and 说明简介 have setters.
 */
using System;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Wellario.EMS.Models.BDC;
using System.Windows.Forms;
using Wellario.EMS;

namespace Wellario.EMS.Models.CRM
{
    // Unlike BonusPointsExchangeBillDetailView, this class derives from EMSModelViewWithId. The
    // eleven bands are declared out of sequence, but their BandDisplayOrder values 0 through 10
    // are each used once. Sorted by those values, they run 基本信息, 项目相关, 结算相关, 联系信息, 沟通信息, 负责员工,
    // 控制信息, 业务属性, 网络属性, 自定义, 其他信息. Every property except GroupSpecCode appears in exactly one
    // BandColumns list, by its exact property name, so renaming a property means editing its band
    // entry too.
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerProjectView", TableDescription = "项目客户管理", QueryNoLock = true)]

    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new[] {
        "连锁门店",
        "编号",
        "名称",
        "简称",
        "分组",
        "共享",
        "标签"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "项目相关", BandColumns = new[] {
        "项目类型",
        "项目进度",
        "开始日期",
        "结束日期",
        "参与A方",
        "参与B方",
        "参与C方",
        "参与D方"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "负责员工", BandColumns = new[] {
        "销售负责",
        "服务负责",
        "项目负责"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "联系信息", BandColumns = new[] {
        "代表",
        "电话",
        "传真",
        "邮件",
        "QQ号",
        "微信号码",
        "其他",
        "距离",
        "地址"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "结算相关", BandColumns = new[] {
        "结算",
        "记账结余",
        "预存结余",
        "消费积分",
        "储值积分"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 7, BandName = "业务属性", BandColumns = new[] {
        "商圈",
        "价值",
        "关系",
        "信誉等级",
        "客户来源",
        "所属行业"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "沟通信息", BandColumns = new[] {
        "未下单提醒",
        "未下单天数",
        "最后下单日",
        "无沟通天数",
        "最后沟通日"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "控制信息", BandColumns = new[] {
        "开单锁定",
        "取送要求",
        "启用量级",
        "发送短信",
        "必须开票"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 9, BandName = "自定义", BandColumns = new[] {
        "自定义A",
        "自定义B",
        "自定义C",
        "自定义D",
        "自定义E"
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 8, BandName = "网络属性", BandColumns = new[] {
        "网络账户",
        "允许进度",
        "允许对账",
        "允许卡片",
        "允许积分",
        "允许报价"        
        })]
    [EMSModelViewTableBand(BandDisplayOrder = 10, BandName = "其他信息", BandColumns = new[] {
        "创建人员",
        "建交日期",
        "说明简介",
        "说明备注"
        })]

    public class CustomerProjectView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {
        // Sets nothing itself, so each column starts from its field initializer.
        public CustomerProjectView() { }

        // Carries the same version rule and Shop translation as the shop column in the
        // exchange-detail view.
        private String m连锁门店 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 连锁门店
        {
            get { return m连锁门店; }
        }

        // The key and sort column named in the class attribute. It has no translate or hiding
        // rule.
        private String m编号 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public String 编号
        {
            get { return m编号; }
        }

        private String m名称 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public String 名称
        {
            get { return m名称; }
        }

        private String m简称 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 简称
        {
            get { return m简称; }
        }

        // The stored group code is centered, translated through CustomerGroupSpec for display and
        // forced to the client. GroupSpecCode at the end is a separate, hidden column.
        private String m分组 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public String 分组
        {
            get { return m分组; }
        }

        // Centered and forced to the client, but hidden for the versions matched by "5-*;V-*". It
        // has no translation attribute, so the raw string is what appears.
        private String m共享 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnForceBringToClient = true)]
        public String 共享
        {
            get { return m共享; }
        }

        // Three independent rules can remove this column: the version pattern, the
        // CRM_CustomerLabel_Load purview, and a MuZi rule keyed on
        // CRM_Customer_IsEnableLabelFunction compared with "1". Changing any one of them leaves
        // the other two in force.
        private String m标签 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "CRM_CustomerLabel_Load")]//没有权限时，列不必显示
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsEnableLabelFunction", MuZiValue = "1")]
        public String 标签
        {
            get { return m标签; }
        }

        // Holds a code translated through EnumItem, as 项目进度 does. All eight columns of the 项目相关
        // band share the version pattern "3-7;5-7;V-7", so they are hidden or shown together.
        private String m项目类型 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 项目类型
        {
            get { return m项目类型; }
        }

        private String m项目进度 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 项目进度
        {
            get { return m项目进度; }
        }

        // 开始日期 and 结束日期 are Strings, unlike 最后下单日 and 建交日期. They therefore default to an empty
        // string rather than DateTime.MinValue and get no SmallDate format.
        private String m开始日期 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 开始日期
        {
            get { return m开始日期; }
        }

        private String m结束日期 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 结束日期
        {
            get { return m结束日期; }
        }

        // The four 参与 columns are plain strings of width 120 with no translation, so they show the
        // stored text as it is.
        private String m参与A方 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 参与A方
        {
            get { return m参与A方; }
        }

        private String m参与B方 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 参与B方
        {
            get { return m参与B方; }
        }

        private String m参与C方 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 参与C方
        {
            get { return m参与C方; }
        }

        private String m参与D方 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public String 参与D方
        {
            get { return m参与D方; }
        }

        // The three 负责 columns use different version patterns. 销售负责 lists six entries, 服务负责 lists
        // the same ones without "3-5", and 项目负责 lists only the three ending in "-7". Editing one
        // pattern does not change the others.
        private String m销售负责 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 销售负责
        {
            get { return m销售负责; }
        }

        private String m服务负责 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 服务负责
        {
            get { return m服务负责; }
        }

        private String m项目负责 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public String 项目负责
        {
            get { return m项目负责; }
        }

        // 代表 and 电话 are both gated by ZZZ_Secret_CustomerPhone, so one purview hides both. 传真, 邮件,
        // QQ号, 微信号码 and 其他 in the same band carry no purview rule.
        private String m代表 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 代表
        {
            get { return m代表; }
        }

        private String m电话 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 电话
        {
            get { return m电话; }
        }

        private String m传真 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 传真
        {
            get { return m传真; }
        }

        private String m邮件 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public String 邮件
        {
            get { return m邮件; }
        }

        private String mQQ号 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String QQ号
        {
            get { return mQQ号; }
        }

        private String m微信号码 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public String 微信号码
        {
            get { return m微信号码; }
        }

        private String m其他 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 其他
        {
            get { return m其他; }
        }

        // A Decimal starting at 0.00M, with only a width set and no format string.
        private Decimal m距离 = 0.00M;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public Decimal 距离
        {
            get { return m距离; }
        }

        // Gated by its own purview, ZZZ_Secret_CustomerAddress, which is separate from the phone
        // purview used by 代表 and 电话.
        private String m地址 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 185)]
        public String 地址
        {
            get { return m地址; }
        }

        // Centered like 分组 and 共享, but with no translate attribute, so the stored string is shown
        // untranslated.
        private String m结算 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public String 结算
        {
            get { return m结算; }
        }

        // 记账结余 and 预存结余 are the only columns with the compute attribute, tied to the
        // ZZZ_Secret_GridFooter purview. Both are Decimals starting at 0.00M.
        private Decimal m记账结余 = 0.00M;
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 记账结余
        {
            get { return m记账结余; }
        }

        private Decimal m预存结余 = 0.00M;
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public Decimal 预存结余
        {
            get { return m预存结余; }
        }

        // 消费积分 and 储值积分 are Int64 values starting at 0 and hidden by default. They use different
        // version patterns, "3-5;3-7;5-*;V-*" versus "5-5;5-7;V-5;V-7", so either can be present
        // without the other.
        private Int64 m消费积分 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public Int64 消费积分
        {
            get { return m消费积分; }
        }

        private Int64 m储值积分 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public Int64 储值积分
        {
            get { return m储值积分; }
        }

        // The only column translated through BilayerSub; the other five in the 业务属性 band use
        // EnumItem. Of those, only 价值 and 关系 are forced to the client.
        private String m商圈 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public String 商圈
        {
            get { return m商圈; }
        }

        private String m价值 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient= true)]
        public String 价值
        {
            get { return m价值; }
        }

        private String m关系 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public String 关系
        {
            get { return m关系; }
        }

        private String m信誉等级 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 信誉等级
        {
            get { return m信誉等级; }
        }

        private String m客户来源 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 客户来源
        {
            get { return m客户来源; }
        }

        private String m所属行业 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 所属行业
        {
            get { return m所属行业; }
        }

        // An Int32 hidden for the versions matched by "3-*;5-*;V-*". 未下单天数 next to it has no
        // version rule, so the day count can appear without this column.
        private Int32 m未下单提醒 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 未下单提醒
        {
            get { return m未下单提醒; }
        }

        private Int32 m未下单天数 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Int32 未下单天数
        {
            get { return m未下单天数; }
        }

        // Starts at DateTime.MinValue and uses the SmallDate format. It has no version rule,
        // unlike 最后沟通日.
        private DateTime m最后下单日 = DateTime.MinValue;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 最后下单日
        {
            get { return m最后下单日; }
        }

        // 最后沟通日, 无沟通天数 and 开单锁定 share the same nine-entry version pattern, so they hide together
        // even though 开单锁定 sits in a different band.
        private DateTime m最后沟通日 = DateTime.MinValue;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public DateTime 最后沟通日
        {
            get { return m最后沟通日; }
        }

        private Int32 m无沟通天数 = 0;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public Int32 无沟通天数
        {
            get { return m无沟通天数; }
        }

        private Boolean m开单锁定 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public Boolean 开单锁定
        {
            get { return m开单锁定; }
        }

        // A plain string of width 60 with no translation or hiding rule.
        private String m取送要求 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public String 取送要求
        {
            get { return m取送要求; }
        }

        // 启用量级 and 发送短信 start as true, while every other Boolean field starts false. An instance
        // left at its initializers therefore reports these two as enabled.
        private Boolean m启用量级 = true;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Boolean 启用量级
        {
            get { return m启用量级; }
        }

        private Boolean m发送短信 = true;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public Boolean 发送短信
        {
            get { return m发送短信; }
        }

        // Starts false and shares the "3-7;5-7;V-7" pattern used by the 项目相关 band.
        private Boolean m必须开票 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        public Boolean 必须开票
        {
            get { return m必须开票; }
        }

        // The five 自定义 columns each take their header from their own MuZi key,
        // CRM_Customer_FieldRename_ZiDingYiA through E, with the key's last letter matching the
        // property's. All five share the version pattern used by 销售负责.
        private String m自定义A = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiA")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 自定义A
        {
            get { return m自定义A; }
        }

        private String m自定义B = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiB")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 自定义B
        {
            get { return m自定义B; }
        }

        private String m自定义C = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiC")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 自定义C
        {
            get { return m自定义C; }
        }

        private String m自定义D = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiD")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 自定义D
        {
            get { return m自定义D; }
        }

        private String m自定义E = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiE")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 自定义E
        {
            get { return m自定义E; }
        }

        // Every column in the 网络属性 band is hidden by default. The five 允许 Booleans start false,
        // and none of the six has a version or purview rule.
        private String m网络账户 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120, ColumnShowInDefault = false)]
        public String 网络账户
        {
            get { return m网络账户; }
        }

        private Boolean m允许进度 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public Boolean 允许进度
        {
            get { return m允许进度; }
        }

        private Boolean m允许对账 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public Boolean 允许对账
        {
            get { return m允许对账; }
        }

        private Boolean m允许卡片 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public Boolean 允许卡片
        {
            get { return m允许卡片; }
        }

        private Boolean m允许积分 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public Boolean 允许积分
        {
            get { return m允许积分; }
        }

        private Boolean m允许报价 = false;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public Boolean 允许报价
        {
            get { return m允许报价; }
        }

        // One of the two properties with a setter, so it can be assigned directly. The field uses
        // the lower-case string alias, which is the same type as String.
        private string m创建人员 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public String 创建人员
        {
            get { return m创建人员; }
            set { m创建人员 = value; }
        }

        // Starts at DateTime.MinValue and is hidden by default. Unlike 最后下单日, it sets no SmallDate
        // format.
        private DateTime m建交日期 = DateTime.MinValue;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public DateTime 建交日期
        {
            get { return m建交日期; }
        }

        // The other settable property. The setter stores the value unchanged.
        private string m说明简介 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public String 说明简介
        {
            get { return m说明简介; }
            set { m说明简介 = value; }
        }

        // At width 250, the widest column in the class. It is shown by default, unlike 说明简介.
        private String m说明备注 = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public String 说明备注
        {
            get { return m说明备注; }
        }

        // The only property named in ASCII and the only one absent from every band. It carries a
        // bare EMSModelViewColumn attribute plus the hidden attribute, so it is mapped without
        // being displayed.
        private String mGroupSpecCode = String.Empty;
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public String GroupSpecCode
        {
            get { return mGroupSpecCode; }
        }
    }
}
