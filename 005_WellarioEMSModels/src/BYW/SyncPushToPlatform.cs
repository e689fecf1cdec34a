/*
 * Maps rows of the BYW_SyncPushToPlatform table to SyncPushToPlatform objects and supplies SQL to
 * insert one or delete it. Each object holds an action name, ten text parameters, two flags, and
 * version and creation-time values. The row factory builds a single object, and the two table
 * factories call it once per row and skip any row it cannot read. Code is marked as an identity
 * primary key and is left out of the insert, so its value comes from the database. Deletes match
 * on that numeric Code, while inserts send the Guid Id.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.BYW
{
    /// <summary>
    /// 网络平台同步指令数据模型类
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BYW_SyncPushToPlatform", TableDescription = "网络平台同步指令")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class SyncPushToPlatform : EMSModelEditable
    {
        #region - 属性字段定义 -
        /// <summary>
        /// 指令编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指令编号")]
        [ModelPropertyData(DefaultValue = 0, IsPrimaryKey = true, IsIDENTITY = true)]
        public long Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// Stays 0 on a new object; it holds a real value only after the row has been read back
        /// through AE_GetModelInstance, and the delete key depends on it.
        /// </summary>
        private long mCode = 0;

        /// <summary>
        /// 动作名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Action
        {
            get { return mAction; }
            set { mAction = value; }
        }
        /// <summary>
        /// Required text of up to 100 characters, per its attribute; the insert parameters read
        /// this backing field directly.
        /// </summary>
        private string mAction = string.Empty;

        /// <summary>
        /// 参数1
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数1")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter1
        {
            get { return mParameter1; }
            set { mParameter1 = value; }
        }
        /// <summary>
        /// All ten parameter fields start empty and are stored and read the same way, with ToString
        /// mapping a DBNull column to an empty string.
        /// </summary>
        private string mParameter1 = string.Empty;

        /// <summary>
        /// 参数2
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数2")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter2
        {
            get { return mParameter2; }
            set { mParameter2 = value; }
        }
        private string mParameter2 = string.Empty;

        /// <summary>
        /// 参数3
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数3")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter3
        {
            get { return mParameter3; }
            set { mParameter3 = value; }
        }
        private string mParameter3 = string.Empty;

        /// <summary>
        /// 参数4
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数4")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter4
        {
            get { return mParameter4; }
            set { mParameter4 = value; }
        }
        private string mParameter4 = string.Empty;

        /// <summary>
        /// 参数5
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数5")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter5
        {
            get { return mParameter5; }
            set { mParameter5 = value; }
        }
        private string mParameter5 = string.Empty;

        /// <summary>
        /// 参数6
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数6")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter6
        {
            get { return mParameter6; }
            set { mParameter6 = value; }
        }
        private string mParameter6 = string.Empty;

        /// <summary>
        /// 参数7
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数7")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter7
        {
            get { return mParameter7; }
            set { mParameter7 = value; }
        }
        private string mParameter7 = string.Empty;

        /// <summary>
        /// 参数8
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数8")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter8
        {
            get { return mParameter8; }
            set { mParameter8 = value; }
        }
        private string mParameter8 = string.Empty;

        /// <summary>
        /// 参数9
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数9")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter9
        {
            get { return mParameter9; }
            set { mParameter9 = value; }
        }
        private string mParameter9 = string.Empty;

        /// <summary>
        /// 参数10
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数10")]
        [ModelPropertyData(DefaultValue = "")]
        public string Parameter10
        {
            get { return mParameter10; }
            set { mParameter10 = value; }
        }
        private string mParameter10 = string.Empty;

        /// <summary>
        /// 是否必须同步成功
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否必须同步成功")]
        [ModelPropertyData(DefaultValue = true)]
        public bool IsMustSucceed
        {
            get { return mIsMustSucceed; }
            set { mIsMustSucceed = value; }
        }
        /// <summary>
        /// Defaults to true, matching the declared column default.
        /// </summary>
        private bool mIsMustSucceed = true;

        /// <summary>
        /// 正在执行
        /// </summary>
        [ModelPropertyCommon(ChinaName = "正在执行")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsExecuting
        {
            get { return mIsExecuting; }
            set { mIsExecuting = value; }
        }
        /// <summary>
        /// Defaults to false; written to and read from the IsExecuting column like any other value.
        /// </summary>
        private bool mIsExecuting = false;
        #endregion

        #region - 构造函数定义 -
        /// <summary>
        /// 构造函数
        /// </summary>
        public SyncPushToPlatform() : base() { }
        #endregion

        #region - 静态方法定义 -
        /// <summary>
        /// 由数据库行创建模型类,出错时返回null
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实例</returns>
        public static SyncPushToPlatform AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                SyncPushToPlatform model = new SyncPushToPlatform();
                // Marks the object as built from an existing row rather than as a fresh record.
                model.IsNew = false;
                // Id is parsed from its text form; text that is not a Guid throws, and the row
                // yields null.
                model.Id = new System.Guid(row["Id"].ToString());
                // Unboxed as long, so the column must hold a 64-bit integer; an int or DBNull
                // value throws here and the whole row is rejected.
                model.Code = (long)row["Code"];
                model.Action = row["Action"].ToString();
                // ToString maps DBNull to an empty string, so an empty parameter column never
                // fails the row.
                model.Parameter1 = row["Parameter1"].ToString();
                model.Parameter2 = row["Parameter2"].ToString();
                model.Parameter3 = row["Parameter3"].ToString();
                model.Parameter4 = row["Parameter4"].ToString();
                model.Parameter5 = row["Parameter5"].ToString();
                model.Parameter6 = row["Parameter6"].ToString();
                model.Parameter7 = row["Parameter7"].ToString();
                model.Parameter8 = row["Parameter8"].ToString();
                model.Parameter9 = row["Parameter9"].ToString();
                model.Parameter10 = row["Parameter10"].ToString();
                // Both flags are unboxed directly and need boolean column values; DBNull in either
                // throws and sends the row to the catch.
                model.IsMustSucceed = (bool)row["IsMustSucceed"];
                model.IsExecuting = (bool)row["IsExecuting"];
                // The three Sys4 values are inherited members; each is unboxed to its exact type
                // (int, DateTime, long), and any mismatch ends in the catch.
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                model.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                return model;
            }
            catch (System.Exception ex)
            {
                // The exception is logged under this tag, and the caller sees only the null
                // result.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BYW_SyncPushToPlatform.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 由数据库表创建模型类数组,出错时返回null
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>数组</returns>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList models = new ArrayList();
                // An empty table gives an empty list, not null; null comes back only when the loop
                // itself throws, for instance when table is null.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Unreadable rows come back as null and fail the type pattern, so the result
                    // can hold fewer items than table.Rows.
                    if (AE_GetModelInstance(row) is SyncPushToPlatform item) models.Add(item);
                }
                return models;
            }
            catch (System.Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BYW_SyncPushToPlatform.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 由数据库表创建模型类数组对象,出错时返回null
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>模型类数组</returns>
        public static IList<SyncPushToPlatform> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Typed counterpart of the ArrayList overload, walking the rows the same way.
                IList<SyncPushToPlatform> models = new List<SyncPushToPlatform>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Skips rows that the row factory could not read, exactly as the ArrayList
                    // overload does.
                    if (AE_GetModelInstance(row) is SyncPushToPlatform item) models.Add(item);
                }
                return models;
            }
            catch (System.Exception ex)
            {
                // The exception is logged under this tag and the caller receives null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BYW_SyncPushToPlatform.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region - AutoEntiy接口方法实现 -
        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取插入数据库行的SQL语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Code is absent from the column list because it is an identity column, so the
            // database assigns it; every other stored value is sent, including the three Sys4
            // columns.
            return "INSERT INTO [BYW_SyncPushToPlatform] ([Id],[Action],[Parameter1],[Parameter2],[Parameter3],[Parameter4],[Parameter5],[Parameter6],[Parameter7],[Parameter8],[Parameter9],[Parameter10],[IsMustSucceed],[IsExecuting],[Sys4EditVersion],[Sys4CreateTime],[Sys4Version]) VALUES (@Id,@Action,@Parameter1,@Parameter2,@Parameter3,@Parameter4,@Parameter5,@Parameter6,@Parameter7,@Parameter8,@Parameter9,@Parameter10,@IsMustSucceed,@IsExecuting,@Sys4EditVersion,@Sys4CreateTime,@Sys4Version)";
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取插入数据库行带参数的SQL语句
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names and order match the insert placeholders; the Sys4 values are read from their
            // backing fields mSys4EditVersion, mSys4CreateTime and mSys4Version, not through the
            // properties.
            return new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("Id", mId),
                new System.Data.SqlClient.SqlParameter("Action", mAction),
                new System.Data.SqlClient.SqlParameter("Parameter1", mParameter1),
                new System.Data.SqlClient.SqlParameter("Parameter2", mParameter2),
                new System.Data.SqlClient.SqlParameter("Parameter3", mParameter3),
                new System.Data.SqlClient.SqlParameter("Parameter4", mParameter4),
                new System.Data.SqlClient.SqlParameter("Parameter5", mParameter5),
                new System.Data.SqlClient.SqlParameter("Parameter6", mParameter6),
                new System.Data.SqlClient.SqlParameter("Parameter7", mParameter7),
                new System.Data.SqlClient.SqlParameter("Parameter8", mParameter8),
                new System.Data.SqlClient.SqlParameter("Parameter9", mParameter9),
                new System.Data.SqlClient.SqlParameter("Parameter10", mParameter10),
                new System.Data.SqlClient.SqlParameter("IsMustSucceed", mIsMustSucceed),
                new System.Data.SqlClient.SqlParameter("IsExecuting", mIsExecuting),
                new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion),
                new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version)
            };
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取删除数据库行的SQL语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Code rather than by Id, using the WHERE text from
            // AE_GetPrimaryKeySqlString, so it must run with AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [BYW_SyncPushToPlatform] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取主键所需的数据库SQL参数
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Reads mCode, so an object never loaded back from the table still carries 0 and
            // matches only a row whose Code is 0.
            return new SqlParameter[] { new SqlParameter("PK_Code", mCode) };
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取主键对应的SQL字符
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The placeholder name here must equal the PK_Code parameter name above for the delete
            // statement to bind.
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
