/*
 * Defines a read-only row model over the CRM_LinkmanWrapup4FlowHistory4JobView table, with 工单编号 as
 * the key, paged 50 at a time and sorted by Sys4CreateTime descending. Two format conditions
 * apply: strong font while 审核 is null or empty, and a Red back color when 实收 is below zero.
 * Several columns combine version hide rules with purview hide rules or a MuZi hide rule. The five
 * decimal amounts share compute and finance-hide attributes. Each property only returns its
 * private field.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 联络人员工单记录
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanWrapup4FlowHistory4JobView", TableDescription = "联络人员工单记录")]
    [EMSModelViewTable(KeyColumnName = "工单编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [实收] < 0 ", ColorName = "Red")]
    public class LinkmanWrapup4FlowHistory4JobView : EMSModelView
    {
        #region Constructor

        /// <summary>
        /// The constructor sets nothing; all values start from the field initializers.
        /// </summary>
        public LinkmanWrapup4FlowHistory4JobView() { }

        #endregion

        #region Methods

        #endregion


        #region Publics

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 工单编号
        {
            get { return m工单编号; }
        }
        private string m工单编号 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 客户
        {
            get { return m客户; }
        }
        private string m客户 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 任务
        {
            get { return m任务; }
        }
        private string m任务 = string.Empty;

        /// <summary>
        /// 项目 has two independent hide rules: the nine-entry version list, and a MuZi rule keyed by
        /// the PPM_JobBill_IsUseProjectName code with value "1".
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "PPM_JobBill_IsUseProjectName", MuZiValue = "1")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 项目
        {
            get { return m项目; }
        }
        private string m项目 = string.Empty;

        /// <summary>
        /// 工单类型 is translated through EnumItem and also hidden for the V-*, 3-* and 5-* version
        /// patterns.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 工单类型
        {
            get { return m工单类型; }
        }
        private string m工单类型 = string.Empty;

        /// <summary>
        /// 特征标签 uses the same nine-entry version list as 项目, but has no MuZi rule.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 特征标签
        {
            get { return m特征标签; }
        }
        private string m特征标签 = string.Empty;

        /// <summary>
        /// 联系人员 and 联系电话 each stack the three-pattern version rule with a purview rule. The two
        /// purview strings differ, so the phone is governed separately from the name.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Customer")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联系人员
        {
            get { return m联系人员; }
        }
        private string m联系人员 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-*;5-*;V-*")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 联系电话
        {
            get { return m联系电话; }
        }
        private string m联系电话 = string.Empty;

        /// <summary>
        /// 委托时间 is a DateTime with no ColumnDataFormatString, unlike the SmallDate columns in the
        /// other views. It defaults to DateTime.MinValue.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 委托时间
        {
            get { return m委托时间; }
        }
        private DateTime m委托时间 = DateTime.MinValue;

        /// <summary>
        /// 实售, 抹零, 实收, 已结 and 未结 all carry the same compute and finance-hide attributes. Nothing in
        /// this class computes one amount from another; each simply returns its field.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实售
        {
            get { return m实售; }
        }
        private decimal m实售 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public decimal 抹零
        {
            get { return m抹零; }
        }
        private decimal m抹零 = 0.00M;

        /// <summary>
        /// 实收 is named in the back-color expression " [实收] &lt; 0 ". A row with 实收 = -20.00 matches
        /// and is colored Red, while the 0.00 default does not match.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 实收
        {
            get { return m实收; }
        }
        private decimal m实收 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 已结
        {
            get { return m已结; }
        }
        private decimal m已结 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 未结
        {
            get { return m未结; }
        }
        private decimal m未结 = 0.00M;

        /// <summary>
        /// 接待人员 and 业绩人员 share the six-entry version hide list.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 接待人员
        {
            get { return m接待人员; }
        }
        private string m接待人员 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 业绩人员
        {
            get { return m业绩人员; }
        }
        private string m业绩人员 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }
        private string m经手 = string.Empty;

        /// <summary>
        /// 审核 is named by string in the strong-font condition. Its string.Empty default makes a
        /// fresh instance render bold.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核
        {
            get { return m审核; }
        }
        private string m审核 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间
        {
            get { return m审核时间; }
        }
        private string m审核时间 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        {
            get { return m说明备注; }
        }
        private string m说明备注 = string.Empty;

        #endregion
    }
}
