/*
 * Maps one row of the PPM_AssignSpec table to an in-memory object and back. The row loaders fill
 * each property from a named column, and the list loaders repeat that for every row of a table.
 * For writing, the insert statement and its parameter array are built separately and must be used
 * as a pair whose placeholder names match. The delete statement reuses the primary-key clause, so
 * it needs the key parameters produced alongside it. Id and the Sys4 bookkeeping values are
 * inherited members, read and written here together with the table's own columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.PPM
{
	/// <summary>
	/// Model类[AssignSpec]， 整单绩效职责规格
	/// </summary>
	[Serializable]
	[EMSModelClassOperate(IsRebuildIDWhenInitialize=true, IsAllowedMoreOperate=true)]
	[EMSModelClassBuffer(IsBufferedInClient=true)]
	[EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin=true)]
	[EMSModelClassSyncWhenRun(IsEditByBase=true)]
	// ModelData, Model Data Attribute
	[ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_AssignSpec", TableDescription = "整单绩效职责规格")]
	public class AssignSpec : EMSModelEditable
	{
		/// <summary>
		/// Text fields start as empty strings and numbers as zero, so a newly constructed instance
		/// holds no null text before any row is loaded.
		/// </summary>
		private string mParentUserAssignSpecTypeCode = string.Empty;
		private string mCode = string.Empty;
		private string mName = string.Empty;
		private string mDescription = string.Empty;
		private decimal mComputeScore = 0.00M;
		/// <summary>
		/// Held as a fraction rather than a percentage; ToString multiplies it by 100 for display.
		/// </summary>
		private decimal mComputePercent = 0.0000M;
		private bool mIsAvarageWhenMultiMen = false;
		private string mUsers = string.Empty;

		/// <summary>
		/// 所属整单绩效职责分类编号
		/// </summary>
		[ModelPropertyCommon(ChinaName="所属整单绩效职责分类编号")]
		[ModelPropertyData(DataLength=100, DefaultValue="", IsAllowNull=false)]
		[EMSModelPropertyRefUpdate(RefTableName="BDC_EnumItem")]
		[EMSModelPropertyRefDeleteCheck(RefTableName="BDC_EnumItem", Reason4NotAllowedDelete="尚有整单绩效职责引用当前配置数据，不可删除。")]
		public string ParentUserAssignSpecTypeCode
		{
			get { return this.mParentUserAssignSpecTypeCode;}
			set { this.mParentUserAssignSpecTypeCode= value;}
		}

		/// <summary>
		/// 整单绩效职责编号
		/// </summary>
		[ModelPropertyCommon(ChinaName="整单绩效职责编号")]
		[ModelPropertyData(DataLength=100, DefaultValue="", IsAllowNull=false)]
		public string Code
		{
			get { return this.mCode;}
			set { this.mCode= value;}
		}

		/// <summary>
		/// 整单绩效职责名称
		/// </summary>
		[ModelPropertyCommon(ChinaName="整单绩效职责名称")]
		[ModelPropertyData(DataLength=100, IsAllowNull=false, DefaultValue="", IsUnique=true, IsUniqueDetectExtendColumns="ParentUserAssignSpecTypeCode", IsUniqueDetectDescriptionWhenError="同一个职责分类下，绩效名称必须唯一。")]
		public string Name
		{
			get { return this.mName;}
			set { this.mName= value;}
		}

		/// <summary>
		/// 整单绩效职责说明
		/// </summary>
		[ModelPropertyCommon(ChinaName="整单绩效职责说明")]
		[ModelPropertyData(DataLength=100, DefaultValue="")]
		public string Description
		{
			get { return this.mDescription;}
			set { this.mDescription= value;}
		}

		/// <summary>
		/// 绩效核算的经验数值
		/// </summary>
		[ModelPropertyCommon(ChinaName="绩效核算的经验数值")]
		[ModelPropertyData(DefaultValue=0.00)]
		public decimal ComputeScore
		{
			get { return this.mComputeScore;}
			set { this.mComputeScore= value;}
		}

		/// <summary>
		/// 绩效核算的比例数值
		/// </summary>
		[ModelPropertyCommon(ChinaName="绩效核算的比例数值")]
		[ModelPropertyData(DefaultValue=0.0000)]
		public decimal ComputePercent
		{
			get { return this.mComputePercent;}
			set { this.mComputePercent= value;}
		}

		/// <summary>
		/// 同职责选择多人时是否均分绩效
		/// </summary>
		[ModelPropertyCommon(ChinaName="同职责选择多人时是否均分绩效")]
		[ModelPropertyData(DefaultValue=false)]
		public bool IsAvarageWhenMultiMen
		{
			get { return this.mIsAvarageWhenMultiMen;}
			set { this.mIsAvarageWhenMultiMen= value;}
		}

		/// <summary>
		/// 参与人员编号列表
		/// </summary>
		[ModelPropertyCommon(ChinaName="参与人员编号列表")]
		[ModelPropertyData(DefaultValue="")]
		[EMSModelPropertyRefUpdate(RefTableName="HRM_User", IsUpdateByLIKE=true)]
		[EMSModelPropertySyncWhenJoin(IsSpecialDeal4MultiUserCodes=true)]
		public string Users
		{
			get { return this.mUsers;}
			set { this.mUsers= value;}
		}


		public AssignSpec()
		{
		}

		public override string ToString()
		{
			// An instance whose Id is still empty shows only its name, with no code, percent or
			// score.
			if (Id == Guid.Empty)
				return Name;

			string tv_code = this.Code;
			// A one-character code gets a leading zero and longer codes are left as they are, so
			// Code "7", Name "X", percent 0.1250 and score 2.00 give "07 - X (12.50%,+2.00)".
			if (tv_code.Length == 1)
				tv_code = "0"+tv_code;
			return string.Format("{0} - {1} ({2}%,+{3})", tv_code, this.Name, Math.Round(this.ComputePercent * 100,2), this.ComputeScore);
		}

		#region AE 内置工具代码块 only for AE inner tool or AE generator
        
        /// <summary>
        /// create from database
        /// </summary>
        /// <param name="row">row</param>
        /// <returns>model</returns>
        public static AssignSpec AE_GetModelInstance(DataRow row)
		{
			try
			{
				AssignSpec model = new AssignSpec();

				// Marks the instance as loaded from storage rather than newly created.
				model.IsNew = false;
				// The Id column is read through its string form; text that is not a GUID makes the
				// constructor throw, which ends in the catch and a null result.
				model.Id = new Guid(row["Id"].ToString());
				model.Code = row["Code"].ToString();
				model.Name = row["Name"].ToString();
				model.Description = row["Description"].ToString();
				// These direct casts need the exact CLR types: decimal, bool, DateTime, long and
				// int. A DBNull in any of these columns throws, so the whole row yields null. Text
				// columns go through ToString instead, so a DBNull there becomes an empty string.
				model.ComputeScore = (decimal)row["ComputeScore"];
				model.ComputePercent = (decimal)row["ComputePercent"];
				model.IsAvarageWhenMultiMen = (bool)row["IsAvarageWhenMultiMen"];
				model.Users = row["Users"].ToString();
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = (long)row["Sys4Version"];
				model.ParentUserAssignSpecTypeCode = row["ParentUserAssignSpecTypeCode"].ToString();
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];

				return model;
			}
			catch (Exception ex)
			{
				// Failures are recorded and reported as a null return, not rethrown, so callers
				// must check for null.
				ExceptionHelper.RecordException(ex, "PPM_AssignSpec.AE_GetModelInstance");
				return null;
			}
		}
        
        /// <summary>
        /// create from database
        /// </summary>
        /// <param name="table">table</param>
		/// <returns>model ArrayList</returns>
		public static ArrayList AE_GetModelInstance(DataTable table)
		{
			try
			{
				ArrayList list = new ArrayList();

				// A bad row does not stop the loop, because the row loader returns null instead of
				// throwing, and that row is left out of the list.
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is AssignSpec item) list.Add(item);
				}

				return list;
			}
			catch (Exception ex)
			{
				// Only a failure of the table itself, such as a null table, reaches this catch,
				// because row failures never escape the row loader.
				ExceptionHelper.RecordException(ex, "PPM_AssignSpec.AE_GetModelInstance(DataTable table)");
				return null;
			}
		}
        
        /// <summary>
        /// create from database
        /// </summary>
        /// <param name="table">table</param>
		/// <returns>model IList</returns>
		public static IList<AssignSpec> AE_GetModelInstanceIList(DataTable table)
		{
			try
			{
				IList<AssignSpec> list = new List<AssignSpec>();

				foreach (DataRow row in table.Rows)
				{
					// As in the ArrayList version, an unreadable row is left out here rather
					// than ending the loop.
					if (AE_GetModelInstance(row) is AssignSpec item) list.Add(item);
				}

				return list;
			}
			catch (Exception ex)
			{
				ExceptionHelper.RecordException(ex, "PPM_AssignSpec.AE_GetModelInstanceIList");
				return null;
			}
		} 

		/// <summary>
		/// get insert sql string
		/// </summary>
		/// <returns>sql string</returns>
		public override string AE_GetInsertSqlString()
		{
			// Each @ placeholder must have a parameter of the same name in
			// AE_GetInsertSqlParameters; adding a column means changing both methods together.
			return "INSERT INTO [PPM_AssignSpec] ([Id],[Code],[Name],[Description],[ComputeScore],[ComputePercent],[IsAvarageWhenMultiMen],[Users],[Sys4CreateTime],[Sys4Version],[ParentUserAssignSpecTypeCode],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@Description,@ComputeScore,@ComputePercent,@IsAvarageWhenMultiMen,@Users,@Sys4CreateTime,@Sys4Version,@ParentUserAssignSpecTypeCode,@Sys4EditVersion)";
		}

		/// <summary>
		/// get insert sql parameters
		/// </summary>
		/// <returns>sql parameters</returns>
		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			// Values come straight from the backing fields and inherited members, so they reflect
			// the instance's current state at the moment this is called.
			return new SqlParameter[]
			{
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("Name", mName),
				new SqlParameter("Description", mDescription),
				new SqlParameter("ComputeScore", mComputeScore),
				new SqlParameter("ComputePercent", mComputePercent),
				new SqlParameter("IsAvarageWhenMultiMen", mIsAvarageWhenMultiMen),
				new SqlParameter("Users", mUsers),
				new SqlParameter("Sys4CreateTime", Sys4CreateTime),
				new SqlParameter("Sys4Version", Sys4Version),
				new SqlParameter("ParentUserAssignSpecTypeCode", mParentUserAssignSpecTypeCode),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion)
			};
		}

		/// <summary>
		/// get delete sql string
		/// </summary>
		/// <returns>sql string</returns>
		public override string AE_GetDeleteSqlString()
		{
			// The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement only runs
			// when AE_GetPrimaryKeySqlParameters is supplied with it.
			return string.Format("Delete From [PPM_AssignSpec] Where {0}", AE_GetPrimaryKeySqlString());
		}

		/// <summary>
		/// get primarykey sql parameters
		/// </summary>
		/// <returns>sql parameters</returns>
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The name must match the @PK_Id placeholder returned by AE_GetPrimaryKeySqlString.
			return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
		}

		/// <summary>
		/// get primarykey sql string
		/// </summary>
		/// <returns>sql string</returns>
		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Id]=@PK_Id";
		} 

		#endregion
	}
}
