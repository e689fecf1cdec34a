/*
 * Declares a read-only row model for CRM_CustomerSubNegotiatedPricesView, keyed on Id and paged 50
 * rows at a time. It is ordered by the hidden BusinessSubCode column. Every property has only a
 * getter.
 */
using System;

using Wellario.EMS.Models.BDC;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerSubNegotiatedPricesView"
        , TableDescription = "客户所属协议价格")]
    [EMSModelViewTable(
         KeyColumnName = "Id"
        , OrderByString = "BusinessSubCode"
        , IsEnablePaging = true
        , PagingSize = 50)]
    public class CustomerSubNegotiatedPricesView : EMSModelViewWithId
    {
        #region  // Properties

        private string m经营项目 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        public string 经营项目
        { get { return this.m经营项目; } }

        private string m定价量级 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 定价量级
        { get { return this.m定价量级; } }

        /// <summary>
        /// 标价 and 协议价 start at 0.000M. decimal keeps that scale, so an unset value formats as 0.000
        /// rather than 0.
        /// </summary>
        private decimal m标价 = 0.000M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 标价
        { get { return this.m标价; } }

        private decimal m协议价 = 0.000M;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 协议价
        { get { return this.m协议价; } }

        /// <summary>
        /// 开始日期 is a DateTime defaulting to DateTime.MinValue, so an unset start date has no null
        /// state.
        /// </summary>
        private DateTime m开始日期 = DateTime.MinValue;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public DateTime 开始日期
        { get { return this.m开始日期; } }

        private string m说明备注 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 说明备注
        { get { return this.m说明备注; } }

        /// <summary>
        /// BusinessSubCode has no visible column yet is the only sort key in OrderByString, so
        /// renaming it means editing that string.
        /// </summary>
        private string mBusinessSubCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string BusinessSubCode
        { get { return mBusinessSubCode; } }

        #endregion  // Properties
    }
}
