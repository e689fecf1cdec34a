/*
 * Maps one row of table INM_MaterialStock, the stock quantity of one material in one storehouse
 * for a shop, between ADO.NET data and a model object. The attributes on the class and its
 * properties carry the table name, column rules and reference checks. One of those checks is
 * "[Number]<>0" on MaterialCode and StorehouseEnumItemCode. Reading runs from a DataTable through
 * the per-row AE_GetModelInstance, which builds each object. Writing uses the insert SQL and its
 * parameter array, and deleting uses the delete SQL with the key parameters. Both write paths read
 * the same backing fields, so the two must stay in step with the column list.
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
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.INM
{	
	/// <summary>
	///耗材库存表
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models"
    , TableName = "INM_MaterialStock", TableDescription = "耗材库存表")]
	[EMSModelClassSyncWhenRun(IsMustPushToBase=true)]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase=true,IsNeedSyncByPage=true)]
	public class MaterialStock : EMSModelEditable
	{		
		/// <summary>
		/// 耗材编号
		/// </summary>
		[ModelPropertyData(DefaultValue="", IsAllowNull = false,DataLength = 100)]
		[ModelPropertyCommon(ChinaName="耗材编号")]
		[EMSModelPropertyRefUpdate(RefTableName="INM_Material")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="INM_Material", CheckConditions = "[Number]<>0", Reason4NotAllowedDelete = "当前耗材尚有不为零的库存数量在库，不可删除。")]
        public string MaterialCode
		{
		    get
		    {
		        return (this.mMaterialCode);
		    }
		    set
		    {
		        this.mMaterialCode = value;
		    }
		}
		
		/// <summary>
		/// 仓库编号
		/// </summary>
		[ModelPropertyData(DefaultValue="", IsAllowNull = false,DataLength = 100)]
		[ModelPropertyCommon(ChinaName="仓库编号")]
		[EMSModelPropertyRefUpdate(RefTableName="INM_MaterialStoreHouseSpec")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="INM_MaterialStoreHouseSpec", CheckConditions = "[Number]<>0", Reason4NotAllowedDelete = "当前仓库尚有库存数据，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string StorehouseEnumItemCode
		{
		    get
		    {
		        return (this.mStorehouseEnumItemCode);
		    }
		    set
		    {
		        this.mStorehouseEnumItemCode = value;
		    }
		}
		
		/// <summary>
		/// 库存数量
		/// </summary>
		[ModelPropertyData(DefaultValue=0d)]
		[ModelPropertyCommon(ChinaName="库存数量")]
        public decimal Number
		{
		    get
		    {
		        return (this.mNumber);
		    }
		    set
		    {
		        this.mNumber = value;
		    }
		}
		
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyData(DefaultValue=0)]
		[ModelPropertyCommon(ChinaName="连锁门店")]
        public int ShopCode
		{
		    get
		    {
		        return (this.mShopCode);
		    }
		    set
		    {
		        this.mShopCode = value;
		    }
		}
		
		/// <summary>
		/// 盘点状态
		/// </summary>
		[ModelPropertyData(DefaultValue=0)]
		[ModelPropertyCommon(ChinaName="盘点状态")]
        public byte OcuppyStyle
		{
		    get
		    {
		        return (this.mOcuppyStyle);
		    }
		    set
		    {
		        this.mOcuppyStyle = value;
		    }
		}
		
		/// <summary>
		/// The initial values match the DefaultValue of each ModelPropertyData attribute, empty
		/// string or zero, so a new object holds the declared defaults before anything is assigned.
		/// </summary>
		private string mMaterialCode=string.Empty;
		private string mStorehouseEnumItemCode=string.Empty;
		/// <summary>
		/// This value is zero. The trailing zeros in the literal only set the decimal's scale and
		/// do not change what is compared or stored.
		/// </summary>
		private decimal mNumber=0.000000M;
		private int mShopCode=0;
		private byte mOcuppyStyle=0;
		public MaterialStock()
		{
		}
		
        /// <summary>
        /// Builds a loaded object from one row and marks it IsNew = false. Id is parsed from the
        /// column's text, and the codes are taken with ToString, so a NULL there becomes an empty
        /// string. Number, Sys4CreateTime, Sys4Version and Sys4EditVersion are cast directly, so a
        /// NULL or a column of another type throws. Any failure, including a missing column or a
        /// bad Guid, is recorded under the tag "INM_MaterialStock.AE_GetModelInstance" and the
        /// method returns null rather than throwing.
        /// </summary>
        public static MaterialStock AE_GetModelInstance(DataRow row)
        {
            try
            {
				MaterialStock tModelInstance = new MaterialStock();
				tModelInstance.IsNew = false;
				tModelInstance.Id = new System.Guid(row["Id"].ToString());
				tModelInstance.MaterialCode = row["MaterialCode"].ToString();
				tModelInstance.StorehouseEnumItemCode = row["StorehouseEnumItemCode"].ToString();
				tModelInstance.Number = (decimal)row["Number"];
				tModelInstance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				tModelInstance.Sys4Version = (long)row["Sys4Version"];
				// ShopCode and OcuppyStyle go through StoneConvert with 0 as the fallback argument
				// instead of a direct cast like the columns above.
				tModelInstance.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
				tModelInstance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				tModelInstance.OcuppyStyle = Dalsalia.GTCore.DataConvertHelper.StoneConvert<byte>(row["OcuppyStyle"], (byte)0);
				return tModelInstance;
            }
            catch(Exception ex)
            { 
                ExceptionHelper.RecordException(ex, "INM_MaterialStock.AE_GetModelInstance");
                return null;
            }
        }
        
        /// <summary>
        /// Converts every row with the per-row overload. A row that fails gives null, the pattern
        /// match leaves it out, and so the result can hold fewer items than the table has rows. An
        /// empty table gives an empty list. A null table throws inside the try, which is recorded,
        /// and the method returns null, so callers must check for null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList tArray = new ArrayList();
                foreach(DataRow tDataRow in table.Rows)
                {
                    if (AE_GetModelInstance(tDataRow) is MaterialStock item) tArray.Add(item);
                }
                return tArray;
            }
            catch(Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_MaterialStock.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        
        /// <summary>
        /// Works the same way as the ArrayList overload but returns a typed list. Failed rows are
        /// skipped, and an exception gives null.
        /// </summary>
        public static IList<MaterialStock> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<MaterialStock> tArray = new List<MaterialStock>();
                foreach(DataRow tDataRow in table.Rows)
                {
                    if (AE_GetModelInstance(tDataRow) is MaterialStock item) tArray.Add(item);
                }
                return tArray;
            }
            catch(Exception ex)
            {
                ExceptionHelper.RecordException(ex, "INM_MaterialStock.AE_GetModelInstanceIList");
                return null;
            }
        }

		public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [INM_MaterialStock] ([Id],[MaterialCode],[StorehouseEnumItemCode],[Number],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[OcuppyStyle]) VALUES (@Id,@MaterialCode,@StorehouseEnumItemCode,@Number,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@OcuppyStyle)";
        }

		/// <summary>
		/// Sys4CreateTime and Sys4Version are passed through their properties, while the other
		/// values come straight from backing fields.
		/// </summary>
		public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[]
            {
				new SqlParameter("Id",mId), 
				new SqlParameter("MaterialCode",mMaterialCode), 
				new SqlParameter("StorehouseEnumItemCode",mStorehouseEnumItemCode), 
				new SqlParameter("Number",mNumber), 
				new SqlParameter("Sys4CreateTime",Sys4CreateTime), 
				new SqlParameter("Sys4Version",Sys4Version), 
				new SqlParameter("ShopCode",mShopCode), 
				new SqlParameter("Sys4EditVersion",mSys4EditVersion), 
				new SqlParameter("OcuppyStyle",mOcuppyStyle)			};
        }

		/// <summary>
		/// The WHERE clause comes from AE_GetPrimaryKeySqlString, so the command only runs if
		/// AE_GetPrimaryKeySqlParameters is supplied with it.
		/// </summary>
		public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [INM_MaterialStock] Where {0}",this.AE_GetPrimaryKeySqlString());
        }
		
		/// <summary>
		/// The name PK_Id differs from the insert's Id parameter. The key parameter therefore stays
		/// separate from the column parameters.
		/// </summary>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]
            {				
				new SqlParameter("PK_Id",mId)
				
			};
        }
		
		public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
	}
}
