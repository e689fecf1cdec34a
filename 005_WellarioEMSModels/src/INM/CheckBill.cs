/*
 * Models a stock-count bill as a Bill, adding the storehouse being counted and a count mode of
 * PackageUnit or UsedUnit. OnNewDetail lets the base class veto a new line before it appends a
 * CheckBillDetail already put in edit state. The ToString, file-root-path and focus-title
 * overrides build strings from Code, dates and Remark. AE_GetModelInstance maps one DataRow or
 * every row of a DataTable into models and returns null on failure. The insert overrides mirror
 * those columns as parameterised SQL, and delete uses a primary-key clause built on Code rather
 * than Id.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// 盘点单
    /// </summary>
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_CheckBill", TableDescription = "盘点单")]
    [Serializable]
    public class CheckBill : Bill
    {
        /// <summary>
        /// 构造
        /// </summary>
        public CheckBill()
            : base()
        {
        }

        /// <summary>
        /// 盘点仓库
        /// </summary>
        private string mStorehouseEnumItemCode = string.Empty;
        /// <summary>
        /// 库存单位
        /// </summary>
        private string mCheckMode = "PackageUnit";

        /// <summary>
        /// 盘点仓库
        /// </summary>
        [ModelPropertyCommon(ChinaName = "盘点仓库")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec", CheckConditions = "[IsChecked]='0'", Reason4NotAllowedDelete = "尚有未审核的盘点单引用了当前仓库，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelEditControl4YTCmbMaterialStoreHouses(IsContainEmpty = false, StoreHouseShopCodeString = "EMSModelSelfShopCode")]
        [EMSModelPropertyEditControl(Client_IsFocusWhenInsert = true, Client_IsFocusWhenUpdate = true, Client_IsCanShowWhenHasVersions = "3-5;3-7;5-5;5-7;V-5;V-7")]
        public string StorehouseEnumItemCode
        {
            // Required, up to 100 characters. The delete-check attribute names unchecked count
            // bills (IsChecked '0') as the references that stop deletion of a storehouse in
            // INM_MaterialStoreHouseSpec.
            get
            {
                return mStorehouseEnumItemCode;
            }
            set
            {
                mStorehouseEnumItemCode = value;
            }
        }
        /// <summary>
        /// 库存单位
        /// </summary>
        [ModelPropertyCommon(ChinaName = "库存单位")]
        [ModelPropertyData(DefaultValue = "PackageUnit", IsAllowNull = false, DataLength = 20)]
        [EMSModelEditControl4DXRadioGroup(Columns= 2, Values = new object[] { "PackageUnit", "UsedUnit" }, Descriptions = new string[] { "按照包装单位", "按照用料单位" })]
        [EMSModelPropertyEditControl(Client_IsCanShowWhenHasVersions = "3-3;3-5;3-7;5-3;5-5;5-7;V-3;V-5;V-7")]
        public string CheckMode
        {
            // Starts as PackageUnit, matching the attribute default. The radio group offers only
            // PackageUnit and UsedUnit, but the setter accepts any string, and AE_GetModelInstance
            // copies whatever the row holds.
            get
            {
                return mCheckMode;
            }
            set
            {
                mCheckMode = value;
            }
        }

        /// <summary>
        /// 新增明细
        /// </summary>
        /// <returns>操作结果</returns>
        public override bool OnNewDetail()
        {
            // The base class is asked first; if it refuses, no line is created and false goes back
            // to the caller.
            if (!base.OnNewDetail()) return false;

            CheckBillDetail newBillDetail = new CheckBillDetail();
            // DataEditBegin runs before the line joins Details, so the collection receives it
            // already in edit state.
            newBillDetail.DataEditBegin();
            Details.Add(newBillDetail);
            return true;
        }

        /// <summary>
        /// 重写ToString
        /// </summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // Joins Code, BusiDate and Remark with slashes. BusiDate uses the current culture's
            // default DateTime text, and an empty Remark leaves a trailing slash.
            return string.Format("{0}/{1}/{2}", Code, BusiDate, Remark);
        }

        /// <summary>
        /// 根据当前对象属性信息，构造日常文件系统的“文件根路径”
        /// </summary>
        /// <returns>单据文件根路径</returns>
        public override string OnBuildEPAFileRootPath()
        {
            // The folder depends on Sys4CreateTime, not BusiDate, formatted as four-digit year and
            // two-digit month. Every count bill created in the same month therefore lands under
            // one folder, in a subfolder named by its Code.
            return string.Format("/业务单据/{0}/{1}/{2}", "盘点单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        /// <summary>
        /// 构造用户关注项的标题
        /// </summary>
        /// <returns>用户关注项的标题</returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Produces the bracketed bill type followed by the code; for example, a Code of PD01
            // gives [盘点单]PD01.
            return string.Format("[{0}]{1}", "盘点单", Code);
        }

        #region Self Extend Methods

        /// <summary>
        /// 通过DataRow返回实体对象
        /// </summary>
        /// <param name="row">关联的数据源行</param>
        /// <returns>实体对象</returns>
        public static CheckBill AE_GetModelInstance(DataRow row)
        {
            // The catch below turns three kinds of failure into a null result: a DBNull in a
            // directly cast column such as BusiDate, CanUpdate, IsChecked or Sys4Version, a wrong
            // boxed type, or an invalid Id Guid.
            try
            {
                CheckBill theModel = new CheckBill();
                theModel.IsNew = false;

                theModel.Id = new Guid(row["Id"].ToString());
                theModel.Code = row["Code"].ToString();
                theModel.BusiDate = (DateTime)row["BusiDate"];
                theModel.ChargeUserCode = row["ChargeUserCode"].ToString();
                theModel.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode becomes an empty string, so a model loaded this way later
                // inserts an empty string rather than NULL. Only a field that is null is written
                // as DBNull.
                if (row["CheckUserCode"] == DBNull.Value)
                {
                    theModel.CheckUserCode = string.Empty;
                }
                else
                {
                    // Non-null values go through StoneConvert with null as the fallback argument.
                    theModel.CheckUserCode = DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }
                theModel.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                theModel.Remark = row["Remark"].ToString();
                // PrintCounter and ShopCode use StoneConvert with 0 as the fallback argument; the
                // remaining typed columns are cast directly.
                theModel.PrintCounter = DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                theModel.CanUpdate = (Boolean)row["CanUpdate"];
                theModel.CanDelete = (Boolean)row["CanDelete"];
                theModel.IsChecked = (Boolean)row["IsChecked"];
                theModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is held as text. ToString turns a DBNull into an empty string and
                // any other stored value into its ToString text.
                theModel.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                theModel.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                theModel.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                theModel.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                theModel.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                theModel.Sys4Version = (Int64)row["Sys4Version"];
                theModel.IsMatchedByPaperBill = (Boolean)row["IsMatchedByPaperBill"];
                theModel.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                theModel.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                theModel.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                theModel.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                theModel.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                // The storehouse and the CheckMode read below are the two values this class adds
                // on top of the base bill columns.
                theModel.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
                theModel.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                theModel.Sys4CorporateStatus = (Int32)row["Sys4CorporateStatus"];
                theModel.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                theModel.CheckMode = row["CheckMode"].ToString();
                return theModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_CheckBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 返回ArrayList
        /// </summary>
        /// <param name="table">源数据集</param>
        /// <returns>列表对象</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // Per-row errors are caught inside the DataRow overload, so a bad row is left out
                // instead of stopping the loop. A null table throws here, and the method
                // returns null.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CheckBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_CheckBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 返回IList
        /// </summary>
        /// <param name="table">源数据集</param>
        /// <returns>列表对象</returns>
        public static IList<CheckBill> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Typed variant with the same per-row behaviour. An empty table yields an empty
                // list.
                IList<CheckBill> list = new List<CheckBill>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is CheckBill item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_CheckBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region 获取Insert操作相关语句及变量

        /// <summary>
        /// 获取Insert语句
        /// </summary>
        /// <returns>语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Columns and placeholders must stay aligned with AE_GetInsertSqlParameters and with
            // AE_GetModelInstance. StorehouseEnumItemCode and CheckMode are the two columns added
            // by this class.
            string sql = @"INSERT INTO [INM_CheckBill] 
                           ([Id],[Code],[BusiDate],[ChargeUserCode],
                            [Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],
                            [Remark],[PrintCounter],[CanUpdate],
                            [CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],
                            [Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],
                            [Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],
                            [Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[StorehouseEnumItemCode],
                            [EPAFileRootPath],[Sys4CorporateStatus],[Sys4EditVersion],[CheckMode]) 
                           VALUES 
                           (@Id,@Code,@BusiDate,@ChargeUserCode,
                            @Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,
                            @Remark,@PrintCounter,@CanUpdate,
                            @CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,
                            @Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,
                            @Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,
                            @Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@StorehouseEnumItemCode,
                            @EPAFileRootPath,@Sys4CorporateStatus,@Sys4EditVersion,@CheckMode)";
            return sql;
        }

        /// <summary>
        /// 获取Insert参数集
        /// </summary>
        /// <returns>参数集数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter reads a backing field, mostly from the base class. CheckUserCode is
            // the only field mapped explicitly to DBNull.Value when it is null.
            SqlParameter[] paramCompiled = new SqlParameter[] { new SqlParameter("Id", mId),
                                                                new SqlParameter("Code", mCode),
                                                                new SqlParameter("BusiDate", mBusiDate),
                                                                new SqlParameter("ChargeUserCode", mChargeUserCode),
                                                                new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                                                                mCheckUserCode == null ? new SqlParameter("CheckUserCode", DBNull.Value) : new SqlParameter("CheckUserCode", mCheckUserCode),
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
                                                                new SqlParameter("StorehouseEnumItemCode", mStorehouseEnumItemCode),
                                                                new SqlParameter("EPAFileRootPath", mEPAFileRootPath),
                                                                new SqlParameter("Sys4CorporateStatus", mSys4CorporateStatus),
                                                                new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                                                                new SqlParameter("CheckMode", mCheckMode) };
            return paramCompiled;
        }

        #endregion

        #region 获取Delete操作相关语句及变量

        /// <summary>
        /// 获取Delete语句
        /// </summary>
        /// <returns>语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code, so one call removes every INM_CheckBill row sharing that Code. The
            // command also needs the parameters from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [INM_CheckBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        #endregion

        #region 获取主键相关语句

        /// <summary>
        /// 获取主键参数集合
        /// </summary>
        /// <returns>参数集</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key here is Code, not Id as in the detail class. The name PK_Code matches the
            // placeholder in AE_GetPrimaryKeySqlString.
            SqlParameter[] paramCompiled = new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
            return paramCompiled;
        }

        /// <summary>
        /// 获取主键字符串
        /// </summary>
        /// <returns>主键字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // AE_GetDeleteSqlString pairs this clause with AE_GetPrimaryKeySqlParameters, so the
            // two must change together.
            return "[Code]=@PK_Code";
        }

        #endregion

        #endregion
    }
}
