/*
 * Converts rows of SYS_UserViewConditionPare into objects and back into parameterized insert and
 * delete SQL. Each row holds one condition string and the Guid of the scheme it belongs to. The
 * flow matches the scheme class: a single-row mapper that returns null on failure, two list
 * builders that drop such rows, and paired SQL-string and parameter methods keyed on Id.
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
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_UserViewConditionPare", TableDescription = "查询视图用户自定义查询方案（条件设置）")]
    public class UserViewConditionPare : EMSModelEditable
    {
        #region 属性

		/// <summary>
		/// Guid.Empty until set or loaded. The attribute records it as a reference to the Id of a
		/// UserViewCondition row.
		/// </summary>
		private Guid mParentConditionId = Guid.Empty;

		/// <summary>
        /// 查询视图用户自定义查询方案索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "查询视图用户自定义查询方案索引编号")]
        [ModelPropertyData(IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "UserViewCondition", RefFieldName = "Id")]
        public Guid ParentConditionId
        {
            get { return this.mParentConditionId; }
            set { this.mParentConditionId = value; }
        }

		/// <summary>
		/// Declared with a data length of 8000. The condition text is kept and written back
		/// unchanged.
		/// </summary>
		private string mConditionString = string.Empty;

		/// <summary>
        /// 条件字符串
        /// </summary>
        [ModelPropertyCommon(ChinaName = "条件字符串")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 8000)]
        public string ConditionString
        {
            get { return this.mConditionString; }
            set { this.mConditionString = value; }
        }

        #endregion

        public UserViewConditionPare()
        {

        }

        /// <summary>
        /// Maps one row by column name. Any conversion failure is logged and returns null.
        /// </summary>
        public static UserViewConditionPare AE_GetModelInstance(DataRow row)
        {
            try
            {
                UserViewConditionPare obj = new UserViewConditionPare();

                // Marks the loaded object as existing rather than new.
                obj.IsNew = false;
                obj.Id = new Guid(row["Id"].ToString());
                // These casts need exact types: datetime, 64-bit and 32-bit integer columns. A
                // DBNull throws into the catch.
                obj.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];                
                obj.Sys4Version = (Int64)row["Sys4Version"];
                // Round-trips through ToString. A DBNull becomes "", which fails Guid parsing and
                // makes the whole row return null.
                obj.ParentConditionId = new Guid(row["ParentConditionId"].ToString());
                obj.ConditionString = row["ConditionString"].ToString();
                obj.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return obj;

            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewConditionPare.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// An empty table gives an empty list. Rows that return null are left out. A thrown
        /// exception, such as one from a null table, makes the result null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList l = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is UserViewConditionPare item) l.Add(item);
                }
                return l;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewConditionPare.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static IList<UserViewConditionPare> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<UserViewConditionPare> l = new List<UserViewConditionPare>();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern rejects null, so only rows that converted are added.
                    if (AE_GetModelInstance(row) is UserViewConditionPare item) l.Add(item);
                }
                return l;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SYS_UserViewConditionPare.AE_GetModelInstanceIList");
                return null;
            }
        }

        #region override 方法

        public override string AE_GetInsertSqlString()
        {
            // Columns and placeholders must stay aligned with the parameter names in
            // AE_GetInsertSqlParameters.
            return "INSERT INTO [SYS_UserViewConditionPare] ([Id],[Sys4CreateTime],[Sys4Version],[ParentConditionId],[ConditionString],[Sys4EditVersion]) VALUES (@Id,@Sys4CreateTime,@Sys4Version,@ParentConditionId,@ConditionString,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] {
				new SqlParameter("Id", this.mId),
				new SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
				new SqlParameter("Sys4Version", this.Sys4Version),
				new SqlParameter("ParentConditionId", this.mParentConditionId),
				new SqlParameter("ConditionString", this.mConditionString),
				new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Id only, through @PK_Id, which AE_GetPrimaryKeySqlParameters supplies.
            return string.Format("Delete From [SYS_UserViewConditionPare] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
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
