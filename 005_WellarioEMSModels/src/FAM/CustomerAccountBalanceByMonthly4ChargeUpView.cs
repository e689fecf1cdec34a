/*
 * Holds one row of a per-month customer balance for the charge-up account: a chain-shop marker,
 * the customer number, a month and a decimal balance. The class attributes bind the row to its
 * named table and use 编号 as both key and sort column, so renaming that property means changing
 * those strings too. Only the balance has a setter. The marker, number and month can be changed
 * only through their private fields.
 */
using System;
using Dalsalia.Common;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 客户记账分月统计
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalanceByMonthly4ChargeUpView", TableDescription = "客户记账分月统计")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class CustomerAccountBalanceByMonthly4ChargeUpView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        /// <summary>
        /// 客户记账分月统计
        /// </summary>
        public CustomerAccountBalanceByMonthly4ChargeUpView()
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
        /// 月份
        /// </summary>
        private string m月份 = string.Empty;
        /// <summary>
        /// 结余
        /// </summary>
        private decimal m结余 = 0.00m;

        /// <summary>
        /// 标记是否是门店连锁体系开发主体的门店（门店连锁体系开发时，本字段有正确值）
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 连锁门店
        {
            // Returns the field as stored. The field starts as string.Empty, so a row that was
            // never filled reads as an empty string rather than null.
            get { return this.m连锁门店; }
        }

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号
        {
            // 编号 is the property named by KeyColumnName and OrderByString in the class attributes,
            // so both strings must match this name exactly.
            get { return this.m编号; }
        }

        /// <summary>
        /// 月份
        /// </summary>
        [ModelPropertyDataAttribute]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 月份
        {
            // The month is kept as a string, so sorting or comparing it compares text, not dates.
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
            // The field starts at 0.00m, and decimal keeps that two-digit scale, so an unset
            // balance formats as 0.00 rather than 0.
            get { return this.m结余; }
            // The setter stores any decimal, including negative ones, without checking it.
            set { this.m结余 = value; }
        }
    }
}
