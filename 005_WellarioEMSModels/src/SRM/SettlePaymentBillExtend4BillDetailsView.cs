/*
 * Describes one row of a settlement view, keyed by 应付单号 and ordered by InnerOrder. Each value sits
 * in a private field that starts at a default and is exposed through a getter-only property tagged
 * ModelPropertyData. The class has no setters and no code that writes the fields after
 * construction.
 */
using System;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 结付单结付明细视图
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SettlePaymentBillExtend4BillDetailsView", TableDescription = "结付单结付明细视图")]
    [EMSModelViewTable(KeyColumnName = "应付单号", OrderByString = "InnerOrder")]
    public class SettlePaymentBillExtend4BillDetailsView : EMSModelView
    {
        /// <summary>
        /// The constructor is empty; every default comes from the field initializers below.
        /// </summary>
        public SettlePaymentBillExtend4BillDetailsView()
        {
        }

        

         #region 业务属性-公有

        string m应付单号 = string.Empty;
        /// <summary>
        /// Uses the local clock when the instance is created, so an unfilled row shows its creation
        /// time rather than DateTime.MinValue.
        /// </summary>
        DateTime m业务日期 = DateTime.Now;
        string m采购摘要 = string.Empty;
        /// <summary>
        /// Written as 0.00m, this decimal zero keeps two decimal places, so ToString gives "0.00"
        /// rather than "0".
        /// </summary>
        decimal m应付金额 = 0.00m;
        decimal m已结金额 = 0.00m;
        decimal m未结金额 = 0.00m;
        decimal m此次结算 = 0.00m;
        string mCreditAccountCode = string.Empty;
        string mAcc4CreditAccountName = string.Empty;
        decimal mPaymentBillSettledAmountByOtherBill = 0.00m;

        [ModelPropertyData]
        public string 应付单号
        {
            get { return m应付单号; }
        }
        [ModelPropertyData]
        public DateTime 业务日期
        {
            get { return m业务日期; }
        }
        [ModelPropertyData]
        public string 采购摘要
        {
            get { return m采购摘要; }
        }
        [ModelPropertyData]
        public decimal 应付金额
        {
            get { return m应付金额; }
        }
        [ModelPropertyData]
        public decimal 已结金额
        {
            get { return m已结金额; }
        }
        [ModelPropertyData]
        public decimal 未结金额
        {
            get { return m未结金额; }
        }
        [ModelPropertyData]
        public decimal 此次结算
        {
            get { return m此次结算; }
        }

        /// <summary>
        /// This property and the next two carry EMSModelViewColumn2Hidden; the seven properties
        /// above do not.
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string CreditAccountCode
        {
            get { return mCreditAccountCode; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public string Acc4CreditAccountName
        {
            get { return mAcc4CreditAccountName; }
        }
        [ModelPropertyData]
        [EMSModelViewColumn2Hidden]
        public decimal PaymentBillSettledAmountByOtherBill
        {
            get { return this.mPaymentBillSettledAmountByOtherBill; }
        }
        #endregion
        
    }
}
