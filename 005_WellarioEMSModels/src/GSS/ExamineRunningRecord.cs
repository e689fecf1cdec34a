/*
 * Converts rows of GSS_ExamineRunningRecord into ExamineRunningRecord models and produces insert
 * and delete-by-Id SQL for them. Each record links a FlowCode and a NodeCode to the key value of
 * the examined object. It also stores the shop, the approver's code and name, the written
 * conclusion, pass and reject flags and an InnerOrder number. The row reader sets IsNew to false,
 * and the table readers skip the rows it cannot convert. ShopCode is the only column converted
 * through DataConvertHelper; the other non-string columns use direct casts that fail on DBNull.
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
    /// Like ExamineFlowConfig, this class sets no EMSModelClassBuffer attribute. Both of its sync
    /// attributes set IsMustPushToBase.
    /// </summary>
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models"
        , TableName = "GSS_ExamineRunningRecord", TableDescription = "审批运行")]
 
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true, IsMustPushToShare = true)]

    public class ExamineRunningRecord : EMSModelEditable
    {
        #region 数据初始化

        /// <summary>
        /// Reads fourteen columns by name. The DateTime, long, bool and Int32 casts throw on a
        /// DBNull or a mismatched type; the exception is recorded under
        /// GSS_ExamineRunningRecord.AE_GetModelInstance and the row returns null.
        /// </summary>
        public static ExamineRunningRecord AE_GetModelInstance(System.Data.DataRow row)
        {
            ExamineRunningRecord model = null;
            try
            {
                model = new ExamineRunningRecord();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                // ShopCode goes through DataConvertHelper.StoneConvert<int> with 0 as the second
                // argument, which is the same value mShopCode starts with. It is not cast directly
                // like the other numeric columns.
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.ObjectKeyFieldValue = row["ObjectKeyFieldValue"].ToString();
                model.FlowCode = row["FlowCode"].ToString();
                model.NodeCode = row["NodeCode"].ToString();
                model.ChargeUserCode = row["ChargeUserCode"].ToString();
                model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                model.Conclusion = row["Conclusion"].ToString();
                // IsOK and IsFaild are read as two separate columns. Nothing in this class keeps
                // them exclusive, so rows with both flags true or both false load the same way.
                model.IsOK = (Boolean)row["IsOK"];
                model.IsFaild = (Boolean)row["IsFaild"];
                // InnerOrder must be a non-null Int32 column. A DBNull or bigint value fails the
                // cast and the row is dropped by the table readers.
                model.InnerOrder = (Int32)row["InnerOrder"];
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineRunningRecord.AE_GetModelInstance");
                return null;
            }
            return model;
        }
        /// <summary>
        /// Keeps only the rows that convert. An empty table gives an empty ArrayList, and a null
        /// table gives null after the exception is recorded.
        /// </summary>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList ilist = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineRunningRecord item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineRunningRecord.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// Typed twin of the ArrayList overload. For example, five rows with one unparsable Id
        /// return four records.
        /// </summary>
        public static IList<ExamineRunningRecord> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<ExamineRunningRecord> ilist = new List<ExamineRunningRecord>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ExamineRunningRecord item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ExamineRunningRecord.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region 获取插入的Sql数据

        public override string AE_GetInsertSqlString()
        {
            // The fourteen columns are matched by name to the parameters in
            // AE_GetInsertSqlParameters. Adding a field means extending both methods and
            // AE_GetModelInstance(DataRow) together.
            return "INSERT INTO [GSS_ExamineRunningRecord] ([Id],[Sys4CreateTime],[Sys4Version],[ShopCode],[ObjectKeyFieldValue],[FlowCode],[NodeCode],[ChargeUserCode],[Acc4ChargeUserName],[Conclusion],[IsOK],[IsFaild],[InnerOrder],[Sys4EditVersion]) VALUES (@Id,@Sys4CreateTime,@Sys4Version,@ShopCode,@ObjectKeyFieldValue,@FlowCode,@NodeCode,@ChargeUserCode,@Acc4ChargeUserName,@Conclusion,@IsOK,@IsFaild,@InnerOrder,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the backing fields when this runs, so a Conclusion or flag
            // changed later needs a fresh array.
            return new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter("Id", mId),
                new System.Data.SqlClient.SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new System.Data.SqlClient.SqlParameter("Sys4Version", mSys4Version),
                new System.Data.SqlClient.SqlParameter("ShopCode", mShopCode),
                new System.Data.SqlClient.SqlParameter("ObjectKeyFieldValue", mObjectKeyFieldValue),
                new System.Data.SqlClient.SqlParameter("FlowCode", mFlowCode),
                new System.Data.SqlClient.SqlParameter("NodeCode", mNodeCode),
                new System.Data.SqlClient.SqlParameter("ChargeUserCode", mChargeUserCode),
                new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", mAcc4ChargeUserName),
                new System.Data.SqlClient.SqlParameter("Conclusion", mConclusion),
                new System.Data.SqlClient.SqlParameter("IsOK", mIsOK),
                new System.Data.SqlClient.SqlParameter("IsFaild", mIsFaild),
                new System.Data.SqlClient.SqlParameter("InnerOrder", mInnerOrder),
                new System.Data.SqlClient.SqlParameter("Sys4EditVersion", mSys4EditVersion),
            };
        }

        #endregion

        #region 获取删除的Sql语句和参数

        public override string AE_GetDeleteSqlString()
        {
            // This evaluates to Delete From [GSS_ExamineRunningRecord] Where [Id]=@PK_Id. The
            // PK_Id value comes from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [GSS_ExamineRunningRecord] Where {0}", AE_GetPrimaryKeySqlString());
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

        private int mShopCode = 0;
        [ModelPropertyCommon(
                ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue=0L,IsAllowNull=false)]

        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        private string mObjectKeyFieldValue = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批运行记录对象的关键字段的数值")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string ObjectKeyFieldValue
        {
            get { return mObjectKeyFieldValue; }
            set { mObjectKeyFieldValue = value; }
        }
        private string mFlowCode = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批运行记录对象所属的审批流程")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string FlowCode
        {
            get { return mFlowCode; }
            set { mFlowCode = value; }
        }
        private string mNodeCode = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批运行记录对应的节点编号")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string NodeCode
        {
            get { return mNodeCode; }
            set { mNodeCode = value; }
        }
        private string mChargeUserCode = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批运行记录对应的审批人员编号")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }
        private string mAcc4ChargeUserName = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批运行记录对应的审批人员名称")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = 100)]

        public string Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }
        /// <summary>
        /// Conclusion starts empty. The description asks for it to be empty on creation but not
        /// empty on edit; no code in this class checks the edit rule.
        /// </summary>
        private string mConclusion = string.Empty;
        [ModelPropertyCommon(
                ChinaName = "审批运行记录中审批人员的意见。（新建时可以为空，编辑时不可为空。）。")]
        [ModelPropertyData(DefaultValue="",IsAllowNull=false,DataLength = -1)]

        public string Conclusion
        {
            get { return mConclusion; }
            set { mConclusion = value; }
        }
        private bool mIsOK = false;
        [ModelPropertyCommon(
                ChinaName = "审批意见是“通过”。")]
        [ModelPropertyData(DefaultValue=false,IsAllowNull=false)]

        public bool IsOK
        {
            get { return mIsOK; }
            set { mIsOK = value; }
        }
        private bool mIsFaild = false;
        [ModelPropertyCommon(
                ChinaName = "审批意见是“驳回”。")]
        [ModelPropertyData(DefaultValue=false,IsAllowNull=false)]

        public bool IsFaild
        {
            get { return mIsFaild; }
            set { mIsFaild = value; }
        }
        /// <summary>
        /// InnerOrder starts at 0 and is only replaced by the row reader or a caller; no code here
        /// assigns or increments it.
        /// </summary>
        private int mInnerOrder = 0;
        [ModelPropertyCommon(
                ChinaName = "内部秩序")]
        [ModelPropertyData(DefaultValue=0,IsAllowNull=false)]

        public int InnerOrder
        {
            get { return mInnerOrder; }
            set { mInnerOrder = value; }
        }

        #endregion

        #region 构造函数
        public ExamineRunningRecord()
        {
        }

        /// <summary>
        /// 数据有效性验证
        /// </summary>
        /// <returns></returns>
        public override Result DataValidate( string propertyName )
        {
            // Passes the named property to the base validation unchanged, so no Conclusion or flag
            // rule is added here.
            return base.DataValidate( propertyName );
        }

        public override string ToString()
        {
            // Returns the base text unchanged, so this model does not print Code-Name the way
            // ExamineFlow and ExamineNode do.
            return base.ToString();
        }

        #endregion
    }
}
