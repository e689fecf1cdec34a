/*
 * Converts rows of the SYS_UserViewCondition table, which store a user's named query scheme for a
 * view, into UserViewCondition objects, and turns an object back into parameterized insert and
 * delete SQL. The single-row AE_GetModelInstance does the per-column mapping. Both table overloads
 * loop over it and keep only the rows that convert. The insert string and its parameter array must
 * stay in step, and so must the delete string and the primary-key parameters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.SYS
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_UserViewCondition", TableDescription = "查询视图用户自定义查询方案")]
    public class UserViewCondition : EMSModelEditable
    {
        #region 属性

		private string mUserCode = string.Empty;

		/// <summary>
        /// 用户编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "用户编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string UserCode
        {
            get { return this.mUserCode; }
            set { this.mUserCode = value; }
        }

		private string mViewCode = string.Empty;

		/// <summary>
        /// 视图编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "视图编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string ViewCode
        {
            get { return this.mViewCode; }
            set { this.mViewCode = value; }
        }

		private string mName = string.Empty;

		/// <summary>
        /// 方案名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "方案名称")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Name
        {
            get { return this.mName; }
            set { this.mName = value; }
        }

		/// <summary>
		/// Declared with a data length of 8000. The class stores and returns the text as given and
		/// never parses it.
		/// </summary>
		private string mColumnsToOrderBy = string.Empty;

		/// <summary>
        /// 排序的列
        /// </summary>
        [ModelPropertyCommon(ChinaName = "排序的列")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 8000)]
        public string ColumnsToOrderBy
        {
            get { return this.mColumnsToOrderBy; }
            set { this.mColumnsToOrderBy = value; }
        }

        #endregion

        public UserViewCondition()
        {

        }

        /// <summary>
        /// Reads each column by name into a new object. Any failure, such as a missing column, a
        /// DBNull in a cast column or a malformed Id, is logged and yields null rather than an
        /// exception.
        /// </summary>
        public static UserViewCondition AE_GetModelInstance(DataRow row)
        {
            try
            {
                UserViewCondition obj = new UserViewCondition();

                // Marks the object as already stored, so it is not treated as a fresh record.
                obj.IsNew = false;
                obj.Id = new Guid(row["Id"].ToString());
                // Direct unboxing casts need exact column types: Sys4CreateTime must be datetime,
                // Sys4Version a 64-bit integer and Sys4EditVersion a 32-bit integer. A DBNull or a
                // mismatched type throws and lands in the catch.
                obj.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];                
                obj.Sys4Version = (Int64)row["Sys4Version"];
                // Calling ToString on a DBNull value gives an empty string, so these properties
                // become "" and never null.
                obj.UserCode = row["UserCode"].ToString();
                obj.ViewCode = row["ViewCode"].ToString();
                obj.Name = row["Name"].ToString();
                obj.ColumnsToOrderBy = row["ColumnsToOrderBy"].ToString();
                obj.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return obj;

            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewCondition.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Returns an untyped list with one entry per row that converted. An empty table gives an
        /// empty list, while an exception such as a null table gives null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList l = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A null result fails the type pattern, so a row that could not be converted
                    // is skipped without adding a gap. For example, three rows with one bad Id
                    // give a list of two.
                    if (AE_GetModelInstance(row) is UserViewCondition item) l.Add(item);
                }
                return l;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewCondition.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static IList<UserViewCondition> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same filtering as the ArrayList overload, but typed.
                IList<UserViewCondition> l = new List<UserViewCondition>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserViewCondition item) l.Add(item);
                }
                return l;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewCondition.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region override 方法

        public override string AE_GetInsertSqlString()
        {
            // The column list and the @ placeholders must match the names in
            // AE_GetInsertSqlParameters one for one.
            return "INSERT INTO [SYS_UserViewCondition] ([Id],[Sys4CreateTime],[Sys4Version],[UserCode],[ViewCode],[Name],[ColumnsToOrderBy],[Sys4EditVersion]) VALUES (@Id,@Sys4CreateTime,@Sys4Version,@UserCode,@ViewCode,@Name,@ColumnsToOrderBy,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] {
				new SqlParameter("Id", this.mId),
				new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
				new SqlParameter("Sys4Version", this.Sys4Version),
				new SqlParameter("UserCode", this.mUserCode),
				new SqlParameter("ViewCode", this.mViewCode),
				new SqlParameter("Name", this.mName),
				new SqlParameter("ColumnsToOrderBy", this.mColumnsToOrderBy),
				new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause refers to @PK_Id, so the command must also be given
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [SYS_UserViewCondition] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id rather than Id, keeping it distinct from the insert's Id parameter.
            return new SqlParameter[] { 
                new SqlParameter("PK_Id", this.mId)
            };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
