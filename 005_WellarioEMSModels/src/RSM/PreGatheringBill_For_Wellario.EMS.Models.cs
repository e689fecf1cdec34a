/*
 * Holds one prepayment bill in private fields behind plain properties, adds the fields it inherits
 * from the Bill base class, and maps all of them to and from the RSM_PreGatheringBill table.
 * Loading works row by row: AE_GetModelInstance(DataRow) copies each column into a new instance
 * marked as not new, and the two DataTable readers call it once per row to build an ArrayList or a
 * typed list. Saving goes the other way: AE_GetInsertSqlString supplies a parameterised INSERT,
 * and AE_GetInsertSqlParameters fills its placeholders from the backing fields. Deleting is keyed
 * on Code through the primary key string and its single parameter. Members prefixed NOSAVE are
 * neither saved nor loaded, and the static IsCreatedByOLZF checks classify a bill by its online
 * payment codes and by fixed phrases in its Remark.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    ///预存单 Model
    ///数据连接对象的名称为Yinte.EMS.Models
    ///映射数据表的名称为：RSM_PreGatheringBill
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_PreGatheringBill", TableDescription = "预存单")]
    public class PreGatheringBill : Wellario.EMS.Models.Bill, IBillRelatedToOLZFScanShortUrl
    {


        #region 模型属性

        /// <summary>
        /// Starts as an empty string rather than null, like the other string fields in this class,
        /// so a new bill writes empty text unless a caller assigns null. The row reader turns each
        /// of these columns into text with ToString, so a database NULL comes back as an empty
        /// string and is written back as an empty string.
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// 客户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的预存单引用当前客户，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, ALL_IsNotAllowEditWhenUpdate = true)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }

        /// <summary>
        /// A free-text contact field with no link to the customer record; it is copied to and from
        /// its column unchanged and takes no part in any check in this class.
        /// </summary>
        private string mCustomerChargeUser = string.Empty;
        /// <summary>
        /// 客方经手人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客方经手人员")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerChargeUser
        {
            get { return mCustomerChargeUser; }
            set { mCustomerChargeUser = value; }
        }

        private string mCustomerChargeUserPhone = string.Empty;
        /// <summary>
        /// 客方经手人员电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客方经手人员电话")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerChargeUserPhone
        {
            get { return mCustomerChargeUserPhone; }
            set { mCustomerChargeUserPhone = value; }
        }

        /// <summary>
        /// The account that receives the money. Its name is held separately in
        /// Acc4DebitAccountName, which has its own column and is read back on its own, so assigning
        /// a new code here leaves the stored name unchanged until a caller also sets that property.
        /// </summary>
        private string mDebitAccountCode = string.Empty;
        /// <summary>
        /// 入账科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "入账科目编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4DebitAccountName", AccountTypeWhenSelectDefaultAccount = Wellario.EMS.Models.FAM.AccountTypeWhenSelectDefaultAccount.In)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_PreGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的预存单与当前科目关联，不可删除。")]
        public string DebitAccountCode
        {
            get { return mDebitAccountCode; }
            set { mDebitAccountCode = value; }
        }

        /// <summary>
        /// Holds an enum item code chosen from the list named in the attribute; this class stores
        /// it as plain text and compares it with nothing.
        /// </summary>
        private string mPaymentModeEnumItemCode = string.Empty;
        /// <summary>
        /// 支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付方式")]
        [ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = false, SpecCode = "Finance_PaymentMode")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的预存单与当前配置数据关联，不可删除。")]
        public string PaymentModeEnumItemCode
        {
            get { return mPaymentModeEnumItemCode; }
            set { mPaymentModeEnumItemCode = value; }
        }

        /// <summary>
        /// Text of up to the attribute's length; together with CheckUserCode it is one of only two
        /// fields whose null value is written to the table as NULL rather than passed through as
        /// is.
        /// </summary>
        private string mTicketsRemark = string.Empty;
        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [ModelPropertyData(DataLength = 500, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string TicketsRemark
        {
            get { return mTicketsRemark; }
            set { mTicketsRemark = value; }
        }

        private bool mIsInvoiced = false;
        /// <summary>
        /// 已开发票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "已开发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsInvoiced
        {
            get { return mIsInvoiced; }
            set { mIsInvoiced = value; }
        }

        /// <summary>
        /// The amount actually received. The edit attribute allows negative values. This value
        /// alone is what NOSAVE_OLZFScanShortUrl_UnAmount reports, so the gift amount is never part
        /// of the figure still to be paid. The row reader unboxes it with a direct decimal cast, so
        /// the column must hold a non-null decimal or the whole row fails to load.
        /// </summary>
        private decimal mAmount = 0.00M;
        /// <summary>
        /// 实收金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "实收金额")]
        [ModelPropertyData(DefaultValue = 0.00D)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true, Server_IsValidate4CheckRed = true)]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }

        /// <summary>
        /// An extra amount given on top of Amount. Any non-zero value, negative ones included,
        /// makes the scan payment description show it together with the sum of both amounts.
        /// </summary>
        private decimal mAmount4Gift = 0.00M;
        /// <summary>
        /// 赠送金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "赠送金额")]
        [ModelPropertyData(DefaultValue = 0.00D)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Amount4Gift
        {
            get { return mAmount4Gift; }
            set { mAmount4Gift = value; }
        }

        /// <summary>
        /// Starts true, unlike the other flags here, so a new bill counts toward points unless a
        /// caller clears it. A loaded bill always takes the value from the IsComputePoint column
        /// instead.
        /// </summary>
        private bool mIsComputePoint = true;
        /// <summary>
        /// 是否核算积分
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否核算积分")]
        [ModelPropertyData(DefaultValue = true)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsComputePoint
        {
            get { return mIsComputePoint; }
            set { mIsComputePoint = value; }
        }

        /// <summary>
        /// Longer free text. When it is non-empty it appears in the scan payment description after
        /// the gift part.
        /// </summary>
        private string mDescription = string.Empty;
        /// <summary>
        /// 详细说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 1000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>
        /// A decimal read with a direct cast, like Amount. A NULL or non-decimal column therefore
        /// makes the row reader return null for the whole bill.
        /// </summary>
        private decimal mPoundageAmount = 0.00M;
        /// <summary>
        /// 手续费用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "手续费用")] 
        [ModelPropertyData(DefaultValue = 0.00D)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*")]
        public decimal PoundageAmount
        {
            get { return mPoundageAmount; }
            set { mPoundageAmount = value; }
        }

        /// <summary>
        /// Kept as text rather than a DateTime, both in the model and in the column read through
        /// ToString, so no date parsing or format checking happens anywhere in this class.
        /// </summary>
        private string mOLZFPaymentTime = string.Empty;
        /// <summary>
        /// 支付时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string OLZFPaymentTime
        {
            get { return mOLZFPaymentTime; }
            set { mOLZFPaymentTime = value; }
        }

        /// <summary>
        /// Zero until a short link code is assigned. The row reader unboxes it with an int cast, so
        /// the column must be a non-null int; any other numeric type fails the cast.
        /// </summary>
        private int mOLZFScanShortUrlCode = 0;
        /// <summary>
        /// 在线支付扫码短链接编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "在线支付扫码短链接编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public int OLZFScanShortUrlCode
        {
            get { return mOLZFScanShortUrlCode; }
            set { mOLZFScanShortUrlCode = value; }
        }

        /// <summary>
        /// An integer code with no values defined in this class. It is copied to and from the
        /// column unchanged, and that column must be a non-null int for the cast in the row reader
        /// to succeed.
        /// </summary>
        private int mModeStyle = 0;
        /// <summary>
        /// 交易方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "交易方式")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = 0)]
        public int ModeStyle
        {
            get { return mModeStyle; }
            set { mModeStyle = value; }
        }

        /// <summary>
        /// Card code stored as text. An unset card is an empty string, not null.
        /// </summary>
        private string mICCardCode = string.Empty;
        /// <summary>
        /// IC卡编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "IC卡编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string ICCardCode
        {
            get { return mICCardCode; }
            set { mICCardCode = value; }
        }

        private bool mICCardOpertateCommit = false;
        /// <summary>
        /// IC卡操作完成
        /// </summary>
        [ModelPropertyCommon(ChinaName = "IC卡操作完成")]
        [ModelPropertyData(DefaultValue = false)]
        public bool ICCardOpertateCommit
        {
            get { return mICCardOpertateCommit; }
            set { mICCardOpertateCommit = value; }
        }

        /// <summary>
        /// An account code used for the gift amount. Like the other account codes, its name lives
        /// in a separate Acc4 field that this setter does not update.
        /// </summary>
        private string mGiftAccountCode = string.Empty;
        /// <summary>
        /// 赠送成本科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "赠送成本科目编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_PreGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的预存单与当前科目关联，不可删除。")]
        public string GiftAccountCode
        {
            get { return mGiftAccountCode; }
            set { mGiftAccountCode = value; }
        }

        private string mAcc4GiftAccountName = string.Empty;
        /// <summary>
        /// 赠送成本科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "赠送成本科目名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4GiftAccountName
        {
            get { return mAcc4GiftAccountName; }
            set { mAcc4GiftAccountName = value; }
        }

        /// <summary>
        /// Held as text even though it names a balance, so no arithmetic or rounding is done on it
        /// here. It travels in and out as a string.
        /// </summary>
        private string mAcc4AccountBalance = string.Empty;
        /// <summary>
        /// 账户结余
        /// </summary>
        [ModelPropertyCommon(ChinaName = "账户结余")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4AccountBalance
        {
            get { return mAcc4AccountBalance; }
            set { mAcc4AccountBalance = value; }
        }

        /// <summary>
        /// A long, so the row reader's cast needs a bigint column. An int or NULL column would fail
        /// the unboxing and make the whole row load as null.
        /// </summary>
        private long mAcc4RechargePoint = 0;
        /// <summary>
        /// 储值积分
        /// </summary>
        [ModelPropertyCommon(ChinaName = "储值积分")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Acc4RechargePoint
        {
            get { return mAcc4RechargePoint; }
            set { mAcc4RechargePoint = value; }
        }

        /// <summary>
        /// This field and the group fields after it have no access modifier, which in C# makes them
        /// private, the same as the fields marked private explicitly.
        /// </summary>
        string mAcc4CustomerGroupSpecCode = string.Empty;
        /// <summary>
        /// 审核前的客户所属分组编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核前的客户所属分组编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CustomerGroupSpecCode
        {
            get { return mAcc4CustomerGroupSpecCode; }
            set { mAcc4CustomerGroupSpecCode = value; }
        }

        string mAcc4CustomerGroupSpecName = string.Empty;
        /// <summary>
        /// 审核前的客户所属分组名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核前的客户所属分组名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CustomerGroupSpecName
        {
            get { return mAcc4CustomerGroupSpecName; }
            set { mAcc4CustomerGroupSpecName = value; }
        }

        /// <summary>
        /// A decimal limit that is stored and loaded only. No method in this class compares Amount
        /// with it.
        /// </summary>
        decimal mAcc4CustomerGroupPreGatheringLimited = 0M;
        /// <summary>
        /// 审核时客户分组要求至少预存的金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核时客户分组要求至少预存的金额")]
        [ModelPropertyData(DefaultValue = 0)]
        public decimal Acc4CustomerGroupPreGatheringLimited
        {
            get { return mAcc4CustomerGroupPreGatheringLimited; }
            set { mAcc4CustomerGroupPreGatheringLimited = value; }
        }

        /// <summary>
        /// A decimal rate that is stored and loaded only. It is read with a direct cast and used in
        /// no calculation inside this class.
        /// </summary>
        decimal mAcc4CustomerGroupRechargePointRate = 0M;
        /// <summary>
        /// 审核时客户分组储值积分变动系数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核时客户分组储值积分变动系数")]
        [ModelPropertyData(DefaultValue = 0)]
        public decimal Acc4CustomerGroupRechargePointRate
        {
            get { return mAcc4CustomerGroupRechargePointRate; }
            set { mAcc4CustomerGroupRechargePointRate = value; }
        }

        /// <summary>
        /// Paired with the group code taken before the check, so both sides of a group change can
        /// be stored on the bill. The default empty string is the only value this class ever puts
        /// in it.
        /// </summary>
        string mAcc4CustomerGroupSpecCodeAfterCheck = string.Empty;
        /// <summary>
        /// 审核后客户分组变动到的新的编号，如果有变化的
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核后客户分组变动到的新的编号，如果有变化的")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CustomerGroupSpecCodeAfterCheck
        {
            get { return mAcc4CustomerGroupSpecCodeAfterCheck; }
            set { mAcc4CustomerGroupSpecCodeAfterCheck = value; }
        }

        string mAcc4CustomerGroupSpecNameAfterCheck = string.Empty;
        /// <summary>
        /// 审核后客户分组变动到的新的名称，如果有变化的
        /// </summary>
        [ModelPropertyCommon(ChinaName = "审核后客户分组变动到的新的名称，如果有变化的")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CustomerGroupSpecNameAfterCheck
        {
            get { return mAcc4CustomerGroupSpecNameAfterCheck; }
            set { mAcc4CustomerGroupSpecNameAfterCheck = value; }
        }

        /// <summary>
        /// A copy of the customer's name kept on the bill. ToString and OnBuildUserFocusItemTilte
        /// both show this stored copy rather than looking the customer up.
        /// </summary>
        private string mAcc4CustomerName = string.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }

        private string mAcc4CustomerPhone = string.Empty;
        /// <summary>
        /// 客户电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户电话")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }

        /// <summary>
        /// Unlike DebitAccountCode, this code has no edit control attribute and is not marked as
        /// non-null, so an empty string is both its default and an acceptable stored value here.
        /// </summary>
        private string mCreditAccountCode = string.Empty;
        /// <summary>
        /// 预存账款科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "预存账款科目编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_PreGatheringBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的预存单与当前科目关联，不可删除。")]
        public string CreditAccountCode
        {
            get { return mCreditAccountCode; }
            set { mCreditAccountCode = value; }
        }

        private string mAcc4CreditAccountName = string.Empty;
        /// <summary>
        /// 预存账款科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "预存账款科目名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4CreditAccountName
        {
            get { return mAcc4CreditAccountName; }
            set { mAcc4CreditAccountName = value; }
        }

        private string mAcc4DebitAccountName = string.Empty;
        /// <summary>
        /// 入账科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "入账科目名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4DebitAccountName
        {
            get { return mAcc4DebitAccountName; }
            set { mAcc4DebitAccountName = value; }
        }

        /// <summary>
        /// One of the three online payment fields that IsCreatedByOLZF requires to be non-empty,
        /// along with OLZFPaymentGate and OLZFPaymentBillCode. Leaving any of them empty makes that
        /// check return false.
        /// </summary>
        private string mOLZFPayPreGatheringCode = string.Empty;
        /// <summary>
        /// 在线预存单号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "在线预存单号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string OLZFPayPreGatheringCode
        {
            get { return mOLZFPayPreGatheringCode; }
            set { mOLZFPayPreGatheringCode = value; }
        }

        /// <summary>
        /// Staff code stored as text, with its display name in Acc4ExtendUserName. The two are set
        /// independently of each other.
        /// </summary>
        private string mExtendUserCode = string.Empty;
        /// <summary>
        /// 扩展员工编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展员工编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string ExtendUserCode
        {
            get { return mExtendUserCode; }
            set { mExtendUserCode = value; }
        }

        private string mAcc4ExtendUserName = string.Empty;
        /// <summary>
        /// 扩展员工名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展员工名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4ExtendUserName
        {
            get { return mAcc4ExtendUserName; }
            set { mAcc4ExtendUserName = value; }
        }

        /// <summary>
        /// A plain flag with a false default. It is saved and loaded like the other boolean
        /// columns, through a direct bool cast.
        /// </summary>
        private bool mIsCashierCheck = false;
        /// <summary>
        /// 出纳对账
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck
        {
            get { return mIsCashierCheck; }
            set { mIsCashierCheck = value; }
        }

        private string mCashierCheckRemark = string.Empty;
        /// <summary>
        /// 出纳对账备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark
        {
            get { return mCashierCheckRemark; }
            set { mCashierCheckRemark = value; }
        }

        /// <summary>
        /// A short text field that IsCreatedByOLZF requires to be non-empty. Its declared length is
        /// 20, shorter than the 100 used by the other codes.
        /// </summary>
        private string mOLZFPaymentGate = string.Empty;
        /// <summary>
        /// OLZF支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "OLZF支付方式")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "")]
        public string OLZFPaymentGate
        {
            get { return mOLZFPaymentGate; }
            set { mOLZFPaymentGate = value; }
        }

        /// <summary>
        /// The third field that IsCreatedByOLZF requires to be non-empty.
        /// </summary>
        private string mOLZFPaymentBillCode = string.Empty;
        /// <summary>
        /// 支付订单号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付订单号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string OLZFPaymentBillCode
        {
            get { return mOLZFPaymentBillCode; }
            set { mOLZFPaymentBillCode = value; }
        }

        private bool mOLZFPaymentChecked = false;
        /// <summary>
        /// 对账完成
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对账完成")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public bool OLZFPaymentChecked
        {
            get { return mOLZFPaymentChecked; }
            set { mOLZFPaymentChecked = value; }
        }


        /// <summary>
        /// Not among the insert parameters and not read by the row reader, so it exists only in
        /// memory. It is false on every bill loaded from the table, whatever a caller set before
        /// saving.
        /// </summary>
        private bool mNOSAVE_IsGatheringNew = false;
        /// <summary>
        /// 是否正在审核分配关联单据收款流程中，在这个流程中将令系统中流程处理有所不同
        /// </summary>
        public bool NOSAVE_IsGatheringNew
        {
            get
            {
                return mNOSAVE_IsGatheringNew;
            }
            set
            {
                mNOSAVE_IsGatheringNew = value;
            }
        }

        #endregion

        #region NOSAVE在线扫码支付


        /// <summary>
        /// 是否执行了在线支付方式来生成单据的
        /// </summary>
        public bool NOSAVE_IsExecuteOLZFPay4CreatePreGatheringBill = false;


        /// <summary>
        /// 【在线扫码支付】未支付金额
        /// </summary>
        public decimal NOSAVE_OLZFScanShortUrl_UnAmount
        {
            // Returns Amount as is. With Amount 200.00 and Amount4Gift 50.00 the figure is 200.00,
            // because the gift is never charged.
            get
            {
                return this.Amount;
            }
        }

        /// <summary>
        /// 【在线扫码支付】支付描述
        /// </summary>
        public string NOSAVE_OLZFScanShortUrl_Description
        {
            get
            {
                // Each part is prefixed with a full-width comma only when text already precedes
                // it, so the result never starts with a separator. It is an empty string when
                // there is no gift, no description and no remark.
                StringBuilder des = new StringBuilder();
                // Example: Amount4Gift 50.00 and Amount 200.00 produce the gift part with 50.00
                // and a total of 250.00. Decimal formatting keeps the stored scale and follows the
                // current culture.
                if (this.Amount4Gift != 0M)
                    des.Append(string.Format("赠送：{0}元，共得：{1}元", this.Amount4Gift, (this.Amount4Gift + this.Amount)));
                if (!string.IsNullOrEmpty(this.Description))
                {
                    if (des.Length > 0) des.Append("，");
                    des.Append("说明：" + this.Description);
                }
                // Remark comes from the base class. IsNullOrEmpty covers both null and empty, so a
                // bill without a remark adds nothing here.
                if (!string.IsNullOrEmpty(this.Remark))
                {
                    if (des.Length > 0) des.Append("，");
                    des.Append("备注：" + this.Remark);
                }
                return des.ToString();
            }
        }
        #endregion

        #region 特有方法
        /// <summary>
        /// 重写ToString方法以让Model可以显示特定内容
        /// </summary>
        /// <returns>显示内容</returns>
        public override string ToString()
        {
            // Gives the code, the stored customer name and the amount separated by slashes. For
            // example, a bill with Amount 200.00 ends in 200.00; Amount.ToString follows the
            // current culture, so the decimal separator may vary.
            return string.Format("{0}/{1}/{2}", this.Code, this.Acc4CustomerName, this.Amount.ToString());
        }

        public override string OnBuildEPAFileRootPath()
        {
            // Builds the EPA root path from a fixed bill-type folder, the year and month of
            // Sys4CreateTime in yyyy-MM form, and Code. The path uses the creation time rather
            // than BusiDate, so editing the business date does not change it, but a different Code
            // produces a different path.
            return string.Format("/业务单据/{0}/{1}/{2}", "预存单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // The bill type sits in square brackets, followed by the stored customer name and then
            // the amount in full-width parentheses, for example a name followed by （200.00）.
            return string.Format("[{0}]{1}（{2}）", "预存单", this.Acc4CustomerName, this.Amount);
        }

        /// <summary>
        /// 判断本条单据是否属于在线预存付款（以各种条件相结合的形式综合判断）
        /// </summary>
        /// <returns></returns>
        public static bool IsCreatedByOLZF(PreGatheringBill bill)
        {
            // All three online payment codes must be non-empty, and Remark must contain at least
            // one of three fixed phrases. A bill that lacks any code returns false even when its
            // remark matches. A null bill or a null Remark throws inside the try, is caught, and
            // yields false rather than an exception.
            try
            {
                if (!string.IsNullOrEmpty(bill.OLZFPayPreGatheringCode) && !string.IsNullOrEmpty(bill.OLZFPaymentGate) && !string.IsNullOrEmpty(bill.OLZFPaymentBillCode)
                    && (bill.Remark.Contains("云端预存付款") || bill.Remark.Contains("云端在线预存") || bill.Remark.Contains("直接付款"))
                    )
                    return true;
                else return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 判断本条单据是否属于转换为在线预存单的直接支付单据（以各种条件相结合的形式综合判断）
        /// </summary>
        public static bool IsCreatedByOLZFPayDirectlyConvert(PreGatheringBill bill)
        {
            try
            {
                // Runs the broader check first, so this returns true only for bills that already
                // pass IsCreatedByOLZF and whose Remark also contains the conversion phrase. Every
                // bill accepted here is therefore also accepted by IsCreatedByOLZF.
                if (!PreGatheringBill.IsCreatedByOLZF(bill)) return false;

                if (bill.Remark.Contains("由直接付款转换生成")) return true; else return false;
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 自动生成方法

        /// <summary>
        /// 根据数据行返回一个实体对象
        /// </summary>
        public static PreGatheringBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                // The default constructor supplies the field defaults declared above. Every one of
                // them that has a column is then overwritten from the row, so the loaded state
                // depends only on the row.
                PreGatheringBill Model = new PreGatheringBill();
                // Marks the instance as loaded from a stored row rather than freshly created.
                Model.IsNew = false;
                // The Guid constructor throws on an empty string, which is what a NULL column
                // becomes after ToString, and on malformed text. The catch below then records the
                // error and returns null for the whole row.
                Model.Id = new Guid(row["Id"].ToString());
                Model.Code = row["Code"].ToString();
                // A direct cast like this one unboxes the column value. DBNull or a different date
                // or numeric type throws InvalidCastException, and the method then returns null
                // instead of a partly filled model.
                Model.BusiDate = (DateTime)row["BusiDate"];
                Model.ChargeUserCode = row["ChargeUserCode"].ToString();
                Model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is one of only two columns with explicit DBNull handling. NULL
                // becomes an empty string, so a bill saved with a null code and loaded again comes
                // back with empty text, and the insert parameters then write that as an empty
                // string rather than NULL.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    Model.CheckUserCode = string.Empty;
                }
                else
                {
                    Model.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }
                Model.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                Model.Remark = row["Remark"].ToString();
                // Read through DataConvertHelper.StoneConvert with a short zero as the second
                // argument, instead of the direct cast used for most numeric columns here.
                Model.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], (short)0);
                Model.CanUpdate = (bool)row["CanUpdate"];
                Model.CanDelete = (bool)row["CanDelete"];
                Model.IsChecked = (bool)row["IsChecked"];
                Model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Read as text through ToString, so a NULL check time becomes an empty string
                // rather than raising an error.
                Model.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                Model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                Model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                Model.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                Model.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Needs a bigint column; an int column fails the unboxing even though the value
                // would fit.
                Model.Sys4Version = (long)row["Sys4Version"];
                Model.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                // Read through StoneConvert with zero as the second argument. Its value is
                // the ShopCode that the reference checks on the account fields compare against.
                Model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                Model.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                Model.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                Model.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                Model.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                Model.CustomerCode = row["CustomerCode"].ToString();
                Model.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                Model.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                Model.Acc4CustomerGroupSpecCode = row["Acc4CustomerGroupSpecCode"].ToString();
                Model.Acc4CustomerGroupSpecName = row["Acc4CustomerGroupSpecName"].ToString();
                Model.Acc4CustomerGroupPreGatheringLimited = (decimal)row["Acc4CustomerGroupPreGatheringLimited"];
                Model.Acc4CustomerGroupRechargePointRate = (decimal)row["Acc4CustomerGroupRechargePointRate"];
                Model.Acc4CustomerGroupSpecCodeAfterCheck = row["Acc4CustomerGroupSpecCodeAfterCheck"].ToString();
                Model.Acc4CustomerGroupSpecNameAfterCheck = row["Acc4CustomerGroupSpecNameAfterCheck"].ToString();
                Model.CustomerChargeUser = row["CustomerChargeUser"].ToString();
                Model.CustomerChargeUserPhone = row["CustomerChargeUserPhone"].ToString();
                // Handled the same way as CheckUserCode: NULL becomes an empty string, which a
                // later insert writes as an empty string, not NULL.
                if (row["TicketsRemark"] == DBNull.Value)
                {
                    Model.TicketsRemark = string.Empty;
                }
                else
                {
                    Model.TicketsRemark = DataConvertHelper.StoneConvert<string>(row["TicketsRemark"], null);
                }
                Model.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                Model.DebitAccountCode = row["DebitAccountCode"].ToString();
                Model.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                Model.CreditAccountCode = row["CreditAccountCode"].ToString();
                Model.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                Model.GiftAccountCode = row["GiftAccountCode"].ToString();
                Model.Acc4GiftAccountName = row["Acc4GiftAccountName"].ToString();
                Model.Amount = (decimal)row["Amount"];
                Model.Amount4Gift = (decimal)row["Amount4Gift"];
                Model.IsInvoiced = (bool)row["IsInvoiced"];
                Model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                Model.ModeStyle = (int)row["ModeStyle"];
                Model.ICCardCode = row["ICCardCode"].ToString();
                Model.ICCardOpertateCommit = (bool)row["ICCardOpertateCommit"];
                // Needs a non-null int column for the cast, like ModeStyle and Sys4EditVersion.
                Model.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                Model.Acc4RechargePoint = (long)row["Acc4RechargePoint"];
                Model.Acc4AccountBalance = row["Acc4AccountBalance"].ToString();
                Model.IsComputePoint = (bool)row["IsComputePoint"];
                Model.Description = row["Description"].ToString();
                Model.PoundageAmount = (decimal)row["PoundageAmount"];
                Model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                Model.OLZFPayPreGatheringCode = row["OLZFPayPreGatheringCode"].ToString();
                Model.ExtendUserCode = row["ExtendUserCode"].ToString();
                Model.Acc4ExtendUserName = row["Acc4ExtendUserName"].ToString();
                Model.OLZFPaymentTime = row["OLZFPaymentTime"].ToString();
                Model.IsCashierCheck = (bool)row["IsCashierCheck"];
                Model.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                Model.OLZFPaymentGate = row["OLZFPaymentGate"].ToString();
                Model.OLZFPaymentBillCode = row["OLZFPaymentBillCode"].ToString();
                Model.OLZFPaymentChecked = (bool)row["OLZFPaymentChecked"];
                // The last column read. Only when every cast above has succeeded is the filled
                // model returned.
                Model.OLZFScanShortUrlCode = (int)row["OLZFScanShortUrlCode"];
                return Model;
            }
            catch (Exception ex)
            {
                // Any failure in any column is recorded under this method's name and turns the
                // whole row into null, so callers must check for null before using the result.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_PreGatheringBill.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据数据表返回实体对象
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Each row goes through the single-row reader. A row that fails to convert is
                // therefore left out rather than stopping the loop, and the list
                // keeps the table's row order.
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is PreGatheringBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // This catch is reached only by failures outside the single-row reader, such as a
                // null table, because that reader catches its own errors.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_PreGatheringBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }


        /// <summary>
        /// 根据数据表返回实体对象
        /// </summary>
        public static IList<PreGatheringBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Builds the same sequence of models as the ArrayList version, typed as
                // PreGatheringBill, leaving out rows that failed to convert. An
                // empty table gives an empty list, not null.
                IList<PreGatheringBill> list = new List<PreGatheringBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is PreGatheringBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_PreGatheringBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 生成一个Insert Sql语句字符串
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Lists 68 columns, each paired with a placeholder of the same name. Fields from the
            // base class, such as EPAFileRootPath and Sys4EditVersion, are mixed in among this
            // class's own fields. A new column must be added here, in AE_GetInsertSqlParameters
            // and, if it should load back, in the row reader; parameters bind by name, so only the
            // names have to match.
            return "INSERT INTO [RSM_PreGatheringBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[Acc4CustomerGroupSpecCode],[Acc4CustomerGroupSpecName],[Acc4CustomerGroupPreGatheringLimited],[Acc4CustomerGroupRechargePointRate],[Acc4CustomerGroupSpecCodeAfterCheck],[Acc4CustomerGroupSpecNameAfterCheck],[CustomerChargeUser],[CustomerChargeUserPhone],[TicketsRemark],[PaymentModeEnumItemCode],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[GiftAccountCode],[Acc4GiftAccountName],[Amount],[Amount4Gift],[IsInvoiced],[EPAFileRootPath],[ModeStyle],[ICCardCode],[ICCardOpertateCommit],[Sys4CorporateStatus],[Acc4RechargePoint],[Acc4AccountBalance],[IsComputePoint],[Description],[PoundageAmount],[Sys4EditVersion],[OLZFPayPreGatheringCode],[ExtendUserCode],[Acc4ExtendUserName],[OLZFPaymentTime],[IsCashierCheck],[CashierCheckRemark],[OLZFPaymentGate],[OLZFPaymentBillCode],[OLZFPaymentChecked],[OLZFScanShortUrlCode]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@Acc4CustomerGroupSpecCode,@Acc4CustomerGroupSpecName,@Acc4CustomerGroupPreGatheringLimited,@Acc4CustomerGroupRechargePointRate,@Acc4CustomerGroupSpecCodeAfterCheck,@Acc4CustomerGroupSpecNameAfterCheck,@CustomerChargeUser,@CustomerChargeUserPhone,@TicketsRemark,@PaymentModeEnumItemCode,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@GiftAccountCode,@Acc4GiftAccountName,@Amount,@Amount4Gift,@IsInvoiced,@EPAFileRootPath,@ModeStyle,@ICCardCode,@ICCardOpertateCommit,@Sys4CorporateStatus,@Acc4RechargePoint,@Acc4AccountBalance,@IsComputePoint,@Description,@PoundageAmount,@Sys4EditVersion,@OLZFPayPreGatheringCode,@ExtendUserCode,@Acc4ExtendUserName,@OLZFPaymentTime,@IsCashierCheck,@CashierCheckRemark,@OLZFPaymentGate,@OLZFPaymentBillCode,@OLZFPaymentChecked,@OLZFScanShortUrlCode)";
        }


        /// <summary>
        /// 生成一个Sql语句参数对象数组
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields directly, including those of the base class such as mId and
            // mCode. Only CheckUserCode and TicketsRemark turn null into DBNull; every other value
            // is passed as held, so the empty-string defaults are what reach the table for unset
            // text.
            return new SqlParameter[]{
                                        new SqlParameter("Id", mId),
                                        new SqlParameter("Code", mCode),
                                        new SqlParameter("BusiDate", mBusiDate),
                                        new SqlParameter("ChargeUserCode", mChargeUserCode),
                                        new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                                        mCheckUserCode == null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode),
                                        new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName),
                                        new SqlParameter("Remark", mRemark),
                                        new SqlParameter("PrintCounter", mPrintCounter),
                                        new SqlParameter("CanUpdate", mCanUpdate),
                                        new SqlParameter("CanDelete", mCanDelete),
                                        new SqlParameter("IsChecked", mIsChecked),
                                        new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                                        new SqlParameter("Sys4CheckTime", mSys4CheckTime),
                                        new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),
                                        new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),
                                        new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode),
                                        new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName),
                                        new SqlParameter("Sys4Version", mSys4Version),
                                        new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill),
                                        new SqlParameter("ShopCode", mShopCode),
                                        new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode),
                                        new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName),
                                        new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId),
                                        new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName),
                                        new SqlParameter("CustomerCode", mCustomerCode),
                                        new SqlParameter("Acc4CustomerName", mAcc4CustomerName),
                                        new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone),
                                        new SqlParameter("Acc4CustomerGroupSpecCode", mAcc4CustomerGroupSpecCode),
                                        new SqlParameter("Acc4CustomerGroupSpecName", mAcc4CustomerGroupSpecName),
                                        new SqlParameter("Acc4CustomerGroupPreGatheringLimited", mAcc4CustomerGroupPreGatheringLimited),
                                        new SqlParameter("Acc4CustomerGroupRechargePointRate", mAcc4CustomerGroupRechargePointRate),
                                        new SqlParameter("Acc4CustomerGroupSpecCodeAfterCheck", mAcc4CustomerGroupSpecCodeAfterCheck),
                                        new SqlParameter("Acc4CustomerGroupSpecNameAfterCheck", mAcc4CustomerGroupSpecNameAfterCheck),
                                        new SqlParameter("CustomerChargeUser", mCustomerChargeUser),
                                        new SqlParameter("CustomerChargeUserPhone", mCustomerChargeUserPhone),
                                        mTicketsRemark == null ? new SqlParameter("TicketsRemark", DBNull.Value) : new SqlParameter("TicketsRemark", mTicketsRemark),
                                        new SqlParameter("PaymentModeEnumItemCode", mPaymentModeEnumItemCode),
                                        new SqlParameter("DebitAccountCode", mDebitAccountCode),
                                        new SqlParameter("Acc4DebitAccountName", mAcc4DebitAccountName),
                                        new SqlParameter("CreditAccountCode", mCreditAccountCode),
                                        new SqlParameter("Acc4CreditAccountName", mAcc4CreditAccountName),
                                        new SqlParameter("GiftAccountCode", mGiftAccountCode),
                                        new SqlParameter("Acc4GiftAccountName", mAcc4GiftAccountName),
                                        new SqlParameter("Amount", mAmount),
                                        new SqlParameter("Amount4Gift", mAmount4Gift),
                                        new SqlParameter("IsInvoiced", mIsInvoiced),
                                        new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                                        new SqlParameter("ModeStyle", mModeStyle),
                                        new SqlParameter("ICCardCode", mICCardCode),
                                        new SqlParameter("ICCardOpertateCommit", mICCardOpertateCommit),
                                        new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
                                        new SqlParameter("Acc4RechargePoint", mAcc4RechargePoint),
                                        new SqlParameter("Acc4AccountBalance", mAcc4AccountBalance),
                                        new SqlParameter("IsComputePoint", mIsComputePoint),
                                        new SqlParameter("Description", mDescription),
                                        new SqlParameter("PoundageAmount", mPoundageAmount),
                                        new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                                        new SqlParameter("OLZFPayPreGatheringCode", mOLZFPayPreGatheringCode),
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
        /// 生成一个Delete Sql语句字符串
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code, not by Id, so Code must be unique in the table for this to remove
            // only one bill. The placeholder in the condition is bound only when the caller also
            // passes the parameters from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [RSM_PreGatheringBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }


        /// <summary>
        /// 生成一个主键Sql语句参数对象数组
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds PK_Code to the current Code field. If Code was changed after loading, the
            // delete targets the new value, not the one stored in the row.
            return new SqlParameter[]{
                                        new SqlParameter("PK_Code", mCode),
                                    };
        }


        /// <summary>
        /// 生成一个判断主键是否相等的Sql语句字符串
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Fixed text with no values spliced in. The key value arrives only through the PK_Code
            // parameter, whose name must stay identical to this placeholder.
            return "[Code]=@PK_Code";
        }
        #endregion

    }
}
