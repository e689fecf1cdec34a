/*
 * Row model for CRM_LinkmanWrapup4FlowHistory4MarketingActivityView, carrying sixteen columns
 * about an activity and a response to it. The class attributes make 活动编号 the key column, order
 * rows by Sys4CreateTime descending (a column this class does not declare), and ask for pages of
 * 50. Of the sixteen properties, only 响应客户 has a setter, so it is the one value among them that
 * code outside the class can replace on an existing instance.
 */
using System;
using Dalsalia.Data.Attributes;
using Dalsalia;
using Dalsalia.Data;

namespace Wellario.EMS.Models.CRM
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_LinkmanWrapup4FlowHistory4MarketingActivityView", TableDescription = "联络人员活动记录")]
    [EMSModelViewTable(KeyColumnName = "活动编号", OrderByString = "Sys4CreateTime DESC", IsEnablePaging = true, PagingSize = 50)]
    public class LinkmanWrapup4FlowHistory4MarketingActivityView : EMSModelViewWithId
    {
        private string m活动编号 = string.Empty;
        private string m活动主题 = string.Empty;
        private string m特征标签 = string.Empty;
        /// <summary>
        /// The two DateTime fields have no initializer, so until they are set they hold
        /// default(DateTime), which is 0001-01-01 00:00:00. These fields are not nullable, so a
        /// missing time can only be detected by comparing against that value.
        /// </summary>
        private DateTime m开始时间;
        private DateTime m结束时间;
        private string m负责人员 = string.Empty;
        /// <summary>
        /// 活动预算 and 后续销售金额 start at 0.00m. Unlike the money columns in
        /// CustomerValueAnalysis4BusinessesView, they declare no ColumnDataFormatString.
        /// </summary>
        private decimal m活动预算 = 0.00m;
        private string m目标说明 = string.Empty;
        private string m执行说明 = string.Empty;
        /// <summary>
        /// 目标数量 defaults to 0, so a target that was never set looks the same to callers as a real
        /// target of zero.
        /// </summary>
        private int m目标数量 = 0;
        private string m响应客户 = string.Empty;
        private string m响应标签 = string.Empty;
        private string m响应说明 = string.Empty;
        private string m后续说明 = string.Empty;
        /// <summary>
        /// 后续完成 defaults to false, so a row where it was never set reads the same as one marked not
        /// done.
        /// </summary>
        private bool m后续完成 = false;
        private decimal m后续销售金额 = 0.00m;
        public LinkmanWrapup4FlowHistory4MarketingActivityView()
            : base()
        {
        }

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 活动编号
        {
            get
            {
                return this.m活动编号;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 活动主题
        {
            get
            {
                return this.m活动主题;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 特征标签
        {
            get
            {
                return this.m特征标签;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 开始时间
        {
            get
            {
                return this.m开始时间;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public DateTime 结束时间
        {
            get
            {
                return this.m结束时间;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责人员
        {
            get
            {
                return this.m负责人员;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 活动预算
        {
            get
            {
                return this.m活动预算;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 目标说明
        {
            get
            {
                return this.m目标说明;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 执行说明
        {
            get
            {
                return this.m执行说明;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public int 目标数量
        {
            get
            {
                return this.m目标数量;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 180)]
        public string 响应客户
        {
            get
            {
                return this.m响应客户;
            }
            // This setter is the only write path in the class and stores value exactly as given.
            // Assigning null therefore makes the getter return null instead of string.Empty.
            set
            {
                this.m响应客户 = value;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 响应标签
        {
            get
            {
                return this.m响应标签;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 响应说明
        {
            get
            {
                return this.m响应说明;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 后续说明
        {
            get
            {
                return this.m后续说明;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 后续完成
        {
            get
            {
                return this.m后续完成;
            }
        }
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 后续销售金额
        {
            get
            {
                return this.m后续销售金额;
            }
        }
    }
}
