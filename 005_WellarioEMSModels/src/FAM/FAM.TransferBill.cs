/*
 * Reads and writes one transfer slip between two cash or bank accounts in the FAM_TransferBill
 * table, on top of the shared bill fields it inherits from Bill. Properties wrap private fields,
 * and their attributes describe column lengths, edit controls and reference checks; each account
 * code is stored together with its display name. Reading goes row by row through
 * AE_GetModelInstance, which both table overloads call. Each SQL text must run with its own
 * parameter array: AE_GetInsertSqlString with AE_GetInsertSqlParameters, and AE_GetDeleteSqlString
 * with AE_GetPrimaryKeySqlParameters. The column lists in the reader, the insert text and the
 * parameter array must be kept in step.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 转账单
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_TransferBill", TableDescription = "转账单")]
    public class TransferBill : Wellario.EMS.Models.Bill
    {
        #region 属性

        
        /// <summary>
        /// “出账科目”对应的《会计科目》的Key字段
        /// </summary>
        [ModelPropertyCommon(ChinaName="出账科目编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate( RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [FAM_TransferBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete="尚有未审核的“转账单”使用当前科目。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty =false, AccountTypes = "CashAndBank", AccountShopCodeString ="EMSModelSelfShopCode", Extend_PropertyName_AccountFullName ="Acc4CreditAccountName", IsDefaultEmptyAccountWhenNew =true, AccountTypeWhenSelectDefaultAccount =AccountTypeWhenSelectDefaultAccount.Out)]
        public string CreditAccountCode
        {
            // Outgoing account code. Nothing here checks it, so an empty string passes through.
            // The attribute links it to Acc4CreditAccountName, the stored name that sits beside
            // it, so the two should be set together.
            get { return mCreditAccountCode; }
            // Setters store the value as given, null included. On insert only CheckUserCode turns
            // null into DBNull, and SqlClient treats a parameter whose value is null as not
            // supplied, so string properties must stay non-null before an insert.
            set { mCreditAccountCode = value; }
        }

        /// <summary>
        /// “入账科目”对应的《会计科目》的Key字段
        /// </summary>
        [ModelPropertyCommon(ChinaName="转入科目编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [FAM_TransferBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“转账单”使用当前科目。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty =false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName ="Acc4DebitAccountName", AccountTypeWhenSelectDefaultAccount
 = AccountTypeWhenSelectDefaultAccount.In)]
        
        public string DebitAccountCode
        {
            // Incoming account code, the counterpart of CreditAccountCode. The watch-list title
            // shows the pair as credit > debit, so swapping the two reverses the direction of the
            // transfer.
            get { return mDebitAccountCode; }
            set { mDebitAccountCode = value; }
        }


        /// <summary>
        /// 支付方式
        /// </summary>
        [ModelPropertyCommon(ChinaName="支付方式")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“转账单”使用此配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode ="Finance_PaymentMode")]
        public string PaymentModeEnumItemCode
        {
            // Holds the code of an item from the Finance_PaymentMode list named in the
            // edit-control attribute, not its display text. Only that code is saved and read back.
            get { return mPaymentModeEnumItemCode; }
            set { mPaymentModeEnumItemCode = value; }
        }

        /// <summary>
        /// 转账金额
        /// </summary>
        [ModelPropertyCommon(ChinaName="转账金额")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative =true, Precision =2)]
        public decimal Amount
        {
            // Plain decimal with no range check in the setter. The attributes let the editor
            // accept negatives with two decimals, but the property itself enforces neither.
            get { return mAmount; }
            set { mAmount = value; }
        }

        /// <summary>
        /// 是否已收票据
        /// </summary>
        [ModelPropertyCommon(ChinaName="已收发票")]
        [ModelPropertyData(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsInvoiced
        {
            get { return mIsInvoiced; }
            set { mIsInvoiced = value; }
        }

        /// <summary>
        /// 票据备注
        /// </summary>
        [ModelPropertyCommon(ChinaName="票据信息")]
        [ModelPropertyData(DefaultValue = "",DataLength =100)]
        [EMSModelEditControl4DXTextEdit]
        public string TicketsRemark
        {
            get { return mTicketsRemark; }
            set { mTicketsRemark = value; }
        }

        /// <summary>
        /// 摘要
        /// </summary>
        [ModelPropertyCommon(ChinaName="详细说明")]
        [ModelPropertyData(DefaultValue = "",DataLength =1000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }


        /// <summary>
        /// 手续费用
        /// </summary>
        [ModelPropertyCommon(ChinaName="手续费用")]
        [ModelPropertyData(DefaultValue = 0d)]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions ="3-*;5-*;V-*")]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative =true, Precision =2)]
        public decimal PoundageAmount
        {
            // The fee is kept apart from Amount, and nothing in this class adds or subtracts it.
            // The attribute limits when the editor shows it, yet it is always read and written
            // like every other column.
            get { return mPoundageAmount; }
            set { mPoundageAmount = value; }
        }

        /// <summary>
        /// “入账科目”名称
        /// </summary>
        [ModelPropertyCommon(ChinaName="转入科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4DebitAccountName
        {
            // Stored copy of the incoming account's name, read back from its own column rather
            // than looked up. OnBuildUserFocusItemTilte uses it as it stands.
            get { return mAcc4DebitAccountName; }
            set { mAcc4DebitAccountName = value; }
        }

        /// <summary>
        /// 出账科目名称
        /// </summary>
        [ModelPropertyCommon(ChinaName="出账科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4CreditAccountName
        {
            get { return mAcc4CreditAccountName; }
            set { mAcc4CreditAccountName = value; }
        }


        /// <summary>
        /// 是否需要出纳和对账的标记
        /// </summary>
        [ModelPropertyCommon(ChinaName="出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsCashierCheck
        {
            // Flag with no edit-control attribute, unlike IsInvoiced. It is still loaded and
            // inserted with the other columns.
            get { return mIsCashierCheck; }
            set { mIsCashierCheck = value; }
        }

        /// <summary>
        /// 出纳和对账备注
        /// </summary>
        [ModelPropertyCommon(ChinaName="出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark
        {
            get { return mCashierCheckRemark; }
            set { mCashierCheckRemark = value; }
        }


        #endregion

        #region 字段
        /// <summary>
        /// Initial values of the backing fields: a new bill starts with empty strings, zero amounts
        /// and false flags.
        /// </summary>
        private decimal mAmount = 0.00m;
        private string mCreditAccountCode = string.Empty;
        private string mAcc4CreditAccountName = string.Empty;
        private string mDebitAccountCode = string.Empty;
        private string mAcc4DebitAccountName = string.Empty;
        private string mPaymentModeEnumItemCode = string.Empty;
        private string mTicketsRemark = string.Empty;
        private bool mIsInvoiced = false;
        private string mDescription = string.Empty;
        private decimal mPoundageAmount = 0.00m;
        private bool mIsCashierCheck = false;
        private string mCashierCheckRemark = string.Empty;
        #endregion

        #region 构造函数
        /// <summary>
		/// 构造函数
		/// </summary>
		public TransferBill()
		{
            // Reassigns some fields to the values their initializers already gave. The fee,
            // description, invoice and cashier fields rely on the initializers alone.
            // AE_GetModelInstance overwrites all of them for a loaded bill.
            this.mCreditAccountCode = string.Empty;
            this.mDebitAccountCode = string.Empty;
            this.mAmount = 0.00m;
            this.mPaymentModeEnumItemCode = string.Empty;
            this.mTicketsRemark = string.Empty;

            this.mAcc4DebitAccountName = string.Empty;
            this.mAcc4CreditAccountName = string.Empty;
		}
        #endregion

        #region Override Methods
        /// <summary>
        /// 转换为字符串
        /// </summary>
        public override string ToString()
        {
            // Joins code, amount and remark with slashes, and the decimal keeps its scale. Code
            // "A1", Amount 150.50m and Remark "x" give "A1/150.50/x" under a culture with a dot
            // separator. An empty remark leaves a trailing slash.
            return string.Format("{0}/{1}/{2}", this.Code, this.Amount, this.Remark);
        }


        /// <summary>
        /// 构造电子附件管理的根目录
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // The path is a fixed folder, then the bill type, then the creation month as yyyy-MM,
            // then the code, so bills created in the same month share a folder. A bill with Code
            // "A1" created in March ends in ".../<year>-03/A1". An unset Sys4CreateTime falls into
            // a year-one folder.
            return string.Format("/业务单据/{0}/{1}/{2}", "转账单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        /// <summary>
        /// 构建用户关注条目的标题
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // Reads from the outgoing to the incoming account, with the amount in full-width
            // parentheses. Names "Cash" and "Bank" with Amount 200.00m give "[转账单]Cash > Bank
            // （200.00）". It uses the stored names, not the codes, so an empty name leaves that
            // side blank.
            return string.Format("[{0}]{1} > {2} （{3}）", "转账单", this.Acc4CreditAccountName, this.Acc4DebitAccountName, this.Amount);
        }
        #endregion

        #region Database Opration Methods
        #region public static  Get Instance Methods for Select
        /// <summary>
        /// Get the instance of TransferBill
        /// </summary>
        /// <param name="row">one row of a table</param>
        /// <returns>the instance of TransferBill</returns>
        public static TransferBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                // Fills every column by name. A missing column, a wrong type or a bad value
                // throws, and the catch turns that into a logged null, so callers must check the
                // result.
                TransferBill m = new TransferBill();
                // The instance comes from a stored row, so it is flagged as not new.
                m.IsNew = false;
                // Parses the column's text form. A DBNull gives an empty string, and that or any
                // non-GUID text throws FormatException.
                m.Id = new Guid(row["Id"].ToString());
                m.Code = row["Code"].ToString();
                // Direct casts like this one unbox and need a non-null value of exactly that CLR
                // type. A DBNull or any other type throws InvalidCastException, and the whole row
                // then yields null.
                m.BusiDate = (DateTime)row["BusiDate"];
                m.ChargeUserCode = row["ChargeUserCode"].ToString();
                m.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode is read as an empty string, not null. Because the insert
                // sends DBNull only for a null field, loading and then inserting stores an empty
                // string where NULL was.
                if (row["CheckUserCode"] == DBNull.Value) { m.CheckUserCode = string.Empty; } else { m.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], (string)null); }
                m.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                // These string columns use ToString, which gives an empty string for DBNull, so
                // NULL and empty text look the same once loaded.
                m.Remark = row["Remark"].ToString();
                m.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"],(short)0);
                m.CanUpdate = (bool)row["CanUpdate"];
                m.CanDelete = (bool)row["CanDelete"];
                m.IsChecked = (bool)row["IsChecked"];
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                m.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                m.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                m.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                m.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Sys4Version must arrive as Int64, that is a SQL bigint, to unbox to long.
                // Sys4CorporateStatus and Sys4EditVersion below must likewise arrive as Int32.
                m.Sys4Version = (long)row["Sys4Version"];
                m.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                m.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"],0);
                m.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                m.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                m.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                m.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                m.DebitAccountCode = row["DebitAccountCode"].ToString();
                m.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                m.CreditAccountCode = row["CreditAccountCode"].ToString();
                m.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                // Amount and PoundageAmount unbox to decimal, so those columns must hold a
                // non-null decimal or money value.
                m.Amount = (decimal)row["Amount"];
                m.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                m.TicketsRemark = row["TicketsRemark"].ToString();
                m.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                m.Sys4CorporateStatus = (int)row["Sys4CorporateStatus"];
                m.Description = row["Description"].ToString();
                m.PoundageAmount = (decimal)row["PoundageAmount"];
                m.Sys4EditVersion = (int)row["Sys4EditVersion"];
                m.IsCashierCheck =  (bool)row["IsCashierCheck"];
                m.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                m.IsInvoiced = (bool)row["IsInvoiced"];
                return m;
            }
            catch (Exception exp)
            {
                // Logs under a fixed source label and returns null instead of rethrowing, so one
                // bad row never stops a table load.
                Dalsalia.GTException.ExceptionHelper.RecordException(exp, "FAM_TransferBill.AE_GetModelInstance");
                return null;
            }

        }
        /// <summary>
        /// Get the instance of TransferBill list
        /// </summary>
        /// <param name="table">the table for selecting result</param>
        /// <returns>the instance of TransferBill list</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // Each row goes through the single-row reader, which handles its own errors, so a
                // bad row is left out and the list holds one element per readable row. For three
                // rows with NULL in the second row's Amount, the result is [bill, bill].
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is TransferBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                // Reached only by failures outside the per-row reader, such as a null table. Any
                // partial list is dropped and null is returned.
                Dalsalia.GTException.ExceptionHelper.RecordException(exp, "FAM_TransferBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Get the instance of TransferBill list
        /// </summary>
        /// <param name="table">the table for selecting result</param>
        /// <returns>the instance of TransferBill list</returns>
        public static IList<TransferBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // The same loop as the ArrayList overload, but typed; bad rows
                // are left out here as well.
                IList<TransferBill> list = new List<TransferBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is TransferBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception exp)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(exp, "FAM_TransferBill.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion
        #region public Insert/Delete/Update Methods
        #region Insert
        /// <summary>
        /// Insert method
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES list match by position, and every @name needs an
            // entry in AE_GetInsertSqlParameters. Adding a column means editing this text, that
            // array and the row reader.
            string sql = "INSERT INTO [FAM_TransferBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[Amount],[PaymentModeEnumItemCode],[TicketsRemark],[EPAFileRootPath],[Sys4CorporateStatus],[Description],[PoundageAmount],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark],[IsInvoiced]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@Amount,@PaymentModeEnumItemCode,@TicketsRemark,@EPAFileRootPath,@Sys4CorporateStatus,@Description,@PoundageAmount,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark,@IsInvoiced)";
            return sql;
        }

        /// <summary>
        /// Get the parameters for inserting
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names omit the @ prefix, which SqlClient accepts when matching. Each parameter's SQL
            // type is inferred from its CLR value, so bools go as bit and decimals as decimal.
            return new SqlParameter[]
            {
                new SqlParameter("Id",this.mId),
                new SqlParameter("Code",this.mCode),
                new SqlParameter("BusiDate",this.mBusiDate),
                new SqlParameter("ChargeUserCode",this.mChargeUserCode),
                new SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
                this.mCheckUserCode == null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", this.mCheckUserCode),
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
                new SqlParameter("DebitAccountCode",this.mDebitAccountCode),
                new SqlParameter("Acc4DebitAccountName",this.mAcc4DebitAccountName),
                new SqlParameter("CreditAccountCode",this.mCreditAccountCode),
                new SqlParameter("Acc4CreditAccountName",this.mAcc4CreditAccountName),
                new SqlParameter("Amount",this.mAmount),
                new SqlParameter("PaymentModeEnumItemCode",this.mPaymentModeEnumItemCode),
                new SqlParameter("TicketsRemark",this.mTicketsRemark),
                new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
                new SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus),
                new SqlParameter("Description",this.mDescription),
                new SqlParameter("PoundageAmount",this.mPoundageAmount),
                new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
                new SqlParameter("IsCashierCheck",this.mIsCashierCheck),
                new SqlParameter("CashierCheckRemark",this.mCashierCheckRemark),
                new SqlParameter("IsInvoiced",this.mIsInvoiced),
            };
        }
        #endregion
        #region Delete
        /// <summary>
        /// Delete method
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code, not by Id, so every row that shares this Code is removed. The text
            // expects @PK_Code, which only AE_GetPrimaryKeySqlParameters supplies, so the two must
            // be passed together.
            return string.Format("Delete From [FAM_TransferBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }


        /// <summary>
        /// get the parameters for deleting by primary key
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Takes the value for @PK_Code from the current Code. Changing Code after loading
            // makes the delete target whatever row holds the new code.
            return new SqlParameter[]{
                new SqlParameter("PK_Code",this.mCode)
        };
        }

        /// <summary>
        /// get the string for deleting by primary key
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Key condition used by the delete text. Its parameter name must match the one built
            // in AE_GetPrimaryKeySqlParameters.
            return "[Code]=@PK_Code";
        }

        #endregion
        #endregion
        #endregion
    }
}
