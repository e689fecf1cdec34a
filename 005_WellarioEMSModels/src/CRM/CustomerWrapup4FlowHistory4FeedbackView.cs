/*
 * Declares a read-only row model for CRM_CustomerWrapup4FlowHistory4FeedbackView, keyed on 反馈单号,
 * ordered by Sys4CreateTime DESC and paged 50 rows at a time. Its properties have only getters
 * over private fields that start as string.Empty or DateTime.MinValue. A table-level condition
 * sets strong font on rows whose 审核 value is null or empty.
 */
using System;
using System.Windows.Forms;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// The condition names [审核], the property declared below, inside a string the compiler does not
    /// check, so renaming 审核 means editing this expression. A row with 审核 left at string.Empty
    /// matches; one with any text does not.
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "CRM_CustomerWrapup4FlowHistory4FeedbackView",
        TableDescription = "客户反馈记录")]
    [EMSModelViewTable(
         KeyColumnName = "反馈单号"
        , OrderByString = "Sys4CreateTime DESC"
        , IsEnablePaging = true
        , PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(
        Expression = "IsNullOrEmpty([审核])=True")]
    public class CustomerWrapup4FlowHistory4FeedbackView : EMSModelView
    {
        #region  // Properties

        private string m反馈单号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 反馈单号
        { get { return this.m反馈单号; } }

        /// <summary>
        /// 业务日期 is the only DateTime here and the only column with a ColumnDataFormatString, set to
        /// SmallDate. When unset it holds DateTime.MinValue.
        /// </summary>
        private DateTime m业务日期 = DateTime.MinValue;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 业务日期
        { get { return this.m业务日期; } }

        /// <summary>
        /// 类型 is translated through Wellario.EMS.Models.BDC.EnumItem, named by a string.
        /// </summary>
        private string m类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        { get { return this.m类型; } }

        private string m主题 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 主题
        { get { return this.m主题; } }

        private string m联络人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员
        { get { return this.m联络人员; } }

        private string m处理结论 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 处理结论
        { get { return this.m处理结论; } }

        private string m经手 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        { get { return this.m经手; } }

        private string m审核 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核
        { get { return this.m审核; } }

        /// <summary>
        /// 审核时间 is text starting as string.Empty, unlike the DateTime 业务日期 above.
        /// </summary>
        private string m审核时间 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间
        { get { return this.m审核时间; } }

        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 说明备注
        { get { return this.m说明备注; } }

        #endregion
    }
}
