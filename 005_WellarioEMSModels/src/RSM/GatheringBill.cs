/*
 * Holds one settlement bill as an in-memory record whose persisted properties are tagged with
 * attributes that map them to columns of the RSM_GatheringBill table; the shared bill columns come
 * from the Bill base class. The AE_ methods carry data in and out of the database:
 * AE_GetModelInstance copies a DataRow into a new instance, AE_GetInsertSqlString and
 * AE_GetInsertSqlParameters build an INSERT whose @ placeholders match the parameter names one for
 * one, and the delete pair keys the row by Code through the PK_Code parameter. Two static helpers
 * classify a bill as created by online payment by reading GatheringStyle, the OLZF fields and
 * phrases in Remark. NOSAVE_ members appear in neither the row mapping nor the INSERT, so they
 * live only in memory while a bill is being processed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// ModelClass of GatheringBill(struct dbo.RSM_GatheringBill)
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_GatheringBill", TableDescription = "结算单")]
    public class GatheringBill :Bill, IComparable
    {
        /// <summary>
        ///付款客户编号
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的结算单引用当前客户，不可删除。")]        
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [ModelPropertyCommon(ChinaName = "结算客户编号")]
        [EMSModelPropertyEditControl(Client_IsCanEditWhenAppointFieldNotEmpty = "CustomerCode")]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        public string CustomerCode
        {
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
        /// <summary>
        /// Starts as an empty string, not null, so the INSERT gets a value even when no customer is
        /// set; the attributes above declare it a reference into CRM_Customer, and the argument
        /// constructor fills it from customerCode.
        /// </summary>
        private string mCustomerCode = string.Empty;

        /// <summary>
        /// 客方经手人员
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit()]
        [ModelPropertyCommon(ChinaName = "客方经手人员")]
        public string CustomerChargeMan
        {
            get { return mCustomerChargeMan; }
            set { mCustomerChargeMan = value; }
        }
        /// <summary>
        /// Set only from the customerChargeUser argument of the argument constructor or by the
        /// setter; the row mapping reads it back with ToString, so a NULL column becomes an empty
        /// string.
        /// </summary>
        private string mCustomerChargeMan = string.Empty;

        /// <summary>
        /// 客方经手人员联系电话
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit()]
        [ModelPropertyCommon(ChinaName = "客方经手人员电话")]
        public string CustomerChargeManPhone
        {
            get { return mCustomerChargeManPhone; }
            set { mCustomerChargeManPhone = value; }
        }
        /// <summary>
        /// Paired with CustomerChargeMan; the argument constructor fills it from
        /// customerChargeUserPhone.
        /// </summary>
        private string mCustomerChargeManPhone = string.Empty;

        /// <summary>
        /// The default of 10 here matches the field initializer and the value the argument
        /// constructor writes, so new and constructed bills agree on the style until a caller
        /// changes it.
        /// </summary>
        [ModelPropertyData(DefaultValue = 10)]        
        [ModelPropertyCommon(ChinaName = "结算方式")]
        public int GatheringStyle
        {
            get { return mGatheringStyle; }
            set { mGatheringStyle = value; }
        }
        /// <summary>
        /// CompareTo orders bills by this value, and IsCreatedByOLZF returns false at once when it
        /// equals 65, before looking at any other field.
        /// </summary>
        private int mGatheringStyle = 10;

        
        /// <summary>
        /// 货款金额
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)] //该字段检查不是红字的合法性
        [ModelPropertyCommon(ChinaName = "结算金额")]
        public decimal Amount
        {
            get { return mAmount; }
            set { mAmount = value; }
        }
        /// <summary>
        /// Appears in ToString and in OnBuildUserFocusItemTilte; the row mapping casts the column
        /// straight to decimal, so a NULL Amount throws and the whole row maps to null.
        /// </summary>
        private decimal mAmount = 0.00M;

       

        #region 票据信息
        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyData(DataLength = 3000, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit()]
        [ModelPropertyCommon(ChinaName = "票据信息")]
        public string TicketsRemark
        {
            get { return mTicketsRemark; }
            set { mTicketsRemark = value; }
        }
        /// <summary>
        /// One of only two strings whose NULL is handled both ways: the row mapping turns DBNull
        /// into an empty string, and AE_GetInsertSqlParameters sends DBNull.Value when the field is
        /// null.
        /// </summary>
        private string mTicketsRemark = string.Empty;

       

        /// <summary>
        /// The default false is also what the argument constructor writes, so invoicing has to be
        /// set explicitly after construction.
        /// </summary>
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit()]
        [ModelPropertyCommon(ChinaName = "已开发票")]
        public bool IsInvoiced
        {
            get { return mIsInvoiced; }
            set { mIsInvoiced = value; }
        }
        /// <summary>
        /// Read back with a direct bool cast, so the column must never be NULL for a row to load.
        /// </summary>
        private bool mIsInvoiced = false;
        #endregion


        /// <summary>
        /// Not touched by either constructor; it changes only through the setter or when a row is
        /// loaded.
        /// </summary>
        [ModelPropertyData( DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit()]
        [ModelPropertyCommon(ChinaName = "工单是否已经审核")]
        public bool ParentJobBillIsChecked
        {
            get { return mParentJobBillIsChecked; }
            set { mParentJobBillIsChecked = value; }
        }
        private bool mParentJobBillIsChecked = false;

        /// <summary>
        /// Kept as text of up to 100 characters rather than a number; neither constructor sets it,
        /// so a new bill carries an empty string until filled.
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]        
        [ModelPropertyCommon(ChinaName = "账户结余信息")]
        public string Acc4AccountBalance
        {
            get { return mAcc4AccountBalance; }
            set { mAcc4AccountBalance = value; }
        }
        private string mAcc4AccountBalance = string.Empty;

        #region 会计分录信息
        /// <summary>
        /// 入账科目编号
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "入账科目编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", Reason4NotAllowedDelete = "尚有未审核的结算单于当前科目关联，不可删除。",CheckConditions = "[IsChecked]='0' and [RSM_GatheringBill].[ShopCode] = #[RefTableName.ShopCode]#")]
        public string DebitAccountCode
        {
            get { return mDebitAccountCode; }
            set { mDebitAccountCode = value; }
        }
        /// <summary>
        /// The delete-check condition on FAM_Account compares [RSM_GatheringBill].[ShopCode] with
        /// the referenced account's ShopCode, so the account link is scoped per shop as well as by
        /// [IsChecked]='0'.
        /// </summary>
        private string mDebitAccountCode = string.Empty;

        /// <summary>
        /// Stored beside DebitAccountCode; the argument constructor clears both together.
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "入账科目名称")]
        public string Acc4DebitAccountName
        {
            get { return mAcc4DebitAccountName; }
            set { mAcc4DebitAccountName = value; }
        }
        private string mAcc4DebitAccountName = string.Empty;

        /// <summary>
        /// 出账科目编号
        /// </summary>
         [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "出账科目编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", Reason4NotAllowedDelete = "尚有未审核的结算单于当前科目关联，不可删除。", CheckConditions = "[IsChecked]='0' and [RSM_GatheringBill].[ShopCode] = #[RefTableName.ShopCode]#")]
        public string CreditAccountCode
        {
            get { return mCreditAccountCode; }
            set { mCreditAccountCode = value; }
        }
        /// <summary>
        /// Declared with the same FAM_Account reference and delete-check settings as
        /// DebitAccountCode.
        /// </summary>
        private string mCreditAccountCode = string.Empty;
        #endregion      
    

      

        /// <summary>
        /// 扩展信息1
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.00)]
        [ModelPropertyCommon(ChinaName = "扩展信息（数字A）")]
        public decimal ExtDecimalA
        {
            get { return mExtDecimalA; }
            set { mExtDecimalA = value; }
        }
        /// <summary>
        /// Decimal extension column; the argument constructor resets it to 0.00 and the row mapping
        /// casts it directly, so it must not be NULL.
        /// </summary>
        private decimal mExtDecimalA = 0.00M;

        /// <summary>
        /// 扩展数据1
        /// </summary>
        [ModelPropertyData( DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "扩展信息（字符A）")]
        public string ExtStringA
        {
            get { return mExtStringA; }
            set { mExtStringA = value; }
        }
        /// <summary>
        /// ExtStringA to ExtStringE are free 100-character extension columns; the argument
        /// constructor clears all five, and the row mapping reads each through ToString.
        /// </summary>
        private string mExtStringA = string.Empty;

        /// <summary>
        /// 扩展数据2
        /// </summary>
        [ModelPropertyData( DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "扩展信息（字符B）")]
        public string ExtStringB
        {
            get { return mExtStringB; }
            set { mExtStringB = value; }
        }
        /// <summary>
        /// Mapped in the same way as ExtStringA; a NULL column loads as an empty string.
        /// </summary>
        private string mExtStringB = string.Empty;

        /// <summary>
        /// 扩展数据3
        /// </summary>
        [ModelPropertyData( DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "扩展信息（字符C）")]
        public string ExtStringC
        {
            get { return mExtStringC; }
            set { mExtStringC = value; }
        }
        /// <summary>
        /// Mapped in the same way as ExtStringA.
        /// </summary>
        private string mExtStringC = string.Empty;

        /// <summary>
        /// 扩展数据4
        /// </summary>
        [ModelPropertyData( DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "扩展信息（字符D）")]
        public string ExtStringD
        {
            get { return mExtStringD; }
            set { mExtStringD = value; }
        }
        /// <summary>
        /// In the INSERT column list, ExtStringD and ExtStringE come after EPAFileRootPath and
        /// Sys4CorporateStatus instead of next to ExtStringC; the VALUES list and parameter array
        /// keep that same order.
        /// </summary>
        private string mExtStringD = string.Empty;

        /// <summary>
        /// 扩展数据5
        /// </summary>
        [ModelPropertyData( DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "扩展信息（字符E）")]
        public string ExtStringE
        {
            get { return mExtStringE; }
            set { mExtStringE = value; }
        }
        /// <summary>
        /// Mapped in the same way as ExtStringA.
        /// </summary>
        private string mExtStringE = string.Empty;

        /// <summary>
        /// 手续费用
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [ModelPropertyCommon(ChinaName = "手续费用")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-*;5-*;V-*")]
        public decimal PoundageAmount
        {
            // The edit-control attribute limits client display to the listed version patterns; the
            // value itself is always stored and loaded with a direct decimal cast.
            get { return mPoundageAmount; }
            set { mPoundageAmount = value; }
        }
        /// <summary>
        /// Not reset by the argument constructor, so it keeps its 0.00 initializer there.
        /// </summary>
        private decimal mPoundageAmount = 0.00M;

        /// <summary>
        /// 结算客户名称
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "结算客户名称")]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        /// <summary>
        /// Used as the middle part of ToString and inside the focus-item title, so an empty name
        /// leaves a blank segment in both.
        /// </summary>
        private string mAcc4CustomerName = string.Empty;

        /// <summary>
        /// 结算客户电话
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "结算客户电话")]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        /// <summary>
        /// Filled from customerPhone by the argument constructor.
        /// </summary>
        private string mAcc4CustomerPhone = string.Empty;

        /// <summary>
        /// 工单编号
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "有结算单与当前工作单关联，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }
        /// <summary>
        /// The delete check declared on PPM_JobBill has no condition, unlike the customer and
        /// account checks, so it applies to bills whether checked or not.
        /// </summary>
        private string mJobBillCode = string.Empty;


        #region MORE60比印集市红包

        /// <summary>
        /// 比印集市红包
        /// </summary>
        [ModelPropertyData(DefaultValue = false)]
        [ModelPropertyCommon(ChinaName = "比印集市红包")]
        public bool More60IsBYWHongBao
        {
            get { return mMore60IsBYWHongBao; }
            set { mMore60IsBYWHongBao = value; }
        }
        /// <summary>
        /// All three fields in this region are plain persisted columns; no method in the class
        /// reads them.
        /// </summary>
        private bool mMore60IsBYWHongBao = false;

        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "比印集市红包标题")]
        public string More60BYWHongBaoTitle
        {
            get { return mMore60BYWHongBaoTitle; }
            set { mMore60BYWHongBaoTitle = value; }
        }
        /// <summary>
        /// Limited to 100 characters by its ModelPropertyData attribute, as is the description
        /// below.
        /// </summary>
        private string mMore60BYWHongBaoTitle = string.Empty;

        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "比印集市红包描述")]
        public string More60BYWHongBaoDescription
        {
            get { return mMore60BYWHongBaoDescription; }
            set { mMore60BYWHongBaoDescription = value; }
        }
        /// <summary>
        /// Loaded with ToString, so a NULL column becomes an empty string.
        /// </summary>
        private string mMore60BYWHongBaoDescription = string.Empty;

        #endregion

        /// <summary>
        /// 出纳是否对账
        /// </summary>
        [ModelPropertyData(DefaultValue = false)]
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        public bool IsCashierCheck
        {
            get { return mIsCashierCheck; }
            set { mIsCashierCheck = value; }
        }
        /// <summary>
        /// Loaded with a direct bool cast, so the column must be non-null.
        /// </summary>
        private bool mIsCashierCheck = false;

        /// <summary>
        /// 出纳对账备注
        /// </summary>
        [ModelPropertyData(DefaultValue = "",DataLength = 200)]
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        public string CashierCheckRemark
        {
            get { return mCashierCheckRemark; }
            set { mCashierCheckRemark = value; }
        }
        /// <summary>
        /// Allows 200 characters, twice the length of most string columns here.
        /// </summary>
        private string mCashierCheckRemark = string.Empty;



        //独立核算单元
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有未审核的结算单使用此项配置数据，不可删除。",
            CheckConditions = "[IsChecked]='0'")]
        [EMSModelEditControl4YTCmbEnumItems( SpecCode = "FAM_IndependentAccounting",IsContainEmpty = true, IsExtraDataA = false)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7",Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            get { return mIASUnitCode; }
            set { mIASUnitCode = value; }
        }
        /// <summary>
        /// The edit-control attribute shows this field only for the listed version patterns and
        /// only when IAS is enabled; the combo is filled from the FAM_IndependentAccounting enum
        /// items and may be left empty.
        /// </summary>
        private string mIASUnitCode = string.Empty;

        
        /// <summary>
        /// Holds the name for IASUnitCode; nothing in the class keeps the two in step.
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        public string IASUnitName
        {
            get { return mIASUnitName; }
            set { mIASUnitName = value; }
        }
        private string mIASUnitName = string.Empty;

        /// <summary>
        /// OLZF互联网支付:结算付款单号
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "结算付款单号")]
        public string OLZFPayGatheringCode
        {
            get { return mOLZFPayGatheringCode; }
            set { mOLZFPayGatheringCode = value; }
        }
        /// <summary>
        /// Persisted and loaded like the other OLZF strings, but neither classification helper
        /// reads it.
        /// </summary>
        private string mOLZFPayGatheringCode = string.Empty;

        /// <summary>
        /// OLZF互联网支付：付款时间
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [ModelPropertyCommon(ChinaName = "支付时间")]
        public string OLZFPaymentTime
        {
            get { return mOLZFPaymentTime; }
            set { mOLZFPaymentTime = value; }
        }
        /// <summary>
        /// Kept as a string, so the row mapping does no date parsing and any text format the writer
        /// used is stored as given.
        /// </summary>
        private string mOLZFPaymentTime = string.Empty;

        /// <summary>
        /// OLZF支付方式
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 20)]        
        [ModelPropertyCommon(ChinaName = "OLZF支付方式")]
        public string OLZFPaymentGate
        {
            get { return mOLZFPaymentGate; }
            set { mOLZFPaymentGate = value; }
        }
        /// <summary>
        /// Must be non-empty for either rule in IsCreatedByOLZF to return true; its column allows
        /// 20 characters.
        /// </summary>
        private string mOLZFPaymentGate = string.Empty;


        /// <summary>
        /// OLZF支付结算订单标识=>实际操作人
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "支付订单号")]
        public string OLZFPaymentBillCode
        {
            get { return mOLZFPaymentBillCode; }
            set { mOLZFPaymentBillCode = value; }
        }
        /// <summary>
        /// Must also be non-empty for both rules in IsCreatedByOLZF; the second rule additionally
        /// tests whether it starts with "ytN1_".
        /// </summary>
        private string mOLZFPaymentBillCode = string.Empty;

        /// <summary>
        /// OLZF支付结算对账标识=>库存单据操作标记
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "对账完成")]
        public bool OLZFPaymentChecked
        {
            // Declared bool, so the DataLength in its attribute has no string to limit; the row
            // mapping casts the column straight to bool.
            get { return mOLZFPaymentChecked; }
            set { mOLZFPaymentChecked = value; }
        }
        /// <summary>
        /// Starts false and is written to the INSERT as a bool parameter.
        /// </summary>
        private bool mOLZFPaymentChecked = false;


        /// <summary>
        /// OLZF在线直接付款创建的结算：费用并入工作单=>工作单的版本号
        /// </summary>
        public Int64 NOSAVE_GatheringJobBillSys4Version
        {
            get { return mNOSAVE_GatheringJobBillSys4Version; }
            set { mNOSAVE_GatheringJobBillSys4Version = value; }
        }
        /// <summary>
        /// Not part of the row mapping or the INSERT, so it resets to 0 whenever a bill is reloaded
        /// from the database.
        /// </summary>
        Int64 mNOSAVE_GatheringJobBillSys4Version = 0;


        /// <summary>
        /// 整单结算的时候，通过调整结算金额计算提成，记录用于调整工作单的结算金额
        /// </summary>
        public decimal NOSAVE_AmountAdjust4JobBillWhenInsertGatheringBill
        {
            get { return mNOSAVE_AmountAdjust4JobBillWhenInsertGatheringBill; }
            set { mNOSAVE_AmountAdjust4JobBillWhenInsertGatheringBill = value; }
        }
        /// <summary>
        /// In-memory only, starting at 0.00 and lost on reload like the other NOSAVE_ values.
        /// </summary>
        decimal mNOSAVE_AmountAdjust4JobBillWhenInsertGatheringBill = 0.00M;

        /// <summary>
        /// 批量结算工作单的时候：当结算金额发生变化的时候：是否需要用结算单的结算金额替换工作单结算金额
        /// </summary>
        public bool NOSAVE_IsChangeGatheringBillAmountUpdateJobBillGatheringAmount
        {
            get { return mNOSAVE_IsChangeGatheringBillAmountUpdateJobBillGatheringAmount; }
            set { mNOSAVE_IsChangeGatheringBillAmountUpdateJobBillGatheringAmount = value; }
        }
        /// <summary>
        /// Defaults to true, so callers must clear it explicitly when the bill amount should not
        /// replace the job bill amount.
        /// </summary>
        bool mNOSAVE_IsChangeGatheringBillAmountUpdateJobBillGatheringAmount = true;

        /// <summary>
        /// 当前结算单审核成功的时候：是否要考虑所属工作单的状态
        /// </summary>
        public bool NOSAVE_IsNeedCheckJobBillWhenCurBillChecking
        {
            get { return mNOSAVE_IsNeedCheckJobBillWhenCurBillChecking; }
            set { mNOSAVE_IsNeedCheckJobBillWhenCurBillChecking = value; }
        }
        /// <summary>
        /// Defaults to true; like the other NOSAVE_ members, it is not persisted.
        /// </summary>
        bool mNOSAVE_IsNeedCheckJobBillWhenCurBillChecking = true;

        /// <summary>
        /// Public field rather than property, defaulting to false and not persisted.
        /// </summary>
        public bool NOSAVE_IsExecuteOLZFPay4CreateGatheringBill = false;

        /// <summary>
        /// Same form as the field above: a public, in-memory flag that defaults to false.
        /// </summary>
        public bool NOSAVE_IsAntiCheckOLZFPay4RealGatheringBill = false;


        #region 成员接口函数定义
        /// <summary>
        /// 按数据格式构造：OLZF在线支付使用
        /// </summary>
        public GatheringBill()
        {
            
        }

        /// <summary>
        /// 按数据格式构造
        /// </summary>
        public GatheringBill(string customerCode, string customerName, string customerPhone, string customerChargeUser, string customerChargeUserPhone,string jobBillCode)
        {
            // Copies the customer and job-bill arguments first, then resets amount, account,
            // ticket and extension fields to their defaults; members not listed here, such as
            // PoundageAmount, the OLZF and IAS fields and the inherited Bill fields, keep their
            // own initial values.
            mJobBillCode = jobBillCode;
            mCustomerCode = customerCode;
            mAcc4CustomerName = customerName;
            mAcc4CustomerPhone = customerPhone;

            mCreditAccountCode = string.Empty;
            mAmount = 0.00M;
            mTicketsRemark = string.Empty;
            mIsInvoiced = false;
            mDebitAccountCode = string.Empty;
            mAcc4DebitAccountName = string.Empty;
            mCreditAccountCode = string.Empty;

            // The two charge-person arguments are assigned after the reset block; their order
            // relative to it does not matter because the reset never touches these fields.
            mCustomerChargeMan = customerChargeUser;
            mCustomerChargeManPhone = customerChargeUserPhone;
            mExtDecimalA = 0.00M;
            mExtStringA = string.Empty;
            mExtStringB = string.Empty;
            mExtStringC = string.Empty;
            mExtStringD = string.Empty;
            mExtStringE = string.Empty;
            // Writes the same 10 as the field initializer and the attribute default.
            mGatheringStyle = 10;
        }

        /// <summary>
        /// 格式化输出
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Joins Code, customer name and amount with slashes; for Code "GB01", name "Lee" and
            // Amount 12.50M the result is "GB01/Lee/12.50", with the amount formatted by the
            // current culture.
            return string.Format("{0}/{1}/{2}",Code,Acc4CustomerName,Amount.ToString());
        }

        public override string OnBuildEPAFileRootPath()
        {
            // Builds a path of a fixed folder, the bill type, the year and month of Sys4CreateTime
            // in yyyy-MM form, and Code, so bills created in the same month share one parent
            // folder.
            return string.Format("/业务单据/{0}/{1}/{2}", "结算单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // The bill type goes in square brackets, followed by the customer name and the amount
            // in full-width parentheses; an empty name leaves the brackets next to the
            // parentheses.
            return string.Format("[{0}]{1}（{2}）", "结算单", Acc4CustomerName, Amount);
        }

        /// <summary>
        /// 排序方法
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int CompareTo(object obj)
        {
            try
            {
                // Orders ascending by GatheringStyle: a bill with style 10 compared with one of 65
                // gives 10 - 65 = -55, so it sorts first; equal styles give 0.
                return GatheringStyle - ((GatheringBill)obj).GatheringStyle;
            }
            catch
            {
                // A null argument or an object that is not a GatheringBill throws inside the try,
                // and the catch turns that into 0, so such items compare as equal.
                return 0;
            }
        }


        /// <summary>
        /// 检查当前传入的结算单：是否由在线支付OLZF生成
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        static public bool IsCreatedByOLZF(GatheringBill bill)
        {
            try
            {
                // Style 65 is excluded before any other test, even when the OLZF fields and Remark
                // would otherwise match.
                if (bill.GatheringStyle == 65) return false;

                // Both OLZF fields must be non-empty; the negated chain of Contains calls reduces
                // to "Remark contains at least one of the seven listed phrases", and the final OR
                // also accepts Remark containing the direct-payment phrase, so a Remark with any
                // one of these eight phrases passes.
                if (!string.IsNullOrEmpty(bill.OLZFPaymentGate) && !string.IsNullOrEmpty(bill.OLZFPaymentBillCode)
                    && (!(!bill.Remark.Contains("云端结算付款生成") && !bill.Remark.Contains("结算付款单号")
                    && !bill.Remark.Contains("云端结算付款")&& !bill.Remark.Contains("云端预存付款")
                    && !bill.Remark.Contains("云端在线预存")&& !bill.Remark.Contains("云端在线结算")
                    &&!bill.Remark.Contains("优惠抵扣"))|| bill.Remark.Contains("直接付款")))
                    return true;
                
                // The second rule ignores Remark: a bill whose payment bill code starts with
                // "ytN1_" counts as OLZF-created as long as the gate is non-empty; StartsWith here
                // uses the culture-sensitive default comparison.
                if (!string.IsNullOrEmpty(bill.OLZFPaymentGate) && !string.IsNullOrEmpty(bill.OLZFPaymentBillCode) && bill.OLZFPaymentBillCode.StartsWith("ytN1_"))
                    return true;
                return false;
            }
            catch
            {
                // A null Remark makes Contains throw in the first rule, and the catch returns
                // false, so such a bill is never reported as OLZF-created.
                return false;
            }
        }


        /// <summary>
        /// 检查当前传入的结算单：是否由在线支付OLZF生成:直接付款
        /// </summary>
        /// <param name="bill"></param>
        /// <returns></returns>
        static public bool IsCreatedByOLZFPayDirectlyConvert(GatheringBill bill)
        {
            try
            {
                // Applies the full IsCreatedByOLZF test first, so style 65 or empty OLZF fields
                // still give false even when Remark names a direct payment.
                if (!IsCreatedByOLZF(bill))
                    return false;
                // Because the first rule of IsCreatedByOLZF already accepts this phrase, a bill
                // with a non-65 style, both OLZF fields set and this phrase in Remark passes both
                // checks; a bill accepted only through the "ytN1_" prefix also needs this phrase
                // here.
                if (bill.Remark.Contains("直接付款"))
                    return true;
                return false;
            }
            catch
            {
                return false;
            }
        }

       

        #region 数据库元数据封装操作接口（由代码生成器生成）
        /// <summary>
        /// 从DataRow获取ModelClass实体引用(适用于SELECT * FROM TableName)
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static GatheringBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                // IsNew is set to false at once because every instance built here mirrors a row
                // that already exists in the table.
                GatheringBill tInstance = new GatheringBill();
                 tInstance.IsNew				= false;
				// The Guid constructor parses the column text; a malformed or empty value throws,
				// and the catch makes the method return null for this row.
				tInstance.Id				            = new Guid(row["Id"].ToString());
				tInstance.Code				            = row["Code"].ToString();
				tInstance.BusiDate			            = (DateTime)row["BusiDate"];
				tInstance.ChargeUserCode			    = row["ChargeUserCode"].ToString();
				tInstance.Acc4ChargeUserName		    = row["Acc4ChargeUserName"].ToString();
				// CheckUserCode and TicketsRemark are the two columns checked for DBNull before
				// conversion; the others use ToString, which gives an empty string for DBNull, or
				// a direct cast, which throws on DBNull.
				if (row["CheckUserCode"] == DBNull.Value)
					{tInstance.CheckUserCode =string.Empty;}
				else
				{tInstance.CheckUserCode			     = (string)DataConvertHelper.StoneConvert<string>(row["CheckUserCode"],null);}
				tInstance.Acc4CheckUserName		        = row["Acc4CheckUserName"].ToString();
				tInstance.Remark				        = row["Remark"].ToString();
				// Goes through StoneConvert with 0 as its second argument instead of a direct
				// cast, unlike the other numeric columns.
				tInstance.PrintCounter			        =(short)DataConvertHelper.StoneConvert<short>(row["PrintCounter"],0);
				// Direct bool casts throw on DBNull or on any non-bool column type, which ends the
				// mapping for the whole row.
				tInstance.CanUpdate				        =(bool)row["CanUpdate"];
				tInstance.CanDelete				        =(bool)row["CanDelete"];
				tInstance.IsChecked				        =(bool)row["IsChecked"];
				// Sys4CreateTime must come back as DateTime; OnBuildEPAFileRootPath later formats
				// it, so a row that fails here has no instance to build a path from.
				tInstance.Sys4CreateTime			    = (DateTime)row["Sys4CreateTime"];
				// Sys4CheckTime is held as a string, so an unchecked bill's NULL check time loads
				// as an empty string rather than failing.
				tInstance.Sys4CheckTime			        = row["Sys4CheckTime"].ToString();
				tInstance.Sys4CreateUserCode		    = row["Sys4CreateUserCode"].ToString();
				tInstance.Acc4Sys4CreateUserName	    = row["Acc4Sys4CreateUserName"].ToString();
				tInstance.Sys4LastUpdateUserCode	    = row["Sys4LastUpdateUserCode"].ToString();
				tInstance.Acc4Sys4LastUpdateUserName    = row["Acc4Sys4LastUpdateUserName"].ToString();
				// The cast to long requires the column to arrive as a 64-bit integer; a narrower
				// integer type in the DataRow would fail the unboxing.
				tInstance.Sys4Version				    =(long)row["Sys4Version"];
				tInstance.IsMatchedByPaperBill		    =(bool)row["IsMatchedByPaperBill"];
				// ShopCode goes through StoneConvert<int> with 0 as the second argument.
				tInstance.ShopCode				        =DataConvertHelper.StoneConvert<int>(row["ShopCode"],0);
				tInstance.Sys4ProduceBancCiCode		    = row["Sys4ProduceBancCiCode"].ToString();
				tInstance.Sys4ProduceBancCiName		    = row["Sys4ProduceBancCiName"].ToString();
				tInstance.Sys4ProduceGroupId			= row["Sys4ProduceGroupId"].ToString();
				tInstance.Sys4ProduceGroupName		    = row["Sys4ProduceGroupName"].ToString();
				tInstance.JobBillCode				    = row["JobBillCode"].ToString();
				tInstance.CustomerCode				    = row["CustomerCode"].ToString();
				tInstance.CustomerChargeMan			    = row["CustomerChargeMan"].ToString();
				tInstance.CustomerChargeManPhone		= row["CustomerChargeManPhone"].ToString();
				tInstance.Acc4CustomerName			    = row["Acc4CustomerName"].ToString();
				tInstance.Acc4CustomerPhone			    = row["Acc4CustomerPhone"].ToString();
				if (row["TicketsRemark"] == DBNull.Value)
					{tInstance.TicketsRemark =string.Empty;}
				else
				{tInstance.TicketsRemark			     = (string)DataConvertHelper.StoneConvert<string>(row["TicketsRemark"],null);}
				tInstance.IsInvoiced				    =(bool)row["IsInvoiced"];
				tInstance.ParentJobBillIsChecked	    =(bool)row["ParentJobBillIsChecked"];
				tInstance.DebitAccountCode			    = row["DebitAccountCode"].ToString();
				tInstance.Acc4DebitAccountName		    = row["Acc4DebitAccountName"].ToString();
				tInstance.CreditAccountCode			    = row["CreditAccountCode"].ToString();
				tInstance.Amount						= (decimal)row["Amount"];
				tInstance.Acc4AccountBalance			= row["Acc4AccountBalance"].ToString();
				// Unboxed straight to int, so the column type must be int for CompareTo and
				// IsCreatedByOLZF to see a value.
				tInstance.GatheringStyle			    =(int)row["GatheringStyle"];
				tInstance.ExtDecimalA				    =(decimal)row["ExtDecimalA"];
				tInstance.ExtStringA				    = row["ExtStringA"].ToString();
				tInstance.ExtStringB				    = row["ExtStringB"].ToString();
				tInstance.ExtStringC				    = row["ExtStringC"].ToString();
				tInstance.EPAFileRootPath			    = row["EPAFileRootPath"].ToString();
				tInstance.Sys4CorporateStatus		    =(int)row["Sys4CorporateStatus"];
				tInstance.ExtStringD				    = row["ExtStringD"].ToString();
				tInstance.ExtStringE				    = row["ExtStringE"].ToString();
				tInstance.More60IsBYWHongBao		    =(bool)row["More60IsBYWHongBao"];
				tInstance.More60BYWHongBaoTitle		    = row["More60BYWHongBaoTitle"].ToString();
				tInstance.More60BYWHongBaoDescription   = row["More60BYWHongBaoDescription"].ToString();
                tInstance.PoundageAmount                = (decimal)row["PoundageAmount"];
                // Sys4EditVersion is unboxed to int, while Sys4Version above is unboxed to long;
                // the two columns need matching types.
                tInstance.Sys4EditVersion               = (int)row["Sys4EditVersion"];
                tInstance.OLZFPaymentTime                = row["OLZFPaymentTime"].ToString();
                tInstance.OLZFPayGatheringCode            = row["OLZFPayGatheringCode"].ToString();
                tInstance.IsCashierCheck                       = (bool)row["IsCashierCheck"];
                tInstance.CashierCheckRemark                       = row["CashierCheckRemark"].ToString();
                tInstance.IASUnitCode = row["IASUnitCode"].ToString();
                tInstance.IASUnitName = row["IASUnitName"].ToString();
                tInstance.OLZFPaymentGate = row["OLZFPaymentGate"].ToString();
                tInstance.OLZFPaymentBillCode = row["OLZFPaymentBillCode"].ToString();
                // The last column read; every property mapped here also appears in the INSERT
                // column list, so a loaded bill can be written back column for column.
                tInstance.OLZFPaymentChecked = (bool)row["OLZFPaymentChecked"];

				return tInstance;
            }
            catch (Exception ex)
            {
                // Any failure in the mapping is recorded under this method's name and reported to
                // the caller as null, so callers must test the result.
                ExceptionHelper.RecordException(ex, "RSM_GatheringBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 从DataTable获取ModelClass实体引用集合(适用于SELECT * FROM TableName)
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList tList = new ArrayList();
                foreach (DataRow tRow in table.Rows)
                {
                    // The pattern match drops rows whose mapping returned null, so the list can
                    // hold fewer items than the table has rows, with no sign of which rows failed.
                    if (AE_GetModelInstance(tRow) is GatheringBill item) tList.Add(item);
                }
                return tList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_GatheringBill.AE_GetModelInstance(DataTable table)");
                // A null table or a failure while enumerating rows is logged and returns null,
                // distinct from an empty list for a table without rows.
                return null;
            }
        }

        /// <summary>
        /// 从DataTable获取ModelClass实体引用集合(适用于SELECT * FROM TableName)
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<GatheringBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same per-row filtering as the ArrayList version, but returned as a typed list.
                IList<GatheringBill> tList = new List<GatheringBill>();
                foreach (DataRow tRow in table.Rows)
                {
                    // Rows that map to null are skipped rather than stored as null entries.
                    if (AE_GetModelInstance(tRow) is GatheringBill item) tList.Add(item);
                }
                return tList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_GatheringBill.AE_GetModelInstanceIList");
                // Like the ArrayList overload, a failure returns null and not a partial list.
                return null;
            }
        }

        /// <summary>
        /// 在基类BaseStruct接口构建数据表增加操作时的自动构建用插入语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Each bracketed column name has a matching @ placeholder in the same position, and
            // each placeholder name matches a parameter name from AE_GetInsertSqlParameters;
            // adding a persisted column means changing this string, that array and
            // AE_GetModelInstance together.
            return
                "INSERT INTO [RSM_GatheringBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[JobBillCode],[CustomerCode],[CustomerChargeMan],[CustomerChargeManPhone],[Acc4CustomerName],[Acc4CustomerPhone],[TicketsRemark],[IsInvoiced],[ParentJobBillIsChecked],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Amount],[Acc4AccountBalance],[GatheringStyle],[ExtDecimalA],[ExtStringA],[ExtStringB],[ExtStringC],[EPAFileRootPath],[Sys4CorporateStatus],[ExtStringD],[ExtStringE],[More60IsBYWHongBao],[More60BYWHongBaoTitle],[More60BYWHongBaoDescription],[PoundageAmount],[Sys4EditVersion],[OLZFPaymentTime],[OLZFPayGatheringCode],[IsCashierCheck],[CashierCheckRemark],[IASUnitCode],[IASUnitName],[OLZFPaymentGate],[OLZFPaymentBillCode],[OLZFPaymentChecked]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@JobBillCode,@CustomerCode,@CustomerChargeMan,@CustomerChargeManPhone,@Acc4CustomerName,@Acc4CustomerPhone,@TicketsRemark,@IsInvoiced,@ParentJobBillIsChecked,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Amount,@Acc4AccountBalance,@GatheringStyle,@ExtDecimalA,@ExtStringA,@ExtStringB,@ExtStringC,@EPAFileRootPath,@Sys4CorporateStatus,@ExtStringD,@ExtStringE,@More60IsBYWHongBao,@More60BYWHongBaoTitle,@More60BYWHongBaoDescription,@PoundageAmount,@Sys4EditVersion,@OLZFPaymentTime,@OLZFPayGatheringCode,@IsCashierCheck,@CashierCheckRemark,@IASUnitCode,@IASUnitName,@OLZFPaymentGate,@OLZFPaymentBillCode,@OLZFPaymentChecked)";
        }

        /// <summary>
        /// 在基类BaseStruct接口构建数据表增加操作时获取参数集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // SqlParameter treats a null value as not supplied, so the two columns that may hold
            // null, CheckUserCode and TicketsRemark, are given DBNull.Value explicitly instead;
            // every other value is passed as the field holds it.
            return new SqlParameter[]
                       {
                           new SqlParameter("Id", mId),new SqlParameter("Code", mCode),new SqlParameter("BusiDate", mBusiDate),new SqlParameter("ChargeUserCode", mChargeUserCode),new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),(mCheckUserCode==null)?new SqlParameter("CheckUserCode", DBNull.Value):new SqlParameter("CheckUserCode",mCheckUserCode),new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName),new SqlParameter("Remark", mRemark),new SqlParameter("PrintCounter", mPrintCounter),new SqlParameter("CanUpdate", mCanUpdate),new SqlParameter("CanDelete", mCanDelete),new SqlParameter("IsChecked", mIsChecked),new SqlParameter("Sys4CreateTime", mSys4CreateTime),new SqlParameter("Sys4CheckTime", mSys4CheckTime),new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode),new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName),new SqlParameter("Sys4Version", mSys4Version),new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill),new SqlParameter("ShopCode", mShopCode),new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode),new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName),new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId),new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName),new SqlParameter("JobBillCode", mJobBillCode),new SqlParameter("CustomerCode", mCustomerCode),new SqlParameter("CustomerChargeMan", mCustomerChargeMan),new SqlParameter("CustomerChargeManPhone", mCustomerChargeManPhone),new SqlParameter("Acc4CustomerName", mAcc4CustomerName),new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone),(mTicketsRemark==null)?new SqlParameter("TicketsRemark", DBNull.Value):new SqlParameter("TicketsRemark",mTicketsRemark),new SqlParameter("IsInvoiced", mIsInvoiced),new SqlParameter("ParentJobBillIsChecked", mParentJobBillIsChecked),new SqlParameter("DebitAccountCode", mDebitAccountCode),new SqlParameter("Acc4DebitAccountName", mAcc4DebitAccountName),new SqlParameter("CreditAccountCode", mCreditAccountCode),new SqlParameter("Amount", mAmount),new SqlParameter("Acc4AccountBalance", mAcc4AccountBalance),new SqlParameter("GatheringStyle", mGatheringStyle),new SqlParameter("ExtDecimalA", mExtDecimalA),new SqlParameter("ExtStringA", mExtStringA),new SqlParameter("ExtStringB", mExtStringB),new SqlParameter("ExtStringC", mExtStringC),new SqlParameter("EPAFileRootPath", mEPAFileRootPath),new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),new SqlParameter("ExtStringD", mExtStringD),new SqlParameter("ExtStringE", mExtStringE),new SqlParameter("More60IsBYWHongBao", mMore60IsBYWHongBao),new SqlParameter("More60BYWHongBaoTitle", mMore60BYWHongBaoTitle),new SqlParameter("More60BYWHongBaoDescription", mMore60BYWHongBaoDescription),new SqlParameter("PoundageAmount", mPoundageAmount),new SqlParameter("Sys4EditVersion", mSys4EditVersion),new SqlParameter("OLZFPaymentTime", mOLZFPaymentTime),new SqlParameter("OLZFPayGatheringCode", mOLZFPayGatheringCode),new SqlParameter("IsCashierCheck", mIsCashierCheck),new SqlParameter("CashierCheckRemark", mCashierCheckRemark),new SqlParameter("IASUnitCode", mIASUnitCode),new SqlParameter("IASUnitName", mIASUnitName),new SqlParameter("OLZFPaymentGate", mOLZFPaymentGate),new SqlParameter("OLZFPaymentBillCode", mOLZFPaymentBillCode),new SqlParameter("OLZFPaymentChecked", mOLZFPaymentChecked)
                       };
        }

        /// <summary>
        /// 在基类BaseStruct接口构建数据表删除时自动构建删除语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement must be run
            // with AE_GetPrimaryKeySqlParameters to bind @PK_Code; rows are removed by Code, not
            // by Id.
            return string.Format("Delete From [RSM_GatheringBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 在基类BaseStruct接口构建数据表删除操作时的参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds PK_Code to the current Code field; if Code has changed since the row was
            // loaded, the statement matches the new code rather than the stored one.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }
        /// <summary>
        /// 构建主键语句（代码生成）
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The placeholder name here must stay in step with the PK_Code parameter above, since
            // neither method builds the other.
            return "[Code]=@PK_Code";
        }
        #endregion
        #endregion
  

    }
}
