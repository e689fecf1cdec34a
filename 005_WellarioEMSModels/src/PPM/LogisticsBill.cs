/*
 * Holds one freight bill as a subclass of Bill. Private fields with simple properties carry the
 * carrier, the work order link, the customer contact, direction and status codes, the freight
 * amount, the cash or payable settlement accounts, the input tax rate and the AdressDetail JSON
 * text. Attributes on each property declare lengths, defaults, referenced tables and edit
 * controls. AE_GetModelInstance builds an instance from a DataRow, and the table overloads loop
 * over it. AE_GetInsertSqlString and AE_GetInsertSqlParameters must cover the same columns. Delete
 * relies on AE_GetPrimaryKeySqlString and AE_GetPrimaryKeySqlParameters sharing the PK_Code name.
 * So adding a stored value means changing the field, the property, the loader, the column list and
 * the parameter array together.
 */
using Dalsalia.Data;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 模型，物流单
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_LogisticsBill", TableDescription = "物流单")]
    public class LogisticsBill : Bill, IBillRelatedToSupplierPayment
    {
        #region 字段
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime mStartTime;
        /// <summary>
        /// 快递运费单号
        /// </summary>
        private string mExpressBillCode = string.Empty;
        /// <summary>
        /// 快递运费金额
        /// </summary>
        private decimal mExpressBillAmount = 0.00M;
        /// <summary>
        /// 物流公司编号
        /// </summary>
        private string mSupplierCode = string.Empty;
        /// <summary>
        /// 物流公司名称
        /// </summary>
        private string mAcc4SupplierName = string.Empty;
        /// <summary>
        /// 物流公司电话
        /// </summary>
        private string mAcc4SupplierPhone = string.Empty;
        /// <summary>
        /// 结束时间
        /// </summary>
        private string mEndTime = string.Empty;
        /// <summary>
        /// 地址
        /// </summary>
        private string mAddress = string.Empty;
        /// <summary>
        /// 客户联系人
        /// </summary>
        private string mCustomerChargeUser = string.Empty;
        /// <summary>
        /// 详细说明
        /// </summary>
        private string mDescription = string.Empty;
        /// <summary>
        /// 物流方向编号
        /// </summary>
        private string mDirectionEnumItemCode = string.Empty;
        /// <summary>
        /// 相关工单编号
        /// </summary>
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// 联系电话
        /// </summary>
        private string mPhone = string.Empty;
        /// <summary>
        /// 订单状态编号
        /// </summary>
        private string mStatusEnumItemCode = string.Empty;
        /// <summary>
        /// 客户名称
        /// </summary>
        private string mCustomerName = string.Empty;
        /// <summary>
        /// 相关工单任务
        /// </summary>
        private string mJobBillTitle = string.Empty;
        /// <summary>
        /// 结算方式
        /// </summary>
        private string mPaymentType = string.Empty;
        /// <summary>
        /// 成本科目编号
        /// </summary>
        private string mPaymentDebitAccountCode = string.Empty;
        /// <summary>
        /// 成本科目名称
        /// </summary>
        private string mAcc4PaymentDebitAccountName = string.Empty;
        /// <summary>
        /// 现付票据信息
        /// </summary>
        private string mPaymentTicketsRemark = string.Empty;
        /// <summary>
        /// 现付已收发票
        /// </summary>
        private bool mPaymentIsInvoiced = false;
        /// <summary>
        /// 现付科目编号
        /// </summary>
        private string mPaymentByCashCreditAccountCode = string.Empty;
        /// <summary>
        /// 现付科目名称
        /// </summary>
        private string mAcc4PaymentByCashCreditAccountName = string.Empty;
        /// <summary>
        /// 现付支付方式
        /// </summary>
        private string mPaymentByCashPaymentMode = string.Empty;
        /// <summary>
        /// 应付科目编号
        /// </summary>
        private string mPaymentByChargeUpAccountCode = string.Empty;
        /// <summary>
        /// 应付科目名称
        /// </summary>
        private string mAcc4PaymentByChargeUpAccountName = string.Empty;
        /// <summary>
        /// 价税分离-进项税计算税率
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";
        /// <summary>
        /// 独立核算单元核算编号
        /// </summary>
        private string mIASUnitCode = string.Empty;
        /// <summary>
        /// 独立核算单元核算名称
        /// </summary>
        private string mIASUnitName = string.Empty;
        /// <summary>
        /// 详细地址
        /// </summary>
        private string mAdressDetail = string.Empty;
        /// <summary>
        /// 快递面单下单记录编号
        /// </summary>
        private int mExpressOrderRecordCode = 0;
        #endregion

        /// <summary>
        /// Creates an empty bill. Strings start empty, ExpressBillAmount and ExpressOrderRecordCode
        /// start at 0, PaymentIsInvoiced starts false, and VTSperation_InputTaxRate starts as the
        /// text "0.00". StartTime stays DateTime.MinValue until set. The row loader uses this
        /// constructor and then fills every property itself.
        /// </summary>
        public LogisticsBill()
        {
        }


        /// <summary>
        /// 物流公司编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "物流公司编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的物流单引用当前供应商家，不可删除")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltSupplier(IsWork4ListMode = true, SupplierStyle = "物流", ShopCodeString = "EMSModelSelfShopCode")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string SupplierCode
        {
            // The backing field starts empty, and the loader reads it with ToString, so a NULL
            // column becomes an empty string. The attributes tie the code to the SRM_Supplier
            // table. The carrier's name and phone are kept in their own columns (Acc4SupplierName,
            // Acc4SupplierPhone), so a bill shows whatever was written with it, not a fresh
            // lookup.
            get
            {
                return this.mSupplierCode;
            }
            set
            {
                // Stores the value as given. Nothing here refreshes Acc4SupplierName or
                // Acc4SupplierPhone when the code changes.
                this.mSupplierCode = value;
            }
        }
        /// <summary>
        /// 相关工单编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关工单编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "PPM_JobBill")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "尚有物流单引用当前工作单，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit]
        public string JobBillCode
        {
            // Loaded and saved as plain text. JobBillTitle and CustomerName are separate columns
            // next to it, so changing the code alone leaves those two values as they were.
            get
            {
                return this.mJobBillCode;
            }
            set
            {
                this.mJobBillCode = value;
            }
        }
        /// <summary>
        /// 相关工单任务
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关工单任务")]
        [ModelPropertyData(DataLength = 1000, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string JobBillTitle
        {
            // Its attribute allows 1000 characters, against 100 for the work order code. The
            // setter stores the text as given, and the limit is declared only in the attribute.
            get
            {
                return this.mJobBillTitle;
            }
            set
            {
                this.mJobBillTitle = value;
            }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "相关工单客户")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerName
        {
            // Labelled as the related work order's customer in its attribute. It is loaded with
            // ToString, so a NULL column reads back as an empty string.
            get
            {
                return this.mCustomerName;
            }
            set
            {
                this.mCustomerName = value;
            }
        }
        /// <summary>
        /// 客户联系人
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系人员")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerChargeUser
        {
            // Declared with IsAllowNull = false and an empty default, so an empty string already
            // meets that declaration. The field holds null only if a caller assigns null.
            get
            {
                return this.mCustomerChargeUser;
            }
            set
            {
                this.mCustomerChargeUser = value;
            }
        }
        /// <summary>
        /// 客戶电話
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系电话")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit]
        public string Phone
        {
            // The phone for the customer side. The carrier's phone is Acc4SupplierPhone, which is
            // a separate column.
            get
            {
                return this.mPhone;
            }
            set
            {
                this.mPhone = value;
            }
        }
        /// <summary>
        /// 送货地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系地址")]
        [ModelPropertyData(DataLength = 200, DefaultValue = "", IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit]
        public string Address
        {
            // Free-text address with a 200-character limit in its attribute. The structured form
            // is AdressDetail, and the two are stored independently with no syncing between them.
            get
            {
                return this.mAddress;
            }
            set
            {
                this.mAddress = value;
            }
        }
        /// <summary>
        /// 物流发送方向编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "物流方向")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的物流单引用当前配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "PPM_LogisticsDirection", IsContainEmpty = false)]
        public string DirectionEnumItemCode
        {
            // Holds an item code from BDC_EnumItem, picked from the PPM_LogisticsDirection list
            // with no empty entry offered. The bill stores only the code, never the item's display
            // text.
            get
            {
                return this.mDirectionEnumItemCode;
            }
            set
            {
                this.mDirectionEnumItemCode = value;
            }
        }
        /// <summary>
        /// 货运单号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "货运单号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string ExpressBillCode
        {
            // The waybill number as plain text with a 100-character limit. Unlike SupplierCode it
            // carries no table reference, so any text is accepted.
            get
            {
                return this.mExpressBillCode;
            }
            set
            {
                this.mExpressBillCode = value;
            }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开始时间")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4DateTime]
        public DateTime StartTime
        {
            // A real DateTime, unlike EndTime, which is kept as a string. The loader unboxes the
            // column directly, so a NULL StartTime makes the conversion throw and
            // AE_GetModelInstance return null for that row.
            get
            {
                return this.mStartTime;
            }
            set
            {
                this.mStartTime = value;
            }
        }
        /// <summary>
        /// 物流金额
        /// </summary>
        [ModelPropertyCommon(ChinaName = "物流费用")]
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal ExpressBillAmount
        {
            // Its edit attribute allows negatives and two decimals, so -15.00 is a valid amount.
            // The loader unboxes it with (decimal), so the column must arrive as a non-NULL
            // decimal. OnBuildUserFocusItemTilte prints this value.
            get
            {
                return this.mExpressBillAmount;
            }
            set
            {
                this.mExpressBillAmount = value;
            }
        }
        /// <summary>
        /// 详细说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DataLength = 500, DefaultValue = "")]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            // Forms the second half of ToString's text after Code. Its attribute allows up to 500
            // characters.
            get
            {
                return this.mDescription;
            }
            set
            {
                this.mDescription = value;
            }
        }
        /// <summary>
        /// 订单状态编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "物流状态")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的物流单引用当前配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "PPM_LogisticsStatus", IsContainEmpty = false)]
        public string StatusEnumItemCode
        {
            // Follows the same pattern as DirectionEnumItemCode but draws on the
            // PPM_LogisticsStatus list. No shown method changes it, so the status moves only
            // through this setter.
            get
            {
                return this.mStatusEnumItemCode;
            }
            set
            {
                this.mStatusEnumItemCode = value;
            }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结束时间")]
        [ModelPropertyData(DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string EndTime
        {
            // Kept as text with an empty default, while StartTime is a required DateTime. Nothing
            // here compares the two or parses this value.
            get
            {
                return this.mEndTime;
            }
            set
            {
                this.mEndTime = value;
            }
        }
        /// <summary>
        /// 独立核算单元核算编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的物流单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            // Optional code from the FAM_IndependentAccounting list, where the empty entry is
            // allowed. IASUnitName is a separate column, written as given and not derived from
            // this code.
            get
            {
                return this.mIASUnitCode;
            }
            set
            {
                this.mIASUnitCode = value;
            }
        }
        /// <summary>
        /// 执行费用摊销使用的业务文字摘要
        /// </summary>
        public string NOSAVE_BR2SP_CostDescription
        {
            // Fixed text with no backing field and no ModelPropertyData attribute. It appears in
            // neither the loader nor the INSERT, so it is produced on each read and never stored
            // with the bill.
            get
            {
                return "物流货运成本";
            }
        }
        /// <summary>
        /// 费用模式下借方科目前缀 执行费用摊销时专用
        /// </summary>
        public string NOSAVE_BR2SP_FAM_AccCodePre_String
        {
            // Returns the same fixed key text for every bill, whatever its fields hold. Like the
            // property above, it has no setter and no column.
            get
            {
                return "FAM_AccCodePre_Logistics";
            }
        }

        /// <summary>
        /// 结算方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结算方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromStrings = new string[] { "现付", "应付" })]
        public string PaymentType
        {
            // The edit list offers only "现付", "应付" or an empty entry, but the setter accepts any
            // string. The cash fields (PaymentByCash…) and the payable fields (PaymentByChargeUp…)
            // are all loaded and inserted whichever type is chosen.
            get
            {
                return this.mPaymentType;
            }
            set
            {
                this.mPaymentType = value;
            }
        }
        /// <summary>
        /// 成本科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_LogisticsBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“物流单”引用当前会计科目，不可删除。")]
        public string PaymentDebitAccountCode
        {
            // Cost account code tied to FAM_Account. Its delete-check condition also matches
            // [PPM_LogisticsBill].[ShopCode] against the referenced row's ShopCode, which the
            // supplier and enum links do not do. This property has no edit-control attribute.
            get
            {
                return this.mPaymentDebitAccountCode;
            }
            set
            {
                this.mPaymentDebitAccountCode = value;
            }
        }
        /// <summary>
        /// 成本科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentDebitAccountName
        {
            // A stored copy of the account name, loaded and inserted alongside the code. The
            // setter of PaymentDebitAccountCode does not touch it.
            get
            {
                return this.mAcc4PaymentDebitAccountName;
            }
            set
            {
                this.mAcc4PaymentDebitAccountName = value;
            }
        }
        /// <summary>
        /// 现付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_LogisticsBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“物流单”引用当前会计科目，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = true, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4PaymentByCashCreditAccountName", AccountTypeWhenSelectDefaultAccount = Wellario.EMS.Models.FAM.AccountTypeWhenSelectDefaultAccount.Out)]
        public string PaymentByCashCreditAccountCode
        {
            // Its edit-control attribute limits the choice to CashAndBank accounts of the bill's
            // own shop. It also names Acc4PaymentByCashCreditAccountName as the property for the
            // full account name, and this setter itself writes only the code.
            get
            {
                return this.mPaymentByCashCreditAccountCode;
            }
            set
            {
                this.mPaymentByCashCreditAccountCode = value;
            }
        }
        /// <summary>
        /// 现付科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByCashCreditAccountName
        {
            get
            {
                return this.mAcc4PaymentByCashCreditAccountName;
            }
            set
            {
                this.mAcc4PaymentByCashCreditAccountName = value;
            }
        }
        /// <summary>
        /// 现付支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付支付方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "Finance_PaymentMode")]
        public string PaymentByCashPaymentMode
        {
            // Choices come from the Finance_PaymentMode item list with no empty entry, yet the
            // field starts empty until a value is set.
            get
            {
                return this.mPaymentByCashPaymentMode;
            }
            set
            {
                this.mPaymentByCashPaymentMode = value;
            }
        }
        /// <summary>
        /// 现付发票信息
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string PaymentTicketsRemark
        {
            // Free text of up to 100 characters about the receipts for a cash payment. It is read
            // back with ToString, so NULL becomes an empty string.
            get
            {
                return this.mPaymentTicketsRemark;
            }
            set
            {
                this.mPaymentTicketsRemark = value;
            }
        }
        /// <summary>
        /// 现付已收发票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现付已收发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool PaymentIsInvoiced
        {
            // Defaults to false. The loader unboxes it with (bool), so the column must be a
            // non-NULL bit value.
            get
            {
                return this.mPaymentIsInvoiced;
            }
            set
            {
                this.mPaymentIsInvoiced = value;
            }
        }
        /// <summary>
        /// 应付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [PPM_LogisticsBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“物流单”引用当前会计科目，不可删除。")]
        public string PaymentByChargeUpAccountCode
        {
            // The payable account. It uses the same FAM_Account reference and ShopCode-matched
            // condition as the cost and cash accounts, but has no edit-control attribute.
            get
            {
                return this.mPaymentByChargeUpAccountCode;
            }
            set
            {
                this.mPaymentByChargeUpAccountCode = value;
            }
        }
        /// <summary>
        /// 应付科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByChargeUpAccountName
        {
            get
            {
                return this.mAcc4PaymentByChargeUpAccountName;
            }
            set
            {
                this.mAcc4PaymentByChargeUpAccountName = value;
            }
        }
        /// <summary>
        /// 采购相关-进项税计算税率编号（抵扣税款的计算中使用的税率编号，6%、9%、13%）
        /// </summary>
        [ModelPropertyCommon(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "0.00")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“物流单”使用此配置数据，不可删除。")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string VTSperation_InputTaxRate
        {
            // The rate is kept as text and starts at "0.00". The loader uses ToString, so a NULL
            // column gives "" rather than "0.00". Its delete-check names ExtraDataAValue as
            // RefFieldName, and its edit list is built with IsExtraDataA = true. So the stored
            // text is matched to that field of BDC_EnumItem, not to an item code.
            get
            {
                return this.mVTSperation_InputTaxRate;
            }
            set
            {
                this.mVTSperation_InputTaxRate = value;
            }
        }

        /// <summary>
        /// 物流公司名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "物流公司名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierName
        {
            // Also used by OnBuildUserFocusItemTilte. With an empty name, the title becomes
            // "[物流单]" followed directly by the amount in full-width parentheses.
            get
            {
                return this.mAcc4SupplierName;
            }
            set
            {
                this.mAcc4SupplierName = value;
            }
        }
        /// <summary>
        /// 物流公司电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "物流公司电话")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4SupplierPhone
        {
            get
            {
                return this.mAcc4SupplierPhone;
            }
            set
            {
                this.mAcc4SupplierPhone = value;
            }
        }
        /// <summary>
        /// 独立核算单元核算名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get
            {
                return this.mIASUnitName;
            }
            set
            {
                this.mIASUnitName = value;
            }
        }
        /// <summary>
        /// 详细地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        public string AdressDetail
        {
            // Raw JSON text of up to 4000 characters. AdressDetail4ZoneInfo reads it as an array
            // whose first element is a LSZoneInfo object.
            get
            {
                return mAdressDetail;
            }
            set
            {
                // Stored as given with no parsing. AdressDetail4ZoneInfo re-parses it on every
                // read, so malformed text shows up only there, as null.
                mAdressDetail = value;
            }
        }
        /// <summary>
        /// 快递面单下单记录编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "快递面单下单记录编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ExpressOrderRecordCode
        {
            // An integer defaulting to 0. The loader unboxes it with (int), so the column must be
            // a non-NULL int.
            get
            {
                return mExpressOrderRecordCode;
            }
            set
            {
                mExpressOrderRecordCode = value;
            }
        }

        /// <summary>
        /// 详细地址转化为LSZoneInfo
        /// </summary>
        public LSZoneInfo AdressDetail4ZoneInfo
        {
            // Computed on every read and never cached or stored. For example, "[{…},{…}]" yields
            // only the first object. A bare "{…}" (not an array) or "[]" throws inside the try and
            // gives null.
            get
            {
                // Null or empty text returns before any parsing, so a bill without an address
                // records no exception.
                if (string.IsNullOrEmpty(this.AdressDetail))
                    return null;
                try
                {
                    // Parses the whole string as a JSON array. Any other JSON shape, or invalid
                    // text, throws and goes to the catch below.
                    var azoneJA = Newtonsoft.Json.Linq.JArray.Parse(this.AdressDetail);
                    if (null == azoneJA)
                        return null;
                    // Only the first element counts, and later ones are ignored. An empty array
                    // makes this index throw.
                    var azoneJO = azoneJA[0];
                    if (null == azoneJO)
                        return null;
                    // Round-trips the element through SerializeObject and DeserializeObject to get
                    // a typed LSZoneInfo. A JSON null element comes back as a null object and is
                    // handled on the next check.
                    var azoneInfo = Newtonsoft.Json.JsonConvert.DeserializeObject<LSZoneInfo>(Newtonsoft.Json.JsonConvert.SerializeObject(azoneJO));
                    if (null == azoneInfo)
                        return null;
                    // A well-formed object is still rejected when its IsOK is false, so callers
                    // get either an accepted value or null.
                    if (!azoneInfo.IsOK)
                        return null;
                    return azoneInfo;
                }
                catch (Exception ex)
                {
                    // Every failure goes to ExceptionHelper.RecordException with the tag
                    // AdressDetail4ZoneInfo and becomes null, so this getter does not throw for
                    // bad text.
                    ExceptionHelper.RecordException(ex, "AdressDetail4ZoneInfo");
                    return null;
                }
            }
        }

        /// <summary>
        /// Joins Code and Description with a slash. Code "A1" with Description "fragile" gives
        /// "A1/fragile", and an empty Description leaves "A1/".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}", this.Code, this.Description);
        }
        /// <summary>
        /// Builds a path from two fixed folder names, Sys4CreateTime's year and month as yyyy-MM,
        /// and Code, so bills created in the same month share a folder. The loader and the insert
        /// both use the stored EPAFileRootPath column and do not call this method.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            return string.Format("/业务单据/{0}/{1}/{2}", "物流单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        /// <summary>
        /// Formats "[物流单]", then Acc4SupplierName, then the amount in full-width parentheses.
        /// Supplier name S with amount 12.50 gives "[物流单]S（12.50）". Default decimal formatting
        /// keeps the stored scale, so 12.5 prints as "12.5".
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            return string.Format("[{0}]{1}（{2}）", "物流单", this.Acc4SupplierName, this.ExpressBillAmount);
        }

        /// <summary>
        /// Maps one row to a bill, reading every column by name. Columns read with ToString turn
        /// NULL into an empty string. Columns read with a hard cast (BusiDate, StartTime,
        /// ExpressBillAmount, the flags, the versions, ExpressOrderRecordCode, Sys4CorporateStatus)
        /// throw on NULL or on a different boxed type. Such a throw, or a missing column, reaches
        /// the catch, and the whole row yields null.
        /// </summary>
        public static LogisticsBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                LogisticsBill ret = new LogisticsBill();

                // The only place in this class that clears IsNew, because the data comes from an
                // existing row.
                ret.IsNew = false;
                // The Id passes through ToString and the Guid string constructor. A NULL Id gives
                // "", the constructor throws, and the row returns null.
                ret.Id = new Guid(row["Id"].ToString());
                ret.Code = row["Code"].ToString();
                ret.BusiDate = (DateTime)row["BusiDate"];
                ret.ChargeUserCode = row["ChargeUserCode"].ToString();
                ret.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is the only column with an explicit NULL branch. NULL becomes an
                // empty string, and anything else goes through DataConvertHelper.StoneConvert with
                // a null second argument.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    ret.CheckUserCode = string.Empty;
                }
                else
                {
                    ret.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], (string)null);
                }
                ret.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                ret.Remark = row["Remark"].ToString();
                // PrintCounter, and ShopCode further down, go through
                // DataConvertHelper.StoneConvert with 0 as the second argument instead of a
                // hard cast.
                ret.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], (short)0);
                ret.CanUpdate = (bool)row["CanUpdate"];
                ret.CanDelete = (bool)row["CanDelete"];
                ret.IsChecked = (bool)row["IsChecked"];
                ret.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is read as text, so a NULL check time comes back as an empty
                // string instead of throwing.
                ret.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                ret.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                ret.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                ret.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                ret.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing does not widen or narrow. Sys4Version must arrive as a long, and
                // Sys4EditVersion below must arrive as an int, or the row fails.
                ret.Sys4Version = (long)row["Sys4Version"];
                ret.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                ret.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                ret.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                ret.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                ret.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                ret.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                ret.JobBillCode = row["JobBillCode"].ToString();
                ret.DirectionEnumItemCode = row["DirectionEnumItemCode"].ToString();
                ret.StatusEnumItemCode = row["StatusEnumItemCode"].ToString();
                ret.Description = row["Description"].ToString();
                ret.CustomerChargeUser = row["CustomerChargeUser"].ToString();
                ret.Phone = row["Phone"].ToString();
                ret.Address = row["Address"].ToString();
                // Unboxed directly, so a NULL StartTime fails the whole row. EndTime on the next
                // line is read as text and tolerates NULL.
                ret.StartTime = (DateTime)row["StartTime"];
                ret.EndTime = row["EndTime"].ToString();
                ret.ExpressBillCode = row["ExpressBillCode"].ToString();
                // Needs the column to arrive boxed as decimal. Any other numeric type throws here.
                ret.ExpressBillAmount = (decimal)row["ExpressBillAmount"];
                ret.SupplierCode = row["SupplierCode"].ToString();
                ret.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                ret.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                ret.PaymentType = row["PaymentType"].ToString();
                ret.PaymentDebitAccountCode = row["PaymentDebitAccountCode"].ToString();
                ret.Acc4PaymentDebitAccountName = row["Acc4PaymentDebitAccountName"].ToString();
                ret.PaymentTicketsRemark = row["PaymentTicketsRemark"].ToString();
                // A NULL or non-bool value throws here, like CanUpdate, CanDelete, IsChecked and
                // IsMatchedByPaperBill above.
                ret.PaymentIsInvoiced = (bool)row["PaymentIsInvoiced"];
                ret.PaymentByCashCreditAccountCode = row["PaymentByCashCreditAccountCode"].ToString();
                ret.Acc4PaymentByCashCreditAccountName = row["Acc4PaymentByCashCreditAccountName"].ToString();
                ret.PaymentByCashPaymentMode = row["PaymentByCashPaymentMode"].ToString();
                ret.PaymentByChargeUpAccountCode = row["PaymentByChargeUpAccountCode"].ToString();
                ret.Acc4PaymentByChargeUpAccountName = row["Acc4PaymentByChargeUpAccountName"].ToString();
                ret.CustomerName = row["CustomerName"].ToString();
                ret.JobBillTitle = row["JobBillTitle"].ToString();
                // The stored folder path is taken as it is in the row. OnBuildEPAFileRootPath is
                // not consulted on load.
                ret.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                ret.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                ret.Sys4EditVersion = (int)row["Sys4EditVersion"];
                ret.IASUnitCode = row["IASUnitCode"].ToString();
                ret.IASUnitName = row["IASUnitName"].ToString();
                ret.AdressDetail = row["AdressDetail"].ToString();
                // ExpressOrderRecordCode and Sys4CorporateStatus are unboxed as int, so a NULL or
                // a wider integer type throws here.
                ret.ExpressOrderRecordCode = (int)row["ExpressOrderRecordCode"];
                ret.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                return ret;
            }
            catch (Exception e)
            {
                // The failure goes to ExceptionHelper.RecordException with this method's tag and
                // is reported as null, so callers must test for null rather than catch.
                ExceptionHelper.RecordException(e, "PPM_LogisticsBill.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Builds an untyped ArrayList in row order. The row overload catches its own errors, so a
        /// bad row is left out instead of stopping the loop. An empty table gives an empty
        /// list, and a null table throws inside the try and returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList ret = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is LogisticsBill item) ret.Add(item);
                }
                return ret;
            }
            catch(Exception e)
            {
                ExceptionHelper.RecordException(e, "PPM_LogisticsBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Runs the same loop, typed as IList&lt;LogisticsBill&gt;. Failed rows are left out
        /// here too, so a returned list can have fewer than table.Rows.Count entries.
        /// </summary>
        public static IList<LogisticsBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<LogisticsBill> ret = new List<LogisticsBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is LogisticsBill item) ret.Add(item);
                }
                return ret;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "PPM_LogisticsBill.AE_GetModelInstanceIList");
                return null;
            }
        }


        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PPM_LogisticsBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[JobBillCode],[DirectionEnumItemCode],[StatusEnumItemCode],[Description],[CustomerChargeUser],[Phone],[Address],[StartTime],[EndTime],[ExpressBillCode],[ExpressBillAmount],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[PaymentType], [PaymentDebitAccountCode], [Acc4PaymentDebitAccountName], [PaymentTicketsRemark], [PaymentIsInvoiced], [PaymentByCashCreditAccountCode], [Acc4PaymentByCashCreditAccountName], [PaymentByCashPaymentMode], [PaymentByChargeUpAccountCode], [Acc4PaymentByChargeUpAccountName],[CustomerName],[JobBillTitle],[EPAFileRootPath],[VTSperation_InputTaxRate],[Sys4EditVersion],[IASUnitCode],[IASUnitName],[AdressDetail],[ExpressOrderRecordCode],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@JobBillCode,@DirectionEnumItemCode,@StatusEnumItemCode,@Description,@CustomerChargeUser,@Phone,@Address,@StartTime,@EndTime,@ExpressBillCode,@ExpressBillAmount,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@PaymentType, @PaymentDebitAccountCode, @Acc4PaymentDebitAccountName, @PaymentTicketsRemark, @PaymentIsInvoiced, @PaymentByCashCreditAccountCode, @Acc4PaymentByCashCreditAccountName, @PaymentByCashPaymentMode, @PaymentByChargeUpAccountCode, @Acc4PaymentByChargeUpAccountName,@CustomerName,@JobBillTitle,@EPAFileRootPath,@VTSperation_InputTaxRate,@Sys4EditVersion,@IASUnitCode,@IASUnitName,@AdressDetail,@ExpressOrderRecordCode,@Sys4CorporateStatus)";
        }
        /// <summary>
        /// Builds one parameter per placeholder from the backing fields; Sys4CreateTime is read
        /// through its property. SqlClient accepts names without the @ prefix and binds them by
        /// name, so array order is free. Only CheckUserCode maps null to DBNull.Value. Because the
        /// loader turns a NULL CheckUserCode into an empty string, a bill loaded that way is
        /// inserted with an empty string.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] {
                            new SqlParameter("Id",this.mId),
                            new SqlParameter("Code",this.mCode),
                            new SqlParameter("BusiDate",this.mBusiDate),
                            new SqlParameter("ChargeUserCode",this.mChargeUserCode),
                            new SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
                            (this.mCheckUserCode==null?new SqlParameter("CheckUserCode",DBNull.Value):new SqlParameter("CheckUserCode",this.mCheckUserCode)),
                            new SqlParameter("Acc4CheckUserName",this.mAcc4CheckUserName),
                            new SqlParameter("Remark",this.mRemark),
                            new SqlParameter("PrintCounter",this.mPrintCounter),
                            new SqlParameter("CanUpdate",this.mCanUpdate),
                            new SqlParameter("CanDelete",this.mCanDelete),
                            new SqlParameter("IsChecked",this.mIsChecked),
                            new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
                            new SqlParameter("Sys4CheckTime",this.mSys4CheckTime),
                            new SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
                            new SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName),
                            new SqlParameter("Sys4LastUpdateUserCode",this.mSys4LastUpdateUserCode),
                            new SqlParameter("Acc4Sys4LastUpdateUserName",this.mAcc4Sys4LastUpdateUserName),
                            new SqlParameter("Sys4Version",this.mSys4Version),
                            new SqlParameter("IsMatchedByPaperBill",this.mIsMatchedByPaperBill),
                            new SqlParameter("ShopCode",this.mShopCode),
                            new SqlParameter("Sys4ProduceBancCiCode",this.mSys4ProduceBancCiCode),
                            new SqlParameter("Sys4ProduceBancCiName",this.mSys4ProduceBancCiName),
                            new SqlParameter("Sys4ProduceGroupId",this.mSys4ProduceGroupId),
                            new SqlParameter("Sys4ProduceGroupName",this.mSys4ProduceGroupName),
                            new SqlParameter("JobBillCode",this.mJobBillCode),
                            new SqlParameter("DirectionEnumItemCode",this.mDirectionEnumItemCode),
                            new SqlParameter("StatusEnumItemCode",this.mStatusEnumItemCode),
                            new SqlParameter("Description",this.mDescription),
                            new SqlParameter("CustomerChargeUser",this.mCustomerChargeUser),
                            new SqlParameter("Phone",this.mPhone),
                            new SqlParameter("Address",this.mAddress),
                            new SqlParameter("StartTime",this.mStartTime),
                            new SqlParameter("EndTime",this.mEndTime),
                            new SqlParameter("ExpressBillCode",this.mExpressBillCode),
                            new SqlParameter("ExpressBillAmount",this.mExpressBillAmount),
                            new SqlParameter("SupplierCode",this.mSupplierCode),
                            new SqlParameter("Acc4SupplierName",this.mAcc4SupplierName),
                            new SqlParameter("Acc4SupplierPhone",this.mAcc4SupplierPhone),
                            new SqlParameter("PaymentType",this.mPaymentType),
                            new SqlParameter("PaymentDebitAccountCode",this.mPaymentDebitAccountCode),
                            new SqlParameter("Acc4PaymentDebitAccountName",this.mAcc4PaymentDebitAccountName),
                            new SqlParameter("PaymentTicketsRemark",this.mPaymentTicketsRemark),
                            new SqlParameter("PaymentIsInvoiced",this.mPaymentIsInvoiced),
                            new SqlParameter("PaymentByCashCreditAccountCode",this.mPaymentByCashCreditAccountCode),
                            new SqlParameter("Acc4PaymentByCashCreditAccountName",this.mAcc4PaymentByCashCreditAccountName),
                            new SqlParameter("PaymentByCashPaymentMode",this.mPaymentByCashPaymentMode),
                            new SqlParameter("PaymentByChargeUpAccountCode",this.mPaymentByChargeUpAccountCode),
                            new SqlParameter("Acc4PaymentByChargeUpAccountName",this.mAcc4PaymentByChargeUpAccountName),
                            new SqlParameter("CustomerName",this.mCustomerName),
                            new SqlParameter("JobBillTitle",this.mJobBillTitle),
                            new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
                            new SqlParameter("VTSperation_InputTaxRate",this.mVTSperation_InputTaxRate),
                            new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
                            new SqlParameter("IASUnitCode",this.mIASUnitCode),
                            new SqlParameter("IASUnitName",this.mIASUnitName),
                            new SqlParameter("AdressDetail",this.mAdressDetail),
                            new SqlParameter("ExpressOrderRecordCode",this.mExpressOrderRecordCode),
                            new SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus),
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [PPM_LogisticsBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// Supplies the single PK_Code value from mCode, so the key is whatever Code holds at call
        /// time. Changing Code before deleting targets the new code.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] {
                        new SqlParameter("PK_Code",this.mCode),
            };
        }

            public override string AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }
    }
}
