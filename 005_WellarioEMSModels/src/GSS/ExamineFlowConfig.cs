/*
 * Converts rows of GSS_ExamineFlowConfig, each holding a Code and a TemplateModal text, into
 * ExamineFlowConfig models and produces the SQL to insert one or delete it by Id. The row reader
 * sets IsNew to false and fills the inherited fields and the two strings. The table readers reuse
 * the row reader and drop every row it rejects. The delete text and its PK_Id parameter come from
 * two methods that have to agree on the parameter name. Unlike ExamineFlow and ExamineNode, this
 * class has no EMSModelClassBuffer attribute.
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
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "GSS_ExamineFlowConfig", TableDescription = "审批节点")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class ExamineFlowConfig : EMSModelEditable
    {
        #region 数据初始化

        /// <summary>
        /// Several failures throw inside the try: a DBNull or wrongly typed value in
        /// Sys4CreateTime, Sys4Version or Sys4EditVersion, a missing column, or an Id that cannot
        /// be parsed as a GUID. Each is recorded under GSS_ExamineFlowConfig.AE_GetModelInstance
        /// and returns null. Code and TemplateModal read a DBNull as an empty string.
        /// </summary>
        public static ExamineFlowConfig AE_GetModelInstance(System.Data.DataRow row)
        {
            ExamineFlowConfig model = null;
            try
            {
                model = new ExamineFlowConfig();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Code = row["Code"].ToString();
                model.TemplateModal = row["TemplateModal"].ToString();
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineFlowConfig.AE_GetModelInstance");
                return null;
            }
            return model;
        }
        /// <summary>
        /// Rows the single-row reader turns into null are left out without further notice, since
        /// their errors were already recorded. An empty table returns an empty ArrayList, and a
        /// null table returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList ilist = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineFlowConfig item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineFlowConfig.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Same loop as the ArrayList overload, returning a List&lt;ExamineFlowConfig&gt; with the
        /// same rules for skipped rows and null tables.
        /// </summary>
        public static IList<ExamineFlowConfig> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<ExamineFlowConfig> ilist = new List<ExamineFlowConfig>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineFlowConfig item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineFlowConfig.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 获取插入的Sql数据

        public override string AE_GetInsertSqlString()
        {
            // The six columns here must stay matched by name to the six parameters built in
            // AE_GetInsertSqlParameters. A column added to one method and not the other makes the
            // insert fail at execution.
            return "INSERT INTO [GSS_ExamineFlowConfig] ([Id],[Sys4CreateTime],[Sys4Version],[Code],[TemplateModal],[Sys4EditVersion]) VALUES (@Id,@Sys4CreateTime,@Sys4Version,@Code,@TemplateModal,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("Id", mId),
                new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version),
                new System.Data.SqlClient.SqlParameter("Code", mCode),
                new System.Data.SqlClient.SqlParameter("TemplateModal", mTemplateModal),
                new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion),
            };
        }

        #endregion

        #region 获取删除的Sql语句和参数

        public override string AE_GetDeleteSqlString()
        {
            // This evaluates to Delete From [GSS_ExamineFlowConfig] Where [Id]=@PK_Id, so the
            // caller must also pass the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [GSS_ExamineFlowConfig] Where {0}", AE_GetPrimaryKeySqlString());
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
                ChinaName = "流程编号")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// TemplateModal declares a DataLength of int.MaxValue, while Code declares 100. It
        /// defaults to an empty string, and its data attribute does not set IsAllowNull.
        /// </summary>
        private string mTemplateModal = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "流程编号")]
        [ModelPropertyData(DefaultValue="",DataLength = 2147483647)]

        public string TemplateModal
        {
            get { return mTemplateModal; }
            set { mTemplateModal = value; }
        }

        #endregion

        #region 构造函数
        public ExamineFlowConfig()
        {
        }

        #endregion
    }
}
