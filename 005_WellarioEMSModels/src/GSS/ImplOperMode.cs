/*
 * Maps rows of GSS_ImplOperMode to ImplOperMode objects and builds the SQL to insert or delete
 * one. AE_GetModelInstance reads a DataRow into a new object marked as not new; the DataTable
 * overloads call it for each row and keep only the rows that convert. The insert statement and
 * parameter array read the same backing fields and must list the same columns, while the delete
 * statement pairs the Code key expression with the PK_Code parameter, so rows are removed by Code,
 * not by Id.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 实施运作模式 模型定义，表：[GSS_ImplOperMode]
	/// (Wellario.EMS.Models/Base资源/GSS/ImplOperMode.cs)
	/// 本代码由工具产生，请勿修改，需要修改的方法写在扩展文件里面。
	/// 如果要加入客户端缓存，请到“缓存策略管理”里面生成该类的缓存项。
	/// </summary>
	/// <summary>
	/// 模型类说明：实施运作模式
	/// </summary>
	[Serializable]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true,IsBufferedInServer=true)]
    [ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models",
		TableName = "GSS_ImplOperMode",
		TableDescription = "实施运作模式")]
	public partial class ImplOperMode : Wellario.EMS.Models.EMSModel
	{
		#region 字段
		/// <summary>
		/// Code carries IsPrimaryKey in its attribute and is the value the delete statement matches
		/// on.
		/// </summary>
		private string mCode = string.Empty;	//模式编号
		/// <summary>
		/// Its DataLength of 5 equals that of ImplTopic.Code.
		/// </summary>
		private string mParentTopicCode = string.Empty;	//所属主题
		private string mName = string.Empty;	//模式名称
		private string mDescription = string.Empty;	//模式描述
		private string mVersionConditions = string.Empty;	//版本适用
		/// <summary>
		/// Starts at 0, the same value given as DefaultValue in the InnerOrder attribute.
		/// </summary>
		private short mInnerOrder = 0;	//显示顺序
		#endregion

		#region 属性
		/// <summary>
		/// 模式编号
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="模式编号")]
		[ModelPropertyData(
			IsPrimaryKey = true,
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=20)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		} 
		
		/// <summary>
		/// 所属主题
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="所属主题")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=5)]
		public string ParentTopicCode
		{
			get { return mParentTopicCode; }
			set { mParentTopicCode = value; }
		} 
		
		/// <summary>
		/// 模式名称
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="模式名称")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=50)]
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		} 
		
		/// <summary>
		/// 模式描述
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="模式描述")]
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
		
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public ImplOperMode()
		{
		}
		#endregion 构造函数

		#region 静态方法：从数据源初始化实例数据
		/// <summary>
		/// 从数据行初始化实体
		/// </summary>
		public  static ImplOperMode AE_GetModelInstance(DataRow row)
		{
			try
			{
				ImplOperMode obj = new ImplOperMode();
				obj.IsNew = false;
				// An empty or malformed Id cell makes new Guid throw FormatException, and the
				// catch below returns null for the row.
				obj.Id = new Guid(row["Id"].ToString());
				obj.Code = row["Code"].ToString();
				obj.ParentTopicCode = row["ParentTopicCode"].ToString();
				obj.Name = row["Name"].ToString();
				obj.Description = row["Description"].ToString();
				obj.VersionConditions = row["VersionConditions"].ToString();
				// InnerOrder goes through StoneConvert with 0 as its second argument instead of
				// ToString, since it is the only non-string column here.
				obj.InnerOrder = Dalsalia.GTCore.DataConvertHelper.StoneConvert<short>(row["InnerOrder"], 0);


				return obj;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplOperMode.AE_GetModelInstance");
				// The exception is recorded under a tag naming the table and method, and null is
				// returned in place of an object.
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
					// A row whose conversion returns null fails the pattern test and is left out,
					// so the list may be shorter than table.Rows.
					if (AE_GetModelInstance(row) is ImplOperMode item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				// A null table makes table.Rows throw; the result is then null rather than an
				// empty list.
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplOperMode.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从数据表初始化列表
		/// </summary>
		public  static System.Collections.Generic.IList<ImplOperMode> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				System.Collections.Generic.IList<ImplOperMode> list = new System.Collections.Generic.List<ImplOperMode>();
				foreach (DataRow row in table.Rows)
				{
					// Same filtering as the ArrayList overload; only the return type differs.
					if (AE_GetModelInstance(row) is ImplOperMode item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_ImplOperMode.AE_GetModelInstanceIList");
				return null;
			}
		}

		#endregion 静态方法：从数据源初始化实例数据

		#region 以下是抽象方法的实现：AE_GetInsertSqlString / AE_GetInsertSqlParameters / AE_GetDeleteSqlString / AE_GetPrimaryKeySqlParameters / AE_GetPrimaryKeySqlString

		/// <summary>
		/// 获取【实施运作模式】数据新增的Insert Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SQL语句 </returns>
		public override string AE_GetInsertSqlString()
		{
			// Placeholders must match the names in AE_GetInsertSqlParameters one for one.
			return @"INSERT INTO [GSS_ImplOperMode] ([Id],[Code],[ParentTopicCode],[Name],[Description],[VersionConditions],[InnerOrder]) VALUES (@Id,@Code,@ParentTopicCode,@Name,@Description,@VersionConditions,@InnerOrder)";
		}
		
		/// <summary>
		/// 获取【实施运作模式】数据新增的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// InnerOrder is passed as a short, so SqlParameter infers its SQL type from that
			// value.
			return  new SqlParameter[]
			{
			  new SqlParameter("Id",mId),
			  new SqlParameter("Code",mCode),
			  new SqlParameter("ParentTopicCode",mParentTopicCode),
			  new SqlParameter("Name",mName),
			  new SqlParameter("Description",mDescription),
			  new SqlParameter("VersionConditions",mVersionConditions),
			  new SqlParameter("InnerOrder",mInnerOrder)
			};
		}
		
		/// <summary>
		/// 获取【实施运作模式】删除数据的Delete Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL语句 </returns>
		public override string AE_GetDeleteSqlString()
		{
			// Produces "Delete From [GSS_ImplOperMode] Where [Code]=@PK_Code"; Id plays no part in
			// deletion.
			return string.Format("Delete From [GSS_ImplOperMode] Where {0}", AE_GetPrimaryKeySqlString());
		}
		
		/// <summary>
		/// 获取【实施运作模式】数据删除操作的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// PK_Code must match the placeholder in AE_GetPrimaryKeySqlString, and its value is
			// the current Code, so changing Code before deleting targets a different row.
			return  new SqlParameter[]
			{
			  new SqlParameter("PK_Code",mCode)
			};
		}
		
		/// <summary>
		/// 获取【实施运作模式】数据删除操作的逻辑表达式
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL逻辑表达式 </returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Code]=@PK_Code";
		}
		#endregion
	}
}
