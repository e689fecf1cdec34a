/*
 * Holds one supplier return slip as a Bill subclass. It keeps the warehouse, supplier, payment and
 * account codes with their display names, and three linked amounts: Amount, Amount4RealSettle and
 * Amount4MoLing. OnCompute rebuilds Amount from the detail lines that are Ready4Commit and resets
 * the settled amount to match it. The Amount4RealSettle setter keeps Amount4MoLing equal to Amount
 * minus the settled amount, so Amount must always be assigned before Amount4RealSettle.
 * AE_GetModelInstance turns database rows into instances, and the insert, delete and primary-key
 * methods build SQL text and matching SqlParameter arrays from the backing fields, including the
 * inherited ones such as mId and mCode. Rows are identified by Code, not by Id, when deleting.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Dalsalia.Data.Attributes;
using Wellario.EMS.Models;
using System.Collections;
using System.Windows.Forms;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.SRM;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// [String]退货单
    /// </summary>
    [Serializable]
    [ModelDataAttribute(
        DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "INM_AntiInBill"
        , TableDescription = "退货单"
        )]
    public class AntiInBill : Bill ,IBillRelatedToSupplierPayment
    {
        #region 内部变量声明

        /// <summary>仓库</summary>
        private string mStorehouseEnumItemCode = String.Empty;

        /// <summary>供应商代码(SRM_Supplier.Code)</summary>
        private string mSupplierCode = String.Empty;
        /// <summary>供应商名称</summary>
        private string mAcc4SupplierName = String.Empty;
        /// <summary>供应商电话</summary>
        private string mAcc4SupplierPhone = String.Empty;
        /// <summary>金额</summary>
        private Decimal mAmount = 0.00M;
        /// <summary>结算方式(现付、应付)</summary>
        private string mPaymentType = String.Empty;
        /// <summary>成本科目编号</summary>
        private string mPaymentDebitAccountCode = String.Empty;
        /// <summary>成本科目名称</summary>
        private string mAcc4PaymentDebitAccountName = String.Empty;
        /// <summary>现付票据信息</summary>
        private string mPaymentTicketsRemark = String.Empty;
        /// <summary>现付已收发票</summary>
        private bool mPaymentIsInvoiced = false;
        /// <summary>现付科目编号</summary>
        private string mPaymentByCashCreditAccountCode = String.Empty;
        /// <summary>现付科目名称</summary>
        private string mAcc4PaymentByCashCreditAccountName = String.Empty;
        /// <summary>现付支付方式</summary>
        private string mPaymentByCashPaymentMode = String.Empty;
        /// <summary>应付科目编号</summary>
        private string mPaymentByChargeUpAccountCode = String.Empty;
        /// <summary>应付科目名称</summary>
        private string mAcc4PaymentByChargeUpAccountName = String.Empty;
        /// <summary>抹零金额</summary>
        private Decimal mAmount4MoLing = 0.00M;
        /// <summary>实结金额</summary>
        private Decimal mAmount4RealSettle = 0.00M;
        /// <summary>进项税计算税率</summary>
        private string mVTSperation_InputTaxRate = "0.00";

        /// <summary>
        /// Holds the code of the chosen enum item, which IASUnitCode exposes. IASUnitName beside it
        /// is loaded and inserted as its own column, and nothing in this class keeps the two in
        /// step, so callers that change the code must also set the name.
        /// </summary>
        private string mIASUnitCode = String.Empty;
        private string mIASUnitName = String.Empty;
        #endregion

        #region 构造函数
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public AntiInBill()
            : base()
        {
        }
        #endregion

        #region ModelPropertyCommon
        /// <summary>
        /// 退货仓库[String]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "退货仓库")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的退货单引用了当前仓库，不可删除。")]
        [Wellario.EMS.Models.EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [Wellario.EMS.Models.EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty=false,StoreHouseShopCodeString="EMSModelSelfShopCode")]
        [Wellario.EMS.Models.EMSModelPropertyEditControl(Client_IsFocusWhenInsert=true,Client_IsFocusWhenUpdate=true
           , Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string StorehouseEnumItemCode
        {
            // Stores the value exactly as given, with no trimming or validation; an empty code
            // stays the empty string and is inserted as such.
            get { return mStorehouseEnumItemCode; }
            set { mStorehouseEnumItemCode = value; }
        }

        /// <summary>
        /// 供应商代码[String](SRM_Supplier.Code)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供应商家")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“退货单”与此供应商关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [Wellario.EMS.Models.EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [Wellario.EMS.Models.EMSModelEditControl4YTSltSupplier(IsWork4ListMode=true,SupplierStyle="耗材",ShopCodeString="EMSModelSelfShopCode")]
        public string SupplierCode
        {
            // Only the code is stored here. Acc4SupplierName and Acc4SupplierPhone are separate
            // fields and are not refreshed when this value changes.
            get { return mSupplierCode; }
            set { mSupplierCode = value; }
        }

        /// <summary>
        /// Of all the properties, only this one has a setter with a side effect. It reads Amount at
        /// the moment of assignment, so assigning it before Amount takes the difference from a
        /// stale total.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "实结金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00D)]
        [Wellario.EMS.Models.EMSModelPropertyEditControl(Server_IsValidate4CheckRed=true)]
        [Wellario.EMS.Models.EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=true, Precision = 2)]
        public decimal Amount4RealSettle
        {
            get { return mAmount4RealSettle; }
            set 
            {
                mAmount4RealSettle = value;
                // Example: with Amount at 13.12 and a settled value of 13.00, Amount4MoLing
                // becomes 0.12. A settled value of 13.50 gives -0.38, which the negative-allowing
                // editor attributes on both properties accept.
                mAmount4MoLing = Amount - Amount4RealSettle;
            }
        }

        /// <summary>
        /// Amount4MoLing has a plain setter, so writing it directly leaves Amount and
        /// Amount4RealSettle untouched. The next assignment to Amount4RealSettle overwrites
        /// whatever was written here.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "抹零金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00D)]
        [Wellario.EMS.Models.EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative=true, Precision = 2)]
        public decimal Amount4MoLing
        {
            get { return mAmount4MoLing; }
            set { mAmount4MoLing = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'"
                        , Reason4NotAllowedDelete = "尚有未审核的退货单使用此项配置数据，不可删除。")]
        [Wellario.EMS.Models.EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [Wellario.EMS.Models.EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7"
            , Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            // Stores the enum item code under the FAM_IndependentAccounting spec; an empty value
            // is allowed by the editor and is inserted as an empty string.
            get { return mIASUnitCode; }
            set { mIASUnitCode = value; }
        }
        #endregion

        #region 不需要保存的属性
        /// <summary>
        /// Fixed read-only text with no backing field. It does not appear in the insert column list
        /// or the row mapper, so it is never persisted or loaded.
        /// </summary>
        public String NOSAVE_BR2SP_CostDescription
        {
            get { return "入库耗材成本"; }
        }
        /// <summary>
        /// Returns a constant key string. Like the property above, it is computed rather than
        /// stored and takes no part in the SQL mapping.
        /// </summary>
        public String NOSAVE_BR2SP_FAM_AccCodePre_String
        {
            get { return "FAM_AccCodePre_MaterialsIn"; }
        }
        #endregion

        #region 无实体意义的属性
        /// <summary>
        /// 结算方式[String][YTCmbStrings][现付,应付]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "结算方式")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromStrings = new string[] { "现付", "应付" })]
        public string PaymentType
        {
            // The editor offers only the two listed values plus empty, but the setter accepts any
            // text. Nothing in this class enables or clears the cash or charge-up fields based on
            // this value.
            get { return mPaymentType; }
            set { mPaymentType = value; }
        }

        /// <summary>
        /// 成本科目编号[String]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "成本科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account"
            , CheckConditions = "[IsChecked]='0' and [INM_AntiInBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“退货单”引用当前会计科目，不可删除。")]
        public string PaymentDebitAccountCode
        {
            // Holds the account code only. Acc4PaymentDebitAccountName is a separate field that
            // the caller must set to keep the pair consistent.
            get { return mPaymentDebitAccountCode; }
            set { mPaymentDebitAccountCode = value; }
        }

        /// <summary>
        /// 成本科目名称[String]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "成本科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentDebitAccountName
        {
            get { return mAcc4PaymentDebitAccountName; }
            set { mAcc4PaymentDebitAccountName = value; }
        }

        /// <summary>
        /// 现付科目编号[String]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "现付科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account"
            , CheckConditions = "[IsChecked]='0' and [INM_AntiInBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“退货单”引用当前会计科目，不可删除。")]
        [Wellario.EMS.Models.EMSModelEditControl4YTCmbAccounts(IsContainEmpty = true, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4PaymentByCashCreditAccountName", AccountTypeWhenSelectDefaultAccount = Wellario.EMS.Models.FAM.AccountTypeWhenSelectDefaultAccount.Out)]
        public string PaymentByCashCreditAccountCode
        {
            // The editor attribute names Acc4PaymentByCashCreditAccountName as the property for
            // the account's full name, so the pairing happens in the editor; this setter itself
            // does not update the name.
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

        /// <summary>
        /// 现付支付方式[String][DE][Finance_PaymentMode]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "现付支付方式")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "Finance_PaymentMode")]
        public string PaymentByCashPaymentMode
        {
            // Stores a value drawn from the Finance_PaymentMode enum spec in the editor. The
            // editor excludes an empty choice, but the default here is still the empty string
            // until one is picked.
            get { return mPaymentByCashPaymentMode; }
            set { mPaymentByCashPaymentMode = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "现付票据信息")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string PaymentTicketsRemark
        {
            // Free text limited to 100 characters by its data attribute; the setter itself does
            // not truncate, so longer text reaches the insert unchanged.
            get { return mPaymentTicketsRemark; }
            set { mPaymentTicketsRemark = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "现付已收发票")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool PaymentIsInvoiced
        {
            // Defaults to false and is loaded with a direct Boolean cast, so a NULL column value
            // makes the whole row fail to load.
            get { return mPaymentIsInvoiced; }
            set { mPaymentIsInvoiced = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "应付科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account"
            , CheckConditions = "[IsChecked]='0' and [INM_AntiInBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“退货单”引用当前会计科目，不可删除。")]
        public string PaymentByChargeUpAccountCode
        {
            // Unlike the cash account above, this property has no editor attribute. It is still
            // inserted and loaded like the other account codes.
            get { return mPaymentByChargeUpAccountCode; }
            set { mPaymentByChargeUpAccountCode = value; }
        }

        [ModelPropertyCommonAttribute(ChinaName = "应付科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByChargeUpAccountName
        {
            get { return mAcc4PaymentByChargeUpAccountName; }
            // Display name paired with PaymentByChargeUpAccountCode; it is stored in its own
            // column and must be kept in step by the caller.
            set { mAcc4PaymentByChargeUpAccountName = value; }
        }

        /// <summary>
        /// 价税分离-进项税计算税率(百分比,枚举项:A:ExtraDataAValue)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyDataAttribute(DefaultValue = "0.00", IsAllowNull = true)]
        [Wellario.EMS.Models.EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [Wellario.EMS.Models.EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [Wellario.EMS.Models.EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue"
                        , CheckConditions = "[IsChecked]='0'"
                        , Reason4NotAllowedDelete = "尚有未审核的“退货单”使用此配置数据，不可删除。")]
        [Wellario.EMS.Models.EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        {
            // Kept as text, defaulting to "0.00", and sent to SQL as a string parameter, so code
            // that computes tax must parse it. A NULL column value loads as the empty string, not
            // "0.00", because DBNull.ToString returns an empty string.
            get { return mVTSperation_InputTaxRate; }
            set { mVTSperation_InputTaxRate = value; }
        }


        /// <summary>
        /// 供应商家名称[String]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供应商家名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
        public string Acc4SupplierName
        {
            get { return mAcc4SupplierName; }
            // Copied from the supplier when the slip is built and stored in its own column, so it
            // keeps the name as it was at that time.
            set { mAcc4SupplierName = value; }
        }

        /// <summary>
        /// 供应商家电话[String]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供应商家电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 50)]
        public string Acc4SupplierPhone
        {
            get { return mAcc4SupplierPhone; }
            // Stored in its own column, like the supplier name, and unaffected by later changes to
            // SupplierCode.
            set { mAcc4SupplierPhone = value; }
        }

        /// <summary>
        /// 金额[Decimal][money]
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "退货金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00D)]
        [Wellario.EMS.Models.EMSModelPropertyEditControl(Server_IsValidate4CheckRed=true)]
        public Decimal Amount
        {
            get { return mAmount; }
            // Plain setter: changing Amount alone leaves Amount4MoLing unchanged until
            // Amount4RealSettle is next assigned. Until then, Amount4MoLing may differ from Amount
            // minus Amount4RealSettle.
            set { mAmount = value; }
        }
        #endregion

        #region JoinRefTable AND JoinRefComumn

        [ModelPropertyCommonAttribute(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            get { return mIASUnitName; }
            // Stored and loaded independently of IASUnitCode; no lookup runs when the code
            // changes.
            set { mIASUnitName = value; }
        }
        #endregion

        #region 和其他Model对象相同的功能方法
        /// <summary>
        /// 7.计算当前单据
        /// </summary>
        public override void OnCompute()
        {
            // Running total of the detail subtotals, each rounded to two places before it is
            // added.
            Decimal mBillTotalAmount = 0.00M;
            // Each element of Details is cast to AntiInBillDetail, so an element of any other type
            // throws InvalidCastException here.
            foreach (AntiInBillDetail mDetail in this.Details)
            {
                // Lines that are not ready to commit are left out of the total but stay in
                // Details.
                if (!mDetail.Ready4Commit)
                {
                    continue;
                }
                // Rounding each line away from zero before summing makes the total equal the sum
                // of the shown line amounts. For example, two lines of 1.005 round to 1.01 each
                // and total 2.02, whereas summing first gives 2.010, which rounds to 2.01.
                mBillTotalAmount += Math.Round(mDetail.SubTotal, 2, MidpointRounding.AwayFromZero);
            }
            // Cleared before Amount changes. The Amount4RealSettle assignment below recomputes
            // this value anyway, and the result is 0 because both sides then equal Amount.
            this.Amount4MoLing = 0.00M;
            // The total is already a sum of two-place values, so this rounding leaves it
            // unchanged. With no ready lines, Amount and both other amounts end at 0.00.
            this.Amount = Math.Round(mBillTotalAmount, 2, MidpointRounding.AwayFromZero);
            // Must follow the Amount assignment because the setter subtracts from Amount. Any
            // rounding-off the user entered earlier is discarded every time OnCompute runs.
            this.Amount4RealSettle = Amount;
        }

        /// <summary>
        /// 11.新增明细时进行的操作
        /// </summary>
        /// <returns>成功操作标志</returns>
        public override bool OnNewDetail()
        {
            // The base class decides whether a line may be added; when it refuses, no detail is
            // created and false is returned.
            if (!base.OnNewDetail())
            {
                return false;
            }
            else
            {
                AntiInBillDetail newDetail = new AntiInBillDetail();
                // Called before Add, so the new line is already in edit mode when it enters
                // Details.
                newDetail.DataEditBegin();
                this.Details.Add(newDetail);
                return true;
            }
        }

        /// <summary>
        /// 14.输出一个单据的文本描述
        /// </summary>
        /// <returns>单据的文本描述</returns>
        public override string ToString()
        {
            // Joins Code, BusiDate and Remark with slashes. BusiDate is formatted with the current
            // culture's default DateTime format, so the text differs between machines, and an
            // empty Remark leaves a trailing slash.
            return String.Format("{0}/{1}/{2}", this.Code, this.BusiDate, this.Remark);
        }

        /// <summary>
        /// 15.用于电子附件上传时的根目录
        /// </summary>
        /// <returns>电子附件上传时服务器上的指定的文件夹目录</returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds a path from two fixed segments, the creation time as a four-digit year and
            // two-digit month, and Code. Slips created in the same month share a parent folder,
            // and the path changes if Code or Sys4CreateTime changes.
            return String.Format("/业务单据/{0}/{1}/{2}", "退货单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        /// <summary>
        /// 18.构建单据用户收藏的Title
        /// </summary>
        /// <returns>单据用户收藏的Title</returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Puts a type label in square brackets in front of Code, so two slips with the same
            // Code get identical titles.
            return String.Format("[{0}]{1}", "退货单", this.Code);
        }
        #endregion

        #region AE_GetModelInstance(DataRow row)
        /// <summary>
        /// 1.获取一个新的Model对象的实例
        /// </summary>
        /// <param name="row">DataRow数据源</param>
        /// <returns>Model类型的对象</returns>
        public static AntiInBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Each row becomes a fresh instance; setting IsNew to false marks it as an
                // existing record rather than one to be inserted.
                AntiInBill model = new AntiInBill();
                model.IsNew = false;
                // Id is parsed from the column's text. A NULL or malformed value throws
                // FormatException, which the catch below handles, so the whole row yields null.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                // Direct casts like this one throw InvalidCastException when the column is NULL or
                // holds a different CLR type. The catch then logs the error and the row gives
                // null, never a partly filled model.
                model.BusiDate = (DateTime)row["BusiDate"];
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is the only column checked explicitly for DBNull here, and NULL
                // becomes String.Empty. The insert side sends DBNull only when the field is null,
                // so a loaded empty value is written back as an empty string.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    model.CheckUserCode = String.Empty;
                }
                else
                {
                    model.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<String>(row["CheckUserCode"], null);
                }
                model.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                model.Remark = row["Remark"].ToString();
                model.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                model.CanUpdate = (Boolean)row["CanUpdate"];
                model.CanDelete = (Boolean)row["CanDelete"];
                model.IsChecked = (Boolean)row["IsChecked"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Held as text: ToString gives the empty string for NULL, and otherwise a
                // culture-formatted value when the column holds a date.
                model.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                model.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                model.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing requires an exact type match, so the column must come back as Int64; an
                // int column would fail this cast.
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                model.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                model.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                model.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                model.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                model.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                model.SupplierCode = row["SupplierCode"].ToString();
                model.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                model.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                // Assigned well before Amount4RealSettle below, which depends on it; moving this
                // line after that one would change the loaded Amount4MoLing.
                model.Amount = (Decimal)row["Amount"];
                model.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                model.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                model.PaymentType = row["PaymentType"].ToString();
                model.PaymentDebitAccountCode = row["PaymentDebitAccountCode"].ToString();
                model.Acc4PaymentDebitAccountName = row["Acc4PaymentDebitAccountName"].ToString();
                model.PaymentTicketsRemark = row["PaymentTicketsRemark"].ToString();
                model.PaymentIsInvoiced = (Boolean)row["PaymentIsInvoiced"];
                model.PaymentByCashCreditAccountCode = row["PaymentByCashCreditAccountCode"].ToString();
                model.Acc4PaymentByCashCreditAccountName = row["Acc4PaymentByCashCreditAccountName"].ToString();
                model.PaymentByCashPaymentMode = row["PaymentByCashPaymentMode"].ToString();
                model.PaymentByChargeUpAccountCode = row["PaymentByChargeUpAccountCode"].ToString();
                model.Acc4PaymentByChargeUpAccountName = row["Acc4PaymentByChargeUpAccountName"].ToString();
                // The value set here is replaced on the next line. Assigning Amount4RealSettle
                // recomputes Amount4MoLing as Amount minus the settled amount, so after loading,
                // Amount4MoLing always equals that difference, whatever the column held.
                model.Amount4MoLing = (Decimal)row["Amount4MoLing"];
                model.Amount4RealSettle = (Decimal)row["Amount4RealSettle"];
                model.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                // Like Sys4CorporateStatus above, this is unboxed as int, so the column must be
                // exactly that SQL type.
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                model.IASUnitCode = row["IASUnitCode"].ToString();
                model.IASUnitName = row["IASUnitName"].ToString();
                return model;
            }
            catch (Exception pException)
            {
                // Failures are logged under this method's name and reported to the caller only as
                // null, so every caller must check for null.
                Dalsalia.GTException.ExceptionHelper.RecordException(pException, "INM_AntiInBill.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 1.获取一个新的Model对象的实例
        /// </summary>
        /// <param name="table">来自于数据库中的表的信息，排序的第一行时最新的行</param>
        /// <returns>Model类型的对象</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // A bad row does not stop the loop. The row overload catches its own error and
                // returns null, and that row is left out of the list.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AntiInBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception pException)
            {
                // Reached only for failures outside the per-row mapping, such as a null table, in
                // which case the whole result is null.
                Dalsalia.GTException.ExceptionHelper.RecordException(pException, "INM_AntiInBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 1.获取一个新的Model对象的实例
        /// </summary>
        /// <param name="table">来自于数据库中的表的信息，排序的第一行时最新的行</param>
        /// <returns>Model类型的对象</returns>
        public static IList<AntiInBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload but strongly typed. It too leaves out
                // rows that failed to map.
                IList<AntiInBill> list = new List<AntiInBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AntiInBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception pException)
            {
                // As with the other overload, a failure here discards any rows already mapped and
                // returns null.
                Dalsalia.GTException.ExceptionHelper.RecordException(pException, "INM_AntiInBill.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region AE_GetInsertSqlString AND AE_GetInsertSqlParameters
        /// <summary>
        /// 1.重载基类的GetInsertSqlString方法
        /// </summary>
        /// <returns>相应的Insert语句(不带参数值)</returns>
        public override String AE_GetInsertSqlString()
        {
            // The column list and VALUES list hold 48 entries each, matched by position, and each
            // placeholder is named after its column. A new persisted property must be added here,
            // to the parameter array and to the row mapper; otherwise it silently fails to save or
            // load.
            return "INSERT INTO [INM_AntiInBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[StorehouseEnumItemCode],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[Amount],[EPAFileRootPath],[Sys4CorporateStatus],[PaymentType],[PaymentDebitAccountCode],[Acc4PaymentDebitAccountName],[PaymentTicketsRemark],[PaymentIsInvoiced],[PaymentByCashCreditAccountCode],[Acc4PaymentByCashCreditAccountName],[PaymentByCashPaymentMode],[PaymentByChargeUpAccountCode],[Acc4PaymentByChargeUpAccountName],[Amount4MoLing],[Amount4RealSettle],[VTSperation_InputTaxRate],[Sys4EditVersion],[IASUnitCode],[IASUnitName]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@StorehouseEnumItemCode,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@Amount,@EPAFileRootPath,@Sys4CorporateStatus,@PaymentType,@PaymentDebitAccountCode,@Acc4PaymentDebitAccountName,@PaymentTicketsRemark,@PaymentIsInvoiced,@PaymentByCashCreditAccountCode,@Acc4PaymentByCashCreditAccountName,@PaymentByCashPaymentMode,@PaymentByChargeUpAccountCode,@Acc4PaymentByChargeUpAccountName,@Amount4MoLing,@Amount4RealSettle,@VTSperation_InputTaxRate,@Sys4EditVersion,@IASUnitCode,@IASUnitName)";
        }

        /// <summary>
        /// 2.重载基类的GetInsertSqlParameters方法
        /// </summary>
        /// <returns>SqlParameter的列表</returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields directly, so no property logic runs, and binds each value
            // by name to its @ placeholder. SqlParameter infers each SQL type from the CLR type of
            // the value, so strings go as text and the amount fields as decimal. Only
            // CheckUserCode is converted to DBNull when null.
            return new System.Data.SqlClient.SqlParameter[]{
                new System.Data.SqlClient.SqlParameter("Id", mId),
                new System.Data.SqlClient.SqlParameter("Code", mCode),
                new System.Data.SqlClient.SqlParameter("BusiDate", mBusiDate),
                new System.Data.SqlClient.SqlParameter("ChargeUserCode", mChargeUserCode),
                new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                new System.Data.SqlClient.SqlParameter("CheckUserCode", mCheckUserCode == null ? (Object)System.DBNull.Value : (Object)mCheckUserCode),
                new System.Data.SqlClient.SqlParameter("Acc4CheckUserName", mAcc4CheckUserName),
                new System.Data.SqlClient.SqlParameter("Remark", mRemark),
                new System.Data.SqlClient.SqlParameter("PrintCounter", mPrintCounter),
                new System.Data.SqlClient.SqlParameter("CanUpdate", mCanUpdate),
                new System.Data.SqlClient.SqlParameter("CanDelete", mCanDelete),
                new System.Data.SqlClient.SqlParameter("IsChecked", mIsChecked),
                new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new System.Data.SqlClient.SqlParameter("Sys4CheckTime", mSys4CheckTime),
                new System.Data.SqlClient.SqlParameter("Sys4CreateUserCode", mSys4CreateUserCode),
                new System.Data.SqlClient.SqlParameter("Acc4Sys4CreateUserName", mAcc4Sys4CreateUserName),
                new System.Data.SqlClient.SqlParameter("Sys4LastUpdateUserCode", mSys4LastUpdateUserCode),
                new System.Data.SqlClient.SqlParameter("Acc4Sys4LastUpdateUserName", mAcc4Sys4LastUpdateUserName),
                new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version),
                new System.Data.SqlClient.SqlParameter("IsMatchedByPaperBill", mIsMatchedByPaperBill),
                new System.Data.SqlClient.SqlParameter("ShopCode", mShopCode),
                new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiCode", mSys4ProduceBancCiCode),
                new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiName", mSys4ProduceBancCiName),
                new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupId", mSys4ProduceGroupId),
                new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupName", mSys4ProduceGroupName),
                new System.Data.SqlClient.SqlParameter("StorehouseEnumItemCode", mStorehouseEnumItemCode),
                new System.Data.SqlClient.SqlParameter("SupplierCode", mSupplierCode),
                new System.Data.SqlClient.SqlParameter("Acc4SupplierName", mAcc4SupplierName),
                new System.Data.SqlClient.SqlParameter("Acc4SupplierPhone", mAcc4SupplierPhone),
                new System.Data.SqlClient.SqlParameter("Amount", mAmount),
                new System.Data.SqlClient.SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                new System.Data.SqlClient.SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
                new System.Data.SqlClient.SqlParameter("PaymentType", mPaymentType),
                new System.Data.SqlClient.SqlParameter("PaymentDebitAccountCode", mPaymentDebitAccountCode),
                new System.Data.SqlClient.SqlParameter("Acc4PaymentDebitAccountName", mAcc4PaymentDebitAccountName),
                new System.Data.SqlClient.SqlParameter("PaymentTicketsRemark", mPaymentTicketsRemark),
                new System.Data.SqlClient.SqlParameter("PaymentIsInvoiced", mPaymentIsInvoiced),
                new System.Data.SqlClient.SqlParameter("PaymentByCashCreditAccountCode", mPaymentByCashCreditAccountCode),
                new System.Data.SqlClient.SqlParameter("Acc4PaymentByCashCreditAccountName", mAcc4PaymentByCashCreditAccountName),
                new System.Data.SqlClient.SqlParameter("PaymentByCashPaymentMode", mPaymentByCashPaymentMode),
                new System.Data.SqlClient.SqlParameter("PaymentByChargeUpAccountCode", mPaymentByChargeUpAccountCode),
                new System.Data.SqlClient.SqlParameter("Acc4PaymentByChargeUpAccountName", mAcc4PaymentByChargeUpAccountName),
                new System.Data.SqlClient.SqlParameter("Amount4MoLing", mAmount4MoLing),
                new System.Data.SqlClient.SqlParameter("Amount4RealSettle", mAmount4RealSettle),
                new System.Data.SqlClient.SqlParameter("VTSperation_InputTaxRate", this.mVTSperation_InputTaxRate),
                new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion),
                new System.Data.SqlClient.SqlParameter("IASUnitCode", this.mIASUnitCode),
                new System.Data.SqlClient.SqlParameter("IASUnitName", this.mIASUnitName)};
        }
        #endregion

        #region AE_GetDeleteSqlString AND AE_GetPrimaryKeySqlParameters AND AE_GetPrimaryKeySqlString
        /// <summary>
        /// 1.重载基类的GetDeleteSqlString方法
        /// </summary>
        /// <returns>相应的Delete语句(不带参数值)</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Reuses the primary-key condition, so the delete text and the key parameters share
            // the PK_Code name. The caller must pair this text with AE_GetPrimaryKeySqlParameters,
            // and Id plays no part in deletion.
            return String.Format("Delete From [INM_AntiInBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 2.重载基类的AE_GetPrimaryKeySqlParameters方法
        /// </summary>
        /// <returns>当前Model所操作的基本表所需的PrimaryKeySqlParameters</returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the current Code value. If Code has changed since loading, the key targets the
            // new value, not the row that was loaded.
            return new System.Data.SqlClient.SqlParameter[1]{
                        new System.Data.SqlClient.SqlParameter("PK_Code",mCode)};
        }
        /// <summary>
        /// 3.重载基类的AE_GetPrimaryKeySqlString方法
        /// </summary>
        /// <returns>当前Model所操作的基本表所需的PrimaryKeySqlString</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Must keep the PK_Code name used by AE_GetPrimaryKeySqlParameters; renaming one
            // without the other leaves the placeholder unbound.
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
