/*
 * Declares a row model for CRM_CustomerSearchByShortNameView, keyed on 编号 and sorted by 简称, with
 * no paging options set. It derives from EMSModelViewWithId, yet the key column named here is 编号
 * rather than Id. 编号, 类型 and 名称 are read-only, while 简称, 分组, 结算, 电话 and 地址 have public setters.
 */
using System;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerSearchByShortNameView"
        , TableDescription = "客户简称视图")]
    [EMSModelViewTable(
         KeyColumnName = "编号"
        , OrderByString = "简称"
        )]
    public class CustomerSearchByShortNameView : EMSModelViewWithId
    {
        #region  // Properties

        private string m编号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        { get { return this.m编号; } }

        private string m类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 类型
        { get { return this.m类型; } }

        private string m名称 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 名称
        { get { return this.m名称; } }

        /// <summary>
        /// 简称 is the only column named in OrderByString, so renaming this property means editing
        /// that string too.
        /// </summary>
        private string m简称 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 简称
        {
            get { return this.m简称; }
            set { this.m简称 = value; }
        }

        /// <summary>
        /// 分组 is centred and translated through CustomerGroupSpec, which is given as a full type
        /// name in a string.
        /// </summary>
        private string m分组 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public string 分组
        {
            get { return this.m分组; }
            set { this.m分组 = value; }
        }

        /// <summary>
        /// 结算 and the settable fields after it start as string.Empty and keep that value until
        /// assigned.
        /// </summary>
        private string m结算 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 结算
        {
            get { return this.m结算; }
            set { this.m结算 = value; }
        }

        private string m电话 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 110)]
        public string 电话
        {
            get { return this.m电话; }
            set { this.m电话 = value; }
        }

        /// <summary>
        /// 地址 has the widest column in this view at 250 and is hidden behind
        /// ZZZ_Secret_CustomerAddress.
        /// </summary>
        private string m地址 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 250)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        public string 地址
        {
            get { return this.m地址; }
            set { this.m地址 = value; }
        }

        #endregion
    }
}
