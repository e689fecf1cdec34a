/*
 * Records an amount charged to a customer's account, with the customer, the customer's handling
 * person, debit and credit accounts, amount, credit days and settlement fields.
 * BuildRealCredenceBill turns the bill into a bookkeeping voucher: the base class supplies the
 * voucher object, then this class appends one debit line and one credit line, both for Amount, so
 * the voucher always balances. Which accounts go on those lines depends on the channel code and on
 * whether the bill's code and shop match the shop doing the conversion. Every constructor sets its
 * fields first and calls ValueToCache last.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;
using Dalsalia.Data.Attributes;

using Dalsalia.Data.Models;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.Models.RSM
{
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_ChargeUpGatheringBill", TableDescription = "充值收款单")]
    [Serializable]
    public class ChargeUpGatheringBill : BillFoolOfCredence
    {
        private string mJobBillCode;
        [ModelPropertyData]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        private string mCustomerCode;
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        private string mAcc4CustomerName;
        [ModelPropertyData]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }

        private string mAcc4CustomerPhone;
        [ModelPropertyData]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }

        private string mCustomerChargeUser;
        [ModelPropertyCommon(ChinaName = "客方经手人员")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public string CustomerChargeUser
        {
            get { return mCustomerChargeUser; }
            set { mCustomerChargeUser = value; }
        }

        private string mCustomerChargeUserPhone;
        [ModelPropertyCommon(ChinaName = "客方经手人员电话")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public string CustomerChargeUserPhone
        {
            get { return mCustomerChargeUserPhone; }
            set { mCustomerChargeUserPhone = value; }
        }

        private string mDebitAccountCode;
        [ModelPropertyData]
        public string DebitAccountCode
        {
            get { return mDebitAccountCode; }
            set { mDebitAccountCode = value; }
        }

        private string mCreditAccountCode;
        [ModelPropertyData]
        public string CreditAccountCode
        {
            get { return mCreditAccountCode; }
            set { mCreditAccountCode = value; }
        }

        /// <summary>
        /// Amount is used unchanged as both the debit and the credit value of the voucher; no sign
        /// or range check happens here.
        /// </summary>
        private decimal mAmount;
        [ModelPropertyCommon(ChinaName = "充值金额")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        [ModelPropertyData]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        /// <summary>
        /// Neither explicit constructor sets SettledAmount or IsInvoiced, so they keep the runtime
        /// defaults of 0 and false.
        /// </summary>
        private decimal mSettledAmount;
        [ModelPropertyCommon(ChinaName = "已结算金额")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        [ModelPropertyData]
        public decimal SettledAmount
        {
            get { return mSettledAmount; }
            set { mSettledAmount = value; }
        }

        private int mCreditDays;
        [ModelPropertyCommon(ChinaName = "信用天数")]
        [EMSModelEditControl4DXTextEdit]
        [ModelPropertyData]
        public int CreditDays
        {
            get { return mCreditDays; }
            set { mCreditDays = value; }
        }

        private bool mIsInvoiced;
        [ModelPropertyCommon(ChinaName = "已开发票")]
        [EMSModelEditControl4DXCheckEdit]
        [ModelPropertyData]
        public bool IsInvoiced
        {
            get { return mIsInvoiced; }
            set { mIsInvoiced = value; }
        }

        private string mAcc4CreditAccountName;
        [ModelPropertyData]
        public string Acc4CreditAccountName
        {
            get { return mAcc4CreditAccountName; }
            set { mAcc4CreditAccountName = value; }
        }

        private string mAcc4DebitAccountName;
        [ModelPropertyData]
        public string Acc4DebitAccountName
        {
            get { return mAcc4DebitAccountName; }
            set { mAcc4DebitAccountName = value; }
        }

        private bool mParentJobBillIsChecked;
        [ModelPropertyData]
        public bool ParentJobBillIsChecked
        {
            get { return mParentJobBillIsChecked; }
            set { mParentJobBillIsChecked = value; }
        }

        /// <summary>
        /// The 50-day credit period applies only to this constructor; the parameterized constructor
        /// takes the period from its caller.
        /// </summary>
        public ChargeUpGatheringBill()
        {
            mJobBillCode = string.Empty;
            mCustomerCode = string.Empty;
            mAcc4CustomerName = string.Empty;
            mAcc4CustomerPhone = string.Empty;
            mCustomerChargeUser = string.Empty;
            mCustomerChargeUserPhone = string.Empty;
            mDebitAccountCode = string.Empty;
            mCreditAccountCode = string.Empty;
            mAcc4DebitAccountName = string.Empty;
            mAcc4CreditAccountName = string.Empty;
            mAmount = 0.00M;
            mCreditDays = 50;
            mParentJobBillIsChecked = false;

            base.ValueToCache();
        }

        /// <summary>
        /// 带参数构造
        /// </summary>
        /// <param name="customerCode">客户编号</param>
        /// <param name="customerChargeUser">客户方经手人</param>
        /// <param name="customerChargeUserPhone">客户方经手人的电话</param>
        /// <param name="jobBillCode">各项业务单据编号</param>
        /// <param name="creditDays">信用期，以天计算</param>
        public ChargeUpGatheringBill(string customerCode, string customerChargeUser, string customerChargeUserPhone, string jobBillCode, int creditDays)
        {
            // Acc4DebitAccountName must be assigned before BuildRealCredenceBill is called,
            // because that method calls LastIndexOf on it.
            mJobBillCode = jobBillCode;
            mCustomerCode = customerCode;
            mCustomerChargeUser = customerChargeUser;
            mCustomerChargeUserPhone = customerChargeUserPhone;
            mDebitAccountCode = string.Empty;
            mCreditAccountCode = string.Empty;
            mAmount = 0.00M;
            mCreditDays = creditDays;

            base.ValueToCache();
        }

        public ChargeUpGatheringBill(IDataReader reader)
            : base(reader)
        {
            base.ValueToCache();
        }

        /// <summary>
        /// 构造一个财务凭证单
        /// </summary>
        /// <param name="produceSeries">开单的渠道</param>
        /// <param name="currentShopCode">当前门店编号</param>
        /// <param name="preAccountCodes">预定义科目代号列表</param>
        /// <param name="preAccountNames">预定义科目名称列表</param>
        /// <returns>构造好的财务凭证单</returns>
        public override CredenceBill BuildRealCredenceBill(string produceSeries, long currentShopCode, IDictionary<string, string> preAccountCodes, IDictionary<string, string> preAccountNames)
        {
            // Takes the customer name as the text after the last '>' in the debit account's
            // display name. Example: for "Receivables>Customer X", the '>' is at index 11 and the
            // string has 22 characters, so Substring(12, 22-11-1=10) gives "Customer X". If there
            // is no '>' or it is the first character, the condition is false and the name stays
            // empty.
            string customerNameInFID = string.Empty;
            if (this.Acc4DebitAccountName.LastIndexOf(">") > 0)
            {
                customerNameInFID = this.Acc4DebitAccountName.Substring((this.Acc4DebitAccountName.LastIndexOf(">") + 1), (this.Acc4DebitAccountName.Length - this.Acc4DebitAccountName.LastIndexOf(">") - 1));
            }

            // The base call provides the voucher; this method only adds detail lines to it and
            // copies the remark at the end.
            CredenceBill newCredenceBill = base.BuildRealCredenceBill(produceSeries, currentShopCode, preAccountCodes, preAccountNames);
            // Channel codes 0, 1, 3 and V take the plain path: debit the bill's own debit account
            // and credit its own credit account. The credit summary uses the name extracted above.
            if (produceSeries == "0" || produceSeries == "1" || produceSeries == "3" || produceSeries == "V")
            {
                CredenceBillDetail debit = new CredenceBillDetail();
                debit.ShopCode = (int)this.ShopCode;
                debit.AccountCode = this.DebitAccountCode;
                debit.Acc4AccountName = this.Acc4DebitAccountName;
                debit.Debit = this.Amount;
                debit.Summary = string.Format("记帐，经手人：{0}", this.CustomerChargeUser);

                CredenceBillDetail credit = new CredenceBillDetail();
                credit.ShopCode = (int)this.ShopCode;
                credit.AccountCode = this.CreditAccountCode;
                credit.Acc4AccountName = this.Acc4CreditAccountName;
                credit.Credit = this.Amount;
                credit.Summary = string.Format("记账，{0}，经手人：{1}", customerNameInFID, this.CustomerChargeUser);

                newCredenceBill.Details.Add(debit);
                newCredenceBill.Details.Add(credit);
            }
            else if (string.Format("JZ-{0}-", currentShopCode) == this.Code.Substring(0, 7))
            {
                // If the bill's ShopCode is also the current shop, the lines are the same as on
                // the plain path.
                if (this.ShopCode == currentShopCode)
                {
                    CredenceBillDetail debit = new CredenceBillDetail();
                    debit.ShopCode = (int)this.ShopCode;
                    debit.AccountCode = this.DebitAccountCode;
                    debit.Acc4AccountName = this.Acc4DebitAccountName;
                    debit.Debit = this.Amount;
                    debit.Summary = string.Format("记帐，经手人：{0}", this.CustomerChargeUser);

                    CredenceBillDetail credit = new CredenceBillDetail();
                    credit.ShopCode = (int)this.ShopCode;
                    credit.AccountCode = this.CreditAccountCode;
                    credit.Acc4AccountName = this.Acc4CreditAccountName;
                    credit.Credit = this.Amount;
                    credit.Summary = string.Format("记账，{0}，经手人：{1}", customerNameInFID, this.CustomerChargeUser);

                    newCredenceBill.Details.Add(debit);
                    newCredenceBill.Details.Add(credit);
                }
                else
                {
                    // Otherwise the debit goes to the predefined account under the key
                    // FAM_AccCodePre_JZ4YingShou instead of the bill's debit account. Both
                    // dictionaries must hold that key, or the indexer throws KeyNotFoundException.
                    // These summaries name the bill's shop and use Acc4CustomerName rather than
                    // the extracted name.
                    CredenceBillDetail debit = new CredenceBillDetail();
                    debit.ShopCode = (int)this.ShopCode;
                    debit.AccountCode = preAccountCodes["FAM_AccCodePre_JZ4YingShou"];
                    debit.Acc4AccountName = preAccountNames["FAM_AccCodePre_JZ4YingShou"];
                    debit.Debit = this.Amount;
                    debit.Summary = string.Format("记账，店面：{0}，客户：{1}，经手：{2}", this.ShopCode.ToString(), this.Acc4CustomerName, this.CustomerChargeUser);

                    CredenceBillDetail credit = new CredenceBillDetail();
                    credit.ShopCode = (int)this.ShopCode;
                    credit.AccountCode = this.CreditAccountCode;
                    credit.Acc4AccountName = this.Acc4CreditAccountName;
                    credit.Credit = this.Amount;
                    credit.Summary = string.Format("记账，{0}，经手人：{1}", this.Acc4CustomerName, this.CustomerChargeUser);

                    newCredenceBill.Details.Add(debit);
                    newCredenceBill.Details.Add(credit);
                }
            }
            else
            {
                // When Code does not carry the current shop's number, the bill's own debit account
                // is kept. The credit goes to the predefined account under
                // FAM_AccCodePre_JZ4YingFu, with the same missing-key rule.
                CredenceBillDetail debit = new CredenceBillDetail();
                debit.ShopCode = (int)this.ShopCode;
                debit.AccountCode = this.DebitAccountCode;
                debit.Acc4AccountName = this.Acc4DebitAccountName;
                debit.Debit = this.Amount;
                debit.Summary = string.Format("记帐，经手人：{0}", this.CustomerChargeUser);

                CredenceBillDetail credit = new CredenceBillDetail();
                credit.ShopCode = (int)this.ShopCode;
                credit.AccountCode = preAccountCodes["FAM_AccCodePre_JZ4YingFu"];
                credit.Acc4AccountName = preAccountNames["FAM_AccCodePre_JZ4YingFu"];
                credit.Credit = this.Amount;
                // Code.Substring(3, 3) takes the three characters after "JZ-"; for example, a code
                // starting "JZ-205-" puts "205" in the summary as the shop.
                credit.Summary = string.Format("记账，店面：{0}，客户：{1}，经手：{2}", this.Code.Substring(3, 3), this.Acc4CustomerName, this.CustomerChargeUser);

                newCredenceBill.Details.Add(debit);
                newCredenceBill.Details.Add(credit);
            }

            // The remark is copied after the detail lines are added, so it replaces any remark the
            // base call set.
            newCredenceBill.Remark = this.Remark;

            return newCredenceBill;
        }

        /// <summary>
        /// 返回字符串形式
        /// </summary>
        /// <returns></returns>
        /// <summary>
        /// 由数据表建立充值收款单
        /// </summary>
        public static new ArrayList AE_GetModelInstance(DataTable table)
        {
            ArrayList list = new ArrayList();
            using (DataTableReader reader = table.CreateDataReader())
                while (reader.Read()) list.Add(new ChargeUpGatheringBill(reader));
            return list;
        }

        public override string ToString()
        {
            // Joins code, customer name and amount with slashes, for example "JZ-101-0001/Customer
            // X/150.00"; the amount is formatted with the current culture.
            return string.Format("{0}/{1}/{2}", this.Code, this.Acc4CustomerName, this.Amount.ToString());
        }
    }
}
