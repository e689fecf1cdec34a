/*
 * Holds one reward item (code, name, amount, description and remark) and converts it between
 * database rows and SQL Server insert and delete commands. The static AE_GetModelInstance builds a
 * stored instance from a row, and the ArrayList and IList overloads repeat it for every row of a
 * table. The insert text needs AE_GetInsertSqlParameters and the delete text needs
 * AE_GetPrimaryKeySqlParameters, because each text names its values only as placeholders. Any read
 * failure is logged and turned into a null result.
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
	/// 奖励配置。
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4RewardSpec", TableDescription = "奖励配置")]
	[EMSModelClassBuffer(IsBufferedInClient = true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	public class Wage4RewardSpec : EMSModelEditable
	{
		#region 字段定义

		/// <summary>
		/// Defaults of empty text and zero are what a new reward item sends on insert when no
		/// property was set.
		/// </summary>
		private string mCode = string.Empty;
		private string mName = string.Empty;
		private decimal mAmount = 0.00M;
		private string mDescription = string.Empty;
		private string mRemark = string.Empty;

		#endregion // 字段定义

		#region 构造函数

		/// <summary>
		/// 奖励配置构造函数。
		/// </summary>
		public Wage4RewardSpec()
		{
		}

		#endregion 构造函数

		#region 属性定义

		/// <summary>
		/// 奖励项目编号。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "奖励项目编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public string Code
		{
			set { this.mCode = value; }
			get { return this.mCode; }
		}

		/// <summary>
		/// 奖励项目名称。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "奖励项目名称")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true)]
		public string Name
		{
			// Declared unique and non-null with a length of 100 by its attributes; the setter
			// itself accepts any value.
			set { this.mName = value; }
			get { return this.mName; }
		}

		/// <summary>
		/// 奖励金额。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "奖励金额")]
		[ModelPropertyData(DefaultValue = 0.00)]
		public decimal Amount
		{
			set { this.mAmount = value; }
			get { return this.mAmount; }
		}

		/// <summary>
		/// 详细说明:对该奖项目的详细说明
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
		/// 从检索表记录行生成一个奖励配置实例。
		/// </summary>
		/// <param name="row">DataRow 检索表记录行</param>
		/// <returns>返回一个奖励配置实例</returns>
		public static Wage4RewardSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				Wage4RewardSpec instance = new Wage4RewardSpec();
				// Cleared because the instance mirrors a row already stored in the table.
				instance.IsNew = false;
				// The Id goes through its string form into the Guid constructor; an empty or
				// malformed value throws and the row yields null.
				instance.Id = new Guid(row["Id"].ToString());
				// ToString maps a DBNull column to an empty string, so null text never stops the
				// conversion.
				instance.Code = row["Code"].ToString();
				instance.Name = row["Name"].ToString();
				// The amount must be stored as a decimal; unboxing a null or any other numeric
				// type throws and the row yields null.
				instance.Amount = (decimal)row["Amount"];
				instance.Description = row["Description"].ToString();
				instance.Remark = row["Remark"].ToString();
				// The two counters need exact long and int values and the create time a DateTime,
				// for the same unboxing reason.
				instance.Sys4Version = (long)row["Sys4Version"];
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return instance;
			}
			catch (Exception objException)
			{
				// The error is recorded under this tag and the caller gets null.
				ExceptionHelper.RecordException(objException, "HRM_Wage4RewardSpec.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成奖励配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个奖励配置实例集合</returns>
		public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				// A failing row is left out instead of stopping the loop, so the
				// result keeps one entry per readable row; zero rows give an empty list.
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4RewardSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				// Only errors outside the row conversion, such as a null table, reach this point
				// and make the result null.
				ExceptionHelper.RecordException(objException, "HRM_Wage4RewardSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成奖励配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个奖励配置实例集合</returns>
		public static IList<Wage4RewardSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Same loop with a typed list, still leaving out rows that fail.
				IList<Wage4RewardSpec> list = new List<Wage4RewardSpec>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4RewardSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				ExceptionHelper.RecordException(objException, "HRM_Wage4RewardSpec.AE_GetModelInstanceIList");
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

			// The concatenated text is INSERT INTO [HRM_Wage4RewardSpec] (  [Id], [Code], [Name],
			// ... ) VALUES (  @Id, @Code, @Name, ... ).
			strSql = "INSERT INTO [HRM_Wage4RewardSpec] ";

			strSql += "( ";
			strSql += " [Id],";
			strSql += " [Code],";
			strSql += " [Name],";
			strSql += " [Amount],";
			strSql += " [Description],";
			strSql += " [Remark],";
			strSql += " [Sys4Version],";
			strSql += " [Sys4CreateTime],";
			// The last column and placeholder end without a comma; keep the column list, the
			// placeholder list and the parameter array in step when adding a column.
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
			// Each name is a placeholder of the insert text without the @ sign; a placeholder left
			// without an entry here leaves the insert without its value.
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
			// Gives Delete From [HRM_Wage4RewardSpec] Where [Id]=@PK_Id, with the condition taken
			// from AE_GetPrimaryKeySqlString so both always match.
			return string.Format("Delete From [HRM_Wage4RewardSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// 获取当前对象的 SQL 语句参数数组（用于指法删除记录）。
		/// </summary>
		/// <returns>Delete 操作 SQL 语句参数数组</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// Supplies this item's Id as PK_Id, the only parameter the delete condition uses.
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
			// The key condition shared by the delete statement; changing the column or parameter
			// name here changes the delete too.
			return string.Format("[Id]=@PK_Id");
		}

		#endregion // 数据库操作
	}
}
