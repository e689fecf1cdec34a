/*
 * Defines the FAM_LoanBill entity, a Bill subtype that records an employee loan: the borrower, the
 * amount, the payment mode, and the debit and credit account codes. Static AE_GetModelInstance
 * overloads rebuild instances from query results one DataRow at a time, and the table overloads
 * collect them; a row that fails conversion is recorded through ExceptionHelper and dropped. The
 * AE_Get…Sql methods return parameterized SQL with matching SqlParameter arrays for the insert and
 * for a delete by Code. Parameter values come from backing fields, including ones inherited from
 * Bill. OnBuildEPAFileRootPath derives the attachment folder, and the property attributes
 * configure editing, reference updates and delete checks.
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
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.HRM;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 数据模型 [借款单] 实体类。此类要求和《数据模型设计》第二版 [05.F21 借款单（FAM_LoanBill）] 页命名、定义属性一一对应
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_LoanBill", TableDescription = "借款单")]
    public class LoanBill : Bill
    {
        #region 1.获取模型实例

        /// <summary>
        /// 获取当前 row 行的 DataRow 对象
        /// </summary>
        /// <param name="row">传入的行实例</param>
        public static LoanBill AE_GetModelInstance(DataRow row)
        {
            // A failed cast, bad Guid text or missing column all land in the catch. It records the
            // exception under the tag FAM_LoanBill.AE_GetModelInstance and returns null instead of
            // throwing.
            try
            {
                LoanBill aimObject = new LoanBill();
                // This marks the instance as loaded from storage. The parameterless constructor
                // leaves IsNew as the base class sets it.
                aimObject.IsNew = false;
                // The Id text must parse as a Guid. Otherwise new Guid throws a FormatException
                // and the whole row yields null.
                aimObject.Id = new Guid(row["Id"].ToString());
                aimObject.Code = row["Code"].ToString();
                // Direct casts like this need a non-null value of the exact type. A DBNull in
                // BusiDate, CanUpdate, Amount, Sys4Version or any other cast column throws
                // InvalidCastException, so the row yields null.
                aimObject.BusiDate = (DateTime)row["BusiDate"];
                aimObject.ChargeUserCode = row["ChargeUserCode"].ToString();
                aimObject.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                aimObject.CheckUserCode = row["CheckUserCode"].ToString();
                aimObject.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                aimObject.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode go through DataConvertHelper.StoneConvert with 0 as
                // the second argument rather than a direct cast.
                aimObject.PrintCounter = DataConvertHelper.StoneConvert<short>(row["PrintCounter"], 0);
                aimObject.CanUpdate = (bool)row["CanUpdate"];
                aimObject.CanDelete = (bool)row["CanDelete"];
                aimObject.IsChecked = (bool)row["IsChecked"];
                aimObject.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text. ToString on DBNull gives an empty string, so a
                // null check time becomes "" here rather than an error.
                aimObject.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                aimObject.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                aimObject.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                aimObject.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                aimObject.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                aimObject.Sys4Version = (long)row["Sys4Version"];
                aimObject.IsMatchedByPaperBill = (bool)row["IsMatchedByPaperBill"];
                aimObject.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                aimObject.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                aimObject.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                aimObject.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                aimObject.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                aimObject.LoanUserCode = row["LoanUserCode"].ToString();
                aimObject.Acc4LoanUserName = row["Acc4LoanUserName"].ToString();
                aimObject.Acc4LoanUserPhone = row["Acc4LoanUserPhone"].ToString();
                aimObject.Amount = (Decimal)row["Amount"];
                aimObject.Description = row["Description"].ToString();
                aimObject.DebitAccountCode = row["DebitAccountCode"].ToString();
                aimObject.Acc4DebitAccountName = row["Acc4DebitAccountName"].ToString();
                aimObject.CreditAccountCode = row["CreditAccountCode"].ToString();
                aimObject.Acc4CreditAccountName = row["Acc4CreditAccountName"].ToString();
                aimObject.PaymentModeEnumItemCode = row["PaymentModeEnumItemCode"].ToString();
                // These two columns are unboxed as Int32, so the database must return int for
                // them, not smallint or bigint. Likewise Sys4Version must come back as a 64-bit
                // value for the long cast.
                aimObject.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
                aimObject.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                aimObject.IsCashierCheck = (bool)row["IsCashierCheck"];
                aimObject.CashierCheckRemark = row["CashierCheckRemark"].ToString();
                return aimObject;
            }
            catch (Exception objException)
            {
                ExceptionHelper.RecordException(objException, "FAM_LoanBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 根据 DataTable 返回当前的 ArrayList 对象
        /// </summary>
        /// <param name="table">传入的数据表</param>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A null table throws on table.Rows and is caught, so the caller gets null rather than
            // an empty list. An empty table gives an empty ArrayList.
            try
            {
                ArrayList objResult = new ArrayList();
                foreach (DataRow objDataRow in table.Rows)
                {
                    // Rows for which the single-row overload returns null fail the pattern match
                    // and are skipped. The list can therefore be shorter than the table: three
                    // rows with one DBNull BusiDate give two items.
                    if (LoanBill.AE_GetModelInstance(objDataRow) is LoanBill item) objResult.Add(item);
                }
                return objResult;
            }
            catch (Exception objException)
            {
                ExceptionHelper.RecordException(objException, "FAM_LoanBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据 DataTable 返回当前的 IList<LoanBill> 对象
        /// </summary>
        /// <param name="table">传入的数据表</param>
        public static IList<LoanBill> AE_GetModelInstanceIList(DataTable table)
        {
            // This does the same conversion as the ArrayList overload but returns a typed list. A
            // null table yields null, and an empty table yields an empty List<LoanBill>.
            try
            {
                IList<LoanBill> objList = new List<LoanBill>();
                foreach (DataRow objDataRow in table.Rows)
                {
                    if (LoanBill.AE_GetModelInstance(objDataRow) is LoanBill item) objList.Add(item);
                }
                return objList;
            }
            catch (Exception objException)
            {
                ExceptionHelper.RecordException(objException, "FAM_LoanBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion 1.获取模型实例

        #region 2.操作数据库

        #region 2.1.添加

        /// <summary>
        /// 获取根据模型数据添加到数据库操作的SQL语句（使用SQL参数化查询）
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES list must stay in step with the parameter names in
            // AE_GetInsertSqlParameters and with the reads in AE_GetModelInstance. Adding a column
            // means editing all four places.
            string strSQL = @"INSERT INTO [FAM_LoanBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[LoanUserCode],[Acc4LoanUserName],[Acc4LoanUserPhone],[Amount],[Description],[DebitAccountCode],[Acc4DebitAccountName],[CreditAccountCode],[Acc4CreditAccountName],[PaymentModeEnumItemCode],[Sys4CorporateStatus],[Sys4EditVersion],[IsCashierCheck],[CashierCheckRemark]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@LoanUserCode,@Acc4LoanUserName,@Acc4LoanUserPhone,@Amount,@Description,@DebitAccountCode,@Acc4DebitAccountName,@CreditAccountCode,@Acc4CreditAccountName,@PaymentModeEnumItemCode,@Sys4CorporateStatus,@Sys4EditVersion,@IsCashierCheck,@CashierCheckRemark)";
            return strSQL;
        }

        /// <summary>
        /// 获取根据模型数据添加到数据库操作的参数项
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from backing fields: mId, mCode and the other shared columns are
            // inherited, and the loan-specific ones are declared below. Each name matches a
            // placeholder in the insert text without its @ prefix.
            SqlParameter[] objParameters = new SqlParameter[]{
			new SqlParameter("Id",mId),new SqlParameter("Code",mCode),new SqlParameter("BusiDate",mBusiDate),new SqlParameter("ChargeUserCode",mChargeUserCode),new SqlParameter("Acc4ChargeUserName",mAcc4ChargeUserName),new SqlParameter("CheckUserCode",mCheckUserCode),new SqlParameter("Acc4CheckUserName",mAcc4CheckUserName),new SqlParameter("Remark",mRemark),new SqlParameter("PrintCounter",mPrintCounter),new SqlParameter("CanUpdate",mCanUpdate),new SqlParameter("CanDelete",mCanDelete),new SqlParameter("IsChecked",mIsChecked),new SqlParameter("Sys4CreateTime",mSys4CreateTime),new SqlParameter("Sys4CheckTime",mSys4CheckTime),new SqlParameter("Sys4CreateUserCode",mSys4CreateUserCode),new SqlParameter("Acc4Sys4CreateUserName",mAcc4Sys4CreateUserName),new SqlParameter("Sys4LastUpdateUserCode",mSys4LastUpdateUserCode),new SqlParameter("Acc4Sys4LastUpdateUserName",mAcc4Sys4LastUpdateUserName),new SqlParameter("Sys4Version",mSys4Version),new SqlParameter("IsMatchedByPaperBill",mIsMatchedByPaperBill),new SqlParameter("ShopCode",mShopCode),new SqlParameter("Sys4ProduceBancCiCode",mSys4ProduceBancCiCode),new SqlParameter("Sys4ProduceBancCiName",mSys4ProduceBancCiName),new SqlParameter("Sys4ProduceGroupId",mSys4ProduceGroupId),new SqlParameter("Sys4ProduceGroupName",mSys4ProduceGroupName),new SqlParameter("LoanUserCode",mLoanUserCode),new SqlParameter("Acc4LoanUserName",mAcc4LoanUserName),new SqlParameter("Acc4LoanUserPhone",mAcc4LoanUserPhone),new SqlParameter("Amount",mAmount),new SqlParameter("Description",mDescription),new SqlParameter("DebitAccountCode",mDebitAccountCode),new SqlParameter("Acc4DebitAccountName",mAcc4DebitAccountName),new SqlParameter("CreditAccountCode",mCreditAccountCode),new SqlParameter("Acc4CreditAccountName",mAcc4CreditAccountName),new SqlParameter("PaymentModeEnumItemCode",mPaymentModeEnumItemCode),new SqlParameter("Sys4CorporateStatus",mSys4CorporateStatus),new SqlParameter("Sys4EditVersion",mSys4EditVersion),new SqlParameter("IsCashierCheck",mIsCashierCheck),new SqlParameter("CashierCheckRemark",mCashierCheckRemark)
};
            return objParameters;
        }

        #endregion 2.1.添加

        #region 2.2.删除

        /// <summary>
        /// 获取根据模型数据从数据库中删除的SQL语句（使用SQL参数化查询）
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Combined with AE_GetPrimaryKeySqlString this gives Delete From [FAM_LoanBill] Where
            // [Code]=@PK_Code. It must run with the parameters from AE_GetPrimaryKeySqlParameters,
            // and the bill is matched by Code, not by Id.
            string strSQL = String.Format("Delete From [FAM_LoanBill] Where {0}", AE_GetPrimaryKeySqlString());
            return strSQL;
        }

        /// <summary>
        /// 获取根据模型数据从数据库中删除时的参数项
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Supplies PK_Code from the current Code. The name must match @PK_Code in
            // AE_GetPrimaryKeySqlString, or the delete statement has an unbound placeholder.
            SqlParameter[] objParameters = new SqlParameter[]{
			new SqlParameter("PK_Code",mCode)
};
            return objParameters;
        }

        /// <summary>
        /// 获取根据模型数据从数据库中删除时的SQL主键子语句（使用SQL参数化查询）
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The key clause is shared by the delete statement. Any statement built from it needs
            // the PK_Code parameter supplied alongside.
            return @"[Code]=@PK_Code";
        }

        #endregion 2.2.删除

        #endregion 2.操作数据库

        #region 3.重载方法

        /// <summary>
        /// 根据模型建立附件上传服务器端的根目录（不以“/”结尾）
        /// 在附件上传服务器（EPAService）的根目录下按单据类别、创建年月建立子目录，然后在此目录下建立以 Code 字段值为名称的此单据的实例目录，用于存放每个具体单据的附件，比如：“/业务单据/借款单/2021-07/单据编号”
        /// </summary>
        public override String OnBuildEPAFileRootPath()
        {
            // The month folder comes from Sys4CreateTime formatted as yyyy-MM, not from BusiDate,
            // and the last segment is the bill Code. For example, Code JK001 gives
            // /业务单据/借款单/<year>-<month>/JK001.
            return string.Format("/业务单据/{0}/{1}/{2}", "借款单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }

        #endregion

        #region 4.属性、字段

        // 定义本模型的字段与属性
        private String mLoanUserCode = String.Empty;
        /// <summary>
        /// Acc4LoanUserName is named as the Extend_PropertyName_UserName target of the user picker
        /// on LoanUserCode. It and Acc4LoanUserPhone are both marked ALL_IsNotAllowEditWhenUpdate.
        /// </summary>
        private String mAcc4LoanUserName = String.Empty;
        private String mAcc4LoanUserPhone = String.Empty;
        /// <summary>
        /// Amount starts at 0.00M. Its edit control allows negatives at precision 2, and the model
        /// adds no range check of its own.
        /// </summary>
        private Decimal mAmount = 0.00M;
        private String mDescription = String.Empty;
        /// <summary>
        /// DebitAccountCode has a RefUpdate link to FAM_Account. Unlike CreditAccountCode it
        /// carries no delete-check or edit-control attribute.
        /// </summary>
        private String mDebitAccountCode = String.Empty;
        private String mAcc4DebitAccountName = String.Empty;
        /// <summary>
        /// Besides [IsChecked]='0', CreditAccountCode's delete-check condition compares
        /// [FAM_LoanBill].[ShopCode] with the #[RefTableName.ShopCode]# placeholder. Its picker
        /// limits accounts to CashAndBank for EMSModelSelfShopCode and names Acc4CreditAccountName
        /// as the target for the full account name.
        /// </summary>
        private String mCreditAccountCode = String.Empty;
        private String mAcc4CreditAccountName = String.Empty;
        /// <summary>
        /// PaymentModeEnumItemCode holds an item code from the Finance_PaymentMode enum spec. Its
        /// picker has no empty entry, and the column is declared non-null.
        /// </summary>
        private String mPaymentModeEnumItemCode = String.Empty;
        /// <summary>
        /// The cashier-check flag and note default to false and empty. The note allows 200
        /// characters; the other strings here allow 100, except Description at 4000.
        /// </summary>
        private Boolean mIsCashierCheck = false;
        private String mCashierCheckRemark = String.Empty;

        /// <summary>
        /// 借款员工编号
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "员工编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“借款单”与此员工关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbUsers(Extend_PropertyName_UserName = "Acc4LoanUserName", IsContainEmptyUser = true, IsExcludedLeavedUser = true, IsExcludeLockedUser = true, IsOnlyCurrentShop = true)]
        public String LoanUserCode
        {
            // The picker settings include an empty user, exclude left and locked users, and limit
            // choices to the current shop. The delete check pairs HRM_User with [IsChecked]='0'
            // and a message telling the user to check or delete such loan bills first.
            get { return mLoanUserCode; }
            set { mLoanUserCode = value; }
        }

        /// <summary>
        /// 借款金额
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "借款金额")]
        [ModelPropertyData(DefaultValue = 0.00)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Figure(IsAllowNegative = true, Precision = 2)]
        public Decimal Amount
        {
            // The server-side Server_IsValidate4CheckRed flag is set on this property. The setter
            // itself accepts any Decimal, including negative values.
            get { return mAmount; }
            set { mAmount = value; }
        }

        /// <summary>
        /// 详细说明
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "详细说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 4000)]
        [EMSModelEditControl4DXMemoEdit]
        public String Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>
        /// 支付方式
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "支付方式")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的“借款单”与此配置数据关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbEnumItems(IsContainEmpty = false, SpecCode = "Finance_PaymentMode")]
        public String PaymentModeEnumItemCode
        {
            // Reference updates and delete checks tie this code to BDC_EnumItem. The refusal
            // message asks for the unchecked loan bills to be checked or deleted first.
            get { return mPaymentModeEnumItemCode; }
            set { mPaymentModeEnumItemCode = value; }
        }

        /// <summary>
        /// 付款出账科目编号
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "付款出账科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "FAM_Account", CheckConditions = "[IsChecked]='0' and [FAM_LoanBill].[ShopCode] = #[RefTableName.ShopCode]#", Reason4NotAllowedDelete = "尚有未审核的“借款单”与此会计科目关联，请先“审核”或“删除”此类单据再进行删除操作。")]
        [EMSModelEditControl4YTCmbAccounts(IsContainEmpty = false, AccountTypes = "CashAndBank", AccountShopCodeString = "EMSModelSelfShopCode", Extend_PropertyName_AccountFullName = "Acc4CreditAccountName", AccountTypeWhenSelectDefaultAccount = AccountTypeWhenSelectDefaultAccount.Out)]
        public String CreditAccountCode
        {
            get { return mCreditAccountCode; }
            set { mCreditAccountCode = value; }
        }

        /// <summary>
        /// 员工借款科目编号
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "员工借款科目编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "FAM_Account")]
        public String DebitAccountCode
        {
            get { return mDebitAccountCode; }
            set { mDebitAccountCode = value; }
        }

        /// <summary>
        /// 员工借款科目名称
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "员工借款科目名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public String Acc4DebitAccountName
        {
            get { return mAcc4DebitAccountName; }
            set { mAcc4DebitAccountName = value; }
        }

        /// <summary>
        /// 付款出账科目名称
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "付款出账科目名称")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String Acc4CreditAccountName
        {
            get { return mAcc4CreditAccountName; }
            set { mAcc4CreditAccountName = value; }
        }

        /// <summary>
        /// 借款员工名称
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "借款员工名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public String Acc4LoanUserName
        {
            get { return mAcc4LoanUserName; }
            set { mAcc4LoanUserName = value; }
        }

        /// <summary>
        /// 借款员工电话
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "借款员工电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        public String Acc4LoanUserPhone
        {
            get { return mAcc4LoanUserPhone; }
            set { mAcc4LoanUserPhone = value; }
        }

        /// <summary>
        /// 是否出纳对账
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "出纳对账")]
        [ModelPropertyData(DefaultValue = false)]
        public Boolean IsCashierCheck
        {
            get { return mIsCashierCheck; }
            set { mIsCashierCheck = value; }
        }

        /// <summary>
        /// 出纳对账备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "出纳对账备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 200)]
        public String CashierCheckRemark
        {
            get { return mCashierCheckRemark; }
            set { mCashierCheckRemark = value; }
        }

        #endregion 属性

        #region 构造方法

        /// <summary>
        /// AE_GetModelInstance starts from this constructor and then fills every column and sets
        /// IsNew to false. Instances built directly keep the field defaults declared above.
        /// </summary>
        public LoanBill() { }

        #endregion 构造方法
    }
}
