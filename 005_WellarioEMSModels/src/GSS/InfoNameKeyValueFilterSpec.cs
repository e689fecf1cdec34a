/*
 * Maps rows of GSS_InfoNameKeyValueFilterSpec, each holding a Filter and a Type string, to objects
 * and builds the SQL to insert or delete one. AE_GetModelInstance reads a DataRow into a new
 * object marked as not new, and the DataTable overloads call it for each row, keeping only the
 * rows it converts. Unlike the Code-keyed classes, rows are deleted by Id through the PK_Id
 * parameter.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 提取关键字 模型定义，表：[GSS_InfoNameKeyValueFilterSpec]
	/// (Wellario.EMS.Models/Base资源/GSS/InfoNameKeyValueFilterSpec.cs)
	/// 本代码由工具产生，请勿修改，需要修改的方法写在扩展文件里面。
	/// 如果要加入客户端缓存，请到“缓存策略管理”里面生成该类的缓存项。
	/// </summary>
	/// <summary>
	/// 模型类说明：提取关键字
	/// </summary>
	[Serializable]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models",
		TableName = "GSS_InfoNameKeyValueFilterSpec",
		TableDescription = "提取关键字")]
	public partial class InfoNameKeyValueFilterSpec : Wellario.EMS.Models.EMSModel
	{
		#region 字段
		/// <summary>
		/// Both fields start as string.Empty, so an unassigned instance inserts empty strings.
		/// </summary>
		private string mFilter = string.Empty;	//过滤
		private string mType = string.Empty;	//类型
		#endregion

		#region 属性
		/// <summary>
		/// 过滤
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="过滤")]
		[ModelPropertyData(
			DefaultValue="",
			DataLength=100,
			IsAllowNull = false)]
		public string Filter
		{
			get { return mFilter; }
			set { mFilter = value; }
		} 
		
		/// <summary>
		/// 类型
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="类型")]
		[ModelPropertyData(
			DefaultValue="",
			DataLength=20,
			IsAllowNull = false)]
		public string Type
		{
			get { return mType; }
			set { mType = value; }
		} 
		
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public InfoNameKeyValueFilterSpec()
		{
		}
		#endregion 构造函数

		#region 静态方法：从数据源初始化实例数据
		/// <summary>
		/// 从数据行初始化实体
		/// </summary>
		public  static InfoNameKeyValueFilterSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				InfoNameKeyValueFilterSpec obj = new InfoNameKeyValueFilterSpec();
				obj.IsNew = false;
				// An empty or malformed Id cell makes new Guid throw, and the catch returns null
				// for the row.
				obj.Id = new Guid(row["Id"].ToString());
				obj.Filter = row["Filter"].ToString();
				// A DBNull Type or Filter cell becomes an empty string through ToString.
				obj.Type = row["Type"].ToString();


				return obj;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_InfoNameKeyValueFilterSpec.AE_GetModelInstance");
				// Null is returned after the exception is recorded, and the table overloads skip
				// it.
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
					// Rows that fail conversion are left out; an empty table gives an empty list.
					if (AE_GetModelInstance(row) is InfoNameKeyValueFilterSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_InfoNameKeyValueFilterSpec.AE_GetModelInstance(DataTable table)");
				// A null table makes table.Rows throw, so the result is null rather than a list.
				return null;
			}
		}

		/// <summary>
		/// 从数据表初始化列表
		/// </summary>
		public  static System.Collections.Generic.IList<InfoNameKeyValueFilterSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				System.Collections.Generic.IList<InfoNameKeyValueFilterSpec> list = new System.Collections.Generic.List<InfoNameKeyValueFilterSpec>();
				foreach (DataRow row in table.Rows)
				{
					// Same per-row filtering as the ArrayList overload, typed as
					// InfoNameKeyValueFilterSpec.
					if (AE_GetModelInstance(row) is InfoNameKeyValueFilterSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_InfoNameKeyValueFilterSpec.AE_GetModelInstanceIList");
				return null;
			}
		}

		#endregion 静态方法：从数据源初始化实例数据

		#region 以下是抽象方法的实现：AE_GetInsertSqlString / AE_GetInsertSqlParameters / AE_GetDeleteSqlString / AE_GetPrimaryKeySqlParameters / AE_GetPrimaryKeySqlString

		/// <summary>
		/// 获取【提取关键字】数据新增的Insert Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SQL语句 </returns>
		public override string AE_GetInsertSqlString()
		{
			// The three placeholders must match the names in AE_GetInsertSqlParameters.
			return @"INSERT INTO [GSS_InfoNameKeyValueFilterSpec] ([Id],[Filter],[Type]) VALUES (@Id,@Filter,@Type)";
		}
		
		/// <summary>
		/// 获取【提取关键字】数据新增的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Values are read from the fields at call time.
			return  new SqlParameter[]
			{
			  new SqlParameter("Id",mId),
			  new SqlParameter("Filter",mFilter),
			  new SqlParameter("Type",mType)
			};
		}
		
		/// <summary>
		/// 获取【提取关键字】删除数据的Delete Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL语句 </returns>
		public override string AE_GetDeleteSqlString()
		{
			// Produces "Delete From [GSS_InfoNameKeyValueFilterSpec] Where [Id]=@PK_Id".
			return string.Format("Delete From [GSS_InfoNameKeyValueFilterSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}
		
		/// <summary>
		/// 获取【提取关键字】数据删除操作的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// PK_Id must match the placeholder in AE_GetPrimaryKeySqlString.
			return  new SqlParameter[]
			{
			  new SqlParameter("PK_Id",mId)
			};
		}
		
		/// <summary>
		/// 获取【提取关键字】数据删除操作的逻辑表达式
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL逻辑表达式 </returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			// Keyed by Id, as Function is; the Filter and Type values play no part in deletion.
			return "[Id]=@PK_Id";
		}
		#endregion
	}
}
