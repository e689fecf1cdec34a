/*
 * Defines a read-only row model over the CRM_CustomerRALROTOCallReminderView table, pairing
 * customer columns with one contact's columns. ModelPropertyData tags each property as model data,
 * and EMSModelViewColumn gives most of them a manual auto-width; other attributes ask for middle
 * alignment, translation through a named model type, or hiding by version or purview string. Each
 * property returns its private m-prefixed field, and nothing in the class assigns those fields. A
 * new instance therefore reads as empty strings, zero, DateTime.MinValue and Guid.Empty until
 * values are supplied from outside the class.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 印特移动来电提醒客户和联络人信息
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerRALROTOCallReminderView", TableDescription = "印特移动来电提醒客户和联络人信息")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class CustomerRALROTOCallReminderView : EMSModelView
    {
        #region Constructor

        /// <summary>
        /// The constructor sets nothing itself; every starting value comes from the field
        /// initializers.
        /// </summary>
        public CustomerRALROTOCallReminderView() { }

        #endregion

        #region Methods

        #endregion


        #region Publics

        /// <summary>
        /// The value is kept as a raw string and tagged for translation through the Shop model
        /// type. Its version hide rule lists only the single pattern V-*, a shorter list than the
        /// one on 预存.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }
        private string m连锁门店 = string.Empty;

        /// <summary>
        /// The class-level EMSModelViewTable attribute names 编号 by string as both the key column
        /// and the sort order. Renaming this property therefore means changing those two strings to
        /// match.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号
        {
            get { return m编号; }
        }
        private string m编号 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        {
            get { return m类型; }
        }
        private string m类型 = string.Empty;

        /// <summary>
        /// 分组 is translated through CustomerGroupSpec, so the stored string is a value to be
        /// resolved, not display text.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 分组
        {
            get { return m分组; }
        }
        private string m分组 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 名称
        {
            get { return m名称; }
        }
        private string m名称 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 客户简称
        {
            get { return m客户简称; }
        }
        private string m客户简称 = string.Empty;

        /// <summary>
        /// 电话 and 地址 each carry their own purview hide string, so the two columns are governed
        /// separately.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 电话
        {
            get { return m电话; }
        }
        private string m电话 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 185)]
        public string 地址
        {
            get { return m地址; }
        }
        private string m地址 = string.Empty;

        /// <summary>
        /// 商圈 is translated through the BilayerSub model type rather than shown as stored.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.BilayerSub")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 商圈
        {
            get { return m商圈; }
        }
        private string m商圈 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 结算
        {
            get { return m结算; }
        }
        private string m结算 = string.Empty;

        /// <summary>
        /// 预存 combines middle alignment with a three-pattern version hide rule; 结算 above has the
        /// alignment but no hide rule.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 预存
        {
            get { return m预存; }
        }
        private string m预存 = string.Empty;

        /// <summary>
        /// 信誉额度, 信誉账期 and 最后沟通日 share the same nine-entry version hide list. An edit to that list
        /// has to be repeated on all three to keep them consistent.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 信誉额度
        {
            get { return m信誉额度; }
        }
        /// <summary>
        /// An unfilled row reports zero credit, not an absent value, because decimal cannot be null
        /// here.
        /// </summary>
        private decimal m信誉额度 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 信誉账期
        {
            get { return m信誉账期; }
        }
        private int m信誉账期 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 未下单天数
        {
            get { return m未下单天数; }
        }
        private int m未下单天数 = 0;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 最后下单日
        {
            get { return m最后下单日; }
        }
        /// <summary>
        /// DateTime.MinValue is the unfilled default, and the code cannot tell it apart from a real
        /// date of that value. The SmallDate format applies to whatever date is present.
        /// </summary>
        private DateTime m最后下单日 = DateTime.MinValue;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public DateTime 最后沟通日
        {
            get { return m最后沟通日; }
        }
        private DateTime m最后沟通日 = DateTime.MinValue;

        /// <summary>
        /// 销售负责 and 服务负责 use shorter version lists that differ by one entry. 销售负责 includes 3-5 and
        /// 服务负责 does not.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 销售负责
        {
            get { return m销售负责; }
        }
        private string m销售负责 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 服务负责
        {
            get { return m服务负责; }
        }
        private string m服务负责 = string.Empty;

        /// <summary>
        /// From here on, the contact columns carry no hide rules. 联络人员手机 and 联络人员电话 are shown
        /// without the purview string that 电话 uses.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人姓名
        {
            get { return m联络人姓名; }
        }
        private string m联络人姓名 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联络人员手机
        {
            get { return m联络人员手机; }
        }
        private string m联络人员手机 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 联络人员电话
        {
            get { return m联络人员电话; }
        }
        private string m联络人员电话 = string.Empty;

        /// <summary>
        /// 联络人员类型 is translated through the EnumItem model type.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 联络人员类型
        {
            get { return m联络人员类型; }
        }
        private string m联络人员类型 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 部门
        {
            get { return m部门; }
        }
        private string m部门 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 职务
        {
            get { return m职务; }
        }
        private string m职务 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 负责人员
        {
            get { return m负责人员; }
        }
        private string m负责人员 = string.Empty;

        /// <summary>
        /// 联络人员Id has ModelPropertyData but no EMSModelViewColumn, so it sets no column width. Its
        /// default is Guid.Empty.
        /// </summary>
        [ModelPropertyData]
        public Guid 联络人员Id
        {
            get { return m联络人员Id; }
        }
        private Guid m联络人员Id = Guid.Empty;

        #endregion
    }
}
