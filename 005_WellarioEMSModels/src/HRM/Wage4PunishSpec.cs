/*
 * Holds one penalty item (code, name, amount, description and remark) and converts it between
 * database rows and SQL Server insert and delete commands. A row becomes an instance through the
 * static AE_GetModelInstance, which marks it as stored and copies every column, and the two table
 * overloads call it once per row. Each SQL text works only with its matching parameter method,
 * since values are bound by placeholder name. Failed reads are logged and come back as null.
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
	/// 惩罚配置。
	/// </summary>
	[Serializable]
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4PunishSpec", TableDescription = "惩罚配置")]
	[EMSModelClassBuffer(IsBufferedInClient = true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	public class Wage4PunishSpec : EMSModelEditable
	{
		#region 字段定义

		/// <summary>
		/// All text starts as empty strings and the amount at zero, so a new penalty item inserts
		/// empty text and 0 rather than nulls.
		/// </summary>
		private string mCode = string.Empty;
		private string mName = string.Empty;
		private decimal mAmount = 0.00M;
		private string mDescription = string.Empty;
		private string mRemark = string.Empty;

		#endregion // 字段定义

		#region 构造函数

		/// <summary>
		/// 惩罚配置构造函数。
		/// </summary>
		public Wage4PunishSpec()
		{
		}

		#endregion 构造函数

		#region 属性定义

		/// <summary>
		/// 惩罚项目编号。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "惩罚项目编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public string Code
		{
			set { this.mCode = value; }
			get { return this.mCode; }
		}

		/// <summary>
		/// 惩罚项目名称。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "惩罚项目名称")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true)]
		public string Name
		{
			// Name is declared non-null and unique with a length of 100 in its attributes, while
			// Code is only non-null; the setters store any value unchanged.
			set { this.mName = value; }
			get { return this.mName; }
		}

		/// <summary>
		/// 惩罚金额。
		/// </summary>
		[ModelPropertyCommon(ChinaName = "惩罚金额")]
		[ModelPropertyData(DefaultValue = 0.00)]
		public decimal Amount
		{
			set { this.mAmount = value; }
			get { return this.mAmount; }
		}

		/// <summary>
		/// 详细说明:对该罚项目的详细说明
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
		/// 从检索表记录行生成一个惩罚配置实例。
		/// </summary>
		/// <param name="row">DataRow 检索表记录行</param>
		/// <returns>返回一个惩罚配置实例</returns>
		public static Wage4PunishSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				Wage4PunishSpec instance = new Wage4PunishSpec();
				// An instance read from a row is an existing record, so IsNew is cleared.
				instance.IsNew = false;
				// The Guid is rebuilt from the column's string form; a null column gives an empty
				// string, the constructor throws, and the row yields null.
				instance.Id = new Guid(row["Id"].ToString());
				// Null text columns load as empty strings because DBNull.ToString returns an empty
				// string.
				instance.Code = row["Code"].ToString();
				instance.Name = row["Name"].ToString();
				// Unboxing needs an exact decimal; a null amount or a float column throws
				// InvalidCastException and ends this row's conversion.
				instance.Amount = (decimal)row["Amount"];
				instance.Description = row["Description"].ToString();
				instance.Remark = row["Remark"].ToString();
				// Sys4Version must be stored as a long, Sys4EditVersion as an int and the create
				// time as a DateTime, or the cast fails.
				instance.Sys4Version = (long)row["Sys4Version"];
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return instance;
			}
			catch (Exception objException)
			{
				// The exception is logged under this tag and swallowed, so callers see null.
				ExceptionHelper.RecordException(objException, "HRM_Wage4PunishSpec.AE_GetModelInstance");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成惩罚配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个惩罚配置实例集合</returns>
		public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				System.Collections.ArrayList list = new System.Collections.ArrayList();
				// A row whose conversion fails is left out of the list;
				// an empty table gives an empty list.
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4PunishSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				// Reached only when the loop itself fails, such as with a null table, and the
				// result is then null.
				ExceptionHelper.RecordException(objException, "HRM_Wage4PunishSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		/// <summary>
		/// 从检索表记录行集合生成惩罚配置实例集合。
		/// </summary>
		/// <param name="table">DataRow 检索表记录行</param>
		/// <returns>返回一个惩罚配置实例集合</returns>
		public static IList<Wage4PunishSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				// Typed form of the same loop, likewise leaving out rows that fail.
				IList<Wage4PunishSpec> list = new List<Wage4PunishSpec>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is Wage4PunishSpec item) list.Add(item);
				}
				return list;
			}
			catch (Exception objException)
			{
				ExceptionHelper.RecordException(objException, "HRM_Wage4PunishSpec.AE_GetModelInstanceIList");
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

			// The pieces join into INSERT INTO [HRM_Wage4PunishSpec] (  [Id], [Code], [Name], ...
			// ) VALUES (  @Id, @Code, @Name, ... ), each piece bringing its own spacing.
			strSql = "INSERT INTO [HRM_Wage4PunishSpec] ";

			strSql += "( ";
			strSql += " [Id],";
			strSql += " [Code],";
			strSql += " [Name],";
			strSql += " [Amount],";
			strSql += " [Description],";
			strSql += " [Remark],";
			strSql += " [Sys4Version],";
			strSql += " [Sys4CreateTime],";
			// No comma after the last column or the last placeholder; a new column has to appear
			// in both lists and in the parameter array.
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
			// Names match the placeholders of the insert text without the @ sign and bind by name,
			// so every placeholder needs exactly one entry here.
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
			// Expands to Delete From [HRM_Wage4PunishSpec] Where [Id]=@PK_Id, which removes the
			// rows whose Id equals this item's Id.
			return string.Format("Delete From [HRM_Wage4PunishSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// 获取当前对象的 SQL 语句参数数组（用于指法删除记录）。
		/// </summary>
		/// <returns>Delete 操作 SQL 语句参数数组</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// PK_Id is the name used by the key fragment, and it differs from the insert's Id
			// parameter.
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
			// Format without arguments returns the fragment unchanged; the delete statement embeds
			// it.
			return string.Format("[Id]=@PK_Id");
		}

		#endregion // 数据库操作
	}
}
