/*
 * 资产维护单（保养、维修）：设备、维护原因、服务机构与人员、服务费用、说明；按单号存取。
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
    /// 设备维护单
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "ASM_MaintenanceBill", TableDescription = "设备维护单")]
    public class MaintenanceBill : Bill
    {
        #region 实体成员变量定义
        //设备编号
        [ModelPropertyCommon(ChinaName = "设备编号")]
        [EMSModelPropertyRefUpdate(RefTableName = "ASM_Assert")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelEditControl4YTSltAssertAttribute]
        public string AssertCode
        {
            // AssertCode is the only field in this block with a ref-update attribute, which points
            // at ASM_Assert, and with the asset-select edit control; its attribute declares 100
            // characters and IsAllowNull false. It is written to the AssertCode column on insert
            // and read back from the same column by AE_GetModelInstance(DataRow).
            get { return this.mAssertCode; }
            set { this.mAssertCode = value; }
        }
        //设备名称
        [ModelPropertyCommon(ChinaName = "设备名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Acc4AssertName
        {
            // Acc4AssertName is read by both ToString and OnBuildUserFocusItemTilte, so an empty
            // name appears as an empty segment in both strings.
            get { return this.mAcc4AssertName; }
            set { this.mAcc4AssertName = value; }
        }
        //规格型号
        [ModelPropertyCommon(ChinaName = "规格型号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4AssertSpecification
        {
            // Unlike the asset code and name, the attribute on Acc4AssertSpecification sets no
            // IsAllowNull; the value is the third slash-separated segment of ToString.
            get { return this.mAcc4AssertSpecification; }
            set { this.mAcc4AssertSpecification = value; }
        }
        //维护原因
        [ModelPropertyCommon(ChinaName = "维护原因")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelEditControl4YTCmbEnumItems(SpecCode = "ASM_MaintenanceBill_Reason")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string ReasonEnumItemCode
        {
            // Holds an enum item code; its attributes point the edit control at spec
            // ASM_MaintenanceBill_Reason and declare a ref-update link to BDC_EnumItem.
            get { return this.mReasonEnumItemCode; }
            set { this.mReasonEnumItemCode = value; }
        }
        //服务机构
        [ModelPropertyCommon(ChinaName = "服务机构")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ServiceProvider
        {
            // ServiceProvider, ServiceContactManName and ServiceContactManPhone are free text, up
            // to 100 characters by their attributes; this class applies no lookup or format check
            // to them.
            get { return this.mServiceProvider; }
            set { this.mServiceProvider = value; }
        }
        //服务人员
        [ModelPropertyCommon(ChinaName = "服务人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ServiceContactManName
        {
            get { return this.mServiceContactManName; }
            set { this.mServiceContactManName = value; }
        }
        //联系电话
        [ModelPropertyCommon(ChinaName = "联系电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ServiceContactManPhone
        {
            get { return this.mServiceContactManPhone; }
            set { this.mServiceContactManPhone = value; }
        }
        //服务费用
        [ModelPropertyCommon(ChinaName = "服务费用")]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2)]
        [ModelPropertyData(DefaultValue = 0d)]
        public Decimal ServiceFee
        {
            // Edited with 2-digit precision per its attribute; the row reader unboxes it with a
            // direct (decimal) cast, so the column must hold a decimal value and not NULL.
            get { return this.mServiceFee; }
            set { this.mServiceFee = value; }
        }
        //说明备注
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [EMSModelEditControl4DXMemoEdit]
        [ModelPropertyData(DefaultValue = "")]
        public string Description
        {
            // Unlike the other string fields, Description uses the memo edit control and declares
            // no DataLength.
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        #region private membar definition
        /// <summary>
        /// These nine fields start as empty strings or zero, so a freshly built bill never hands
        /// null for these columns to AE_GetInsertSqlParameters.
        /// </summary>
        private String mAssertCode = String.Empty;
        private String mAcc4AssertName = String.Empty;
        private String mAcc4AssertSpecification = String.Empty;
        private String mReasonEnumItemCode = String.Empty;
        private String mServiceProvider = String.Empty;
        private String mServiceContactManName = String.Empty;
        private String mServiceContactManPhone = String.Empty;
        private Decimal mServiceFee = 00.00M;
        private String mDescription = String.Empty;
        #endregion
        #endregion

        /// <summary>
        /// Sets nothing beyond the field initializers; IsNew, Id and the other inherited bill state
        /// are left to the base class, the caller or AE_GetModelInstance.
        /// </summary>
        public MaintenanceBill()
        {
        }

        #region 公用属性 - 出自于IModel
        /// <summary>
        /// Joins code, asset name and specification with slashes. For example, code MB01, name Pump
        /// and spec P-2 give "MB01/Pump/P-2", and an empty name and spec give "MB01//".
        /// </summary>
        public override String ToString()
        {
            return string.Format("{0}/{1}/{2}", this.Code, this.Acc4AssertName, this.Acc4AssertSpecification);
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// Builds the attachment root from a fixed folder, the creation month and the code: bill
        /// MB01 created in month 05 of year Y gives "/业务单据/维护单/Y-05/MB01". Sys4CreateTime must be
        /// set first, because a default DateTime formats as "0001-01".
        /// </summary>
        public override String OnBuildEPAFileRootPath()
        {
            return String.Format("/业务单据/{0}/{1}/{2}", "维护单", this.Sys4CreateTime.ToString("yyyy-MM"), this.Code);
        }
        /// <summary>
        /// Produces a title such as "[维护单]Pump（...）" from the asset name and BusiDate;
        /// ToShortDateString follows the current culture, so the date part varies by machine
        /// settings.
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            return String.Format("[{0}]{1}（{2}）", "维护单", this.Acc4AssertName, this.BusiDate.ToShortDateString());
        }
        #endregion

        #region 获取实体
        /// <summary>
        /// Copies one DataRow onto a new bill column by column, and every listed column must be
        /// present in the row. An absent column, unparsable Id text or failed unboxing cast throws
        /// inside the try; the error is recorded and the method returns null instead of a partly
        /// filled bill.
        /// </summary>
        public static MaintenanceBill AE_GetModelInstance(DataRow row)
        {
            try
            {
                MaintenanceBill aMaintenanceBill = new MaintenanceBill();
                // Marked as not new, since every value below comes from an existing row.
                aMaintenanceBill.IsNew = false;
                // Id goes through ToString, so the column may hold a Guid or its text form; NULL
                // becomes an empty string and makes the Guid constructor throw FormatException.
                aMaintenanceBill.Id = new Guid(row["Id"].ToString());
                aMaintenanceBill.Code = row["Code"].ToString();
                aMaintenanceBill.BusiDate = (DateTime)row["BusiDate"];
                aMaintenanceBill.ChargeUserCode = row["ChargeUserCode"].ToString();
                aMaintenanceBill.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode becomes an empty string here, while the insert parameters
                // send DBNull only when the field is null. A bill loaded and then inserted again
                // therefore stores "" rather than NULL.
                if (row["CheckUserCode"] == DBNull.Value)
                    aMaintenanceBill.CheckUserCode = String.Empty;
                else
                    aMaintenanceBill.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<String>(row["CheckUserCode"], null);
                aMaintenanceBill.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                aMaintenanceBill.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode go through StoneConvert with 0 as second argument
                // instead of a direct cast; the Boolean, Int64, Int32 and DateTime reads below use
                // plain unboxing casts, which throw InvalidCastException on DBNull.
                aMaintenanceBill.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                aMaintenanceBill.CanUpdate = (Boolean)row["CanUpdate"];
                aMaintenanceBill.CanDelete = (Boolean)row["CanDelete"];
                aMaintenanceBill.IsChecked = (Boolean)row["IsChecked"];
                aMaintenanceBill.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                aMaintenanceBill.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                aMaintenanceBill.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                aMaintenanceBill.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // Unboxing to Int64 requires a bigint column; an int column throws
                // InvalidCastException even when the number would fit.
                aMaintenanceBill.Sys4Version = (Int64)row["Sys4Version"];
                aMaintenanceBill.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                aMaintenanceBill.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                aMaintenanceBill.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                aMaintenanceBill.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                aMaintenanceBill.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                aMaintenanceBill.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                                aMaintenanceBill.AssertCode = row["AssertCode"].ToString();
                aMaintenanceBill.Acc4AssertName = row["Acc4AssertName"].ToString();
                aMaintenanceBill.Acc4AssertSpecification = row["Acc4AssertSpecification"].ToString();
                aMaintenanceBill.ReasonEnumItemCode = row["ReasonEnumItemCode"].ToString();
                aMaintenanceBill.ServiceProvider = row["ServiceProvider"].ToString();
                aMaintenanceBill.ServiceContactManName = row["ServiceContactManName"].ToString();
                aMaintenanceBill.ServiceContactManPhone = row["ServiceContactManPhone"].ToString();
                // Unboxing to decimal requires a decimal or money column; a float or NULL value
                // fails, and the whole row then yields null.
                aMaintenanceBill.ServiceFee = (decimal)row["ServiceFee"];
                aMaintenanceBill.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // OnBuildEPAFileRootPath formats this value as yyyy-MM; a NULL here fails the
                // whole row.
                aMaintenanceBill.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // here.
                aMaintenanceBill.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                aMaintenanceBill.Description = row["Description"].ToString();
                // Both Sys4EditVersion and Sys4CorporateStatus are unboxed as Int32, so the
                // columns must be int; bigint or NULL values fail the row.
                aMaintenanceBill.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                aMaintenanceBill.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];


                // an empty string.

                return aMaintenanceBill;
            }
            catch (Exception ex)
            {
                // The exception is recorded under a fixed tag and swallowed, so callers only see
                // null and must test for it.
                ExceptionHelper.RecordException(ex, "ASM_MaintenanceBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Runs every row through the DataRow overload and keeps only real MaintenanceBill results,
        /// so rows that fail are dropped: a 5-row table with one bad row returns 4 items. A null
        /// table throws inside the try and returns null, so null means the whole call failed and a
        /// short list means some rows did.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList aMaintenanceBillList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (MaintenanceBill.AE_GetModelInstance(row) is MaintenanceBill item) aMaintenanceBillList.Add(item);
                }
                return aMaintenanceBillList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_MaintenanceBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Uses the same loop as the ArrayList overload but returns a typed List, with the same
        /// rules: failed rows are skipped, and a failure of the whole call returns null.
        /// </summary>
        public static IList<MaintenanceBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<MaintenanceBill> aMaintenanceBillList = new List<MaintenanceBill>();
                foreach (DataRow row in table.Rows)
                {
                    // too.
                    if (MaintenanceBill.AE_GetModelInstance(row) is MaintenanceBill item) aMaintenanceBillList.Add(item);
                }
                return aMaintenanceBillList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ASM_MaintenanceBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 增加SQL语句
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [ASM_MaintenanceBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[AssertCode],[Acc4AssertName],[Acc4AssertSpecification],[ReasonEnumItemCode],[ServiceProvider],[ServiceContactManName],[ServiceContactManPhone],[ServiceFee],[EPAFileRootPath],[Sys4CreateTime],[Sys4CheckTime],[Description],[Sys4EditVersion],[Sys4CorporateStatus]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@AssertCode,@Acc4AssertName,@Acc4AssertSpecification,@ReasonEnumItemCode,@ServiceProvider,@ServiceContactManName,@ServiceContactManPhone,@ServiceFee,@EPAFileRootPath,@Sys4CreateTime,@Sys4CheckTime,@Description,@Sys4EditVersion,@Sys4CorporateStatus)";
        }
        /// <summary>
        /// Reads the backing fields directly, except Sys4Version and Sys4CreateTime, which go
        /// through their properties. CheckUserCode is the only value switched to DBNull when null;
        /// every other value is passed as it stands.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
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
				new SqlParameter("Acc4AssertName",this.mAcc4AssertName),
				new SqlParameter("Acc4AssertSpecification",this.mAcc4AssertSpecification),
				new SqlParameter("ReasonEnumItemCode",this.mReasonEnumItemCode),
				new SqlParameter("ServiceProvider",this.mServiceProvider),
				new SqlParameter("ServiceContactManName",this.mServiceContactManName),
				new SqlParameter("ServiceContactManPhone",this.mServiceContactManPhone),
				new SqlParameter("ServiceFee",this.mServiceFee),
				new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
				new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
				new SqlParameter("Sys4CheckTime",this.mSys4CheckTime),
				new SqlParameter("Description",this.mDescription),
				new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
				new SqlParameter("Sys4CorporateStatus",this.mSys4CorporateStatus)
            };
        }
        #endregion

        #region 增加SQL语句 - 去除设计时自动生成列
        #endregion

        #region 删除SQL语句
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [ASM_MaintenanceBill] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        #endregion

        #region 关键字段
        /// <summary>
        /// Reads mCode at call time, so if Code is changed after loading, the key names the new
        /// code and not the stored one.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] {
				new SqlParameter("PK_Code", mCode)
            };
        }

        /// <summary>
        /// Must use the same parameter name, PK_Code, as AE_GetPrimaryKeySqlParameters; renaming
        /// one without the other leaves the placeholder unbound.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
