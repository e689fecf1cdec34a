/*
 * Maps rows of the INM_AllocateBillDetail table to allocation-bill detail entities and builds the
 * parameterised SQL that writes them back. Data comes in through the DataRow reader, which copies
 * each column into a property. The two DataTable readers call it once per row and drop rows that
 * fail. Going out, the insert statement and its parameter array list the same 18 columns in the
 * same order. The delete statement reuses the key clause, whose @PK_Id placeholder is filled by
 * the key parameters, so the two must be run together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
namespace Wellario.EMS.Models.INM
{	/// <summary>
	/// 调拨单明细 实体模型
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="INM_AllocateBillDetail",TableDescription="调拨单明细")]
	public class AllocateBillDetail : BillDetail
	{		
		#region 属性定义
		/// <summary>
		/// The empty default keeps Ready4Commit false until a material code is assigned.
		/// </summary>
		private string mMaterialCode=string.Empty;
		
		private string mAcc4MaterialName=string.Empty;
		
		private string mAcc4MaterialSpecification=string.Empty;
		
		private string mAcc4MaterialUnit=string.Empty;
		
		private decimal mAcc4MaterialPrice=0.000000M;
		
		private string mAcc4MaterialBrand=string.Empty;
		
		private string mAcc4MaterialPackageUnit=string.Empty;
		
		/// <summary>
		/// Starts at 1, matching the property's DefaultValue of 1.00 in its attribute.
		/// </summary>
		private decimal mAcc4MaterialPackageToUseRate=1.00M;
		
		private string mAcc4MaterialCatalogCode=string.Empty;
		
		/// <summary>
		/// A new detail starts with quantity 1, but a loaded row with a NULL Number becomes 0
		/// instead (see the reader).
		/// </summary>
		private decimal mNumber=1.0000M;
		
		private string mRemark=string.Empty;
                		
		/// <summary>
		/// 调拨数量
		/// </summary>
		[ModelPropertyCommon(ChinaName="调拨数量")]
		[ModelPropertyData(DefaultValue=1D)]
		[EMSModelPropertyEditControl(Server_IsValidate4CheckRed=true)]
		public decimal Number
		{
			get{return mNumber;}
			set{ mNumber=value; }
		}	
		
		/// <summary>
		/// 耗材类别
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材类别")]
		[ModelPropertyData(DefaultValue="",DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="BDC_BilayerSub")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="BDC_BilayerSub",CheckConditions="ParentBillCode IN (Select Code From INM_AllocateBill Where [IsChecked]='0')",Reason4NotAllowedDelete="尚有未审核的“调拨单”引用当前配置数据，不可删除。")]
		public string Acc4MaterialCatalogCode
		{
			// The delete-check attribute names BDC_BilayerSub, and its condition matches only
			// details whose parent bill in INM_AllocateBill has IsChecked='0'.
			get{return mAcc4MaterialCatalogCode;}
			set{ mAcc4MaterialCatalogCode=value; }
		}	
		
		/// <summary>
		/// 耗材编号
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材编号")]
		[ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength=50)]
		[EMSModelPropertyRefUpdate(RefTableName="INM_Material")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="INM_Material",CheckConditions="ParentBillCode IN (Select Code From INM_AllocateBill Where [IsChecked]='0')",Reason4NotAllowedDelete="尚有未审核的“调拨单”引用当前耗材资料，不可删除。")]
		public string MaterialCode
		{
			// This is one of two properties declared IsAllowNull=false. Only this one is also
			// enforced by Ready4Commit.
			get{return mMaterialCode;}
			set{ mMaterialCode=value; }
		}	
		
		/// <summary>
		/// 耗材名称
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材名称")]
		[ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength=100)]
		public string Acc4MaterialName
		{
			get{return mAcc4MaterialName;}
			set{ mAcc4MaterialName=value; }
		}	
		
		/// <summary>
		/// 耗材规格
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材规格")]
		[ModelPropertyData(DefaultValue="",DataLength=50)]
		public string Acc4MaterialSpecification
		{
			get{return mAcc4MaterialSpecification;}
			set{ mAcc4MaterialSpecification=value; }
		}	
		
		/// <summary>
		/// 耗材单位
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材单位")]
		[ModelPropertyData(DefaultValue="",DataLength=50)]
		public string Acc4MaterialUnit
		{
			get{return mAcc4MaterialUnit;}
			set{ mAcc4MaterialUnit=value; }
		}	
		
		/// <summary>
		/// 耗材价格
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材价格")]
		[ModelPropertyData(DefaultValue=0.0D)]
		public decimal Acc4MaterialPrice
		{
			get{return mAcc4MaterialPrice;}
			set{ mAcc4MaterialPrice=value; }
		}	
		
		/// <summary>
		/// 耗材品牌
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材品牌")]
		[ModelPropertyData(DefaultValue="",DataLength=100)]
		public string Acc4MaterialBrand
		{
			get{return mAcc4MaterialBrand;}
			set{ mAcc4MaterialBrand=value; }
		}	
		
		/// <summary>
		/// 耗材包装单位
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材包装单位")]
		[ModelPropertyData(DefaultValue="",DataLength=50)]
		public string Acc4MaterialPackageUnit
		{
			get{return mAcc4MaterialPackageUnit;}
			set{ mAcc4MaterialPackageUnit=value; }
		}	
		
		/// <summary>
		/// 耗材用料包装比
		/// </summary>
		[ModelPropertyCommon(ChinaName="耗材用料包装比")]
		[ModelPropertyData(DefaultValue=1.00D)]
		public decimal Acc4MaterialPackageToUseRate
		{
			get{return mAcc4MaterialPackageToUseRate;}
			set{ mAcc4MaterialPackageToUseRate=value; }
		}	
		
		/// <summary>
		/// 说明备注
		/// </summary>
		[ModelPropertyCommon(ChinaName="说明备注")]
		[ModelPropertyData(DefaultValue="",DataLength=100)]
		public string Remark
		{
			get{return mRemark;}
			set{ mRemark=value; }
		}	
		
		#endregion
		
		/// <summary>
		/// 调拨单明细 构造函数
		/// </summary>
		public AllocateBillDetail()
		{
		}
		
		/// <summary>
		/// 调拨单明细 是否具备提交条件
		/// </summary>
		public override bool Ready4Commit
		{
			get
			{
				// A null or empty material code rejects the detail at once, and the base class's
				// own checks are not consulted. With a code set, the base result decides.
				if(string.IsNullOrEmpty(mMaterialCode)) return false;
				return base.Ready4Commit;
			}
		}
		
		#region 静态 调拨单明细 方法
		/// <summary>
		/// 根据一条数据行创建一个 调拨单明细 实体类实例
		/// </summary>
		/// <param name="row">数据行</param>
		/// <returns>调拨单明细 实体类实例</returns> 
		public static AllocateBillDetail AE_GetModelInstance(DataRow row)
		{
			try
			{
				// Every column below is read by name, so a missing column throws and ends in the
				// catch block.
				AllocateBillDetail aE_Instance=new AllocateBillDetail();
				
				// Marks the instance as coming from a stored row rather than a new one.
				aE_Instance.IsNew=false;
				
				//添加 主键(Guid)
				aE_Instance.Id=new Guid((row["Id"].ToString()));
				//添加 父单据编号(String)
				aE_Instance.ParentBillCode=row["ParentBillCode"].ToString();
				//添加 序号(Int32)
				aE_Instance.InnerOrder=(int)row["InnerOrder"];
				//添加 耗材编号(String)
				aE_Instance.MaterialCode=row["MaterialCode"].ToString();
				//添加 耗材名称(String)
				aE_Instance.Acc4MaterialName=row["Acc4MaterialName"].ToString();
				//添加 耗材规格(String)
				aE_Instance.Acc4MaterialSpecification=row["Acc4MaterialSpecification"].ToString();
				//添加 耗材品牌(String)
				aE_Instance.Acc4MaterialBrand=row["Acc4MaterialBrand"].ToString();
				//添加 耗材单位(String)
				aE_Instance.Acc4MaterialUnit=row["Acc4MaterialUnit"].ToString();
				//添加 耗材包装单位(String)
				aE_Instance.Acc4MaterialPackageUnit=row["Acc4MaterialPackageUnit"].ToString();
				//添加 耗材用料包装比(Decimal)
				aE_Instance.Acc4MaterialPackageToUseRate=(decimal)row["Acc4MaterialPackageToUseRate"];
				//添加 耗材价格(Decimal)
				aE_Instance.Acc4MaterialPrice=(decimal)row["Acc4MaterialPrice"];
				//添加 耗材类别(String)
				aE_Instance.Acc4MaterialCatalogCode=row["Acc4MaterialCatalogCode"].ToString();
				//添加 调拨数量(Decimal)
				if(row["Number"]==DBNull.Value)
				{
					// Only Number gets a NULL check. The direct casts used for InnerOrder, the
					// decimal columns, the timestamps and the versions throw InvalidCastException
					// on DBNull.
					aE_Instance.Number=decimal.Zero;
				}
				else
				{
					// decimal.Zero is passed as the fallback, so both branches can end with zero.
					aE_Instance.Number=DataConvertHelper.StoneConvert<decimal>(row["Number"],decimal.Zero);
				}
				//添加 系统创建时间(DateTime)
				aE_Instance.Sys4CreateTime=(DateTime)row["Sys4CreateTime"];
				//添加 系统版本号(Int64)
				aE_Instance.Sys4Version=(long)row["Sys4Version"];
				//添加 门店编号(Int32)
				aE_Instance.ShopCode=DataConvertHelper.StoneConvert<int>(row["ShopCode"],0);
				//添加 系统编辑版本(Int32)
				aE_Instance.Sys4EditVersion=(int)row["Sys4EditVersion"];
				//添加 说明备注(String)
				aE_Instance.Remark=row["Remark"].ToString();
				// Reached only after every column has been read, so a returned instance is fully
				// filled.
				return aE_Instance;
			}
			catch(Exception ex)
			{
				// Any failure is recorded under this method's name and turns into null rather than
				// an exception. Examples are an Id that is not a valid Guid, or DBNull in
				// Acc4MaterialPrice. Callers therefore must handle a null result.
				ExceptionHelper.RecordException(ex,"INM_AllocateBillDetail.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// 根据一个数据表创建一个 调拨单明细 列表
		/// </summary>
		/// <param name="table">数据表</param>
		/// <returns>调拨单明细 数组列表</returns> 
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList aE_List=new ArrayList();
				// Rows are read in table order, and that order is kept in the list.
				foreach(DataRow row in table.Rows)
				{
					// The type pattern filters out null results. For example, a 5-row table with
					// one bad row yields 4 items, and the bad row shows only in the recorded
					// exception.
					if (AE_GetModelInstance(row) is AllocateBillDetail item) aE_List.Add(item);
				}
				return aE_List;
			}
			catch(Exception ex)
			{
				ExceptionHelper.RecordException(ex,"INM_AllocateBillDetail.AE_GetModelInstance(DataTable table)");
				// Only an exception outside the per-row reader lands here, such as a null table,
				// and the result is null, not an empty list.
				return null;
			}
		}
		
		/// <summary>
		/// 根据一个数据表创建一个 调拨单明细 List类型
		/// </summary>
		/// <param name="table">数据表</param>
		/// <returns>调拨单明细 List类型</returns> 
		public static IList<AllocateBillDetail> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Same per-row filtering as the ArrayList version, but returned as a typed list.
				IList<AllocateBillDetail> aE_List=new List<AllocateBillDetail>();
				foreach(DataRow row in table.Rows)
				{
					// Rows whose reader returned null are skipped, as in the ArrayList overload.
					if (AE_GetModelInstance(row) is AllocateBillDetail item) aE_List.Add(item);
				}
				return aE_List;
			}
			catch(Exception ex)
			{
				ExceptionHelper.RecordException(ex,"INM_AllocateBillDetail.AE_GetModelInstanceIList");
				return null;
			}
		}
		#endregion
		
		#region 私有 调拨单明细 SQL 方法
		
		/// <summary>
		/// 获取 调拨单明细 插入语句
		/// </summary>
		/// <returns>调拨单明细 插入语句</returns> 
		public override string AE_GetInsertSqlString()
		{
			// Column order and placeholder names must stay aligned with the parameter array below
			// and the column reads in AE_GetModelInstance. A new column needs a change in all
			// three places.
			return "INSERT INTO [INM_AllocateBillDetail] ([Id],[ParentBillCode],[InnerOrder],[MaterialCode],[Acc4MaterialName],[Acc4MaterialSpecification],[Acc4MaterialBrand],[Acc4MaterialUnit],[Acc4MaterialPackageUnit],[Acc4MaterialPackageToUseRate],[Acc4MaterialPrice],[Acc4MaterialCatalogCode],[Number],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Remark]) VALUES (@Id,@ParentBillCode,@InnerOrder,@MaterialCode,@Acc4MaterialName,@Acc4MaterialSpecification,@Acc4MaterialBrand,@Acc4MaterialUnit,@Acc4MaterialPackageUnit,@Acc4MaterialPackageToUseRate,@Acc4MaterialPrice,@Acc4MaterialCatalogCode,@Number,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Remark)";
		}

		/// <summary>
		/// 获取 调拨单明细 插入参数
		/// </summary>
		/// <returns>调拨单明细 插入参数</returns> 
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Values come straight from the backing fields, several of them inherited from
			// BillDetail, such as mId and mParentBillCode. No property logic runs at this point.
			return new SqlParameter[] {		
				new SqlParameter("Id",mId),
				new SqlParameter("ParentBillCode",mParentBillCode),
				new SqlParameter("InnerOrder",mInnerOrder),
				new SqlParameter("MaterialCode",mMaterialCode),
				new SqlParameter("Acc4MaterialName",mAcc4MaterialName),
				new SqlParameter("Acc4MaterialSpecification",mAcc4MaterialSpecification),
				new SqlParameter("Acc4MaterialBrand",mAcc4MaterialBrand),
				new SqlParameter("Acc4MaterialUnit",mAcc4MaterialUnit),
				new SqlParameter("Acc4MaterialPackageUnit",mAcc4MaterialPackageUnit),
				new SqlParameter("Acc4MaterialPackageToUseRate",mAcc4MaterialPackageToUseRate),
				new SqlParameter("Acc4MaterialPrice",mAcc4MaterialPrice),
				new SqlParameter("Acc4MaterialCatalogCode",mAcc4MaterialCatalogCode),
				new SqlParameter("Number",mNumber),
				new SqlParameter("Sys4CreateTime",mSys4CreateTime),
				new SqlParameter("Sys4Version",mSys4Version),
				new SqlParameter("ShopCode",mShopCode),
				new SqlParameter("Sys4EditVersion",mSys4EditVersion),
				new SqlParameter("Remark",mRemark)
			};
		}
		
		/// <summary>
		/// 获取 调拨单明细 删除语句
		/// </summary>
		/// <returns>调拨单明细 删除语句</returns> 
		public override string AE_GetDeleteSqlString()
		{
			// The WHERE clause carries only the @PK_Id placeholder. This statement has to be
			// executed with AE_GetPrimaryKeySqlParameters, or the parameter is unbound.
			return string.Format("Delete From [INM_AllocateBillDetail] Where {0}",AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// 获取 调拨单明细 主键参数
		/// </summary>
		/// <returns>调拨单明细 主键参数</returns> 
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Named PK_Id rather than Id, which keeps it apart from the insert parameter of the
			// same column.
			return new SqlParameter[] {
				new SqlParameter("PK_Id",mId)			};
		}
		
		/// <summary>
		/// 获取 调拨单明细 主键语句
		/// </summary>
		/// <returns>调拨单明细 主键语句</returns> 
		public override string AE_GetPrimaryKeySqlString()
		{
			// Matches on the Guid Id alone, so at most one detail row is targeted per call.
			return "[Id]=@PK_Id";
		}
		
		#endregion		
	}
}
