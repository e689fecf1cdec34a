/*
 * Maps rows of the SYS_OperationLog table to and from OperationLog objects, each holding model,
 * action, key, shop and user columns plus a sync flag. Properties wrap private backing fields. The
 * AE_GetModelInstance overloads and AE_GetModelInstanceIList turn ADO.NET rows into objects, and
 * the AE_Get*Sql* overrides return INSERT and DELETE text with SqlParameter arrays that read those
 * fields. Besides the columns declared here, the mapping and the insert also carry Id,
 * Sys4CreateTime, Sys4Version and Sys4EditVersion, whose members are not declared in this class
 * and so come from EMSModelEditable or its bases. The table readers reuse the single-row reader
 * and drop the rows it cannot convert.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 操作日志
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_OperationLog", TableDescription = "操作日志")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [EMSModelClassOperate(IsNotAllowedDelete = true, IsNotAllowedUpdate = true, IsAllowedMoreOperate = true)]
    public class OperationLog : EMSModelEditable
    {

        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// 对象编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对象编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string ModelCode
        {
            get { return this.mModelCode; }
            set { this.mModelCode = value; }
        }

        /// <summary>
        /// 对象名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "对象名称")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string ModelName
        {
            get { return this.mModelName; }
            set { this.mModelName = value; }
        }

        /// <summary>
        /// 动作
        /// </summary>
        [ModelPropertyCommon(ChinaName = "动作")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Action
        {
            get { return this.mAction; }
            set { this.mAction = value; }
        }

        /// <summary>
        /// 说明描述
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明描述")]
        [ModelPropertyData(DefaultValue = "")]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// 主键业务编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "主键业务编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string KeyCode
        {
            get { return this.mKeyCode; }
            set { this.mKeyCode = value; }
        }

        /// <summary>
        /// 主键索引编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "主键索引编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string KeyId
        {
            get { return this.mKeyId; }
            set { this.mKeyId = value; }
        }

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }

        /// <summary>
        /// 操作人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "操作人员编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string UserCode
        {
            // The getter and setter pass the value straight through. Any handling tied to the sync
            // attribute above happens outside this class.
            get { return this.mUserCode; }
            set { this.mUserCode = value; }
        }

        /// <summary>
        /// 操作人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "操作人员名称")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Acc4UserName
        {
            get { return this.mAcc4UserName; }
            set { this.mAcc4UserName = value; }
        }

        /// <summary>
        /// 是否完成同步
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否完成同步")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = true, DataLength = 100)]
        public bool IsCompleteSync
        {
            get { return this.mIsCompleteSync; }
            set { this.mIsCompleteSync = value; }
        }

        /// <summary>
        /// Initial values for a new object. Numbers start at 0 and strings start empty rather than
        /// null, so the insert never sends a null string unless a caller assigns one.
        /// </summary>
        private long mCode = 0;
        private string mModelCode = string.Empty;
        private string mModelName = string.Empty;
        private string mAction = string.Empty;
        private string mDescription = string.Empty;
        private string mKeyCode = string.Empty;
        private string mKeyId = string.Empty;
        private int mShopCode = 0;
        private string mUserCode = string.Empty;
        private string mAcc4UserName = string.Empty;
        private bool mIsCompleteSync = false;

        /// <summary>
        /// OperationLog 构造函数
        /// </summary>
        public OperationLog()
        { 
        }

        /// <summary>
        /// GetModelInstance
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>OperationLog</returns>
        public static OperationLog AE_GetModelInstance(DataRow row)
        {
            // Any failure below, such as a missing column, a DBNull in a cast column or a
            // malformed Id, is caught, logged under this method's name and returned as null.
            try
            {
                OperationLog model = new OperationLog();
                model.IsNew = false;
                // ToString on a DBNull Id gives an empty string, which the Guid constructor
                // rejects, so such a row maps to null.
                model.Id = new System.Guid(row["Id"].ToString());
                // Text columns go through ToString, so DBNull becomes an empty string rather than
                // an error.
                model.ModelCode = row["ModelCode"].ToString();
                model.ModelName = row["ModelName"].ToString();
                model.Action = row["Action"].ToString();
                model.Description = row["Description"].ToString();
                model.KeyCode = row["KeyCode"].ToString();
                // ShopCode is read through StoneConvert with 0 as the second argument, unlike the
                // other columns, which use ToString or direct casts.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // Sys4CreateTime, Sys4Version and Sys4EditVersion are set through inherited
                // members. Each cast here unboxes, so DBNull or a value of another type throws
                // InvalidCastException and the row maps to null.
                model.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                model.UserCode = row["UserCode"].ToString();
                model.Acc4UserName = row["Acc4UserName"].ToString();
                model.KeyId = row["KeyId"].ToString();
                // The column must arrive as Int64. A boxed Int32 fails this cast even when the
                // value would fit in a long.
                model.Sys4Version = (long)row["Sys4Version"];
                // The column must arrive as a bit value. A DBNull here discards the whole row
                // rather than defaulting the flag.
                model.IsCompleteSync = (bool)row["IsCompleteSync"];
                // The column must arrive as Int32. A bigint column would fail this cast.
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_OperationLog.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// GetModelInstance
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>OperationLog</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                // Rows are converted one at a time, and a null result is skipped by the type
                // pattern. For example, five rows where one has a DBNull Sys4Version give four log
                // entries, and the failure is recorded by the single-row overload.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is OperationLog item) list.Add(item);
                }
                return list;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_OperationLog.AE_GetModelInstance(DataTable table)");
                // A null table throws on table.Rows and ends here with a null return. An empty
                // table returns an empty list instead.
                return null;
            }
        }

        /// <summary>
        /// GetModelInstanceList
        /// </summary>
        public static System.Collections.Generic.IList<OperationLog> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Uses the same per-row logic as the ArrayList overload, but returns a typed List
                // of OperationLog.
                System.Collections.Generic.IList<OperationLog> list = new System.Collections.Generic.List<OperationLog>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is OperationLog item) list.Add(item);
                }
                return list;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_OperationLog.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 数据库字段结构 Insert Sql String
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Lists fourteen columns whose order matches the array from AE_GetInsertSqlParameters.
            // Both, and the row mapping above, must change together when a column is added.
            return "INSERT INTO [SYS_OperationLog] ([Id],[ModelCode],[ModelName],[Action],[Description],[KeyCode],[ShopCode],[Sys4CreateTime],[UserCode],[Acc4UserName],[KeyId],[Sys4Version],[IsCompleteSync],[Sys4EditVersion]) VALUES (@Id,@ModelCode,@ModelName,@Action,@Description,@KeyCode,@ShopCode,@Sys4CreateTime,@UserCode,@Acc4UserName,@KeyId,@Sys4Version,@IsCompleteSync,@Sys4EditVersion)";
        }

        /// <summary>
        /// 数据库字段结构 Insert Sql Parameters
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from backing fields at call time. mId, mSys4CreateTime, mSys4Version and
            // mSys4EditVersion are not declared here and are inherited.
            return new SqlParameter[] {
                new SqlParameter("Id", this.mId),
                new SqlParameter("ModelCode", this.mModelCode),
                new SqlParameter("ModelName", this.mModelName),
                new SqlParameter("Action", this.mAction),
                new SqlParameter("Description", this.mDescription),
                new SqlParameter("KeyCode", this.mKeyCode),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                new SqlParameter("UserCode", this.mUserCode),
                new SqlParameter("Acc4UserName", this.mAcc4UserName),
                new SqlParameter("KeyId", this.mKeyId),
                new SqlParameter("Sys4Version", this.mSys4Version),
                new SqlParameter("IsCompleteSync", this.mIsCompleteSync),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 数据库字段结构 Delete Sql String
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause text comes from AE_GetPrimaryKeySqlString, so the command also
            // needs the parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [SYS_OperationLog] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 数据库字段结构 Primary Key Sql Parameters
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id must match the placeholder in AE_GetPrimaryKeySqlString, and it
            // differs from the Id parameter used by the insert.
            return new SqlParameter[] {
                new SqlParameter("PK_Id", this.mId),
            };
        }

        /// <summary>
        /// 数据库字段结构 Primary Key Sql String
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
