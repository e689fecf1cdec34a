/*
 * Defines a read-only row model over the CRM_LinkmanWrapup4FlowHistory4FeedbackView table, with
 * 反馈单号 as the key. Rows are paged 50 at a time, sorted by Sys4CreateTime descending, and shown in
 * strong font while 审核 is null or empty. Every property except 客户 only returns its private field.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 联络人员反馈记录
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanWrapup4FlowHistory4FeedbackView", TableDescription = "联络人员反馈记录")]
    [EMSModelViewTable(KeyColumnName = "反馈单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    public class LinkmanWrapup4FlowHistory4FeedbackView : EMSModelView
    {
        #region Constructor

        /// <summary>
        /// The constructor sets nothing; the field initializers give the defaults.
        /// </summary>
        public LinkmanWrapup4FlowHistory4FeedbackView() { }

        #endregion

        #region Methods

        #endregion


        #region Publics

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 反馈单号
        {
            get { return m反馈单号; }
        }
        private string m反馈单号 = string.Empty;

        /// <summary>
        /// 业务日期 is a real DateTime here, formatted as SmallDate. It stays DateTime.MinValue when no
        /// value is supplied.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 业务日期
        {
            get { return m业务日期; }
        }
        private DateTime m业务日期 = DateTime.MinValue;

        /// <summary>
        /// 类型 holds a value that is translated through the EnumItem model type.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        {
            get { return m类型; }
        }
        private string m类型 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 主题
        {
            get { return m主题; }
        }
        private string m主题 = string.Empty;

        /// <summary>
        /// 客户 is the one property in this class with a setter. Callers can therefore overwrite the
        /// customer text on an existing instance, while every other column stays read-only.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 客户
        {
            get { return m客户; }
            set { m客户 = value; }
        }
        private string m客户 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员
        {
            get { return m联络人员; }
        }
        private string m联络人员 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 处理结论
        {
            get { return m处理结论; }
        }
        private string m处理结论 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return m经手; }
        }
        private string m经手 = string.Empty;

        /// <summary>
        /// 审核 is named by string in the strong-font expression, so renaming it needs that
        /// expression changed too.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核
        {
            get { return m审核; }
        }
        private string m审核 = string.Empty;

        /// <summary>
        /// The audit time is kept as a string, not a DateTime.
        /// </summary>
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
