/*
 * Maps rows of GSS_ImplScope to ImplScope objects and builds the SQL to insert or delete one. The
 * DataRow overload of AE_GetModelInstance fills a new object marked as not new, and the DataTable
 * overloads call it for each row, keeping only the rows it converts. Insert reads the Id, Code,
 * Name and InnerOrder fields in matching order, and delete selects the row by Code through the
 * PK_Code parameter.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 实施范围 模型定义，表：[GSS_ImplScope]
	/// (Wellario.EMS.Models/Base资源/GSS/ImplScope.cs)
	/// 本代码由工具产生，请勿修改，需要修改的方法写在扩展文件里面。
	/// 如果要加入客户端缓存，请到“缓存策略管理”里面生成该类的缓存项。
	/// </summary>
	/// <summary>
	/// 模型类说明：实施范围
	/// </summary>
	[Serializable]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true,IsBufferedInServer=true)]
    [ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models",
		TableName = "GSS_ImplScope",
		TableDescription = "实施范围")]
	public partial class ImplScope : Wellario.EMS.Models.EMSModel
	{
		#region 字段
		/// <summary>
		/// The key column, two characters long; ImplTopic.ParentScopeCode has the same length.
		/// </summary>
		private string mCode = string.Empty;	//范围编号
		private string mName = string.Empty;	//范围名称
		private short mInnerOrder = 0;	//显示顺序
		#endregion

		#region 属性
		/// <summary>
		/// 范围编号
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="范围编号")]
		[ModelPropertyData(
			IsPrimaryKey = true,
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=2)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		} 
		
		/// <summary>
		/// 范围名称
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="范围名称")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=10)]
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		} 
		
		/// <summary>
		/// 显示顺序
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="显示顺序")]
		[ModelPropertyData(
			DefaultValue=0)]
		public short InnerOrder
		{
			get { return mInnerOrder; }
			set { mInnerOrder = value; }
		} 
		
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public ImplScope()
		{
		}
		#endregion 构造函数

		#region 静态方法：从数据源初始化实例数据
		/// <summary>
		/// 从数据行初始化实体
		/// </summary>
		public  static ImplScope AE_GetModelInstance(DataRow row)
		{
			try
			{
				ImplScope obj = new ImplScope();
				obj.IsNew = false;
				// An empty or malformed Id cell makes new Guid throw, so the row yields null.
				obj.Id = new Guid(row["Id"].ToString());
				obj.Code = row["Code"].ToString();
				obj.Name = row["Name"].ToString();
				// InnerOrder is converted with StoneConvert, 0 being its second argument; the
				// string columns use ToString, which turns DBNull into an empty string.
				obj.InnerOrder = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["InnerOrder"], 0);


				return obj;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplScope.AE_GetModelInstance");
				// After recording the exception, null is returned, which the table overloads skip.
				return null;
			}
		}
		
		/// <summary>
		/// 从数据表初始化实体
		/// </summary>
		public  static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				foreach (DataRow row in table.Rows)
				{
					// A failed row fails the pattern test and is left out; an empty table gives an
					// empty list.
					if (AE_GetModelInstance(row) is ImplScope item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				// A null table makes table.Rows throw, and null is returned instead of a list.
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplScope.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从数据表初始化列表
		/// </summary>
		public  static System.Collections.Generic.IList<ImplScope> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				System.Collections.Generic.IList<ImplScope> list = new System.Collections.Generic.List<ImplScope>();
				foreach (DataRow row in table.Rows)
				{
					// Same per-row conversion and filtering as the ArrayList overload.
					if (AE_GetModelInstance(row) is ImplScope item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplScope.AE_GetModelInstanceIList");
				return null;
			}
		}

		#endregion 静态方法：从数据源初始化实例数据

		#region 以下是抽象方法的实现：AE_GetInsertSqlString / AE_GetInsertSqlParameters / AE_GetDeleteSqlString / AE_GetPrimaryKeySqlParameters / AE_GetPrimaryKeySqlString

		/// <summary>
		/// 获取【实施范围】数据新增的Insert Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SQL语句 </returns>
		public override string AE_GetInsertSqlString()
		{
			// The four placeholders must match the parameter names in AE_GetInsertSqlParameters.
			return @"INSERT INTO [GSS_ImplScope] ([Id],[Code],[Name],[InnerOrder]) VALUES (@Id,@Code,@Name,@InnerOrder)";
		}
		
		/// <summary>
		/// 获取【实施范围】数据新增的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Values come from the fields at call time; InnerOrder's short type sets the inferred
			// SQL type.
			return  new SqlParameter[]
			{
			  new SqlParameter("Id",mId),
			  new SqlParameter("Code",mCode),
			  new SqlParameter("Name",mName),
			  new SqlParameter("InnerOrder",mInnerOrder)
			};
		}
		
		/// <summary>
		/// 获取【实施范围】删除数据的Delete Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL语句 </returns>
		public override string AE_GetDeleteSqlString()
		{
			// Produces "Delete From [GSS_ImplScope] Where [Code]=@PK_Code".
			return string.Format("Delete From [GSS_ImplScope] Where {0}", AE_GetPrimaryKeySqlString());
		}
		
		/// <summary>
		/// 获取【实施范围】数据删除操作的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// PK_Code must match the placeholder in AE_GetPrimaryKeySqlString.
			return  new SqlParameter[]
			{
			  new SqlParameter("PK_Code",mCode)
			};
		}
		
		/// <summary>
		/// 获取【实施范围】数据删除操作的逻辑表达式
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL逻辑表达式 </returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Code]=@PK_Code";
		}
		#endregion
	}
}
