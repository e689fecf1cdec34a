/*
 * Represents an installation bill stored in the PPM_InstallBill table, and moves it between
 * ADO.NET data rows and SQL commands. Attributes on each property carry column length, default,
 * reference-table and edit-control settings for the surrounding framework, while the plain get/set
 * properties wrap private fields. AE_GetModelInstance turns one DataRow into an instance, and the
 * DataTable overloads repeat it for each row, skipping rows that fail. AE_GetInsertSqlString and
 * AE_GetInsertSqlParameters must list the same columns under matching names, and
 * AE_GetDeleteSqlString embeds AE_GetPrimaryKeySqlString, whose @PK_Code value comes from
 * AE_GetPrimaryKeySqlParameters. The attached InstallBillDocument takes part in change detection
 * but is not written by the SQL members here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.PPM
{
    ///<summary>
    ///安装单
    ///</summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_InstallBill", TableDescription = "安装单")]
    public class InstallBill : Bill, IBillRelatedToSupplierPayment
    {
        // The fields------------------------------------------
          [ModelPropertyCommonAttribute(ChinaName = "安装公司编号")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的安装单引用当前供应商家，不可删除")]
        [EMSModelEditControl4YTSltSupplier(IsWork4ListMode = true, SupplierStyle = "安装", ShopCodeString = "EMSModelSelfShopCode")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string SupplierCode
        {
            // Installer supplier code. The delete-check condition [IsChecked]='0' is a SQL
            // fragment on this table's IsChecked column, and its message says that an unaudited
            // install bill still referencing the supplier blocks deletion. The same version-list
            // string also appears on PaymentType, so a change to one may need the other.
            get { return mSupplierCode; }
            set { mSupplierCode = value; }
        }
        /// <summary>
        /// 1.00M minus 1.00M evaluates to zero carrying two decimal places (0.00), which matches
        /// the two-digit Precision of the amount's edit control. It stays the amount of a new bill
        /// until a row or a caller sets it.
        /// </summary>
        private decimal mInstallAmount=(1.00M-1.00M);
        /// <summary>
        /// Every string field starts as string.Empty rather than null. This matters because
        /// AE_GetInsertSqlParameters passes these fields straight into SqlParameter. SqlClient
        /// treats a parameter whose value is a null reference as not supplied, and the INSERT then
        /// fails, while an empty string is written as ''. Only ChargeUserCode is guarded against
        /// null there.
        /// </summary>
        private string mSupplierCode=string.Empty;
        private string mAcc4SupplierName=string.Empty;
        private string mAcc4SupplierPhone=string.Empty;
        /// <summary>
        /// There is no initializer, so a new bill's start time is DateTime.MinValue until it is
        /// assigned. AE_GetModelInstance casts this column directly, so a stored NULL start time
        /// makes the whole row fail to load.
        /// </summary>
        private DateTime mStartTime;
        /// <summary>
        /// The end time is kept as text, unlike StartTime. It is read with ToString, so a NULL
        /// column becomes an empty string instead of failing the load.
        /// </summary>
        private string mEndTime=string.Empty;
        private string mAddress=string.Empty;
        private string mCustomerChargeUser=string.Empty;
        private string mDescription=string.Empty;
        private string mStatusEnumItemCode=string.Empty;
        private string mJobBillCode=string.Empty;
        private string mPhone=string.Empty;
        private string mJobBillTitle=string.Empty;
        private string mPaymentType=string.Empty;
        private string mPaymentDebitAccountCode=string.Empty;
        private string mAcc4PaymentDebitAccountName=string.Empty;
        private string mPaymentTicketsRemark=string.Empty;
        private bool mPaymentIsInvoiced=false;
        private string mPaymentByCashCreditAccountCode=string.Empty;
        private string mAcc4PaymentByCashCreditAccountName=string.Empty;
        private string mPaymentByCashPaymentMode=string.Empty;
        private string mPaymentByChargeUpAccountCode=string.Empty;
        private string mAcc4PaymentByChargeUpAccountName=string.Empty;
        /// <summary>
        /// The tax rate is stored as text, with the same "0.00" default that the property's
        /// DefaultValue attribute declares. Its delete-check attribute names RefFieldName
        /// ExtraDataAValue, unlike the other reference properties here, which name no field, and
        /// its combo attribute sets IsExtraDataA.
        /// </summary>
        private string mVTSperation_InputTaxRate="0.00";
        private string mCustomerCode=string.Empty;
        private string mAcc4CustomerName=string.Empty;
        private string mAcc4CustomerPhone=string.Empty;
        private string mInstallUserCode=string.Empty;
        private string mSys4InstallUserName=string.Empty;
        private string mInstallMultipleUserCodes=string.Empty;
        private string mSys4InstallMultipleUserNames=string.Empty;
        private string mIASUnitCode=string.Empty;
        private string mIASUnitName=string.Empty;
        /// <summary>
        /// Child document object. The constructor fills it, and DataHasChanged calls into it
        /// without a null check, so assigning null through InstallDocument makes DataHasChanged
        /// throw.
        /// </summary>
        private InstallBillDocument mInstallDocument;

        // The constructors------------------------------------
        public InstallBill() : base()
        {
              // Created here so that every instance starts with a fresh document, including
              // instances built by AE_GetModelInstance. The row loader does not fill it, so a
              // loaded bill carries an empty document until other code replaces it.
              this.mInstallDocument = new InstallBillDocument();
        }
        // The properties--------------------------------------

        [ModelPropertyCommonAttribute(ChinaName = "安装费用")]
        [ModelPropertyDataAttribute(DefaultValue = 0.0)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal InstallAmount
        {
            // The amount is read from the row with a direct (decimal) cast, so the column must be
            // a SQL decimal or money type and must not be NULL. The edit attribute allows negative
            // values with two decimal places.
            get { return mInstallAmount; }
            set { mInstallAmount = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "安装公司名称")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierName
        {
            // Supplier name and phone are stored copies kept beside SupplierCode. Nothing in this
            // class refreshes them when SupplierCode changes, and the row loader reads them from
            // their own columns.
            get { return mAcc4SupplierName; }
            set { mAcc4SupplierName = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "安装公司电话")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierPhone
        {
            get { return mAcc4SupplierPhone; }
            set { mAcc4SupplierPhone = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "开始时间")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4DateTime]
        public DateTime StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "结束时间")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string EndTime
        {
            get { return mEndTime; }
            set { mEndTime = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "联系地址")]
        [ModelPropertyDataAttribute(DataLength = 200, DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit]
        public string Address
        {
            // Address, CustomerChargeUser and Phone are declared IsAllowNull = false with an empty
            // default. The loader reads them with ToString, so a NULL in the database would still
            // load as "".
            get { return mAddress; }
            set { mAddress = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "联系人员")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerChargeUser
        {
            get { return mCustomerChargeUser; }
            set { mCustomerChargeUser = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "详细说明")]
        [ModelPropertyDataAttribute(DataLength = 500, DefaultValue = "")]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "安装状态")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的安装单引用当前配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "PPM_InstallStatus", IsContainEmpty = false)]
        public string StatusEnumItemCode
        {
            // Holds an enum item code from the PPM_InstallStatus spec. The combo attribute sets
            // IsContainEmpty = false, yet the field defaults to an empty string, so a new bill has
            // no status until one is picked.
            get { return mStatusEnumItemCode; }
            set { mStatusEnumItemCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "相关工单编号")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "PPM_JobBill")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "尚有安装单引用当前工作单，不可删除。")]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        public string JobBillCode
        {
            // Unlike most of the references here, this delete-check has no CheckConditions, and
            // its message omits the "unaudited" wording used elsewhere. Its join-sync attribute
            // uses the _2_ variant, where SupplierCode, CustomerCode and InstallUserCode use _0_.
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "联系电话")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit]
        public string Phone
        {
            get { return mPhone; }
            set { mPhone = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "相关工单任务")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string JobBillTitle
        {
            get { return mJobBillTitle; }
            set { mJobBillTitle = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "结算方式")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromStrings = new string[] { "现付", "应付" })]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string PaymentType
        {
            // The allowed values are the literal strings 现付 (cash payment) and 应付 (payable), plus
            // an empty entry. The PaymentByCash… and PaymentByChargeUp… fields below carry labels
            // that match these two options.
            get { return mPaymentType; }
            set { mPaymentType = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "成本科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_InstallBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“安装单”引用当前会计科目，不可删除。")]
        public string PaymentDebitAccountCode
        {
            // The delete-check condition here also compares [PPM_InstallBill].[ShopCode] with a
            // #[RefTableName.ShopCode]# token, so it involves the shop as well as the audit flag.
            // The same condition repeats on both credit account codes below.
            get { return mPaymentDebitAccountCode; }
            set { mPaymentDebitAccountCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "成本科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentDebitAccountName
        {
            get { return mAcc4PaymentDebitAccountName; }
            set { mAcc4PaymentDebitAccountName = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "现付票据信息")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string PaymentTicketsRemark
        {
            get { return mPaymentTicketsRemark; }
            set { mPaymentTicketsRemark = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "现付已收发票")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool PaymentIsInvoiced
        {
            // Read with a direct (bool) cast, so a NULL PaymentIsInvoiced column fails the whole
            // row load.
            get { return mPaymentIsInvoiced; }
            set { mPaymentIsInvoiced = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "现付科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_InstallBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“安装单”引用当前会计科目，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = true, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4PaymentByCashCreditAccountName", AccountTypeWhenSelectDefaultAccount = Wellario.EMS.Models.FAM.AccountTypeWhenSelectDefaultAccount.Out)]
        public string PaymentByCashCreditAccountCode
        {
            // The account combo names Acc4PaymentByCashCreditAccountName by string through
            // Extend_PropertyName_AccountFullName. Renaming that property without updating the
            // string is not caught by the compiler.
            get { return mPaymentByCashCreditAccountCode; }
            set { mPaymentByCashCreditAccountCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "现付科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByCashCreditAccountName
        {
            get { return mAcc4PaymentByCashCreditAccountName; }
            set { mAcc4PaymentByCashCreditAccountName = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "现付支付方式")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "Finance_PaymentMode")]
        public string PaymentByCashPaymentMode
        {
            // Values come from the Finance_PaymentMode spec with no empty entry, yet the field
            // defaults to an empty string.
            get { return mPaymentByCashPaymentMode; }
            set { mPaymentByCashPaymentMode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "应付科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_InstallBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“安装单”引用当前会计科目，不可删除。")]
        public string PaymentByChargeUpAccountCode
        {
            get { return mPaymentByChargeUpAccountCode; }
            set { mPaymentByChargeUpAccountCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "应付科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByChargeUpAccountName
        {
            get { return mAcc4PaymentByChargeUpAccountName; }
            set { mAcc4PaymentByChargeUpAccountName = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyDataAttribute(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“安装单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        {
            get { return mVTSperation_InputTaxRate; }
            set { mVTSperation_InputTaxRate = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "客户编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的安装单引用当前客户，不可删除。")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string CustomerCode
        {
            // Customer code, with its name and phone stored as separate copies in Acc4CustomerName
            // and Acc4CustomerPhone. The customer delete-check is limited by [IsChecked]='0', like
            // the supplier check.
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "客户名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "客户电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "安装负责人编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的安装单引用当前用户作为“安装负责人”，不可删除")]
        [EMSModelEditControl4YTCmbUsers(IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = true, IsOnlyProduceMan = false, Extend_PropertyName_UserName = "Sys4InstallUserName")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string InstallUserCode
        {
            // The user combo names Sys4InstallUserName by string in Extend_PropertyName_UserName.
            // A rename of that property must also update this attribute.
            get { return mInstallUserCode; }
            set { mInstallUserCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "安装负责人名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Sys4InstallUserName
        {
            get { return mSys4InstallUserName; }
            set { mSys4InstallUserName = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "安装人员编号")]
        [ModelPropertyDataAttribute(DataLength = 1000, DefaultValue = "")]
        [EMSModelEditControl4YTMulUsers(IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = true, IsOnlyProduceMan = false, Extend_PropertyName_UserName = "Sys4InstallMultipleUserNames")]
        [EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes = true, IsSpecialDeal4MultiUserCodes4Separator = "[")]
        public string InstallMultipleUserCodes
        {
            // Several user codes share one text column of length 1000. The join-sync attribute
            // names "[" as the separator for them, and the matching names sit in
            // Sys4InstallMultipleUserNames, which the edit attribute names by string.
            get { return mInstallMultipleUserCodes; }
            set { mInstallMultipleUserCodes = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "安装人员名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 1000)]
        public string Sys4InstallMultipleUserNames
        {
            get { return mSys4InstallMultipleUserNames; }
            set { mSys4InstallMultipleUserNames = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的安装单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            // The unit code and IASUnitName are stored in separate columns. This class does not
            // derive one from the other, so both must be set together.
            get { return mIASUnitCode; }
            set { mIASUnitCode = value; }
        }
        [ModelPropertyCommonAttribute(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get { return mIASUnitName; }
            set { mIASUnitName = value; }
        }
        public string NOSAVE_BR2SP_CostDescription
        {
            // Fixed text with no backing field. It is neither read from rows nor listed in the
            // INSERT built here, so it is never stored by this class.
            get { return "安装费用成本"; }
        }

        public string NOSAVE_BR2SP_FAM_AccCodePre_String
        {
            // Fixed key string. Like the cost description, it is absent from the row mapping and
            // the insert column list.
            get { return "FAM_AccCodePre_Install"; }
        }

        public InstallBillDocument InstallDocument
        {
            // The setter replaces the document outright. A null value is accepted here, but
            // DataHasChanged dereferences it later.
            get { return this.mInstallDocument; }
            set { this.mInstallDocument = value; }
        }
        // Methods---------------------------------------------
        public override string ToString()
        {
            // A char '/' concatenated between two strings yields text. For example, Code "IB001"
            // with Description "fan" gives "IB001/fan", and an empty description gives "IB001/".
            return this.Code + '/' + this.Description;
        }
        public override string OnBuildEPAFileRootPath()
        {
            // Built from a fixed root, the bill-type text, the creation time formatted as yyyy-MM,
            // and Code. For example, Code "IB001" lands under /业务单据/安装单/<year-month>/IB001, and
            // the folder follows Sys4CreateTime, not BusiDate.
            return string.Format("/业务单据/{0}/{1}/{2}", "安装单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        public override string OnBuildUserFocusItemTilte()
        {
            // With supplier name "S1" and amount 150.00, this gives "[安装单]S1（150.00）" using
            // full-width parentheses. The amount keeps the decimal's own scale, so a value set in
            // code as 150M prints as "150".
            return string.Format("[{0}]{1}（{2}）", "安装单", this.Acc4SupplierName, this.InstallAmount);
        }
        public override bool DataHasChanged()
        {
            // Changes on the inherited bill fields are checked first and short-circuit the rest.
            if (base.DataHasChanged())
                return true;
            // A change inside the document alone also marks the whole bill as changed.
            if (this.InstallDocument.DataHasChanged())
                return true;
            return false;
        }

        ///<summary>
        /// Get an InstallBill instance from DataRow
        ///</summary>
        ///<returns>The InstallBill instance.</returns>
        public static InstallBill AE_GetModelInstance(DataRow row)
        {
            // Every column access and cast sits inside one try, so a single failure abandons the
            // whole row and returns null after logging. Failures include a missing column, a NULL
            // in a directly cast column, an unboxing type mismatch or a malformed Id. A partly
            // filled instance is never returned.
            try
            {
                // The constructor also creates a fresh, empty InstallDocument. This loader does
                // not touch it.
                InstallBill aModelInstance = new InstallBill();

                // Set to false because the object mirrors a row that already exists in the table.
                aModelInstance.IsNew = false;
                // The Id text is parsed with new Guid(string), so a non-GUID value throws
                // FormatException and lands in the catch. Both Id and Code are tagged PK, but
                // AE_GetPrimaryKeySqlString keys on Code alone.
                aModelInstance.Id = new Guid(row["Id"].ToString());//PK
                aModelInstance.Code = row["Code"].ToString();//PK
                aModelInstance.BusiDate = (DateTime)row["BusiDate"];
                // ChargeUserCode is the one column with an explicit DBNull check, which maps NULL
                // to an empty string. Other values go through StoneConvert<String>.
                if (row["ChargeUserCode"] == System.DBNull.Value)
                    aModelInstance.ChargeUserCode = String.Empty;
                else
                    aModelInstance.ChargeUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<String>(row["ChargeUserCode"], null);
                // Text columns use ToString(). DBNull.Value.ToString() returns an empty string, so
                // NULL text columns load as "" without failing.
                aModelInstance.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                aModelInstance.CheckUserCode = row["CheckUserCode"].ToString();
                aModelInstance.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                aModelInstance.Remark = row["Remark"].ToString();
                // PrintCounter, like ShopCode, goes through StoneConvert rather than an unboxing
                // cast.
                aModelInstance.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                // Unboxing casts such as (Boolean), (DateTime), (Int64), (int) and (decimal) need
                // the boxed value to be exactly that CLR type. A NULL throws InvalidCastException,
                // and so does a mismatched numeric type, for example an int column read as Int64.
                aModelInstance.CanUpdate = (Boolean)row["CanUpdate"];
                aModelInstance.CanDelete = (Boolean)row["CanDelete"];
                aModelInstance.IsChecked = (Boolean)row["IsChecked"];
                aModelInstance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is kept as text, so a bill whose check time is NULL loads it as
                // "".
                aModelInstance.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                aModelInstance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                aModelInstance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                aModelInstance.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                aModelInstance.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Needs a bigint column, because the boxed value is cast to Int64.
                aModelInstance.Sys4Version = (Int64)row["Sys4Version"];
                aModelInstance.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                aModelInstance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                aModelInstance.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                aModelInstance.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                aModelInstance.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                aModelInstance.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                aModelInstance.JobBillCode = row["JobBillCode"].ToString();
                aModelInstance.Description = row["Description"].ToString();
                aModelInstance.CustomerChargeUser = row["CustomerChargeUser"].ToString();
                aModelInstance.Phone = row["Phone"].ToString();
                aModelInstance.Address = row["Address"].ToString();
                aModelInstance.StartTime = (DateTime)row["StartTime"];
                aModelInstance.EndTime = row["EndTime"].ToString();
                aModelInstance.InstallAmount = (decimal)row["InstallAmount"];
                aModelInstance.SupplierCode = row["SupplierCode"].ToString();
                aModelInstance.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                aModelInstance.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                aModelInstance.PaymentType = row["PaymentType"].ToString();
                aModelInstance.PaymentDebitAccountCode = row["PaymentDebitAccountCode"].ToString();
                aModelInstance.Acc4PaymentDebitAccountName = row["Acc4PaymentDebitAccountName"].ToString();
                aModelInstance.PaymentTicketsRemark = row["PaymentTicketsRemark"].ToString();
                aModelInstance.PaymentIsInvoiced = (bool)row["PaymentIsInvoiced"];
                aModelInstance.PaymentByCashCreditAccountCode = row["PaymentByCashCreditAccountCode"].ToString();
                aModelInstance.Acc4PaymentByCashCreditAccountName = row["Acc4PaymentByCashCreditAccountName"].ToString();
                aModelInstance.PaymentByCashPaymentMode = row["PaymentByCashPaymentMode"].ToString();
                aModelInstance.PaymentByChargeUpAccountCode = row["PaymentByChargeUpAccountCode"].ToString();
                aModelInstance.Acc4PaymentByChargeUpAccountName = row["Acc4PaymentByChargeUpAccountName"].ToString();
                aModelInstance.JobBillTitle = row["JobBillTitle"].ToString();
                // The stored path is loaded as it is. This loader does not call
                // OnBuildEPAFileRootPath.
                aModelInstance.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                aModelInstance.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                aModelInstance.CustomerCode = row["CustomerCode"].ToString();
                aModelInstance.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                aModelInstance.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                aModelInstance.InstallUserCode = row["InstallUserCode"].ToString();
                aModelInstance.Sys4InstallUserName = row["Sys4InstallUserName"].ToString();
                aModelInstance.StatusEnumItemCode = row["StatusEnumItemCode"].ToString();
                // Needs an int column. A smallint or bigint column would fail the unboxing cast.
                aModelInstance.Sys4EditVersion = (int)row["Sys4EditVersion"];
                aModelInstance.InstallMultipleUserCodes = row["InstallMultipleUserCodes"].ToString();
                aModelInstance.Sys4InstallMultipleUserNames = row["Sys4InstallMultipleUserNames"].ToString();
                aModelInstance.IASUnitCode = row["IASUnitCode"].ToString();
                aModelInstance.IASUnitName = row["IASUnitName"].ToString();
                // Read last, but the order does not matter, because any failure discards the whole
                // instance.
                aModelInstance.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];

                return aModelInstance;
            }
            catch (Exception ex)
            {
                // The tag names the table and the method for the log. Returning null lets the list
                // loaders below skip the row.
                ExceptionHelper.RecordException(ex, "PPM_InstallBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// The pattern test `is InstallBill item` drops rows that came back null, so the list can
        /// be shorter than the table. For example, three rows with one NULL StartTime yield two
        /// items and one logged exception. A null table throws at table.Rows, is caught, and
        /// returns null, so callers must handle both a null result and a short list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList modelInstanceList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (InstallBill.AE_GetModelInstance(row) is InstallBill item) modelInstanceList.Add(item);
                }

                return modelInstanceList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_InstallBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Same per-row loading and null skipping as the ArrayList overload, but returns a typed
        /// List.
        /// </summary>
        public static IList<InstallBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<InstallBill> modelInstanceList = new List<InstallBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (InstallBill.AE_GetModelInstance(row) is InstallBill item) modelInstanceList.Add(item);
                }

                return modelInstanceList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_InstallBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        ///<summary>
        /// Get insert sql-string that the none-virtual and none-calculate properties of Model used.
        ///</summary>
        ///<returns>The sql-string for execute db-op.</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES names must match the parameters from
            // AE_GetInsertSqlParameters and the columns read in AE_GetModelInstance. Adding a
            // stored property therefore means editing all three. InstallDocument and the NOSAVE_
            // properties are absent.
            return "INSERT INTO [PPM_InstallBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[JobBillCode],[Description],[CustomerChargeUser],[Phone],[Address],[StartTime],[EndTime],[InstallAmount],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[PaymentType],[PaymentDebitAccountCode],[Acc4PaymentDebitAccountName],[PaymentTicketsRemark],[PaymentIsInvoiced],[PaymentByCashCreditAccountCode],[Acc4PaymentByCashCreditAccountName],[PaymentByCashPaymentMode],[PaymentByChargeUpAccountCode],[Acc4PaymentByChargeUpAccountName],[JobBillTitle],[EPAFileRootPath],[VTSperation_InputTaxRate],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[InstallUserCode],[Sys4InstallUserName],[StatusEnumItemCode],[Sys4EditVersion],[InstallMultipleUserCodes],[Sys4InstallMultipleUserNames],[IASUnitCode],[IASUnitName],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@JobBillCode,@Description,@CustomerChargeUser,@Phone,@Address,@StartTime,@EndTime,@InstallAmount,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@PaymentType,@PaymentDebitAccountCode,@Acc4PaymentDebitAccountName,@PaymentTicketsRemark,@PaymentIsInvoiced,@PaymentByCashCreditAccountCode,@Acc4PaymentByCashCreditAccountName,@PaymentByCashPaymentMode,@PaymentByChargeUpAccountCode,@Acc4PaymentByChargeUpAccountName,@JobBillTitle,@EPAFileRootPath,@VTSperation_InputTaxRate,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@InstallUserCode,@Sys4InstallUserName,@StatusEnumItemCode,@Sys4EditVersion,@InstallMultipleUserCodes,@Sys4InstallMultipleUserNames,@IASUnitCode,@IASUnitName,@Sys4CorporateStatus)";
        }

        ///<summary>
        /// Get insert sql-parameters that the none-virtual and none-calculate properties of Model used.
        ///</summary>
        ///<returns>The sql-parameters for execute db-op.</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come straight from backing fields, including inherited ones such as mId and
            // mCode. Sys4CreateTime is the exception and is read through its property. Names are
            // given without '@', which SqlClient accepts when it matches them to the @ names in
            // the statement. A null ChargeUserCode is sent as DBNull so the column gets NULL.
            return new SqlParameter[] {
                    new SqlParameter("Id", mId ),
                    new SqlParameter("Code", mCode ),
                    new SqlParameter("BusiDate", mBusiDate ),
                    mChargeUserCode == null ? new SqlParameter("ChargeUserCode", System.DBNull.Value) : new SqlParameter("ChargeUserCode", mChargeUserCode ),
                    new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName ),
                    new SqlParameter("CheckUserCode", mCheckUserCode ),
                    new SqlParameter("Acc4CheckUserName", mAcc4CheckUserName ),
                    new SqlParameter("Remark", mRemark ),
                    new SqlParameter("PrintCounter", mPrintCounter ),
                    new SqlParameter("CanUpdate", mCanUpdate ),
                    new SqlParameter("CanDelete", mCanDelete ),
                    new SqlParameter("IsChecked", mIsChecked ),
                    new SqlParameter("Sys4CreateTime", this.Sys4CreateTime ),
                    new SqlParameter("Sys4CheckTime", mSys4CheckTime ),
                    new SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode ),
                    new SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName ),
                    new SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode ),
                    new SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName ),
                    new SqlParameter("Sys4Version", this.mSys4Version ),
                    new SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill ),
                    new SqlParameter("ShopCode", mShopCode ),
                    new SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode ),
                    new SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName ),
                    new SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId ),
                    new SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName ),
                    new SqlParameter("JobBillCode", mJobBillCode ),
                    new SqlParameter("Description", mDescription ),
                    new SqlParameter("CustomerChargeUser", mCustomerChargeUser ),
                    new SqlParameter("Phone", mPhone ),
                    new SqlParameter("Address", mAddress ),
                    new SqlParameter("StartTime", mStartTime ),
                    new SqlParameter("EndTime", mEndTime ),
                    new SqlParameter("InstallAmount", mInstallAmount ),
                    new SqlParameter("SupplierCode", mSupplierCode ),
                    new SqlParameter("Acc4SupplierName", mAcc4SupplierName ),
                    new SqlParameter("Acc4SupplierPhone", mAcc4SupplierPhone ),
                    new SqlParameter("PaymentType", mPaymentType ),
                    new SqlParameter("PaymentDebitAccountCode", mPaymentDebitAccountCode ),
                    new SqlParameter("Acc4PaymentDebitAccountName", mAcc4PaymentDebitAccountName ),
                    new SqlParameter("PaymentTicketsRemark", mPaymentTicketsRemark ),
                    new SqlParameter("PaymentIsInvoiced", mPaymentIsInvoiced ),
                    new SqlParameter("PaymentByCashCreditAccountCode", mPaymentByCashCreditAccountCode ),
                    new SqlParameter("Acc4PaymentByCashCreditAccountName", mAcc4PaymentByCashCreditAccountName ),
                    new SqlParameter("PaymentByCashPaymentMode", mPaymentByCashPaymentMode ),
                    new SqlParameter("PaymentByChargeUpAccountCode", mPaymentByChargeUpAccountCode ),
                    new SqlParameter("Acc4PaymentByChargeUpAccountName", mAcc4PaymentByChargeUpAccountName ),
                    new SqlParameter("JobBillTitle", mJobBillTitle ),
                    new SqlParameter("EPAFileRootPath", mEPAFileRootPath ),
                    new SqlParameter("VTSperation_InputTaxRate", mVTSperation_InputTaxRate ),
                    new SqlParameter("CustomerCode", mCustomerCode ),
                    new SqlParameter("Acc4CustomerName", mAcc4CustomerName ),
                    new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone ),
                    new SqlParameter("InstallUserCode", mInstallUserCode ),
                    new SqlParameter("Sys4InstallUserName", mSys4InstallUserName ),
                    new SqlParameter("StatusEnumItemCode", mStatusEnumItemCode ),
                    new SqlParameter("Sys4EditVersion", mSys4EditVersion ),
                    new SqlParameter("InstallMultipleUserCodes", mInstallMultipleUserCodes ),
                    new SqlParameter("Sys4InstallMultipleUserNames", mSys4InstallMultipleUserNames ),
                    new SqlParameter("IASUnitCode", mIASUnitCode ),
                    new SqlParameter("IASUnitName", mIASUnitName ),
                    new SqlParameter("Sys4CorporateStatus", this.mSys4CorporateStatus )
              };
        }

        ///<summary>
        /// Get delete sql-string that the none-virtual and none-calculate properties of Model used.
        ///</summary>
        ///<returns>The sql-string for execute db-op.</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause is the primary-key fragment, so the command must run with
            // AE_GetPrimaryKeySqlParameters. It deletes every row whose Code equals this bill's
            // Code.
            return String.Format("Delete From [PPM_InstallBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        ///<summary>
        /// Get primary-key sql-parameters that the none-virtual and none-calculate properties of Model used.
        ///</summary>
        ///<returns>The sql-parameters for execute db-op.</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Code must match @PK_Code in AE_GetPrimaryKeySqlString. The value is
            // mCode at the time of the call, so call this after Code is final.
            return new SqlParameter[] {
                    new SqlParameter("PK_Code",this.mCode)
              };
        }

        ///<summary>
        /// Get primary-key sql-string that the none-virtual and none-calculate properties of Model used.
        ///</summary>
        ///<returns>The sql-string for execute db-op.</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Keys on Code rather than Id, even though the row loader tags both as PK.
            return "[Code]=@PK_Code";
        }
    }
}
