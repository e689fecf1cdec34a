/*
 * Maps rows of GSS_ImplTopic to ImplTopic objects and builds the SQL to insert or delete one. The
 * DataRow overload of AE_GetModelInstance reads each column by name into a new object marked as
 * not new; the DataTable overloads call it per row and keep only the rows that convert. IsEnable
 * is unboxed directly, so a null or non-bool cell loses the whole row. Insert reads the same
 * fields the row reader fills, and delete selects the row by Code through PK_Code.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 实施主题 模型定义，表：[GSS_ImplTopic]
	/// (Wellario.EMS.Models/Base资源/GSS/ImplTopic.cs)
	/// 本代码由工具产生，请勿修改，需要修改的方法写在扩展文件里面。
	/// 如果要加入客户端缓存，请到“缓存策略管理”里面生成该类的缓存项。
	/// </summary>
	/// <summary>
	/// 模型类说明：实施主题
	/// </summary>
	[Serializable]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true,IsBufferedInServer=true)]
    [ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models",
		TableName = "GSS_ImplTopic",
		TableDescription = "实施主题")]
	public partial class ImplTopic : Wellario.EMS.Models.EMSModel
	{
		#region 字段
		/// <summary>
		/// The key column, five characters long; ImplOperMode.ParentTopicCode has the same length.
		/// </summary>
		private string mCode = string.Empty;	//主题编号
		/// <summary>
		/// Two characters long, the same as ImplScope.Code.
		/// </summary>
		private string mParentScopeCode = string.Empty;	//所属范围
		private string mName = string.Empty;	//主题名称
		private string mDescription = string.Empty;	//主题描述
		private string mPreImplTopicCodes = string.Empty;	// 前置主题
		private string mVersionConditions = string.Empty;	//版本适用
		private short mInnerOrder = 0;	//显示顺序
		/// <summary>
		/// Starts as false, matching the attribute's DefaultValue.
		/// </summary>
		private bool mIsEnable = false;	//是否可用
		#endregion

		#region 属性
		/// <summary>
		/// 主题编号
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="主题编号")]
		[ModelPropertyData(
			IsPrimaryKey = true,
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=5)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		} 
		
		/// <summary>
		/// 所属范围
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="所属范围")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=2)]
		public string ParentScopeCode
		{
			get { return mParentScopeCode; }
			set { mParentScopeCode = value; }
		} 
		
		/// <summary>
		/// 主题名称
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="主题名称")]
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
		/// 主题描述
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="主题描述")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=100)]
		public string Description
		{
			get { return mDescription; }
			set { mDescription = value; }
		} 

		/// <summary>
		/// 前置主题
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="前置主题")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=100)]
		public string PreImplTopicCodes
		{
			get { return mPreImplTopicCodes; }
			set { mPreImplTopicCodes = value; }
		} 
		
		/// <summary>
		/// 版本适用
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="版本适用")]
		[ModelPropertyData(
			DefaultValue="",
        	DataLength=100)]
		public string VersionConditions
		{
			get { return mVersionConditions; }
			set { mVersionConditions = value; }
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
		
		/// <summary>
		/// 是否可用
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="是否可用")]
		[ModelPropertyData(
			DefaultValue=false)]
		public bool IsEnable
		{
			get { return mIsEnable; }
			set { mIsEnable = value; }
		} 
		
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public ImplTopic()
		{
		}
		#endregion 构造函数

		#region 静态方法：从数据源初始化实例数据
		/// <summary>
		/// 从数据行初始化实体
		/// </summary>
		public  static ImplTopic AE_GetModelInstance(DataRow row)
		{
			try
			{
				ImplTopic obj = new ImplTopic();
				obj.IsNew = false;
				// An empty or malformed Id cell makes new Guid throw, and the row yields null.
				obj.Id = new Guid(row["Id"].ToString());
				obj.Code = row["Code"].ToString();
				obj.ParentScopeCode = row["ParentScopeCode"].ToString();
				obj.Name = row["Name"].ToString();
				obj.Description = row["Description"].ToString();
				obj.PreImplTopicCodes = row["PreImplTopicCodes"].ToString();
				obj.VersionConditions = row["VersionConditions"].ToString();
				// InnerOrder goes through StoneConvert with 0 as its second argument rather than a
				// direct cast.
				obj.InnerOrder = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["InnerOrder"], 0);
				// The (bool) unboxing throws InvalidCastException if the cell is DBNull or not a
				// bool, so such a row returns null and is dropped from the table results.
				obj.IsEnable = (bool)(row["IsEnable"]);
				return obj;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplTopic.AE_GetModelInstance");
				// The exception is recorded with a tag naming the table and method, and null is
				// returned.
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
					// Rows that returned null fail the pattern test, so the list may hold fewer
					// items than table.Rows.
					if (AE_GetModelInstance(row) is ImplTopic item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				// A null table makes table.Rows throw; null is returned instead of an empty list.
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplTopic.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从数据表初始化列表
		/// </summary>
		public  static System.Collections.Generic.IList<ImplTopic> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				System.Collections.Generic.IList<ImplTopic> list = new System.Collections.Generic.List<ImplTopic>();
				foreach (DataRow row in table.Rows)
				{
					// Same filtering as the ArrayList overload, with a typed result.
					if (AE_GetModelInstance(row) is ImplTopic item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplTopic.AE_GetModelInstanceIList");
				return null;
			}
		}

		#endregion 静态方法：从数据源初始化实例数据

		#region 以下是抽象方法的实现：AE_GetInsertSqlString / AE_GetInsertSqlParameters / AE_GetDeleteSqlString / AE_GetPrimaryKeySqlParameters / AE_GetPrimaryKeySqlString

		/// <summary>
		/// 获取【实施主题】数据新增的Insert Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SQL语句 </returns>
		public override string AE_GetInsertSqlString()
		{
			// The nine placeholders must match the parameter names in AE_GetInsertSqlParameters,
			// including PreImplTopicCodes and IsEnable.
			return @"INSERT INTO [GSS_ImplTopic] ([Id],[Code],[ParentScopeCode],[Name],[Description],[PreImplTopicCodes],[VersionConditions],[InnerOrder],[IsEnable]) VALUES (@Id,@Code,@ParentScopeCode,@Name,@Description,@PreImplTopicCodes,@VersionConditions,@InnerOrder,@IsEnable)";
		}
		
		/// <summary>
		/// 获取【实施主题】数据新增的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// InnerOrder and IsEnable are passed as short and bool, and SqlParameter infers their
			// SQL types from those values.
			return  new SqlParameter[]
			{
			  new SqlParameter("Id",mId),
			  new SqlParameter("Code",mCode),
			  new SqlParameter("ParentScopeCode",mParentScopeCode),
			  new SqlParameter("Name",mName),
			  new SqlParameter("Description",mDescription),
			  new SqlParameter("PreImplTopicCodes",mPreImplTopicCodes),
			  new SqlParameter("VersionConditions",mVersionConditions),
			  new SqlParameter("InnerOrder",mInnerOrder),
			  new SqlParameter("IsEnable",mIsEnable)
			};
		}
		
		/// <summary>
		/// 获取【实施主题】删除数据的Delete Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL语句 </returns>
		public override string AE_GetDeleteSqlString()
		{
			// Produces "Delete From [GSS_ImplTopic] Where [Code]=@PK_Code".
			return string.Format("Delete From [GSS_ImplTopic] Where {0}", AE_GetPrimaryKeySqlString());
		}
		
		/// <summary>
		/// 获取【实施主题】数据删除操作的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// PK_Code must match the placeholder in AE_GetPrimaryKeySqlString; the value is the
			// current Code.
			return  new SqlParameter[]
			{
			  new SqlParameter("PK_Code",mCode)
			};
		}
		
		/// <summary>
		/// 获取【实施主题】数据删除操作的逻辑表达式
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL逻辑表达式 </returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Code]=@PK_Code";
		}
		#endregion
	}
}
