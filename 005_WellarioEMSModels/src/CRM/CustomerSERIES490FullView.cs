/*
 * Declares a read-only row model for a full customer listing. Its attributes bind it to the
 * CRM_CustomerSERIES490FullView table, key and order it by 编号, enable paging, and split the
 * columns into eleven display bands. Each public property returns a private field with the same
 * name plus an m prefix. Every string in a band attribute matches one of those property names, so
 * renaming a property also means renaming its band entry. Per-column attributes carry widths,
 * translation types, version strings, purview codes and MuZi codes that decide when a column is
 * hidden. Only 创建人员 and 说明简介 have setters; every other value keeps its field initializer's default
 * until something fills the field.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;


namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 全面客户模块(490)
    /// </summary>
    [Serializable]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerSERIES490FullView", TableDescription = "客户资料管理（全面）", QueryNoLock = true)]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息",
                            BandColumns = new string[] {
                            "连锁门店",
                            "编号",
                            "类型",
                            "分组",
                            "名称",
                            "简称",
                            "共享",
                            "标签"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "项目信息",
                            BandColumns = new string[] {
                            "参与A方",
                            "参与B方",
                            "参与C方",
                            "参与D方",
                            "项目类型",
                            "项目进度"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "结算控制",
                            BandColumns = new string[] {
                            "会员卡片",
                            "允许预存",
                            "允许记账",
                            "信誉额度",
                            "信誉账期",
                            "月结日期",
                            "默认结算"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "联系信息",
                            BandColumns = new string[] {
                            "代表",
                            "电话",
                            "传真",
                            "邮件",
                            "QQ号",
                            "微信",
                            "距离",
                            "地址",
                            "其他"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "消费互动",
                            BandColumns = new string[] {
                            "最后下单日",
                            "未下单天数",
                            "最后沟通日",
                            "无沟通天数",
                            "消费积分",
                            "储值积分"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "负责员工",
                            BandColumns = new string[] {
                            "销售负责",
                            "服务负责",
                            "项目负责"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "业务控制",
                            BandColumns = new string[] {
                            "开单锁定",
                            "定价量级",
                            "取送要求",
                            "要求开票",
                            "加收税点",
                            "短信通知",
                            "微信通知"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 7, BandName = "业务属性",
                            BandColumns = new string[] {
                            "商圈",
                            "价值",
                            "关系",
                            "信誉等级",
                            "客户来源",
                            "所属行业"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 8, BandName = "云端网络",
                            BandColumns = new string[] {
                            "云端账号",
                            "进度跟踪",
                            "在线对账",
                            "在线卡片",
                            "积分兑换",
                            "在线报价"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 9, BandName = "自定义",
                            BandColumns = new string[] {
                            "自定义A",
                            "自定义B",
                            "自定义C",
                            "自定义D",
                            "自定义E"
                            })]
    [EMSModelViewTableBand(BandDisplayOrder = 10, BandName = "其他信息",
                            BandColumns = new string[] {
                            "创建人员",
                            "建交日期",
                            "说明简介",
                            "说明备注"
                            })]
    public class CustomerSERIES490FullView : EMSModelViewWithId, IViewRelatedToCustomerPrivatization
    {

        #region Constructor

        // The constructor body is empty, so field initializers supply all the state. A new
        // instance holds empty strings, zero numbers and new DateTime() dates. Its flags are
        // false, except 定价量级 and 短信通知, which start true.
        public CustomerSERIES490FullView() { }


        #endregion



        #region Properties

        // 连锁门店 is the only column whose version string is "V-*" alone. It is translated through
        // GSS.Shop rather than the BDC.EnumItem used by most coded columns below.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店 { get { return m连锁门店; } }
        // 编号 is also named as KeyColumnName and OrderByString in the class attribute and appears
        // in the first band list. Renaming this property without changing those three strings
        // leaves them naming no property.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号 { get { return m编号; } }
        // 类型 is one of five columns marked ColumnForceBringToClient, with 分组, 共享, 价值 and 关系. It is
        // one of several columns translated through BDC.EnumItem.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 类型 { get { return m类型; } }
        // 分组 is translated through CRM.CustomerGroupSpec. The GroupSpecCode property at the end of
        // the class is backed by its own field, mGroupSpecCode, not by m分组.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 分组 { get { return m分组; } }
        // 名称 is given a width of 200, wider than any other column except 说明备注 at 250.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 名称 { get { return m名称; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 简称 { get { return m简称; } }
        // 共享 carries the version string "5-*;V-*". No other column uses that string, so its hiding
        // rule changes independently of the rest of the first band.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100, ColumnForceBringToClient = true)]
        public string 共享 { get { return m共享; } }
        // 标签 stacks three separate hiding conditions: a version list, the purview code
        // CRM_CustomerLabel_Load, and the MuZi code CRM_Customer_IsEnableLabelFunction with value
        // "1". Each condition is its own attribute, so removing one leaves the other two in place.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "CRM_CustomerLabel_Load")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsEnableLabelFunction", MuZiValue = "1")]
        public string 标签 { get { return m标签; } }
        // 参与A方 through 参与D方, 项目类型 and 项目进度 all repeat the version string "3-7;5-7;V-7" and the
        // MuZi code CRM_CustomerView_IsEnableProjectABAndTypeProgresses with value "1". 项目负责
        // shares the same version string, so an edit to one of these columns usually needs the
        // same edit on all seven.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_CustomerView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 参与A方 { get { return m参与A方; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_CustomerView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 参与B方 { get { return m参与B方; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_CustomerView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 参与C方 { get { return m参与C方; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_CustomerView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 参与D方 { get { return m参与D方; } }
        // 项目类型 and 项目进度 add a BDC.EnumItem translation on top of the shared project conditions.
        // The four 参与 columns above have no translation attribute.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_CustomerView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 项目类型 { get { return m项目类型; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_CustomerView_IsEnableProjectABAndTypeProgresses", MuZiValue = "1")]
        public string 项目进度 { get { return m项目进度; } }
        // 会员卡片 is an int, not a flag. It shares the version string "3-*;5-*;V-*" with 允许预存 and
        // 开单锁定.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 会员卡片 { get { return m会员卡片; } }
        // 允许预存, 允许记账 and 默认结算 are strings, while most yes/no style columns in 业务控制 and 云端网络 are
        // bool. They therefore default to string.Empty rather than false.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 允许预存 { get { return m允许预存; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 允许记账 { get { return m允许记账; } }
        // 信誉额度, 信誉账期 and 月结日期 share a nine-entry version string with 最后沟通日 and 无沟通天数. 信誉额度 starts
        // at 0.00M; that literal has a scale of two, so it formats as "0.00".
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 信誉额度 { get { return m信誉额度; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 信誉账期 { get { return m信誉账期; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 月结日期 { get { return m月结日期; } }
        // 默认结算 has only a width and middle alignment. It is the one column in 结算控制 with neither a
        // version nor a MuZi condition besides 允许记账.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 默认结算 { get { return m默认结算; } }
        // 代表 and 电话 are hidden by two separate conditions. The first is the MuZi code
        // CRM_Customer_IsUsePrivatization with value "0", which 传真, 邮件, QQ号 and 微信 also carry. The
        // second is the purview ZZZ_Secret_CustomerPhone, which only these two carry.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 代表 { get { return m代表; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电话 { get { return m电话; } }
        // 传真 and 邮件 keep the privatization MuZi condition and are also marked ColumnShowInDefault
        // = false, so they sit outside the default column set.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 传真 { get { return m传真; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110, ColumnShowInDefault = false)]
        public string 邮件 { get { return m邮件; } }
        // QQ号 and 微信 carry the same privatization MuZi condition as the other contact columns but
        // no purview code.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string QQ号 { get { return mQQ号; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsUsePrivatization", MuZiValue = "0")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 微信 { get { return m微信; } }
        // 距离 is a decimal with no privatization or purview attribute and is hidden by default.
        // Like 信誉额度, it starts at 0.00M.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public decimal 距离 { get { return m距离; } }
        // 地址 is gated only by the purview ZZZ_Secret_CustomerAddress. Unlike the phone-style
        // contact columns, it has no CRM_Customer_IsUsePrivatization attribute.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 185)]
        public string 地址 { get { return m地址; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 其他 { get { return m其他; } }
        // 未下单天数 is declared before 最后下单日, but the 消费互动 band lists 最后下单日 first. Declaration order
        // and band order are independent here.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 未下单天数 { get { return m未下单天数; } }
        // 最后下单日 and 最后沟通日 use the "SmallDate" format string. An unfilled date holds new
        // DateTime(), which equals DateTime.MinValue.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 最后下单日 { get { return m最后下单日; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public DateTime 最后沟通日 { get { return m最后沟通日; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public int 无沟通天数 { get { return m无沟通天数; } }
        // 消费积分 and 储值积分 are long, both hidden by default, and carry different version strings.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public long 消费积分 { get { return m消费积分; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public long 储值积分 { get { return m储值积分; } }
        // 销售负责, 服务负责 and 项目负责 each carry a different version string, so each of the three staff
        // columns has its own hiding rule.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 销售负责 { get { return m销售负责; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 服务负责 { get { return m服务负责; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 项目负责 { get { return m项目负责; } }
        // 开单锁定 defaults to false and 定价量级 to true. A fresh instance therefore reports 定价量级 as on
        // even before any data is loaded.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        public bool 开单锁定 { get { return m开单锁定; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 定价量级 { get { return m定价量级; } }
        // 取送要求 is a string among the mostly bool 业务控制 columns and has no hiding attribute.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 取送要求 { get { return m取送要求; } }
        // 要求开票 and 加收税点 share the version string "3-5;3-7;5-5;5-7;V-5;V-7". 标签, 销售负责 and the five
        // 自定义 columns carry the same string.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public bool 要求开票 { get { return m要求开票; } }
        // 加收税点 starts from the int literal 0 converted to decimal with a scale of zero. It
        // therefore formats as "0", while an untouched 信誉额度 formats as "0.00".
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public decimal 加收税点 { get { return m加收税点; } }
        // 短信通知 starts true and 微信通知 starts false. Neither carries a hiding attribute.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 短信通知 { get { return m短信通知; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 微信通知 { get { return m微信通知; } }
        // 商圈 is the only column translated through BDC.BilayerSub.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 商圈 { get { return m商圈; } }
        // 价值 and 关系 are translated through BDC.EnumItem and forced to the client.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 价值 { get { return m价值; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 关系 { get { return m关系; } }
        // 信誉等级 and 客户来源 are translated the same way as 价值 and 关系. Unlike those two, they are not
        // forced to the client and are hidden by default.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 信誉等级 { get { return m信誉等级; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 客户来源 { get { return m客户来源; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 所属行业 { get { return m所属行业; } }
        // 云端账号 is a plain string. The five 云端网络 columns after it are bool and default to false.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 云端账号 { get { return m云端账号; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 进度跟踪 { get { return m进度跟踪; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 在线对账 { get { return m在线对账; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 在线卡片 { get { return m在线卡片; } }
        // 积分兑换 is the only 云端网络 column with a version string, "3-5;3-7;5-*;V-*", the same one 消费积分
        // carries.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-*;V-*")]
        public bool 积分兑换 { get { return m积分兑换; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 在线报价 { get { return m在线报价; } }
        // 自定义A through 自定义E take their displayed captions from the MuZi codes
        // CRM_Customer_FieldRename_ZiDingYiA through ZiDingYiE. The 自定义 band still lists the
        // property names, not those captions.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiA")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义A { get { return m自定义A; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiB")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义B { get { return m自定义B; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiC")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义C { get { return m自定义C; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiD")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义D { get { return m自定义D; } }
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Customer_FieldRename_ZiDingYiE")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义E { get { return m自定义E; } }
        // 创建人员 is one of only two properties with a setter, so code holding an instance can
        // overwrite it. It is hidden by default.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnShowInDefault = false)]
        public string 创建人员 { get { return m创建人员; } set { m创建人员 = value; } }
        // 建交日期 has no format string, unlike the two date columns in 消费互动.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public DateTime 建交日期 { get { return m建交日期; } }
        // 说明简介 is the other settable property and is hidden by default.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 说明简介 { get { return m说明简介; } set { m说明简介 = value; } }
        // 说明备注 stays read-only and has the widest column at 250.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 说明备注 { get { return m说明备注; } }
        // GroupSpecCode is the only property with an ASCII name. It carries
        // EMSModelViewColumn2Hidden and appears in no band list.
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute()]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string GroupSpecCode { get { return mGroupSpecCode; }
        }
        #endregion

        #region Private Member Variables

        // m加收税点 is declared first, out of step with its property's place in 业务控制. The order of
        // these fields follows neither the properties nor the bands.
        private decimal m加收税点 = 0;
        // Each string field starts as string.Empty, so reading it before it is filled yields an
        // empty string rather than null.
        private string m连锁门店 = string.Empty;
        private string m编号 = string.Empty;
        private string m类型 = string.Empty;
        private string m分组 = string.Empty;
        private string m名称 = string.Empty;
        private string m简称 = string.Empty;
        private string m共享 = string.Empty;
        private string m标签 = string.Empty;
        private string m参与A方 = string.Empty;
        private string m参与B方 = string.Empty;
        private string m参与C方 = string.Empty;
        private string m参与D方 = string.Empty;
        private string m项目类型 = string.Empty;
        private string m项目进度 = string.Empty;
        private int m会员卡片 = 0;
        private string m允许预存 = string.Empty;
        private string m允许记账 = string.Empty;
        // 0.00M keeps a scale of two. A value of this field or m距离 left untouched therefore
        // formats with two decimal places.
        private decimal m信誉额度 = 0.00M;
        private int m信誉账期 = 0;
        private int m月结日期 = 0;
        private string m默认结算 = string.Empty;
        private string m代表 = string.Empty;
        private string m电话 = string.Empty;
        private string m传真 = string.Empty;
        private string m邮件 = string.Empty;
        private string mQQ号 = string.Empty;
        private string m微信 = string.Empty;
        private string m其他 = string.Empty;
        private decimal m距离 = 0.00M;
        private string m地址 = string.Empty;
        private int m未下单天数 = 0;
        // new DateTime() is DateTime.MinValue. An unfilled 最后下单日 thus shows that minimum date
        // rather than a blank.
        private DateTime m最后下单日 = new DateTime();
        private int m无沟通天数 = 0;
        private DateTime m最后沟通日 = new DateTime();
        private long m消费积分 = 0;
        private long m储值积分 = 0;
        private string m销售负责 = string.Empty;
        private string m服务负责 = string.Empty;
        private string m项目负责 = string.Empty;
        private bool m开单锁定 = false;
        // m定价量级 and m短信通知 are the only bool fields initialized to true.
        private bool m定价量级 = true;
        private string m取送要求 = string.Empty;
        private bool m要求开票 = false;
        private bool m短信通知 = true;
        private bool m微信通知 = false;
        private string m商圈 = string.Empty;
        private string m价值 = string.Empty;
        private string m关系 = string.Empty;
        private string m信誉等级 = string.Empty;
        private string m客户来源 = string.Empty;
        private string m所属行业 = string.Empty;
        private string m云端账号 = string.Empty;
        private bool m进度跟踪 = false;
        private bool m在线对账 = false;
        private bool m在线卡片 = false;
        private bool m积分兑换 = false;
        private bool m在线报价 = false;
        private string m自定义A = string.Empty;
        private string m自定义B = string.Empty;
        private string m自定义C = string.Empty;
        private string m自定义D = string.Empty;
        private string m自定义E = string.Empty;
        private string m创建人员 = string.Empty;
        private DateTime m建交日期 = new DateTime();
        private string m说明简介 = string.Empty;
        private string m说明备注 = string.Empty;
        // mGroupSpecCode backs the hidden GroupSpecCode property and, like the other string
        // fields, starts empty.
        private string mGroupSpecCode = string.Empty;
        #endregion
    }
}
