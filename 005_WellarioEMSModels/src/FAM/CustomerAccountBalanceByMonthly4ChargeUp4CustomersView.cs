/*
 * Models one row of the per-store charge-account summary,
 * FAM_CustomerAccountBalanceByMonthly4ChargeUp4CustomersView, keyed and sorted on 编号, without
 * paging, bands or row colours. It carries the same customer, balance, credit and lock columns as
 * the united summary, adds a store column and a hidden store code, and uses narrower widths for
 * some columns. Each column pairs a private field and default with a property whose attributes
 * control the grid. Read-only properties can only hold values written into their fields from
 * outside, while the credit, date, lock, remark, value and month-end columns can be set.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    ///  模型视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalanceByMonthly4ChargeUp4CustomersView", TableDescription = "客户结余（汇总结余）")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class CustomerAccountBalanceByMonthly4ChargeUp4CustomersView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        /// <summary>
        /// The constructor is empty, so each instance keeps its field defaults until loaded.
        /// </summary>
        public CustomerAccountBalanceByMonthly4ChargeUp4CustomersView()
        {
        }

        #region 模型属性

        private string m连锁门店 = string.Empty;

        /// <summary>
        /// The store is shown through GSS.Shop and hidden for any version matching V-*.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "V-*")]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.GSS.Shop")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 120)]
        public string 连锁门店
        {
            get { return m连锁门店; }
        }

        private string m编号 = string.Empty;

        /// <summary>
        /// This is the key and sort column, 70 wide here against 80 in the united summary.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号
        {
            get { return m编号; }
        }

        private string m名称 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 130)]
        public string 名称
        {
            get { return m名称; }
        }

        private string m分组 = string.Empty;

        /// <summary>
        /// The stored group value is shown through CRM.CustomerGroupSpec.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.CRM.CustomerGroupSpec")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 分组
        {
            get { return m分组; }
        }

        private decimal m记账结余 = 0.00M;

        /// <summary>
        /// The decimal balance is marked for computation under ZZZ_Secret_GridFooter.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public decimal 记账结余
        {
            get { return m记账结余; }
        }

        /// <summary>
        /// This count is a string that is still marked for footer computation, and it is the only
        /// column here forced to the client.
        /// </summary>
        private string m未审单数 = string.Empty;

        /// <summary>
        ///  读取客户的未审核通道费记账单据数，用于显示，超过设置政策的未审核通道费记账单据数，将会锁定客户无法开单，必填项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65, ColumnForceBringToClient = true)]
        public string 未审单数
        {
            get { return m未审单数; }
        }

        /// <summary>
        /// The amount is stored as a string and right-aligned.
        /// </summary>
        private string m未审金额 = string.Empty;

        /// <summary>
        ///  读取客户的未审核通道费记账单据总金额，用于显示，超过设置政策的未审核通道费记账单据的总金额，将会锁定客户无法开单，必填项
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn2Align4Right]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 未审金额
        {
            get { return m未审金额; }
        }

        /// <summary>
        /// The registration and review markers are settable strings with no date parsing in this
        /// class.
        /// </summary>
        private string m最后登记 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 最后登记
        {
            get
            {
                return m最后登记;
            }
            set { m最后登记 = value; }
        }

        private string m最后审核 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 90)]
        public string 最后审核
        {
            get
            {
                return m最后审核;
            }
            set { m最后审核 = value; }
        }

        /// <summary>
        /// Credit period, overdue amount, credit limit and over-limit amount are all strings. The
        /// class keeps no numeric link between them.
        /// </summary>
        private string m信誉账期 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 50)]
        public string 信誉账期
        {
            get
            {
                return m信誉账期;
            }
            set { m信誉账期 = value; }
        }

        private string m超期金额 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public string 超期金额
        {
            get
            {
                return m超期金额;
            }
            set { m超期金额 = value; }
        }

        private string m信誉额度 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 信誉额度
        {
            get
            {
                return m信誉额度;
            }
            set { m信誉额度 = value; }
        }

        private string m超额金额 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 75)]
        public string 超额金额
        {
            get
            {
                return m超额金额;
            }
            set { m超额金额 = value; }
        }

        /// <summary>
        /// The flag defaults to false and is centred. This class never derives it from the
        /// unreviewed figures, and it is hidden for the listed version strings.
        /// </summary>
        private bool m开单锁定 = false;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelViewColumn2Align4Middle]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public bool 开单锁定
        {
            get
            {
                return m开单锁定;
            }
            set { m开单锁定 = value; }
        }

        private string m对账备注 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 对账备注
        {
            get
            {
                return m对账备注;
            }
            set { m对账备注 = value; }
        }

        private string m电话 = string.Empty;

        /// <summary>
        /// The phone column is hidden under the ZZZ_Secret_CustomerPhone purview string.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Purview(PurviewString = "ZZZ_Secret_CustomerPhone")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 100)]
        public string 电话
        {
            get { return m电话; }
        }

        private string m价值 = string.Empty;

        /// <summary>
        /// The value is shown through BDC.EnumItem and can be set.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Translate(TypeString = "Wellario.EMS.Models.BDC.EnumItem")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 80)]
        public string 价值
        {
            get
            {
                return m价值;
            }
            set { m价值 = value; }
        }

        /// <summary>
        /// The month-end day is an unchecked settable string.
        /// </summary>
        private string m月结日期 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 60)]
        public string 月结日期
        {
            get
            {
                return m月结日期;
            }
            set { m月结日期 = value; }
        }

        private string m销售负责 = string.Empty;

        /// <summary>
        /// The owner columns are shown by default and hidden only for their listed version strings.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 销售负责
        {
            get { return m销售负责; }
        }

        private string m服务负责 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden4Version(VersionString = "3-7;5-5;5-7;V-5;V-7")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 65)]
        public string 服务负责
        {
            get { return m服务负责; }
        }

        /// <summary>
        /// The store code has no width or translation and is hidden from the grid by
        /// EMSModelViewColumn2Hidden. The class only reads it back from its field.
        /// </summary>
        private string m门店编码 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string 门店编码
        {
            get { return m门店编码; }
        }
        #endregion


    }
}
