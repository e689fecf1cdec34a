/*
 * Maps one row of the GSS_Function table to a Function object and back. Rows come in as a DataRow
 * or DataTable through the AE_GetModelInstance overloads, which fill the properties and mark the
 * object as not new; the table forms call the row form and leave out any row it returns null for.
 * Going out, the insert statement and its parameter array read the same backing fields and must
 * name the same columns, and the delete statement reuses the Id key expression, whose one
 * parameter comes from AE_GetPrimaryKeySqlParameters. Instances order by Code through CompareTo.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.GSS
{
	/// <summary>
	/// 功能模块 模型定义，表：[GSS_Function]
	/// (Wellario.EMS.Models/Base资源/GSS/Function.cs)
	/// 本代码由工具产生，请勿修改，需要修改的方法写在扩展文件里面。
	/// 如果要加入客户端缓存，请到“缓存策略管理”里面生成该类的缓存项。
	/// </summary>
	/// <summary>
	/// 模型类说明：功能模块
	/// </summary>
	[Serializable]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [ModelDataAttribute(
		DatabaseAppName="Wellario.EMS.Models",
		TableName = "GSS_Function",
		TableDescription = "功能模块")]
	public partial class Function : Wellario.EMS.Models.EMSModel , IComparable 
	{
		#region 字段
		/// <summary>
		/// Each string field starts as string.Empty, so a new instance that is never assigned still
		/// reads back, and is inserted, as empty strings rather than null.
		/// </summary>
		private string mCode = string.Empty;	//功能编号
		private string mStyle = string.Empty;	//功能模块
		private string mName = string.Empty;	//功能名称
		private string mParameters = string.Empty;	//参数列表
		private string mDemandRoles = string.Empty;	//适用角色
		private string mDemandPurviews = string.Empty;	//适用权限
		private string mVersionConditions = string.Empty;	//适用版本
		private string mShortcutKeys = string.Empty;	//快捷键码
		#endregion

		#region 属性
		/// <summary>
		/// 功能编号
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="功能编号")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=100)]
		public string Code
		{
			get { return mCode; }
			// The setter stores the value as given; the 100-character DataLength in the attribute
			// is not checked here.
			set { mCode = value; }
		} 
		
		/// <summary>
		/// 功能模块
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="功能模块")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=100)]
		public string Style
		{
			get { return mStyle; }
			set { mStyle = value; }
		} 
		
		/// <summary>
		/// 功能名称
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="功能名称")]
		[ModelPropertyData(
			DefaultValue="",
			IsAllowNull = false,
        	DataLength=100)]
		public string Name
		{
			get { return mName; }
			set { mName = value; }
		} 
		
		/// <summary>
		/// 参数列表
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="参数列表")]
		[ModelPropertyData(
			DefaultValue="",
        	DataLength=500)]
		public string Parameters
		{
			get { return mParameters; }
			set { mParameters = value; }
		} 
		
		/// <summary>
		/// 适用角色
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="适用角色")]
		[ModelPropertyData(
			DefaultValue="",
        	DataLength=500)]
		public string DemandRoles
		{
			get { return mDemandRoles; }
			set { mDemandRoles = value; }
		} 
		
		/// <summary>
		/// 适用权限
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="适用权限")]
		[ModelPropertyData(
			DefaultValue="",
        	DataLength=500)]
		public string DemandPurviews
		{
			get { return mDemandPurviews; }
			set { mDemandPurviews = value; }
		} 
		
		/// <summary>
		/// 适用版本
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="适用版本")]
		[ModelPropertyData(
			DefaultValue="",
        	DataLength=100)]
		public string VersionConditions
		{
			get { return mVersionConditions; }
			set { mVersionConditions = value; }
		} 
		
		/// <summary>
		/// 快捷键码
		/// </summary>
		[ModelPropertyCommonAttribute(
			ChinaName="快捷键码")]
		[ModelPropertyData(
			DefaultValue="",
        	DataLength=200)]
		public string ShortcutKeys
		{
			get { return mShortcutKeys; }
			set { mShortcutKeys = value; }
		} 

		//写自己的扩展属性与方法
		private string mCode_Name4Member;
		private string mCode_Name4Type;
		private string mCode_Name4Dll;
		private string mCode_Name4Image;
		
		#endregion
		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public Function()
		{
		}
		#endregion 构造函数

		#region IComparable 成员

		//比较两个功能的功能编号
		public int CompareTo(object obj)
		{
			// Compares Code case-insensitively under the current culture, so "f01" and "F01" give
			// 0; the order of other strings can vary with the machine's culture.
			try
			{
				return string.Compare(this.Code, ((Function)obj).Code,true, System.Globalization.CultureInfo.CurrentCulture);
			}
			catch
			{
				// If obj is null, reading its Code throws NullReferenceException, and if obj is
				// not a Function the cast throws InvalidCastException; in either case the catch
				// reports the two as equal.
				return 0;
			}
		}

		#endregion
		#region 静态方法：从数据源初始化实例数据
		/// <summary>
		/// 从数据行初始化实体
		/// </summary>
		public  static Function AE_GetModelInstance(DataRow row)
		{
			try
			{
				Function obj = new Function();
				// Marked as not new because its values were read from a stored row.
				obj.IsNew = false;
				// A null Id cell is DBNull, whose ToString is an empty string, and new Guid then
				// throws FormatException; the catch below turns that into a null result.
				obj.Id = new Guid(row["Id"].ToString());
				// The other columns go through ToString, so a DBNull cell becomes an empty string,
				// not null. Columns are looked up by name, so a missing column throws
				// ArgumentException and the whole row yields null.
				obj.Code = row["Code"].ToString();
				obj.Name = row["Name"].ToString();
				obj.Style = row["Style"].ToString();
				obj.Parameters = row["Parameters"].ToString();
				obj.DemandRoles = row["DemandRoles"].ToString();
				obj.DemandPurviews = row["DemandPurviews"].ToString();
				obj.VersionConditions = row["VersionConditions"].ToString();
				obj.ShortcutKeys = row["ShortcutKeys"].ToString();
				return obj;
			}
			catch (Exception exception)
			{
				// Any failure is passed to RecordException with a tag naming the table and method,
				// and null is returned instead of rethrowing, so callers must check the result.
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_Function.AE_GetModelInstance");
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
					// The pattern test is false for a null result, so rows that fail to convert
					// are left out and the list can be shorter than table.Rows; an empty table
					// gives an empty list.
					if (AE_GetModelInstance(row) is Function item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				// A null table makes table.Rows throw; the exception is recorded and null is
				// returned, which callers must tell apart from an empty list.
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_Function.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从数据表初始化列表
		/// </summary>
		public  static System.Collections.Generic.IList<Function> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Same per-row conversion as the ArrayList overload, but the result is a typed
				// List of Function.
				System.Collections.Generic.IList<Function> list = new System.Collections.Generic.List<Function>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Function item) list.Add(item);
				}
				return list;
			}
			catch (Exception exception)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(exception,"GSS_Function.AE_GetModelInstanceIList");
				return null;
			}
		}

		#endregion 静态方法：从数据源初始化实例数据

		#region 以下是抽象方法的实现：AE_GetInsertSqlString / AE_GetInsertSqlParameters / AE_GetDeleteSqlString / AE_GetPrimaryKeySqlParameters / AE_GetPrimaryKeySqlString

		/// <summary>
		/// 获取【功能模块】数据新增的Insert Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SQL语句 </returns>
		public override string AE_GetInsertSqlString()
		{
			// The column list and the @-placeholders must stay in step with the parameter names in
			// AE_GetInsertSqlParameters; a column added here needs a matching parameter there.
			return @"INSERT INTO [GSS_Function] ([Id],[Code],[Name],[Style],[Parameters],[DemandRoles],[DemandPurviews],[VersionConditions],[ShortcutKeys]) VALUES (@Id,@Code,@Name,@Style,@Parameters,@DemandRoles,@DemandPurviews,@VersionConditions,@ShortcutKeys)";
		}
		
		/// <summary>
		/// 获取【功能模块】数据新增的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据新增操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Values are read from the fields when the method is called, so the array reflects the
			// object's state at that moment, not when it was loaded.
			return  new SqlParameter[]
			{
			  new SqlParameter("Id",mId),
			  new SqlParameter("Code",mCode),
			  new SqlParameter("Name",mName),
			  new SqlParameter("Style",mStyle),
			  new SqlParameter("Parameters",mParameters),
			  new SqlParameter("DemandRoles",mDemandRoles),
			  new SqlParameter("DemandPurviews",mDemandPurviews),
			  new SqlParameter("VersionConditions",mVersionConditions),
			  new SqlParameter("ShortcutKeys",mShortcutKeys)
			};
		}
		
		/// <summary>
		/// 获取【功能模块】删除数据的Delete Sql语句
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL语句 </returns>
		public override string AE_GetDeleteSqlString()
		{
			// Produces "Delete From [GSS_Function] Where [Id]=@PK_Id", so the row is chosen by Id
			// and the command also needs the PK_Id parameter.
			return string.Format("Delete From [GSS_Function] Where {0}", AE_GetPrimaryKeySqlString());
		}
		
		/// <summary>
		/// 获取【功能模块】数据删除操作的SqlParameter[]数组
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SqlParameter[]数组 </returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The name PK_Id must match the placeholder in AE_GetPrimaryKeySqlString; only the Id
			// value is sent.
			return  new SqlParameter[]
			{
			  new SqlParameter("PK_Id",mId)
			};
		}
		
		/// <summary>
		/// 获取【功能模块】数据删除操作的逻辑表达式
		/// </summary>
		/// <returns> 用于数据访问层的数据删除操作的SQL逻辑表达式 </returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			// Function is keyed by Id, unlike ImplOperMode, ImplScope and ImplTopic, which key on
			// Code.
			return "[Id]=@PK_Id";
		}
		#endregion
	}
}
