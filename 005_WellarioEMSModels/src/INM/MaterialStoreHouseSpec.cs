#define __FULLCODE_FOR_MODEL_BUILD__
#if __FULLCODE_FOR_MODEL_BUILD__
using System;
using System.Collections;
using System.Collections.Generic;

using System.Data;

using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.INM
{
	/// <summary>
	/// <para>库存仓库配置</para>
	/// <para>数据库: [WellarioMIS]　表名: [INM_MaterialStoreHouseSpec]　表说明: [库存仓库配置]</para>
	/// </summary>
	[Serializable]
	[EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
	[EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]

	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "INM_MaterialStoreHouseSpec", TableDescription = "库存仓库配置")]

	public class MaterialStoreHouseSpec : EMSModelEditable
	{
		#region Model


		private string mCode = string.Empty;
		private string mName = string.Empty;
		private string mDescription = string.Empty;
		private Int32 mShopCode = 0;

		/// <summary>
		/// 所属连锁门店
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
		[ModelPropertyData(DefaultValue = 0)]
		public Int32 ShopCode
		{
			set
			{
				mShopCode = value;
			}
			get
			{
				return mShopCode;
			}
		}
		/// <summary>
		/// 分店ID + 方案如 [001]S01 仓库
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "仓库编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		}
		/// <summary>
		/// 仓库名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "仓库名称")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true,IsUniqueDetectExtendColumns="ShopCode")]
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}
		/// <summary>
		/// 详细描述
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "说明描述")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
		public string Description
		{
			get { return mDescription; }
			set { mDescription = value; }
		}

		#endregion

		#region Constructor

		public MaterialStoreHouseSpec()
		{

		}

		#endregion

		#region ToString

		public override string ToString()
		{
			return string.Format("{0} - {1}", Code,Name);
		}

		#endregion

		#region AE_GetModelInstance

		/// <summary>
		/// 获取模型实例
		/// </summary>
		/// <param name="row">带了表中的所有字段的DataRow记录</param>
		/// <returns></returns>
		public static MaterialStoreHouseSpec AE_GetModelInstance(DataRow row)
		{	
			try
			{
				MaterialStoreHouseSpec model = new MaterialStoreHouseSpec();
				model.IsNew = false;
				model.Id = new Guid(row["Id"].ToString());
                model.ShopCode = DataConvertHelper.StoneConvert(row["ShopCode"], 0);
				model.Code = row["Code"].ToString();
				model.Name = row["Name"].ToString();
				model.Description = row["Description"].ToString();
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = (long)row["Sys4Version"];
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return model;
			}
			catch (Exception ex)
			{
				ExceptionHelper.RecordException(ex, "INM_MaterialStoreHouseSpec.AE_GetModelInstance");
				return null;
			}
		}
        /// <summary>
		/// 获取模型实例List
		/// </summary>
		/// <returns></returns>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{	
			try
			{
				ArrayList retList = new ArrayList();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is MaterialStoreHouseSpec item) retList.Add(item);
				}
				return retList;
			}
			catch (Exception ex)
			{
				ExceptionHelper.RecordException(ex, "INM_MaterialStoreHouseSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}
		/// <summary>
		/// 获取模型实例IList
		/// </summary>
		/// <returns></returns>
		public static IList<MaterialStoreHouseSpec> AE_GetModelInstanceIList(DataTable table)
		{	
			try
			{
				IList<MaterialStoreHouseSpec> retList = new List<MaterialStoreHouseSpec>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is MaterialStoreHouseSpec item) retList.Add(item);
				}
				return retList;
			}
			catch (Exception ex)
			{
				ExceptionHelper.RecordException(ex, "INM_MaterialStoreHouseSpec.AE_GetModelInstanceIList");
				return null;
			}
		}

		#endregion

		#region SQL集成

		/// <summary>
		/// 增删改字符串（对照AE_GetInsertSqlParameters）
		/// </summary>
		/// <returns></returns>
		public override string AE_GetInsertSqlString()
		{
			return "INSERT INTO [INM_MaterialStoreHouseSpec] " +
						"([Id],[ShopCode],[Code],[Name],[Description],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES " +
						"(@Id,@ShopCode,@Code,@Name,@Description,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
		}
		/// <summary>
		/// 增删改参数（对照AE_GetInsertSqlString）
		/// </summary>
		/// <returns></returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			SqlParameter[] insParas = new SqlParameter[]{ 
						new SqlParameter("Id",mId),
						new SqlParameter("ShopCode",mShopCode),
						new SqlParameter("Code",mCode),
						new SqlParameter("Name",mName),
						new SqlParameter("Description",mDescription),
						new SqlParameter("Sys4CreateTime",Sys4CreateTime),
						new SqlParameter("Sys4Version",Sys4Version),
						new SqlParameter("Sys4EditVersion",mSys4EditVersion)};
			return insParas;
		}
		/// <summary>
		/// 增删改删除字符串（对照AE_GetInsertSqlParameters）－不指定连锁门店
		/// </summary>
		/// <returns></returns>
		public override string AE_GetDeleteSqlString()
		{
			return string.Format("Delete From [INM_MaterialStoreHouseSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}
		/// <summary>
		/// 增删改主键参数
		/// </summary>
		/// <returns></returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			SqlParameter[] insParas = new SqlParameter[]{ 
						new SqlParameter("PK_Id",mId)};
			return insParas;

		}
		/// <summary>
		/// 增删改主键字符串（对照AE_GetInsertSqlParameters）
		/// </summary>
		/// <returns></returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Id]=@PK_Id";
		}

		#endregion
	}
}
#endif
