/*
 * Holds one row of a customer 临欠 balance summary. It has the same columns as
 * CustomerAccountBalanceByMonthly4LinQian4CustomersUniteView, plus a 连锁门店 marker at the front and
 * a hidden 门店编码 at the end. Key and sort order are both 编号, matching the property of that name.
 * Values start as string.Empty, false or 0.00m. 最后登记, 最后审核, 开单锁定, 对账备注 and 价值 have setters, so
 * they can be written back; the other columns are read-only. Column order in the class follows
 * field order, with 连锁门店 first.
 */
using System;
using Dalsalia.Common;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 客户结余（汇总结余）
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalanceByMonthly4LinQian4CustomersView", TableDescription = "客户结余（汇总结余）")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class CustomerAccountBalanceByMonthly4LinQian4CustomersView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        /// <summary>
        /// 客户结余（汇总结余）
        /// </summary>
        public CustomerAccountBalanceByMonthly4LinQian4CustomersView()
            : base()
        {

        }

        /// <summary>
        /// 标记是否是门店连锁体系开发主体的门店（门店连锁体系开发时，本字段有正确值）
        /// </summary>
        private string m连锁门店 = string.Empty;
        /// <summary>
        /// 编号
        /// </summary>
        private string m编号 = string.Empty;
        /// <summary>
        /// 名称
        /// </summary>
        private string m名称 = string.Empty;
        /// <summary>
        /// 分组
        /// </summary>
        private string m分组 = string.Empty;
        /// <summary>
        /// 临欠结余
        /// </summary>
        private decimal m临欠结余 = 0.00m;
        /// <summary>
        /// 未审单数
        /// </summary>
        private string m未审单数 = string.Empty;
        /// <summary>
        /// 未审金额
        /// </summary>
        private string m未审金额 = string.Empty;
        /// <summary>
        /// 最后登记
        /// </summary>
        private string m最后登记 = string.Empty;
        /// <summary>
        /// 最后审核
        /// </summary>
        private string m最后审核 = string.Empty;
        /// <summary>
        /// 开单锁定
        /// </summary>
        private bool m开单锁定 = false;
        /// <summary>
        /// 对账备注
        /// </summary>
        private string m对账备注 = string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        private string m电话 = string.Empty;
        /// <summary>
        /// 价值
        /// </summary>
        private string m价值 = string.Empty;
        /// <summary>
        /// 销售负责
        /// </summary>
        private string m销售负责 = string.Empty;
        /// <summary>
        /// 服务负责
        /// </summary>
        private string m服务负责 = string.Empty;
        /// <summary>
        /// 门店编码
        /// </summary>
        private string m门店编码 = string.Empty;

        /// <summary>
        /// 标记是否是门店连锁体系开发主体的门店（门店连锁体系开发时，本字段有正确值）
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            // Unlike the 连锁门店 columns in the monthly views, this one has a version-hide attribute
            // with the single token "V-*" and a translate attribute naming Shop, at width 120. The
            // getter returns the raw stored string.
            get { return this.m连锁门店; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号
        {
            // 编号 must keep this exact name, because the class attributes refer to it by string as
            // key and sort column.
            get { return this.m编号; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 名称
        {
            get { return this.m名称; }
        }

        /// <summary>
        /// 分组
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 分组
        {
            get { return this.m分组; }
        }

        /// <summary>
        /// 临欠结余
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 临欠结余
        {
            // A read-only decimal starting at 0.00m. It carries the compute attribute under the
            // same purview string as the unaudited count and amount.
            get { return this.m临欠结余; }
        }

        /// <summary>
        /// 未审单数
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 未审单数
        {
            // The count is a string, so it keeps whatever text was stored, including an empty
            // string for an unfilled row. ColumnForceBringToClient is set on it.
            get { return this.m未审单数; }
        }

        /// <summary>
        /// 未审金额
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 未审金额
        {
            // The amount is a string with right alignment and the compute attribute. It starts
            // empty, not as a number.
            get { return this.m未审金额; }
        }

        /// <summary>
        /// 最后登记
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 最后登记
        {
            get { return this.m最后登记; }
            // Both the getter and setter pass the string through unchanged. No date parsing or
            // check is done here.
            set { this.m最后登记 = value; }
        }

        /// <summary>
        /// 最后审核
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 最后审核
        {
            get { return this.m最后审核; }
            // Stores any string given, like the registration column above.
            set { this.m最后审核 = value; }
        }

        /// <summary>
        /// 开单锁定
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 开单锁定
        {
            get { return this.m开单锁定; }
            // The lock is a writable bool that starts as false. It is hidden under the nine listed
            // version tokens.
            set { this.m开单锁定 = value; }
        }

        /// <summary>
        /// 对账备注
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 对账备注
        {
            get { return this.m对账备注; }
            // A writable free-text note. Nothing limits its length or content here.
            set { this.m对账备注 = value; }
        }

        /// <summary>
        /// 电话
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 电话
        {
            // Visibility is tied to a purview string, not a version list. The value itself is
            // returned unchanged.
            get { return this.m电话; }
        }

        /// <summary>
        /// 价值
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 价值
        {
            get { return this.m价值; }
            // A writable raw string. The translate attribute names EnumItem as the type linked to
            // it.
            set { this.m价值 = value; }
        }

        /// <summary>
        /// 销售负责
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 销售负责
        {
            // Hidden under six version tokens, one more than the service-owner column below.
            get { return this.m销售负责; }
        }

        /// <summary>
        /// 服务负责
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 服务负责
        {
            // This list includes 3-7 but not 3-5, so the two owner columns are not always hidden
            // together.
            get { return this.m服务负责; }
        }

        /// <summary>
        /// 门店编码
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Hidden]
        public string 门店编码
        {
            // This column has no width attribute, only the plain hidden attribute, so it is
            // carried in the row but marked hidden. It starts as an empty string.
            get { return this.m门店编码; }
        }
    }
}
