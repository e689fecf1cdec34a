/*
 * Describes one counting entry that ties a business sub-item code to a counting specification
 * code, with a rate, a required flag, a shop code and an area code, and moves it between ADO.NET
 * rows and SQL commands. Data comes in through the DataRow version of AE_GetModelInstance, which
 * fills the fields through the properties and marks the object as not new; both DataTable
 * overloads only loop over that row mapper. Data goes out through paired methods that build SQL
 * strings and parameter arrays, where every placeholder in a string must match a parameter name
 * built from the same fields. Read failures are recorded and returned as null instead of being
 * thrown.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Newtonsoft.Json;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
	/// 经营子项设备计数条目(业务模块：RSM-经营子项设备计数)
	/// </summary>
	[Serializable]
	[EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
	[EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	[ModelDataAttribute(TableName = "RSM_BusinessSubNumericAssert", TableDescription = "经营子项设备计数", DatabaseAppName = "Wellario.EMS.Models")]
	public class BusinessSubNumericAssert : EMSModelEditable
	{
		#region 基础属性定义

		/// <summary>
		/// Strings start empty rather than null because their columns are declared non-nullable
		/// with an empty default, so a new object that has not been filled in can still be
		/// inserted.
		/// </summary>
		private string mCode = string.Empty;
		private string mBusinessSubCode = string.Empty;
		private string mAssertNumberSpecCode = string.Empty;
		/// <summary>
		/// Starts at 1 to agree with the NumericRate column default, so a new entry counts
		/// one-to-one until it is changed.
		/// </summary>
		private decimal mNumericRate = 1.000000M;
		/// <summary>
		/// True matches the declared IsMustUse column default.
		/// </summary>
		private bool mIsMustUse = true;
		/// <summary>
		/// Zero matches the declared ShopCode column default.
		/// </summary>
		private int mShopCode = 0;
		private string mAreaCode = string.Empty;

		/// <summary>
		/// 连锁门店码
		/// </summary>
		[ModelPropertyCommon(ChinaName = "连锁门店")]
		[ModelPropertyData(DefaultValue = 0)]
		public int ShopCode
		{
			get
			{
				return mShopCode;
			}
			set
			{
				mShopCode = value;
			}
		}

		/// <summary>
		/// 编号，非空
		/// </summary>
		[ModelPropertyCommon(ChinaName = "编号")]
		[ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
		public string Code
		{
			get
			{
				return mCode;
			}
			set
			{
				mCode = value;
			}
		}

		/// <summary>
		/// 计数规格编号
		/// </summary>
		[ModelPropertyCommon(ChinaName = "计数规格编号")]
		[ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
		[EMSModelPropertyRefUpdate(RefTableName = "ASM_AssertNumberSpec")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "ASM_AssertNumberSpec", Reason4NotAllowedDelete = "尚有与此计数项目规格匹配的自动生产配置，不可删除。")]
		public string AssertNumberSpecCode
		{
			get
			{
				return mAssertNumberSpecCode;
			}
			set
			{
				mAssertNumberSpecCode = value;
			}
		}

		/// <summary>
		/// 经营子项编号
		/// </summary>
		[ModelPropertyCommon(ChinaName = "经营子项编号")]
		[ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
		[EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
		[EMSModelPropertyRefDelete(RefTableName = "RSM_BusinessSub", RefFieldName = "Code", DeleteStyle_IsRemoveRecord = true, RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
		public string BusinessSubCode
		{
			// The accessors do no checking; the attribute conditions above compare AreaCode with
			// the AreaCode of the RSM_BusinessSub row whose Id is referenced.
			get
			{
				return mBusinessSubCode;
			}
			set
			{
				mBusinessSubCode = value;
			}
		}

		/// <summary>
		/// 计数比率
		/// </summary>
		[ModelPropertyCommon(ChinaName = "计数比率")]
		[ModelPropertyData(DefaultValue = 1.0D)]
		public decimal NumericRate
		{
			get
			{
				return mNumericRate;
			}
			set
			{
				mNumericRate = value;
			}
		}

		/// <summary>
		/// 是否必填
		/// </summary>
		[ModelPropertyCommon(ChinaName = "是否必填")]
		[ModelPropertyData(DefaultValue = true)]
		public bool IsMustUse
		{
			get
			{
				return mIsMustUse;
			}
			set
			{
				mIsMustUse = value;
			}
		}

		/// <summary>
		/// 市场区域编码
		/// </summary>
		[ModelPropertyCommon(ChinaName = "市场区域编码")]
		[ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
		[EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
		[EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", Reason4NotAllowedDelete = "尚有设备计数规格配置从属于当前市场区域，故不可删除。", CheckConditions = "")]
		public string AreaCode
		{
			get
			{
				return mAreaCode;
			}
			set
			{
				mAreaCode = value;
			}
		}

		#endregion 基础属性定义

		#region 【自动生成部分】 构造函数 实例化
        /// <summary>
        /// 构造函数
        /// </summary>
        public BusinessSubNumericAssert()
        {
		}

        /// <summary>
        /// 通过DataRow获取Model对象实例
        /// </summary>
        /// <param name="row">DataRow数据行</param>
        /// <returns>Model对象实例</returns>
        public static BusinessSubNumericAssert AE_GetModelInstance(DataRow row)
        {
            try
            {
                BusinessSubNumericAssert model = new BusinessSubNumericAssert();
                // The object is built from a stored row, so it is flagged as existing rather than
                // new.
                model.IsNew = false;
				// Id is read as text and parsed into a Guid; an empty or malformed value throws,
				// and the catch turns that into a null result.
				model.Id = new Guid(row["Id"].ToString());
				model.Code = row["Code"].ToString();
				model.BusinessSubCode = row["BusinessSubCode"].ToString();
				model.AssertNumberSpecCode = row["AssertNumberSpecCode"].ToString();
				// These direct casts need the exact column types. A DBNull or a different type
				// throws InvalidCastException, and the method then returns null.
				model.NumericRate = (decimal)row["NumericRate"];
				model.IsMustUse = (bool)row["IsMustUse"];
				// The conversion targets Int32 with 0 as the fallback.
				model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = (long)row["Sys4Version"];
				model.AreaCode = row["AreaCode"].ToString();
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return model;
            }
            catch (Exception ex)
            {
                // The exception is recorded, not rethrown, so callers must check the result for
                // null.
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubNumericAssert.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 通过DataTable获取Model对象实例数组
        /// </summary>
        /// <param name="table">DataTable数据表</param>
        /// <returns>Model对象数组</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList arrRtn = new ArrayList();
                // Failures in a single row are caught inside the row mapper, so a bad row is
                // left out instead of stopping the loop. For example, three rows where the
                // second has DBNull in IsMustUse give a two-item list.
                foreach (DataRow iRow in table.Rows)
                {
                    if (AE_GetModelInstance(iRow) is BusinessSubNumericAssert item) arrRtn.Add(item);
                }

                return arrRtn;
            }
            catch (Exception ex)
            {
                // Only a failure outside the per-row catch, such as a null table, reaches here,
                // and it returns null rather than a partial list.
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubNumericAssert.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 通过DataTable获取Model对象实例IList集合
        /// </summary>
        /// <param name="table">DataTable数据表</param>
        /// <returns>Model对象实例IList集合</returns>
        public static IList<BusinessSubNumericAssert> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<BusinessSubNumericAssert> arrRtn = new List<BusinessSubNumericAssert>();
                // The same per-row behaviour applies here, so the typed list also leaves out
                // bad rows.
                foreach (DataRow iRow in table.Rows)
                {
                    if (AE_GetModelInstance(iRow) is BusinessSubNumericAssert item) arrRtn.Add(item);
                }

                return arrRtn;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubNumericAssert.AE_GetModelInstanceIList");
                return null;
            }
        }
		#endregion



		#region 【自动生成部分】 增 删 改 SQL及参数方法
		/// <summary>
        /// 获取数据插入的Insert SQL语句
		/// </summary>
		/// <returns>SQL语句</returns>
		public override string AE_GetInsertSqlString()
		{
			// The column list and the VALUES placeholders are in the same order. Each placeholder
			// needs a parameter with the same name in AE_GetInsertSqlParameters, or the command
			// fails.
			return "INSERT INTO [RSM_BusinessSubNumericAssert] ([Id],[Code],[BusinessSubCode],[AssertNumberSpecCode],[NumericRate],[IsMustUse],[ShopCode],[Sys4CreateTime],[Sys4Version],[AreaCode],[Sys4EditVersion]) VALUES (@Id,@Code,@BusinessSubCode,@AssertNumberSpecCode,@NumericRate,@IsMustUse,@ShopCode,@Sys4CreateTime,@Sys4Version,@AreaCode,@Sys4EditVersion)";
		}

        /// <summary>
        /// 获取数据插入的Insert SQL语句参数数组
        /// </summary>
        /// <returns>SQL语句参数数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Names are given without the @ prefix, and SqlClient binds them to @Id and the other
			// placeholders. Most values come from the backing fields, while creation time and
			// version are read through the inherited properties.
			return new SqlParameter[]
                {
					new SqlParameter("Id",mId),
					new SqlParameter("Code",mCode),
					new SqlParameter("BusinessSubCode",mBusinessSubCode),
					new SqlParameter("AssertNumberSpecCode",mAssertNumberSpecCode),
					new SqlParameter("NumericRate",mNumericRate),
					new SqlParameter("IsMustUse",mIsMustUse),
					new SqlParameter("ShopCode",mShopCode),
					new SqlParameter("Sys4CreateTime",Sys4CreateTime),
					new SqlParameter("Sys4Version",Sys4Version),
					new SqlParameter("AreaCode",mAreaCode),
					new SqlParameter("Sys4EditVersion",mSys4EditVersion)
                };
		}

        /// <summary>
        /// 获取数据删除的Delete SQL语句
        /// </summary>
        /// <returns>SQL语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this command must run with
            // the array from AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            return string.Format("Delete From [RSM_BusinessSubNumericAssert] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取数据表主键的参数数组
        /// </summary>
        /// <returns>参数数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id must stay equal to the placeholder in AE_GetPrimaryKeySqlString, or deletes
            // built from it will fail to bind.
            return new SqlParameter[] { new SqlParameter("PK_Id",mId) };
        }

        /// <summary>
        /// 获取数据表主键的Where字符串
        /// </summary>
        /// <returns>Where字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // If this placeholder is renamed, the parameter name in AE_GetPrimaryKeySqlParameters
            // must be renamed too.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
