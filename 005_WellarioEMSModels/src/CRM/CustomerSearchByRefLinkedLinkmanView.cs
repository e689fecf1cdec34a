/*
 * Declares a read-only row model for CRM_CustomerSearchByRefLinkedLinkmanView, keyed on 编号. It is
 * sorted by CustomerNameFPI, which is not a property of this class, and its table attribute sets
 * no paging options. Every column is a string field starting as string.Empty, and 部门 is the only
 * one with a setter.
 */
using System;

using Wellario.EMS.Models.BDC;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// 快捷方式匹配到的联系人员 =》 匹配客户
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerSearchByRefLinkedLinkmanView"
        , TableDescription = "客户视图（按快捷方式联络人员搜索的）")]
    [EMSModelViewTable(
         KeyColumnName = "编号"
        , OrderByString = "CustomerNameFPI")]
    public class CustomerSearchByRefLinkedLinkmanView : EMSModelView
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

        /// <summary>
        /// 分组 is centred by EMSModelViewColumn2Align4Middle and translated through
        /// CustomerGroupSpec. That type is named in a string, so the compiler does not catch a
        /// rename. Its width here is 70, against 90 in CustomerQuicklyView.
        /// </summary>
        private string m分组 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        public string 分组
        { get { return this.m分组; } }

        private string m名称 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 名称
        { get { return this.m名称; } }

        /// <summary>
        /// 部门 is the one settable property in this view, so it is the only value a caller can
        /// overwrite on an existing instance.
        /// </summary>
        private string m部门 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 部门
        {
            get { return this.m部门; }
            set { this.m部门 = value; }
        }

        private string m职务 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 职务
        { get { return this.m职务; } }

        private string m建交 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 建交
        { get { return this.m建交; } }

        /// <summary>
        /// 地址 is gated by ZZZ_Secret_CustomerAddress, the same purview string used on the address
        /// columns of the other views in this namespace.
        /// </summary>
        private string m地址 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        public string 地址
        { get { return this.m地址; } }

        /// <summary>
        /// 自定义A through 自定义E are five read-only string columns, each 80 wide, with no purview,
        /// translation or hiding attributes.
        /// </summary>
        private string m自定义A = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义A
        { get { return this.m自定义A; } }

        private string m自定义B = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义B
        { get { return this.m自定义B; } }

        private string m自定义C = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义C
        { get { return this.m自定义C; } }

        private string m自定义D = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义D
        { get { return this.m自定义D; } }

        private string m自定义E = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 自定义E
        { get { return this.m自定义E; } }

        #endregion
    }
}
