/*
 * Maps rows of the EPA_SMSSendWhitePhone table to SMSSendWhitePhone objects and back into
 * parameterized SQL. Reading runs through AE_GetModelInstance(DataRow), which both table overloads
 * call once per row. Writing runs through the overridden insert and delete members, whose SQL
 * strings and parameter arrays must be used as matching pairs. Id, IsNew and the Sys4 values come
 * from the EMSModelEditable base. Each loader records its own exceptions through ExceptionHelper
 * and returns null instead of throwing.
 */
using System;
using System.Collections.Generic;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.EPA
{
    #region - [GM_EMS_Model] -

    [System.Serializable]
    /// <summary>
    /// 手机号码白名单
    /// </summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "EPA_SMSSendWhitePhone", TableDescription = "手机号码白名单")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class SMSSendWhitePhone : EMSModelEditable
    {

        /// <summary>
        /// 手机号码
        /// </summary>
        private string mPhone = string.Empty;
        /// <summary>
        /// 手机号码
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = "", DataLength = 100, IsUnique = true)]
        [ModelPropertyCommonAttribute(ChinaName = "手机号码")]
        public string Phone
        {
            get { return mPhone; }
            set { mPhone = value; }
        }

        /// <summary>
        /// 是否已经验证
        /// </summary>
        private bool mIsValidated = false;
        /// <summary>
        /// 是否已经验证
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false, DefaultValue = false)]
        [ModelPropertyCommonAttribute(ChinaName = "是否已经验证")]
        public bool IsValidated
        {
            get { return mIsValidated; }
            set { mIsValidated = value; }
        }

        /// <summary>
        /// 验证时间
        /// </summary>
        private DateTime? mValidateTime;
        /// <summary>
        /// 验证时间
        /// </summary>
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        [ModelPropertyCommonAttribute(ChinaName = "验证时间")]
        public DateTime? ValidateTime
        {
            // A null here is what the loader produces for a null or DBNull column, and the insert
            // turns it back into DBNull.Value.
            get { return mValidateTime; }
            set { mValidateTime = value; }
        }

        #region - [AE_AboutGetModelInstance] -

        /// <summary>
        /// 通过一个数据装载行得到一个实例
        /// </summary>
        /// <param name="row">于装载数据的行</param>
        /// <returns>实例</returns>
        public static SMSSendWhitePhone AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                // IsNew is cleared because the instance mirrors a row that already exists.
                SMSSendWhitePhone SMSSendWhitePhone = new SMSSendWhitePhone();
                SMSSendWhitePhone.IsNew = false;
                // Parsing the column's text accepts either a Guid or a Guid-formatted string; an
                // empty or malformed value throws FormatException, and the row then yields null.
                SMSSendWhitePhone.Id = new System.Guid(row["Id"].ToString());
                // DBNull.Value.ToString() gives an empty string, so a null Phone loads as ""
                // instead of failing.
                SMSSendWhitePhone.Phone = row["Phone"].ToString();
                // Direct casts need the exact boxed type: a DBNull, or an Int32 where long is cast
                // for Sys4Version, throws InvalidCastException and the whole row comes back null.
                SMSSendWhitePhone.IsValidated = (bool)row["IsValidated"];
                // ValidateTime is the only column tested for DBNull first, so a row with DBNull
                // here loads with ValidateTime = null instead of failing the cast.
                if (row["ValidateTime"] == null || row["ValidateTime"] == DBNull.Value)
                {
                SMSSendWhitePhone.ValidateTime = null;
                }
                else
                {
                SMSSendWhitePhone.ValidateTime = (DateTime)row["ValidateTime"];
                }
                SMSSendWhitePhone.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                SMSSendWhitePhone.Sys4Version = (long)row["Sys4Version"];
                SMSSendWhitePhone.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return SMSSendWhitePhone;
            }
            catch (Exception e)
            {
                // The exception is logged, not rethrown, so callers must check the result for
                // null.
                ExceptionHelper.RecordException(e, "EPA_SMSSendWhitePhone.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 通过一个数据装载表得到实例集合
        /// </summary>
        /// <param name="table">装载数据的表</param>
        /// <returns>一个数组表</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {

                System.Collections.ArrayList list = new System.Collections.ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Rows that fail conversion return null and the pattern test drops them, so
                    // five rows with one bad Sys4Version give a list of four.
                    if (AE_GetModelInstance(row) is SMSSendWhitePhone item) list.Add(item);
                }
                return list;
            }
            catch (Exception e)
            {
                // A null table fails on table.Rows and lands here, so the caller gets null; an
                // empty table instead returns an empty list.
                ExceptionHelper.RecordException(e, "EPA_SMSSendWhitePhone.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 通过一个数据装载表得到一个列表
        /// </summary>
        /// <param name="table">装载数据的表</param>
        /// <returns>一个列表</returns>
        public static IList<SMSSendWhitePhone> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<SMSSendWhitePhone> list = new List<SMSSendWhitePhone>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Same per-row loading and null skipping as the ArrayList overload, with a
                    // typed result.
                    if (AE_GetModelInstance(row) is SMSSendWhitePhone item) list.Add(item);
                }
                return list;
            }
            catch (Exception e)
            {
                ExceptionHelper.RecordException(e, "EPA_SMSSendWhitePhone.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion - [AE_AboutGetModelInstance] -

        #region - [AE_AboutSqlOperation] -

        /// <summary>
        /// 取得增加语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Column order and @ names must line up with AE_GetInsertSqlParameters, so adding a
            // column means editing both.
            return "INSERT INTO [EPA_SMSSendWhitePhone] ([Id],[Phone],[IsValidated],[ValidateTime],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Phone,@IsValidated,@ValidateTime,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 取得增加变量数组
        /// </summary>
        /// <returns></returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[]{
                new System.Data.SqlClient.SqlParameter("Id",this.mId),
                new System.Data.SqlClient.SqlParameter("Phone",this.mPhone),
                new System.Data.SqlClient.SqlParameter("IsValidated",this.mIsValidated),
                new System.Data.SqlClient.SqlParameter("ValidateTime",(object)this.mValidateTime ?? DBNull.Value),
                new System.Data.SqlClient.SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
                new System.Data.SqlClient.SqlParameter("Sys4Version",this.mSys4Version),
                new System.Data.SqlClient.SqlParameter("Sys4EditVersion",this.mSys4EditVersion) };
        }

        /// <summary>
        /// 取得删除语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // With the key clause filled in, this reads Delete From [EPA_SMSSendWhitePhone] Where
            // [Id]=@PK_Id, so it must run with AE_GetPrimaryKeySqlParameters, not the insert
            // array.
            return string.Format("Delete From [EPA_SMSSendWhitePhone] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 取得删除变量数组
        /// </summary>
        /// <returns></returns>
        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Id", this.mId) };
        }

        /// <summary>
        /// 取得主键条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The placeholder is @PK_Id rather than @Id, so only the key parameter array, which
            // binds mId as PK_Id, can satisfy it.
            return "[Id]=@PK_Id";
        }

        #endregion - [AE_AboutSqlOperation] -
    }
    #endregion
}
