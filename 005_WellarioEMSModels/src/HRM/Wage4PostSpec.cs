/*
 * Holds the post wage amount for one post grade code and converts it between database rows and SQL
 * Server insert and delete commands. The grade code property carries attributes that tie it to the
 * BDC_BilayerSub table for reference updates and for refusing deletes. Reading goes through the
 * single-row AE_GetModelInstance, which the table overloads call for every row, and failed reads
 * are logged and become null. Each SQL text is paired with a parameter method whose names match
 * its placeholders.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.HRM
{
	/// <summary>
	/// 岗位工资配置。
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4PostSpec", TableDescription = "岗位工资配置")]
	[EMSModelClassBuffer(IsBufferedInClient = true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	public class Wage4PostSpec : EMSModelEditable
	{
		#region 字段定义

		/// <summary>
		/// The grade code starts empty and the amount at zero, so an instance that is never filled
		/// inserts those values.
		/// </summary>
		private string mPostClassStyleCode = string.Empty;
		private decimal mAmount = 0.00M;

		#endregion // 字段定义

		#region 构造函数

		/// <summary>
		/// 岗位工资配置构造函数。
		/// </summary>
		public Wage4PostSpec()
		{
		}

		#endregion 构造函数

		#region 属性定义

		/// <summary>
		/// 岗位等级编号。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "岗位等级编号")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100, IsUnique = true)]
		[EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
		[EMSModelPropertyRefDeleteCheck(Reason4NotAllowedDelete = "尚有岗位工资配置数据使用此配置数据，不可删除", RefTableName = "BDC_BilayerSub")]
		public string PostClassStyleCode
		{
			// The attributes above name BDC_BilayerSub as the referencing table and give the
			// message to show when a delete is refused; the setter itself stores any value without
			// checks.
			set { this.mPostClassStyleCode = value; }
			get { return this.mPostClassStyleCode; }
		}

		/// <summary>
		/// 岗位工资金额。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "岗位工资金额")]
		[ModelPropertyData(DefaultValue = 0.00)]
		public decimal Amount
		{
			set { this.mAmount = value; }
			get { return this.mAmount; }
		}

		#endregion // 属性定义

		#region 类方法

		/// <summary>
		/// 从检索表记录行生成一个岗位工资配置实例。
		/// </summary>
		/// <param name="row">DataRow 检索表记录行</param>
		/// <returns>返回一个岗位工资配置实例</returns>
		public static Wage4PostSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				Wage4PostSpec instance = new Wage4PostSpec();
				// Marked as an existing record because it comes from a stored row.
				instance.IsNew = false;
				// The Id column is parsed from its string form; a null or badly formed value
				// throws and the row yields null.
				instance.Id = new Guid(row["Id"].ToString());
				// A DBNull grade code becomes an empty string through ToString.
				instance.PostClassStyleCode = row["PostClassStyleCode"].ToString();
				// The amount column must hold a decimal exactly; a null or another numeric type
				// fails the unbox and the row yields null.
				instance.Amount = (decimal)row["Amount"];
				instance.Sys4Version = (long)row["Sys4Version"];
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				// The version fields must be a long and an int, and the create time a DateTime, or
				// the cast throws.
				instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return instance;
			}
			catch (Exception objException)
			{
				// Logged under this tag; the caller receives null instead of an exception.
				ExceptionHelper.RecordException(objException, "HRM_Wage4PostSpec.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成岗位工资配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个岗位工资配置实例集合</returns>
		public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				// Each row runs through the single-row overload, which catches its own errors, so
				// a failed row is left out and the rest are still read.
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4PostSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				// Only failures outside the row conversion, such as a null table, land here and
				// make the whole result null.
				ExceptionHelper.RecordException(objException, "HRM_Wage4PostSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成岗位工资配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个岗位工资配置实例集合</returns>
		public static IList<Wage4PostSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Typed version of the same loop; an empty table gives an empty list.
				IList<Wage4PostSpec> list = new List<Wage4PostSpec>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4PostSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				ExceptionHelper.RecordException(objException, "HRM_Wage4PostSpec.AE_GetModelInstanceIList");
				return null;
			}
		}

		#endregion // 类方法

		#region 数据库操作

		/// <summary>
		/// 获取当前对象的 SQL 语句字符串（Insert 操作）。
		/// </summary>
		/// <returns>Insert 操作的 SQL 语句字符串</returns>
		public override string AE_GetInsertSqlString()
		{
			string strSql;

			// The concatenated result is INSERT INTO [HRM_Wage4PostSpec] (  [Id],
			// [PostClassStyleCode], [Amount], ... ) VALUES (  @Id, @PostClassStyleCode, @Amount,
			// ... ).
			strSql = "INSERT INTO [HRM_Wage4PostSpec] ";

			strSql += "( ";
			strSql += " [Id],";
			strSql += " [PostClassStyleCode],";
			strSql += " [Amount],";
			strSql += " [Sys4Version],";
			strSql += " [Sys4CreateTime],";
			strSql += " [Sys4EditVersion] ";
			strSql += ") ";
			strSql += "VALUES ";
			strSql += "( ";
			strSql += " @Id,";
			strSql += " @PostClassStyleCode,";
			strSql += " @Amount,";
			strSql += " @Sys4Version,";
			strSql += " @Sys4CreateTime,";
			strSql += " @Sys4EditVersion ";
			strSql += ") ";

			return strSql;
		}

		/// <summary>
		/// 获取当前对象的 SQL 语句参数数组（Insert）。
		/// </summary>
		/// <returns>Insert 操作 SQL 语句参数数组</returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Each name is an insert placeholder without its @ sign, so renaming a column here
			// means renaming its placeholder too.
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("Id", this.mId),
				new SqlParameter("PostClassStyleCode", this.mPostClassStyleCode),
				new SqlParameter("Amount", this.mAmount),
				new SqlParameter("Sys4Version", this.mSys4Version),
				new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
				new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
			};

			return parameters;
		}

		/// <summary>
		/// 获取指删除记录的 SQL 语字符串（Delete 操作）。
		/// </summary>
		/// <returns>Delete 操作的 SQL 语句字符串</returns>
		public override string AE_GetDeleteSqlString()
		{
			// Produces Delete From [HRM_Wage4PostSpec] Where [Id]=@PK_Id, to be run with
			// AE_GetPrimaryKeySqlParameters.
			return string.Format("Delete From [HRM_Wage4PostSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// 获取当前对象的 SQL 语句参数数组（用于指法删除记录）。
		/// </summary>
		/// <returns>Delete 操作 SQL 语句参数数组</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Binds this instance's Id to PK_Id, the only value the delete condition needs.
			SqlParameter[] parameters = new SqlParameter[]
			            {
			                new SqlParameter("PK_Id", this.mId)
			            };
			return parameters;
		}

		/// <summary>
		/// 获取当前对象的主键 SQL 语句片段。
		/// </summary>
		/// <returns>当前对象的主键 SQL 语句片段</returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			// The single key condition, reused by the delete statement.
			return string.Format("[Id]=@PK_Id");
		}

		#endregion // 数据库操作
	}
}
