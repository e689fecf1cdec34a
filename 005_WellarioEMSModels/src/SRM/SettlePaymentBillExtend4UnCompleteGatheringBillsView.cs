/*
 * Represents one payable document still awaiting settlement with a supplier as a read-only record.
 * It is keyed by 应付单号 and ordered by Sys4CreateTime with no DESC, and it derives from
 * EMSModelViewWithId rather than EMSModelView. It carries four amounts and three hidden columns:
 * two for the credit account and one for the amount settled by other bills.
 */
using System;
using Newtonsoft.Json;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 供应商待结付单据明细视图
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SettlePaymentBillExtend4UnCompleteGatheringBillsView", TableDescription = "供应商待结付单据明细视图")]
    [EMSModelViewTable(KeyColumnName = "应付单号", OrderByString = "Sys4CreateTime")]
    public class SettlePaymentBillExtend4UnCompleteGatheringBillsView : EMSModelViewWithId
    {
        /// <summary>
        /// 应付单号 is the key column named on the class.
        /// </summary>
        private string m应付单号 = string.Empty;
        /// <summary>
        /// 应付单号
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn] 
        public string 应付单号
        {
            get { return m应付单号; }
        }

        /// <summary>
        /// The default is DateTime.Now, evaluated when each instance is constructed. An instance
        /// whose field is never written therefore reports its own creation time, and two instances
        /// created moments apart differ.
        /// </summary>
        private DateTime m业务日期 = DateTime.Now; 
        /// <summary>
        /// 业务日期
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public DateTime 业务日期
        { 
            get { return m业务日期; }
        }

        private string m采购摘要 = string.Empty; 
        /// <summary>
        /// 采购摘要
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public string 采购摘要
        {
            get { return m采购摘要; }
        }

        /// <summary>
        /// 应付金额, 已结金额, 未结金额 and 此次结算 are four separate decimals starting at 0.00M. The class does
        /// not compute any one of them from the others.
        /// </summary>
        private decimal m应付金额 = 0.00M;
        /// <summary>
        /// 应付金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public decimal 应付金额
        {
            get { return m应付金额; }
        }

        private decimal m已结金额 = 0.00M; 
        /// <summary>
        /// 已结金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public decimal 已结金额
        {
            get { return m已结金额; }
        }

        private decimal m未结金额 = 0.00M;
        /// <summary>
        /// 未结金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public decimal 未结金额
        {
            get { return m未结金额; } 
        }

        /// <summary>
        /// The amount for this settlement is exposed read-only like the rest, so nothing in this
        /// class assigns it.
        /// </summary>
        private decimal m此次结算 = 0.00M;
        /// <summary>
        /// 此次结算
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        public decimal 此次结算
        {
            get { return m此次结算; } 
        }

        /// <summary>
        /// The credit account code and name are declared as columns and also marked hidden. Each
        /// starts as an empty string.
        /// </summary>
        private string mCreditAccountCode = string.Empty;
        /// <summary>
        /// 财务科目编码（信贷[CRD]）
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string CreditAccountCode
        {
            get { return mCreditAccountCode; }
        }

        private string mAcc4CreditAccountName = string.Empty;
        /// <summary>
        /// 财务科目名称（信贷）
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public string Acc4CreditAccountName
        {
            get { return mAcc4CreditAccountName; }
        }

        /// <summary>
        /// The amount settled by other bills is a hidden column starting at 0.00M.
        /// </summary>
        private decimal mPaymentBillSettledAmountByOtherBill = 0.00M;
        /// <summary>
        /// 结付单核销金额
        /// </summary>
        [ModelPropertyData]
        [EMSModelViewColumn]
        [EMSModelViewColumn2Hidden]
        public decimal PaymentBillSettledAmountByOtherBill
        {
            get
            {
                return mPaymentBillSettledAmountByOtherBill;
            }
        }

        /// <summary>
        /// The constructor is placed last, but field initializers still run before its empty body,
        /// including the DateTime.Now default above.
        /// </summary>
        public SettlePaymentBillExtend4UnCompleteGatheringBillsView()
        {
            
        }
    }
}
