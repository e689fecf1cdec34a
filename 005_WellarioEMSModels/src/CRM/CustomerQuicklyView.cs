/*
 * Declares a read-only row model for the CRM_CustomerQuicklyView table. ModelPropertyDataAttribute
 * marks each column, and the EMSModelView* attributes set its grid width, purview gating or hidden
 * state. Only ShopOrder and BOSSUserCode can be assigned from outside. Every other property reads
 * a private field that starts as string.Empty or false.
 */
using System;
using System.Windows.Forms;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// The key column 编号 and the order list ShopOrder,名称 name properties below as plain text, so
    /// renaming either property means editing these strings too. ShopOrder comes first, so 名称 only
    /// orders rows that share a ShopOrder value. Paging is on at 25 rows per page.
    /// </summary>
    [Serializable()]
    [ModelDataAttribute(
         DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "CRM_CustomerQuicklyView"
        , TableDescription = "客户快速搜索"
        , QueryNoLock = true)]
    [EMSModelViewTable(
         KeyColumnName = "编号"
        , OrderByString = "ShopOrder,名称"
        , IsEnablePaging = true
        , PagingSize = 25
        )]
    public class CustomerQuicklyView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        #region  // Properties

        /// <summary>
        /// Like the other columns without a setter, this field keeps string.Empty unless the
        /// private field itself is written.
        /// </summary>
        private string m编号 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 编号
        { get { return this.m编号; } }

        private string m类型 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 20)]
        public string 类型
        { get { return this.m类型; } }

        private string m名称 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        public string 名称
        { get { return this.m名称; } }

        /// <summary>
        /// The translate type is a full type name held in a string, so the compiler does not catch
        /// a rename or move of CustomerGroupSpec.
        /// </summary>
        private string m分组 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 分组
        { get { return this.m分组; } }

        /// <summary>
        /// 代表 is gated by the same ZZZ_Secret_CustomerPhone purview as 电话 below.
        /// </summary>
        private string m代表 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 代表
        { get { return this.m代表; } }

        private string m电话 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        public string 电话
        { get { return this.m电话; } }

        /// <summary>
        /// 标签 has four conditions at once: a version list of six semicolon-separated entries, the
        /// CRM_Customer_IsEnableLabelFunction MuZi code with value "1", the CRM_CustomerLabel_Load
        /// purview, and a width of 200.
        /// </summary>
        private string m标签 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString="3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 200)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "CRM_CustomerLabel_Load")]
        [EMSModelViewColumn2Hidden4MuZi(MuZiCode = "CRM_Customer_IsEnableLabelFunction", MuZiValue = "1")]
        public string 标签
        { get { return this.m标签; } }

        private string m结算 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 40)]
        public string 结算
        { get { return this.m结算; } }

        private string m地址 = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 150)]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerAddress")]
        public string 地址
        { get { return this.m地址; } }

        /// <summary>
        /// This property and the three after it carry ModelPropertyDataAttribute like the visible
        /// columns but are marked EMSModelViewColumn2Hidden, so they get no grid column.
        /// </summary>
        private string mGroupSpecCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string GroupSpecCode
        { get { return this.mGroupSpecCode; } }

        private bool mIsLockInNewJobBill = false;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public bool IsLockInNewJobBill
        { get { return this.mIsLockInNewJobBill; } }

        private string mCustomerChargeUserCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string CustomerChargeUserCode
        { get { return this.mCustomerChargeUserCode; } }

        /// <summary>
        /// ShopOrder is hidden yet is the first sort key in OrderByString. Unlike the read-only
        /// columns, it and BOSSUserCode have public setters, so callers can overwrite them on an
        /// existing instance.
        /// </summary>
        private long mShopOrder;
        /// <summary>
        /// System,Shop序号,系统的,商家门店的序号
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public long ShopOrder
        {
            get { return mShopOrder; }
            set { mShopOrder = value; }
        }

        private string mBOSSUserCode = string.Empty;
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string BOSSUserCode
        {
            get { return mBOSSUserCode; }
            set { mBOSSUserCode = value; }
        }

        #endregion
    }
}
