/*
 * Maps one record of the SMM_SaleOpportunityDemand table to an object derived from
 * EMSModelEditable, following the same read and write path as the other model.
 * AE_GetModelInstance(DataRow) builds one instance per row, and the DataTable overloads collect
 * the non-null results. The insert string and parameter array list 16 matching columns, and the
 * delete string relies on the Id-based key condition and its PK_Id parameter. Unlike the other
 * model, the constructor assigns no Code, and the class attributes carry no push-to-share
 * condition.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SMM
{
	/// <summary>
	/// Wellario.EMS/Models/SMM/SaleOpportunityDemand.cs
	/// Wellario.EMS.Models.SMM 命名空间 --- 销售机会需求 类
	/// </summary>
	[Serializable()]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_SaleOpportunityDemand", TableDescription = "销售机会需求")]
	[EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
	[EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
	public class SaleOpportunityDemand : EMSModelEditable
	{
		#region 私有成员变量定义
		/// <summary>
		/// No Code is generated at construction, so a new demand keeps this empty string until a
		/// caller assigns one.
		/// </summary>
		private string mCode = string.Empty;
		private string mSaleOpportunityCode = string.Empty;
		private string mTitle = string.Empty;
		private string mDescription = string.Empty;
		private string mSolution = string.Empty;
		private string mChargeUserCode = string.Empty;
		private string mAcc4ChargeUserName = string.Empty;
		/// <summary>
		/// Important, Satification and SatificationAfterSale start at 1, matching the
		/// DefaultValue=(int)1 on their properties; loaded rows replace them with the stored ints.
		/// </summary>
		private int mImportant = 1;
		private int mSatification = 1;
		private string mSolutionResult = string.Empty;
		private int mSatificationAfterSale = 1;
		private int mShopCode = 0;
		#endregion

		#region 公共定义Model Properties
		/// <summary>
		/// 需求编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="需求编号")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		}
		
		/// <summary>
		/// 所属机会编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="所属机会编号")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue="", DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="SMM_SaleOpportunity")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		[EMSModelPropertyRefDelete(RefTableName="SMM_SaleOpportunity", DeleteStyle_IsRemoveRecord = true)]
		public string SaleOpportunityCode
		{
			// Declared not nullable, and tied to SMM_SaleOpportunity by a ref-update attribute and
			// by a ref-delete attribute with DeleteStyle_IsRemoveRecord set.
			get { return mSaleOpportunityCode; }
			set { mSaleOpportunityCode = value; }
		}
		
		/// <summary>
		/// 需求主题
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="需求主题")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue="", DataLength=100)]
		public string Title
		{
			get { return mTitle; }
			set { mTitle = value; }
		}
		
		/// <summary>
		/// 需求说明
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="需求说明")]
		[ModelPropertyDataAttribute(DefaultValue="")]
		public string Description
		{
			get { return mDescription; }
			set { mDescription = value; }
		}
		
		/// <summary>
		/// 解决办法
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="解决办法")]
		[ModelPropertyDataAttribute(DefaultValue="")]
		public string Solution
		{
			get { return mSolution; }
			set { mSolution = value; }
		}
		
		/// <summary>
		/// 负责人员编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="负责人员编号")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue="", DataLength=100)]
		[EMSModelPropertyRefUpdate(RefTableName="HRM_User")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="HRM_User", CheckConditions="SaleOpportunityCode IN (Select Code From SMM_SaleOpportunity Where Status = '跟踪')", Reason4NotAllowedDelete="尚有处于跟踪状态的销售机会的阶段使用此员工资料，不可删除。")]
		[EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
		public string ChargeUserCode
		{
			// The delete-check attribute against HRM_User uses a subquery condition,
			// SaleOpportunityCode IN a select over SMM_SaleOpportunity filtered on Status,
			// together with a refusal message.
			get { return mChargeUserCode; }
			set { mChargeUserCode = value; }
		}
		
		/// <summary>
		/// 负责人员名称
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="负责人员名称")]
		[ModelPropertyDataAttribute(DefaultValue="", DataLength=100)]
		public string Acc4ChargeUserName
		{
			get { return mAcc4ChargeUserName; }
			set { mAcc4ChargeUserName = value; }
		}
		
		/// <summary>
		/// 重要程度
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="重要程度")]
		[ModelPropertyDataAttribute(DefaultValue=(int)1)]
		public int Important
		{
			get { return mImportant; }
			set { mImportant = value; }
		}
		
		/// <summary>
		/// 满足程度
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="满足程度")]
		[ModelPropertyDataAttribute(DefaultValue=(int)1)]
		public int Satification
		{
			get { return mSatification; }
			set { mSatification = value; }
		}
		
		/// <summary>
		/// 实际效果
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="实际效果")]
		[ModelPropertyDataAttribute(DefaultValue="")]
		public string SolutionResult
		{
			get { return mSolutionResult; }
			set { mSolutionResult = value; }
		}
		
		/// <summary>
		/// 实际满意度
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="实际满意度")]
		[ModelPropertyDataAttribute(DefaultValue=(int)1)]
		public int SatificationAfterSale
		{
			get { return mSatificationAfterSale; }
			set { mSatificationAfterSale = value; }
		}
		
		/// <summary>
		/// 连锁门店
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName="连锁门店")]
		[ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue=0)]
		public int ShopCode
		{
			get { return mShopCode; }
			set { mShopCode = value; }
		}

		#endregion

		#region 构造方法
		/// <summary>
		/// 构造方法
		/// </summary>
		public SaleOpportunityDemand() : base()
		{
		}
		#endregion

		#region 实例方法
		/// <summary>
		/// 获取实例
		/// </summary>
		/// <param name="row">DataRow 数据行</param>
		/// <returns>Model Instance</returns>
		public static SaleOpportunityDemand AE_GetModelInstance(DataRow row)
		{
			try
			{
				// The parameterless constructor leaves Code empty, and the stored Code is assigned
				// a few lines below.
				SaleOpportunityDemand model = new SaleOpportunityDemand();
				model.IsNew = false;
				// A DBNull or badly formed Id makes the Guid constructor throw FormatException,
				// and the catch then returns null for the row.
				model.Id = new Guid(row["Id"].ToString());
				model.Code = row["Code"].ToString();
				model.SaleOpportunityCode = row["SaleOpportunityCode"].ToString();
				model.Title = row["Title"].ToString();
				model.Description = row["Description"].ToString();
				model.Solution = row["Solution"].ToString();
				model.ChargeUserCode = row["ChargeUserCode"].ToString();
				model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
				// These are unboxing casts, so Important, Satification and SatificationAfterSale
				// must arrive as boxed int. A DBNull, or a smallint or tinyint column that
				// SqlClient returns as short or byte, throws InvalidCastException and the row
				// yields null.
				model.Important = (int)row["Important"];
				model.Satification = (int)row["Satification"];
				model.SolutionResult = row["SolutionResult"].ToString();
				model.SatificationAfterSale = (int)row["SatificationAfterSale"];
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = (long)row["Sys4Version"];
				// ShopCode alone goes through DataConvertHelper.StoneConvert, with 0 as the second
				// argument, instead of a direct cast.
				model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return model;
			}
			catch(Exception e)
			{
				// The exception is recorded and swallowed, so the null return is the caller's only
				// sign of failure.
				ExceptionHelper.RecordException(e, "SMM_SaleOpportunityDemand.AE_GetModelInstance");
				return null;
			}
		}
		/// <summary>
		/// 获取实例列表
		/// </summary>
		/// <param name="table">DataTable 数据表</param>
		/// <returns>Model Instance ArrayList</returns>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList list = new ArrayList();
				// A null table throws inside the try and the method returns null; an empty table
				// returns an empty list.
				foreach(DataRow row in table.Rows)
				{
					SaleOpportunityDemand model = AE_GetModelInstance(row);
					// Rows that failed conversion are left out, so a 3-row table with one non-int
					// Important value gives a list of 2.
					if(model != null)
					{
						list.Add(model);
					}
				}
				return list;
			}
			catch(Exception e)
			{
				ExceptionHelper.RecordException(e, "SMM_SaleOpportunityDemand.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}
		/// <summary>
		/// 获取泛型实例列表
		/// </summary>
		/// <param name="table">DataTable 数据表</param>
		/// <returns>Model Instance IList</returns>
		public static IList<SaleOpportunityDemand> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				IList<SaleOpportunityDemand> list = new List<SaleOpportunityDemand>();
				foreach(DataRow row in table.Rows)
				{
					// Filters failed rows the same way as the ArrayList overload, but returns a
					// list typed as SaleOpportunityDemand.
					SaleOpportunityDemand model = AE_GetModelInstance(row);
					if(model != null)
					{
						list.Add(model);
					}
				}
				return list;
			}
			catch(Exception e)
			{
				ExceptionHelper.RecordException(e, "SMM_SaleOpportunityDemand.AE_GetModelInstanceIList");
				return null;
			}
		}
		#endregion

		#region 实现抽象方法
		/// <summary>
		/// 获取插入SQL命令参数（用于插入控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>SqlParameter 数据库参数对象实例数组</returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// The 16 parameters match the placeholders in AE_GetInsertSqlString one for one, and
			// Id and Sys4EditVersion come from the inherited fields mId and mSys4EditVersion.
			return new SqlParameter[]{
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("SaleOpportunityCode", mSaleOpportunityCode),
				new SqlParameter("Title", mTitle),
				new SqlParameter("Description", mDescription),
				new SqlParameter("Solution", mSolution),
				new SqlParameter("ChargeUserCode", mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
				new SqlParameter("Important", mImportant),
				new SqlParameter("Satification", mSatification),
				new SqlParameter("SolutionResult", mSolutionResult),
				new SqlParameter("SatificationAfterSale", mSatificationAfterSale),
				new SqlParameter("Sys4CreateTime", Sys4CreateTime),
				new SqlParameter("Sys4Version", Sys4Version),
				new SqlParameter("ShopCode", mShopCode),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion)};
		}
		/// <summary>
		/// 获取插入数据库的SQL命令字符串（用于插入控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>插入数据库的SQL命令字符串</returns>
		public override string AE_GetInsertSqlString()
		{
			// When a column is added or removed, this column list has to change together with the
			// parameter array, the row reader and the fields.
			return "INSERT INTO [SMM_SaleOpportunityDemand] ([Id],[Code],[SaleOpportunityCode],[Title],[Description],[Solution],[ChargeUserCode],[Acc4ChargeUserName],[Important],[Satification],[SolutionResult],[SatificationAfterSale],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion]) VALUES (@Id,@Code,@SaleOpportunityCode,@Title,@Description,@Solution,@ChargeUserCode,@Acc4ChargeUserName,@Important,@Satification,@SolutionResult,@SatificationAfterSale,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion)";
		}
		/// <summary>
		/// 获取删除数据库中当前表记录的SQL命令字符串（用于删除控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>删除数据库中当前表记录的SQL命令字符串</returns>
		public override string AE_GetDeleteSqlString()
		{
			// Expands to "Delete From [SMM_SaleOpportunityDemand] Where [Id]=@PK_Id" and needs the
			// parameter from AE_GetPrimaryKeySqlParameters bound in order to run.
			return string.Format("Delete From [SMM_SaleOpportunityDemand] Where {0}", AE_GetPrimaryKeySqlString());
		}
		/// <summary>
		/// 获取数据库表的主键条件参数（用于删除控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>数据库表的主键条件参数</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The name must stay equal to the @PK_Id placeholder; the value is this record's Id.
			return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
		}
		/// <summary>
		/// 获取数据库表的主键SQL过滤条数（用于删除控件以及根据已知表内容修正表信息时调用）
		/// </summary>
		/// <returns>数据库表的主键SQL过滤条数</returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			// The key condition uses Id only; Code and SaleOpportunityCode play no part in it.
			return "[Id]=@PK_Id";
		}
		#endregion
	}
}
