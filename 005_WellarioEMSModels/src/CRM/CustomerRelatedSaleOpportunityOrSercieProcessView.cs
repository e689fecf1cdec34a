/*
 * Declares a read-only row model for CRM_CustomerRelatedSaleOpportunityOrSercieProcessView, keyed
 * on Id and paged 50 rows at a time. Id is not among the properties declared here. Each declared
 * property has only a getter over a private string that starts empty.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerRelatedSaleOpportunityOrSercieProcessView"
        , TableDescription = "客户相关的销售机会与服务过程记录（活动的）")]
    [EMSModelViewTable(
         KeyColumnName = "Id"
        , OrderByString = "类型,当前阶段"
        , IsEnablePaging = true
        , PagingSize = 50
        )]
    public class CustomerRelatedSaleOpportunityOrSercieProcessView : EMSModelViewWithId
    {
        #region  // Properties

        /// <summary>
        /// 类型 is the only column that sets ColumnForceBringToClient = true, and it is also the
        /// first sort key.
        /// </summary>
        private string m类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80, ColumnForceBringToClient = true)]
        public string 类型
        { get { return this.m类型; } }

        private string m主题 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 主题
        { get { return this.m主题; } }

        private string m状态 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 状态
        { get { return this.m状态; } }

        /// <summary>
        /// 当前阶段 is the second sort key, so it only orders rows whose 类型 values are equal.
        /// </summary>
        private string m当前阶段 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 当前阶段
        { get { return this.m当前阶段; } }

        private string m阶段备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 阶段备注
        { get { return this.m阶段备注; } }

        private string m负责人员 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 负责人员
        { get { return this.m负责人员; } }

        /// <summary>
        /// Code carries both EMSModelViewColumn and EMSModelViewColumn2Hidden, and unlike the other
        /// columns it sets no width.
        /// </summary>
        private string mCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string Code
        { get { return this.mCode; } }

        #endregion
    }
}
