/*
 * Paged grid model for a customer's outgoing records, keyed on 支出单号, newest first by
 * Sys4CreateTime and fetched 50 rows per page. Two row formats apply: rows whose 审核 is null or
 * empty use a strong font, and rows with a negative 支出金额 get a red background. For example, 支出金额 =
 * -200.00 turns red while 0.00 does not. The money and account columns are tied to the
 * ZZZ_Secret_Finance purview, and only 联络人员 has a setter.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 客户支出记录视图
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4FlowHistory4OutgoingView", TableDescription = "客户支出记录")]
    [EMSModelViewTable(KeyColumnName = "支出单号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    [EMSModelViewTable4FormatCondition4StrongFont(Expression = "IsNullOrEmpty([审核])=True")]
    [EMSModelViewTable4FormatCondition4BackColor(Expression = " [支出金额] < 0 ", ColorName = "Red")]
    public class CustomerWrapup4FlowHistory4OutgoingView : EMSModelView
    {
        #region 字段变量

        /// <summary>
        /// The two dates differ in type: 业务日期 is a DateTime defaulting to DateTime.MinValue, while
        /// 审核时间 is a string defaulting to empty.
        /// </summary>
        private string m支出单号 = string.Empty;
        private DateTime m业务日期 = DateTime.MinValue;
        private string m联络人员 = string.Empty;
        private string m业务摘要 = string.Empty;
        private string m详细说明 = string.Empty;
        private decimal m支出金额 = 0.00M;
        private string m出账科目 = string.Empty;
        private string m成本科目 = string.Empty;
        private string m支付方式 = string.Empty;
        private string m已收发票 = string.Empty;
        private string m票据信息 = string.Empty;
        private string m经手 = string.Empty;
        private string m审核 = string.Empty;
        private string m审核时间 = string.Empty;
        private string m说明备注 = string.Empty;

        #endregion

        public CustomerWrapup4FlowHistory4OutgoingView() { }

        #region 属性实现

        /// <summary>
        /// 支出单号
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 160)]
        public string 支出单号
        {
            get { return this.m支出单号; }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnDataFormatString = "SmallDate")]
        public DateTime 业务日期
        {
            // Displayed with the SmallDate format. An unset value is DateTime.MinValue.
            get { return this.m业务日期; }
        }

        /// <summary>
        /// 联络人员
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 联络人员
        {
            // Settable, so code holding an instance can replace the contact after the row is
            // built.
            get { return this.m联络人员; }
            set { this.m联络人员 = value; }
        }

        /// <summary>
        /// 业务摘要
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 业务摘要
        {
            get { return this.m业务摘要; }
        }

        /// <summary>
        /// 详细说明
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200, ColumnShowInDefault = false)]
        public string 详细说明
        {
            // Marked ColumnShowInDefault = false, the only column in this view with that setting.
            get { return this.m详细说明; }
        }

        /// <summary>
        /// 支出金额
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 支出金额
        {
            // Footer computed under ZZZ_Secret_GridFooter and hidden under ZZZ_Secret_Finance.
            // This is also the value the red-background rule compares with zero.
            get { return this.m支出金额; }
        }

        /// <summary>
        /// 出账科目
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 出账科目
        {
            // Shares the ZZZ_Secret_Finance purview with 支出金额 and 成本科目.
            get { return this.m出账科目; }
        }

        /// <summary>
        /// 成本科目
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_Finance")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        public string 成本科目
        {
            get { return this.m成本科目; }
        }

        /// <summary>
        /// 支付方式
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 支付方式
        {
            // Marked for translation through Wellario.EMS.Models.BDC.EnumItem.
            get { return this.m支付方式; }
        }

        /// <summary>
        /// 已收发票
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn2Align4Middle()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 已收发票
        {
            // A string rather than a boolean, centred through EMSModelViewColumn2Align4Middle.
            get { return this.m已收发票; }
        }

        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 票据信息
        {
            get { return this.m票据信息; }
        }

        /// <summary>
        /// 经手
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 经手
        {
            get { return this.m经手; }
        }

        /// <summary>
        /// 审核
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 审核
        {
            // An empty value here is what triggers the class's strong-font rule, since that rule
            // tests IsNullOrEmpty on this column.
            get { return this.m审核; }
        }

        /// <summary>
        /// 审核时间
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 审核时间
        {
            // Kept as a string, so its text is shown as stored, without a date format.
            get { return this.m审核时间; }
        }

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyData()]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 说明备注
        {
            get { return this.m说明备注; }
        }

        #endregion
    }
}
