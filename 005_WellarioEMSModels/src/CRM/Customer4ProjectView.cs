/*
 * Describes one row of the CRM_Customer4ProjectView table as a set of getter-only properties, each
 * backed by a private field with a fixed starting value. The class-level attributes name that
 * table, make 编号 the key and sort column and enable paging, while the property-level attributes
 * attach widths, alignment, translation type strings and version, permission or MuZi strings as
 * metadata. Nothing in this class assigns a field after construction, so a fresh instance reports
 * only the initial values.
 */
using System;
using Dalsalia;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// KeyColumnName and OrderByString are plain strings that both name the 编号 property below, so
    /// renaming that property means editing both; the compiler checks neither against the class.
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName="Wellario.EMS.Models",
          TableName="CRM_Customer4ProjectView",TableDescription="项目客户资料管理",QueryNoLock=true)]
    [EMSModelViewTable(KeyColumnName="编号",OrderByString="编号",IsEnablePaging=true)]
    [EMSModelViewTable4FormatCondition4ForeColor(Expression="CustomerGroupColorString",ColorName="#KnownColors#")]
    public class Customer4ProjectView : EMSModelViewWithId
    {
        /// <summary>
        /// Every string field starts as String.Empty, the numeric ones as 0 or 0.00M and the bool
        /// as false, so no getter returns null on a fresh instance; the DateTime fields start at
        /// new DateTime(), which equals DateTime.MinValue, so a test for a missing date has to
        /// compare against that value rather than null.
        /// </summary>
        private string m连锁门店 = String.Empty;
        private string m编号 = String.Empty;
        private string m类型 = String.Empty;
        private string m名称 = String.Empty;
        private string m分组 = String.Empty;
        private string m项目类型 = String.Empty;
        private string m项目进度 = String.Empty;
        private DateTime m开始日期 = new DateTime();
        /// <summary>
        /// Unlike the DateTime start field just above, this one is a string, so an absent value
        /// reads as String.Empty, not DateTime.MinValue.
        /// </summary>
        private string m结束日期 = String.Empty;
        private string m参与A方 = String.Empty;
        private string m结算 = String.Empty;
        private string m销售负责 = String.Empty;
        private string m服务负责 = String.Empty;
        private string m项目负责 = String.Empty;
        private string m共享 = String.Empty;
        private string m代表 = String.Empty;
        private string m电话 = String.Empty;
        private string m传真 = String.Empty;
        private string m其他 = String.Empty;
        private string m可记账 = String.Empty;
        private string m可预收 = String.Empty;
        private string m价值 = String.Empty;
        private string m关系 = String.Empty;
        private string m信誉等级 = String.Empty;
        private string m客户来源 = String.Empty;
        private string m所属行业 = String.Empty;
        private string m商圈 = String.Empty;
        private string m地址 = String.Empty;
        /// <summary>
        /// The M suffix makes this a decimal literal, and 0.00M keeps a scale of two, so formatting
        /// it with ToString() gives "0.00" rather than "0".
        /// </summary>
        private decimal m信誉额度 = 0.00M;
        private int m信誉账期 = 0;
        private int m无委托提醒 = 0;
        private DateTime m最后委托 = new DateTime();
        private DateTime m最后沟通 = new DateTime();
        private string m网站地址 = String.Empty;
        private string m说明备注 = String.Empty;
        private string m自定义A = String.Empty;
        private string m自定义B = String.Empty;
        private string m自定义C = String.Empty;
        private string m自定义D = String.Empty;
        private string m自定义E = String.Empty;
        private string mCustomerMode = String.Empty;
        private bool mIsShare = false;
        private string mChargeUserCode = String.Empty;
        private string mNameFPI = String.Empty;
        private string mGroupSpecCode = String.Empty;

        /// <summary>
        /// Does nothing beyond chaining to base(); the field initializers above run before the base
        /// constructor is called, so every field already holds its initial value by then.
        /// </summary>
        public Customer4ProjectView()
            : base()
        {
        }
        /// <summary>
        /// "V-*" is a single wildcard entry in the same semicolon-separated form as the longer
        /// version lists below; the translate TypeString is only a string holding a full type name,
        /// so the compiler does not check that the GSS.Shop type exists.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="V-*")]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 编号
        {
            get { return m编号; }
        }
        /// <summary>
        /// The same EnumItem TypeString is copied onto many columns below; being an unchecked
        /// string, a typo in any one copy is not caught at build time.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        {
            get { return m类型; }
        }
        /// <summary>
        /// The purview string ZZZ_Secret_Customer is also used on 客户名称 in FeedbackBillView, while
        /// 代表 and 电话 here use a separate phone purview and 地址 its own address purview.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 210)]
        public string 名称
        {
            get { return m名称; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString="Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public string 分组
        {
            get { return m分组; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 项目类型
        {
            get { return this.m项目类型; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 项目进度
        {
            get { return this.m项目进度; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public DateTime 开始日期
        {
            get { return this.m开始日期; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 结束日期
        {
            get { return this.m结束日期; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 参与A方
        {
            get { return this.m参与A方; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 结算
        {
            get { return this.m结算; }
        }
        /// <summary>
        /// 销售负责 and 服务负责 share this six-entry list; 项目负责 below uses the three-entry list
        /// "3-7;5-7;V-7", every entry of which also appears here.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 销售负责
        {
            get { return this.m销售负责; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 服务负责
        {
            get { return this.m服务负责; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 项目负责
        {
            get { return this.m项目负责; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 共享
        {
            get { return this.m共享; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 代表
        {
            get { return this.m代表; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 电话
        {
            get { return this.m电话; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 传真
        {
            get { return this.m传真; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 其他
        {
            get { return this.m其他; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 可记账
        {
            get { return this.m可记账; }
        }
        /// <summary>
        /// This nine-entry list contains every entry of the lists on 销售负责 and 项目负责 plus the three
        /// entries ending in -3, so any version listed on those columns is listed here too.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 可预收
        {
            get { return this.m可预收; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 价值
        {
            get { return this.m价值; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 关系
        {
            get { return this.m关系; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 信誉等级
        {
            get { return this.m信誉等级; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户来源
        {
            get { return this.m客户来源; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 所属行业
        {
            get { return m所属行业; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 商圈
        {
            get { return m商圈; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 185)]
        public string 地址
        {
            get { return this.m地址; }
        }
        /// <summary>
        /// 信誉额度, 信誉账期 and 无委托提醒 carry identical copies of the wildcard list "3-*;5-*;V-*", so
        /// changing the rule for one means editing all three attributes.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 信誉额度
        {
            get { return this.m信誉额度; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 信誉账期
        {
            get { return this.m信誉账期; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public int 无委托提醒
        {
            get { return this.m无委托提醒; }
        }
        /// <summary>
        /// An unset value is DateTime.MinValue, and formatting it yields a year-1 date rather than
        /// an empty string, so code that shows or compares this column has to treat that value as
        /// absent itself.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 最后委托
        {
            get { return this.m最后委托; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 最后沟通
        {
            get { return this.m最后沟通; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 网站地址
        {
            get { return this.m网站地址; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 说明备注
        {
            get { return m说明备注; }
        }
        /// <summary>
        /// Each of the five 自定义 columns repeats the 项目负责 version list and a MuZi attribute whose
        /// MuZiCode differs only in the final letter, A to E; MuZiValue is the string "1", not a
        /// number.
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_FieldRename_ZiDingYiA",MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义A
        {
            get { return m自定义A; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_FieldRename_ZiDingYiB",MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义B
        {
            get { return m自定义B; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_FieldRename_ZiDingYiC",MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义C
        {
            get { return m自定义C; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_FieldRename_ZiDingYiD",MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义D
        {
            get { return m自定义D; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-7;5-7;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode="CRM_Customer_FieldRename_ZiDingYiE",MuZiValue="1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义E
        {
            get { return m自定义E; }
        }
        /// <summary>
        /// From here to the end the properties carry ModelPropertyData but, except GroupSpecCode,
        /// no EMSModelViewColumn attribute.
        /// </summary>
        [ModelPropertyData()]
        public string CustomerMode
        {
            get { return mCustomerMode; }
        }
        /// <summary>
        /// Typed bool, so an unset value is false, unlike the string 共享 column above, whose unset
        /// value is String.Empty.
        /// </summary>
        [ModelPropertyData()]
        public bool IsShare
        {
            get { return mIsShare; }
        }
        [ModelPropertyData()]
        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
        }
        [ModelPropertyData()]
        public string NameFPI
        {
            get { return mNameFPI; }
        }
        [ModelPropertyData()]
        [EMSModelViewColumn(),EMSModelViewColumn2Hidden()]
        public string GroupSpecCode
        {
            get { return mGroupSpecCode; }
        }
    }
}
