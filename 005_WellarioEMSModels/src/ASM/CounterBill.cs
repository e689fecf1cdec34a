/*
 * Represents a device meter-reading bill: a Bill that carries a device code, name and
 * specification, a reading type drawn from an enumeration, five readings A to E, a description and
 * an optional related job bill code. AE_GetModelInstance rebuilds a stored bill from a row,
 * filling both the inherited bill columns and the reading columns, and the table overloads repeat
 * it for each row. AE_GetInsertSqlString and AE_GetInsertSqlParameters must stay in the same
 * column order, while delete and key lookups go through Code rather than Id. Two builder methods
 * turn Code, dates and the device name into a path string and a display title.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using System.ComponentModel;

using Dalsalia.Data.Attributes;


using Dalsalia.GTException;


namespace Wellario.EMS.Models.ASM
{
    /// <summary>
    /// 设备读数单
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "ASM_CounterBill", TableDescription = "设备读数单")]
    public class CounterBill : Bill
    {
        #region 实体成员变量定义
        //设备编号
        [ModelPropertyCommon(ChinaName = "设备编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true, Client_IsFocusWhenInsert = true)]
        [EMSModelPropertyRefUpdate(RefTableName = "ASM_Assert")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "ASM_Assert", Reason4NotAllowedDelete = "尚有未审核的“设备读数单”引用当前设备，不可删除。", CheckConditions = "[IsChecked]='0'")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelEditControl4YTSltAssertAttribute]
        public string AssertCode
        {
            // Not editable after insert. Its delete-check attribute declares that an ASM_Assert
            // record still referenced by a bill matching [IsChecked]='0' cannot be deleted, with
            // the given message as the reason.
            get { return this.mAssertCode; }
            set { this.mAssertCode = value; }
        }
        //读数类型
        [ModelPropertyCommon(ChinaName = "读数类型")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "ASM_CounterBill_Style")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有未审核的“设备读数单”使用此配置数据，不可删除。", CheckConditions = "[IsChecked]='0'")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string StyleEnumItemCode
        {
            // Holds an item code from the ASM_CounterBill_Style enumeration; the same kind of
            // delete check declares that an enumeration item still used by an unchecked bill
            // cannot be removed.
            get { return this.mStyleEnumItemCode; }
            set { this.mStyleEnumItemCode = value; }
        }
        //读数Ａ
        [ModelPropertyCommon(ChinaName = "读数Ａ")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenUpdate = true)]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2)]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal CounterA
        {
            // The five readings are independent values. Their edit attributes show them with two
            // decimals, and CounterA takes the focus when a bill is updated.
            get { return this.mCounterA; }
            set { this.mCounterA = value; }
        }
        //读数Ｂ
        [ModelPropertyCommon(ChinaName = "读数Ｂ")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2)]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal CounterB
        {
            get { return this.mCounterB; }
            set { this.mCounterB = value; }
        }
        //读数Ｃ
        [ModelPropertyCommon(ChinaName = "读数Ｃ")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2)]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal CounterC
        {
            get { return this.mCounterC; }
            set { this.mCounterC = value; }
        }
        //读数Ｄ
        [ModelPropertyCommon(ChinaName = "读数Ｄ")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2)]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal CounterD
        {
            get { return this.mCounterD; }
            set { this.mCounterD = value; }
        }
        //读数Ｅ
        [ModelPropertyCommon(ChinaName = "读数Ｅ")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2)]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal CounterE
        {
            get { return this.mCounterE; }
            set { this.mCounterE = value; }
        }
        //读数说明
        [ModelPropertyCommon(ChinaName = "读数说明")]
        [EMSModelEditControl4DXMemoEdit]
        [ModelPropertyData(DefaultValue = "")]
        public string Description
        {
            // Unlike the code fields, Description declares no length limit in its attribute.
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        //相关工单编号
        [ModelPropertyCommon(ChinaName = "相关工单编号")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", Reason4NotAllowedDelete = "尚有读数单引用当前工作单，不可删除。")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelEditControl4DXTextEdit]
        public string JobBillCode
        {
            // Optional, since it lacks IsAllowNull = false. Its delete check names PPM_JobBill,
            // declaring that a job bill referenced here cannot be deleted.
            get { return this.mJobBillCode; }
            set { this.mJobBillCode = value; }
        }
        //设备名称
        [ModelPropertyCommon(ChinaName = "设备名称")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Acc4AssertName
        {
            // Acc4AssertName and Acc4AssertSpecification are copies stored on the bill and are
            // read from and written to their own columns; nothing in this class refreshes them
            // from AssertCode.
            get { return this.mAcc4AssertName; }
            set { this.mAcc4AssertName = value; }
        }
        //规格型号
        [ModelPropertyCommon(ChinaName = "规格型号")]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Acc4AssertSpecification
        {
            get { return this.mAcc4AssertSpecification; }
            set { this.mAcc4AssertSpecification = value; }
        }

        #region private membar definition
        private String mAssertCode = String.Empty;
        private String mAcc4AssertName = String.Empty;
        private String mAcc4AssertSpecification = String.Empty;
        private String mStyleEnumItemCode = String.Empty;
        /// <summary>
        /// 00.00M is zero with a scale of two, matching the two-decimal edit precision of the
        /// readings.
        /// </summary>
        private Decimal mCounterA = 00.00M;
        private Decimal mCounterB = 00.00M;
        private Decimal mCounterC = 00.00M;
        private Decimal mCounterD = 00.00M;
        private Decimal mCounterE = 00.00M;
        private String mDescription = String.Empty;

        private String mJobBillCode = String.Empty;



        #endregion
        #endregion

        public CounterBill()
        {
        }

        #region 公用属性 - 出自于IModel
        public override String ToString()
        {
            // Joins Code, device name and specification with slashes; Code CB1, name Press and
            // specification P-2 give CB1/Press/P-2. Empty fields leave adjacent slashes.
            return string.Format("{0}/{1}/{2}", this.Code, this.Acc4AssertName, this.Acc4AssertSpecification);
        }
        #endregion

        #region 公共方法
        public override String OnBuildEPAFileRootPath()
        {
            // Builds /业务单据/读数单/<yyyy-MM of Sys4CreateTime>/<Code>. The year-month segment puts
            // every bill created in the same month under one folder, so a bill created in the
            // fifth month goes under a folder whose name ends in -05.
            return String.Format("/业务单据/{0}/{1}/{2}", "读数单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        public override string OnBuildUserFocusItemTilte()
        {
            // Produces [读数单]name（date） with full-width parentheses; ToShortDateString follows the
            // current culture, so the date text can differ between machines.
            return String.Format("[{0}]{1}（{2}）", "读数单", this.Acc4AssertName, this.BusiDate.ToShortDateString());
        }
        #endregion

        #region 获取实体
        public static CounterBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                CounterBill aCounterBill = new CounterBill();
                // Marked as an existing record because it mirrors a stored row.
                aCounterBill.IsNew = false;
                aCounterBill.Id = new Guid(row["Id"].ToString());
                aCounterBill.Code = row["Code"].ToString();
                aCounterBill.BusiDate = (DateTime)row["BusiDate"];
                aCounterBill.ChargeUserCode = row["ChargeUserCode"].ToString();
                aCounterBill.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode is read as an empty string. A bill loaded this way and
                // inserted again therefore writes an empty string, not NULL; only a field that is
                // actually null takes the DBNull branch in AE_GetInsertSqlParameters.
                if (row["CheckUserCode"] == DBNull.Value)
                    aCounterBill.CheckUserCode = String.Empty;
                else
                    aCounterBill.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<String>(row["CheckUserCode"], null);
                // ToString on DBNull gives an empty string, so these text columns never come back
                // null. The direct Boolean, Int64, decimal, DateTime and Int32 casts below instead
                // throw on NULL and end in the catch.
                aCounterBill.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                aCounterBill.Remark = row["Remark"].ToString();
                // PrintCounter, and ShopCode further down, go through StoneConvert with 0 as the
                // fallback argument instead of a direct cast.
                aCounterBill.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                aCounterBill.CanUpdate = (Boolean)row["CanUpdate"];
                aCounterBill.CanDelete = (Boolean)row["CanDelete"];
                aCounterBill.IsChecked = (Boolean)row["IsChecked"];
                aCounterBill.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                aCounterBill.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                aCounterBill.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                aCounterBill.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                aCounterBill.Sys4Version = (Int64)row["Sys4Version"];
                aCounterBill.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                aCounterBill.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                aCounterBill.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                aCounterBill.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                aCounterBill.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                aCounterBill.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                aCounterBill.AssertCode = row["AssertCode"].ToString();
                aCounterBill.StyleEnumItemCode = row["StyleEnumItemCode"].ToString();
                aCounterBill.Acc4AssertName = row["Acc4AssertName"].ToString();
                aCounterBill.Acc4AssertSpecification = row["Acc4AssertSpecification"].ToString();
                aCounterBill.CounterA = (decimal)row["CounterA"];
                aCounterBill.CounterB = (decimal)row["CounterB"];
                aCounterBill.CounterC = (decimal)row["CounterC"];
                aCounterBill.CounterD = (decimal)row["CounterD"];
                aCounterBill.CounterE = (decimal)row["CounterE"];
                aCounterBill.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                aCounterBill.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text, so a NULL check time becomes an empty string
                // here.
                aCounterBill.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                aCounterBill.Description = row["Description"].ToString();
                aCounterBill.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                aCounterBill.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];


                // Read after the base and reading columns; an empty or NULL job bill column gives
                // an empty string.
                aCounterBill.JobBillCode = row["JobBillCode"].ToString();

                return aCounterBill;
            }
            catch (Exception ex)
            {
                // Failures are logged under this tag and the caller receives null.
                ExceptionHelper.RecordException(ex, "ASM_CounterBill.AE_GetModelInstance");
                return null;
            }
        }

        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList aCounterBillList = new ArrayList();
                // A row that fails is left out, as the row overload catches its own errors; only
                // an unusable table, such as a null one, reaches this catch.
                foreach (DataRow row in table.Rows)
                {
                    if (CounterBill.AE_GetModelInstance(row) is CounterBill item) aCounterBillList.Add(item);
                }
                return aCounterBillList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_CounterBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        public static IList<CounterBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<CounterBill> aCounterBillList = new List<CounterBill>();
                foreach (DataRow row in table.Rows)
                {
                    // Typed variant with the same per-row rule, so failed rows are left out here
                    // too.
                    if (CounterBill.AE_GetModelInstance(row) is CounterBill item) aCounterBillList.Add(item);
                }
                return aCounterBillList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_CounterBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 增加SQL语句
        public override string AE_GetInsertSqlString()
        {
            // 39 columns, in the same order as AE_GetInsertSqlParameters; a new column must be
            // added to both in step, including the base Bill columns listed first.
            return "INSERT INTO [ASM_CounterBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[AssertCode],[StyleEnumItemCode],[Acc4AssertName],[Acc4AssertSpecification],[CounterA],[CounterB],[CounterC],[CounterD],[CounterE],[EPAFileRootPath],[Sys4CreateTime],[Sys4CheckTime],[Description],[Sys4EditVersion],[Sys4CorporateStatus],[JobBillCode]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@AssertCode,@StyleEnumItemCode,@Acc4AssertName,@Acc4AssertSpecification,@CounterA,@CounterB,@CounterC,@CounterD,@CounterE,@EPAFileRootPath,@Sys4CreateTime,@Sys4CheckTime,@Description,@Sys4EditVersion,@Sys4CorporateStatus,@JobBillCode)";
        }
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields when this is called. CheckUserCode is the only
            // entry mapped from null to DBNull.Value; every other field is passed as it is.
            return new SqlParameter[] 
            {
  				new SqlParameter("Id",this.mId),
				new SqlParameter("Code",this.mCode),
				new SqlParameter("BusiDate",this.mBusiDate),
				new SqlParameter("ChargeUserCode",this.mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
                (this.mCheckUserCode == null) ? new SqlParameter("CheckUserCode",DBNull.Value) : new SqlParameter("CheckUserCode",this.mCheckUserCode),
				new SqlParameter("Acc4CheckUserName",this.mAcc4CheckUserName),
				new SqlParameter("Remark",this.mRemark),
				new SqlParameter("PrintCounter",this.mPrintCounter),
				new SqlParameter("CanUpdate",this.mCanUpdate),
				new SqlParameter("CanDelete",this.mCanDelete),
				new SqlParameter("IsChecked",this.mIsChecked),
				new SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
				new SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName),
				new SqlParameter("Sys4LastUpdateUserCode",this.mSys4LastUpdateUserCode),
				new SqlParameter("Acc4Sys4LastUpdateUserName",this.mAcc4Sys4LastUpdateUserName),
				new SqlParameter("Sys4Version",this.Sys4Version),
				new SqlParameter("IsMatchedByPaperBill",this.mIsMatchedByPaperBill),
				new SqlParameter("ShopCode",this.mShopCode),
				new SqlParameter("Sys4ProduceBancCiCode",this.mSys4ProduceBancCiCode),
				new SqlParameter("Sys4ProduceBancCiName",this.mSys4ProduceBancCiName),
				new SqlParameter("Sys4ProduceGroupId",this.mSys4ProduceGroupId),
				new SqlParameter("Sys4ProduceGroupName",this.mSys4ProduceGroupName),
				new SqlParameter("AssertCode",this.mAssertCode),
				new SqlParameter("StyleEnumItemCode",this.mStyleEnumItemCode),
				new SqlParameter("Acc4AssertName",this.mAcc4AssertName),
				new SqlParameter("Acc4AssertSpecification",this.mAcc4AssertSpecification),
				new SqlParameter("CounterA",this.mCounterA),
				new SqlParameter("CounterB",this.mCounterB),
				new SqlParameter("CounterC",this.mCounterC),
				new SqlParameter("CounterD",this.mCounterD),
				new SqlParameter("CounterE",this.mCounterE),
				new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
				new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
				new SqlParameter("Sys4CheckTime",this.mSys4CheckTime),
				new SqlParameter("Description",this.mDescription),
				new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
				new SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus),
				new SqlParameter("JobBillCode",this.mJobBillCode)
            };
        }
        #endregion

        #region 增加SQL语句 - 去除设计时自动生成列
        #endregion

        #region 删除SQL语句
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code through AE_GetPrimaryKeySqlString, so every row with that Code
            // matches. Run it with the PK_Code parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [ASM_CounterBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        #endregion

        #region 关键字段
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Unlike AssertNumberStatus, which is keyed by Id, this bill is keyed by Code; PK_Code
            // must match the placeholder in AE_GetPrimaryKeySqlString.
            return new SqlParameter[] {
				new SqlParameter("PK_Code", mCode)
            };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
