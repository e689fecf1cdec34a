/*
 * Models one monthly booked-balance row from
 * FAM_CustomerAccountBalanceByMonthly4ChargeUpUniteView, keyed and sorted on 编号. 编号 and 月份 are
 * read-only, so they hold only what is written into their fields. 结余 is settable.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    ///  模型视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_CustomerAccountBalanceByMonthly4ChargeUpUniteView", TableDescription = "客户记账分月统计")]
    [EMSModelViewTable(KeyColumnName = "编号", OrderByString = "编号")]
    public class CustomerAccountBalanceByMonthly4ChargeUpUniteView : EMSModelView, IViewRelatedToCustomerPrivatization
    {
        public CustomerAccountBalanceByMonthly4ChargeUpUniteView()
        {
        }

        #region 模型属性

        private string m编号 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 编号
        {
            get { return m编号; }
        }

        private string m月份 = string.Empty;

        [ModelPropertyData]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 70)]
        public string 月份
        {
            get { return m月份; }
        }

        /// <summary>
        /// The month's balance is a decimal that defaults to 0.00 and is marked for footer
        /// computation under ZZZ_Secret_GridFooter.
        /// </summary>
        private decimal m结余 = 0.00M;

        [ModelPropertyData]
        [EMSModelViewColumn2Compute(PurviewStrings = "ZZZ_Secret_GridFooter")]
        [EMSModelViewColumn(ColumnManulSetAutoWidth = 85)]
        public decimal 结余
        {
            get
            {
                return m结余;
            }
            set { m结余 = value; }
        }
        #endregion


    }
}
