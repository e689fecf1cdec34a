/*
 * Maps rows of the PPM_JobBillExtend4BYWDeal table to editable models and back. The static
 * AE_GetModelInstance overloads build models from a DataRow or a DataTable; the table versions
 * call the row version for each row. Instance methods return parameterised INSERT and DELETE SQL
 * with matching SqlParameter arrays, using fields such as mId and mSys4EditVersion that come from
 * EMSModelEditable. The delete's WHERE clause comes from AE_GetPrimaryKeySqlString, whose @PK_Id
 * placeholder is filled by AE_GetPrimaryKeySqlParameters.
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
    /// 工单扩展，比印集市交易
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_JobBillExtend4BYWDeal", TableDescription = "工单扩展，比印集市交易")]
    public class JobBillExtend4BYWDeal : EMSModelEditable
    {
		/// <summary>
        /// 交易单号
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "交易单号")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false, IsKeyPropertyInEditReport = true)]
        public int DealCode
        {
            get { return this.mDealCode; }
            set { this.mDealCode = value; }
        }
        private int mDealCode = 0;

        /// <summary>
        /// 交易类型
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "交易类型")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string DealType
        {
            get { return this.mDealType; }
            set { this.mDealType = value; }
        }
        private string mDealType = String.Empty;

        /// <summary>
        /// 用户UID
        /// </summary> 
        [ModelPropertyCommon(ChinaName = "用户UID")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int BYWUID
        {
            get { return this.mBYWUID; }
            set { this.mBYWUID = value; }
        }
        private int mBYWUID = 0;

		public JobBillExtend4BYWDeal() : base() { }

		public static new JobBillExtend4BYWDeal AE_GetModelInstance(DataRow row)
        {
            try
            {
				JobBillExtend4BYWDeal m = new JobBillExtend4BYWDeal();
				// Marks the instance as loaded from a row rather than newly created.
				m.IsNew = false;
				// Id is parsed from the column's string form; a value that is not a GUID throws,
				// and the catch below turns that into a null result.
				m.Id = new Guid(row["Id"].ToString());
				// These direct unboxing casts throw if the column holds DBNull or a different
				// numeric type, such as Int32 where Int64 is expected.
				m.Sys4Version = (Int64)row["Sys4Version"];
				m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				m.DealCode = (Int32)row["DealCode"];
				// Unlike the casts, ToString on a DBNull value yields an empty string instead of
				// throwing.
				m.DealType = row["DealType"].ToString();
				m.BYWUID = (Int32)row["BYWUID"];
				m.Sys4EditVersion = (int)row["Sys4EditVersion"];
				return m;
            }
            catch (Exception x)
            {
                // Failures are logged and swallowed, so callers must check for null rather than
                // catch.
                ExceptionHelper.RecordException(x, "PPM_JobBillExtend4BYWDeal.AE_GetModelInstance");
                return null;
            }

        }

		public static new ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList alist = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows that failed to convert come back null and are skipped, so 3 rows with
                    // one bad row give a list of 2.
                    if (AE_GetModelInstance(row) is JobBillExtend4BYWDeal item) alist.Add(item);
                }
                return alist;
            }
            catch (Exception x)
            {
                // A null table throws here and also yields null, which is not the same as an empty
                // list.
                ExceptionHelper.RecordException(x, "PPM_JobBillExtend4BYWDeal.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static new IList<JobBillExtend4BYWDeal> AE_GetModelInstanceIList(DataTable table)
        {
			try
			{
				List<JobBillExtend4BYWDeal> alist = new List<JobBillExtend4BYWDeal>();
				foreach (DataRow row in table.Rows)
				{
					if (AE_GetModelInstance(row) is JobBillExtend4BYWDeal item) alist.Add(item);
				}
				return alist;
			}
			catch (Exception x)
			{
				ExceptionHelper.RecordException(x, "PPM_JobBillExtend4BYWDeal.AE_GetModelInstanceIList");
				return null;
			}
        }

		public override string AE_GetInsertSqlString()
        {
            // Each @ placeholder has a parameter of the same name in AE_GetInsertSqlParameters, so
            // both must change together.
            return @"INSERT INTO [PPM_JobBillExtend4BYWDeal] ([Id],[Sys4Version],[Sys4CreateTime],[DealCode],[DealType],[BYWUID],[Sys4EditVersion]) VALUES (@Id,@Sys4Version,@Sys4CreateTime,@DealCode,@DealType,@BYWUID,@Sys4EditVersion)";
        }
		public override SqlParameter[] AE_GetInsertSqlParameters()
        {
			
			return new SqlParameter[]
            {
			 new SqlParameter("Id", mId),
			 new SqlParameter("Sys4Version", Sys4Version),
			 new SqlParameter("Sys4CreateTime", Sys4CreateTime),
			 new SqlParameter("DealCode", mDealCode),
			 new SqlParameter("DealType", mDealType),
			 new SqlParameter("BYWUID", mBYWUID),
			 new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
			 // With the key string, this yields "Delete From [PPM_JobBillExtend4BYWDeal] Where
			 // [Id]=@PK_Id", which must be run with AE_GetPrimaryKeySqlParameters.
			 return String.Format(@"Delete From [PPM_JobBillExtend4BYWDeal] Where {0}", AE_GetPrimaryKeySqlString());
        }

		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]
            {
			 new SqlParameter("PK_Id", mId)
            };
        }

		public override string AE_GetPrimaryKeySqlString()
        {
            // The placeholder is named PK_Id rather than Id, so it cannot clash with a column
            // parameter named Id.
            return "[Id]=@PK_Id";
        }
    }
}
