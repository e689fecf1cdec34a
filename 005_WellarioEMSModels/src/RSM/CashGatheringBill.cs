/*
 * Models a cash collection bill for a job order. It records the customer, the amount settled on
 * that order, and how that amount is paid, split into cash, pre-deposit and card parts, each tied
 * to an account code and name. Three constructors build the bill empty, for a given customer and
 * job order, or from a database reader, and each ends by taking a snapshot through the base class.
 * BuildRealCredenceBill turns the bill into an accounting voucher. The base class builds the
 * header, and this class adds one credit line for the settled amount plus a line for each non-zero
 * payment part.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.Models.RSM
{
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_CashGatheringBill", TableDescription = "现金收款单")]
    [Serializable]
    public class CashGatheringBill : BillFoolOfCredence
    {
        #region Variables member

        private string mAcc4CustomerName;
        private string mAcc4CustomerPhone;
        private string mNoCashAccountCode;
        private string mAcc4NoCashAccountName;
        /// <summary>
        /// Becomes the credit on the voucher's first line, and its sign decides how the pre-deposit
        /// part is booked.
        /// </summary>
        private decimal mAmount4CurJobBillSettle;
        private decimal mAmount;
        private decimal mAmountPayByCash;
        /// <summary>
        /// Its sign relative to Amount4CurJobBillSettle decides whether it is booked as a debit or
        /// a credit on the non-cash account.
        /// </summary>
        private decimal mAmountPayByPre;
        private string mCreditAccountCode;
        private string mAcc4CreditAccountName;
        private string mDebit4CashAccountCode;
        private string mAcc4Debit4CashAccountName;
        private string mCustomerCode;
        private string mJobBillCode;
        private string mPaymentModeEnumItemCode;
        private string mTicketsRemark;
        private bool mIsInvoiced;//是否已开发票
        /// <summary>
        /// The balance is kept as text, not as a number.
        /// </summary>
        private string mAcc4NoCashAccountBalance;//非现金账户余额.
        private string mCustomerChargeUser;
        private string mCustomerChargeUserPhone;
        
        //卡券处理
        private int mModeStyle;//模式
        private string mICCardCode;//IC卡卡号
        /// <summary>
        /// Defaults to true in the parameterless constructor.
        /// </summary>
        private bool mICCardOpertateCommit;//卡券操作是否提交，true:提交；false:暂存
        /// <summary>
        /// Booked as a debit on the non-cash account, and only when ICCardCode is also set.
        /// </summary>
        private decimal mAmountPayByCard;//卡券消费
        private bool mParentJobBillIsChecked;//工单是否确认

        #endregion

        #region Properties

        [ModelPropertyData]
        public int ModeStyle
        {
            set { mModeStyle = value; }
            get { return mModeStyle; }
        }
        [ModelPropertyData]
        public string ICCardCode
        {
            get { return mICCardCode; }
            set { mICCardCode = value; }
        }
        [ModelPropertyData]
        public bool ICCardOpertateCommit
        {
            set { mICCardOpertateCommit = value; }
            get { return mICCardOpertateCommit; }
        }

        [ModelPropertyCommon(ChinaName = "卡券消费金额")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        [ModelPropertyData]
        public decimal AmountPayByCard
        {
            get { return mAmountPayByCard; }
            set { mAmountPayByCard = value; }
        }

        /// <summary>
        /// 对应工单号
        /// </summary>
        [ModelPropertyData]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        /// <summary>
        /// 客户编码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyData]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }

        /// <summary>
        /// 客户手机号，短信提醒用
        /// </summary>
        [ModelPropertyData]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }

        /// <summary>
        /// 非现金账户编码(预收与建行靠)
        /// </summary>
        [ModelPropertyData]
        public string NoCashAccountCode
        {
            get { return mNoCashAccountCode; }
            set { mNoCashAccountCode = value; }
        }

        /// <summary>
        /// 凭证摘要
        /// 下发工单号，其他项在服务端拼接
        /// </summary>
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public string TicketsRemark
        {
            get { return mTicketsRemark; }
            set { mTicketsRemark = value; }
        }

        [ModelPropertyData]
        public string Debit4CashAccountCode
        {
            get { return mDebit4CashAccountCode; }
            set { mDebit4CashAccountCode = value; }
        }

        /// <summary>
        /// 贷方账户编码
        /// </summary>
        [ModelPropertyData]
        public string CreditAccountCode
        {
            get { return mCreditAccountCode; }
            set { mCreditAccountCode = value; }
        }

        /// <summary>
        /// 当张工单结账金额
        /// </summary>
        [ModelPropertyData]
        public decimal Amount4CurJobBillSettle
        {
            get { return mAmount4CurJobBillSettle; }
            set { mAmount4CurJobBillSettle = value; }
        }

        [ModelPropertyCommon(ChinaName = "收款金额")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        [ModelPropertyData]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        /// <summary>
        /// 现金支付金额（当True时读取）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金支付金额")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        [ModelPropertyData]
        public decimal AmountPayByCash
        {
            get { return mAmountPayByCash; }
            set { mAmountPayByCash = value; }
        }

        /// <summary>
        /// 非现金支持金额（当False时读取）
        /// </summary>
        [ModelPropertyData]
        public decimal AmountPayByPre
        {
            get { return mAmountPayByPre; }
            set { mAmountPayByPre = value; }
        }

        [ModelPropertyData]
        public string PaymentModeEnumItemCode
        {
            get { return mPaymentModeEnumItemCode; }
            set { mPaymentModeEnumItemCode = value; }
        }

        /// <summary>
        /// 是否已开发票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "已开发票")]
        [EMSModelEditControl4DXCheckEdit]
        [ModelPropertyData]
        public bool IsInvoiced
        {
            get { return mIsInvoiced; }
            set { mIsInvoiced = value; }
        }

        /// <summary>
        /// 非现金账户余额（CurrentBalance）
        /// </summary>
        [ModelPropertyData]
        public string Acc4NoCashAccountBalance
        {
            get { return mAcc4NoCashAccountBalance; }
            set { mAcc4NoCashAccountBalance = value; }
        }

        /// <summary>
        /// 客户服务负责人.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客方经手人员")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public string CustomerChargeUser
        {
            get { return mCustomerChargeUser; }
            set { mCustomerChargeUser = value; }
        }

        /// <summary>
        /// 客户负责人手机号,用于发送短信.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客方经手人员电话")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public string CustomerChargeUserPhone
        {
            get { return mCustomerChargeUserPhone; }
            set { mCustomerChargeUserPhone = value; }
        }

        [ModelPropertyData]
        public string Acc4CreditAccountName
        {
            get { return mAcc4CreditAccountName; }
            set { mAcc4CreditAccountName = value; }
        }

        [ModelPropertyData]
        public string Acc4Debit4CashAccountName
        {
            get { return mAcc4Debit4CashAccountName; }
            set { mAcc4Debit4CashAccountName = value; }
        }

        [ModelPropertyData]
        public string Acc4NoCashAccountName
        {
            get { return mAcc4NoCashAccountName; }
            set { mAcc4NoCashAccountName = value; }
        }

        /// <summary>
        /// 工单是否确认.
        /// </summary>
        [ModelPropertyData]
        public bool ParentJobBillIsChecked
        {
            get { return mParentJobBillIsChecked; }
            set { mParentJobBillIsChecked = value; }
        }
        #endregion

        #region Constructors
        
        /// <summary>
        /// Gives every string an empty value and every amount 0.00, sets the mode to 0, card commit
        /// to true and the job order check to false. It then takes the snapshot, so the snapshot
        /// holds these defaults.
        /// </summary>
        public CashGatheringBill()
        {
            mModeStyle                      = 0;
            mICCardCode                     = string.Empty;
            mICCardOpertateCommit           = true;
            mJobBillCode                    = string.Empty;
            mCustomerCode                   = string.Empty;
            mAcc4CustomerName               = string.Empty;
            mAcc4CustomerPhone              = string.Empty;
            mNoCashAccountCode              = string.Empty;
            mAcc4NoCashAccountName          = string.Empty;
            mAcc4NoCashAccountBalance       = string.Empty;
            mDebit4CashAccountCode          = string.Empty;
            mCreditAccountCode              = string.Empty;
            mPaymentModeEnumItemCode        = string.Empty;
            mAmount4CurJobBillSettle        = 0.00M;
            mAmount                         = 0.00M;
            mAmountPayByCash                = 0.00M;
            mAmountPayByPre                 = 0.00M;
            mAmountPayByCard                = 0.00M;
            mTicketsRemark                  = string.Empty;
            mCustomerChargeUser             = string.Empty;
            mCustomerChargeUserPhone        = string.Empty;
            mAcc4Debit4CashAccountName      = string.Empty;
            mAcc4CreditAccountName          = string.Empty;
            mParentJobBillIsChecked         = false;

            base.ValueToCache();
        }

        /// <summary>
        /// 收款单，不支付
        /// </summary>
        /// <param name="customerCode">拟结算的客户编码</param>
        /// <param name="customerName">客户名</param>
        /// <param name="customerPhone">客户手机</param>
        /// <param name="customerChargeUser">客户服务负责人</param>
        /// <param name="customerChargeUserPhone">客户负责人手机</param>
        /// <param name="jobBillCode">拟收款的工单号（班次）</param>
        public CashGatheringBill(string customerCode, string customerName, string customerPhone, string customerChargeUser,string customerChargeUserPhone, string jobBillCode)
        {
            // Only the fields listed here are set. ModeStyle, the card fields, the three payment
            // amounts, Amount4CurJobBillSettle, IsInvoiced and ParentJobBillIsChecked stay at
            // their type defaults, and so do Acc4CreditAccountName, Acc4Debit4CashAccountName and
            // Acc4NoCashAccountBalance. As a result, ICCardCode and those names are null, and
            // ICCardOpertateCommit is false, unlike in the parameterless constructor.
            mJobBillCode                    = jobBillCode;
            mCustomerCode                   = customerCode;
            mAcc4CustomerName               = customerName;
            mAcc4CustomerPhone              = customerPhone;
            mNoCashAccountCode              = string.Empty;
            mAcc4NoCashAccountName          = string.Empty;
            mDebit4CashAccountCode          = string.Empty;
            mCreditAccountCode              = string.Empty;
            mPaymentModeEnumItemCode        = string.Empty;
            mAmount                         = 0.00M;
            mTicketsRemark                  = string.Empty;
            mCustomerChargeUser             = customerChargeUser;
            mCustomerChargeUserPhone        = customerChargeUserPhone;

            // Taken after the arguments are stored, so the snapshot holds the customer and job
            // order passed in.
            base.ValueToCache();
        }

        /// <summary>
        /// The loaded values come from the base constructor, and the snapshot is taken after them.
        /// </summary>
        public CashGatheringBill(IDataReader reader)
            : base(reader)
        {
            /*写入缓存，用于检查重复键以及生成Modify的Sql脚本*/
            base.ValueToCache();
        }

        #endregion

        /// <summary>
        /// The arguments are only passed to the base. Lines are appended in a fixed order: settled
        /// credit, cash debit, pre-deposit line, then card debit. For example, settle 100, cash 60
        /// and pre 40 give credit 100, debit 60 and debit 40, so both sides total 100.
        /// </summary>
        public override CredenceBill BuildRealCredenceBill(string produceSeries, long currentShopCode,IDictionary<string, string> preAccountCodes, IDictionary<string, string> preAccountNames)
        {
            //凭证主体表生成
            CredenceBill credenceBill= base.BuildRealCredenceBill(produceSeries, currentShopCode, preAccountCodes, preAccountNames);
        //凭证分体表生成
            //1.现收贷方(增加)
            CredenceBillDetail billDetailCredit = new CredenceBillDetail();
            // This line is always added, even when the settled amount is zero, and it takes the
            // bill's own ShopCode.
            billDetailCredit.ShopCode = (int)this.ShopCode;
            billDetailCredit.AccountCode = this.CreditAccountCode;
            billDetailCredit.Acc4AccountName = this.Acc4CreditAccountName;
            billDetailCredit.Credit = this.Amount4CurJobBillSettle;
            billDetailCredit.Summary = string.Format("现收，{0}", this.Acc4CustomerName);
            credenceBill.Details.Add(billDetailCredit);
            //2.现金借方(增加)
            if (this.AmountPayByCash != 0 && !string.IsNullOrEmpty(this.Debit4CashAccountCode))
            {
                // Added only when the cash amount is non-zero and a cash account code is set; a
                // cash amount with no account code is left off the voucher.
                CredenceBillDetail billDetailDebitCash = new CredenceBillDetail();
                billDetailDebitCash.ShopCode = (int)this.ShopCode;
                billDetailDebitCash.AccountCode = this.Debit4CashAccountCode;
                billDetailDebitCash.Acc4AccountName = this.Acc4Debit4CashAccountName;
                billDetailDebitCash.Debit = this.AmountPayByCash;
                billDetailDebitCash.Summary=string.Format("现收，{0}", this.Acc4CustomerName);
                credenceBill.Details.Add(billDetailDebitCash);
            }
            //3.预存借方(减小/增加)
            if (this.AmountPayByPre != 0)
            {
                // Matching signs book the pre-deposit as a debit. A zero settled amount matches
                // neither this test nor the next one, so settle 0 with pre 40 adds no pre-deposit
                // line.
                if(((this.Amount4CurJobBillSettle > 0 && this.AmountPayByPre > 0) || (this.Amount4CurJobBillSettle < 0 && this.AmountPayByPre < 0))) 
                {
                    //正 正  减少 
                    //负 负  减少
                CredenceBillDetail billDetailDebitPre = new CredenceBillDetail();
                billDetailDebitPre.ShopCode = (int)this.ShopCode;
                billDetailDebitPre.AccountCode = this.NoCashAccountCode;
                billDetailDebitPre.Acc4AccountName = this.Acc4NoCashAccountName;
                // Keeps the sign as given, so settle -50 with pre -50 gives a debit of -50.
                billDetailDebitPre.Debit = this.AmountPayByPre;
                billDetailDebitPre.Summary = string.Format("扣预存，工作单现收");
                // string.Format with no arguments returns the text unchanged.
                credenceBill.Details.Add(billDetailDebitPre);
            }
                // Opposite signs book the pre-deposit as a credit. Settle 100, cash 120 and pre
                // -20 give credit 100, debit 120 and credit 20, so both sides total 120.
                if ((this.Amount4CurJobBillSettle > 0 && this.AmountPayByPre < 0) || (this.Amount4CurJobBillSettle < 0 && this.AmountPayByPre > 0))
                {
                    //正  负  增加 
                    //负  正  增加
                    CredenceBillDetail billDetailDebitPre = new CredenceBillDetail();
                    billDetailDebitPre.ShopCode = (int)this.ShopCode;
                    billDetailDebitPre.AccountCode = this.NoCashAccountCode;
                    billDetailDebitPre.Acc4AccountName = this.Acc4NoCashAccountName;
                    // Negating makes the credit positive when pre is negative (-20 becomes 20). It
                    // makes the credit negative when pre is positive and the settled amount
                    // negative: settle -50 with pre 30 gives a credit of -30.
                    billDetailDebitPre.Credit = -1 * this.AmountPayByPre;//取正值
                    billDetailDebitPre.Summary = string.Format("增预存，工作单现收");
                    credenceBill.Details.Add(billDetailDebitPre);
                }
            }
            //4.卡金借方(增加)
            if (this.AmountPayByCard != 0 && !string.IsNullOrEmpty(this.ICCardCode))
            {
                // The card part is booked to the same non-cash account as the pre-deposit part,
                // and only when the card amount is non-zero and ICCardCode is set.
                CredenceBillDetail billDetailDebitCash = new CredenceBillDetail();
                billDetailDebitCash.ShopCode = (int)this.ShopCode;
                billDetailDebitCash.AccountCode = this.NoCashAccountCode;
                billDetailDebitCash.Acc4AccountName = this.Acc4NoCashAccountName;
                billDetailDebitCash.Debit = this.AmountPayByCard;
                billDetailDebitCash.Summary = string.Format("现收，{0}", this.Acc4CustomerName);
                credenceBill.Details.Add(billDetailDebitCash);
            }
            // Copies the bill's Remark onto the voucher after all lines have been added.
            credenceBill.Remark = this.Remark;//出纳单为工单号.
            return credenceBill;
        }
    
        /// <summary>
        /// 由数据表建立现金收款单
        /// </summary>
        public static new ArrayList AE_GetModelInstance(DataTable table)
        {
            ArrayList list = new ArrayList();
            using (DataTableReader reader = table.CreateDataReader())
                while (reader.Read()) list.Add(new CashGatheringBill(reader));
            return list;
        }

        public override string ToString()
        {
            // Joins the code, customer name and amount with slashes. Code "C01", a null name and
            // Amount 12.50M give "C01//12.50", because a null argument prints as empty and a
            // decimal keeps its scale.
            return string.Format("{0}/{1}/{2}", this.Code, this.Acc4CustomerName, this.Amount.ToString());
        }
    }
}
