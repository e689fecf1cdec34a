/*
 * Models a transfer bill (调拨单) stored in table INM_AllocateBill. It adds outgoing and incoming
 * storehouse codes and shop codes to the common fields inherited from Bill. Loading goes through
 * AE_GetModelInstance(DataRow), which fills one object from named columns; the two DataTable
 * overloads call it once per row. Saving and deleting use paired methods: an insert SQL string
 * with its parameter array, and a delete string whose WHERE clause comes from
 * AE_GetPrimaryKeySqlString. That clause must be bound with AE_GetPrimaryKeySqlParameters, and
 * both key on Code. OnNewDetail appends AllocateBillDetail rows to the inherited Details
 * collection.
 */
using System;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.INM
{
    /// <summary>
    /// The ModelDataAttribute binds this class to INM_AllocateBill. All SQL text below uses that
    /// table name literally, so renaming the table means editing both places.
    /// </summary>
    [Serializable]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_AllocateBill", TableDescription = "调拨单")]
    public class AllocateBill : Bill
    {
        /// <summary>
        /// Leaves every field at its initializer. AE_GetModelInstance starts from this constructor
        /// and then overwrites the fields from a row.
        /// </summary>
        public AllocateBill() { }

        //===================================================================================================
        private string mFromStorehouseEnumItemCode = string.Empty;
        /// <summary>
        /// Starts as empty rather than null, matching DefaultValue = "" on the property below.
        /// </summary>
        private string mToStorehouseEnumItemCode = string.Empty;
        /// <summary>
        /// Starts at 0, matching DefaultValue = 0 on FromShopCode.
        /// </summary>
        private long mFromShopCode = 0;
        private long mToShopCode = 0;

        //===================================================================================================
        /// <summary>
        /// 调出仓库
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "调出仓库")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec"
            , CheckConditions = "[IsChecked]='0'"
            , Reason4NotAllowedDelete = "尚有未审核的调拨单引用了当前仓库，不可删除。"
        )]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string FromStorehouseEnumItemCode
        {
            // Stores the value unchanged. The length of 100 and the not-null setting declared in
            // ModelPropertyData are not applied in this setter.
            set { mFromStorehouseEnumItemCode = value; }
            get { return mFromStorehouseEnumItemCode; }
        }

        /// <summary>
        /// 调入仓库
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "调入仓库")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_MaterialStoreHouseSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_MaterialStoreHouseSpec"
            , CheckConditions = "[IsChecked]='0'"
            , Reason4NotAllowedDelete = "尚有未审核的调拨单引用了当前仓库，不可删除。"
        )]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ToStorehouseEnumItemCode
        {
            // Carries the same reference-table and delete-check attributes as the outgoing
            // storehouse. The condition [IsChecked]='0' means only unchecked transfer bills count
            // as references.
            set { mToStorehouseEnumItemCode = value; }
            get { return mToStorehouseEnumItemCode; }
        }

        /// <summary>
        /// 调出门店
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "调出门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public long FromShopCode
        {
            // Declared as long, while the inherited ShopCode is read as Int32 in
            // AE_GetModelInstance. The two shop code kinds are not interchangeable without a
            // conversion.
            set { mFromShopCode = value; }
            get { return mFromShopCode; }
        }

        /// <summary>
        /// 调入门店
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "调入门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public long ToShopCode
        {
            set { mToShopCode = value; }
            get { return mToShopCode; }
        }

        /// <summary>
        /// 添加一个明细对象
        /// </summary>
        /// <returns></returns>
        public override bool OnNewDetail()
        {
            // The base class decides whether a detail may be added. If it refuses, nothing is
            // appended and false is returned.
            if (!base.OnNewDetail())
                return false;

            // The detail is created as the type specific to this bill, so Details holds
            // AllocateBillDetail objects.
            AllocateBillDetail v_detail = new AllocateBillDetail();
            // DataEditBegin is called before the detail is added, so it enters Details already in
            // edit state.
            v_detail.DataEditBegin();
            this.Details.Add(v_detail);

            return true;
        }

        /// <summary>
        /// 返回对象信息
        /// </summary>
        /// <returns>对象信息</returns>
        public override string ToString()
        {
            // Joins Code, BusiDate and Remark with slashes. For example, Code "DB01" with an empty
            // Remark gives "DB01/<BusiDate text>/", which ends in a trailing slash.
            return string.Format("{0}/{1}/{2}", Code, BusiDate, Remark);
        }

        /// <summary>
        /// 提供单据附件的主目录路径的构建功能
        /// </summary>
        /// <returns>单据附件的主目录路径</returns>
        public override string OnBuildEPAFileRootPath()
        {
            // Builds the path from the month of Sys4CreateTime, not of BusiDate. A bill with Code
            // "DB01" created in March becomes "/业务单据/调拨单/<year>-03/DB01", so changing
            // Sys4CreateTime moves the folder.
            return string.Format("/业务单据/{0}/{1}/{2}", "调拨单", Sys4CreateTime.ToString("yyyy-MM"), Code);
        }

        /// <summary>
        /// 提供协同任务的任务标题的构建功能
        /// </summary>
        /// <returns>协同任务的任务标题</returns>
        public override string OnBuildUserFocusItemTilte()
        {
            // Example: Code "DB01" yields "[调拨单]DB01".
            return string.Format("[{0}]{1}", "调拨单", Code);
        }

        /// <summary>
        /// 成熟期前保留方法
        /// 依据DataRow对象创建并返回一个业务对象
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>一个业务对象</returns>
        public static AllocateBill AE_GetModelInstance(System.Data.DataRow row)
        {
            // Any failure while reading columns is recorded and turned into a null return, so
            // callers must check for null. Most columns use direct casts or unboxing, which throw
            // on DBNull or on a mismatched stored type. Only CheckUserCode, PrintCounter and
            // ShopCode go through a DBNull test or StoneConvert.
            try
            {
                AllocateBill mi = new AllocateBill();
                // Marks the object as loaded from an existing row rather than a new one.
                mi.IsNew = false;
                // Parses Id from its text form. Malformed text throws and ends in the null return.
                mi.Id = new Guid(row["Id"].ToString());
                mi.Code = row["Code"].ToString();
                mi.BusiDate = (System.DateTime)row["BusiDate"];
                mi.ChargeUserCode = row["ChargeUserCode"].ToString();
                mi.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                // A NULL CheckUserCode becomes an empty string, not null, before the property is
                // set.
                if (row["CheckUserCode"] == System.DBNull.Value)
                {
                    mi.CheckUserCode = string.Empty;
                }
                else
                {
                    // StoneConvert is given null as its fallback argument.
                    mi.CheckUserCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<string>(row["CheckUserCode"], null);
                }
                mi.Acc4CheckUserName = row["Acc4CheckUserName"].ToString();
                mi.Remark = row["Remark"].ToString();
                // PrintCounter is converted to Int16 with 0 as the fallback argument.
                mi.PrintCounter = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int16>(row["PrintCounter"], 0);
                mi.CanUpdate = (bool)(row["CanUpdate"]);
                mi.CanDelete = (bool)(row["CanDelete"]);
                mi.IsChecked = (bool)(row["IsChecked"]);
                mi.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Sys4CheckTime is kept as text via ToString. A NULL column gives an empty string,
                // because DBNull.ToString returns "".
                mi.Sys4CheckTime = row["Sys4CheckTime"].ToString();
                mi.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                mi.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                mi.Sys4LastUpdateUserCode = row["Sys4LastUpdateUserCode"].ToString();
                mi.Acc4Sys4LastUpdateUserName = row["Acc4Sys4LastUpdateUserName"].ToString();
                // An unboxing cast to long succeeds only if the column value is boxed as a 64-bit
                // integer. A value boxed as Int32, or a NULL, throws InvalidCastException, and the
                // row yields null.
                mi.Sys4Version = (long)(row["Sys4Version"]);
                mi.IsMatchedByPaperBill = (bool)(row["IsMatchedByPaperBill"]);
                mi.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                mi.Sys4ProduceBancCiCode = row["Sys4ProduceBancCiCode"].ToString();
                mi.Sys4ProduceBancCiName = row["Sys4ProduceBancCiName"].ToString();
                mi.Sys4ProduceGroupId = row["Sys4ProduceGroupId"].ToString();
                mi.Sys4ProduceGroupName = row["Sys4ProduceGroupName"].ToString();
                // Unboxes the value directly as long, with the same exact-type requirement as
                // Sys4Version.
                mi.FromShopCode = (long)(row["FromShopCode"]);
                mi.FromStorehouseEnumItemCode = row["FromStorehouseEnumItemCode"].ToString();
                mi.ToShopCode = (long)(row["ToShopCode"]);
                mi.ToStorehouseEnumItemCode = row["ToStorehouseEnumItemCode"].ToString();
                mi.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                // These two are unboxed as int and need 32-bit column values.
                mi.Sys4CorporateStatus = (int)(row["Sys4CorporateStatus"]);
                mi.Sys4EditVersion = (int)(row["Sys4EditVersion"]);
                return mi;
            }
            catch (Exception err)
            {
                // The tag names the table and method so the recorded exception can be traced to
                // this loader.
                ExceptionHelper.RecordException(err, "INM_AllocateBill.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 成熟期前保留方法
        /// 依据DataTable对象创建并返回一个业务对象ArrayList集合
        /// </summary>
        /// <param name="table">数据表格</param>
        /// <returns>一个业务对象ArrayList集合</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                // Collects the loaded bills in a non-generic list.
                System.Collections.ArrayList mis = new System.Collections.ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // The pattern test skips rows whose load returned null. A table of 5 rows with
                    // one bad row therefore returns 4 items, and nothing reports the skipped row.
                    if (AE_GetModelInstance(row) is AllocateBill item) mis.Add(item);
                }
                return mis;
            }
            catch (Exception err)
            {
                // Reached, for example, when table is null and table.Rows throws. The caller then
                // gets null instead of an empty list.
                ExceptionHelper.RecordException(err, "INM_AllocateBill.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        
        /// <summary>
        /// 成熟期前保留方法
        /// 依据DataTable对象创建并返回一个业务对象IList集合
        /// </summary>
        /// <param name="table">数据表格</param>
        /// <returns>一个业务对象IList集合</returns>
        public static IList<AllocateBill> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Same loop as the ArrayList overload, but it returns a typed list.
                System.Collections.Generic.IList<AllocateBill> mis = new System.Collections.Generic.List<AllocateBill>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Rows that fail to load are skipped here as well, so the count can be lower
                    // than table.Rows.Count.
                    if (AE_GetModelInstance(row) is AllocateBill item) mis.Add(item);
                }
                return mis;
            }
            catch (Exception err)
            {
                ExceptionHelper.RecordException(err, "INM_AllocateBill.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 成熟期前保留方法
        /// 获取插入命令特定格式字符串
        /// </summary>
        /// <returns>插入命令特定格式字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // Lists 32 columns. Each @name placeholder must match, by name, a parameter from
            // AE_GetInsertSqlParameters. Adding a column means editing this string, that array,
            // and AE_GetModelInstance together.
            return "INSERT INTO [INM_AllocateBill] ([Id],[Code],[BusiDate],[ChargeUserCode],[Acc4ChargeUserName],[CheckUserCode],[Acc4CheckUserName],[Remark],[PrintCounter],[CanUpdate],[CanDelete],[IsChecked],[Sys4CreateTime],[Sys4CheckTime],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4LastUpdateUserCode],[Acc4Sys4LastUpdateUserName],[Sys4Version],[IsMatchedByPaperBill],[ShopCode],[Sys4ProduceBancCiCode],[Sys4ProduceBancCiName],[Sys4ProduceGroupId],[Sys4ProduceGroupName],[FromShopCode],[FromStorehouseEnumItemCode],[ToShopCode],[ToStorehouseEnumItemCode],[EPAFileRootPath],[Sys4CorporateStatus],[Sys4EditVersion]) VALUES (@Id,@Code,@BusiDate,@ChargeUserCode,@Acc4ChargeUserName,@CheckUserCode,@Acc4CheckUserName,@Remark,@PrintCounter,@CanUpdate,@CanDelete,@IsChecked,@Sys4CreateTime,@Sys4CheckTime,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4LastUpdateUserCode,@Acc4Sys4LastUpdateUserName,@Sys4Version,@IsMatchedByPaperBill,@ShopCode,@Sys4ProduceBancCiCode,@Sys4ProduceBancCiName,@Sys4ProduceGroupId,@Sys4ProduceGroupName,@FromShopCode,@FromStorehouseEnumItemCode,@ToShopCode,@ToStorehouseEnumItemCode,@EPAFileRootPath,@Sys4CorporateStatus,@Sys4EditVersion)";
        }
        
        /// <summary>
        /// 成熟期前保留方法
        /// 获取插入命令特定格式的参数清单
        /// </summary>
        /// <returns>插入命令特定格式的参数清单</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads backing fields directly, except Sys4CreateTime and Sys4Version, which go
            // through their properties. A null mCheckUserCode is sent as DBNull.Value, so the
            // column is written as NULL; every other value is passed as it stands.
            return new SqlParameter[]{
							new SqlParameter("Id",mId),
							new SqlParameter("Code",mCode),
							new SqlParameter("BusiDate",mBusiDate),
							new SqlParameter("ChargeUserCode",mChargeUserCode),
							new SqlParameter("Acc4ChargeUserName",mAcc4ChargeUserName),
							(mCheckUserCode == null) ? new SqlParameter("CheckUserCode",DBNull.Value) : new SqlParameter("CheckUserCode",mCheckUserCode),
							new SqlParameter("Acc4CheckUserName",mAcc4CheckUserName),
							new SqlParameter("Remark",mRemark),
							new SqlParameter("PrintCounter",mPrintCounter),
							new SqlParameter("CanUpdate",mCanUpdate),
							new SqlParameter("CanDelete",mCanDelete),
							new SqlParameter("IsChecked",mIsChecked),
							new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
							new SqlParameter("Sys4CheckTime",mSys4CheckTime),
							new SqlParameter("Sys4CreateUserCode",mSys4CreateUserCode),
							new SqlParameter("Acc4Sys4CreateUserName",mAcc4Sys4CreateUserName),
							new SqlParameter("Sys4LastUpdateUserCode",mSys4LastUpdateUserCode),
							new SqlParameter("Acc4Sys4LastUpdateUserName",mAcc4Sys4LastUpdateUserName),
							new SqlParameter("Sys4Version",this.Sys4Version),
							new SqlParameter("IsMatchedByPaperBill",mIsMatchedByPaperBill),
							new SqlParameter("ShopCode",mShopCode),
							new SqlParameter("Sys4ProduceBancCiCode",mSys4ProduceBancCiCode),
							new SqlParameter("Sys4ProduceBancCiName",mSys4ProduceBancCiName),
							new SqlParameter("Sys4ProduceGroupId",mSys4ProduceGroupId),
							new SqlParameter("Sys4ProduceGroupName",mSys4ProduceGroupName),
							new SqlParameter("FromShopCode",mFromShopCode),
							new SqlParameter("FromStorehouseEnumItemCode",mFromStorehouseEnumItemCode),
							new SqlParameter("ToShopCode",mToShopCode),
							new SqlParameter("ToStorehouseEnumItemCode",mToStorehouseEnumItemCode),
							new SqlParameter("EPAFileRootPath",mEPAFileRootPath),
							new SqlParameter("Sys4CorporateStatus",mSys4CorporateStatus),
							new SqlParameter("Sys4EditVersion",mSys4EditVersion)
						};
        }
        
        /// <summary>
        /// 成熟期前保留方法
        /// 获取删除命令特定格式字符串
        /// </summary>
        /// <returns>删除命令特定格式字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [INM_AllocateBill] Where [Code]=@PK_Code". The command must be
            // given AE_GetPrimaryKeySqlParameters, or @PK_Code stays unbound.
            return string.Format("Delete From [INM_AllocateBill] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 成熟期前保留方法
        /// 重写基类方法以获取当前业务对象主键字段值构建的数据库参数对象数组
        /// </summary>
        /// <returns>主键字段值构建的数据库参数对象数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key is Code, not Id. The parameter name PK_Code must stay in step with the
            // placeholder in AE_GetPrimaryKeySqlString.
            return new SqlParameter[] {
							new SqlParameter("PK_Code",mCode)		
						};
        }

        /// <summary>
        /// 成熟期前保留方法
        /// 重写基类方法以获取主键构成字符串
        /// </summary>
        /// <returns>主键构成字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Changing the key column here also requires changing the parameter built in
            // AE_GetPrimaryKeySqlParameters.
            return "[Code]=@PK_Code";
        }
    }
}
