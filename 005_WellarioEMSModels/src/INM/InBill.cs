/*
 * Keeps one receipt bill's header fields in private backing fields and exposes them as attributed
 * properties. The header totals are derived from the detail lines, and the setter of
 * Amount4RealSettle keeps Amount4MoLing equal to Amount minus Amount4RealSettle. The row loader,
 * the insert statement and the insert parameter array each list the same set of columns, so a
 * stored property has to be added to all three together. Deletes are keyed on Code alone, through
 * the primary-key condition and its matching parameter.
 */
using System;

namespace Wellario.EMS.Models.INM
{

    /// <summary>
    /// 入库单 -实体对象
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)] //是否允许随单多操作
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_InBill", TableDescription = "入库单")] //实体类说明   
    public class InBill : Bill, IBillRelatedToSupplierPayment
    {
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public InBill()
            : base()
        {
            // The field initializers below already set these values, and they run before the base
            // constructor, so this body sets them again after base() returns. mIsStored,
            // mIASUnitCode, mIASUnitName and mVTSperation_InputTaxRate are not reset here, so they
            // keep their initializer values; mVTSperation_InputTaxRate starts as "0.00", not
            // empty.
            this.mSupplierCode = string.Empty; //供应商家
            this.mAcc4SupplierName = string.Empty; //供应商家名称
            this.mAcc4SupplierPhone = string.Empty; //供应商家电话
            this.mAmount = 0.00M; //入库金额
            this.mPaymentType = string.Empty; //结算方式
            this.mPaymentDebitAccountCode = string.Empty; //成本科目编号
            this.mPaymentTicketsRemark = string.Empty; //现付票据信息
            this.mPaymentIsInvoiced = false; //现付已收发票
            this.mPaymentByCashCreditAccountCode = string.Empty; //现付科目编号
            this.mPaymentByCashPaymentMode = string.Empty; //现付支付方式
            this.mPaymentByChargeUpAccountCode = string.Empty; //应付科目编号
            this.mAcc4PaymentDebitAccountName = string.Empty; //成本科目名称
            this.mAcc4PaymentByCashCreditAccountName = string.Empty; //现付科目名称
            this.mAcc4PaymentByChargeUpAccountName = string.Empty; //应付科目名称
            this.mStorehouseEnumItemCode = string.Empty; //入库仓库
            this.mAmount4MoLing = 0.00M; //抹零金额
            this.mAmount4RealSettle = 0.00M; //结算金额
        }
        #endregion

        #region 属性 - 仓库编码,供应商编码,仓库,供应商
        /// <summary>
        /// 仓库编码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "入库仓库")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的入库单引用了当前仓库，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty = false, StoreHouseShopCodeString = "EMSModelSelfShopCode")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate = true, Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string StorehouseEnumItemCode
        {
            // Plain pass-through to mStorehouseEnumItemCode with no validation; empty string is
            // the starting value until a storehouse is chosen or a row is loaded.
            get { return this.mStorehouseEnumItemCode; }
            set { this.mStorehouseEnumItemCode = value; }
        }

        /// <summary>
        /// 供应商编码
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "供应商家")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 50)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“入库单”与此供应商关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelEditControl4YTSltSupplier(IsWork4ListMode = true, SupplierStyle = "耗材", ShopCodeString = "EMSModelSelfShopCode")]
        public string SupplierCode
        {
            // Stores only the code; the supplier name and phone are separate stored properties and
            // are not looked up or refreshed when this code changes.
            get { return mSupplierCode; }
            set { this.mSupplierCode = value; }
        }

        #endregion

        #region 属性 - 已到货
        /// <summary>
        /// 已到货
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "已到货")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsStored
        {
            // Backed by mIsStored, which starts false from its initializer because the constructor
            // does not touch it; it is loaded from the IsStored column and written back through
            // the insert parameters.
            get { return mIsStored; }
            set { mIsStored = value; }
        }
        #endregion

        #region 属性 - 供应商家名称,供应商家电话,入库金额,抹零金额,结算金额,独立核算单元核算编号
        /// <summary>
        /// 供应商家名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "供应商家名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4SupplierName
        {
            // A stored copy of the supplier name, saved in its own column and loaded back as text;
            // nothing in this class keeps it in step with SupplierCode.
            get { return mAcc4SupplierName; }
            set { this.mAcc4SupplierName = value; }
        }
        /// <summary>
        /// 供应商家电话
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "供应商家电话")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Acc4SupplierPhone
        {
            get { return mAcc4SupplierPhone; }
            set { this.mAcc4SupplierPhone = value; }
        }
        /// <summary>
        /// 入库金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "入库金额")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        public decimal Amount
        {
            // The setter only stores the value and does not recompute Amount4MoLing. If Amount
            // changes, Amount4RealSettle has to be set again afterwards for the difference to
            // follow, as OnCompute does.
            get { return mAmount; }
            set { mAmount = value; }
        }
        /// <summary>
        /// 独立核算单元核算编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "独立核算单元核算编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的入库单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA = false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode
        {
            // Kept as text and, like IASUnitName, not reset by the constructor, so a new bill
            // starts with the empty initializer value.
            get { return this.mIASUnitCode; }
            set { this.mIASUnitCode = value; }
        }
        /// <summary>
        /// 抹零金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "抹零金额")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount4MoLing
        {
            // This value does not survive on its own: every assignment to Amount4RealSettle
            // overwrites it. Writing it directly is therefore only lasting if Amount4RealSettle is
            // not set afterwards.
            get { return mAmount4MoLing; }
            set { mAmount4MoLing = value; }
        }
        /// <summary>
        /// 结算金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "结算金额")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount4RealSettle
        {
            get { return mAmount4RealSettle; }
            // Stores the settled amount and then derives the rounding-off amount from the current
            // Amount, so Amount has to be set first. Example: Amount 100.37 and Amount4RealSettle
            // 100.00 give Amount4MoLing 0.37; with Amount4RealSettle 101.00 the result is -0.37,
            // which the negative-allowing figure editor can hold.
            set { mAmount4RealSettle = value; mAmount4MoLing = Amount - Amount4RealSettle; }
        }
        #endregion

        #region 属性 - 独立核算单元核算名称
        /// <summary>
        /// 独立核算单元核算名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "独立核算单元核算名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string IASUnitName
        {
            // Stored beside IASUnitCode as its own column; this class does not fill it from the
            // code.
            get { return this.mIASUnitName; }
            set { mIASUnitName = value; }
        }
        #endregion

        #region BR2SP
        /// <summary>
        /// Returns a fixed text and has no backing field, so it is neither part of the insert
        /// statement nor read from a data row.
        /// </summary>
        public string NOSAVE_BR2SP_CostDescription { get { return "入库耗材成本"; } }

        /// <summary>
        /// Also a fixed, read-only string with no storage; changing it alters what callers receive
        /// but nothing persisted for this bill.
        /// </summary>
        public string NOSAVE_BR2SP_FAM_AccCodePre_String { get { return "FAM_AccCodePre_MaterialsIn"; } }
        #endregion

        #region 属性 - 结算方式,成本科目编号,成本科目名称

        /// <summary>
        /// 结算方式
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "结算方式")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = true, ItemValueFromStrings = new string[] { "现付", "应付" })]
        public string PaymentType
        {
            // Held as free text; the edit-control attribute offers only "现付", "应付" or empty, but
            // the setter itself accepts any string.
            get { return mPaymentType; }
            set { mPaymentType = value; }
        }

        /// <summary>
        /// 成本科目编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "成本科目编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [INM_InBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“入库单”引用当前会计科目，不可删除。")]
        public string PaymentDebitAccountCode
        {
            // Pass-through setter; the reference-delete check on this property compares the bill's
            // ShopCode with the referenced account's ShopCode, unlike the storehouse and supplier
            // checks.
            get { return mPaymentDebitAccountCode; }
            set { mPaymentDebitAccountCode = value; }
        }

        /// <summary>
        /// 成本科目名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "成本科目名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentDebitAccountName
        {
            // Only stored and reloaded; no code here derives it from PaymentDebitAccountCode.
            get { return mAcc4PaymentDebitAccountName; }
            set { mAcc4PaymentDebitAccountName = value; }
        }
        #endregion

        #region 属性 - 其他结算相关
        /// <summary>
        /// 现付科目编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "现付科目编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [INM_InBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“入库单”引用当前会计科目，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = true, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4PaymentByCashCreditAccountName", AccountTypeWhenSelectDefaultAccount = Models.FAM.AccountTypeWhenSelectDefaultAccount.Out)]
        public string PaymentByCashCreditAccountCode
        {
            // The edit-control attribute names Acc4PaymentByCashCreditAccountName as its
            // Extend_PropertyName_AccountFullName, which ties this code to the name property just
            // below.
            get { return mPaymentByCashCreditAccountCode; }
            set { mPaymentByCashCreditAccountCode = value; }
        }

        /// <summary>
        /// 现付科目名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "现付科目名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByCashCreditAccountName
        {
            // Receives the account full name through the edit-control link on
            // PaymentByCashCreditAccountCode; the setter itself is a plain assignment.
            get { return mAcc4PaymentByCashCreditAccountName; }
            set { mAcc4PaymentByCashCreditAccountName = value; }
        }

        /// <summary>
        /// 现付支付方式
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "现付支付方式")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "Finance_PaymentMode")]
        public string PaymentByCashPaymentMode
        {
            // The combo for this property is built from the enum spec "Finance_PaymentMode" with
            // no empty item; the stored value is whatever string was assigned.
            get { return mPaymentByCashPaymentMode; }
            set { mPaymentByCashPaymentMode = value; }
        }

        /// <summary>
        /// 现付票据信息
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "现付票据信息")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string PaymentTicketsRemark
        {
            // A free-text note kept in its own column; it is saved and reloaded unchanged.
            get { return mPaymentTicketsRemark; }
            set { mPaymentTicketsRemark = value; }
        }

        /// <summary>
        /// 现付已收发票
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "现付已收发票")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool PaymentIsInvoiced
        {
            // Starts false from the constructor and is read with a direct bool cast in the row
            // loader, so a null in that column makes the load fail.
            get { return mPaymentIsInvoiced; }
            set { mPaymentIsInvoiced = value; }
        }

        /// <summary>
        /// 应付科目编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "应付科目编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [INM_InBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“入库单”引用当前会计科目，不可删除。")]
        public string PaymentByChargeUpAccountCode
        {
            // Same reference-delete condition as the other account codes, including the ShopCode
            // match against the referenced account.
            get { return mPaymentByChargeUpAccountCode; }
            set { mPaymentByChargeUpAccountCode = value; }
        }

        /// <summary>
        /// 应付科目名称
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "应付科目名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PaymentByChargeUpAccountName
        {
            // Stored name paired with PaymentByChargeUpAccountCode; nothing in this class keeps
            // the two in step.
            get { return mAcc4PaymentByChargeUpAccountName; }
            set { mAcc4PaymentByChargeUpAccountName = value; }
        }
        #endregion

        #region 属性 - 价税分离-进项税计算税率
        /// <summary>
        /// 价税分离-进项税计算税率。例如：0.00,0.03,0.09,0.10,0.13,0.16,0.17。
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "价税分离-进项税计算税率")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“入库单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        {
            // Kept as a string rather than a decimal, so a rate such as "0.13" is saved and
            // reloaded as text. Its reference-delete check matches against the enum item's
            // ExtraDataAValue field instead of the item code.
            get { return mVTSperation_InputTaxRate; }
            set { mVTSperation_InputTaxRate = value; }
        }
        #endregion

        #region 方法 - 业务单据基本方法

        /// <summary>
        /// 输出字符串
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Joins Code, BusiDate and Remark with "/"; BusiDate is formatted by the default
            // DateTime conversion of the current culture, so the text can differ between machines.
            return string.Format("{0}/{1}/{2}", this.Code, this.BusiDate, this.Remark);
        }

        /// <summary>
        /// 计算其他应当计算和统计的内容。每当表头和表身任一数据发生变更时，均会调用此方法。
        /// </summary>
        public override void OnCompute()
        {
            // Running total of the rounded line amounts; it stays 0.00 when there are no committed
            // lines, and then the whole bill computes to zero.
            decimal xAmount = 0.00M;

            // Each item is cast to InBillDetail by the foreach, so any other kind of object in
            // Details would throw here.
            foreach (InBillDetail vDetail in this.Details)
            {
                // Lines not marked Ready4Commit add nothing, so a line still being entered does
                // not change the header amount.
                if (vDetail.Ready4Commit == false)
                    continue;//仅匹配提交的数据

                xAmount += Math.Round(vDetail.SubTotal, 2, MidpointRounding.AwayFromZero);
            }

            //抹零金额的处理
            this.Amount4MoLing = 0.00M;
            // Re-rounds the sum; it is already a whole number of cents after per-line rounding, so
            // this only guarantees two decimals.
            this.Amount = Math.Round(xAmount, 2, MidpointRounding.AwayFromZero);
            // Must follow the assignment to Amount: the Amount4RealSettle setter recomputes
            // Amount4MoLing as Amount minus itself, which leaves it 0.00 and resets any earlier
            // rounding-off.
            this.Amount4RealSettle = this.Amount;
        }

        /// <summary>
        /// 业务单据创建明细时执行，先调用基类的方法，成功后才执行后续代码，并返回true；错误时进行错误处理，返回false。
        /// </summary>
        /// <returns></returns>
        public override bool OnNewDetail()
        {
            // When the base refuses, no line is created and Details stays unchanged.
            if (!base.OnNewDetail())
                return false;
            else
            {
                // The new line gets DataEditBegin before it joins Details, so it enters the
                // collection already in edit state.
                InBillDetail vDetail = new InBillDetail();
                vDetail.DataEditBegin();
                // No values are copied from the header into the new line; its fields keep whatever
                // InBillDetail's own constructor gives them.
                this.Details.Add(vDetail);
                // Returning true tells the caller that a line was added; the new line is the last
                // item in Details.
                return true;
            }
        }

        /// <summary>
        /// 为文件服务创建根路径。
        /// </summary>
        /// <returns>返回超链接格式，例如：/单据类型/2017-01/CD001，在正式服务器会变为：/{ShopCode}/单据类型/2017-01/CD001。</returns>
        public override string OnBuildEPAFileRootPath()
        {
            // The month folder comes from Sys4CreateTime, not BusiDate, formatted as four-digit
            // year, hyphen, two-digit month. A bill with Code "X1" lands under
            // "/业务单据/入库单/<year>-<month>/X1"; the bill type segment is the fixed text "入库单".
            return string.Format("/业务单据/{0}/{1}/{2}", "入库单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        /// <summary>
        /// 构建 用户关注记录的 标题。一般情况下，仅执行 this._OLD_UREP.Title = string.Format("[{0}]{1}", "单据类型", this.Code); 即可。
        /// 但如果不希望以 单据类型作为标题的前缀 或者不希望使用this.Code的内容时可以通过此函数进行变更。
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Prefixes the fixed bill type in square brackets, so Code "X1" yields "[入库单]X1"; an
            // empty Code leaves only the bracketed prefix.
            return string.Format("[{0}]{1}", "入库单", this.Code);
        }
        #endregion

        #region 静态方法 - 数据对象转换：实例化对象、集合
        /// <summary>
        /// 从处理过的DataRow中得到实例化对象。
        /// </summary>
        /// <param name="row">原始数据。</param>
        /// <returns>从原始数据经过处理之后的实例化对象。</returns>
        public static InBill AE_GetModelInstance(System.Data.DataRow row)
        {
            // Any exception while reading the row is caught below, and the whole object is
            // discarded as null rather than returned half filled.
            try
            {
                // Starts from the constructor defaults, so any property not assigned below keeps
                // its new-bill value.
                InBill vResult = new InBill();
                //
                vResult.IsNew = false;
                //
                vResult.Id = new Guid(row["Id"].ToString());
                vResult.Code = row["Code"].ToString();
                // Direct casts like this one require the column to hold exactly that type; a
                // DBNull or a different numeric type throws and the method returns null.
                vResult.BusiDate = (DateTime)row["BusiDate"];
                vResult.ChargeUserCode = row["ChargeUserCode"].ToString();
                vResult.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is the only column here with an explicit DBNull test, so an
                // unchecked bill gets an empty string instead of a conversion failure.
                if (row["CheckUserCode"] == System.DBNull.Value)
                {
                    vResult.CheckUserCode = string.Empty;
                }
                else
                {
                    vResult.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"]); //审核人编码
                }
                // DBNull.ToString returns an empty string, so the text columns read with ToString
                // come back empty rather than null when the database holds null.
                vResult.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                vResult.Remark = row["Remark"].ToString();
                vResult.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["PrintCounter"]);
                vResult.CanUpdate = (bool)row["CanUpdate"];
                vResult.CanDelete = (bool)row["CanDelete"];
                vResult.IsChecked = (bool)row["IsChecked"];
                vResult.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Stored in the model as text, so a check time comes back in whatever form the
                // row's value converts to, and a null check time becomes an empty string.
                vResult.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                vResult.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                vResult.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                vResult.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                vResult.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // An unboxing cast to long, so the column must come back as a 64-bit integer; a
                // 32-bit value in the row would throw.
                vResult.Sys4Version = (long)row["Sys4Version"];
                vResult.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                vResult.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"]); //门店编码
                vResult.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                vResult.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                vResult.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                vResult.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                // The bill-specific columns start here; from this point on, each name must match a
                // column in the source row or the row indexer throws.
                vResult.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                vResult.SupplierCode = row["SupplierCode"].ToString();
                vResult.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                vResult.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                // Amount is assigned before Amount4MoLing and Amount4RealSettle on purpose,
                // because the Amount4RealSettle setter derives the rounding-off from it.
                vResult.Amount = (decimal)row["Amount"];
                vResult.PaymentType = row["PaymentType"].ToString();
                vResult.PaymentDebitAccountCode = row["PaymentDebitAccountCode"].ToString();
                vResult.PaymentTicketsRemark = row["PaymentTicketsRemark"].ToString();
                vResult.PaymentIsInvoiced = (bool)row["PaymentIsInvoiced"];
                vResult.PaymentByCashCreditAccountCode = row["PaymentByCashCreditAccountCode"].ToString();
                vResult.PaymentByCashPaymentMode = row["PaymentByCashPaymentMode"].ToString();
                vResult.PaymentByChargeUpAccountCode = row["PaymentByChargeUpAccountCode"].ToString();
                vResult.Acc4PaymentDebitAccountName = row["Acc4PaymentDebitAccountName"].ToString();
                vResult.Acc4PaymentByCashCreditAccountName = row["Acc4PaymentByCashCreditAccountName"].ToString();
                vResult.Acc4PaymentByChargeUpAccountName = row["Acc4PaymentByChargeUpAccountName"].ToString();
                // The stored path is taken as saved; it is not rebuilt through
                // OnBuildEPAFileRootPath during loading.
                vResult.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                vResult.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                // This stored value is replaced two lines later by Amount minus Amount4RealSettle.
                // Example: Amount 50.20 and Amount4RealSettle 50.00 leave Amount4MoLing at 0.20
                // whatever the column held.
                vResult.Amount4MoLing = (decimal)row["Amount4MoLing"];
                vResult.Amount4RealSettle = (decimal)row["Amount4RealSettle"];
                // The rate column is read as text, so a numeric column arrives in its ToString
                // form and a null arrives empty rather than as "0.00".
                vResult.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                vResult.Sys4EditVersion = (int)row["Sys4EditVersion"];
                vResult.IsStored = (bool)row["IsStored"];
                vResult.IASUnitCode = row["IASUnitCode"].ToString();
                vResult.IASUnitName = row["IASUnitName"].ToString();
                //
                return vResult;
            }
            catch (Exception vEx)
            {
                // The failure is recorded under this method's label and the caller gets null, so
                // every caller has to check for null before using the result.
                Dalsalia.GTException.ExceptionHelper.RecordException(vEx, "INM_InBill.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 从处理过的DataTable中得到集合。
        /// </summary>
        /// <param name="table">数据表。</param>
        /// <returns>从原始数据经过处理之后的实例化对象。</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                // ArrayList holds the bills as object, so callers cast each item back to InBill.
                System.Collections.ArrayList vResult = new System.Collections.ArrayList();
                //
                foreach (System.Data.DataRow vRow in table.Rows)
                {
                    // The single-row overload catches its own errors, so a bad row is left out
                    // instead of stopping the loop; the outer catch only covers failures in
                    // the loop itself, such as a null table.
                    if (AE_GetModelInstance(vRow) is InBill item) vResult.Add(item);
                }
                //
                return vResult;
            }
            catch (Exception vEx)
            {
                // A failure here discards every row read so far and returns null rather than a
                // partial list.
                Dalsalia.GTException.ExceptionHelper.RecordException(vEx, "INM_InBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same row-by-row conversion as the DataTable overload, but typed as IList of InBill; rows
        /// that fail to convert are still left out.
        /// </summary>
        public static System.Collections.Generic.IList<InBill> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                System.Collections.Generic.IList<InBill> vResult = new System.Collections.Generic.List<InBill>();
                //
                foreach (System.Data.DataRow vRow in table.Rows)
                {
                    // Items keep the table's row order.
                    if (AE_GetModelInstance(vRow) is InBill item) vResult.Add(item);
                }
                //
                return vResult;
            }
            catch (Exception vEx)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(vEx, "INM_InBill.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 静态方法 - Sql语句相关
        /// <summary>
        /// 作用:获得【增加】数据相关Sql语句。
        /// </summary>
        /// <returns>刚【增加】数据相关的Sql</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES list are in the same order, and each @name needs a
            // same-named parameter from AE_GetInsertSqlParameters. A stored property added to the
            // class must be added here, in the parameter array and in AE_GetModelInstance.
            return "INSERT INTO [INM_InBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[StorehouseEnumItemCode],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[Amount],[PaymentType],[PaymentDebitAccountCode],[PaymentTicketsRemark],[PaymentIsInvoiced],[PaymentByCashCreditAccountCode],[PaymentByCashPaymentMode],[PaymentByChargeUpAccountCode],[Acc4PaymentDebitAccountName],[Acc4PaymentByCashCreditAccountName],[Acc4PaymentByChargeUpAccountName],[EPAFileRootPath],[Sys4CorporateStatus],[Amount4MoLing],[Amount4RealSettle],[VTSperation_InputTaxRate],[Sys4EditVersion],[IsStored],[IASUnitCode],[IASUnitName]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@StorehouseEnumItemCode,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@Amount,@PaymentType,@PaymentDebitAccountCode,@PaymentTicketsRemark,@PaymentIsInvoiced,@PaymentByCashCreditAccountCode,@PaymentByCashPaymentMode,@PaymentByChargeUpAccountCode,@Acc4PaymentDebitAccountName,@Acc4PaymentByCashCreditAccountName,@Acc4PaymentByChargeUpAccountName,@EPAFileRootPath,@Sys4CorporateStatus,@Amount4MoLing,@Amount4RealSettle,@VTSperation_InputTaxRate,@Sys4EditVersion,@IsStored,@IASUnitCode,@IASUnitName)";
        }

        /// <summary>
        /// 作用:得到【增加】数据的的参数集合
        /// </summary>
        /// <returns>【增加】数据相关 参数集合</returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the backing fields rather than through properties; inherited
            // fields such as mId and mCode are used the same way. Nothing is recomputed here, so
            // OnCompute must already have run for the amounts to match the lines.
            return new System.Data.SqlClient.SqlParameter[]{
            new System.Data.SqlClient.SqlParameter("Id",this.mId),
            new System.Data.SqlClient.SqlParameter("Code",this.mCode),
            new System.Data.SqlClient.SqlParameter("BusiDate",this.mBusiDate),
            new System.Data.SqlClient.SqlParameter("ChargeUserCode",this.mChargeUserCode),
            new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
            (this.mCheckUserCode == null ? new System.Data.SqlClient.SqlParameter("CheckUserCode", System.DBNull.Value) : new System.Data.SqlClient.SqlParameter("CheckUserCode", this.mCheckUserCode)),
            new System.Data.SqlClient.SqlParameter("Acc4CheckUserName",this.mAcc4CheckUserName),
            new System.Data.SqlClient.SqlParameter("Remark",this.mRemark),
            new System.Data.SqlClient.SqlParameter("PrintCounter",this.mPrintCounter),
            new System.Data.SqlClient.SqlParameter("CanUpdate",this.mCanUpdate),
            new System.Data.SqlClient.SqlParameter("CanDelete",this.mCanDelete),
            new System.Data.SqlClient.SqlParameter("IsChecked",this.mIsChecked),
            new System.Data.SqlClient.SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
            new System.Data.SqlClient.SqlParameter("Sys4CheckTime",this.mSys4CheckTime),
            new System.Data.SqlClient.SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
            new System.Data.SqlClient.SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName),
            new System.Data.SqlClient.SqlParameter("Sys4LastUpdateUserCode",this.mSys4LastUpdateUserCode),
            new System.Data.SqlClient.SqlParameter("Acc4Sys4LastUpdateUserName",this.mAcc4Sys4LastUpdateUserName),
            new System.Data.SqlClient.SqlParameter("Sys4Version",this.mSys4Version),
            new System.Data.SqlClient.SqlParameter("IsMatchedByPaperBill",this.mIsMatchedByPaperBill),
            new System.Data.SqlClient.SqlParameter("ShopCode",this.mShopCode),
            new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiCode",this.mSys4ProduceBancCiCode),
            new System.Data.SqlClient.SqlParameter("Sys4ProduceBancCiName",this.mSys4ProduceBancCiName),
            new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupId",this.mSys4ProduceGroupId),
            new System.Data.SqlClient.SqlParameter("Sys4ProduceGroupName",this.mSys4ProduceGroupName),
            new System.Data.SqlClient.SqlParameter("StorehouseEnumItemCode",this.mStorehouseEnumItemCode),
            new System.Data.SqlClient.SqlParameter("SupplierCode",this.mSupplierCode),
            new System.Data.SqlClient.SqlParameter("Acc4SupplierName",this.mAcc4SupplierName),
            new System.Data.SqlClient.SqlParameter("Acc4SupplierPhone",this.mAcc4SupplierPhone),
            new System.Data.SqlClient.SqlParameter("Amount",this.mAmount),
            new System.Data.SqlClient.SqlParameter("PaymentType",this.mPaymentType),
            new System.Data.SqlClient.SqlParameter("PaymentDebitAccountCode",this.mPaymentDebitAccountCode),
            new System.Data.SqlClient.SqlParameter("PaymentTicketsRemark",this.mPaymentTicketsRemark),
            new System.Data.SqlClient.SqlParameter("PaymentIsInvoiced",this.mPaymentIsInvoiced),
            new System.Data.SqlClient.SqlParameter("PaymentByCashCreditAccountCode",this.mPaymentByCashCreditAccountCode),
            new System.Data.SqlClient.SqlParameter("PaymentByCashPaymentMode",this.mPaymentByCashPaymentMode),
            new System.Data.SqlClient.SqlParameter("PaymentByChargeUpAccountCode",this.mPaymentByChargeUpAccountCode),
            new System.Data.SqlClient.SqlParameter("Acc4PaymentDebitAccountName",this.mAcc4PaymentDebitAccountName),
            new System.Data.SqlClient.SqlParameter("Acc4PaymentByCashCreditAccountName",this.mAcc4PaymentByCashCreditAccountName),
            new System.Data.SqlClient.SqlParameter("Acc4PaymentByChargeUpAccountName",this.mAcc4PaymentByChargeUpAccountName),
            new System.Data.SqlClient.SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
            new System.Data.SqlClient.SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus),
            new System.Data.SqlClient.SqlParameter("Amount4MoLing",this.mAmount4MoLing),
            new System.Data.SqlClient.SqlParameter("Amount4RealSettle",this.mAmount4RealSettle),
            new System.Data.SqlClient.SqlParameter("VTSperation_InputTaxRate",this.mVTSperation_InputTaxRate),
            new System.Data.SqlClient.SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
            new System.Data.SqlClient.SqlParameter("IsStored",this.mIsStored),
            new System.Data.SqlClient.SqlParameter("IASUnitCode",this.mIASUnitCode),
            new System.Data.SqlClient.SqlParameter("IASUnitName",this.mIASUnitName)};
        }

        /// <summary>
        /// 获得【删除】当前【行】数据库数据相关的Sql语句。
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so rows are removed by Code,
            // not by Id. It has to be run with AE_GetPrimaryKeySqlParameters to supply @PK_Code.
            return string.Format("Delete From [INM_InBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 根据主键得到【删除】语句的参数集合
        /// </summary>
        /// <returns>【更新】数据相关 参数集合</returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Supplies the current mCode under the name PK_Code; if Code has been changed since
            // loading, the delete targets the new code.
            return new System.Data.SqlClient.SqlParameter[]{
            new System.Data.SqlClient.SqlParameter("PK_Code",this.mCode)};
        }

        /// <summary>
        /// 获得【主键】为条件相关的sql语句(Where ********) ,不包含(with(nolock))
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Uses a separate name, @PK_Code, so this condition can sit in the same command as an
            // @Code value parameter without a clash.
            return "[Code]=@PK_Code";
        }

        #endregion

        #region 内存变量定义 All Property
        /// <summary>
        /// Starting values for a new bill; the constructor assigns most of them again, and the row
        /// loader overwrites all of them.
        /// </summary>
        private string mStorehouseEnumItemCode = string.Empty; //入库仓库
        private string mSupplierCode = string.Empty; //供应商家
        /// <summary>
        /// Not reassigned in the constructor, so this initializer alone gives a new bill IsStored
        /// false.
        /// </summary>
        private bool mIsStored = false; //已到货
        private string mAcc4SupplierName = string.Empty; //供应商家名称
        private string mAcc4SupplierPhone = string.Empty; //供应商家电话
        /// <summary>
        /// The amounts start at exactly 0.00 with two decimal places, matching the DefaultValue of
        /// 0.00 on their properties.
        /// </summary>
        private decimal mAmount = 0.00M; //入库金额
        private string mPaymentType = string.Empty; //结算方式
        private string mPaymentDebitAccountCode = string.Empty; //成本科目编号
        private string mPaymentTicketsRemark = string.Empty; //现付票据信息
        private bool mPaymentIsInvoiced = false; //现付已收发票
        private string mPaymentByCashCreditAccountCode = string.Empty; //现付科目编号
        private string mPaymentByCashPaymentMode = string.Empty; //现付支付方式
        private string mPaymentByChargeUpAccountCode = string.Empty; //应付科目编号
        private string mAcc4PaymentDebitAccountName = string.Empty; //成本科目名称
        private string mAcc4PaymentByCashCreditAccountName = string.Empty; //现付科目名称
        private string mAcc4PaymentByChargeUpAccountName = string.Empty; //应付科目名称
        /// <summary>
        /// Holds the value last derived by the Amount4RealSettle setter, unless it was assigned
        /// directly afterwards.
        /// </summary>
        private decimal mAmount4MoLing = 0.00M; //抹零金额
        private decimal mAmount4RealSettle = 0.00M; //结算金额
        /// <summary>
        /// Starts as "0.00" to match the property's DefaultValue attribute; the row loader replaces
        /// it with the column's text, which can be empty.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00"; //价税分离-进项税计算税率
        /// <summary>
        /// Like mIASUnitName, it gets its starting value only from this initializer, since the
        /// constructor does not touch it.
        /// </summary>
        private string mIASUnitCode = string.Empty; //独立核算单元核算编号
        private string mIASUnitName = string.Empty; //独立核算单元核算名称
        #endregion
    }
}
