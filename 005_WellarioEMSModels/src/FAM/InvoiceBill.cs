/*
 * Maps one row of the FAM_InvoiceBill table to an invoice bill object and back, on top of the
 * shared Bill base. Each stored column is a property with a backing field, and its attributes
 * describe the caption, length, default and edit control to the surrounding framework. Reading
 * goes through AE_GetModelInstance, which fills a fresh object column by column from a DataRow and
 * marks it as not new. The table overloads call it once per row and drop rows that fail. Writing
 * goes the other way: the insert statement names each column with an @-parameter,
 * AE_GetInsertSqlParameters supplies a value under each of those names, and the delete statement
 * reuses the Code-based key clause with its single parameter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using System.Data.SqlClient;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    ///
    /// <para>发票单</para>
    ///
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_InvoiceBill", TableDescription = "发票单")]
    public class InvoiceBill : Bill
    {
        #region 对象属性

        ///<summary>
        ///业务单号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "业务单号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string BusinessBillCode
        {
            get { return mBusinessBillCode; }
            set { mBusinessBillCode = value; }
        }
        /// <summary>
        /// Declared length is 4000, the largest text column of this bill. The field starts as an
        /// empty string, so a new bill holds null here only if a caller assigns it.
        /// </summary>
        private string mBusinessBillCode = string.Empty;

        ///<summary>
        ///客户单位
        ///</summary>
        [ModelPropertyCommon(ChinaName = "客户编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“发票单”使用此客户资料，不可删除。")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true, Client_IsFocusWhenInsert = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string CustomerCode
        {
            // The edit attributes make the customer code focused on insert and not editable on
            // update. The ref-delete check declares that a CRM_Customer record is not to be
            // deleted while an invoice bill with [IsChecked]='0' still uses it, and it carries the
            // message to show.
            get { return mCustomerCode; }
            set { mCustomerCode = value; }
        }
        private string mCustomerCode = string.Empty;

        ///<summary>
        ///发票种类
        ///</summary>
        [ModelPropertyCommon(ChinaName = "发票种类")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(ItemValueFromEnumItemSpecCode = "RSM_InvoiceTicket_Style", IsContainEmpty = true)]
        public string Style
        {
            // Holds the invoice kind as text chosen from the RSM_InvoiceTicket_Style items, with
            // an empty choice allowed. StyleCode below holds a separate numeric kind, and nothing
            // in this class keeps the two in step.
            get { return mStyle; }
            set { mStyle = value; }
        }
        private string mStyle = string.Empty;

        ///<summary>
        ///出票公司
        ///</summary>
        [ModelPropertyCommon(ChinaName = "出票公司")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "RSM_InvoiceTicket_Company", IsContainEmpty = true)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string TicketCompany
        {
            // Choices come from the RSM_InvoiceTicket_Company enum items. The version string
            // limits which client versions show the field, and the value is stored as given.
            get { return mTicketCompany; }
            set { mTicketCompany = value; }
        }
        private string mTicketCompany = string.Empty;

        ///<summary>
        ///发票金额
        ///</summary>
        [ModelPropertyCommon(ChinaName = "发票金额")]
        [ModelPropertyData(DefaultValue = 0.00, IsAllowNull = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Amount
        {
            // The editor allows negative values with two decimals. The reader casts the column
            // directly to decimal, so a NULL Amount makes AE_GetModelInstance return null for that
            // row.
            get { return mAmount; }
            set { mAmount = value; }
        }
        private decimal mAmount = 0.00M;

        ///<summary>
        ///发票号
        ///</summary>
        [ModelPropertyCommon(ChinaName = "发票号码")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        public string TicketNumber
        {
            // Focused when an existing bill is opened for update; stored as plain text with no
            // format check in this class.
            get { return mTicketNumber; }
            set { mTicketNumber = value; }
        }
        private string mTicketNumber = string.Empty;

        ///<summary>
        ///详细说明
        ///</summary>
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 1000)]
        [EMSModelEditControl4DXMemoEdit()]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
        private string mDescription = string.Empty;

        /// <summary>
        /// Entry account chosen from the cash-and-bank accounts of the bill's own shop, with no
        /// empty choice offered. The picker names Acc4EnterAccountName as its full-name property,
        /// so choosing an account is set up to fill that name as well.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "入账科目")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbAccounts(AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", IsContainEmpty = false, Extend_PropertyName_AccountFullName = "Acc4EnterAccountName", AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.In)]
        public string EnterAccountCode
        {
            get { return mEnterAccountCode; }
            set { mEnterAccountCode = value; }
        }
        private string mEnterAccountCode = string.Empty;
        /// <summary>
        /// Display name paired with EnterAccountCode. It has no edit control of its own and is
        /// saved in its own column, so the stored name is whatever was set at save time rather than
        /// a live lookup.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "应付账款科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4EnterAccountName
        {
            get { return mAcc4EnterAccountName; }
            set { mAcc4EnterAccountName = value; }
        }
        private string mAcc4EnterAccountName = string.Empty;

        /// <summary>
        /// Adjustment amount kept beside Amount; nothing in this class combines the two. Like
        /// Amount it is cast directly when read, so a NULL value fails the whole row.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "修正金额")]
        [ModelPropertyData(DefaultValue = 0.00, IsAllowNull = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal CorrectAmount
        {
            get { return mCorrectAmount; }
            set { mCorrectAmount = value; }
        }
        private decimal mCorrectAmount = 0.00M;

        /// <summary>
        /// 价税分离-销项税计算税率
        /// </summary>
        [ModelPropertyCommon(ChinaName = "价税分离-销项税计算税率")]
        [ModelPropertyData(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "FAM_VTSperation_OutputTaxRate", IsContainEmpty = true, IsExtraDataA = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“发票单”使用此配置数据，不可删除。")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string VTSperation_OutputTaxRate
        {
            // Stored as text, not as a number. The combo is set to take the extra data A value of
            // the FAM_VTSperation_OutputTaxRate items (IsExtraDataA), and the delete check matches
            // BDC_EnumItem on its ExtraDataAValue column, so the stored text is that extra value
            // rather than the item code.
            get { return mVTSperation_OutputTaxRate; }
            set { mVTSperation_OutputTaxRate = value; }
        }
        private string mVTSperation_OutputTaxRate = string.Empty;


        /// <summary>
        /// 支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "支付方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "Finance_PaymentMode", IsContainEmpty = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“发票单”使用当前配置数据，不可删除。")]
        public string CashPaymentModel
        {
            // Payment mode from the Finance_PaymentMode items. Its delete check names no
            // RefFieldName, unlike the tax rate above, so it relies on the check's default
            // matching field.
            get { return mCashPaymentModel; }
            set { mCashPaymentModel = value; }
        }
        private string mCashPaymentModel = string.Empty;

        ///<summary>
        /// 联络人员
        ///</summary>
        [ModelPropertyCommon(ChinaName = "联络人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string ContactMan
        {
            // Contact name, limited to 50 characters by its metadata only; the setter stores any
            // value.
            get { return mContactMan; }
            set { mContactMan = value; }
        }
        private string mContactMan = string.Empty;

        ///<summary>
        /// 联络电话
        ///</summary>
        [ModelPropertyCommon(ChinaName = "联络电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXButtonEdit4Phone()]
        public string ContactPhone
        {
            get { return mContactPhone; }
            set { mContactPhone = value; }
        }
        private string mContactPhone = string.Empty;

        ///<summary>
        /// 出纳对账
        ///</summary>
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck
        {
            // Cashier reconciliation flag, with its note in CashierCheckRemark. The bit column is
            // cast directly on read, so it must hold a non-NULL value.
            get { return mIsCashierCheck; }
            set { mIsCashierCheck = value; }
        }
        private bool mIsCashierCheck = false;

        ///<summary>
        /// 出纳对账备注
        ///</summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark
        {
            get { return mCashierCheckRemark; }
            set { mCashierCheckRemark = value; }
        }
        private string mCashierCheckRemark = string.Empty;

        /// <summary>
        /// 联系地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit()]
        public string TicketAddress
        {
            // TicketAddress through TicketReceivePhone hold the invoice's billing and delivery
            // details. Each is a plain string whose declared length, such as 20 for TicketPhone or
            // 30 for TicketBankAccount, is not checked by the setters here.
            get { return mTicketAddress; }
            set { mTicketAddress = value; }
        }
        private string mTicketAddress = string.Empty;
        /// <summary>
        /// 电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 20)]
        [EMSModelEditControl4DXTextEdit()]
        public string TicketPhone
        {
            get { return mTicketPhone; }
            set { mTicketPhone = value; }
        }
        private string mTicketPhone = string.Empty;
        /// <summary>
        /// 开户银行
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开户银行")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        public string TicketBankName
        {
            get { return mTicketBankName; }
            set { mTicketBankName = value; }
        }
        private string mTicketBankName = string.Empty;
        /// <summary>
        /// 银行账户
        /// </summary>
        [ModelPropertyCommon(ChinaName = "银行账户")]
        [ModelPropertyData(DefaultValue = "", DataLength = 30)]
        [EMSModelEditControl4DXTextEdit()]
        public string TicketBankAccount
        {
            get { return mTicketBankAccount; }
            set { mTicketBankAccount = value; }
        }
        private string mTicketBankAccount = string.Empty;
        /// <summary>
        /// 收票邮箱
        /// </summary>
        [ModelPropertyCommon(ChinaName = "收票邮箱")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4DXTextEdit()]
        public string TicketReceiveEMail
        {
            get { return mTicketReceiveEMail; }
            set { mTicketReceiveEMail = value; }
        }
        private string mTicketReceiveEMail = string.Empty;
        /// <summary>
        /// 收票手机
        /// </summary>
        [ModelPropertyCommon(ChinaName = "收票手机")]
        [ModelPropertyData(DefaultValue = "", DataLength = 20)]
        [EMSModelEditControl4DXTextEdit()]
        public string TicketReceivePhone
        {
            get { return mTicketReceivePhone; }
            set { mTicketReceivePhone = value; }
        }
        private string mTicketReceivePhone = string.Empty;


        ///<summary>
        ///发票状态
        ///</summary>
        [ModelPropertyCommon(ChinaName = "发票状态")]
        [ModelPropertyData(DefaultValue = "正常", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(ItemValueFromStrings = new string[] { "正常", "作废", "冲红", "无票", "其他" })]
        public string Status
        {
            // The editor restricts the value to 正常, 作废, 冲红, 无票 or 其他. A new object starts as 正常,
            // and a loaded one keeps whatever text the column holds, even outside that list.
            get { return mStatus; }
            set { mStatus = value; }
        }
        private string mStatus = "正常";

        ///<summary>
        ///发票种类
        ///</summary>
        [ModelPropertyCommon(ChinaName = "发票种类")]
        [ModelPropertyData(DefaultValue = 1)]
        public int StyleCode
        {
            // A new object starts at 2. A loaded one takes the column value through a byte
            // conversion, so after reading it is always in the range 0 to 255 even though the
            // property is an int.
            get { return mStyleCode; }
            set { mStyleCode = value; }
        }
        private int mStyleCode = 2;


        /// <summary>
        /// 特征标签
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特征标签")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelEditControl4YTCmbStrings(ItemValueFromEnumItemSpecCode = "FAM_InvoiceBill_Tags", IsContainEmpty = true)]
        public string Tag
        {
            // Tag chosen from the FAM_InvoiceBill_Tags items, with an empty choice allowed.
            get { return mTag; }
            set { mTag = value; }
        }
        private string mTag = string.Empty;

        /// <summary>
        /// 客方税号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客方税号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 200)]
        [EMSModelEditControl4DXTextEdit()]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        public string TaxId
        {
            // Customer-side tax number, up to 200 characters and focused on update. No format
            // check is done here.
            get { return mTaxId; }
            set { mTaxId = value; }
        }
        private string mTaxId = string.Empty;

        /// <summary>
        /// 客方抬头
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客方抬头")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        public string Title
        {
            // Customer-side invoice title. It is also the middle part of the text built by
            // OnBuildUserFocusItemTilte.
            get { return mTitle; }
            set { mTitle = value; }
        }
        private string mTitle = string.Empty;
        #endregion

        #region 扩展属性

        #region 客户信息
        /// <summary>
        /// Customer name and phone are stored in this bill's own columns. This class does not look
        /// them up from CustomerCode, so they hold whatever was set when the bill was saved.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        private string mAcc4CustomerName = string.Empty;

        [ModelPropertyCommon(ChinaName = "客户电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        private string mAcc4CustomerPhone = string.Empty;
        #endregion

        #region 实体对象构造函数
        /// <summary>
        /// 发票单无参数构造函数
        /// </summary>
        public InvoiceBill()
        {
        }
        #endregion

        #region WEB上传路径重写
        /// <summary>
        /// Builds the folder used for this bill's uploaded files from three parts: the fixed bill
        /// kind, the creation month and the bill code.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // For example, Code INV01 gives "/业务单据/发票单/<yyyy-MM of Sys4CreateTime>/INV01". Bills
            // created in the same month share a month folder, and a code change after upload
            // points to a different folder.
            return string.Format("/业务单据/{0}/{1}/{2}", "发票单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        #endregion

        #region
        /// <summary>
        /// Title shown for the bill as a user focus item.
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Title "X" with Amount 120.50 gives "[发票单]X（120.50）". The parentheses are full-width,
            // and the amount keeps the decimal's own scale.
            return string.Format("[{0}]{1}（{2}）", "发票单", Title, Amount);
        }
        #endregion
        #endregion

        #region 调试
        /// <summary>
        /// Compact debug text made of Code, Style and Amount joined by slashes.
        /// </summary>
        public override string ToString()
        {
            // Code INV01 with an empty Style and Amount 100.00 gives "INV01//100.00". Amount is
            // formatted with the current culture, so the decimal separator can differ between
            // machines.
            return string.Format("{0}/{1}/{2}", this.Code, this.Style, this.Amount.ToString());
        }
        #endregion

        #region 实体构造
        /// <summary>
        /// 从数据行中获取FAM_InvoiceBill实体类
        /// </summary>
        public static InvoiceBill AE_GetModelInstance(DataRow row)
        {
            // Any failure, such as a missing column, a non-GUID Id or a DBNull in a directly cast
            // column, is logged and turned into a null return, so callers must check for null.
            try
            {
                InvoiceBill fam_invoicebill;
                fam_invoicebill = new InvoiceBill();

                // The object stands for a row that already exists in storage, so it is marked as
                // not new before any field is filled.
                fam_invoicebill.IsNew = false;

                // Id is rebuilt by parsing the column's text. This works for a uniqueidentifier
                // column or a GUID-formatted string, and anything else throws and yields null for
                // the row.
                fam_invoicebill.Id = new Guid(row["Id"].ToString());
                fam_invoicebill.Code = row["Code"].ToString();
                // Direct casts like this one need the column to hold exactly that CLR type and
                // never DBNull; otherwise the cast throws and the whole row is lost.
                fam_invoicebill.BusiDate = (DateTime)row["BusiDate"];
                // CheckUserCode is the only column read with an explicit DBNull test. The other
                // string columns rely on DBNull.ToString(), which also gives an empty string.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    fam_invoicebill.CheckUserCode = string.Empty;
                }
                else
                {
                    fam_invoicebill.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"]);
                }
                fam_invoicebill.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                fam_invoicebill.Remark = row["Remark"].ToString();
                // PrintCounter, ShopCode and StyleCode go through StoneConvert instead of direct
                // casts. The target types Int16, Int32 and byte set the range each value can have
                // here.
                fam_invoicebill.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"]);
                fam_invoicebill.CanUpdate = (bool)row["CanUpdate"];
                fam_invoicebill.CanDelete = (bool)row["CanDelete"];
                fam_invoicebill.IsChecked = (bool)row["IsChecked"];
                fam_invoicebill.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The check time is kept as text, so the column's string form is stored without
                // parsing.
                fam_invoicebill.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                fam_invoicebill.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                fam_invoicebill.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                fam_invoicebill.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                fam_invoicebill.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing casts need the exact stored type: Sys4Version must come back as bigint,
                // and Sys4CorporateStatus and Sys4EditVersion as int. A column of another integer
                // width throws here.
                fam_invoicebill.Sys4Version = (long)row["Sys4Version"];
                fam_invoicebill.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                fam_invoicebill.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"]);
                fam_invoicebill.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                fam_invoicebill.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                fam_invoicebill.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                fam_invoicebill.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                fam_invoicebill.TicketCompany = row["TicketCompany"].ToString();
                fam_invoicebill.TicketNumber = row["TicketNumber"].ToString();
                fam_invoicebill.BusinessBillCode = row["BusinessBillCode"].ToString();
                fam_invoicebill.CustomerCode = row["CustomerCode"].ToString();
                fam_invoicebill.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                fam_invoicebill.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                fam_invoicebill.Amount = (decimal)row["Amount"];
                fam_invoicebill.Style = row["Style"].ToString();
                fam_invoicebill.Title = row["Title"].ToString();
                fam_invoicebill.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                fam_invoicebill.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                fam_invoicebill.Description = row["Description"].ToString();
                fam_invoicebill.TaxId = row["TaxId"].ToString();
                fam_invoicebill.Sys4EditVersion = (int)row["Sys4EditVersion"];
                fam_invoicebill.EnterAccountCode = row["EnterAccountCode"].ToString();
                fam_invoicebill.Acc4EnterAccountName = row["Acc4EnterAccountName"].ToString();
                fam_invoicebill.CorrectAmount = (decimal)row["CorrectAmount"];
                fam_invoicebill.VTSperation_OutputTaxRate = row["VTSperation_OutputTaxRate"].ToString();
                fam_invoicebill.CashPaymentModel = row["CashPaymentModel"].ToString();
                fam_invoicebill.ContactMan = row["ContactMan"].ToString();
                fam_invoicebill.ContactPhone = row["ContactPhone"].ToString();
                fam_invoicebill.IsCashierCheck = (bool)row["IsCashierCheck"];
                fam_invoicebill.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                fam_invoicebill.TicketAddress = row["TicketAddress"].ToString();
                fam_invoicebill.TicketPhone = row["TicketPhone"].ToString();
                fam_invoicebill.TicketBankName = row["TicketBankName"].ToString();
                fam_invoicebill.TicketBankAccount = row["TicketBankAccount"].ToString();
                fam_invoicebill.TicketReceiveEMail = row["TicketReceiveEMail"].ToString();
                fam_invoicebill.TicketReceivePhone = row["TicketReceivePhone"].ToString();
                fam_invoicebill.Status = row["Status"].ToString();
                // The byte result is widened to int on assignment. This is where the 0 to 255
                // range of StyleCode after loading comes from.
                fam_invoicebill.StyleCode = DataConvertHelper.StoneConvert<byte>(row["StyleCode"]);
                fam_invoicebill.Tag = row["Tag"].ToString();
                fam_invoicebill.ChargeUserCode = row["ChargeUserCode"].ToString();
                fam_invoicebill.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                
                // Reached only when every column read and cast succeeded; partial objects are
                // never returned.
                return fam_invoicebill;

            }
            catch (Exception ex)
            {
                // The context string names this method, so the log shows which reader failed. The
                // exception itself is not rethrown.
                ExceptionHelper.RecordException(ex, "FAM_InvoiceBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 从数据表中获取FAM_InvoiceBill实体类数组
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList ret = new ArrayList();
                // Each row is converted on its own, so one bad row does not stop the others.
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern skips rows whose conversion returned null, so the list can
                    // be shorter than table.Rows. An empty table gives an empty list.
                    if (AE_GetModelInstance(row) is InvoiceBill item) ret.Add(item);
                }
                return ret;
            }
            catch (Exception ex)
            {
                // A null table throws inside the try and comes back as null, not as an empty list,
                // so callers must tell the two apart.
                ExceptionHelper.RecordException(ex, "FAM_InvoiceBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 从数据表中获取FAM_InvoiceBill实体类List<>
        /// </summary>
        public static IList<InvoiceBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload, but it returns a typed list, so callers
                // need no casts.
                IList<InvoiceBill> ret = new List<InvoiceBill>();
                foreach (DataRow row in table.Rows)
                {
                    // Failed rows are dropped here too. Callers cannot tell from the result how
                    // many rows were skipped.
                    if (AE_GetModelInstance(row) is InvoiceBill item) ret.Add(item);
                }
                return ret;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "FAM_InvoiceBill.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 增
        /// <summary>
        /// 获取插入FAM_InvoiceBill表对应Sql语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Each column name here pairs with an @-parameter of the same name. A new column must
            // be added to the column list, to the VALUES list and to AE_GetInsertSqlParameters, or
            // the command fails for the missing parameter.
            return "INSERT INTO [FAM_InvoiceBill] ([Id],[Code],[BusiDate],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[TicketCompany],[TicketNumber],[BusinessBillCode],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[Amount],[Style],[Title],[EPAFileRootPath],[Sys4CorporateStatus],[Description],[TaxId],[Sys4EditVersion],[EnterAccountCode],[Acc4EnterAccountName],[CorrectAmount],[VTSperation_OutputTaxRate],[CashPaymentModel],[ContactMan],[ContactPhone],[IsCashierCheck],[CashierCheckRemark],[TicketAddress],[TicketPhone],[TicketBankName],[TicketBankAccount],[TicketReceiveEMail],[TicketReceivePhone],[Status],[StyleCode],[Tag],[ChargeUserCode],[Acc4ChargeUserName]) VALUES (@Id,@Code,@BusiDate,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@TicketCompany,@TicketNumber,@BusinessBillCode,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@Amount,@Style,@Title,@EPAFileRootPath,@Sys4CorporateStatus,@Description,@TaxId,@Sys4EditVersion,@EnterAccountCode,@Acc4EnterAccountName,@CorrectAmount,@VTSperation_OutputTaxRate,@CashPaymentModel,@ContactMan,@ContactPhone,@IsCashierCheck,@CashierCheckRemark,@TicketAddress,@TicketPhone,@TicketBankName,@TicketBankAccount,@TicketReceiveEMail,@TicketReceivePhone,@Status,@StyleCode,@Tag,@ChargeUserCode,@Acc4ChargeUserName)";
        }

        /// <summary>
        /// 获取插入FAM_InvoiceBill表时的Sql参数集
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // SqlClient binds these by name, not by position, so the order need not follow the
            // statement. Values come straight from backing fields, and mId, mCode, mBusiDate and
            // the Sys4 fields are not declared in this class but reached through Bill. Only
            // CheckUserCode turns null into DBNull.Value.
            return new SqlParameter[] 
            {new SqlParameter("Id",mId),
            new SqlParameter("Code",mCode),
            new SqlParameter("BusiDate",mBusiDate),
            (this.mCheckUserCode == null) ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", this.mCheckUserCode),
            new SqlParameter("Acc4CheckUserName",mAcc4CheckUserName),
            new SqlParameter("Remark",mRemark),
            new SqlParameter("PrintCounter",mPrintCounter),
            new SqlParameter("CanUpdate",mCanUpdate),
            new SqlParameter("CanDelete",mCanDelete),
            new SqlParameter("IsChecked",mIsChecked),
            new SqlParameter("Sys4CreateTime",mSys4CreateTime),
            new SqlParameter("Sys4CheckTime",mSys4CheckTime),
            new SqlParameter("Sys4CreateUserCode",mSys4CreateUserCode),
            new SqlParameter("Acc4Sys4CreateUserName",mAcc4Sys4CreateUserName),
            new SqlParameter("Sys4LastUpdateUserCode",mSys4LastUpdateUserCode),
            new SqlParameter("Acc4Sys4LastUpdateUserName",mAcc4Sys4LastUpdateUserName),
            new SqlParameter("Sys4Version",mSys4Version),
            new SqlParameter("IsMatchedByPaperBill",mIsMatchedByPaperBill),
            new SqlParameter("ShopCode",mShopCode),
            new SqlParameter("Sys4ProduceBancCiCode",mSys4ProduceBancCiCode),
            new SqlParameter("Sys4ProduceBancCiName",mSys4ProduceBancCiName),
            new SqlParameter("Sys4ProduceGroupId",mSys4ProduceGroupId),
            new SqlParameter("Sys4ProduceGroupName",mSys4ProduceGroupName),
            new SqlParameter("TicketCompany",mTicketCompany),
            new SqlParameter("TicketNumber",mTicketNumber),
            new SqlParameter("BusinessBillCode",mBusinessBillCode),
            new SqlParameter("CustomerCode",mCustomerCode),
            new SqlParameter("Acc4CustomerName",mAcc4CustomerName),
            new SqlParameter("Acc4CustomerPhone",mAcc4CustomerPhone),
            new SqlParameter("Amount",mAmount),
            new SqlParameter("Style",mStyle),
            new SqlParameter("Title",mTitle),
            new SqlParameter("EPAFileRootPath",mEPAFileRootPath),
            new SqlParameter("Sys4CorporateStatus",mSys4CorporateStatus),
            new SqlParameter("Description",mDescription),
            new SqlParameter("TaxId",mTaxId),
            new SqlParameter("Sys4EditVersion",mSys4EditVersion),
            new SqlParameter("EnterAccountCode",mEnterAccountCode),
            new SqlParameter("Acc4EnterAccountName",mAcc4EnterAccountName),
            new SqlParameter("CorrectAmount",mCorrectAmount),
            new SqlParameter("VTSperation_OutputTaxRate",mVTSperation_OutputTaxRate),
            new SqlParameter("CashPaymentModel",mCashPaymentModel),
            new SqlParameter("ContactMan",mContactMan),
            new SqlParameter("ContactPhone",mContactPhone),
            new SqlParameter("IsCashierCheck",mIsCashierCheck),
            new SqlParameter("CashierCheckRemark",mCashierCheckRemark),
            new SqlParameter("TicketAddress",mTicketAddress),
            new SqlParameter("TicketPhone",mTicketPhone),
            new SqlParameter("TicketBankName",mTicketBankName),
            new SqlParameter("TicketBankAccount",mTicketBankAccount),
            new SqlParameter("TicketReceiveEMail",mTicketReceiveEMail),
            new SqlParameter("TicketReceivePhone",mTicketReceivePhone),
            new SqlParameter("Status",mStatus),
            new SqlParameter("StyleCode",mStyleCode),
            new SqlParameter("Tag",mTag),
            new SqlParameter("ChargeUserCode",mChargeUserCode),
            new SqlParameter("Acc4ChargeUserName",mAcc4ChargeUserName)

        };
        }
        #endregion

        #region 删
        /// <summary>
        /// 获取删除FAM_InvoiceBill表对应Sql语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Removes every row whose Code equals the bound PK_Code, so it must run with the
            // parameters from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [FAM_InvoiceBill] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取删除FAM_InvoiceBill表时的Sql参数集
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Code is bound from the current Code. If Code changes after loading, the delete
            // targets the new code, not the loaded one.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }
        /// <summary>
        /// 获取删除FAM_InvoiceBill表对应的条件语句
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // @PK_Code is defined only by AE_GetPrimaryKeySqlParameters, so the two must always be
            // used together. Id plays no part in the key.
            return "[Code]=@PK_Code";
        }
        #endregion

    }
}
