/*
 * Maps one supplier prepayment bill between a database row, an in-memory object and the SQL Server
 * statements that store or remove it. Each property reads and writes a private backing field, and
 * its attributes carry the nullability, length, reference and edit-control rules that other
 * framework code reads. Data comes in through AE_GetModelInstance, which copies named columns of a
 * DataRow into properties; the two table overloads run that per-row method over every row. Data
 * goes out through AE_GetInsertSqlString, whose @names must match one for one the parameters built
 * from the same backing fields in AE_GetInsertSqlParameters. Deletion uses the Code key:
 * AE_GetDeleteSqlString embeds AE_GetPrimaryKeySqlString, and the caller must send
 * AE_GetPrimaryKeySqlParameters with it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SRM
{
	/// <summary>
	/// PrePaymentBill 预付单-数据类
	/// 1 Model类对应的数据库表名："SRM_PrePaymentBill"
	/// 2 Model类第一个非继承而来的属性："mSupplierCode"
	/// </summary>
	[Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_PrePaymentBill", TableDescription = "预付单")]
    public class PrePaymentBill : Bill
    {
        /// <summary>
        /// 供应商家编号，默认为空字符串
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：SupplierCode，字段说明：供应商家编号
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "供应商家编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "SRM_Supplier", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“预付单”与此供应商关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]


        [EMSModelEditControl4YTSltSupplier(ShopCodeString = "EMSModelSelfShopCode", IsWork4ListMode = true)]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, ALL_IsNotAllowEditWhenUpdate = true)]
        public string SupplierCode
        { get { return mSupplierCode; }set { mSupplierCode = value; } }
        /// <summary>
        /// 供方经手，默认为空字符串
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：SupplierChargeUser，字段说明：供方经手
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "供方经手")]
        [EMSModelEditControl4DXTextEdit]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        public string SupplierChargeUser
        { get { return mSupplierChargeUser; }set { mSupplierChargeUser = value; } }
        /// <summary>
        /// 采购摘要，不可以为空的字符串，默认为空字符串
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：SupplySummary，字段说明：采购摘要
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "采购摘要")]
        [EMSModelEditControl4DXTextEdit()]
        public string SupplySummary
        { get { return mSupplySummary; }set { mSupplySummary = value; } }
        /// <summary>
        /// 票据信息，默认为空字符串
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：TicketsRemark，字段说明：票据信息
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "票据信息")]
        [EMSModelEditControl4DXTextEdit()]
        public string TicketsRemark
        { get { return mTicketsRemark; }set { mTicketsRemark = value; } }
        /// <summary>
        /// 付款出账科目编号，默认为空字符串
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：CreditAccountCode，字段说明：付款出账科目编号
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "付款出账科目编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [SRM_PrePaymentBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“预付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]

		[EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4CreditAccountName", AccountTypeWhenSelectDefaultAccount = Wellario.EMS.Models.FAM.AccountTypeWhenSelectDefaultAccount.Out)]
        public string CreditAccountCode
        { get { return mCreditAccountCode; }set { mCreditAccountCode = value; } }
        /// <summary>
        /// 预付金额，默认为0.0M
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：Amount，字段说明：预付金额
        /// </summary>
        [ModelPropertyData(DefaultValue = 0.0)]
        [ModelPropertyCommon(ChinaName = "预付金额")]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount
        { get { return mAmount; }set { mAmount = value; } }
        /// <summary>
        /// 支付方式，不可以为空的字符串，默认为空字符串
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：PaymentModeEnumItemCode，字段说明：支付方式
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "支付方式")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“预付单”与此配置数据关联，请先“审核”或“删除”此类单据再进行删除操作。")]

        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = false, SpecCode = "Finance_PaymentMode")]
        public string PaymentModeEnumItemCode
        { get { return mPaymentModeEnumItemCode; }set { mPaymentModeEnumItemCode = value; } }
        /// <summary>
        /// 已收发票，默认为false
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：IsInvoiced，字段说明：已收发票
        /// </summary>
        [ModelPropertyData(DefaultValue = false)]
        [ModelPropertyCommon(ChinaName = "已收发票")]
        [EMSModelEditControl4DXCheckEdit()]
        public bool IsInvoiced
        { get { return mIsInvoiced; }set { mIsInvoiced = value; } }
        /// <summary>
        /// 详细说明，默认为空字符串
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：Description，字段说明：详细说明
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [EMSModelEditControl4DXMemoEdit()]
        public string Description
        { get { return mDescription; }set { mDescription = value; } }
        /// <summary>
        /// 价税分离-进项税计算税率，默认为0.00M，允许数据库中数据为null
        /// 该属性对应的数据库表名：SRM_PrePaymentBill，字段名：VTSperation_InputTaxRate，字段说明：价税分离-进项税计算税率
        /// </summary>
        [ModelPropertyData(DefaultValue = "0.00", IsAllowNull = true)]
        [ModelPropertyCommon(ChinaName = "价税分离-进项税计算税率")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", RefFieldName = "ExtraDataAValue", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“预付单”使用此配置数据，不可删除。")]

        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = true, SpecCode = "FAM_VTSperation_InputTaxRate", IsExtraDataA = true)]
        public string VTSperation_InputTaxRate
        { get { return mVTSperation_InputTaxRate; }set { mVTSperation_InputTaxRate = value; } }
        /// <summary>
        /// 供应商家名称，默认为空字符串
        ///  原型属性：SupplierCode != 空字符串，联接字段类型：关联匹配
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "供应商家名称")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4SupplierName
        { get { return mAcc4SupplierName; }set { mAcc4SupplierName = value; } }
        /// <summary>
        /// 供应商家电话，默认为空字符串
        /// 关键字段名：【SupplierCode】 ，【TB_RefTable_SRM_Supplier】 关联表达式：【SupplierCode=@Code】
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "供应商家电话")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string Acc4SupplierPhone
        { get { return mAcc4SupplierPhone; }set { mAcc4SupplierPhone = value; } }
        /// <summary>
        /// 供应预付科目编号，默认为空字符串
        /// 关键字段名：【SupplierCode】 ，【TB_RefTable_SRM_Supplier】 关联表达式：【SupplierCode=@Code】
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "供应预付科目编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [SRM_PrePaymentBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“预付单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        public string DebitAccountCode
        { get { return mDebitAccountCode; }set { mDebitAccountCode = value; } }
        /// <summary>
        /// 供应预付科目名称，默认为空字符串
        /// 关键字段名：【DebitAccountCode】 ，【TB_RefTable_FAM_Account】 关联表达式：【DebitAccountCode=@Code】
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "供应预付科目名称")]
        public string Acc4DebitAccountName
        { get { return mAcc4DebitAccountName; }set { mAcc4DebitAccountName = value; } }
        /// <summary>
        /// 付款出账科目名称，不可以为空的字符串，默认为空字符串
        /// 关键字段名：【CreditAccountCode】 ，【TB_RefTable_FAM_Account】 关联表达式：【CreditAccountCode=@Code】
        /// </summary>
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "付款出账科目名称")]
        public string Acc4CreditAccountName
        { get { return mAcc4CreditAccountName; }set { mAcc4CreditAccountName = value; } }
        /// <summary>
        /// 出纳对账，默认为false
        /// 关键字段名：【Code】 ，【TB_Enventy_MainList_SRM_PrePaymentBill】 关联表达式：【Code=@连接表的BillCode】
        /// </summary>
        [ModelPropertyData(DefaultValue = false)]
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        public bool IsCashierCheck
        { get { return mIsCashierCheck; }set { mIsCashierCheck = value; } }
        /// <summary>
        /// 出纳对账备注，默认为空字符串
        /// 关键字段名：【Code】 ，【TB_Enventy_MainList_SRM_PrePaymentBill】 关联表达式：【Code=@连接表的BillCode】
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        public string CashierCheckRemark
        { get { return mCashierCheckRemark; }set { mCashierCheckRemark = value; } }

        #region 输出数据对象数据
        /// <summary>
        /// 重载ToString方法
        /// </summary>
        public override string ToString()
        {
            // Joins bill code, supplier name and amount with slashes, e.g. code P001, name X and
            // amount 150.00 give "P001/X/150.00"; the amount is formatted by the current culture
            // and keeps the scale the decimal carries.
            return string.Format("{0}/{1}/{2}", Code, Acc4SupplierName, Amount.ToString());
        }
        #endregion

        #region 虚拟方法：EPA文档-文档根目录规则


        /// <summary>
        /// Builds the virtual folder for this bill's attached documents from a fixed bill-type
        /// label, the creation month and the bill code, so one bill's files share one folder and
        /// bills are grouped by month; the stored EPAFileRootPath field is read and written
        /// separately and is not set here.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // The "yyyy-MM" format gives a four-digit year, a hyphen and a two-digit month, so
            // Sys4CreateTime must be set before this runs or the path falls under the default
            // DateTime month.
            return string.Format("/业务单据/{0}/{1}/{2}", "预付单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }


        #endregion

        #region 虚拟方法：OnBuildUserFocusItemTilte


        /// <summary>
        /// Builds the display title for a user focus item from the same fixed label, the supplier
        /// name and the amount.
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Uses square brackets around the label and full-width parentheses around the amount,
            // e.g. supplier name X with amount 200.00 gives the label in brackets, then X（200.00）.
            return string.Format("[{0}]{1}（{2}）", "预付单", Acc4SupplierName, Amount);
        }


        #endregion




        #region Model对应数据库的静态方法

        /// <summary>
        /// 从数据源的行中获取ModelData的实例
        /// </summary>
        public static PrePaymentBill AE_GetModelInstance(DataRow row)
        {
            // Any failed conversion below ends the whole row: a missing column name throws from
            // the DataRow indexer, and a DBNull or wrongly typed value throws on a direct cast.
            // The catch turns each of these into a null result.
            try
            {
                PrePaymentBill md = new PrePaymentBill();
                // The instance is built from an existing stored row, so it is flagged as not new.
                md.IsNew = false;
                // The value goes through its string form, so a uniqueidentifier column and a text
                // column holding a GUID both work; a NULL Id gives an empty string and the Guid
                // constructor throws a FormatException.
                md.Id = new Guid(row["Id"].ToString());
                md.Code = row["Code"].ToString();
                // A direct cast unboxes only a boxed DateTime; a NULL BusiDate throws
                // InvalidCastException and the row returns null.
                md.BusiDate = (System.DateTime)row["BusiDate"];
                md.ChargeUserCode = row["ChargeUserCode"].ToString();
                md.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode loads as an empty string, not null, so the null-to-DBNull
                // branch in AE_GetInsertSqlParameters is not reached for a loaded bill and
                // re-inserting it writes an empty string.
                if (row["CheckUserCode"] == DBNull.Value) { md.CheckUserCode = string.Empty; } else { md.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null); };
                md.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                md.Remark = row["Remark"].ToString();
                md.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
                // These bool casts require bit columns with no NULLs; any NULL throws and the
                // whole row fails.
                md.CanUpdate = (bool)row["CanUpdate"];
                md.CanDelete = (bool)row["CanDelete"];
                md.IsChecked = (bool)row["IsChecked"];
                md.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is held as text: a NULL loads as an empty string, and a date value
                // is formatted with the current culture by ToString.
                md.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                md.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                md.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                md.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                md.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing to long works only if the column is bigint; a boxed int here would
                // throw InvalidCastException even though the number fits.
                md.Sys4Version = (long)row["Sys4Version"];
                md.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                md.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                md.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                md.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                md.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                md.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                // ToString on DBNull.Value returns an empty string, so NULLs in these text columns
                // load as "" instead of null.
                md.SupplierCode = row["SupplierCode"].ToString();
                md.Acc4SupplierName = row["Acc4SupplierName"].ToString();
                md.Acc4SupplierPhone = row["Acc4SupplierPhone"].ToString();
                md.SupplierChargeUser = row["SupplierChargeUser"].ToString();
                md.SupplySummary = row["SupplySummary"].ToString();
                md.TicketsRemark = row["TicketsRemark"].ToString();
                md.DebitAccountCode = row["DebitAccountCode"].ToString();
                md.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                md.CreditAccountCode = row["CreditAccountCode"].ToString();
                md.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                // Amount must be a non-NULL decimal column; its stored scale carries into the
                // ToString output and the display title.
                md.Amount = (decimal)row["Amount"];
                md.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                md.IsInvoiced = (bool)row["IsInvoiced"];
                md.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // The int casts for Sys4CorporateStatus and Sys4EditVersion likewise need int
                // columns with no NULLs.
                md.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                md.Description = row["Description"].ToString();
                // The tax-rate column may hold NULL, which loads here as an empty string rather
                // than the "0.00" that a new object starts with.
                md.VTSperation_InputTaxRate = row["VTSperation_InputTaxRate"].ToString();
                md.Sys4EditVersion = (int)row["Sys4EditVersion"];
                md.IsCashierCheck = (bool)row["IsCashierCheck"];
                md.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                // Every column is read by name, so the row's column order does not matter, but the
                // row must contain all of these names, including joined ones such as
                // Acc4SupplierName.
                return md;
            }
            catch (Exception ex)
            {
                // The exception is logged under a tag naming this table and method before it is
                // swallowed.
                ExceptionHelper.RecordException(ex, "SRM_PrePaymentBill.AE_GetModelInstance");
                // Callers get null instead of an exception, so they must check the result before
                // using it.
                return null;
            }
        }

        /// <summary>
        /// 从DataTable对象数据获取业务对象的实例集合，注意DataTable里不能有其他类实体中没定义的对象
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Only errors in the loop itself reach this catch, e.g. a null table; per-row failures
            // are caught inside the row method.
            try
            {
                // An empty table gives an empty list, not null.
                ArrayList result = new ArrayList();
                foreach (DataRow r in table.Rows)
                {
                    // A row that fails conversion is left out and the loop goes on, so the
                    // list count can be less than the row count.
                    if (PrePaymentBill.AE_GetModelInstance(r) is PrePaymentBill item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                // Logged with its own tag, so failures of the whole table can be told apart from
                // per-row failures in the log.
                ExceptionHelper.RecordException(ex, "SRM_PrePaymentBill.AE_GetModelInstance(DataTable table)");
                // A null return here means the table itself could not be read, which is different
                // from an empty list.
                return null;
            }
        }

        /// <summary>
        /// 从DataTable对象数据获取业务对象的实例范型集合，注意DataTable里不能有其他类实体中没定义的对象
        /// </summary>
        public static IList<PrePaymentBill> AE_GetModelInstanceIList(DataTable table)
        {
            // Typed twin of the ArrayList overload with the same row handling.
            try
            {
                IList<PrePaymentBill> result = new List<PrePaymentBill>();
                foreach (DataRow r in table.Rows)
                {
                    // As in the ArrayList overload, a failed row is left out of the list.
                    if (AE_GetModelInstance(r) is PrePaymentBill item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_PrePaymentBill.AE_GetModelInstanceIList");
                // Returns null only when the table itself fails; an empty table yields an empty
                // list.
                return null;
            }
        }

        #endregion


        #region Model对应数据库添加数据的方法

        public override string AE_GetInsertSqlString()
        {
            // Lists 45 columns in the same order as the VALUES list and the parameter array, which
            // keeps the three easy to check against each other.
            return "INSERT INTO [SRM_PrePaymentBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[SupplierCode],[Acc4SupplierName],[Acc4SupplierPhone],[SupplierChargeUser],[SupplySummary],[TicketsRemark],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[Amount],[PaymentModeEnumItemCode],[IsInvoiced],[EPAFileRootPath],[Sys4CorporateStatus],[Description],[VTSperation_InputTaxRate],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@SupplierCode,@Acc4SupplierName,@Acc4SupplierPhone,@SupplierChargeUser,@SupplySummary,@TicketsRemark,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@Amount,@PaymentModeEnumItemCode,@IsInvoiced,@EPAFileRootPath,@Sys4CorporateStatus,@Description,@VTSperation_InputTaxRate,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark)";

        }

        /// <summary>
        /// 设置SQL语句参数数组
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names have no @ prefix, which SqlClient adds when it matches them to the
            // statement; types are inferred from the runtime value of each backing field,
            // including fields not declared in this class such as mId and mCode.
            return new SqlParameter[]{
            new SqlParameter("Id", mId),
            new SqlParameter("Code", mCode),
            new SqlParameter("BusiDate", mBusiDate),
            new SqlParameter("ChargeUserCode", mChargeUserCode),
            new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
            (mCheckUserCode == null) ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode),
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
            new SqlParameter("TicketsRemark", mTicketsRemark),
            new SqlParameter("DebitAccountCode", mDebitAccountCode),
            new SqlParameter("Acc4DebitAccountName", mAcc4DebitAccountName),
            new SqlParameter("CreditAccountCode", mCreditAccountCode),
            new SqlParameter("Acc4CreditAccountName", mAcc4CreditAccountName),
            new SqlParameter("Amount", mAmount),
            new SqlParameter("PaymentModeEnumItemCode", mPaymentModeEnumItemCode),
            new SqlParameter("IsInvoiced", mIsInvoiced),
            new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
            new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
            new SqlParameter("Description", mDescription),
            new SqlParameter("VTSperation_InputTaxRate", mVTSperation_InputTaxRate),
            new SqlParameter("Sys4EditVersion", mSys4EditVersion),
            new SqlParameter("IsCashierCheck", mIsCashierCheck),
            new SqlParameter("CashierCheckRemark", mCashierCheckRemark)
            };
        }

        #endregion

        #region Model对应数据库删除数据的方法

        public override string AE_GetDeleteSqlString()
        {

            // With the key clause below this yields "Delete From [SRM_PrePaymentBill] Where
            // [Code]=@PK_Code".
            return string.Format("Delete From [SRM_PrePaymentBill] Where {0}", AE_GetPrimaryKeySqlString());

        }
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]{
                new SqlParameter("PK_Code", mCode)
            };
        }

        /// <summary>
        /// This name must stay the same as the parameter name in AE_GetPrimaryKeySqlParameters.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        { return "[Code]=@PK_Code"; }

        #endregion

        #region

        /// <summary>
        /// Backing fields start non-null, so a new bill produces valid insert parameters before any
        /// property is set.
        /// </summary>
        private string mAcc4SupplierName = string.Empty;
        private string mAcc4SupplierPhone = string.Empty;
        /// <summary>
        /// The 0.00M literal carries a scale of two, so an untouched amount formats as "0.00".
        /// </summary>
        private decimal mAmount = 0.00M;
        private string mCreditAccountCode = string.Empty;
        private string mAcc4CreditAccountName = string.Empty;
        private string mDebitAccountCode = string.Empty;
        private string mAcc4DebitAccountName = string.Empty;
        private string mPaymentModeEnumItemCode = string.Empty;
        private string mSupplierChargeUser = string.Empty;
        /// <summary>
        /// SupplierCode starts empty even though its attribute forbids nulls; an empty value still
        /// counts as a value.
        /// </summary>
        private string mSupplierCode = string.Empty;
        private string mSupplySummary = string.Empty;
        private string mTicketsRemark = string.Empty;
        private bool mIsInvoiced = false;
        private string mDescription = string.Empty;
        /// <summary>
        /// Tax rate is held as text and starts as "0.00", matching the DefaultValue in its
        /// attribute.
        /// </summary>
        private string mVTSperation_InputTaxRate = "0.00";
        /// <summary>
        /// 出纳对账
        /// </summary>
        private bool mIsCashierCheck = false;
        /// <summary>
        /// 出纳对账备注
        /// </summary>
        private string mCashierCheckRemark = string.Empty;



        #endregion
    }

}
