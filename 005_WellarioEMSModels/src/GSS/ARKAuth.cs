/*
 * Maps one row of the GSS_ARKAuth table to an object holding a code, a token with its expiry time,
 * a refresh token and a last-update time, and builds the SQL to insert or delete such a row.
 * Reading goes through AE_GetModelInstance(DataRow). The two DataTable overloads call it once per
 * row and keep only the rows that convert. Writing pairs each SQL string with its parameter
 * method: the insert text goes with AE_GetInsertSqlParameters, and the delete text, whose WHERE
 * clause comes from AE_GetPrimaryKeySqlString, goes with AE_GetPrimaryKeySqlParameters. For
 * deletion, rows are keyed by Code, not by the inherited Id.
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
    /// 本类的实例表示：Ark认证相关表
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedInsert = true, IsNotAllowedDelete = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_ARKAuth", TableDescription = "Ark认证相关表")]
    public class ARKAuth : Wellario.EMS.Models.EMSModel
    {
        private string mCode = "";
        /// <summary>
        /// “索引编号”字段，以下为该字段的简要说明：
        /// 索引编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "索引编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false, IsPrimaryKey = true)]
        public string Code
        {
            get { return mCode; }
            set
            {
                mCode = value;
            }
        }

        private string mToken = "";
        /// <summary>
        /// “操作令牌”字段，以下为该字段的简要说明：
        /// 操作令牌
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "操作令牌")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public string Token
        {
            get { return mToken; }
            set
            {
                mToken = value;
            }
        }

        /// <summary>
        /// Set to the clock time when the object is built, so a new instance whose expiry is never
        /// assigned holds its own creation time.
        /// </summary>
        private DateTime mTokenExpires = DateTime.Now;
        /// <summary>
        /// “Token过期时间”字段，以下为该字段的简要说明：
        /// Token过期时间
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "Token过期时间")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public DateTime TokenExpires
        {
            get { return mTokenExpires; }
            set
            {
                mTokenExpires = value;
            }
        }

        private string mRefresh_Token = "";
        /// <summary>
        /// “刷新时使用的操作令牌”字段，以下为该字段的简要说明：
        /// 刷新时使用的操作令牌
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "刷新时使用的操作令牌")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public string Refresh_Token
        {
            get { return mRefresh_Token; }
            set
            {
                mRefresh_Token = value;
            }
        }

        /// <summary>
        /// Has no initialiser, so it stays DateTime.MinValue until it is set or read from a row.
        /// </summary>
        private DateTime mSys4LastUpdateTime;
        /// <summary>
        /// “最后更新时间”字段，以下为该字段的简要说明：
        /// 最后更新时间
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "最后更新时间")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public DateTime Sys4LastUpdateTime
        {
            get { return mSys4LastUpdateTime; }
            set
            {
                mSys4LastUpdateTime = value;
            }
        }

        /// <summary>
        /// Builds a model marked as not new from one row. Id must parse as a Guid and both time
        /// columns must hold DateTime values; otherwise the exception is logged and null is
        /// returned. Text columns go through ToString, so a DBNull token reads as an empty string
        /// rather than failing.
        /// </summary>
        public static ARKAuth AE_GetModelInstance(DataRow row)
        {
            try
            {
                ARKAuth model = new ARKAuth();

                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.Token = row["Token"].ToString();
                // This is an unboxing cast: a DBNull or non-DateTime cell throws
                // InvalidCastException, which the catch turns into a null result.
                model.TokenExpires = (DateTime)row["TokenExpires"];
                model.Refresh_Token = row["Refresh_Token"].ToString();
                model.Sys4LastUpdateTime = (DateTime)row["Sys4LastUpdateTime"];

                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ARKAuth.AE_GetModelInstance");
                return null;
            }
        }

        public static ArrayList AE_GetModelInstance(DataTable table)
		{
            // A null table throws inside the try and is caught, giving null; an empty table gives
            // an empty list.
            try
            {
                ArrayList arrList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows that fail conversion come back as null and are skipped, so three rows
                    // with one bad Id give a list of two; each failure is still logged by the row
                    // method.
                    if (AE_GetModelInstance(row) is ARKAuth item) arrList.Add(item);
                }

                return arrList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ARKAuth.AE_GetModelInstance(DataTable table)");
                return null;
            }
		}

		/// <summary>
		/// Uses the same per-row conversion and skipping as the ArrayList overload, but returns a
		/// typed list.
		/// </summary>
		public static IList<ARKAuth> AE_GetModelInstanceIList(DataTable table)
		{
            try
            {
                IList<ARKAuth> list = new List<ARKAuth>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ARKAuth item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ARKAuth.AE_GetModelInstanceIList");
                return null;
            }
		}

		public override string AE_GetInsertSqlString()
		{
            // The column list and the VALUES placeholders run in the same order as the names in
            // AE_GetInsertSqlParameters, so both must change together.
            return "INSERT INTO [GSS_ARKAuth] ([Id],[Code],[Token],[TokenExpires],[Refresh_Token],[Sys4LastUpdateTime]) " +
            "VALUES (@Id,@Code,@Token,@TokenExpires,@Refresh_Token,@Sys4LastUpdateTime)";
		}

		public override SqlParameter[] AE_GetInsertSqlParameters()
		{
			return new SqlParameter[]
			{
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("Token", mToken),
				new SqlParameter("TokenExpires", mTokenExpires),
				new SqlParameter("Refresh_Token", mRefresh_Token),
				new SqlParameter("Sys4LastUpdateTime", mSys4LastUpdateTime)
			};
		}

		public override string AE_GetDeleteSqlString()
		{
			// Returns only text; the @PK_Code placeholder must be bound with
			// AE_GetPrimaryKeySqlParameters when the command is run.
			return string.Format("Delete From [GSS_ARKAuth] Where {0}", AE_GetPrimaryKeySqlString());
		}

		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
		{
			// The PK_ prefix keeps this name apart from the @Code used by the insert.
			return new SqlParameter[]
			{
				new SqlParameter("PK_Code", mCode)
			};
		}

		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Code]=@PK_Code";
		}
	}
}
