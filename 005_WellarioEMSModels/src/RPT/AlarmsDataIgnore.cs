/*
 * Stores which alarm results should be ignored. Each record pairs a stored procedure name
 * (AlarmsSPName) with a business key (KeyValue), an optional end date kept as text, and a flag for
 * whether it applies to every user. The static AE_GetModelInstance overloads turn DataRow or
 * DataTable results into instances marked not new. The overrides produce parameterized INSERT and
 * DELETE text for RPT_AlarmsDataIgnore, and the primary-key string and parameters are meant to be
 * used together. Class attributes set IsMustPushToBase for both join-time and run-time sync.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

using Wellario.EMS.Models;

namespace Wellario.EMS.Models.RPT
{
	/// <summary>
	/// 业务提醒忽略
	/// </summary>
	[Serializable]
    [EMSModelClassSyncWhenJoin(IsNeedSyncByPage = true, IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
	[ModelData( DatabaseAppName = "Wellario.EMS.Models", TableName = "RPT_AlarmsDataIgnore", TableDescription = "业务提醒忽略")]
	public class AlarmsDataIgnore : EMSModelEditable
	{
        /// <summary>
        /// Builds one instance from a row by column name. Any failure, such as a missing column, a
        /// non-Guid Id or a DBNull in a cast column, is recorded and turned into a null return
        /// instead of an exception.
        /// </summary>
        public static AlarmsDataIgnore AE_GetModelInstance(DataRow row)
        {
            try
            {
                AlarmsDataIgnore h = new AlarmsDataIgnore();
                // IsNew is set to false because the object is rebuilt from an existing row, not
                // created for insert.
                h.IsNew = false;
				h.Id=new Guid(row["Id"].ToString());
				h.CreateUserCode=row["CreateUserCode"].ToString();
				h.Acc4CreateUserName=row["Acc4CreateUserName"].ToString();
				// The direct cast to bool throws InvalidCastException on DBNull, which sends the
				// whole row to the catch.
				h.IsIgnore4EveryOne=(bool)row["IsIgnore4EveryOne"];
				h.AlarmsSPName=row["AlarmsSPName"].ToString();
				h.KeyValue=row["KeyValue"].ToString();
				// IgnoreEndDate is read with ToString, so a DBNull value becomes "" instead of
				// failing; its ModelPropertyData is the only one here without IsAllowNull = false.
				h.IgnoreEndDate=row["IgnoreEndDate"].ToString();
				// The unboxing casts need exact types: the column must hold an int for
				// Sys4EditVersion and a long for Sys4Version, or the cast throws.
				h.Sys4EditVersion=(int)row["Sys4EditVersion"];
				h.Sys4Version=(long)row["Sys4Version"];
				h.Sys4CreateTime=(DateTime)row["Sys4CreateTime"];
                return h;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RPT_AlarmsDataIgnore.AE_GetModelInstance");
                return null;
            }

        }

        /// <summary>
        /// Returns an untyped ArrayList. Rows that fail conversion are dropped, because the row
        /// overload returns null and the pattern test filters it out. For example, a 3-row table
        /// with one bad Id gives 2 items and one recorded exception.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AlarmsDataIgnore item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RPT_AlarmsDataIgnore.AE_GetModelInstance(DataTable table)");
                // Reaching this point means the table itself could not be enumerated, for example
                // a null table, so callers get null, not an empty list.
                return null;
            }
        }

        /// <summary>
        /// Same row-by-row filtering as the ArrayList overload, but with a typed list; a null table
        /// also yields null here.
        /// </summary>
        public static IList<AlarmsDataIgnore> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<AlarmsDataIgnore> list = new List<AlarmsDataIgnore>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AlarmsDataIgnore item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RPT_AlarmsDataIgnore.AE_GetModelInstanceIList");
                return null;
            }
        }


        public override string AE_GetInsertSqlString()
        {
            // The column order matches the parameter array in AE_GetInsertSqlParameters one for
            // one, so adding a column means editing both places in step.
            return "INSERT INTO [RPT_AlarmsDataIgnore] ([Id],[CreateUserCode],[Acc4CreateUserName],[IsIgnore4EveryOne],[AlarmsSPName],[KeyValue],[IgnoreEndDate],[Sys4EditVersion],[Sys4Version],[Sys4CreateTime]) VALUES (@Id,@CreateUserCode,@Acc4CreateUserName,@IsIgnore4EveryOne,@AlarmsSPName,@KeyValue,@IgnoreEndDate,@Sys4EditVersion,@Sys4Version,@Sys4CreateTime)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
			// Sys4Version and Sys4CreateTime are read through their properties, while every other
			// value comes from its backing field.
			return new SqlParameter[]
			{
				new SqlParameter("Id",this.mId),
				new SqlParameter("CreateUserCode",this.mCreateUserCode),
				new SqlParameter("Acc4CreateUserName",this.mAcc4CreateUserName),
				new SqlParameter("IsIgnore4EveryOne",this.mIsIgnore4EveryOne),
				new SqlParameter("AlarmsSPName",this.mAlarmsSPName),
				new SqlParameter("KeyValue",this.mKeyValue),
				new SqlParameter("IgnoreEndDate",this.mIgnoreEndDate),
				new SqlParameter("Sys4EditVersion",this.mSys4EditVersion),
				new SqlParameter("Sys4Version",this.Sys4Version),
				new SqlParameter("Sys4CreateTime",this.Sys4CreateTime)
			};
        }
        public override string AE_GetDeleteSqlString()
        {
            // The result is "Delete From [RPT_AlarmsDataIgnore] Where [Id]=@PK_Id", which carries
            // no value itself, so it only runs with the parameters from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [RPT_AlarmsDataIgnore] Where {0}", AE_GetPrimaryKeySqlString());
        }
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps this parameter name apart from the @Id used by the insert
            // statement.
            return new SqlParameter[] {
                new SqlParameter("PK_Id",this.mId)};
        }
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

		/// <summary>
		/// CreateUserCode is limited to 100 characters, may not be null and defaults to "". Its
		/// RefUpdate attribute names HRM_User as the referenced table.
		/// </summary>
		private string mCreateUserCode = String.Empty;
				/// <summary>
		/// 创建人编码
		/// </summary>
		[ModelPropertyCommon( ChinaName = "创建人编码" )]
		[ModelPropertyData( IsAllowNull = false, DataLength = 100, DefaultValue = "" )]
		[EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
		public string CreateUserCode
		{
			get{ return this.mCreateUserCode;}
			set{ this.mCreateUserCode=value;}
		}

		private string mAcc4CreateUserName = String.Empty;
				/// <summary>
		/// 创建人名称
		/// </summary>
		[ModelPropertyCommon( ChinaName = "创建人名称" )]
		[ModelPropertyData( IsAllowNull = false, DataLength = 100, DefaultValue = "" )]
		public string Acc4CreateUserName
		{
			get{ return this.mAcc4CreateUserName;}
			set{ this.mAcc4CreateUserName=value;}
		}

		/// <summary>
		/// This flag has no initializer, so a new instance starts as false, meaning not for
		/// everyone, until it is set.
		/// </summary>
		private bool mIsIgnore4EveryOne;
				/// <summary>
		/// 是否对所有人有效
		/// </summary>
		[ModelPropertyCommon( ChinaName = "是否对所有人有效" )]
		[ModelPropertyData( IsAllowNull = false )]
		public bool IsIgnore4EveryOne
		{
			get{ return this.mIsIgnore4EveryOne;}
			set{ this.mIsIgnore4EveryOne=value;}
		}

		private string mAlarmsSPName = String.Empty;
				/// <summary>
		/// 业务提醒的存储过程
		/// </summary>
		[ModelPropertyCommon( ChinaName = "业务提醒的存储过程" )]
		[ModelPropertyData( IsAllowNull = false, DataLength = 100, DefaultValue = "" )]
		public string AlarmsSPName
		{
			get{ return this.mAlarmsSPName;}
			set{ this.mAlarmsSPName=value;}
		}

		private string mKeyValue = String.Empty;
				/// <summary>
		/// 忽略提醒的业务关键字
		/// </summary>
		[ModelPropertyCommon( ChinaName = "忽略提醒的业务关键字" )]
		[ModelPropertyData( IsAllowNull = false, DataLength = 100, DefaultValue = "" )]
		public string KeyValue
		{
			get{ return this.mKeyValue;}
			set{ this.mKeyValue=value;}
		}

		/// <summary>
		/// The end date is kept as a string of up to 100 characters, not as a DateTime, so no date
		/// format is checked here.
		/// </summary>
		private string mIgnoreEndDate = String.Empty;
				/// <summary>
		/// 忽略的终止日期
		/// </summary>
		[ModelPropertyCommon( ChinaName = "忽略的终止日期" )]
		[ModelPropertyData( DataLength = 100, DefaultValue = "" )]
		public string IgnoreEndDate
		{
			get{ return this.mIgnoreEndDate;}
			set{ this.mIgnoreEndDate=value;}
		}

    }
}
