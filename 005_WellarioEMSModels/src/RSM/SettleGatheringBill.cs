/*
 * Maps one row of the RSM_SettleGatheringBill table to and from an in-memory bill, and builds the
 * parameterised SQL used to insert or delete that row. The bill records a customer, three amounts
 * that together reduce what the customer owes (cash paid, prepaid deposit deducted and a rounding
 * write-off named Moling), the ledger account code and cached name for each amount, and
 * collecting-shop, invoice, online-payment and cashier-check details. Rows become objects through
 * AE_GetModelInstance(DataRow), and the DataTable overloads call it once per row. Going back to
 * the database, AE_GetInsertSqlString and AE_GetInsertSqlParameters must name the same columns,
 * and AE_GetDeleteSqlString and AE_GetPrimaryKeySqlParameters must share the PK_Code parameter.
 * Members prefixed NOSAVE_ are never read or written by the SQL here, so they exist only on the
 * live object.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Data;
using System.Collections;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.CRM;
namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 销账单
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_SettleGatheringBill", TableDescription = "销账单")]
    public class SettleGatheringBill : Bill,IBillRelatedToOLZFScanShortUrl
    {
        /// <summary>
        /// Every string backing field starts as an empty string rather than null, so a newly built
        /// bill sends empty text, not DBNull, for these columns when its insert parameters are
        /// built.
        /// </summary>
        private string mAcc4CustomerName = string.Empty;
        private string mAcc4CustomerPhone = string.Empty;
        private string mCashAccountCode = string.Empty;
        private string mAcc4CashAccountName = string.Empty;
        private string mCashPaymentModel = string.Empty;
        /// <summary>
        /// Parsing "0.00" gives a decimal zero that keeps two decimal places, so an untouched
        /// amount prints as 0.00 in ToString and in the generated description text.
        /// </summary>
        private decimal mCashSettleAmount = Convert.ToDecimal("0.00");
        private string mCustomerChargeUser = string.Empty;
        private string mCustomerCode = string.Empty;
        private string mMolingAccountCode = string.Empty;
        private string mAcc4MolingAccountName = string.Empty;
        private decimal mMolingAmount = Convert.ToDecimal("0.00");
        private string mPrereceivedAccountCode = string.Empty;
        private string mAcc4PrereceivedAccountName = string.Empty;
        private decimal mPrereceivedSettleAmount = Convert.ToDecimal("0.00");
        private bool mIsInvoiced = false;
        private string mTicketsRemark = string.Empty;
        /// <summary>
        /// Kept as an int, and AE_GetModelInstance reads the column through an int conversion
        /// before storing it here.
        /// </summary>
        private int mDaiShouShopCode = 0;
        private string mDaiShouCredenceBillCode = string.Empty;
        private bool mDaiShouCredenceBillIsCheck = false;
        private decimal mCashPoundageAmount = Convert.ToDecimal("0.00");
        private string mAcc4PrereceivedAccountBalance = string.Empty;
        private string mExtendUserCode = string.Empty;
        private string mAcc4ExtendUserName = string.Empty;
        private bool mIsCashierCheck = false;
        private string mCashierCheckRemark = string.Empty;
        private string mOLZFPaySettleGatheringCode = string.Empty;
        private string mOLZFPaymentTime = string.Empty;
        private string mOLZFPaymentGate = string.Empty;
        private string mOLZFPaymentBillCode = string.Empty;
        private bool mOLZFPaymentChecked = false;
        /// <summary>
        /// Stays 0 until a value is loaded from the row or assigned, and it is written back on
        /// insert like every other column field.
        /// </summary>
        private int mOLZFScanShortUrlCode = 0;

        /// <summary>
        /// The attributes declare this column as not nullable, tie it to CRM_Customer, refuse to
        /// delete a customer while an unchecked bill ([IsChecked]='0') still refers to it, and mark
        /// it as not editable once the bill is being updated.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "销账客户编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName ="CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName ="CRM_Customer",CheckConditions ="[IsChecked]='0'",Reason4NotAllowedDelete ="尚有未审核的销账单引用当前客户，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin =true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert =true,ALL_IsNotAllowEditWhenUpdate =true)]
        public string CustomerCode { get { return mCustomerCode; } set { mCustomerCode = value; } }

        [ModelPropertyCommon(ChinaName = "销账客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName { get { return mAcc4CustomerName; } set { mAcc4CustomerName = value; } }

        [ModelPropertyCommon(ChinaName = "销账客户电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone { get { return mAcc4CustomerPhone; } set { mAcc4CustomerPhone = value; } }

        [ModelPropertyCommon(ChinaName = "客方经手人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerChargeUser { get { return mCustomerChargeUser; } set { mCustomerChargeUser = value; } }

        /// <summary>
        /// Declared with two decimal places and with negative values allowed, so a reversing entry
        /// can carry a negative cash amount; it is also flagged for the server-side CheckRed
        /// validation named in the attribute.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付现金金额")]
        [ModelPropertyData(DefaultValue = 0.0D)]
        [EMSModelEditControl4DXTextEdit4Figure(Precision =2,IsAllowNegative =true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate=true,Server_IsValidate4CheckRed=true)]
        public decimal CashSettleAmount { get { return mCashSettleAmount; } set { mCashSettleAmount = value; } }

        /// <summary>
        /// The choices come from the Finance_PaymentMode enum items, and the attribute argument
        /// excludes an empty entry, so the editor always offers a concrete payment mode.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金结算的支付方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty =false, ItemValueFromEnumItemSpecCode ="Finance_PaymentMode")]
        public string CashPaymentModel { get { return mCashPaymentModel; } set { mCashPaymentModel = value; } }

        /// <summary>
        /// The account picker is limited to CashAndBank accounts of the shop held in
        /// DaiShouShopCode, and it writes the chosen account's full name into Acc4CashAccountName.
        /// A delete check on FAM_Account compares that account's ShopCode with this bill's
        /// ShopCode.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金入账会计科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName ="FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName ="FAM_Account",CheckConditions ="[IsChecked]='0' and [RSM_SettleGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#",Reason4NotAllowedDelete ="尚有未审核的销账单与当前科目关联，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty =false,AccountTypes ="CashAndBank",AccountShopCodeString ="DaiShouShopCode",Extend_PropertyName_AccountFullName ="Acc4CashAccountName", AccountTypeWhenSelectDefaultAccount = EMS.Models.FAM.AccountTypeWhenSelectDefaultAccount.In)]
        public string CashAccountCode { get { return mCashAccountCode; } set { mCashAccountCode = value; } }

        /// <summary>
        /// A cached display name that is stored in its own column alongside the code and read back
        /// unchanged, so it keeps whatever name was written when the bill was saved.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金入账会计科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CashAccountName { get { return mAcc4CashAccountName; } set { mAcc4CashAccountName = value; } }

        /// <summary>
        /// Holds the customer deposit account that PrereceivedSettleAmount is taken from. It
        /// carries the same same-shop delete check on FAM_Account as the cash account.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户预存款科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_SettleGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的销账单与当前科目关联，不可删除。")]
        public string PrereceivedAccountCode { get { return mPrereceivedAccountCode; } set { mPrereceivedAccountCode = value; } }

        [ModelPropertyCommon(ChinaName = "客户预存款科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PrereceivedAccountName { get { return mAcc4PrereceivedAccountName; } set { mAcc4PrereceivedAccountName = value; } }

        /// <summary>
        /// The deposit portion of the settlement, added to the cash amount in ToString and to the
        /// cash and Moling amounts in the focus title and in the description total.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扣减预存金额")]
        [ModelPropertyData(DefaultValue = 0.0D)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        public decimal PrereceivedSettleAmount { get { return mPrereceivedSettleAmount; } set { mPrereceivedSettleAmount = value; } }

        /// <summary>
        /// The rounding write-off amount. A non-zero value here changes the scan description, which
        /// then also prints the cash and total lines.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抹零金额")]
        [ModelPropertyData(DefaultValue = 0.0D)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        public decimal MolingAmount { get { return mMolingAmount; } set { mMolingAmount = value; } }

        /// <summary>
        /// Names the ledger account that the Moling amount is booked to, under the same
        /// unchecked-bill and same-shop delete check as the other account codes.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抹零收入成本科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_SettleGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的销账单与当前科目关联，不可删除。")]
        public string MolingAccountCode { get { return mMolingAccountCode; } set { mMolingAccountCode = value; } }

        [ModelPropertyCommon(ChinaName = "抹零收入成本科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4MolingAccountName { get { return mAcc4MolingAccountName; } set { mAcc4MolingAccountName = value; } }

        [ModelPropertyCommon(ChinaName = "已开发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsInvoiced { get { return mIsInvoiced; } set { mIsInvoiced = value; } }

        /// <summary>
        /// Allows up to 3000 characters. It is the only string besides CheckUserCode that
        /// AE_GetModelInstance null-checks and AE_GetInsertSqlParameters sends as DBNull when null.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = 3000)]
        [EMSModelEditControl4DXTextEdit]
        public string TicketsRemark { get { return mTicketsRemark; } set { mTicketsRemark = value; } }

        /// <summary>
        /// Its value also selects which shop's cash and bank accounts CashAccountCode may offer,
        /// through the AccountShopCodeString argument on that property.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "代收门店的门店编号")]
        [ModelPropertyData(DefaultValue = 0, DataLength = 100)]
        public int DaiShouShopCode { get { return mDaiShouShopCode; } set { mDaiShouShopCode = value; } }

        /// <summary>
        /// The sync attribute flags this code for shop-code insertion when data is joined, like
        /// CustomerCode uses its own flag variant.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "代收门店的记账凭证单据编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string DaiShouCredenceBillCode { get { return mDaiShouCredenceBillCode; } set { mDaiShouCredenceBillCode = value; } }

        [ModelPropertyCommon(ChinaName = "代收门店的记账凭证审核状态")]
        [ModelPropertyData(DefaultValue = false, DataLength = 100)]
        public bool DaiShouCredenceBillIsCheck { get { return mDaiShouCredenceBillIsCheck; } set { mDaiShouCredenceBillIsCheck = value; } }

        /// <summary>
        /// The edit control is shown only for the version codes listed in the attribute string. The
        /// amount itself is stored and loaded whatever that list holds.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "手续费用")]
        [ModelPropertyData(DefaultValue = 0.0D)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2, IsAllowNegative = true)]
        public decimal CashPoundageAmount { get { return mCashPoundageAmount; } set { mCashPoundageAmount = value; } }

        /// <summary>
        /// Kept as text, not a number, so whatever balance wording was saved is returned exactly as
        /// it was written.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "账户结余信息")]
        [ModelPropertyData(DataLength =100, DefaultValue = "")]
        public string Acc4PrereceivedAccountBalance { get { return mAcc4PrereceivedAccountBalance; } set { mAcc4PrereceivedAccountBalance = value; } }

        /// <summary>
        /// One of the three online-payment fields that IsCreatedByOLZFPayDirectlyConvert requires
        /// to be non-empty.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "在线销账单号")]
        [ModelPropertyData(DataLength=100, DefaultValue = "")]
        public string OLZFPaySettleGatheringCode { get { return mOLZFPaySettleGatheringCode; } set { mOLZFPaySettleGatheringCode = value; } }

        [ModelPropertyCommon(ChinaName = "扩展员工编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string ExtendUserCode { get { return mExtendUserCode; } set { mExtendUserCode = value; } }

        [ModelPropertyCommon(ChinaName = "扩展员工名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4ExtendUserName { get { return mAcc4ExtendUserName; } set { mAcc4ExtendUserName = value; } }

        [ModelPropertyCommon(ChinaName = "支付时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string OLZFPaymentTime { get { return mOLZFPaymentTime; } set { mOLZFPaymentTime = value; } }

        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck { get { return mIsCashierCheck; } set { mIsCashierCheck = value; } }

        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark { get { return mCashierCheckRemark; } set { mCashierCheckRemark = value; } }

        [ModelPropertyCommon(ChinaName = "OLZF支付方式")]
        [ModelPropertyData(DataLength =20, DefaultValue = "")]
        public string OLZFPaymentGate { get { return mOLZFPaymentGate; } set { mOLZFPaymentGate = value; } }

        /// <summary>
        /// The payment order number. It is also required to be non-empty by
        /// IsCreatedByOLZFPayDirectlyConvert.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付订单号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string OLZFPaymentBillCode { get { return mOLZFPaymentBillCode; } set { mOLZFPaymentBillCode = value; } }

        /// <summary>
        /// A bool column that is cast directly in AE_GetModelInstance, so the row must hold a real
        /// bit value here; a DBNull would make the mapping fail.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对账完成")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public bool OLZFPaymentChecked { get { return mOLZFPaymentChecked; } set { mOLZFPaymentChecked = value; } }

        /// <summary>
        /// Satisfies the short-URL interface together with the two NOSAVE_OLZFScanShortUrl_
        /// properties below.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "在线支付扫码短链接编号")]
        [ModelPropertyData(DefaultValue =0)]
        public int OLZFScanShortUrlCode { get { return mOLZFScanShortUrlCode; } set { mOLZFScanShortUrlCode = value; } }

        /// <summary>
        /// Has no column in the insert statement and is not read from rows, so it lives only on the
        /// in-memory object and is lost on reload.
        /// </summary>
        private bool mNOSAVE_IsCreateByMonthlyClosePrograme;
        /// <summary>
        /// A runtime flag that is not persisted; a bill reloaded from the database always has it
        /// false.
        /// </summary>
        public bool NOSAVE_IsCreateByMonthlyClosePrograme { get { return mNOSAVE_IsCreateByMonthlyClosePrograme; } set { mNOSAVE_IsCreateByMonthlyClosePrograme = value; } }

        #region 实例化Model

        /// <summary>
        /// Does nothing itself: every default comes from the field initializers above and from the
        /// base Bill.
        /// </summary>
        public SettleGatheringBill()
        {
        }

        #endregion
        /// <summary>
        /// A public field rather than a property, and like the other NOSAVE_ members it is absent
        /// from every SQL statement and row mapping here.
        /// </summary>
        public bool NOSAVE_IsExecuteOLZFPay4CreateSettleGatheringBill = false;
        /// <summary>
        /// 重写ToString
        /// </summary>
        /// <returns>销账单</returns>
        public override string ToString()
        {
            // The total excludes MolingAmount. For example, Code "A1", customer "Li", cash 100.00
            // and deposit 50.00 give "A1/Li/150.00".
            return string.Format("{0}/{1}/{2}", this.Code, this.Acc4CustomerName, this.CashSettleAmount + this.PrereceivedSettleAmount);
        }
        /// <summary>
        /// 销账单扫码的功能中，要保证短域名链接尽量简短，那么就必须保证改方法的返回文本内容，能够转换为尽可能少的汉字。
        /// </summary>
        public decimal NOSAVE_OLZFScanShortUrl_UnAmount { get { return this.CashSettleAmount; } }
        /// <summary>
        /// 销账单扫码的功能中，要保证短域名链接尽量简短，那么就必须保证改方法的返回文本内容，能够转换为尽可能少的汉字。
        /// </summary>
        public string NOSAVE_OLZFScanShortUrl_Description
        {
            // Builds the text incrementally so that zero amounts add nothing to it, which keeps
            // the result as short as possible.
            get
            {
                // The sentence pieces are joined with full-width Chinese commas to match the
                // opening sentence.
                StringBuilder builder = new StringBuilder();
                // Details.Count is the number of detail entries settled by this bill, and the text
                // always begins with it.
                builder.Append(string.Format("此次销账“{0}”笔记账单",Details.Count));
                // The rounding clause is skipped when MolingAmount is exactly zero; any negative
                // value still appears.
                if (this.MolingAmount != decimal.Zero) builder.Append(string.Format("，抹零：{0}元", this.MolingAmount));
                // The deposit clause follows the same rule: it is left out only when
                // PrereceivedSettleAmount is zero.
                if (this.PrereceivedSettleAmount != decimal.Zero) builder.Append(string.Format("，扣减预存：{0}元", this.PrereceivedSettleAmount));
                // When both Moling and deposit are zero the cash amount alone is settled, and it
                // is already reported through NOSAVE_OLZFScanShortUrl_UnAmount, so no cash or
                // total line is added.
                if ((this.MolingAmount != decimal.Zero) || (this.PrereceivedSettleAmount != decimal.Zero))
                {
                    // Shown only when there is also a deposit or rounding part, so the reader can
                    // see how the total splits.
                    builder.Append(string.Format("，现付现金：{0}元", this.CashSettleAmount));
                    // Adds all three amounts. For example, Moling 0.50, deposit 20.00 and cash
                    // 79.50 give a total of 100.00.
                    builder.Append(string.Format("，合计销减：{0}元", (this.MolingAmount + this.PrereceivedSettleAmount + this.CashSettleAmount)));
                }
                // A null or empty Remark adds nothing, so the text never ends with an empty remark
                // label.
                if (!string.IsNullOrEmpty(this.Remark)) builder.Append("，备注：" + Remark);
                // The text holds the detail count, then any non-zero parts, then the remark, in
                // that order.
                return builder.ToString();
            }
        }
        /// <summary>
        /// The path nests under the bill type, then the year and month of Sys4CreateTime, then the
        /// bill Code, so it depends on both values being set before the method is called.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        { return string.Format("/业务单据/{0}/{1}/{2}", "销账单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code); }
        /// <summary>
        /// Unlike ToString, this total includes MolingAmount. For example, cash 100, deposit 50 and
        /// Moling 0.5 show as 150.5 next to the customer name.
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            return string.Format("[{0}]{1}（{2}）", "销账单", this.Acc4CustomerName, this.CashSettleAmount+ this.PrereceivedSettleAmount+ this.MolingAmount);
        }
        /// <summary>
        /// 当前单据，是不是在线支付方式创建出来的
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        public static bool IsCreatedByOLZFPayDirectlyConvert(SettleGatheringBill bill)
        {
            // Any exception, such as a null bill or a null Remark reaching Contains, is caught and
            // treated as "not created by online payment" instead of being raised.
            try
            {
                // All three online-payment fields must be non-empty and Remark must contain one of
                // the three listed phrases. Each phrase is matched as an ordinal, case-sensitive
                // substring anywhere in the remark.
                if (!string.IsNullOrEmpty(bill.OLZFPaySettleGatheringCode)
                && !string.IsNullOrEmpty(bill.OLZFPaymentGate)
                && !string.IsNullOrEmpty(bill.OLZFPaymentBillCode)
                && ((bill.Remark.Contains("直接付款") || bill.Remark.Contains("云端销账付款")) || bill.Remark.Contains("云端在线销账"))) return true;
                // A bill that has the payment fields but none of the phrases, or the reverse,
                // returns false.
                return false;
            }
            catch
            {
                // Swallowing the exception means a caller cannot tell a malformed bill apart from
                // an ordinary one.
                return false;
            }
        }

        #region 创建Model的静态方法 -- 用于取Model用于在集合类中实现复制创建静态用的
        /// <summary>
        /// 创建Model的静态方法
        /// </summary>
        /// <param name="row">datarow</param>
        /// <returns>返回Model的实例对象</returns>
        public static SettleGatheringBill AE_GetModelInstance(DataRow row)
        {
            // Every column named below must exist in the row. A missing column or a failed cast is
            // caught and logged, and null is returned instead of a partly filled bill.
            try
            {
                SettleGatheringBill rowModel = new SettleGatheringBill();
                // Set false because the instance now mirrors a stored row, so it is not treated as
                // a new record.
                rowModel.IsNew = false;
                // The Id is round-tripped through ToString and the Guid constructor, so the column
                // may hold either a uniqueidentifier or its text form.
                rowModel.Id = new Guid(row["Id"].ToString());
                rowModel.Code = row["Code"].ToString();
                // Direct casts such as this one throw on DBNull, so BusiDate must be non-null in
                // the row.
                rowModel.BusiDate = (DateTime)row["BusiDate"];
                rowModel.ChargeUserCode = row["ChargeUserCode"].ToString();
                rowModel.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is explicitly turned from DBNull into an empty string, and the
                // insert side sends DBNull only when the field is null.
                if (row["CheckUserCode"] == DBNull.Value) rowModel.CheckUserCode = string.Empty;
                else rowModel.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                // Calling ToString on a DBNull value gives an empty string, so nullable text
                // columns read this way become "" instead of null.
                rowModel.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                rowModel.Remark = row["Remark"].ToString();
                // Converted through DataConvertHelper with 0 passed as the fallback argument.
                rowModel.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
                rowModel.CanUpdate = (bool)row["CanUpdate"];
                rowModel.CanDelete = (bool)row["CanDelete"];
                rowModel.IsChecked = (bool)row["IsChecked"];
                rowModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text, so a date column comes back in the current
                // culture's ToString format.
                rowModel.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                rowModel.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                rowModel.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                rowModel.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                rowModel.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // A direct cast to long, so the column must be a bigint; an int column would throw
                // here and return null.
                rowModel.Sys4Version = (long)row["Sys4Version"];
                rowModel.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                // ShopCode uses the same helper conversion, to int, with a fallback argument of 0.
                rowModel.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                rowModel.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                rowModel.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                rowModel.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                rowModel.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                rowModel.CustomerCode = row["CustomerCode"].ToString();
                rowModel.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                rowModel.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                rowModel.CustomerChargeUser = row["CustomerChargeUser"].ToString();
                // The three amount columns are cast straight to decimal, so they must be non-null
                // money or decimal values.
                rowModel.CashSettleAmount = (decimal)row["CashSettleAmount"];
                rowModel.CashAccountCode = row["CashAccountCode"].ToString();
                rowModel.Acc4CashAccountName = row["Acc4CashAccountName"].ToString();
                rowModel.CashPaymentModel = row["CashPaymentModel"].ToString();
                rowModel.PrereceivedSettleAmount = (decimal)row["PrereceivedSettleAmount"];
                rowModel.PrereceivedAccountCode = row["PrereceivedAccountCode"].ToString();
                rowModel.Acc4PrereceivedAccountName = row["Acc4PrereceivedAccountName"].ToString();
                rowModel.MolingAmount = (decimal)row["MolingAmount"];
                rowModel.MolingAccountCode = row["MolingAccountCode"].ToString();
                rowModel.Acc4MolingAccountName = row["Acc4MolingAccountName"].ToString();
                rowModel.IsInvoiced = (bool)row["IsInvoiced"];
                rowModel.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // Cast directly to int, so the column must be an int and non-null.
                rowModel.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                // TicketsRemark gets the same DBNull-to-empty treatment as CheckUserCode.
                if (row["TicketsRemark"] == DBNull.Value) rowModel.TicketsRemark = string.Empty;
                else rowModel.TicketsRemark = DataConvertHelper.StoneConvert<string>(row["TicketsRemark"], null);
                // The value is converted as an int.
                rowModel.DaiShouShopCode = DataConvertHelper.StoneConvert<int>(row["DaiShouShopCode"], 0);
                rowModel.DaiShouCredenceBillCode = row["DaiShouCredenceBillCode"].ToString();
                rowModel.DaiShouCredenceBillIsCheck = (bool)row["DaiShouCredenceBillIsCheck"];
                rowModel.CashPoundageAmount = (decimal)row["CashPoundageAmount"];
                // Sys4EditVersion must be an int column, unlike Sys4Version, which is read as a
                // long.
                rowModel.Sys4EditVersion = (int)row["Sys4EditVersion"];
                rowModel.Acc4PrereceivedAccountBalance = row["Acc4PrereceivedAccountBalance"].ToString();
                rowModel.OLZFPaySettleGatheringCode = row["OLZFPaySettleGatheringCode"].ToString();
                rowModel.ExtendUserCode = row["ExtendUserCode"].ToString();
                rowModel.Acc4ExtendUserName = row["Acc4ExtendUserName"].ToString();
                rowModel.OLZFPaymentTime = row["OLZFPaymentTime"].ToString();
                rowModel.IsCashierCheck = (bool)row["IsCashierCheck"];
                rowModel.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                rowModel.OLZFPaymentGate = row["OLZFPaymentGate"].ToString();
                rowModel.OLZFPaymentBillCode = row["OLZFPaymentBillCode"].ToString();
                rowModel.OLZFPaymentChecked = (bool)row["OLZFPaymentChecked"];
                // The last mapped column. Any column added to the table must be added here, in the
                // insert statement and in the insert parameters together.
                rowModel.OLZFScanShortUrlCode = (int)row["OLZFScanShortUrlCode"];
                // The returned bill carries none of the NOSAVE_ values, since the row has no
                // columns for them.
                return rowModel;
            }
            catch (Exception ex)
            {
                // The exception is logged under this method's name before the null return, so a
                // failed row leaves a log entry.
                ExceptionHelper.RecordException(ex, "RSM_SettleGatheringBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 创建Model的静态方法
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>返回Model对象数组的实例对象，静态方法体中，执行实例对象的创建行为。</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Returns an untyped ArrayList, so callers must cast each item back to
            // SettleGatheringBill.
            try
            {
                ArrayList returnValue = new ArrayList();
                // Rows are converted in table order, so the list keeps the order of the query
                // result.
                foreach (DataRow row in table.Rows)
                {
                    // The row overload catches its own errors, so a bad row is left out
                    // instead of stopping the loop.
                    if (AE_GetModelInstance(row) is SettleGatheringBill item) returnValue.Add(item);
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the row mapping, such as a null table, and
                // returns null instead of a list.
                ExceptionHelper.RecordException(ex, "RSM_SettleGatheringBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Does the same work as the ArrayList overload but returns a typed list. A failed row
        /// is still left out.
        /// </summary>
        public static IList<SettleGatheringBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // A fresh list is made on each call, so callers own the result.
                IList<SettleGatheringBill> returnValue = new List<SettleGatheringBill>();
                foreach (DataRow row in table.Rows)
                {
                    // Delegates to the row overload, so every conversion rule of
                    // AE_GetModelInstance(DataRow) applies to each row.
                    if (AE_GetModelInstance(row) is SettleGatheringBill item) returnValue.Add(item);
                }
                return returnValue;
            }
            catch (Exception ex)
            {
                // As in the ArrayList overload, only a failure outside row mapping, such as a null
                // table, gets here and returns null.
                ExceptionHelper.RecordException(ex, "RSM_SettleGatheringBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
        #region 增删改方法
        /// <summary>
        /// 获取插入SQL语句
        /// </summary>
        /// <returns>插入SQL语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Each @name in VALUES must match a parameter name from AE_GetInsertSqlParameters.
            // Every column is listed explicitly, so adding a table column without default needs
            // matching edits here, in the parameters and in AE_GetModelInstance.
            return "INSERT INTO [RSM_SettleGatheringBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[CustomerChargeUser],[CashSettleAmount],[CashAccountCode],[Acc4CashAccountName],[CashPaymentModel],[PrereceivedSettleAmount],[PrereceivedAccountCode],[Acc4PrereceivedAccountName],[MolingAmount],[MolingAccountCode],[Acc4MolingAccountName],[IsInvoiced],[EPAFileRootPath],[Sys4CorporateStatus],[TicketsRemark],[DaiShouShopCode],[DaiShouCredenceBillCode],[DaiShouCredenceBillIsCheck],[CashPoundageAmount],[Sys4EditVersion],[Acc4PrereceivedAccountBalance],[OLZFPaySettleGatheringCode],[ExtendUserCode],[Acc4ExtendUserName],[OLZFPaymentTime],[IsCashierCheck],[CashierCheckRemark],[OLZFPaymentGate],[OLZFPaymentBillCode],[OLZFPaymentChecked],[OLZFScanShortUrlCode]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@CustomerChargeUser,@CashSettleAmount,@CashAccountCode,@Acc4CashAccountName,@CashPaymentModel,@PrereceivedSettleAmount,@PrereceivedAccountCode,@Acc4PrereceivedAccountName,@MolingAmount,@MolingAccountCode,@Acc4MolingAccountName,@IsInvoiced,@EPAFileRootPath,@Sys4CorporateStatus,@TicketsRemark,@DaiShouShopCode,@DaiShouCredenceBillCode,@DaiShouCredenceBillIsCheck,@CashPoundageAmount,@Sys4EditVersion,@Acc4PrereceivedAccountBalance,@OLZFPaySettleGatheringCode,@ExtendUserCode,@Acc4ExtendUserName,@OLZFPaymentTime,@IsCashierCheck,@CashierCheckRemark,@OLZFPaymentGate,@OLZFPaymentBillCode,@OLZFPaymentChecked,@OLZFScanShortUrlCode)";
        }

        /// <summary>
        /// 获取插入SQL语句参数
        /// </summary>
        /// <returns>插入SQL语句参数</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The array supplies one parameter for each placeholder in the insert statement.
            // Sys4CreateTime and Sys4Version are taken through their properties, and every other
            // value is read from a backing field.
            return new SqlParameter[]
			{
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("BusiDate", mBusiDate),
				new SqlParameter("ChargeUserCode", mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
				mCheckUserCode==null? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode),
				new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName),
				new SqlParameter("Remark", mRemark),
				new SqlParameter("PrintCounter", mPrintCounter),
				new SqlParameter("CanUpdate", mCanUpdate),
				new SqlParameter("CanDelete", mCanDelete),
				new SqlParameter("IsChecked", mIsChecked),
				new SqlParameter("Sys4CreateTime", Sys4CreateTime),
				new SqlParameter("Sys4CheckTime", mSys4CheckTime),
				new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),
				new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),
				new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode),
				new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName),
				new SqlParameter("Sys4Version", Sys4Version),
				new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill),
				new SqlParameter("ShopCode", mShopCode),
				new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode),
				new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName),
				new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId),
				new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName),
				new SqlParameter("CustomerCode", mCustomerCode),
				new SqlParameter("Acc4CustomerName", mAcc4CustomerName),
				new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone),
				new SqlParameter("CustomerChargeUser", mCustomerChargeUser),
				new SqlParameter("CashSettleAmount", mCashSettleAmount),
				new SqlParameter("CashAccountCode", mCashAccountCode),
				new SqlParameter("Acc4CashAccountName", mAcc4CashAccountName),
				new SqlParameter("CashPaymentModel", mCashPaymentModel),
				new SqlParameter("PrereceivedSettleAmount", mPrereceivedSettleAmount),
				new SqlParameter("PrereceivedAccountCode", mPrereceivedAccountCode),
				new SqlParameter("Acc4PrereceivedAccountName", mAcc4PrereceivedAccountName),
				new SqlParameter("MolingAmount", mMolingAmount),
				new SqlParameter("MolingAccountCode", mMolingAccountCode),
				new SqlParameter("Acc4MolingAccountName", mAcc4MolingAccountName),
				new SqlParameter("IsInvoiced", mIsInvoiced),
				new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
				new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
				mTicketsRemark==null? new SqlParameter("TicketsRemark", DBNull.Value) : new SqlParameter("TicketsRemark", mTicketsRemark),
				new SqlParameter("DaiShouShopCode", mDaiShouShopCode),
				new SqlParameter("DaiShouCredenceBillCode", mDaiShouCredenceBillCode),
				new SqlParameter("DaiShouCredenceBillIsCheck", mDaiShouCredenceBillIsCheck),
				new SqlParameter("CashPoundageAmount", mCashPoundageAmount),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion),
				new SqlParameter("Acc4PrereceivedAccountBalance", mAcc4PrereceivedAccountBalance),
				new SqlParameter("OLZFPaySettleGatheringCode", mOLZFPaySettleGatheringCode),
				new SqlParameter("ExtendUserCode", mExtendUserCode),
				new SqlParameter("Acc4ExtendUserName", mAcc4ExtendUserName),
				new SqlParameter("OLZFPaymentTime", mOLZFPaymentTime),
				new SqlParameter("IsCashierCheck", mIsCashierCheck),
				new SqlParameter("CashierCheckRemark", mCashierCheckRemark),
				new SqlParameter("OLZFPaymentGate", mOLZFPaymentGate),
				new SqlParameter("OLZFPaymentBillCode", mOLZFPaymentBillCode),
				new SqlParameter("OLZFPaymentChecked", mOLZFPaymentChecked),
				new SqlParameter("OLZFScanShortUrlCode", mOLZFScanShortUrlCode),
			};
        }

        /// <summary>
        /// 获取删除SQL语句
        /// </summary>
        /// <returns>删除SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code, not by Id, using the WHERE text from AE_GetPrimaryKeySqlString. It
            // must therefore run with the parameters from AE_GetPrimaryKeySqlParameters, and it
            // removes every row that shares this Code.
            return string.Format("Delete From [RSM_SettleGatheringBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取主键SQL语句参数
        /// </summary>
        /// <returns>删除SQL语句参数</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_Code name must match the placeholder in AE_GetPrimaryKeySqlString, and it
            // takes the current mCode, so changing Code before a delete targets the new code.
            return new SqlParameter[]
			{
				new SqlParameter("PK_Code", mCode)
			};
        }
        /// <summary>
        /// 获取主键SQL字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Code is the key used for delete and primary-key matching, even though rows also
            // carry a Guid Id.
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
