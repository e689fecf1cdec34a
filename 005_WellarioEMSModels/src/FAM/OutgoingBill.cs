/*
 * Maps one general expense bill to and from a row of the FAM_OutgoingBill table. It extends Bill
 * with the amount, the cost and paying account codes, the payment mode, invoice and cashier flags,
 * a tax rate, an accounting unit, a customer, a contact and three business-item strings. Each
 * property pairs a private field with attributes that give its default, length, edit control,
 * reference table and the conditions under which a referenced row may not be deleted.
 * AE_GetModelInstance turns query rows into objects marked as loaded. The insert and delete
 * members return SQL text and matching parameters for a caller to run. Adding a column means
 * changing the property, the row reader, the column list, the placeholder list and the parameter
 * array together, because each names the columns separately.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 一般支出单对象实体类。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName="Wellario.EMS.Models", TableName="FAM_OutgoingBill", TableDescription="一般支出单")]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    public class OutgoingBill : Bill
    {
        #region    private variables and public properties------------

        /// <summary>
        /// Backing field for the bill's amount. The 0.00M default keeps two decimal places, so a
        /// new bill formats as 0.00 in ToString and the title. The editor attribute allows negative
        /// values with two-decimal precision, and nothing in this class rejects a negative amount.
        /// </summary>
        private decimal mAmount = 0.00M;
        /// <summary>
        /// (Amount)支出金额。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支出金额")]
        [ModelPropertyData(DefaultValue = (double)0)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Amount
        {
            get { return this.mAmount; }
            set { this.mAmount = value; }
        }

        /// <summary>
        /// Code of the account the money is paid from, non-null and up to 100 characters. Its combo
        /// lists only CashAndBank accounts of the bill's own shop and names Acc4CreditAccountName
        /// as the full-name property. The delete check blocks removal of a FAM_Account row while an
        /// unchecked bill ([IsChecked]='0') with the same ShopCode still uses it.
        /// </summary>
        private string mCreditAccountCode = string.Empty;
        /// <summary>
        /// (CreditAccountCode)出账科目编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出账科目编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = (int)100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [FAM_OutgoingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“一般支出单”使用当前科目。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4CreditAccountName",
            AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.Out)]
        public string CreditAccountCode
        {
            get { return this.mCreditAccountCode; }
            set { this.mCreditAccountCode = value; }
        }

        /// <summary>
        /// Code of the cost account, with the same length, reference-table and same-shop delete
        /// rule as the paying account. Its combo lists Outgoing accounts and names
        /// Acc4DebitAccountName as the full-name property. The attributes also set
        /// IsDefaultEmptyAccountWhenNew and give this field focus on insert and update.
        /// </summary>
        private string mDebitAccountCode = string.Empty;
        /// <summary>
        /// (DebitAccountCode)成本科目编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = (int)100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [FAM_OutgoingBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“一般支出单”使用当前科目。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "Outgoing", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4DebitAccountName", IsDefaultEmptyAccountWhenNew = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate = true)]
        public string DebitAccountCode
        {
            get { return this.mDebitAccountCode; }
            set { this.mDebitAccountCode = value; }
        }

        /// <summary>
        /// Enum item code chosen from spec Finance_PaymentMode, non-null, with no empty entry in
        /// the combo. Unlike the account codes, its delete check on BDC_EnumItem has no shop
        /// condition, so any unchecked bill in any shop blocks deleting the item.
        /// </summary>
        private string mPaymentModeEnumItemCode = string.Empty;
        /// <summary>
        /// (PaymentModeEnumItemCode)支付方式。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付方式")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = (int)100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“一般支出单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = false, SpecCode = "Finance_PaymentMode")]
        public string PaymentModeEnumItemCode
        {
            get { return this.mPaymentModeEnumItemCode; }
            set { this.mPaymentModeEnumItemCode = value; }
        }

        /// <summary>
        /// Free text of at most 50 characters, non-null. It is the middle part of ToString and the
        /// text of the focus-item title, so any change here shows in both.
        /// </summary>
        private string mProvideCompany = string.Empty;
        /// <summary>
        /// (ProvideCompany)业务摘要。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务摘要")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = (int)50)]
        [EMSModelEditControl4DXTextEdit]
        public string ProvideCompany
        {
            get { return this.mProvideCompany; }
            set { this.mProvideCompany = value; }
        }

        /// <summary>
        /// Optional text for ticket details, up to 100 characters, with a plain text editor and no
        /// reference checks.
        /// </summary>
        private string mTicketsRemark = string.Empty;
        /// <summary>
        /// (TicketsRemark)票据信息。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)100)]
        [EMSModelEditControl4DXTextEdit]
        public string TicketsRemark
        {
            get { return this.mTicketsRemark; }
            set { this.mTicketsRemark = value; }
        }

        /// <summary>
        /// Defaults to false. The row reader unboxes this column directly with (bool), so a NULL in
        /// IsInvoiced makes the whole load return null.
        /// </summary>
        private bool mIsInvoiced = false;
        /// <summary>
        /// (IsInvoiced)已收发票。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "已收发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsInvoiced
        {
            get { return this.mIsInvoiced; }
            set { this.mIsInvoiced = value; }
        }

        /// <summary>
        /// Memo text up to 1000 characters, the longest text column of this bill.
        /// </summary>
        private string mDescription = string.Empty;
        /// <summary>
        /// (Description)详细说明。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)1000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }
        #region    实现价税分离核算 增加的字段2025-04-25

        /// <summary>
        /// The rate is kept as text, defaulting to "0.00", not as a number. The combo reads spec
        /// FAM_VTSperation_InputTaxRate with IsExtraDataA set, and the delete check compares
        /// against ExtraDataAValue. The stored value is therefore the item's extra-data-A value,
        /// not its code. The combo may be left empty, and the version list in the edit attribute
        /// limits when the field is shown.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";
        /// <summary>
        /// (VTSperation_InputTaxRate)价税分离-进项税计算税率。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyData(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“一般支出单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        {
            get { return this.mVTSperation_InputTaxRate; }
            set { this.mVTSperation_InputTaxRate = value; }
        }

        /// <summary>
        /// Unit code from enum spec FAM_IndependentAccounting. It is shown only when the version
        /// list matches and the IAS switch is enabled. IASUnitName is stored in its own column, so
        /// code that sets one should set the other.
        /// </summary>
        private string mIASUnitCode = string.Empty;
        /// <summary>
        /// (IASUnitCode)独立核算单元核算编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的一般支出单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            get { return this.mIASUnitCode; }
            set { this.mIASUnitCode = value; }
        }
        #endregion   end
        #region    实现明细账核算 增加字段 2025-06-10

        /// <summary>
        /// Customer code referencing CRM_Customer. The delete check refuses to delete a customer
        /// that still has unchecked bills. Acc4CustomerName and Acc4CustomerPhone hold copies of
        /// that customer's details in this table.
        /// </summary>
        private string mCustomerCode = string.Empty;
        /// <summary>
        /// (CustomerCode)客户编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "当前客户有尚未审核的支出单。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        public string CustomerCode
        {
            get { return this.mCustomerCode; }
            set { this.mCustomerCode = value; }
        }
        #endregion   AAAAA
        #region    实现现金银行对账--根据需求增加服务  EMS_V3G_3 2025-7-10

        /// <summary>
        /// Stored copy of the cost account's name, up to 100 characters. DebitAccountCode's combo
        /// attribute names it as the full-name property, and it has no edit control or reference
        /// check of its own.
        /// </summary>
        private string mAcc4DebitAccountName = string.Empty;
        /// <summary>
        /// (Acc4DebitAccountName)成本科目名称。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "成本科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)100)]
        public string Acc4DebitAccountName
        {
            get { return this.mAcc4DebitAccountName; }
            set { this.mAcc4DebitAccountName = value; }
        }

        /// <summary>
        /// Stored copy of the paying account's name, named as the full-name property by
        /// CreditAccountCode's combo attribute.
        /// </summary>
        private string mAcc4CreditAccountName = string.Empty;
        /// <summary>
        /// (Acc4CreditAccountName)出账科目名称。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出账科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)100)]
        public string Acc4CreditAccountName
        {
            get { return this.mAcc4CreditAccountName; }
            set { this.mAcc4CreditAccountName = value; }
        }

        /// <summary>
        /// Cashier reconciliation flag, defaulting to false, with no edit control declared here.
        /// Like the other flags, it is unboxed with (bool) on load, so the column must not be NULL.
        /// </summary>
        private bool mIsCashierCheck = false;
        /// <summary>
        /// (IsCashierCheck)出纳对账。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = (bool)false)]
        public bool IsCashierCheck
        {
            get { return this.mIsCashierCheck; }
            set { this.mIsCashierCheck = value; }
        }

        /// <summary>
        /// Cashier reconciliation note, up to 200 characters, read with ToString so a NULL loads as
        /// an empty string.
        /// </summary>
        private string mCashierCheckRemark = string.Empty;
        /// <summary>
        /// (CashierCheckRemark)出纳对账备注。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)200)]
        public string CashierCheckRemark
        {
            get { return this.mCashierCheckRemark; }

            set { this.mCashierCheckRemark = value; }
        }
        #endregion   AAAA
        #region    实现明细账核算 增加字段 2025-06-19

        /// <summary>
        /// Name that goes with IASUnitCode, kept as its own 100-character column.
        /// </summary>
        private string mIASUnitName = string.Empty;
        /// <summary>
        /// (IASUnitName)独立核算单元核算名称。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)100)]
        public string IASUnitName
        {
            get { return this.mIASUnitName; }
            set { this.mIASUnitName = value; }
        }

        /// <summary>
        /// Customer name stored in this table, up to 50 characters. It is loaded and inserted like
        /// any other column and is not tied to CustomerCode by any attribute.
        /// </summary>
        private string mAcc4CustomerName = string.Empty;
        /// <summary>
        /// (Acc4CustomerName)客户名称。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = (int)50)]
        public string Acc4CustomerName
        {
            get { return this.mAcc4CustomerName; }
            set { this.mAcc4CustomerName = value; }
        }

        /// <summary>
        /// Customer phone stored in this table, up to 50 characters.
        /// </summary>
        private string mAcc4CustomerPhone = string.Empty;
        /// <summary>
        /// (Acc4CustomerPhone)客户电话。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户电话")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = (int)50)]
        public string Acc4CustomerPhone
        {
            get { return this.mAcc4CustomerPhone; }
            set { this.mAcc4CustomerPhone = value; }
        }
        #endregion   AAAAA
        #region    增加业务模块联系人索引字段及联系人名称。EMS_V3G_3 2025-7-24

        /// <summary>
        /// Contact reference that points at the Id field of CRM_Linkman, not at a code, up to 50
        /// characters. Deleting a contact that still has unchecked bills is refused.
        /// </summary>
        private string mLinkmanId = string.Empty;
        /// <summary>
        /// (LinkmanId)联络人员索引编号。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联络人员索引编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = (int)50)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "当前联络人员有尚未审核的支出单。")]
        public string LinkmanId
        {
            get { return this.mLinkmanId; }
            set { this.mLinkmanId = value; }
        }

        /// <summary>
        /// Stored contact name that goes with LinkmanId, up to 50 characters.
        /// </summary>
        private string mAcc4LinkmanName = string.Empty;
        /// <summary>
        /// (Acc4LinkmanName)联系人员名称。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系人员名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = (int)50)]
        public string Acc4LinkmanName
        {
            get { return this.mAcc4LinkmanName; }
            set { this.mAcc4LinkmanName = value; }
        }
        #endregion   AAAA
        #region    增加业务事项属性。EMS_V3G_3  2025-7-25

        /// <summary>
        /// First of three 50-character strings (model, index field name, index value) describing a
        /// linked business item. This class only loads and inserts them, with no reference checks
        /// or edit controls.
        /// </summary>
        private string mBusiProceedingModel = string.Empty;
        /// <summary>
        /// (BusiProceedingModel)业务事项对象。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务事项对象")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = (int)50)]
        public string BusiProceedingModel
        {
            get { return this.mBusiProceedingModel; }
            set { this.mBusiProceedingModel = value; }
        }

        /// <summary>
        /// Name of the index field for the business item, stored as plain text.
        /// </summary>
        private string mBusiProceedingIndexName = string.Empty;
        /// <summary>
        /// (BusiProceedingIndexName)业务事项索引字段。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务事项索引字段")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)50)]
        public string BusiProceedingIndexName
        {
            get { return this.mBusiProceedingIndexName; }
            set { this.mBusiProceedingIndexName = value; }
        }

        /// <summary>
        /// Value of the index field for the business item, kept as text whatever its type
        /// elsewhere.
        /// </summary>
        private string mBusiProceedingIndexValue = string.Empty;
        /// <summary>
        /// (BusiProceedingIndexValue)业务事项索引数值。
        /// </summary>
        [ModelPropertyCommon(ChinaName = "业务事项索引数值")]
        [ModelPropertyData(DefaultValue = "", DataLength = (int)50)]
        public string BusiProceedingIndexValue
        {
            get { return this.mBusiProceedingIndexValue; }
            set { this.mBusiProceedingIndexValue = value; }
        }
        #endregion   end




        #endregion------------------------------------------------------


        #region    自定义方法---------

        /// <summary>
        /// 获取对象的字符串表示形式。
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // For Code "ZC001", ProvideCompany "Office rent" and Amount 1500.00M, the result is
            // "ZC001/Office rent/1500.00". The decimal keeps its scale and uses the current
            // culture's separator.
            return string.Format("{0}/{1}/{2}",
                this.Code, this.ProvideCompany, this.Amount.ToString());
        }
        /// <summary>
        /// (回调)构建Epa文件根路径。
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds fixed root and bill-type segments, then the creation month as yyyy-MM, then
            // Code. Because it uses Sys4CreateTime, not BusiDate, bills created in the same month
            // share a folder and editing the business date does not move it. Loading reads the
            // stored EPAFileRootPath column, not this result.
            return string.Format("/业务单据/{0}/{1}/{2}", "支出单",
                this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        /// <summary>
        /// (回调)构建用户备注标签字样。
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // For ProvideCompany "Office rent" and Amount 1500.00M, the result is "[支出单]Office
            // rent（1500.00）", with full-width parentheses around the amount.
            return string.Format("[{0}]{1}（{2}）", "支出单", this.ProvideCompany, this.Amount);
        }
        /// <summary>
        /// 根据查询数据行获取对象实例。
        /// </summary>
        /// <param name="row">查询数据行。</param>
        /// <returns>对应实例对象，或null。</returns>
        public static OutgoingBill AE_GetModelInstance(DataRow row)
        {
            // The whole mapping sits in one try block. A missing column, a NULL in a directly cast
            // column, a column of another CLR type, or unparsable Id text is recorded and turned
            // into a null return, so callers must check for null.
            try
            {
                OutgoingBill _OutgoingBill = new OutgoingBill();
                // Marks the object as loaded from storage, not newly created.
                _OutgoingBill.IsNew = false;

                // Id is parsed from the column's text, so both a uniqueidentifier and a string
                // column work. A NULL gives an empty string and throws a FormatException, which
                // makes the load return null.
                _OutgoingBill.Id = new Guid(row["Id"].ToString());
                _OutgoingBill.Code = row["Code"].ToString();
                _OutgoingBill.BusiDate = (DateTime)row["BusiDate"];
                _OutgoingBill.ChargeUserCode = row["ChargeUserCode"].ToString();
                _OutgoingBill.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL check user becomes an empty string. The insert writes DBNull only when
                // the field is null, so a bill loaded with a NULL check user and inserted again
                // stores an empty string.
                if (row["CheckUserCode"] == System.DBNull.Value)
                {
                    _OutgoingBill.CheckUserCode = string.Empty;
                }
                else
                {
                    _OutgoingBill.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], (string)null);
                }
                _OutgoingBill.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                _OutgoingBill.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode go through StoneConvert with a default of 0.
                // Most text columns use ToString, which turns DBNull into an empty string.
                _OutgoingBill.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], (short)0);
                // The (bool), (DateTime), (long), (int) and (decimal) casts are unboxing
                // conversions. They need the column's exact CLR type and a non-NULL value; a
                // smallint column under an (int) cast fails.
                _OutgoingBill.CanUpdate = (bool)row["CanUpdate"];
                _OutgoingBill.CanDelete = (bool)row["CanDelete"];
                _OutgoingBill.IsChecked = (bool)row["IsChecked"];
                _OutgoingBill.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is kept as text, so an unchecked bill with a NULL check time
                // loads as an empty string instead of failing.
                _OutgoingBill.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                _OutgoingBill.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                _OutgoingBill.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                _OutgoingBill.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                _OutgoingBill.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // The (long) unbox needs a bigint column.
                _OutgoingBill.Sys4Version = (long)row["Sys4Version"];
                _OutgoingBill.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                // ShopCode is the value the account delete checks compare against the account's
                // shop.
                _OutgoingBill.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                _OutgoingBill.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                _OutgoingBill.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                _OutgoingBill.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                _OutgoingBill.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                _OutgoingBill.ProvideCompany = row["ProvideCompany"].ToString();
                _OutgoingBill.DebitAccountCode = row["DebitAccountCode"].ToString();
                _OutgoingBill.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                _OutgoingBill.CreditAccountCode = row["CreditAccountCode"].ToString();
                _OutgoingBill.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                _OutgoingBill.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                // The (decimal) unbox needs a decimal, numeric or money column and fails on NULL.
                _OutgoingBill.Amount = (decimal)row["Amount"];
                _OutgoingBill.TicketsRemark = row["TicketsRemark"].ToString();
                _OutgoingBill.IsInvoiced = (bool)row["IsInvoiced"];
                _OutgoingBill.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // Sys4CorporateStatus, and Sys4EditVersion below, need int columns exactly.
                _OutgoingBill.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                _OutgoingBill.Description = row["Description"].ToString();
                // The tax rate is read back as the same text the combo stored.
                _OutgoingBill.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                _OutgoingBill.Sys4EditVersion =(int)row["Sys4EditVersion"];
                _OutgoingBill.IsCashierCheck = (bool)row["IsCashierCheck"];
                _OutgoingBill.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                _OutgoingBill.IASUnitCode = row["IASUnitCode"].ToString();
                _OutgoingBill.IASUnitName = row["IASUnitName"].ToString();
                _OutgoingBill.CustomerCode = row["CustomerCode"].ToString();
                _OutgoingBill.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                _OutgoingBill.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                _OutgoingBill.LinkmanId = row["LinkmanId"].ToString();
                _OutgoingBill.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                _OutgoingBill.BusiProceedingModel = row["BusiProceedingModel"].ToString();
                _OutgoingBill.BusiProceedingIndexName = row["BusiProceedingIndexName"].ToString();
                _OutgoingBill.BusiProceedingIndexValue = row["BusiProceedingIndexValue"].ToString();

                return _OutgoingBill;
            }
            catch (Exception ex)
            {
                // Records the exception under a fixed source label. The method returns null
                // instead of rethrowing.
                ExceptionHelper.RecordException(ex, "FAM_OutgoingBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据查询数据表获取对象实例集合。
        /// </summary>
        /// <param name="table">查询数据表。</param>
        /// <returns>对象实例集合。</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            // A null table throws inside the try and yields null. An empty table yields an empty
            // list.
            try
            {
                // ArrayList holds the results as object, so callers must cast each element to
                // OutgoingBill.
                System.Collections.ArrayList aDataList = new System.Collections.ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // The row overload swallows its own errors, so a bad row is left out
                    // and the loop goes on. The list has one entry per readable row, in table order.
                    if (AE_GetModelInstance(row) is OutgoingBill item) aDataList.Add(item);
                }

                return aDataList;
            }
            catch (Exception ex)
            {
                // Only errors outside the row mapping, such as a null table, reach this handler.
                ExceptionHelper.RecordException(ex, "FAM_OutgoingBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据查询数据表获取对象实例集合。
        /// </summary>
        /// <param name="table">查询数据表。</param>
        /// <returns>对象实例集合。</returns>
        public static System.Collections.Generic.IList<OutgoingBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Generic twin of the ArrayList overload, with the same skipped bad rows and the
            // same null result for a null table.
            try
            {
                IList<OutgoingBill> aDataList = new List<OutgoingBill>();

                foreach (DataRow row in table.Rows)
                {
                    // A failed row is left out here too.
                    if (AE_GetModelInstance(row) is OutgoingBill item) aDataList.Add(item);
                }

                return aDataList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "FAM_OutgoingBill.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion---------------------


        #region    接口实现-----------

        /// <summary>
        /// 获取命令字典表 Insert指定的Sql语句。
        /// </summary>
        /// <returns>Sql语句字典表。</returns>
        public override string AE_GetInsertSqlString()
        {
            // Only the table name is fixed text; every value goes through a named placeholder. The
            // 51 columns and 51 placeholders pair up by position, so both lists must keep the same
            // order and count. Columns end with a comma except the last, and placeholders start
            // with one except the first.
            return "INSERT INTO [" + "FAM_OutgoingBill" + "] (" +
            "[Id]," +
            "[Code]," +
            "[BusiDate]," +
            "[ChargeUserCode]," +
            "[Acc4ChargeUserName]," +
            "[CheckUserCode]," +
            "[Acc4CheckUserName]," +
            "[Remark]," +
            "[PrintCounter]," +
            "[CanUpdate]," +
            "[CanDelete]," +
            "[IsChecked]," +
            "[Sys4CreateTime]," +
            "[Sys4CheckTime]," +
            "[Sys4CreateUserCode]," +
            "[Acc4Sys4CreateUserName]," +
            "[Sys4LastUpdateUserCode]," +
            "[Acc4Sys4LastUpdateUserName]," +
            "[Sys4Version]," +
            "[IsMatchedByPaperBill]," +
            "[ShopCode]," +
            "[Sys4ProduceBancCiCode]," +
            "[Sys4ProduceBancCiName]," +
            "[Sys4ProduceGroupId]," +
            "[Sys4ProduceGroupName]," +
            "[ProvideCompany]," +
            "[DebitAccountCode]," +
            "[Acc4DebitAccountName]," +
            "[CreditAccountCode]," +
            "[Acc4CreditAccountName]," +
            "[PaymentModeEnumItemCode]," +
            "[Amount]," +
            "[TicketsRemark]," +
            "[IsInvoiced]," +
            "[EPAFileRootPath]," +
            "[Sys4CorporateStatus]," +
            "[Description]," +
            "[VTSperation_InputTaxRate]," +
            "[Sys4EditVersion]," +
            "[IsCashierCheck]," +
            "[CashierCheckRemark]," +
            "[IASUnitCode]," +
            "[IASUnitName]," +
            "[CustomerCode]," +
            "[Acc4CustomerName]," +
            "[Acc4CustomerPhone]," +
            "[LinkmanId]," +
            "[Acc4LinkmanName]," +
            "[BusiProceedingModel]," +
            "[BusiProceedingIndexName]," +
            "[BusiProceedingIndexValue]" +
            ") VALUES (" +
            "@Id" +
            ",@Code" +
            ",@BusiDate" +
            ",@ChargeUserCode" +
            ",@Acc4ChargeUserName" +
            ",@CheckUserCode" +
            ",@Acc4CheckUserName" +
            ",@Remark" +
            ",@PrintCounter" +
            ",@CanUpdate" +
            ",@CanDelete" +
            ",@IsChecked" +
            ",@Sys4CreateTime" +
            ",@Sys4CheckTime" +
            ",@Sys4CreateUserCode" +
            ",@Acc4Sys4CreateUserName" +
            ",@Sys4LastUpdateUserCode" +
            ",@Acc4Sys4LastUpdateUserName" +
            ",@Sys4Version" +
            ",@IsMatchedByPaperBill" +
            ",@ShopCode" +
            ",@Sys4ProduceBancCiCode" +
            ",@Sys4ProduceBancCiName" +
            ",@Sys4ProduceGroupId" +
            ",@Sys4ProduceGroupName" +
            ",@ProvideCompany" +
            ",@DebitAccountCode" +
            ",@Acc4DebitAccountName" +
            ",@CreditAccountCode" +
            ",@Acc4CreditAccountName" +
            ",@PaymentModeEnumItemCode" +
            ",@Amount" +
            ",@TicketsRemark" +
            ",@IsInvoiced" +
            ",@EPAFileRootPath" +
            ",@Sys4CorporateStatus" +
            ",@Description" +
            ",@VTSperation_InputTaxRate" +
            ",@Sys4EditVersion" +
            ",@IsCashierCheck" +
            ",@CashierCheckRemark" +
            ",@IASUnitCode" +
            ",@IASUnitName" +
            ",@CustomerCode" +
            ",@Acc4CustomerName" +
            ",@Acc4CustomerPhone" +
            ",@LinkmanId" +
            ",@Acc4LinkmanName" +
            ",@BusiProceedingModel" +
            ",@BusiProceedingIndexName" +
            ",@BusiProceedingIndexValue" +
            ")";
        }

        /// <summary>
        /// 获取命令字典表 Insert操作所需的SqlParameters。
        /// </summary>
        /// <returns>SqlParameters。</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters bind to the placeholders by name, so their order here does not matter,
            // but each placeholder needs one entry. Fields such as mId and mCode are inherited
            // from Bill. Only CheckUserCode turns a null into DBNull.Value.
            return new SqlParameter[] {
            new SqlParameter("Id", this.mId),
            new SqlParameter("Code", this.mCode),
            new SqlParameter("BusiDate", this.mBusiDate),
            new SqlParameter("ChargeUserCode", this.mChargeUserCode),
            new SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),

            this.mCheckUserCode == null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", this.mCheckUserCode),
            new SqlParameter("Acc4CheckUserName", this.mAcc4CheckUserName),
            new SqlParameter("Remark", this.mRemark),
            new SqlParameter("PrintCounter", this.mPrintCounter),
            new SqlParameter("CanUpdate", this.mCanUpdate),
            new SqlParameter("CanDelete", this.mCanDelete),
            new SqlParameter("IsChecked", this.mIsChecked),
            new SqlParameter("Sys4CreateTime", this.mSys4CreateTime), 
            new SqlParameter("Sys4CheckTime", this.mSys4CheckTime),
            new SqlParameter("Sys4CreateUserCode", this.mSys4CreateUserCode),
            new SqlParameter("Acc4Sys4CreateUserName", this.mAcc4Sys4CreateUserName),
            new SqlParameter("Sys4LastUpdateUserCode", this.mSys4LastUpdateUserCode),
            new SqlParameter("Acc4Sys4LastUpdateUserName", this.mAcc4Sys4LastUpdateUserName),
            new SqlParameter("Sys4Version", this.mSys4Version),
            new SqlParameter("IsMatchedByPaperBill", this.mIsMatchedByPaperBill),
            new SqlParameter("ShopCode", this.mShopCode), 
            new SqlParameter("Sys4ProduceBancCiCode", this.mSys4ProduceBancCiCode), 
            new SqlParameter("Sys4ProduceBancCiName", this.mSys4ProduceBancCiName), 
            new SqlParameter("Sys4ProduceGroupId", this.mSys4ProduceGroupId), 
            new SqlParameter("Sys4ProduceGroupName", this.mSys4ProduceGroupName), 
            new SqlParameter("ProvideCompany", this.mProvideCompany), 
            new SqlParameter("DebitAccountCode", this.mDebitAccountCode), 
            new SqlParameter("Acc4DebitAccountName", this.mAcc4DebitAccountName), 
            new SqlParameter("CreditAccountCode", this.mCreditAccountCode), 
            new SqlParameter("Acc4CreditAccountName", this.mAcc4CreditAccountName), 
            new SqlParameter("PaymentModeEnumItemCode", this.mPaymentModeEnumItemCode), 
            new SqlParameter("Amount", this.mAmount), 
            new SqlParameter("TicketsRemark", this.mTicketsRemark), 
            new SqlParameter("IsInvoiced", this.mIsInvoiced), 
            new SqlParameter("EPAFileRootPath", this.mEPAFileRootPath), 
            new SqlParameter("Sys4CorporateStatus", this.mSys4CorporateStatus), 
            new SqlParameter("Description", this.mDescription), 
            new SqlParameter("VTSperation_InputTaxRate",this.mVTSperation_InputTaxRate),
            new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
            new SqlParameter("IsCashierCheck",this.mIsCashierCheck),
            new SqlParameter("CashierCheckRemark",this.mCashierCheckRemark),
            new SqlParameter("IASUnitCode", this.mIASUnitCode),
            new SqlParameter("IASUnitName", this.mIASUnitName),
            new SqlParameter("CustomerCode",this.mCustomerCode),
            new SqlParameter("Acc4CustomerName",this.mAcc4CustomerName),
            new SqlParameter("Acc4CustomerPhone",this.mAcc4CustomerPhone),
            new SqlParameter("LinkmanId",this.mLinkmanId),
            new SqlParameter("Acc4LinkmanName",this.mAcc4LinkmanName),
            new SqlParameter("BusiProceedingModel",this.mBusiProceedingModel),
            new SqlParameter("BusiProceedingIndexName",this.mBusiProceedingIndexName),
            new SqlParameter("BusiProceedingIndexValue",this.mBusiProceedingIndexValue)
            };
        }

        /// <summary>
        /// 获取命令字典表 Delete指定的Sql语句。
        /// </summary>
        /// <returns>Sql语句字典表。</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [FAM_OutgoingBill] Where [Code]=@PK_Code". The row is chosen
            // by Code, not Id, and the command must be run with AE_GetPrimaryKeySqlParameters.
            return "Delete From [" + "FAM_OutgoingBill" + "] Where " + AE_GetPrimaryKeySqlString();
        }

        /// <summary>
        /// 获取主键属性对应的Sql参数。
        /// </summary>
        /// <returns>主键属性对应的Sql参数。</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The only parameter is PK_Code, taken from the current mCode. Its name must match the
            // @PK_Code placeholder, and if Code changed after loading, the delete targets the new
            // code.
            return new SqlParameter[] {
                new SqlParameter("PK_Code", this.mCode)
            };
        }

        /// <summary>
        /// 返回主键属性对应的Sql语句。
        /// 
        /// 此名称应相对固定，不宜自定义修改。
        /// 如果切换了数据库系统（如：从SqlServer切换成Oracle），
        /// 则应修改为合适的Sql语句。
        /// </summary>
        /// <returns>主键属性对应的Sql语句。</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The bracketed column and @-prefixed placeholder follow SQL Server syntax. The delete
            // statement embeds this string unchanged.
            return "[Code]=@PK_Code";
        }
        #endregion---------------
    }
}
