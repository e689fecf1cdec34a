/*
 * Represents one accounts-payable bill in memory, adding supplier, amount, account, tax-rate,
 * accounting-unit and cashier-reconciliation fields to the shared Bill fields. The attributes on
 * each property hold metadata such as display names, column lengths, picker settings and
 * reference-delete checks, which the surrounding framework reads. The static AE_GetModelInstance
 * overloads rebuild bills from a DataRow or DataTable, and each read failure is recorded and
 * returned as null instead of thrown. The insert text, the insert parameters and the row reader
 * all list the same columns in the same order, so all three must change together when a column is
 * added. Deletes are keyed on Code, not Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 受控Model类[ChargeUpPaymentBill].
    /// ＳＲＭ》应付单(ChargeUpPaymentBill)
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_ChargeUpPaymentBill", TableDescription = "应付单")]
    public class ChargeUpPaymentBill : Bill
    {
        #region 属性
        /// <summary>
        /// Starts as an empty string, not null, so ToString and the user focus title never format a
        /// null name unless a caller assigns one. The edit-control attribute marks this property as
        /// not editable when the bill is updated. The constructor that takes supplier details fills
        /// it.
        /// </summary>
        private string mAcc4SupplierName = string.Empty;
        /// <summary>
        /// [供应商家名称][Acc4SupplierName]NotAllowEdit when update.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供应商家名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4SupplierName { get { return mAcc4SupplierName; } set { mAcc4SupplierName = value; } }
        
        private string mAcc4SupplierPhone = string.Empty;
        /// <summary>
        /// [供应商家电话][Acc4SupplierPhone]NotAllowEdit when update.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供应商家电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4SupplierPhone { get { return mAcc4SupplierPhone; } set { mAcc4SupplierPhone = value; } }
        
        /// <summary>
        /// Amount due on the bill. The edit control allows negative values with two decimal places,
        /// and the check-red validation flag is set only on this amount, not on SettledAmount.
        /// ToString and OnBuildUserFocusItemTilte both print it.
        /// </summary>
        private decimal mAmount = 0.00M;
        /// <summary>
        /// [应付金额][Amount].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "应付金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount { get { return mAmount; } set { mAmount = value; } }
        
        /// <summary>
        /// Code of the payable account. The picker lists only CashAndBank accounts of the bill's
        /// own shop and writes the account's full name into Acc4CreditAccountName. Deleting a
        /// referenced FAM_Account row is refused while an unchecked bill ([IsChecked]='0') of the
        /// same ShopCode still uses it.
        /// </summary>
        private string mCreditAccountCode = string.Empty;
        /// <summary>
        /// [应付账款科目编号][CreditAccountCode].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "应付账款科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account",
            CheckConditions = "[IsChecked]='0' and [SRM_ChargeUpPaymentBill].[ShopCode] = #[RefTableName.ShopCode]#",			
			Reason4NotAllowedDelete = "尚有未审核的“应付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4CreditAccountName")]
        public string CreditAccountCode { get { return mCreditAccountCode; } set { mCreditAccountCode = value; } }
        
        /// <summary>
        /// Holds a copy of the account name on the bill, which the account picker on
        /// CreditAccountCode fills. Nothing in this class reloads it when the account code changes.
        /// </summary>
        private string mAcc4CreditAccountName = string.Empty;
        /// <summary>
        /// [应付账款科目名称][Acc4CreditAccountName].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "应付账款科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CreditAccountName { get { return mAcc4CreditAccountName; } set { mAcc4CreditAccountName = value; } }
        
        /// <summary>
        /// Code of the cost account, declared not-null in the column metadata. The picker offers
        /// only Outgoing accounts of the bill's shop and leaves the field empty on a new bill. The
        /// delete check is the same as on CreditAccountCode: unchecked bills of the same ShopCode
        /// block deletion of the account.
        /// </summary>
        private string mDebitAccountCode = string.Empty;
        /// <summary>
        /// [成本支出科目编号][DebitAccountCode].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "成本支出科目编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account",
            CheckConditions = "[IsChecked]='0' and [SRM_ChargeUpPaymentBill].[ShopCode] = #[RefTableName.ShopCode]#",			
			Reason4NotAllowedDelete = "尚有未审核的“应付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes="Outgoing", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4DebitAccountName", IsDefaultEmptyAccountWhenNew = true)]
        public string DebitAccountCode { get { return mDebitAccountCode; } set { mDebitAccountCode = value; } }
        
        /// <summary>
        /// Holds a copy of the cost account's name, which the picker on DebitAccountCode fills
        /// through Extend_PropertyName_AccountFullName.
        /// </summary>
        private string mAcc4DebitAccountName = string.Empty;
        /// <summary>
        /// [成本支出科目名称][Acc4DebitAccountName].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "成本支出科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4DebitAccountName { get { return mAcc4DebitAccountName; } set { mAcc4DebitAccountName = value; } }
        
        /// <summary>
        /// Amount already settled. Like Amount it may be negative with two decimals. This class
        /// never compares it with Amount. It is read from the row and written to the insert exactly
        /// as it stands.
        /// </summary>
        private decimal mSettledAmount = 0.00M;
        /// <summary>
        /// [已结金额][SettledAmount].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "已结金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal SettledAmount { get { return mSettledAmount; } set { mSettledAmount = value; } }
        
        /// <summary>
        /// Free-text name of the person handling the bill on the supplier's side. The five-argument
        /// constructor fills it.
        /// </summary>
        private string mSupplierChargeUser = string.Empty;
        /// <summary>
        /// [供方经手人员][SupplierChargeUser].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供方经手人员")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string SupplierChargeUser { get { return mSupplierChargeUser; } set { mSupplierChargeUser = value; } }
        
        /// <summary>
        /// Supplier key, declared not-null. Unlike the account codes, its delete check on
        /// SRM_Supplier tests only [IsChecked]='0' with no ShopCode condition, so any unchecked
        /// bill of any shop blocks deletion of the supplier. The code cannot be edited after the
        /// bill is saved.
        /// </summary>
        private string mSupplierCode = string.Empty;
        /// <summary>
        /// [供应商家编号][SupplierCode].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供应商家编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier",
            CheckConditions = "[IsChecked]='0'",			
			Reason4NotAllowedDelete = "尚有未审核的“应付单”与此供应商关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltSupplier(ShopCodeString="EMSModelSelfShopCode", IsWork4ListMode = true)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string SupplierCode { get { return mSupplierCode; } set { mSupplierCode = value; } }
        
        /// <summary>
        /// Purchase summary, declared not-null with a 300-character column. The constructor resets
        /// it to empty.
        /// </summary>
        private string mSupplySummary = string.Empty;
        /// <summary>
        /// [采购摘要][SupplySummary].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "采购摘要")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 300)]
        [EMSModelEditControl4DXTextEdit]
        public string SupplySummary { get { return mSupplySummary; } set { mSupplySummary = value; } }
        
        /// <summary>
        /// Code of the business bill this payable settles. It carries a different join-sync flag
        /// from SupplierCode (ShopCode insertion at position 2 rather than 0).
        /// </summary>
        private string mRelatedBusinessBillCode = string.Empty;
        /// <summary>
        /// [关联结算业务单据编号][RelatedBusinessBillCode].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "关联结算业务单据编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string RelatedBusinessBillCode { get { return mRelatedBusinessBillCode; } set { mRelatedBusinessBillCode = value; } }
        
        /// <summary>
        /// Long free-text description, up to 4000 characters, edited in a memo control.
        /// </summary>
        private string mDescription = string.Empty;
        /// <summary>
        /// [详细说明][Description].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "详细说明")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 4000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description { get { return mDescription; } set { mDescription = value; } }
        
        /// <summary>
        /// The input tax rate is kept as a string, defaulting to "0.00", because the picker stores
        /// the enum item's ExtraDataA value rather than a number. The delete check on BDC_EnumItem
        /// therefore compares against ExtraDataAValue, not the item code. The field is shown only
        /// for the listed version codes.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";
        /// <summary>
        /// [价税分离-进项税计算税率][VTSperation_InputTaxRate].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "价税分离-进项税计算税率")]
        [ModelPropertyDataAttribute(DefaultValue = "0.00", IsAllowNull = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem",
            RefFieldName = "ExtraDataAValue",
            CheckConditions = "[IsChecked]='0'",			
			Reason4NotAllowedDelete = "尚有未审核的“应付单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate { get { return mVTSperation_InputTaxRate; } set { mVTSperation_InputTaxRate = value; } }
        
        /// <summary>
        /// Whether the cashier has reconciled this bill. It defaults to false and is read with a
        /// direct bool cast.
        /// </summary>
        private bool mIsCashierCheck = false;
        /// <summary>
        /// [出纳对账][IsCashierCheck].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出纳对账")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsCashierCheck { get { return mIsCashierCheck; } set { mIsCashierCheck = value; } }
        
        /// <summary>
        /// Cashier's remark for the reconciliation, up to 200 characters.
        /// </summary>
        private string mCashierCheckRemark = string.Empty;
        /// <summary>
        /// [出纳对账备注][CashierCheckRemark].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出纳对账备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark { get { return mCashierCheckRemark; } set { mCashierCheckRemark = value; } }
        
        /// <summary>
        /// Code of the independent accounting unit, picked from FAM_IndependentAccounting enum
        /// items by item code (IsExtraDataA=false). It is shown only for the listed versions and
        /// when that feature is enabled, and it blocks deletion of the enum item while unchecked
        /// bills use it.
        /// </summary>
        private string mIASUnitCode = string.Empty;
        /// <summary>
        /// [独立核算单元核算编号][IASUnitCode].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "独立核算单元核算编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem",
            CheckConditions = "[IsChecked]='0'",			
			Reason4NotAllowedDelete = "尚有未审核的应付单使用此项配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, IsExtraDataA=false, SpecCode = "FAM_IndependentAccounting")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7", Client_IsCanShowWhenEnableIAS = true)]
        public string IASUnitCode { get { return mIASUnitCode; } set { mIASUnitCode = value; } }
        
        /// <summary>
        /// Copy of the accounting unit's name, stored beside IASUnitCode. Nothing here keeps the
        /// two in step.
        /// </summary>
        private string mIASUnitName = string.Empty;
        /// <summary>
        /// [独立核算单元核算名称][IASUnitName].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "独立核算单元核算名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string IASUnitName { get { return mIASUnitName; } set { mIASUnitName = value; } }
        
        /// <summary>
        /// Supplier's credit period in days, not-null with default 0. The row reader casts it
        /// directly to int, so a DBNull value makes the whole row read fail and yield null.
        /// </summary>
        private int mAcc4SupplierCreditDays = 0;
        /// <summary>
        /// [供应商结付账期][Acc4SupplierCreditDays].
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "供应商结付账期")]
        [ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
        public int Acc4SupplierCreditDays { get { return mAcc4SupplierCreditDays; } set { mAcc4SupplierCreditDays = value; } }
        
        /// <summary>
        /// Runtime-only flag that defaults to false. It appears in neither the insert statement nor
        /// the row reader, so it never reaches the database and is lost when a bill is reloaded.
        /// </summary>
        private bool mNOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier = false;
        /// <summary>
        /// [销毁前检查-应付单是否被供应商关联引用,只内存不持久化][NOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier].
        /// 用于记录"销毁前检查-应付单是否被供应商关联引用,只内存不持久化"。
        /// </summary>
        public bool NOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier { get { return mNOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier; } set { mNOSAVE_IsAntiCheckDeletePaymentBill4BillRelatedToSupplier = value; } }
        
        /// <summary>
        /// Runtime-only flag that defaults to true, unlike the flag above. Like that flag, it is
        /// never written or read back, so every reloaded bill has it set to true again.
        /// </summary>
        private bool mNOSAVE_CheckSupplierLocked = true;
        /// <summary>
        /// [作废检查-校验供应商是否已锁定,只内存不持久化][NOSAVE_CheckSupplierLocked].
        /// 用于记录"作废检查-校验供应商是否已锁定,只内存不持久化"。
        /// </summary>
        public bool NOSAVE_CheckSupplierLocked { get { return mNOSAVE_CheckSupplierLocked; } set { mNOSAVE_CheckSupplierLocked = value; } }
        #endregion
        #region 构造函数
        /// <summary>
        /// 新的受控的单据Model类实例
        /// </summary>
        public ChargeUpPaymentBill()
        {
        }
        
        /// <summary>
        /// 新的受控的单据Model类实例
        /// </summary>
        public ChargeUpPaymentBill(string supplierCode, string supplierName, string supplierPhone, int supplierCreditDays, string supplierChargeUser)
            :base()
        {
            // Copies the supplier snapshot given by the caller onto the new bill. The base Bill
            // constructor has already run.
            mSupplierCode = supplierCode; 
            mAcc4SupplierName = supplierName; 
            mAcc4SupplierPhone = supplierPhone;
            mAcc4SupplierCreditDays = supplierCreditDays;
            mSupplierChargeUser = supplierChargeUser;
            // Resets summary, both account codes and the amount to the same values as their field
            // initializers, so a bill built from supplier details starts with no accounts and a
            // zero amount.
            mSupplySummary = string.Empty;
            mDebitAccountCode = string.Empty;
            mCreditAccountCode = string.Empty;
            mAmount = 0.00M;
        }

        /// <summary>
        /// 待核销（未结付）的金额：应付金额减去已结付金额
        /// </summary>
        public decimal GetAmountWriteOff()
        {
            return mAmount - mSettledAmount;
        }
        #endregion
        #region 重写基类方法
        /// <summary>
        /// 用于显示
        /// </summary>
        /// <returns>实现此方法，以生成相关信息字符串，以用于调试或称呼</returns>
        public override string ToString()
        {
            // Joins Code, supplier name and amount with slashes. For example, Code "AP001", name
            // "SupplierA" and amount 1250.50M give "AP001/SupplierA/1250.50". The decimal keeps
            // its stored scale, and the current culture chooses the decimal separator.
            return string.Format("{0}/{1}/{2}", Code, Acc4SupplierName, Amount.ToString());
        }
        #endregion
        #region GetModelInstance实现代码
        /// <summary>
        /// 读取单行数据，提取Model实例.
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>Model实例</returns>
        public static new ChargeUpPaymentBill AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading the row, such as a missing column, a malformed Id, or
            // DBNull reaching a direct cast like (DateTime), (bool), (decimal), (long) or (int),
            // lands in the catch block. That block records the error and returns null rather than
            // a half-filled bill.
            try
            {
                // IsNew is set to false because the bill comes from a stored row. Columns read
                // with ToString() turn DBNull into an empty string, while CheckUserCode is tested
                // for DBNull explicitly and becomes empty. Sys4CheckTime is taken as text, and the
                // order of the assignments follows the insert column list.
                ChargeUpPaymentBill ChargeUpPaymentBill_CE_Class = new ChargeUpPaymentBill()
                {
                    IsNew = false,
                    Id = new Guid(row["Id"].ToString()),
                    Code = row["Code"].ToString(),
                    BusiDate = (DateTime)row["BusiDate"],
                    ChargeUserCode = row["ChargeUserCode"].ToString(),
                    Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString(),
                    CheckUserCode = row["CheckUserCode"] == System.DBNull.Value
                        ? string.Empty
                        : Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null),
                    Acc4CheckUserName = row["Acc4CheckUserName"].ToString(),
                    Remark = row["Remark"].ToString(),
                    PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0),
                    CanUpdate = (bool)row["CanUpdate"],
                    CanDelete = (bool)row["CanDelete"],
                    IsChecked = (bool)row["IsChecked"],
                    Sys4CreateTime = (DateTime)row["Sys4CreateTime"],
                    Sys4CheckTime = row["Sys4CheckTime"].ToString(),
                    Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString(),
                    Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString(),
                    Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString(),
                    Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString(),
                    Sys4Version = (long)row["Sys4Version"],
                    IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"],
                    ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0),
                    Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString(),
                    Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString(),
                    Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString(),
                    Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString(),
                    SupplierCode = row["SupplierCode"].ToString(),
                    Acc4SupplierName = row["Acc4SupplierName"].ToString(),
                    Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString(),
                    SupplierChargeUser = row["SupplierChargeUser"].ToString(),
                    SupplySummary = row["SupplySummary"].ToString(),
                    DebitAccountCode = row["DebitAccountCode"].ToString(),
                    Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString(),
                    CreditAccountCode = row["CreditAccountCode"].ToString(),
                    Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString(),
                    Amount = (decimal)row["Amount"],
                    SettledAmount = (decimal)row["SettledAmount"],
                    RelatedBusinessBillCode = row["RelatedBusinessBillCode"].ToString(),
                    EPAFileRootPath = row["EPAFileRootPath"].ToString(),
                    Sys4CorporateStatus = (int)row["Sys4CorporateStatus"],
                    Description = row["Description"].ToString(),
                    VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString(),
                    Sys4EditVersion = (int)row["Sys4EditVersion"],
                    IsCashierCheck = (bool)row["IsCashierCheck"],
                    CashierCheckRemark = row["CashierCheckRemark"].ToString(),
                    IASUnitCode = row["IASUnitCode"].ToString(),
                    IASUnitName = row["IASUnitName"].ToString(),
                    Acc4SupplierCreditDays = (int)row["Acc4SupplierCreditDays"]
                };
                // At this point every listed column was present and convertible.
                return ChargeUpPaymentBill_CE_Class;
            }
            catch (Exception ex)
            {
                // Returns null after recording the error under this method's name, so every caller
                // must check for null before use.
                ExceptionHelper.RecordException(ex, "SRM_ChargeUpPaymentBill.AE_GetModelInstance");
                return null;
            }
        }
        
        /// <summary>
        /// 读取数据表，提取Model实例ArrayList.
        /// </summary>
        /// <returns>Model实例ArrayList</returns>
        public static new System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            // Hides the base static overload with `new`, so the overload that runs depends on the
            // type named at the call site. A failing row does not throw here, because the row
            // overload already returns null for it, and that row is left out.
            try
            {
                System.Collections.ArrayList arrl = new System.Collections.ArrayList();
                // An empty table yields an empty ArrayList, not null. A null table throws here and
                // is caught below.
                foreach (DataRow row in table.Rows)
                {
                    // Adds the result only when it is not null.
                    if (AE_GetModelInstance(row) is ChargeUpPaymentBill item) arrl.Add(item);
                }
                return arrl;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ChargeUpPaymentBill.AE_GetModelInstance(DataTable table)");
                // Null here means the loop itself failed, for example because table was null, and
                // not that a single row was bad.
                return null;
            }
        }

        /// <summary>
        /// 读取数据表，提取Model实例List.
        /// </summary>
        /// <returns>Model实例List</returns>
        public static IList<ChargeUpPaymentBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Typed counterpart of the ArrayList overload with the same rules: rows that fail
            // are left out, an empty table gives an empty list, and only a failure of the
            // loop itself returns null.
            try
            {
                IList<ChargeUpPaymentBill> list = new List<ChargeUpPaymentBill>();
                foreach (DataRow row in table.Rows)
                {
                    // A null from the row reader is not stored.
                    if (AE_GetModelInstance(row) is ChargeUpPaymentBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ChargeUpPaymentBill.AE_GetModelInstanceIList");
                // The error is recorded under the IList method's name so that it can be told apart
                // from the ArrayList overload.
                return null;
            }
        }
        #endregion
        #region 增加、删除、修改分析
        /// <summary>
        /// 构造insert sql语句
        /// </summary>		
        /// <returns>insert sql语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Column names map to @-parameters one to one and in the same order. Each parameter
            // name must match an entry produced by AE_GetInsertSqlParameters, or the command fails
            // for an undeclared or missing parameter. The NOSAVE properties are left out on
            // purpose by the column list, which is why they are never persisted.
            return
                @"INSERT INTO [SRM_ChargeUpPaymentBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[SupplierChargeUser],[SupplySummary],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[Amount],[SettledAmount],[RelatedBusinessBillCode],[EPAFileRootPath],[Sys4CorporateStatus],[Description],[VTSperation_InputTaxRate],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark],[IASUnitCode],[IASUnitName],[Acc4SupplierCreditDays]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@SupplierChargeUser,@SupplySummary,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@Amount,@SettledAmount,@RelatedBusinessBillCode,@EPAFileRootPath,@Sys4CorporateStatus,@Description,@VTSperation_InputTaxRate,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark,@IASUnitCode,@IASUnitName,@Acc4SupplierCreditDays)";
        }
        /// <summary>
        /// 获取SqlParameter[].
        /// </summary>
        /// <returns>SqlParameter[]</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields directly, including the base-class fields such as mId and
            // mCode, rather than the properties. Only CheckUserCode is mapped from null to DBNull.
            // After a round trip, a null CheckUserCode comes back as an empty string, because the
            // row reader turns DBNull into string.Empty.
            return new SqlParameter[] 
		    { 
		        new SqlParameter("Id", mId), 
		        new SqlParameter("Code", mCode), 
		        new SqlParameter("BusiDate", mBusiDate), 
		        new SqlParameter("ChargeUserCode", mChargeUserCode), 
		        new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName), 
		            mCheckUserCode == null
                        ? new SqlParameter("CheckUserCode", System.DBNull.Value) 
                        : new SqlParameter("CheckUserCode", mCheckUserCode),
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
		        new SqlParameter("SupplierCode", mSupplierCode), 
		        new SqlParameter("Acc4SupplierName", mAcc4SupplierName), 
		        new SqlParameter("Acc4SupplierPhone", mAcc4SupplierPhone), 
		        new SqlParameter("SupplierChargeUser", mSupplierChargeUser), 
		        new SqlParameter("SupplySummary", mSupplySummary), 
		        new SqlParameter("DebitAccountCode", mDebitAccountCode), 
		        new SqlParameter("Acc4DebitAccountName", mAcc4DebitAccountName), 
		        new SqlParameter("CreditAccountCode", mCreditAccountCode), 
		        new SqlParameter("Acc4CreditAccountName", mAcc4CreditAccountName), 
		        new SqlParameter("Amount", mAmount), 
		        new SqlParameter("SettledAmount", mSettledAmount), 
		        new SqlParameter("RelatedBusinessBillCode", mRelatedBusinessBillCode), 
		        new SqlParameter("EPAFileRootPath", mEPAFileRootPath), 
		        new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus), 
		        new SqlParameter("Description", mDescription), 
		        new SqlParameter("VTSperation_InputTaxRate", mVTSperation_InputTaxRate), 
		        new SqlParameter("Sys4EditVersion", mSys4EditVersion), 
		        new SqlParameter("IsCashierCheck", mIsCashierCheck), 
		        new SqlParameter("CashierCheckRemark", mCashierCheckRemark), 
		        new SqlParameter("IASUnitCode", mIASUnitCode), 
		        new SqlParameter("IASUnitName", mIASUnitName), 
		        new SqlParameter("Acc4SupplierCreditDays", mAcc4SupplierCreditDays)
            };
        }

        /// <summary>
        /// 构造delete sql语句
        /// </summary>
        /// <returns>delete sql语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Builds the command text only. The caller must supply AE_GetPrimaryKeySqlParameters
            // with it. The result is "Delete From [SRM_ChargeUpPaymentBill] Where
            // [Code]=@PK_Code", so deletion matches on Code and not on Id.
            return string.Format("Delete From [SRM_ChargeUpPaymentBill] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取SqlParameter[]对应主键信息.
        /// </summary>
        /// <returns>SqlParameter[]</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the key parameter to the current Code. Renaming the bill's Code before
            // deleting it would target the new value. The PK_ prefix keeps the name distinct from
            // the ordinary Code parameter if both sets are used in one command.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }
        /// <summary>
        /// 获取主键信息条件字符串.
        /// </summary>
        /// <returns>string</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Must keep the same parameter name as AE_GetPrimaryKeySqlParameters.
            // AE_GetDeleteSqlString embeds this condition as is.
            return "[Code]=@PK_Code";
        }
        #endregion
        
        #region 确定相对路径目录,辅助ＥＰＡ使用
        /// <summary>
        /// ＥＰＡ系统构建相对路径时使用，返回以／开头的相对目录，不包含文件名
        /// </summary>
        /// <returns></returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds "/业务单据/应付单/<year-month of Sys4CreateTime>/<Code>", which starts with a slash
            // and has no file name. Bills created in the same month share one parent folder.
            // Sys4CreateTime and Code must be set before this is called, or the path uses their
            // default values.
            return String.Format("/业务单据/{0}/{1}/{2}", "应付单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }
        
        /// <summary>
        /// 产生用户关注标题
        /// </summary>
        /// <returns></returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Shows the bill type in square brackets, then the supplier name and amount in
            // full-width parentheses. For example, "SupplierA" and 300.00M give
            // "[应付单]SupplierA（300.00）". The amount is formatted by string.Format with the current
            // culture.
            return String.Format("[{0}]{1}（{2}）", "应付单", Acc4SupplierName, Amount);
        }
        #endregion
    }
}
