/*
 * Holds the base pay amount configured for one post, keyed by post code, and moves it between
 * database rows and parameterized SQL Server statements. The static AE_GetModelInstance turns a
 * row into an instance marked as stored, and its table overloads apply it to every row. The insert
 * and delete members produce SQL text plus named parameters that have to be used together.
 * Conversion errors are logged and returned as null.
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
	/// 基本工资配置。
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4BaseSpec", TableDescription = "基本工资配置")]
	[EMSModelClassBuffer(IsBufferedInClient = true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	public class Wage4BaseSpec : EMSModelEditable
	{
		#region 字段定义

		/// <summary>
		/// The post code starts empty and the amount at zero, which is what an unfilled instance
		/// inserts.
		/// </summary>
		private string mPostCode = string.Empty;
		private decimal mAmount = 0.00M;

		#endregion // 字段定义

		#region 构造函数

		/// <summary>
		/// 基本工资配置构造函数。
		/// </summary>
		public Wage4BaseSpec()
		{
		}

		#endregion 构造函数

		#region 属性定义

		/// <summary>
		/// 岗位编号。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "岗位编号")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100, IsUnique = true)]
		public string PostCode
		{
			// Post code is declared unique with a length of 100 in its attributes, but the setter
			// stores any value unchanged.
			set { this.mPostCode = value; }
			get { return this.mPostCode; }
		}

		/// <summary>
		/// 基本金额。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "基本金额")]
		[ModelPropertyData(DefaultValue = 0.00)]
		public decimal Amount
		{
			set { this.mAmount = value; }
			get { return this.mAmount; }
		}

		#endregion // 属性定义

		#region 类方法

		/// <summary>
		/// 从检索表记录行生成一个基本工资配置实例。
		/// </summary>
		/// <param name="row">DataRow 检索表记录行</param>
		/// <returns>返回一个基本工资配置实例</returns>
		public static Wage4BaseSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				Wage4BaseSpec instance = new Wage4BaseSpec();
				// Instances built from rows count as existing records, not new ones.
				instance.IsNew = false;
				// A malformed or null Id makes the Guid constructor throw, and the method then
				// returns null.
				instance.Id = new Guid(row["Id"].ToString());
				instance.PostCode = row["PostCode"].ToString();
				// Amount must already be a decimal in the row; a DBNull or a double fails the
				// unbox and the row yields null.
				instance.Amount = (decimal)row["Amount"];
				instance.Sys4Version = (long)row["Sys4Version"];
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				// Sys4EditVersion must hold an int and Sys4Version a long; a wider or narrower
				// integer type fails the unbox just like a null.
				instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return instance;
			}
			catch (Exception objException)
			{
				// The error is logged under this tag and not rethrown.
				ExceptionHelper.RecordException(objException, "HRM_Wage4BaseSpec.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成基本工资配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个基本工资配置实例集合</returns>
		public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				// A failing row converts to null and is left out of the list;
				// zero rows give an empty list.
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4BaseSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				// Only a failure outside the per-row call, such as a null table, ends up here and
				// makes the result null.
				ExceptionHelper.RecordException(objException, "HRM_Wage4BaseSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成基本工资配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个基本工资配置实例集合</returns>
		public static IList<Wage4BaseSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Typed counterpart of the ArrayList overload, likewise leaving out rows
				// that fail.
				IList<Wage4BaseSpec> list = new List<Wage4BaseSpec>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4BaseSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				ExceptionHelper.RecordException(objException, "HRM_Wage4BaseSpec.AE_GetModelInstanceIList");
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

			// The fragments join into INSERT INTO [HRM_Wage4BaseSpec] (  [Id], [PostCode],
			// [Amount], ... ) VALUES (  @Id, @PostCode, @Amount, ... ), with spacing supplied by
			// each piece.
			strSql = "INSERT INTO [HRM_Wage4BaseSpec] ";

			strSql += "( ";
			strSql += " [Id],";
			strSql += " [PostCode],";
			strSql += " [Amount],";
			strSql += " [Sys4Version],";
			strSql += " [Sys4CreateTime],";
			strSql += " [Sys4EditVersion] ";
			strSql += ") ";
			strSql += "VALUES ";
			strSql += "( ";
			strSql += " @Id,";
			strSql += " @PostCode,";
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
			// Names match the insert placeholders minus the @ sign; a placeholder without a
			// matching name here leaves the insert without its value.
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("Id", this.mId),
				new SqlParameter("PostCode", this.mPostCode),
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
			// Gives Delete From [HRM_Wage4BaseSpec] Where [Id]=@PK_Id; the condition comes from
			// AE_GetPrimaryKeySqlString, so the two always agree.
			return string.Format("Delete From [HRM_Wage4BaseSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// 获取当前对象的 SQL 语句参数数组（用于指法删除记录）。
		/// </summary>
		/// <returns>Delete 操作 SQL 语句参数数组</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Supplies this instance's Id under the PK_Id name that the delete condition expects.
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
			// The key fragment shared by the delete statement.
			return string.Format("[Id]=@PK_Id");
		}

		#endregion // 数据库操作
	}
}
