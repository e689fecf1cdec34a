/*
 * Maps one row of the GSS_BillCoder table (a spec code, an int day value and a 64-bit counter) to
 * an object, and builds the SQL to insert or delete it. Besides its own three fields, it reads and
 * writes the creation time and the two version numbers inherited from EMSModelEditable. The
 * DataTable overloads call the DataRow method for each row and drop any row it fails on. Unlike
 * ARKAuth, the delete key here is Id, so SpecCode alone does not pick a row for deletion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 本类的实例表示：单据编码
    /// </summary>
    [Serializable]
	[EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_BillCoder", TableDescription = "单据编码")]
	public class BillCoder : EMSModelEditable
    {
		private string mSpecCode = string.Empty;
		/// <summary>
		/// “规格编号”字段，以下为该字段的简要说明：
		/// 规格编号
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "规格编号")]
		[ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public string SpecCode
		{
			get { return mSpecCode; }
			set
			{
				mSpecCode = value;
			}
		}

		/// <summary>
		/// Held as an int and read with an exact (int) unboxing, so the column must come back as a
		/// 32-bit integer.
		/// </summary>
		private int mCoderCurDay = 0;
		/// <summary>
		/// “计数日期”字段，以下为该字段的简要说明：
		/// 计数日期
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "计数日期")]
		[ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
		public int CoderCurDay
		{
			get { return mCoderCurDay; }
			set
			{
				mCoderCurDay = value;
			}
		}

		private long mCoderAutoCounter = 0;
		/// <summary>
		/// “自动计数”字段，以下为该字段的简要说明：
		/// 自动计数
		/// </summary>
		[ModelPropertyCommonAttribute(ChinaName = "自动计数")]
		[ModelPropertyDataAttribute(DefaultValue = 0, IsAllowNull = false)]
		public long CoderAutoCounter
		{
			get { return mCoderAutoCounter; }
			set
			{
				mCoderAutoCounter = value;
			}
		}
	
        /// <summary>
        /// Logs and returns null when Id is not a Guid string or when any cast below meets DBNull
        /// or a value of another type. Only SpecCode tolerates DBNull, in which case it becomes an
        /// empty string.
        /// </summary>
        public static BillCoder AE_GetModelInstance(DataRow row)
        {
            try
            {
                BillCoder model = new BillCoder();

                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
				model.SpecCode = row["SpecCode"].ToString();
				model.CoderCurDay = (int)row["CoderCurDay"];
				// Unboxing needs the exact boxed type: a bigint column gives a long and passes,
				// while an int column would throw even though the value fits.
				model.CoderAutoCounter = (long)row["CoderAutoCounter"];
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
				model.Sys4Version = (long)row["Sys4Version"];
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_BillCoder.AE_GetModelInstance");
                return null;
            }
        }

        public static ArrayList AE_GetModelInstance(DataTable table)
		{
            try
            {
                ArrayList arrList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A null from the row method means that row failed, so it is left out of the
                    // list.
                    if (AE_GetModelInstance(row) is BillCoder item) arrList.Add(item);
                }

                return arrList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_BillCoder.AE_GetModelInstance(DataTable table)");
                return null;
            }
		}

		public static IList<BillCoder> AE_GetModelInstanceIList(DataTable table)
		{
            try
            {
                IList<BillCoder> list = new List<BillCoder>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BillCoder item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_BillCoder.AE_GetModelInstanceIList");
                return null;
            }
		}

		public override string AE_GetInsertSqlString()
		{
            // Seven columns and seven placeholders, in the same order as
            // AE_GetInsertSqlParameters; the Sys4 values come from the base class fields.
            return "INSERT INTO [GSS_BillCoder] ([Id],[SpecCode],[CoderCurDay],[CoderAutoCounter],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) " +
            "VALUES (@Id,@SpecCode,@CoderCurDay,@CoderAutoCounter,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
		}

		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			return new SqlParameter[]
			{
				new SqlParameter("Id", mId),
				new SqlParameter("SpecCode", mSpecCode),
				new SqlParameter("CoderCurDay", mCoderCurDay),
				new SqlParameter("CoderAutoCounter", mCoderAutoCounter),
				new SqlParameter("Sys4CreateTime", mSys4CreateTime),
				new SqlParameter("Sys4Version", mSys4Version),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion)
			};
		}

		public override string AE_GetDeleteSqlString()
		{
			return string.Format("Delete From [GSS_BillCoder] Where {0}", AE_GetPrimaryKeySqlString());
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
			return "[Id]=@PK_Id";
		}
	}
}
