/*
 * Maps rows of the RSM_PaymentSpec table (payment method configuration) to and from an editable
 * model. Static factories build instances from a DataRow or DataTable. Overrides supply the INSERT
 * and DELETE SQL text along with matching parameter arrays. The DELETE statement embeds the
 * primary-key condition, whose @PK_Id placeholder is bound only by AE_GetPrimaryKeySqlParameters,
 * so the two must be sent together.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.RSM
{
	[Serializable()]
	[EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
	[EMSModelClassBuffer(IsBufferedInClient = true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_PaymentSpec", TableDescription = "支付方式配置")]
	public class PaymentSpec : EMSModelEditable
	{
		public PaymentSpec()
			: base()
		{
			
		}
		

		#region 构造模型实例

		public static PaymentSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				PaymentSpec v_Instance = new PaymentSpec();
				// Flags the instance as built from an existing row rather than a new, unsaved one.
				v_Instance.IsNew = false;
				// A DBNull or malformed Id makes the Guid constructor throw, which the catch turns
				// into a null result.
				v_Instance.Id = new Guid(row["Id"].ToString());
				// Code, Name and ChangeModel are not null-checked; a DBNull column becomes an
				// empty string through ToString.
				v_Instance.Code = row["Code"].ToString();
				v_Instance.Name = row["Name"].ToString();
				// When ChangeRate or ChangeMax is DBNull, the property keeps its 0.00 field
				// default.
				if (row["ChangeRate"] != DBNull.Value) v_Instance.ChangeRate = Convert.ToDecimal(row["ChangeRate"]);
				v_Instance.ChangeModel = row["ChangeModel"].ToString();
				if (row["ChangeMax"] != DBNull.Value) v_Instance.ChangeMax = Convert.ToDecimal(row["ChangeMax"]);
				// These direct casts need exact column types (datetime, bigint, int); any other
				// type throws and the method returns null.
				v_Instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				v_Instance.Sys4Version = (long)row["Sys4Version"];
				v_Instance.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return v_Instance;
			}
			catch (Exception e)
			{
				// Failures are recorded under this method's name and null is returned, so callers
				// must test for null.
				ExceptionHelper.RecordException(e, "RSM_PaymentSpec.AE_GetModelInstance");
				return null;
			}
		}

		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList v_ArrayList = new ArrayList();
				foreach (DataRow v_DataRow in table.Rows)
				{
					// Rows that fail to convert come back null and are skipped, so the list can be
					// shorter than the table; for example, three rows with one bad Id give two
					// items.
					if (PaymentSpec.AE_GetModelInstance(v_DataRow) is PaymentSpec item) v_ArrayList.Add(item);
				}
				return v_ArrayList;
			}
			catch (Exception error)
			{
				// Reached when the table itself is null or enumeration fails; the whole result is
				// then null rather than an empty list.
				ExceptionHelper.RecordException(error, "RSM_PaymentSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}

		public static IList<PaymentSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				IList<PaymentSpec> _IList = new List<PaymentSpec>();
				foreach (DataRow v_DataRow in table.Rows)
				{
					// Same skipping rule as the ArrayList overload, but the result is typed.
					if (PaymentSpec.AE_GetModelInstance(v_DataRow) is PaymentSpec item) _IList.Add(item);
				}
				return _IList;
			}
			catch (Exception error)
			{
				ExceptionHelper.RecordException(error, "RSM_PaymentSpec.AE_GetModelInstanceIList");
				return null;
			}
		}
		#endregion
		
		#region 数据库处理自动生成代码

		public override string AE_GetInsertSqlString()
		{
			return @"INSERT INTO [RSM_PaymentSpec] ([Id],[Code],[Name],[ChangeRate],[ChangeModel],[ChangeMax],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@ChangeRate,@ChangeModel,@ChangeMax,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
		}
		
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Names match the @-placeholders of the INSERT text, so their order here does not need
			// to follow the column order.
			return new SqlParameter[]
			{
				new SqlParameter("Id",mId),
				new SqlParameter("Code",mCode),
				new SqlParameter("Name",mName),
				new SqlParameter("ChangeRate",mChangeRate),
				new SqlParameter("ChangeModel",mChangeModel),
				new SqlParameter("ChangeMax",mChangeMax),
				new SqlParameter("Sys4CreateTime",Sys4CreateTime),
				new SqlParameter("Sys4Version",Sys4Version),
				new SqlParameter("Sys4EditVersion",mSys4EditVersion)
			};
		}
		
		public override string AE_GetDeleteSqlString()
		{
			// Produces "Delete From [RSM_PaymentSpec] Where [Id]=@PK_Id".
			return string.Format("Delete From [RSM_PaymentSpec] Where {0}", this.AE_GetPrimaryKeySqlString());
		}
		
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The PK_ prefix keeps this name distinct from the @Id name used by the insert
			// parameters.
			return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
		}
		
		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Id]=@PK_Id";
		}
		#endregion
		
		#region 属性

		/// <summary>
		/// The attribute marks Code as unique, non-null and at most 100 long; the setter itself
		/// does no validation.
		/// </summary>
		private string mCode = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "支付方式编号")]
		[ModelPropertyDataAttribute(DataLength = 100,IsAllowNull = false,DefaultValue = "",IsUnique = true)]
		public string Code
		{
			get { return mCode; }
			set
			{
				mCode = value;
			}
		}
		
		private string mName = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "支付方式名称")]
		[ModelPropertyDataAttribute(DataLength = 100,IsAllowNull = false,DefaultValue = "",IsUnique = true)]
		public string Name
		{
			get { return mName; }
			set
			{
				mName = value;
			}
		}
		
		/// <summary>
		/// The 0.00 default is also what rows with a NULL rate keep after loading.
		/// </summary>
		private decimal mChangeRate = 0.00M;
		[ModelPropertyCommonAttribute(ChinaName = "手续费率")]
		[ModelPropertyDataAttribute(DefaultValue =  0.00)]
		public decimal ChangeRate
		{
			get { return mChangeRate; }
			set
			{
				mChangeRate = value;
			}
		}
		
		private string mChangeModel = string.Empty;
		[ModelPropertyCommonAttribute(ChinaName = "扣费方式")]
		[ModelPropertyDataAttribute(DataLength = 100,IsAllowNull = false,DefaultValue = "")]
		public string ChangeModel
		{
			get { return mChangeModel; }
			set
			{
				mChangeModel = value;
			}
		}
		
		private decimal mChangeMax = 0.00M;
		[ModelPropertyCommonAttribute(ChinaName = "最多收费")]
		[ModelPropertyDataAttribute(DefaultValue =  0.00)]
		public decimal ChangeMax
		{
			get { return mChangeMax; }
			set
			{
				mChangeMax = value;
			}
		}
		#endregion
	}
}
