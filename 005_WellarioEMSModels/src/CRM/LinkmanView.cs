/*
 * Describes one read-only row of the CRM_LinkmanView view: each public property only returns a
 * backing field that starts as an empty string, zero, false or DateTime.MinValue, and none has a
 * setter. Class attributes name the view, set QueryNoLock, key rows by Id, sort by CustomerCode
 * then 姓名, enable paging, and group the shown columns into seven ordered bands. Property
 * attributes then set each column's width, whether it shows by default, and rules that hide it by
 * version string or purview key, translate its value or header, or mark it for merging.
 * CustomerCode and RefLinkLinkManId are hidden and appear in no band.
 */
using System;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    ///    LinkmanView   的视图定义。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models"
      , TableName = "CRM_LinkmanView"
      , TableDescription = "联络人员管理"
      , QueryNoLock = true
      )]
    [EMSModelViewTable(KeyColumnName = "Id", OrderByString = "CustomerCode,姓名", IsEnablePaging = true)]
    [EMSModelViewTableBand(BandDisplayOrder = 0, BandName = "基本信息", BandColumns = new string[] { "所属客户", "类型", "部门", "职务", "姓名", "称呼", "快捷" })]
    [EMSModelViewTableBand(BandDisplayOrder = 1, BandName = "联系信息", BandColumns = new string[] { "手机", "电话", "地址", "邮箱", "QQ号"})]
    [EMSModelViewTableBand(BandDisplayOrder = 2, BandName = "沟通信息", BandColumns = new string[] { "负责人员", "销售负责", "服务负责", "沟通次数", "最后沟通"})]
    [EMSModelViewTableBand(BandDisplayOrder = 3, BandName = "委托信息", BandColumns = new string[] { "实收金额", "最后下单" })]
    [EMSModelViewTableBand(BandDisplayOrder = 4, BandName = "云端网络", BandColumns = new string[] { "云端账号" })]
    [EMSModelViewTableBand(BandDisplayOrder = 5, BandName = "自定义", BandColumns = new string[] { "自定义A", "自定义B", "自定义C", "自定义D", "自定义E" })]
    [EMSModelViewTableBand(BandDisplayOrder = 6, BandName = "其他信息", BandColumns = new string[] { "性别", "年龄段", "人员简介", "建交日期", "ID卡序号", "说明备注", "引用次数" })]

    public class LinkmanView : EMSModelViewWithId
    {
        #region 字段
        /// <summary>
        /// 所属客户(字符串 200)
        /// </summary>
        private string m所属客户 = string.Empty;
        /// <summary>
        /// 姓名(字符串 20)
        /// </summary>
        private string m姓名 = string.Empty;
        /// <summary>
        /// 称呼(字符串 20)
        /// </summary>
        private string m称呼 = string.Empty;
        /// <summary>
        /// 部门(字符串 20)
        /// </summary>
        private string m部门 = string.Empty;
        /// <summary>
        /// 职务(字符串 20)
        /// </summary>
        private string m职务 = string.Empty;
        /// <summary>
        /// 类型(BDC_EnumItem.Name)
        /// </summary>
        private string m类型 = string.Empty;
        /// <summary>
        /// 负责人员(字符串 20)
        /// </summary>
        private string m负责人员 = string.Empty;
        /// <summary>
        /// 销售负责(字符串 20)
        /// </summary>
        private string m销售负责 = string.Empty;
        /// <summary>
        /// 服务负责(字符串 20)
        /// </summary>
        private string m服务负责 = string.Empty;
        /// <summary>
        /// 快捷(布尔 1)
        /// </summary>
        private bool m快捷 = false;
        /// <summary>
        /// 人员简介(字符串 1000)
        /// </summary>
        private string m人员简介 = string.Empty;
        /// <summary>
        /// 手机(字符串 50)
        /// </summary>
        private string m手机 = string.Empty;
        /// <summary>
        /// 电话(字符串 50)
        /// </summary>
        private string m电话 = string.Empty;
        /// <summary>
        /// 地址(字符串 300)
        /// </summary>
        private string m地址 = string.Empty;
        /// <summary>
        /// 邮箱(字符串 50)
        /// </summary>
        private string m邮箱 = string.Empty;
        /// <summary>
        /// QQ号(字符串 50)
        /// </summary>
        private string mQQ号 = string.Empty;
        /// <summary>
        /// 性别(字符串 20)
        /// </summary>
        private string m性别 = string.Empty;
        /// <summary>
        /// 年龄段(字符串 20)
        /// </summary>
        private string m年龄段 = string.Empty;
        /// <summary>
        /// 沟通次数(整型 8)
        /// </summary>
        private long m沟通次数 = 0;
        /// <summary>
        /// 最后沟通(时期时间)
        /// </summary>
        private DateTime m最后沟通 = DateTime.MinValue;
        /// <summary>
        /// 实收金额(货币)
        /// </summary>
        private decimal m实收金额 = 0.00m;
        /// <summary>
        /// 最后下单(时期时间)
        /// </summary>
        private DateTime m最后下单 = DateTime.MinValue;
        /// <summary>
        /// 引用通讯录联系人(Guid)
        /// </summary>
        private Guid mRefLinkLinkManId = Guid.Empty;
        /// <summary>
        /// 云端账号(字符串 20)
        /// </summary>
        private string m云端账号 = string.Empty;
        /// <summary>
        /// 自定义A(字符串 200)
        /// </summary>
        private string m自定义A = string.Empty;
        /// <summary>
        /// 自定义B(字符串 200)
        /// </summary>
        private string m自定义B = string.Empty;
        /// <summary>
        /// 自定义C(字符串 200)
        /// </summary>
        private string m自定义C = string.Empty;
        /// <summary>
        /// 自定义D(字符串 200)
        /// </summary>
        private string m自定义D = string.Empty;
        /// <summary>
        /// 自定义E(字符串 200)
        /// </summary>
        private string m自定义E = string.Empty;
        /// <summary>
        /// 引用次数(整型 8)
        /// </summary>
        private long m引用次数 = 0;
        /// <summary>
        /// 建交日期(日期)
        /// </summary>
        private DateTime m建交日期 = DateTime.MinValue;
        /// <summary>
        /// ID卡序号(字符串 50)
        /// </summary>
        private string mID卡序号 = string.Empty;
        /// <summary>
        /// 说明备注(字符串 500)
        /// </summary>
        private string m说明备注 = string.Empty;
        /// <summary>
        /// 所属客户代号(字符串 20)
        /// </summary>
        private string mCustomerCode = string.Empty;
        #endregion

        #region 公开属性
        #region 相关表以外的字段
        /// <summary>
        /// 所属客户(字符串 200)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Merge]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 所属客户
        {
            // 所属客户 opens the 基本信息 band and is the only column marked for merging; its width of 200
            // is the widest here, shared with 人员简介 and 说明备注.
            get { return this.m所属客户; }
        }
        /// <summary>
        /// 类型(BDC_EnumItem.Name)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnForceBringToClient = true)]
        public string 类型
        {
            // The attribute names Wellario.EMS.Models.BDC.EnumItem as the translation type for
            // this value, and this is the only column with ColumnForceBringToClient set.
            get { return this.m类型; }
        }
        /// <summary>
        /// 部门(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 部门
        {
            // 部门, 职务, 姓名 and 称呼 share the width 80 and carry no version or purview rule, keeping
            // the default visibility.
            get { return this.m部门; }
        }
        /// <summary>
        /// 职务(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 职务
        {
            get { return this.m职务; }
        }
        /// <summary>
        /// 姓名(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 姓名
        {
            // 姓名 is the second sort key after CustomerCode in OrderByString, so the linkmen of one
            // customer are listed by name.
            get { return this.m姓名; }
        }
        /// <summary>
        /// 称呼(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 称呼
        {
            get { return this.m称呼; }
        }


        /// <summary>
        /// 快捷(布尔 1)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 快捷
        {
            // 快捷 uses the version list 3-7;5-7;V-7, the same list written out again on 沟通次数, 最后沟通,
            // 实收金额, 最后下单 and 引用次数, so each copy must be edited on its own.
            get { return this.m快捷; }
        }
        /// <summary>
        /// 人员简介(字符串 1000)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 人员简介
        {
            // ColumnShowInDefault = false keeps this column out of the default display, though it
            // is still listed in the 其他信息 band.
            get { return this.m人员简介; }
        }
        /// <summary>
        /// 手机(字符串 50)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 手机
        {
            // 手机 and 电话 share the purview key ZZZ_Secret_CustomerPhone, so both are tied to the
            // same purview, while 地址 uses a separate key.
            get { return this.m手机; }
        }
        /// <summary>
        /// 电话(字符串 50)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 电话
        {
            // Width 110, ten less than 手机, with the same purview rule; unlike 地址 it shows by
            // default.
            get { return this.m电话; }
        }
        /// <summary>
        /// 地址(字符串 300)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110, ColumnShowInDefault = false)]
        public string 地址
        {
            // 地址 combines the ZZZ_Secret_CustomerAddress purview rule with ColumnShowInDefault =
            // false, so it is both off by default and subject to that purview.
            get { return this.m地址; }
        }
        /// <summary>
        /// 邮箱(字符串 50)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150, ColumnShowInDefault = false)]
        public string 邮箱
        {
            // 邮箱 and QQ号 carry no purview rule, unlike the phone and address columns, and both
            // start out of the default display.
            get { return this.m邮箱; }
        }
        /// <summary>
        /// QQ号(字符串 50)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110, ColumnShowInDefault = false)]
        public string QQ号
        {
            get { return this.mQQ号; }
        }
        /// <summary>
        /// 负责人员(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 负责人员
        {
            // 负责人员 is the only column in the 沟通信息 band with no version rule and default
            // visibility; the other four have both.
            get { return this.m负责人员; }
        }
        /// <summary>
        /// 销售负责(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 销售负责
        {
            // The list 3-5;3-7;5-5;5-7;V-5;V-7 is the longest version list here and is repeated
            // exactly on the five columns 自定义A to 自定义E.
            get { return this.m销售负责; }
        }
        /// <summary>
        /// 服务负责(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public string 服务负责
        {
            // 服务负责 uses the same list as 销售负责 minus the 3-5 entry.
            get { return this.m服务负责; }
        }
        /// <summary>
        /// 沟通次数(整型 8)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnShowInDefault = false)]
        public long 沟通次数
        {
            // The count is a long, like 引用次数, and both start at 0.
            get { return this.m沟通次数; }
        }
        /// <summary>
        /// 最后沟通(时期时间)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130, ColumnShowInDefault = false)]
        public DateTime 最后沟通
        {
            // 最后沟通 gets width 130 while 最后下单, also a DateTime, gets 85; neither sets a
            // ColumnDataFormatString, unlike 建交日期.
            get { return this.m最后沟通; }
        }
        /// <summary>
        /// 实收金额(货币)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public decimal 实收金额
        {
            // 实收金额 is a decimal starting at 0.00m and is the first column of the 委托信息 band.
            get { return this.m实收金额; }
        }
        /// <summary>
        /// 最后下单(时期时间)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85, ColumnShowInDefault = false)]
        public DateTime 最后下单
        {
            get { return this.m最后下单; }
        }
        /// <summary>
        /// 云端账号(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 云端账号
        {
            // 云端账号 is the only column of the 云端网络 band and carries no hide rule.
            get { return this.m云端账号; }
        }
        /// <summary>
        /// 自定义A(字符串 200)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Linkman_FieldRename_ZiDingYiA")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义A
        {
            // Besides the version rule, the column header is renamed through the MuZi translate
            // type with the key CRM_Linkman_FieldRename_ZiDingYiA; B to E follow the same pattern
            // with their own letter.
            get { return this.m自定义A; }
        }
        /// <summary>
        /// 自定义B(字符串 200)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Linkman_FieldRename_ZiDingYiB")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义B
        {
            get { return this.m自定义B; }
        }
        /// <summary>
        /// 自定义C(字符串 200)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Linkman_FieldRename_ZiDingYiC")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义C
        {
            get { return this.m自定义C; }
        }
        /// <summary>
        /// 自定义D(字符串 200)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Linkman_FieldRename_ZiDingYiD")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义D
        {
            get { return this.m自定义D; }
        }
        /// <summary>
        /// 自定义E(字符串 200)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumnName2Translate(columnName2TranslateType = ColumnName2TranslateType.MuZi, value = "CRM_Linkman_FieldRename_ZiDingYiE")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义E
        {
            // 自定义E closes the 自定义 band; a further custom column would need its own field,
            // property, rename key and an entry in that band's BandColumns.
            get { return this.m自定义E; }
        }
        /// <summary>
        /// 性别(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 性别
        {
            // 性别 sits in the 其他信息 band and, unlike 年龄段, shows by default.
            get { return this.m性别; }
        }
        /// <summary>
        /// 年龄段(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public string 年龄段
        {
            get { return this.m年龄段; }
        }
        /// <summary>
        /// 建交日期(日期)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate", ColumnShowInDefault = false)]
        public DateTime 建交日期
        {
            // The only column with a ColumnDataFormatString, SmallDate, in line with the field
            // comment that this value is a date without a time part.
            get { return this.m建交日期; }
        }
        /// <summary>
        /// 引用次数(整型 8)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60, ColumnShowInDefault = false)]
        public long 引用次数
        {
            // 引用次数 shares the version list of 快捷 and starts out of the default display.
            get { return this.m引用次数; }
        }
        /// <summary>
        /// ID卡序号(字符串 50)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string ID卡序号
        {
            // ID卡序号 and 说明备注 carry no hide rule and show by default in the 其他信息 band.
            get { return this.mID卡序号; }
        }
        /// <summary>
        /// 说明备注(字符串 500)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }
        /// <summary>
        /// 所属客户代号(字符串 20)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public string CustomerCode
        {
            // CustomerCode is hidden and listed in no band, yet OrderByString sorts by it first,
            // so a sort key need not be a shown column.
            get { return this.mCustomerCode; }
        }

        /// <summary>
        /// 引用通讯录联系人(Guid)
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden()]
        public Guid RefLinkLinkManId
        {
            // Hidden, listed in no band and not used in the sort order, like CustomerCode apart
            // from sorting.
            get { return this.mRefLinkLinkManId; }
        }
        #endregion
        #endregion
    }
}
