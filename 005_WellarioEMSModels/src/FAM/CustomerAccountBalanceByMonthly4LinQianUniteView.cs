/*
 * Holds one row of a monthly 临欠 balance: customer number, month and a decimal balance. Compared
 * with CustomerAccountBalanceByMonthly4LinQianView, it has no 连锁门店 or CustomerChargeUserCode
 * column. The key and sort column is 编号, and only the balance has a setter.
 */
using System;
using Dalsalia.Common;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 客户临欠分月统计
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalanceByMonthly4LinQianUniteView", TableDescription = "客户临欠分月统计")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class CustomerAccountBalanceByMonthly4LinQianUniteView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        /// <summary>
        /// 客户临欠分月统计
        /// </summary>
        public CustomerAccountBalanceByMonthly4LinQianUniteView()
            : base()
        {

        }

        /// <summary>
        /// 编号
        /// </summary>
        private string m编号 = string.Empty;
        /// <summary>
        /// 月份
        /// </summary>
        private string m月份 = string.Empty;
        /// <summary>
        /// 结余
        /// </summary>
        private decimal m结余 = 0.00m;

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号
        {
            get { return this.m编号; }
        }

        /// <summary>
        /// 月份
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 月份
        {
            // The month is a string, so ordering on it is text ordering.
            get { return this.m月份; }
        }

        /// <summary>
        /// 结余
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 结余
        {
            get { return this.m结余; }
            // The setter accepts any decimal without checks. The 0.00m default keeps two decimal
            // places when formatted.
            set { this.m结余 = value; }
        }
    }
}
