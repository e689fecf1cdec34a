/*
 * Converts rows of the BDC_ModelLogConfig table into editable model objects and turns a model back
 * into parameterized SQL for inserting it or deleting it by Id. On the read side, the DataRow
 * overload of AE_GetModelInstance builds one instance. The two DataTable methods call it for each
 * row and gather the results into an ArrayList or a typed list. On the write side, the insert
 * statement and its parameter array name the same twelve columns. The delete statement embeds the
 * key clause from AE_GetPrimaryKeySqlString, whose @PK_Id placeholder is filled only by
 * AE_GetPrimaryKeySqlParameters, so a caller must use the two together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// 对象日志配置
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedInsert = true, IsNotAllowedDelete = true)]
    [EMSModelClassBuffer(IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_ModelLogConfig", TableDescription = "对象日志配置")]
    public class ModelLogConfig : EMSModelEditable
    {
        /// <summary>
        /// The backing fields start as empty strings, zero or false, so a model made only by the
        /// constructor passes non-null values to AE_GetInsertSqlParameters.
        /// </summary>
        private string mKeyCodeName = string.Empty;
        private string mTableName = string.Empty;
        private string mTableDisplayName = string.Empty;
        private string mLogCatalog = string.Empty;
        private int mLogAutoDeleteDays = 0;
        private bool mIsLogEnable = false;
        private string mCondition4EPA = string.Empty;
        private string mCondition4Version = string.Empty;

        public ModelLogConfig()
        {
        }

        #region 模型属性
        /// <summary>
        /// 数据表英文名称
        /// </summary>
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "数据表英文名称")]
        public string TableName
        {
            get { return mTableName; }
            set { mTableName = value; }
        }
        /// <summary>
        /// 数据表显示名称
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "数据表显示名称")]
        public string TableDisplayName
        {
            get { return mTableDisplayName; }
            set { mTableDisplayName = value; }
        }
        /// <summary>
        /// 主键字段
        /// </summary>
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "主键字段")]
        public string KeyCodeName
        {
            get { return mKeyCodeName; }
            set { mKeyCodeName = value; }
        }
        /// <summary>
        /// 日志类别
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "日志类别")]
        public string LogCatalog
        {
            get { return mLogCatalog; }
            set { mLogCatalog = value; }
        }
        /// <summary>
        /// 日志自动删除相隔天数
        /// </summary>
        [ModelPropertyData(DefaultValue = 0)]
        [ModelPropertyCommon(ChinaName = "日志自动删除相隔天数")]
        public int LogAutoDeleteDays
        {
            get { return mLogAutoDeleteDays; }
            set { mLogAutoDeleteDays = value; }
        }
        /// <summary>
        /// 是否启用日志
        /// </summary>
        [ModelPropertyData(DefaultValue = false)]
        [ModelPropertyCommon(ChinaName = "是否启用日志")]
        public bool IsLogEnable
        {
            get { return mIsLogEnable; }
            set { mIsLogEnable = value; }
        }
        /// <summary>
        /// 版本适用
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "版本适用")]
        public string Condition4Version
        {
            get { return mCondition4Version; }
            set { mCondition4Version = value; }
        }
        /// <summary>
        /// 插件适用
        /// </summary>
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [ModelPropertyCommon(ChinaName = "插件适用")]
        public string Condition4EPA
        {
            get { return mCondition4EPA; }
            set { mCondition4EPA = value; }
        }
        #endregion


        #region 核心方法
        /// <summary>
        /// 获得模型实例
        /// </summary>
        public static ModelLogConfig AE_GetModelInstance(DataRow row)
        {
            // An exception from a missing column, a malformed Id or a failed cast is caught and
            // recorded under this method's label, and the method returns null instead of throwing.
            // A DBNull in LogAutoDeleteDays is one example, because it cannot unbox to int.
            try
            {
                ModelLogConfig tModel = new ModelLogConfig();

                // Marks the instance as loaded from an existing row; this flag is the only state
                // set here besides the column values.
                tModel.IsNew = false;

                // The Id is parsed from the column's string form, so it works whether the column
                // holds a Guid or a GUID-formatted string; a DBNull gives an empty string, and the
                // Guid constructor throws on it.
                tModel.Id = new Guid(row["Id"].ToString());
                // Calling ToString on DBNull yields an empty string, so null text columns come
                // back as empty strings rather than null.
                tModel.TableName = row["TableName"].ToString();
                tModel.TableDisplayName = row["TableDisplayName"].ToString();
                tModel.KeyCodeName = row["KeyCodeName"].ToString();
                tModel.LogCatalog = row["LogCatalog"].ToString();
                // These unboxing casts need the column's exact CLR type: LogAutoDeleteDays and
                // Sys4EditVersion must be int, and Sys4Version must be long. A bigint arriving
                // where int is expected throws InvalidCastException.
                tModel.LogAutoDeleteDays = (int)row["LogAutoDeleteDays"];
                tModel.IsLogEnable = ((bool)(row["IsLogEnable"]));
                tModel.Condition4Version = row["Condition4Version"].ToString();
                tModel.Condition4EPA = row["Condition4EPA"].ToString();
                tModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                tModel.Sys4Version = (long)row["Sys4Version"];
                tModel.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return tModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_ModelLogConfig.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 获得模型实例
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // An empty table gives an empty list. Null comes back only if the table itself is
                // null or reading it throws.
                ArrayList tList = new ArrayList();

                foreach (DataRow tRow in table.Rows)
                {
                    // The pattern match skips rows whose conversion returned null, so a bad row is
                    // recorded and dropped while the rest are kept; for example, three rows with
                    // one bad row produce a list of two.
                    if (AE_GetModelInstance(tRow) is ModelLogConfig item) tList.Add(item);
                }

                return tList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_ModelLogConfig.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获得模型实例
        /// </summary>
        public static IList<ModelLogConfig> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Uses the same per-row loop and null-skipping as the ArrayList overload, but the
                // result is typed, so callers need no casts.
                IList<ModelLogConfig> tList = new List<ModelLogConfig>();

                foreach (DataRow tRow in table.Rows)
                {
                    if (AE_GetModelInstance(tRow) is ModelLogConfig item) tList.Add(item);
                }

                return tList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_ModelLogConfig.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        ///  获得插入模型的SQL语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Every @name placeholder here needs a parameter of the same name from
            // AE_GetInsertSqlParameters. Parameters bind by name, so adding a column means
            // changing both methods together.
            return "INSERT INTO [BDC_ModelLogConfig] ([Id],[TableName],[TableDisplayName],[KeyCodeName],[LogCatalog],[LogAutoDeleteDays],[IsLogEnable],[Condition4Version],[Condition4EPA],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@TableName,@TableDisplayName,@KeyCodeName,@LogCatalog,@LogAutoDeleteDays,@IsLogEnable,@Condition4Version,@Condition4EPA,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        /// <summary>
        /// 获得插入模型的SQL参数
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Most values come straight from the backing fields, including mId and
            // mSys4EditVersion inherited from the base class, while create time and version are
            // read through their properties.
            return new SqlParameter[] {
            new SqlParameter("Id", mId),
            new SqlParameter("TableName", mTableName),
            new SqlParameter("TableDisplayName", mTableDisplayName),
            new SqlParameter("KeyCodeName", mKeyCodeName),
            new SqlParameter("LogCatalog", mLogCatalog),
            new SqlParameter("LogAutoDeleteDays", mLogAutoDeleteDays),
            new SqlParameter("IsLogEnable", mIsLogEnable),
            new SqlParameter("Condition4Version", mCondition4Version),
            new SqlParameter("Condition4EPA", mCondition4EPA),
            new SqlParameter("Sys4CreateTime", Sys4CreateTime),
            new SqlParameter("Sys4Version", Sys4Version),
            new SqlParameter("Sys4EditVersion", mSys4EditVersion)};
        }
        /// <summary>
        /// 获取删除单条记录的sql语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause is taken from AE_GetPrimaryKeySqlString. For an Id of X, the
            // command reads Delete From [BDC_ModelLogConfig] Where [Id]=@PK_Id, and it removes the
            // rows whose Id equals X only once AE_GetPrimaryKeySqlParameters binds @PK_Id to X.
            return string.Format("Delete From [BDC_ModelLogConfig] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获得主键SQL参数
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key parameter is named PK_Id rather than Id, so it matches the placeholder in
            // AE_GetPrimaryKeySqlString and not the one in the insert statement.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }
        /// <summary>
        /// 获得主键名称和对应SQL参数
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Returns a condition fragment, not a full statement. It holds only a placeholder,
            // never the key value, so the delete text stays the same for every instance.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
