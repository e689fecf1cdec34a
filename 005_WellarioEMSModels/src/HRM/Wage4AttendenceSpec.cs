/*
 * Holds one attendance pay item (code, name, amount, description and remark) and converts it
 * between database rows and SQL Server commands. The static AE_GetModelInstance overloads turn
 * rows into instances marked as already stored, and the table versions reuse the single-row one
 * for every row. The insert text must be run with AE_GetInsertSqlParameters, and the delete text
 * with AE_GetPrimaryKeySqlParameters, because each text refers to its values only by parameter
 * name. Read failures are logged and come back as null instead of being thrown.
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
	/// 考勤配置。
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4AttendenceSpec", TableDescription = "考勤配置")]
	[EMSModelClassBuffer(IsBufferedInClient = true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	public class Wage4AttendenceSpec : EMSModelEditable
	{
		#region 字段定义

		/// <summary>
		/// Text fields start as empty strings and the amount as zero, so a freshly built item
		/// inserts empty text and 0 rather than database nulls.
		/// </summary>
		private string mCode = string.Empty;
		private string mName = string.Empty;
		private decimal mAmount = 0.00M;
		private string mDescription = string.Empty;
		private string mRemark = string.Empty;

		#endregion // 字段定义

		#region 构造函数

		/// <summary>
		/// 考勤配置构造函数。
		/// </summary>
		public Wage4AttendenceSpec()
		{
		}

		#endregion 构造函数

		#region 属性定义

		/// <summary>
		/// 考勤项目编号。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "考勤项目编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public string Code
		{
			set { this.mCode = value; }
			get { return this.mCode; }
		}

		/// <summary>
		/// 考勤项目名称。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "考勤项目名称")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true)]
		public string Name
		{
			set { this.mName = value; }
			get { return this.mName; }
		}

		/// <summary>
		/// 考勤金额。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "考勤金额")]
		[ModelPropertyData(DefaultValue = 0.00)]
		public decimal Amount
		{
			set { this.mAmount = value; }
			get { return this.mAmount; }
		}

		/// <summary>
		/// 详细说明:对该考勤项目的详细说明
		/// </summary>
		[ModelPropertyCommon(ChinaName = "详细说明")]
		[ModelPropertyData(DefaultValue = "")]
		public string Description
		{
			set { this.mDescription = value; }
			get { return this.mDescription; }
		}

		/// <summary>
		/// 说明备注。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "说明备注")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
		public string Remark
		{
			set { this.mRemark = value; }
			get { return this.mRemark; }
		}

		#endregion // 属性定义

		#region 类方法

		/// <summary>
		/// 从检索表记录行生成一个考勤配置实例。
		/// </summary>
		/// <param name="row">DataRow 检索表记录行</param>
		/// <returns>返回一个考勤配置实例</returns>
		public static Wage4AttendenceSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				Wage4AttendenceSpec instance = new Wage4AttendenceSpec();
				// Marked as not new because its data was read from a row already stored in the
				// table.
				instance.IsNew = false;
				// The Id is read through its string form and parsed back into a Guid; a null
				// column gives an empty string, which the Guid constructor rejects, so control
				// goes to the catch.
				instance.Id = new Guid(row["Id"].ToString());
				// ToString turns a DBNull text column into an empty string, so null text columns
				// load as empty instead of failing.
				instance.Code = row["Code"].ToString();
				instance.Name = row["Name"].ToString();
				// Direct unboxing: the column value must be exactly a decimal, and a DBNull or any
				// other numeric type throws InvalidCastException, so the whole row yields null.
				instance.Amount = (decimal)row["Amount"];
				instance.Description = row["Description"].ToString();
				instance.Remark = row["Remark"].ToString();
				// The counters and create time are unboxed the same way, so the columns must hold
				// a long, a DateTime and an int exactly.
				instance.Sys4Version = (long)row["Sys4Version"];
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return instance;
			}
			catch (Exception objException)
			{
				// The failure is only logged under this method's tag; callers get null and must
				// check for it.
				ExceptionHelper.RecordException(objException, "HRM_Wage4AttendenceSpec.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成考勤配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个考勤配置实例集合</returns>
		public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				// Each row goes through the single-row overload, whose own catch returns null, so
				// a bad row is left out instead of ending the loop; an empty
				// table gives an empty list.
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4AttendenceSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				// Reached only by failures outside the per-row conversion, such as a null table,
				// and the whole result is then null.
				ExceptionHelper.RecordException(objException, "HRM_Wage4AttendenceSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成考勤配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个考勤配置实例集合</returns>
		public static IList<Wage4AttendenceSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Same per-row handling as the ArrayList overload but typed, so callers need no
				// casts; failed rows are still left out.
				IList<Wage4AttendenceSpec> list = new List<Wage4AttendenceSpec>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4AttendenceSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				ExceptionHelper.RecordException(objException, "HRM_Wage4AttendenceSpec.AE_GetModelInstanceIList");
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

			// Every fragment carries its own spaces, so names and brackets never run together,
			// giving INSERT INTO [HRM_Wage4AttendenceSpec] (  [Id], [Code], ... ) VALUES (  @Id,
			// @Code, ... ).
			strSql = "INSERT INTO [HRM_Wage4AttendenceSpec] ";

			strSql += "( ";
			strSql += " [Id],";
			strSql += " [Code],";
			strSql += " [Name],";
			strSql += " [Amount],";
			strSql += " [Description],";
			strSql += " [Remark],";
			strSql += " [Sys4Version],";
			strSql += " [Sys4CreateTime],";
			// The last column and the last placeholder have no comma; a new column has to be added
			// to both lists and to the parameter array.
			strSql += " [Sys4EditVersion] ";
			strSql += ") ";
			strSql += "VALUES ";
			strSql += "( ";
			strSql += " @Id,";
			strSql += " @Code,";
			strSql += " @Name,";
			strSql += " @Amount,";
			strSql += " @Description,";
			strSql += " @Remark,";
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
			// Each name is a placeholder of the insert text without its @ sign; values bind by
			// name, so every placeholder needs exactly one entry here.
			SqlParameter[] parameters = new SqlParameter[]
			{
				new SqlParameter("Id", this.mId),
				new SqlParameter("Code", this.mCode),
				new SqlParameter("Name", this.mName),
				new SqlParameter("Amount", this.mAmount),
				new SqlParameter("Description", this.mDescription),
				new SqlParameter("Remark", this.mRemark),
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
			// Expands to Delete From [HRM_Wage4AttendenceSpec] Where [Id]=@PK_Id, which removes
			// the rows whose Id equals this instance's Id once the key parameters are supplied.
			return string.Format("Delete From [HRM_Wage4AttendenceSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// 获取当前对象的 SQL 语句参数数组（用于指法删除记录）。
		/// </summary>
		/// <returns>Delete 操作 SQL 语句参数数组</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Named PK_Id rather than Id, so the key parameter stays distinct from the Id
			// parameter of the insert set.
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
			// Format with no arguments returns the text as given; the delete statement embeds this
			// fragment, so a change to the key column or parameter name here changes the delete as
			// well.
			return string.Format("[Id]=@PK_Id");
		}

		#endregion // 数据库操作
	}
}
