/*
 * Reads rows of the GSS_ExamineFlow table into ExamineFlow models and produces the SQL to insert a
 * model or delete it by Id. The row reader creates an instance, marks it as not new and fills it
 * column by column. Both table readers call the row reader once per row and keep only the rows it
 * converts. The insert text and its parameter array are built separately but pair up by column
 * name. The delete text takes its WHERE clause from AE_GetPrimaryKeySqlString, and the PK_Id value
 * it needs comes from AE_GetPrimaryKeySqlParameters. Id, creation time and the two version
 * counters live in fields this class does not declare, while the five strings are local and start
 * as empty text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;
using Dalsalia.Common.Interoperation;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// The ModelData table name GSS_ExamineFlow is repeated as a literal in the insert and delete
    /// SQL below and is not read from this attribute, so a rename has to touch both places.
    /// </summary>
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "GSS_ExamineFlow", TableDescription = "审批流程")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true, IsMustPushToShare = true)]
    public class ExamineFlow : EMSModelEditable
    {
        #region 数据初始化

        /// <summary>
        /// Sets IsNew to false because the row already exists in the table. The DateTime, long and
        /// Int32 casts need exactly those column types, so a DBNull or another type throws
        /// InvalidCastException. A missing column or an Id that is not a GUID also throws. Any of
        /// these errors is recorded with ExceptionHelper and returns null for the whole row instead
        /// of a half-filled model.
        /// </summary>
        public static ExamineFlow AE_GetModelInstance(System.Data.DataRow row)
        {
            ExamineFlow model = null;
            try
            {
                model = new ExamineFlow();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                // The string columns go through ToString, so a DBNull value loads as an empty
                // string instead of failing the row.
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                model.ObjectType = row["ObjectType"].ToString();
                model.ObjectName = row["ObjectName"].ToString();
                model.ObjectKeyFieldName = row["ObjectKeyFieldName"].ToString();
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineFlow.AE_GetModelInstance");
                return null;
            }
            return model;
        }
        /// <summary>
        /// A row whose conversion returns null fails the is-pattern and is skipped, so the list can
        /// be shorter than table.Rows.Count. An empty table gives an empty ArrayList. A null table
        /// throws inside the try and returns null, so callers have to tell null apart from empty.
        /// </summary>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList ilist = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineFlow item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineFlow.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// This is the typed form of the ArrayList overload, with the same skipping rules. For
        /// example, with three rows where the second has a DBNull Sys4Version, the result holds two
        /// models and one exception is recorded.
        /// </summary>
        public static IList<ExamineFlow> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<ExamineFlow> ilist = new List<ExamineFlow>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineFlow item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineFlow.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 获取插入的Sql数据

        /// <summary>
        /// The column list and the @ placeholders are matched by name to the parameters from
        /// AE_GetInsertSqlParameters. A new property has to be added to both methods with the same
        /// name.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [GSS_ExamineFlow] ([Id],[Sys4CreateTime],[Sys4Version],[Code],[Name],[ObjectType],[ObjectName],[ObjectKeyFieldName],[Sys4EditVersion]) VALUES (@Id,@Sys4CreateTime,@Sys4Version,@Code,@Name,@ObjectType,@ObjectName,@ObjectKeyFieldName,@Sys4EditVersion)";
        }

        /// <summary>
        /// The values come from the backing fields at the moment of the call, so build this array
        /// only after the model is fully filled.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("Id", mId),
                new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version),
                new System.Data.SqlClient.SqlParameter("Code", mCode),
                new System.Data.SqlClient.SqlParameter("Name", mName),
                new System.Data.SqlClient.SqlParameter("ObjectType", mObjectType),
                new System.Data.SqlClient.SqlParameter("ObjectName", mObjectName),
                new System.Data.SqlClient.SqlParameter("ObjectKeyFieldName", mObjectKeyFieldName),
                new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion),
            };
        }

        #endregion

        #region 获取删除的Sql语句和参数

        public override string AE_GetDeleteSqlString()
        {
            // This evaluates to Delete From [GSS_ExamineFlow] Where [Id]=@PK_Id. It only runs
            // together with the PK_Id parameter supplied by AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [GSS_ExamineFlow] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("PK_Id", mId),
            };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion

        #region 实体对象公共属性变量

        private string mCode = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批流程的编号，手动输入的，比如10。")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        private string mName = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批流程的名称，手动输入的，比如“支出单的审批”。")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }
        private string mObjectType = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批流程监空的对象类型，目前统一为Bill。")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string ObjectType
        {
            get { return mObjectType; }
            set { mObjectType = value; }
        }
        private string mObjectName = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批流程监控的对象名称，比如FAM_IncomingBill。")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string ObjectName
        {
            get { return mObjectName; }
            set { mObjectName = value; }
        }
        private string mObjectKeyFieldName = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批流程监空的对象关键数值字段名称，比如Code。")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string ObjectKeyFieldName
        {
            get { return mObjectKeyFieldName; }
            set { mObjectKeyFieldName = value; }
        }

        private byte[] mWorkFlowDesigner;

        #endregion

        #region 构造函数
        public ExamineFlow()
        {
        }

        public override string ToString()
        {
            // Joins Code and Name with a dash. For example, Code 10 and Name Expense approval give
            // 10-Expense approval, and an empty Code leaves a leading dash.
            return string.Format("{0}-{1}", Code, Name);
        }

        #endregion
    }
}
