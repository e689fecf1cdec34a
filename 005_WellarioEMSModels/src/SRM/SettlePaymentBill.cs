/*
 * Converts one supplier settlement payment bill between a database row and an object, and builds
 * the SQL text and parameters that insert it or delete it by Code. The object's state is its
 * private fields plus the fields of its Bill base. AE_GetModelInstance fills that state from a
 * DataRow, and AE_GetInsertSqlParameters reads it back over the same column set that
 * AE_GetInsertSqlString names. Deletion pairs AE_GetDeleteSqlString with
 * AE_GetPrimaryKeySqlParameters, so the two must go on the same command. The bill's total is the
 * sum of its cash, prepayment-deduction and rounding write-off amounts.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
using Newtonsoft.Json;
using Dalsalia.Data;

using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.SRM;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.FAM;
using Wellario.EMS.Models.SYS;

namespace Wellario.EMS.Models.SRM
{
    /// <summary>
    /// 结付单
    /// </summary>
    [Serializable(), ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SettlePaymentBill", TableDescription = "结付单")]
    public class SettlePaymentBill : Bill
    {
        /// <summary>
        /// Supplier name and phone are stored as columns of this table and read straight from the
        /// row, so loading a bill needs no supplier lookup.
        /// </summary>
        private string mAcc4SupplierName = string.Empty;
        private string mAcc4SupplierPhone = string.Empty;

        //现金付款信息
        private string mCashAccountCode = string.Empty;
        /// <summary>
        /// Display name paired with mCashAccountCode. The CashAccountCode edit attribute names this
        /// property as its full-name target, and both columns are saved and loaded side by side.
        /// </summary>
        private string mAcc4CashAccountName = string.Empty;
        private string mCashPaymentModel = string.Empty;
        /// <summary>
        /// Amounts start at zero with two decimal places. The edit attributes allow negatives, so a
        /// negative value is stored and summed as it stands.
        /// </summary>
        private decimal mCashSettleAmount = 0.00M;

        //票据信息
        private string mTicketsRemark = string.Empty;

        //抹零
        private string mMolingAccountCode = string.Empty;
        /// <summary>
        /// Name column paired with mMolingAccountCode. It is saved and loaded as plain text with no
        /// null mapping.
        /// </summary>
        private string mAcc4MolingAccountName = string.Empty;
        private decimal mMolingAmount = 0.00M;

        //扣减预付
        private string mPrepayAccountCode = string.Empty;
        /// <summary>
        /// Name column paired with mPrepayAccountCode. Like the other Acc4 names, a DBNull here
        /// loads as an empty string through ToString.
        /// </summary>
        private string mAcc4PrepayAccountName = string.Empty;
        private decimal mPrepaySettleAmount = 0.00M;


        /// <summary>
        /// Free-text name of the supplier's handling person, separate from the inherited
        /// ChargeUserCode.
        /// </summary>
        private string mSupplierChargeUser = string.Empty;
        private string mSupplierCode = string.Empty;
        /// <summary>
        /// 供应商家编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商家编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“结付单”与此供应商关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, ALL_IsNotAllowEditWhenUpdate = true)]
        public string SupplierCode
        {
            // Required supplier key (IsAllowNull = false) that cannot be edited once the bill
            // exists. The delete-check attribute refuses to delete a supplier while an unchecked
            // bill ([IsChecked]='0') still points at it.
            get { return mSupplierCode; }
            set { mSupplierCode = value; }
        }
        /// <summary>
        /// 供方经手人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供方经手人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string SupplierChargeUser
        {
            // Plain text of at most 100 characters. On load a DBNull here becomes an empty string.
            get { return mSupplierChargeUser; }
            set { mSupplierChargeUser = value; }
        }

        /// <summary>
        /// 现金付款金额(单据币币种)
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金付款金额")]
        [ModelPropertyData(DefaultValue = 0D)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true, Client_IsFocusWhenUpdate = true)]
        public decimal CashSettleAmount
        {
            // Loaded with a direct decimal cast, so the column must hold a non-null decimal. A
            // DBNull makes the single-row loader return null for the whole bill.
            get { return mCashSettleAmount; }
            set { mCashSettleAmount = value; }
        }
        /// <summary>
        /// 现金付款科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金付款科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [SRM_SettlePaymentBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“结付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4CashAccountName", AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.Out)]
        public string CashAccountCode
        {
            // One of four codes whose null value is written as DBNull and whose DBNull is read
            // back as an empty string. A null set here therefore returns as empty after a save and
            // reload. An account cannot be deleted while an unchecked bill of the same ShopCode
            // references it.
            get { return mCashAccountCode; }
            set { mCashAccountCode = value; }
        }
        /// <summary>
        /// 现金付款支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金付款支付方式")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4YTCmbStrings(IsContainEmpty = false, ItemValueFromEnumItemSpecCode = "Finance_PaymentMode")]
        public string CashPaymentModel
        {
            // Stores the selected item value from the Finance_PaymentMode enum spec as text. The
            // combo does not offer an empty choice.
            get { return mCashPaymentModel; }
            set { mCashPaymentModel = value; }
        }

        /// <summary>
        /// 扣减预付金额(单据币币种)
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扣减预付金额")]
        [ModelPropertyData(DefaultValue = 0D)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal PrepaySettleAmount
        {
            // Amount taken from the supplier prepayment. Like the cash amount, it carries
            // Server_IsValidate4CheckRed and is read with a direct decimal cast.
            get { return mPrepaySettleAmount; }
            set { mPrepaySettleAmount = value; }
        }

        /// <summary>
        /// 抹零金额(单据币币种)
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抹零金额")]
        [ModelPropertyData(DefaultValue = 0D)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal MolingAmount
        {
            // Rounding write-off amount. Unlike the cash and prepayment amounts it has no
            // Server_IsValidate4CheckRed flag, and it is the third term in the title total.
            get { return mMolingAmount; }
            set { mMolingAmount = value; }
        }

        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string TicketsRemark
        {
            // Free-text note on the tickets attached to the bill, limited to 100 characters.
            get { return mTicketsRemark; }
            set { mTicketsRemark = value; }
        }

        /// <summary>
        /// Invoice-received flag, false for a new bill. It is read with a direct bool cast, so a
        /// DBNull in the IsInvoiced column fails the row load.
        /// </summary>
        private bool mIsInvoiced = false;
        /// <summary>
        /// 已收发票
        /// </summary>
        [ModelPropertyCommon(ChinaName = "已收发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsInvoiced
        {
            get { return mIsInvoiced; }
            set { mIsInvoiced = value; }
        }

        /// <summary>
        /// 供应商家名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商家名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4SupplierName
        {
            // Appears in both ToString and the focus-item title. It cannot be edited after insert,
            // so it keeps the name captured when the bill was created.
            get { return mAcc4SupplierName; }
            set { mAcc4SupplierName = value; }
        }

        /// <summary>
        /// 供应商家电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商家电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4SupplierPhone
        {
            // Not editable after insert. It is saved and loaded like the supplier name.
            get { return mAcc4SupplierPhone; }
            set { mAcc4SupplierPhone = value; }
        }
        /// <summary>
        /// 抹零科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抹零科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [SRM_SettlePaymentBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“结付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        public string MolingAccountCode
        {
            // Account that absorbs the rounding amount. It uses the same null/DBNull mapping and
            // the same shop-scoped delete check as the cash and prepayment account codes.
            get { return mMolingAccountCode; }
            set { mMolingAccountCode = value; }
        }
        /// <summary>
        /// 抹零科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "抹零科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4MolingAccountName
        {
            // Carries no edit-control attribute. Its value is set from the row on load and written
            // back unchanged on insert.
            get { return mAcc4MolingAccountName; }
            set { mAcc4MolingAccountName = value; }
        }
        /// <summary>
        /// 现金付款科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "现金付款科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CashAccountName
        {
            // Filled through the CashAccountCode combo's Extend_PropertyName_AccountFullName link.
            // It has no editor of its own.
            get { return mAcc4CashAccountName; }
            set { mAcc4CashAccountName = value; }
        }
        /// <summary>
        /// 扣减预付科目编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扣减预付科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [SRM_SettlePaymentBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“结付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        public string PrepayAccountCode
        {
            // Account debited for the prepayment deduction. Null is written as DBNull and DBNull
            // is read back as an empty string.
            get { return mPrepayAccountCode; }
            set { mPrepayAccountCode = value; }
        }
        /// <summary>
        /// 扣减预付科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扣减预付科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4PrepayAccountName
        {
            // Stored beside PrepayAccountCode. Nothing in this class keeps the code and the name
            // in agreement.
            get { return mAcc4PrepayAccountName; }
            set { mAcc4PrepayAccountName = value; }
        }


        /// <summary>
        /// Cashier reconciliation state, false by default. Both fields are saved in the insert and
        /// restored on load.
        /// </summary>
        private bool mIsCashierCheck = false;
        private string mCashierCheckRemark = string.Empty;

        /// <summary>
        /// 出纳对账
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck
        {
            // Has no edit-control attribute. A DBNull in the IsCashierCheck column fails the row
            // load because of the bool cast.
            get { return mIsCashierCheck; }
            set { mIsCashierCheck = value; }
        }

        /// <summary>
        /// 出纳对账备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark
        {
            // Limited to 200 characters, twice the length of the other text columns on this bill.
            get { return mCashierCheckRemark; }
            set { mCashierCheckRemark = value; }
        }

        /// <summary>
        /// Not part of the insert columns or the row loader, so it lives only in memory and is
        /// false on every bill loaded from the database.
        /// </summary>
        private bool mNOSAVE_IsCreateByMonthlyClosePrograme;
        /// <summary>
        /// 是否为月结转时所创建
        /// </summary>
        public bool NOSAVE_IsCreateByMonthlyClosePrograme { get { return (mNOSAVE_IsCreateByMonthlyClosePrograme); } set { (mNOSAVE_IsCreateByMonthlyClosePrograme) = (value); } }



        /// <summary>
        /// 结付单
        /// </summary>
        public SettlePaymentBill()
            : base()
        {
        }

        /// <summary>
        /// 结付单：给定供应商、业务日期、明细（null为没有）与现金结付额
        /// </summary>
        public SettlePaymentBill(string supplierCode, DateTime busiDate, ArrayList details, decimal cashSettleAmount)
            : this()
        {
            mSupplierCode = supplierCode;
            BusiDate = busiDate;
            if (details != null) Details.AddRange(details);
            mCashSettleAmount = cashSettleAmount;
        }

        /// <summary>
        /// Joins Code, supplier name and Remark with slashes. For example, Code "JF01", supplier
        /// "Acme" and an empty Remark give "JF01/Acme/" with a trailing slash.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", Code, Acc4SupplierName, Remark);
        }

        public override string OnBuildEPAFileRootPath()
        {
            // Builds /业务单据/结付单/<creation year-month as yyyy-MM>/<Code>. Bills created in the same
            // month share a folder, and Code keeps each bill's folder separate.
            return string.Format("/业务单据/{0}/{1}/{2}", "结付单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        public override string OnBuildUserFocusItemTilte()
        {
            // The bracketed figure is the bill's full settled total. For example, cash 1000.00
            // plus prepay 200.00 plus moling -0.50 gives "[结付单]Acme（1199.50）", because decimal
            // addition keeps two decimal places.
            return string.Format("[{0}]{1}（{2}）", "结付单", Acc4SupplierName, (CashSettleAmount + PrepaySettleAmount + MolingAmount));
        }

        #region AE基础通用函数
        /// <summary>
        /// 根据指定的数据行得到结付单实例
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>结付单实例</returns>
        public static SettlePaymentBill AE_GetModelInstance(DataRow row)
        {
            // Every failure in the mapping, such as a missing column or a DBNull under a direct
            // cast, is caught below, so the caller gets null instead of an exception.
            try
            {
                // Properties not read from the row keep their field initializers, for example
                // NOSAVE_IsCreateByMonthlyClosePrograme stays false.
                SettlePaymentBill singleModel = new SettlePaymentBill();
                // Marks the instance as existing so that later saves treat it as an already stored
                // bill rather than a new one.
                singleModel.IsNew = false;
                // Rebuilds the Guid from the column's text. A uniqueidentifier value prints in a
                // form that the Guid constructor parses back.
                singleModel.Id = new Guid(row["Id"].ToString());
                singleModel.Code = row["Code"].ToString();
                // BusiDate and Sys4CreateTime use direct DateTime casts, so these columns must be
                // non-null.
                singleModel.BusiDate = (DateTime)row["BusiDate"];
                singleModel.ChargeUserCode = row["ChargeUserCode"].ToString();
                singleModel.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // CheckUserCode is one of the four nullable codes that turn DBNull into an empty
                // string. This matches the insert side, which writes null as DBNull.
                if (row["CheckUserCode"] == DBNull.Value) { singleModel.CheckUserCode = string.Empty; }
                else { singleModel.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null); }
                singleModel.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                singleModel.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode go through StoneConvert with a fallback of 0, while
                // the flags below use hard casts that throw on DBNull.
                singleModel.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
                singleModel.CanUpdate = (bool)row["CanUpdate"];
                singleModel.CanDelete = (bool)row["CanDelete"];
                singleModel.IsChecked = (bool)row["IsChecked"];
                singleModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text, so the column's value becomes whatever its
                // ToString produces, and DBNull becomes an empty string.
                singleModel.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                singleModel.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                singleModel.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                singleModel.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                singleModel.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // The cast requires a bigint column. An int column would fail the unboxing and the
                // bill would load as null.
                singleModel.Sys4Version = (long)row["Sys4Version"];
                singleModel.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                singleModel.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                singleModel.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                singleModel.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                singleModel.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                singleModel.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                singleModel.SupplierCode = row["SupplierCode"].ToString();
                singleModel.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                singleModel.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                singleModel.SupplierChargeUser = row["SupplierChargeUser"].ToString();
                // Amount columns unbox directly to decimal, so the column type must be decimal or
                // money and not float.
                singleModel.CashSettleAmount = (decimal)row["CashSettleAmount"];
                // Uses the same DBNull-to-empty pattern as CheckUserCode, keeping these four codes
                // consistent with their DBNull handling on insert.
                if (row["CashAccountCode"] == DBNull.Value) { singleModel.CashAccountCode = string.Empty; }
                else { singleModel.CashAccountCode = DataConvertHelper.StoneConvert<string>(row["CashAccountCode"], null); }
                singleModel.Acc4CashAccountName = row["Acc4CashAccountName"].ToString();
                singleModel.CashPaymentModel = row["CashPaymentModel"].ToString();
                singleModel.TicketsRemark = row["TicketsRemark"].ToString();
                singleModel.PrepaySettleAmount = (decimal)row["PrepaySettleAmount"];
                if (row["PrepayAccountCode"] == DBNull.Value) { singleModel.PrepayAccountCode = string.Empty; }
                else { singleModel.PrepayAccountCode = DataConvertHelper.StoneConvert<string>(row["PrepayAccountCode"], null); }
                singleModel.Acc4PrepayAccountName = row["Acc4PrepayAccountName"].ToString();
                singleModel.MolingAmount = (decimal)row["MolingAmount"];
                if (row["MolingAccountCode"] == DBNull.Value) { singleModel.MolingAccountCode = string.Empty; }
                else { singleModel.MolingAccountCode = DataConvertHelper.StoneConvert<string>(row["MolingAccountCode"], null); }
                singleModel.Acc4MolingAccountName = row["Acc4MolingAccountName"].ToString();
                singleModel.IsInvoiced = (bool)row["IsInvoiced"];
                singleModel.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // Sys4CorporateStatus and Sys4EditVersion must be int columns for these unboxing
                // casts to work.
                singleModel.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                singleModel.Sys4EditVersion = (int)row["Sys4EditVersion"];
                singleModel.IsCashierCheck = (bool)row["IsCashierCheck"];
                singleModel.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                // Reached only when every column has been read, so a non-null return is a fully
                // populated bill.
                return singleModel;
            }
            catch (Exception ex) { ExceptionHelper.RecordException(ex, "SRM_SettlePaymentBill.AE_GetModelInstance"); return null; }
        }

        /// <summary>
        /// 根据指定的数据表得到结付单集合
        /// </summary>
        /// <param name="table">指定的数据表</param>
        /// <returns>结付单集合</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A bad row does not stop the loop, because the row overload returns null and that
            // row is left out of the list. The outer catch only covers failures such as a null
            // table.
            try
            {
                ArrayList modelList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Failed rows are left out. A table of three rows where the second
                    // has a DBNull IsChecked gives a list of bill, bill.
                    if (AE_GetModelInstance(row) is SettlePaymentBill item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex) { ExceptionHelper.RecordException(ex, "SRM_SettlePaymentBill.AE_GetModelInstance(DataTable table)"); return null; }
        }

        /// <summary>
        /// 根据指定的数据表得到结付单集合
        /// </summary>
        /// <param name="table">指定的数据表</param>
        /// <returns>结付单集合</returns>
        public static IList<SettlePaymentBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Typed counterpart of the ArrayList overload with the same per-row behaviour. An
            // empty table returns an empty list, and a null table returns null.
            try
            {
                IList<SettlePaymentBill> modelList = new List<SettlePaymentBill>();
                foreach (DataRow row in table.Rows)
                {
                    // Null results from failed rows are left out of the typed list too.
                    if (AE_GetModelInstance(row) is SettlePaymentBill item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex) { ExceptionHelper.RecordException(ex, "SRM_SettlePaymentBill.AE_GetModelInstanceIList"); return null; }

        }
        #endregion

        #region 针对当前业务逻辑的相关函数
        /// <summary>
        /// 返回新增当前记录的Sql字符串
        /// </summary>
        /// <returns>新增当前记录的Sql字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and @-placeholders must stay in step with the parameter names in
            // AE_GetInsertSqlParameters. A column added here needs a parameter of the same name
            // there, or execution fails. NOSAVE fields are deliberately absent.
            return "INSERT INTO [SRM_SettlePaymentBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[SupplierChargeUser],[CashSettleAmount],[CashAccountCode],[Acc4CashAccountName],[CashPaymentModel],[TicketsRemark],[PrepaySettleAmount],[PrepayAccountCode],[Acc4PrepayAccountName],[MolingAmount],[MolingAccountCode],[Acc4MolingAccountName],[IsInvoiced],[EPAFileRootPath],[Sys4CorporateStatus],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@SupplierChargeUser,@CashSettleAmount,@CashAccountCode,@Acc4CashAccountName,@CashPaymentModel,@TicketsRemark,@PrepaySettleAmount,@PrepayAccountCode,@Acc4PrepayAccountName,@MolingAmount,@MolingAccountCode,@Acc4MolingAccountName,@IsInvoiced,@EPAFileRootPath,@Sys4CorporateStatus,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark)";
        }

        /// <summary>
        /// 所有属性构成的查询条件sql参数集合
        /// </summary>
        /// <returns>所有属性构成的查询条件sql参数集合</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters are matched by name, not position. Only the four account and checker
            // codes turn null into DBNull.Value, which mirrors the loader, so every other string
            // field is expected to be non-null when inserting.
            SqlParameter[] parameters = { 
                                            new SqlParameter("Id", mId),
                                            new SqlParameter("Code", mCode),
                                            new SqlParameter("BusiDate", mBusiDate),
                                            new SqlParameter("ChargeUserCode", mChargeUserCode),
                                            new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                                            mCheckUserCode == null?new SqlParameter("CheckUserCode", DBNull.Value):new SqlParameter("CheckUserCode", mCheckUserCode),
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
                                            new SqlParameter("CashSettleAmount", mCashSettleAmount),
                                            mCashAccountCode == null?new SqlParameter("CashAccountCode", DBNull.Value):new SqlParameter("CashAccountCode", mCashAccountCode),
                                            new SqlParameter("Acc4CashAccountName", mAcc4CashAccountName),
                                            new SqlParameter("CashPaymentModel", mCashPaymentModel),
                                            new SqlParameter("TicketsRemark", mTicketsRemark),
                                            new SqlParameter("PrepaySettleAmount", mPrepaySettleAmount),
                                            mPrepayAccountCode == null?new SqlParameter("PrepayAccountCode", DBNull.Value):new SqlParameter("PrepayAccountCode", mPrepayAccountCode),
                                            new SqlParameter("Acc4PrepayAccountName", mAcc4PrepayAccountName),
                                            new SqlParameter("MolingAmount", mMolingAmount),
                                            mMolingAccountCode == null?new SqlParameter("MolingAccountCode", DBNull.Value):new SqlParameter("MolingAccountCode", mMolingAccountCode),
                                            new SqlParameter("Acc4MolingAccountName", mAcc4MolingAccountName),
                                            new SqlParameter("IsInvoiced", mIsInvoiced),
                                            new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                                            new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
                                            new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                                            new SqlParameter("IsCashierCheck", mIsCashierCheck),
                                            new SqlParameter("CashierCheckRemark", mCashierCheckRemark) };
            // Each call builds new SqlParameter objects, so the array can be attached to a fresh
            // command each time.
            return parameters;
        }

        /// <summary>
        /// 返回删除当前记录的Sql字符串
        /// </summary>
        /// <returns>删除当前记录的Sql字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code rather than Id. The command must also carry
            // AE_GetPrimaryKeySqlParameters to bind @PK_Code.
            return "Delete From [SRM_SettlePaymentBill] Where " + AE_GetPrimaryKeySqlString();
        }

        /// <summary>
        /// 返回删除主键sql参数数组
        /// </summary>
        /// <returns>删除主键sql参数数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The parameter is named PK_Code rather than Code, so it cannot clash with the insert
            // parameter of the same column if both are used on one command.
            SqlParameter[] parameters = { new SqlParameter("PK_Code", mCode) };
            return parameters;
        }

        /// <summary>
        /// 返回主键的Sql字符串
        /// </summary>
        /// <returns>主键的Sql字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Code is treated as the key here, so two bills sharing a Code would both match this
            // condition.
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
