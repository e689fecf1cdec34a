/*
 * Converts rows of GSS_ExamineNode into ExamineNode models and produces the matching insert and
 * delete-by-Id SQL. Each node names its flow through ParentFlowCode and its neighbouring nodes
 * through the ParentNodeCodes and SubNodeCodes strings. It also holds an activation condition
 * text, the approver as a user code or a purview, and start and end flags. Reading sets IsNew to
 * false and fills both the inherited and the local fields, and the table readers reuse the row
 * reader and drop the rows it rejects. None of this code splits the node code lists or evaluates
 * ActiveCondition; both are stored and written back as plain text.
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
    /// The table name GSS_ExamineNode here is repeated literally in the insert and delete strings
    /// below. Both have to change together if the table is renamed.
    /// </summary>
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "GSS_ExamineNode", TableDescription = "审批节点")]
 
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true,IsMustPushToBase=true)]
    [EMSModelClassBuffer(
        IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true, IsMustPushToShare = true)]

    public class ExamineNode : EMSModelEditable
    {
        #region 数据初始化

        /// <summary>
        /// The bool casts for IsStartNode and IsEndNode behave like the DateTime, long and Int32
        /// casts: a DBNull or a mismatched type throws. The exception is recorded and the whole row
        /// becomes null. The eight string columns read a DBNull as empty text, so an empty
        /// ParentNodeCodes loads without error.
        /// </summary>
        public static ExamineNode AE_GetModelInstance(System.Data.DataRow row)
        {
            ExamineNode model = null;
            try
            {
                model = new ExamineNode();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Code = row["Code"].ToString();
                model.ParentFlowCode = row["ParentFlowCode"].ToString();
                // Every column is fetched by name, so the order of these assignments does not
                // matter. SubNodeCodes being read before ParentNodeCodes has no effect on the
                // result.
                model.SubNodeCodes = row["SubNodeCodes"].ToString();
                model.ParentNodeCodes = row["ParentNodeCodes"].ToString();
                model.ActiveCondition = row["ActiveCondition"].ToString();
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.ChargeUserPurview = row["ChargeUserPurview"].ToString();
                model.IsStartNode = (Boolean)row["IsStartNode"];
                model.IsEndNode = (Boolean)row["IsEndNode"];
                model.Name = row["Name"].ToString();
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineNode.AE_GetModelInstance");
                return null;
            }
            return model;
        }
        /// <summary>
        /// Rows that fail conversion are dropped. An empty table yields an empty ArrayList, and a
        /// null table throws inside the try and yields null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList ilist = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineNode item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineNode.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Typed form of the ArrayList overload. For example, a table of four nodes where one has a
        /// DBNull IsEndNode returns three nodes and records one exception.
        /// </summary>
        public static IList<ExamineNode> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<ExamineNode> ilist = new List<ExamineNode>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineNode item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineNode.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 获取插入的Sql数据

        public override string AE_GetInsertSqlString()
        {
            // Each of the fourteen columns is matched to the parameter of the same name in
            // AE_GetInsertSqlParameters. IsStartNode and IsEndNode are passed as bool values.
            return "INSERT INTO [GSS_ExamineNode] ([Id],[Sys4CreateTime],[Sys4Version],[Code],[ParentFlowCode],[SubNodeCodes],[ParentNodeCodes],[ActiveCondition],[ChargeUserCode],[ChargeUserPurview],[IsStartNode],[IsEndNode],[Name],[Sys4EditVersion]) VALUES (@Id,@Sys4CreateTime,@Sys4Version,@Code,@ParentFlowCode,@SubNodeCodes,@ParentNodeCodes,@ActiveCondition,@ChargeUserCode,@ChargeUserPurview,@IsStartNode,@IsEndNode,@Name,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("Id", mId),
                new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version),
                new System.Data.SqlClient.SqlParameter("Code", mCode),
                new System.Data.SqlClient.SqlParameter("ParentFlowCode", mParentFlowCode),
                new System.Data.SqlClient.SqlParameter("SubNodeCodes", mSubNodeCodes),
                new System.Data.SqlClient.SqlParameter("ParentNodeCodes", mParentNodeCodes),
                new System.Data.SqlClient.SqlParameter("ActiveCondition", mActiveCondition),
                new System.Data.SqlClient.SqlParameter("ChargeUserCode", mChargeUserCode),
                new System.Data.SqlClient.SqlParameter("ChargeUserPurview", mChargeUserPurview),
                new System.Data.SqlClient.SqlParameter("IsStartNode", mIsStartNode),
                new System.Data.SqlClient.SqlParameter("IsEndNode", mIsEndNode),
                new System.Data.SqlClient.SqlParameter("Name", mName),
                new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion),
            };
        }

        #endregion

        #region 获取删除的Sql语句和参数

        public override string AE_GetDeleteSqlString()
        {
            // This evaluates to Delete From [GSS_ExamineNode] Where [Id]=@PK_Id and only runs
            // together with the PK_Id parameter from the method below.
            return string.Format("Delete From [GSS_ExamineNode] Where {0}", AE_GetPrimaryKeySqlString());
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
                ChinaName = "节点编号")]
        [ModelPropertyData(DefaultValue="",DataLength = 100)]

        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        private string mParentFlowCode = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "所属流程编号")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string ParentFlowCode
        {
            get { return mParentFlowCode; }
            set { mParentFlowCode = value; }
        }
        /// <summary>
        /// The whole list of parent codes is held as one string with a declared DataLength of 100.
        /// No code in this class splits the list or compares it with IsStartNode.
        /// </summary>
        private string mParentNodeCodes = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "所属上级节点编号（如果节点的IsStart为True，则此项为空）。")]
        [ModelPropertyData(DefaultValue="",DataLength = 100)]

        public string ParentNodeCodes
        {
            get { return mParentNodeCodes; }
            set { mParentNodeCodes = value; }
        }
        private string mSubNodeCodes = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "所属下级节点编号")]
        [ModelPropertyData(DefaultValue="",DataLength = 100)]

        public string SubNodeCodes
        {
            get { return mSubNodeCodes; }
            set { mSubNodeCodes = value; }
        }
        /// <summary>
        /// ActiveCondition is kept as free text with a declared DataLength of 8000. This class
        /// neither checks its syntax nor runs it.
        /// </summary>
        private string mActiveCondition = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "节点激活条件（SQL语句式的，比如 Amount>500）")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 8000)]

        public string ActiveCondition
        {
            get { return mActiveCondition; }
            set { mActiveCondition = value; }
        }
        /// <summary>
        /// The description expects at least one of ChargeUserCode and ChargeUserPurview to be
        /// non-empty. No setter or override in this class checks that pairing.
        /// </summary>
        private string mChargeUserCode = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批人员编号（可以为空，但是与ChargeUserPurview，比如而者有一个不为空。）")]
        [ModelPropertyData(DefaultValue="",DataLength = 100)]

        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }
        private string mChargeUserPurview = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批人员权限（可以为空，但是与ChargeUserCode，比如而者有一个不为空。）")]
        [ModelPropertyData(DefaultValue="",DataLength = 100)]

        public string ChargeUserPurview
        {
            get { return mChargeUserPurview; }
            set { mChargeUserPurview = value; }
        }
        /// <summary>
        /// Both flags default to false, so a newly constructed node is neither a start nor an end
        /// node until they are set.
        /// </summary>
        private bool mIsStartNode = false;
        [ModelPropertyCommon(
                ChinaName = "是否是开始节点。")]
        [ModelPropertyData(DefaultValue=false,IsAllowNull=false)]

        public bool IsStartNode
        {
            get { return mIsStartNode; }
            set { mIsStartNode = value; }
        }
        private bool mIsEndNode = false;
        [ModelPropertyCommon(
                ChinaName = "是否是最终节点。")]
        [ModelPropertyData(DefaultValue=false,IsAllowNull=false)]

        public bool IsEndNode
        {
            get { return mIsEndNode; }
            set { mIsEndNode = value; }
        }
        private string mName = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "节点名称")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        #endregion

        #region 构造函数
        public ExamineNode()
        {
        }

        /// <summary>
        /// 数据有效性验证
        /// </summary>
        /// <returns></returns>
        public override Result DataValidate( string propertyName )
        {
            // Hands the check for the named property to the base class unchanged, so only the base
            // rules apply to this model.
            return base.DataValidate( propertyName );
        }

        public override string ToString()
        {
            // Prints Code-Name. For example, node code N1 named Manager review gives N1-Manager
            // review.
            return string.Format("{0}-{1}", Code, Name);
        }

        #endregion
    }
}
