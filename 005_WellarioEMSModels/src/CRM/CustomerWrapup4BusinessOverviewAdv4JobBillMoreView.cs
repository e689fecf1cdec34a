/*
 * Summary model for the 工单更多 part of a customer's business overview, keyed and ordered by Code. It
 * holds three decimal figures that start at zero and are exposed read-only without grid-column
 * attributes.
 */
using System;

using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 针对"业务概览" -- "工单更多" 这个功能，建立的复杂视图结果
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_CustomerWrapup4BusinessOverviewAdv4JobBillMoreView", TableDescription = "客户综合信息（工单更多）视图")]
    [EMSModelViewTable(KeyColumnName = "Code", OrderByString = "Code")]
    public class CustomerWrapup4BusinessOverviewAdv4JobBillMoreView : EMSModelView
    {
        #region 字段变量

        /// <summary>
        /// 营业合计
        /// </summary>
        private decimal mJobBill_Cost = 0;

        /// <summary>
        /// 委托工时
        /// </summary>
        private decimal mJobBill_EntrustedWorkTime = 0;

        /// <summary>
        /// 实际工时
        /// </summary>
        private decimal mJobBill_ActualEorkTime = 0;

        #endregion

        public CustomerWrapup4BusinessOverviewAdv4JobBillMoreView() { }

        #region 属性实现

        /// <summary>
        /// 营业合计
        /// </summary>
        [ModelPropertyData()]
        public decimal JobBill_Cost
        {
            get { return this.mJobBill_Cost; }
        }

        /// <summary>
        /// 委托工时
        /// </summary>
        [ModelPropertyData()]
        public decimal JobBill_EntrustedWorkTime
        {
            // Both work-time figures are decimal, so fractional values keep their precision.
            get { return this.mJobBill_EntrustedWorkTime; }
        }

        /// <summary>
        /// 实际工时
        /// </summary>
        [ModelPropertyData()]
        public decimal JobBill_ActualEorkTime
        {
            get { return this.mJobBill_ActualEorkTime; }
        }

        #endregion
    }
}
