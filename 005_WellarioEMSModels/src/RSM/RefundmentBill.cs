/*
 * Maps one refund slip between a database row and an object, and supplies the SQL that stores or
 * removes that row in RSM_RefundmentBill. Reading goes through AE_GetModelInstance(DataRow), which
 * copies each column into a new instance and marks it as already stored; the two table overloads
 * run every row through that method. Writing goes the other way: AE_GetInsertSqlString and
 * AE_GetInsertSqlParameters must be used as a pair, because the statement's @names must match the
 * parameter names. Deletion is keyed on Code, so AE_GetDeleteSqlString must be executed with
 * AE_GetPrimaryKeySqlParameters. The properties below hold the slip-specific columns; the common
 * bill columns such as Id, Code and Sys4Version come from the base type Bill.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 退款单
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_RefundmentBill", TableDescription = "退款单")]
    public class RefundmentBill : Bill
    {
        #region Constructor Region

        /// <summary>
        /// Leaves every field at its initializer: empty strings, zero amounts, false flags, and
        /// IsComputePoint true. The row loader calls this and then overwrites nearly every field
        /// from the row.
        /// </summary>
        public RefundmentBill()
        {
        }

        #endregion

        #region Methods Region 

        /// <summary>
        /// Joins code, customer name and amount with slashes; for example, Code "RB001", name
        /// "CustomerA" and Amount 120.50m give "RB001/CustomerA/120.50". The decimal keeps its
        /// stored scale, and its separator follows the current culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", Code, Acc4CustomerName, Amount.ToString());
        }

        /// <summary>
        /// Builds a folder path of the form /业务单据/退款单/&lt;year-month of
        /// Sys4CreateTime&gt;/&lt;Code&gt;, so slips created in the same month share a parent
        /// folder. Each slip's last segment is its Code, which is also the delete key.
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            return string.Format("/业务单据/{0}/{1}/{2}", "退款单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        /// <summary>
        /// Produces "[退款单]&lt;customer name&gt;（&lt;amount&gt;）" with full-width parentheses around
        /// the amount; the amount uses default decimal formatting.
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            return string.Format("[{0}]{1}（{2}）", "退款单", Acc4CustomerName, Amount);
        }

        #region Operation Region

        /// <summary>
        /// 根据AE使用明细客户端返回的数据库通用结果，获取此Model的实例对象
        /// </summary>
        /// <param name="row">行数据对象，一般需要由客户端传递过来，客户端也要缓存这样的对象</param>
        /// <returns>如果失败，返回为空（null)，否则，返回此Model的实例对象</returns>
        public static RefundmentBill AE_GetModelInstance(DataRow row)
        {
            // Any failure while copying columns ends in the catch block, so callers get either a
            // fully filled instance or null, never a half-filled one. Causes include a missing
            // column, a DBNull in a column that is cast directly, a value of another boxed type,
            // or an Id that is not a GUID.
            try
            {
                RefundmentBill instance = new RefundmentBill();

                // Marks the object as mirroring an existing row, unlike a constructor-made
                // instance for a new slip.
                instance.IsNew = false;

                // Goes through ToString before the Guid constructor, so this works whether the
                // column holds a Guid or its text. A DBNull becomes an empty string, which makes
                // the constructor throw and the method return null.
                instance.Id = new Guid(row["Id"].ToString());
                instance.Code = row["Code"].ToString();
                // A direct unboxing cast, so a NULL BusiDate throws and the whole row yields null.
                instance.BusiDate = (DateTime)row["BusiDate"];
                instance.ChargeUserCode = row["ChargeUserCode"].ToString();
                instance.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();

				#region CheckUserCode

                // DBNull is tested explicitly here. Either branch leaves CheckUserCode non-null,
                // because DBNull becomes string.Empty. As a result, a slip loaded with NULL here
                // and inserted again sends '' rather than NULL, since the insert maps to DBNull
                // only when the field is null.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    instance.CheckUserCode = string.Empty;
                }
                else
                {
                    instance.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }

				#endregion

                instance.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                instance.Remark = row["Remark"].ToString();
                // Converted through the shared helper with an Int16 zero as the second argument,
                // instead of the direct casts used for most other columns.
                instance.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["PrintCounter"], (Int16)0);
                // The boolean flags are unboxed directly, so these columns must hold non-null bit
                // values or the row fails to load.
                instance.CanUpdate = (bool)row["CanUpdate"];
                instance.CanDelete = (bool)row["CanDelete"];
                instance.IsChecked = (bool)row["IsChecked"];
                instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Whatever the column holds is turned into its string form, so a NULL check time
                // becomes an empty string rather than throwing.
                instance.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                instance.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                instance.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                instance.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                instance.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing demands the exact CLR type: this column must arrive as Int64 (bigint).
                // A boxed Int32 here would throw InvalidCastException, even though the numeric
                // value would fit.
                instance.Sys4Version = (Int64)row["Sys4Version"];
                instance.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                // Like PrintCounter, the shop code goes through the conversion helper with zero as
                // its second argument.
                instance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                instance.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                instance.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                instance.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                instance.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                instance.CustomerCode = row["CustomerCode"].ToString();
                instance.Acc4CustomerName = row["Acc4CustomerName"].ToString();
                instance.Acc4CustomerPhone = row["Acc4CustomerPhone"].ToString();
                instance.Acc4CustomerGroupSpecCode = row["Acc4CustomerGroupSpecCode"].ToString();
                instance.Acc4CustomerGroupSpecName = row["Acc4CustomerGroupSpecName"].ToString();
                // Both group figures must arrive as boxed Decimal; a double or int column value
                // would fail the unboxing cast.
                instance.Acc4CustomerGroupPreGatheringLimited = (Decimal)row["Acc4CustomerGroupPreGatheringLimited"];
                instance.Acc4CustomerGroupRechargePointRate = (Decimal)row["Acc4CustomerGroupRechargePointRate"];
                instance.Acc4CustomerGroupSpecCodeAfterCheck = row["Acc4CustomerGroupSpecCodeAfterCheck"].ToString();
                instance.Acc4CustomerGroupSpecNameAfterCheck = row["Acc4CustomerGroupSpecNameAfterCheck"].ToString();
                instance.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                instance.CustomerChargeUser = row["CustomerChargeUser"].ToString();

				#region TicketsRemark

                // Same pattern as CheckUserCode: NULL becomes string.Empty, so a loaded slip never
                // carries a null TicketsRemark.
                if (row["TicketsRemark"] == DBNull.Value)
                {
                    instance.TicketsRemark = string.Empty;
                }
                else
                {
                    instance.TicketsRemark = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["TicketsRemark"], null);
                }

				#endregion

                instance.DebitAccountCode = row["DebitAccountCode"].ToString();
                instance.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                instance.CreditAccountCode = row["CreditAccountCode"].ToString();
                instance.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                // The amount is unboxed as Decimal. Negative values pass through unchanged,
                // matching the edit attribute on Amount that allows negatives.
                instance.Amount = (Decimal)row["Amount"];
                instance.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // ModeStyle, Sys4CorporateStatus and Sys4EditVersion are unboxed as Int32, so
                // their columns must be int, not smallint or bigint.
                instance.ModeStyle = (Int32)row["ModeStyle"];
                instance.ICCardCode = row["ICCardCode"].ToString();
                instance.ICCardOpertateCommit = (bool)row["ICCardOpertateCommit"];
                instance.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
                // The recharge point total is unboxed as Int64, matching the long field.
                instance.Acc4RechargePoint = (Int64)row["Acc4RechargePoint"];
                instance.IsComputePoint = (bool)row["IsComputePoint"];
                instance.Description = row["Description"].ToString();
                instance.CustomerChargeUserPhone = row["CustomerChargeUserPhone"].ToString();
                // The balance is kept as text, so whatever the column holds is read through
                // ToString, with no numeric conversion.
                instance.Acc4AccountBalance = row["Acc4AccountBalance"].ToString();
                instance.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                instance.IsCashierCheck = (bool)row["IsCashierCheck"];
                instance.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                instance.IsInvoiced = (bool)row["IsInvoiced"];
                // PoundageAmount is not read from the row. A loaded instance therefore keeps its
                // initial 0.00, and that is the value its insert parameters carry.
                return instance;
            }
            catch (Exception ea)
            {
                // Records the exception under a tag naming this method, then returns null instead
                // of rethrowing.
                Dalsalia.GTException.ExceptionHelper.RecordException(ea, "RSM_RefundmentBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据AE使用明细客户端返回的数据库通用结果，获取此Model的实例对象集合
        /// </summary>
        /// <param name="table">数据库通用结果</param>
        /// <returns>如果失败，返回为空（null)，否则，返回此表Model的实例对象集合</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Only failures outside the per-row conversion reach this catch, such as a null table.
            // Row-level failures are absorbed by the single-row method.
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to convert is left out instead of stopping the loop.
                    // The list length can therefore be less than the row count; for example,
                    // 3 rows with one bad row give [bill, bill].
                    if (RefundmentBill.AE_GetModelInstance(row) is RefundmentBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ea)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ea, "RSM_RefundmentBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据AE使用明细客户端返回的数据库通用结果，获取此Model的实例对象集合
        /// </summary>
        /// <param name="table">数据库通用结果</param>
        /// <returns>如果失败，返回为空（null)，否则，返回此表Model的泛型的实例对象集合</returns>
        public static IList<RefundmentBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload, but it returns a typed list. A null table
                // lands in the catch and returns null.
                IList<RefundmentBill> list = new List<RefundmentBill>();
                foreach (DataRow row in table.Rows)
                {
                    // Failed rows are again left out, so a List<RefundmentBill> can be shorter
                    // than the table.
                    if (RefundmentBill.AE_GetModelInstance(row) is RefundmentBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ea)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ea, "RSM_RefundmentBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region Generator Region

        public override string AE_GetInsertSqlString()
        {
            // Lists 57 columns, each with an @name equal to its column name. Adding, removing or
            // renaming a column means changing this list, the VALUES list and the parameter array
            // together, or the command fails on a missing or extra parameter. The list includes
            // PoundageAmount, which the row loader does not read.
            return
            "INSERT INTO [RSM_RefundmentBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[CustomerCode],[Acc4CustomerName],[Acc4CustomerPhone],[Acc4CustomerGroupSpecCode],[Acc4CustomerGroupSpecName],[Acc4CustomerGroupPreGatheringLimited],[Acc4CustomerGroupRechargePointRate],[Acc4CustomerGroupSpecCodeAfterCheck],[Acc4CustomerGroupSpecNameAfterCheck],[PaymentModeEnumItemCode],[CustomerChargeUser],[TicketsRemark],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[Amount],[EPAFileRootPath],[ModeStyle],[ICCardCode],[ICCardOpertateCommit],[Sys4CorporateStatus],[Acc4RechargePoint],[IsComputePoint],[Description],[CustomerChargeUserPhone],[Acc4AccountBalance],[PoundageAmount],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark],[IsInvoiced]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@CustomerCode,@Acc4CustomerName,@Acc4CustomerPhone,@Acc4CustomerGroupSpecCode,@Acc4CustomerGroupSpecName,@Acc4CustomerGroupPreGatheringLimited,@Acc4CustomerGroupRechargePointRate,@Acc4CustomerGroupSpecCodeAfterCheck,@Acc4CustomerGroupSpecNameAfterCheck,@PaymentModeEnumItemCode,@CustomerChargeUser,@TicketsRemark,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@Amount,@EPAFileRootPath,@ModeStyle,@ICCardCode,@ICCardOpertateCommit,@Sys4CorporateStatus,@Acc4RechargePoint,@IsComputePoint,@Description,@CustomerChargeUserPhone,@Acc4AccountBalance,@PoundageAmount,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark,@IsInvoiced)";
        }

        /// <summary>
        /// 得到“Insert语句”的需要的参数集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters are matched by name, not position, so their order need not follow the
            // column list. CheckUserCode and TicketsRemark are the only strings where null is
            // turned into DBNull.Value; a SqlParameter whose Value is null is treated as not
            // supplied. All other strings start as string.Empty and are passed as they are.
            return new SqlParameter[] { 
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
            new SqlParameter("CustomerCode", mCustomerCode), 
            new SqlParameter("Acc4CustomerName", mAcc4CustomerName), 
            new SqlParameter("Acc4CustomerPhone", mAcc4CustomerPhone), 
            new SqlParameter("Acc4CustomerGroupSpecCode", mAcc4CustomerGroupSpecCode), 
            new SqlParameter("Acc4CustomerGroupSpecName", mAcc4CustomerGroupSpecName), 
            new SqlParameter("Acc4CustomerGroupPreGatheringLimited", mAcc4CustomerGroupPreGatheringLimited), 
            new SqlParameter("Acc4CustomerGroupRechargePointRate", mAcc4CustomerGroupRechargePointRate), 
            new SqlParameter("Acc4CustomerGroupSpecCodeAfterCheck", mAcc4CustomerGroupSpecCodeAfterCheck), 
            new SqlParameter("Acc4CustomerGroupSpecNameAfterCheck", mAcc4CustomerGroupSpecNameAfterCheck), 
            new SqlParameter("PaymentModeEnumItemCode", mPaymentModeEnumItemCode), 
            new SqlParameter("CustomerChargeUser", mCustomerChargeUser), 

            (mTicketsRemark == null) ? new SqlParameter("TicketsRemark", DBNull.Value) : new SqlParameter("TicketsRemark", mTicketsRemark), 

            new SqlParameter("DebitAccountCode", mDebitAccountCode), 
            new SqlParameter("Acc4DebitAccountName", mAcc4DebitAccountName), 
            new SqlParameter("CreditAccountCode", mCreditAccountCode), 
            new SqlParameter("Acc4CreditAccountName", mAcc4CreditAccountName), 
            new SqlParameter("Amount", mAmount), 
            new SqlParameter("EPAFileRootPath", mEPAFileRootPath), 
            new SqlParameter("ModeStyle", mModeStyle), 
            new SqlParameter("ICCardCode", mICCardCode), 
            new SqlParameter("ICCardOpertateCommit", mICCardOpertateCommit), 
            new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus), 
            new SqlParameter("Acc4RechargePoint", mAcc4RechargePoint), 
            new SqlParameter("IsComputePoint", mIsComputePoint), 
            new SqlParameter("Description", mDescription), 
            new SqlParameter("CustomerChargeUserPhone", mCustomerChargeUserPhone), 
            new SqlParameter("Acc4AccountBalance", mAcc4AccountBalance), 
            new SqlParameter("PoundageAmount", mPoundageAmount), 
            new SqlParameter("Sys4EditVersion", mSys4EditVersion), 
            new SqlParameter("IsCashierCheck", mIsCashierCheck), 
            new SqlParameter("CashierCheckRemark", mCashierCheckRemark), 
                new SqlParameter("IsInvoiced", mIsInvoiced)
            };
        }

        /// <summary>
        /// Built on AE_GetPrimaryKeySqlString, so the WHERE clause stays the same as the key used
        /// elsewhere.
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Must be executed with AE_GetPrimaryKeySqlParameters. For Code "RB001" the text is
            // Delete From [RSM_RefundmentBill] Where [Code]=@PK_Code with PK_Code = "RB001", which
            // removes every row carrying that code; Id is not part of the key.
            return string.Format("Delete From [RSM_RefundmentBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // mCode is read when this is called, so changing Code after building the delete text
            // still changes which row is targeted.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // The parameter name PK_Code is kept separate from the insert's Code name, so key and
            // data parameters cannot collide when both appear in one command.
            return "[Code]=@PK_Code";
        }

        #endregion

        #endregion

        #region Properties Region

        #region 退款客户名称

        /// <summary>
        /// Shown by ToString and by the focus-item title. Marked not nullable, and the loader turns
        /// a NULL column into an empty string through ToString.
        /// </summary>
        private string mAcc4CustomerName = string.Empty;

        /// <summary>
        /// 退款客户名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "退款客户名称")]
        [ModelPropertyDataAttribute(DefaultValue = "" , IsAllowNull = false, DataLength = 100)]
        public string Acc4CustomerName
        {
            set
            {
                mAcc4CustomerName = value;
            }
            get
            {
                return mAcc4CustomerName;
            }
        }
        #endregion

        #region 退款客户电话

        private string mAcc4CustomerPhone = string.Empty;

        /// <summary>
        /// 退款客户电话
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "退款客户电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerPhone
        {
            set
            {
                mAcc4CustomerPhone = value;
            }
            get
            {
                return mAcc4CustomerPhone;
            }
        }
        #endregion

        #region 退款金额

        /// <summary>
        /// The edit attributes allow negative values with two decimal places, and the amount is
        /// flagged for server-side validation on red-reversal checks.
        /// </summary>
        private decimal mAmount = 0.00m;

        /// <summary>
        /// 退款金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "退款金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public decimal Amount
        {
            set
            {
                mAmount = value;
            }
            get
            {
                return mAmount;
            }
        }
        #endregion

        #region PoundageAmount

        /// <summary>
        /// This field has no public property and nothing in this class assigns it, so it stays 0.00
        /// and reaches the database only through the insert parameters.
        /// </summary>
        private decimal mPoundageAmount = 0.00m;

        #endregion

        #region 出账科目编号

        /// <summary>
        /// The account the refund is paid out of. Its edit control lists CashAndBank accounts of
        /// the bill's own shop and writes the chosen account's full name into
        /// Acc4CreditAccountName. The delete-check condition blocks removing an account while
        /// unchecked refund slips of the same shop still reference it.
        /// </summary>
        private string mCreditAccountCode = string.Empty;

        /// <summary>
        /// 出账科目编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出账科目编号")]
        [ModelPropertyDataAttribute(IsAllowNull=false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_RefundmentBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的退款单与当前科目关联，不可删除。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4CreditAccountName", AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.Out)]
        public string CreditAccountCode
        {
            set
            {
                mCreditAccountCode = value;
            }
            get
            {
                return mCreditAccountCode;
            }
        }
        #endregion

        #region 出账科目名称

        /// <summary>
        /// Filled by the CreditAccountCode selector through its Extend_PropertyName setting, so it
        /// is meant to change together with that code.
        /// </summary>
        private string mAcc4CreditAccountName = string.Empty;

        /// <summary>
        /// 出账科目名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出账科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CreditAccountName
        {
            set
            {
                mAcc4CreditAccountName = value;
            }
            get
            {
                return mAcc4CreditAccountName;
            }
        }
        #endregion

        #region 预存账款科目编号

        /// <summary>
        /// The prepaid-balance account debited by the refund. It has the same reference update and
        /// delete-check condition as CreditAccountCode, but no edit-control attribute of its own.
        /// </summary>
        private string mDebitAccountCode = string.Empty;

        /// <summary>
        /// 预存账款科目编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预存账款科目编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [RSM_RefundmentBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的退款单与当前科目关联，不可删除。")]
        public string DebitAccountCode
        {
            set
            {
                mDebitAccountCode = value;
            }
            get
            {
                return mDebitAccountCode;
            }
        }
        #endregion

        #region 预存账款科目名称

        /// <summary>
        /// Holds the prepaid-balance account's name next to its code, loaded and inserted with it.
        /// </summary>
        private string mAcc4DebitAccountName = string.Empty;

        /// <summary>
        /// 预存账款科目名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "预存账款科目名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4DebitAccountName
        {
            set
            {
                mAcc4DebitAccountName = value;
            }
            get
            {
                return mAcc4DebitAccountName;
            }
        }
        #endregion

        #region 客方经手人员

        /// <summary>
        /// The person on the customer's side who handled the refund, required (IsAllowNull false)
        /// and edited as plain text.
        /// </summary>
        private string mCustomerChargeUser = string.Empty;

        /// <summary>
        /// 客方经手人员
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "客方经手人员")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull=false, DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerChargeUser
        {
            set
            {
                mCustomerChargeUser = value;
            }
            get
            {
                return mCustomerChargeUser;
            }
        }
        #endregion

        #region 客方经手人员电话

        /// <summary>
        /// Optional phone number for the customer-side contact above, limited to 100 characters.
        /// </summary>
        private string mCustomerChargeUserPhone = string.Empty;

        /// <summary>
        /// 客方经手人员电话
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "客方经手人员电话")]
        [ModelPropertyDataAttribute(DataLength = 100, DefaultValue = "")]
        [EMSModelEditControl4DXTextEdit]
        public string CustomerChargeUserPhone
        {
            set
            {
                mCustomerChargeUserPhone = value;
            }
            get
            {
                return mCustomerChargeUserPhone;
            }
        }
        #endregion

        #region 退款客户编号

        /// <summary>
        /// Links to CRM_Customer. The attributes make it uneditable once the bill is being updated,
        /// and they keep pushing the selected customer's data into the model while the bill is
        /// unchecked. A customer cannot be deleted while unchecked refund slips still reference it.
        /// </summary>
        private string mCustomerCode = string.Empty;

        /// <summary>
        /// 退款客户编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "退款客户编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Customer")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Customer", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的退款单引用当前客户，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTSltCustomer(IsAllwaysPushModelWhenBillUnCheck = true)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public string CustomerCode
        {
            set
            {
                mCustomerCode = value;
            }
            get
            {
                return mCustomerCode;
            }
        }
        #endregion

        #region 支付方式

        /// <summary>
        /// Holds an item code from the enum list with spec code Finance_PaymentMode. Empty is not
        /// offered in the selector and the column is not nullable.
        /// </summary>
        private string mPaymentModeEnumItemCode = string.Empty;

        /// <summary>
        /// 支付方式
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "支付方式")]
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的退款单引用当前配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbEnumItems( IsContainEmpty = false, SpecCode = "Finance_PaymentMode")]
        public string PaymentModeEnumItemCode
        {
            set
            {
                mPaymentModeEnumItemCode = value;
            }
            get
            {
                return mPaymentModeEnumItemCode;
            }
        }
        #endregion

        #region 票据信息

        /// <summary>
        /// Holds up to 500 characters. It is one of the two strings whose null value is sent to the
        /// database as NULL; the loader itself never produces null here.
        /// </summary>
        private string mTicketsRemark = string.Empty;

        /// <summary>
        /// 票据信息
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "票据信息")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 500)]
        [EMSModelEditControl4DXTextEdit]
        public string TicketsRemark
        {
            set
            {
                mTicketsRemark = value;
            }
            get
            {
                return mTicketsRemark;
            }
        }
        #endregion

        #region 已开发票

        /// <summary>
        /// Defaults to false and is edited through a check box. It is the last column in both the
        /// loader and the insert list.
        /// </summary>
        private bool mIsInvoiced = false;

        /// <summary>
        /// 已开发票
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "已开发票")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        [EMSModelEditControl4DXCheckEdit]
        public bool IsInvoiced
        {
            set
            {
                mIsInvoiced = value;
            }
            get
            {
                return mIsInvoiced;
            }
        }
        #endregion

        #region 详细说明

        /// <summary>
        /// Free text of up to 1000 characters, edited in a memo control rather than a single-line
        /// box.
        /// </summary>
        private string mDescription = string.Empty;

        /// <summary>
        /// 详细说明
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "详细说明")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 1000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description
        {
            set
            {
                mDescription = value;
            }
            get
            {
                return mDescription;
            }
        }
        #endregion

        #region 审核前的客户所属分组编号

        /// <summary>
        /// Holds the customer's group code as it was before the bill was checked. The pair ending
        /// in AfterCheck holds the group the customer moved to, so comparing the two shows whether
        /// checking changed the group.
        /// </summary>
        private string mAcc4CustomerGroupSpecCode = string.Empty;

        /// <summary>
        /// 审核前的客户所属分组编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "审核前的客户所属分组编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerGroupSpecCode
        {
            set
            {
                mAcc4CustomerGroupSpecCode = value;
            }
            get
            {
                return mAcc4CustomerGroupSpecCode;
            }
        }
        #endregion

        #region 审核前的客户所属分组名称

        private string mAcc4CustomerGroupSpecName = string.Empty;

        /// <summary>
        /// 审核前的客户所属分组名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "审核前的客户所属分组名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerGroupSpecName
        {
            set
            {
                mAcc4CustomerGroupSpecName = value;
            }
            get
            {
                return mAcc4CustomerGroupSpecName;
            }
        }
        #endregion

        #region 审核时客户分组要求至少预存的金额

        /// <summary>
        /// Holds the minimum prepaid amount the customer's group required at check time, so later
        /// changes to the group do not alter what this bill recorded.
        /// </summary>
        private decimal mAcc4CustomerGroupPreGatheringLimited = 0;

        /// <summary>
        /// 审核时客户分组要求至少预存的金额
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "审核时客户分组要求至少预存的金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal Acc4CustomerGroupPreGatheringLimited
        {
            set
            {
                mAcc4CustomerGroupPreGatheringLimited = value;
            }
            get
            {
                return mAcc4CustomerGroupPreGatheringLimited;
            }
        }
        #endregion

        #region 审核时客户分组储值积分变动系数

        /// <summary>
        /// Holds the group's recharge-point rate as it stood at check time, kept as decimal next to
        /// the long point total in Acc4RechargePoint.
        /// </summary>
        private decimal mAcc4CustomerGroupRechargePointRate = 0;

        /// <summary>
        /// 审核时客户分组储值积分变动系数
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "审核时客户分组储值积分变动系数")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public decimal Acc4CustomerGroupRechargePointRate
        {
            set
            {
                mAcc4CustomerGroupRechargePointRate = value;
            }
            get
            {
                return mAcc4CustomerGroupRechargePointRate;
            }
        }
        #endregion

        #region 审核后客户分组变动到的新的编号，如果有变化的

        /// <summary>
        /// Empty by default; set to the customer's new group code when checking moved the customer
        /// to another group.
        /// </summary>
        private string mAcc4CustomerGroupSpecCodeAfterCheck = string.Empty;

        /// <summary>
        /// 审核后客户分组变动到的新的编号，如果有变化的
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "审核后客户分组变动到的新的编号，如果有变化的")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerGroupSpecCodeAfterCheck
        {
            set
            {
                mAcc4CustomerGroupSpecCodeAfterCheck = value;
            }
            get
            {
                return mAcc4CustomerGroupSpecCodeAfterCheck;
            }
        }
        #endregion

        #region 审核后客户分组变动到的新的名称，如果有变化的

        /// <summary>
        /// Holds the display name of the group code above, loaded and inserted with it.
        /// </summary>
        private string mAcc4CustomerGroupSpecNameAfterCheck = string.Empty;

        /// <summary>
        /// 审核后客户分组变动到的新的名称，如果有变化的
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "审核后客户分组变动到的新的名称，如果有变化的")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4CustomerGroupSpecNameAfterCheck
        {
            set
            {
                mAcc4CustomerGroupSpecNameAfterCheck = value;
            }
            get
            {
                return mAcc4CustomerGroupSpecNameAfterCheck;
            }
        }
        #endregion

        #region 退款类型

        /// <summary>
        /// A plain int with no edit control or value list here, so the meaning of each value is
        /// defined outside this class.
        /// </summary>
        private int mModeStyle = 0;

        /// <summary>
        /// 退款类型
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "退款类型")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public Int32 ModeStyle
        {
            set
            {
                mModeStyle = value;
            }
            get
            {
                return mModeStyle;
            }
        }
        #endregion

        #region IC卡卡号

        /// <summary>
        /// Holds the IC card number as text of up to 100 characters.
        /// </summary>
        private string mICCardCode = string.Empty;

        /// <summary>
        /// IC卡卡号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "IC卡卡号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string ICCardCode
        {
            set
            {
                mICCardCode = value;
            }
            get
            {
                return mICCardCode;
            }
        }
        #endregion

        #region IC卡操作完成

        /// <summary>
        /// Defaults to false and is loaded from a bit column, so a NULL there makes the whole row
        /// fail to load.
        /// </summary>
        private bool mICCardOpertateCommit = false;

        /// <summary>
        /// IC卡操作完成
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "IC卡操作完成")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool ICCardOpertateCommit
        {
            set
            {
                mICCardOpertateCommit = value;
            }
            get
            {
                return mICCardOpertateCommit;
            }
        }
        #endregion

        #region 储值积分

        /// <summary>
        /// Declared as long, so its column must unbox as Int64 in the loader.
        /// </summary>
        private long mAcc4RechargePoint = 0;

        /// <summary>
        /// 储值积分
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "储值积分")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public long Acc4RechargePoint
        {
            set
            {
                mAcc4RechargePoint = value;
            }
            get
            {
                return mAcc4RechargePoint;
            }
        }
        #endregion

        #region 是否核算积分

        /// <summary>
        /// Unlike the other flags it starts as true, so a slip built with the constructor takes
        /// part in point calculation unless this is cleared.
        /// </summary>
        private bool mIsComputePoint = true;

        /// <summary>
        /// 是否核算积分
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否核算积分")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsComputePoint
        {
            set
            {
                mIsComputePoint = value;
            }
            get
            {
                return mIsComputePoint;
            }
        }
        #endregion

        #region 账户结余

        /// <summary>
        /// Stored as text up to 100 characters, not as a decimal, so no numeric formatting or
        /// arithmetic is applied to it in this class.
        /// </summary>
        private string mAcc4AccountBalance = string.Empty;

        /// <summary>
        /// 账户结余
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "账户结余")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4AccountBalance
        {
            set
            {
                mAcc4AccountBalance = value;
            }
            get
            {
                return mAcc4AccountBalance;
            }
        }
        #endregion

        #region 出纳对账

        /// <summary>
        /// The cashier reconciliation flag, false by default and unboxed directly from a bit column
        /// when loading.
        /// </summary>
        private bool mIsCashierCheck = false;

        /// <summary>
        /// 出纳对账
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出纳对账")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsCashierCheck
        {
            set
            {
                mIsCashierCheck = value;
            }
            get
            {
                return mIsCashierCheck;
            }
        }
        #endregion

        #region 出纳对账备注

        /// <summary>
        /// Holds up to 200 characters for the cashier reconciliation note; a NULL column loads as
        /// an empty string.
        /// </summary>
        private string mCashierCheckRemark = string.Empty;

        /// <summary>
        /// 出纳对账备注
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "出纳对账备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 200)]
        public string CashierCheckRemark
        {
            set
            {
                mCashierCheckRemark = value;
            }
            get
            {
                return mCashierCheckRemark;
            }
        }
        #endregion

        #endregion
    }
}
