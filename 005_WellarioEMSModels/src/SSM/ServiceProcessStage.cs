/*
 * Holds one row of the SSM_ServiceProcessStage table as an editable model and converts between
 * that row and ADO.NET objects. Reading goes through AE_GetModelInstance(DataRow), which fills
 * every property and marks the model as not new; the DataTable overloads call it once per row and
 * keep only the rows that converted. Writing pairs AE_GetInsertSqlString with
 * AE_GetInsertSqlParameters, whose names must match one for one, and builds a DELETE whose WHERE
 * clause comes from AE_GetPrimaryKeySqlString bound by AE_GetPrimaryKeySqlParameters. An absent
 * EndTime is DBNull in the table and DateTime.MinValue in memory. Property attributes declare
 * reference, delete-check and sync settings against other tables.
 */
using System;
using System.Data;

using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.SSM
{
    /// <summary>
    /// 服务过程阶段
    /// </summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SSM_ServiceProcessStage", TableDescription = "服务过程阶段")]
    [Serializable()]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class ServiceProcessStage : EMSModelEditable
    {
        #region Code 编号

        /// <summary>
        /// Code defaults to an empty string rather than null, matching DefaultValue "" in its data
        /// attribute; the other string fields follow the same pattern.
        /// </summary>
        private string mCode = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName="编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Code
        {
            get 
            {
                return mCode; 
            }
            set 
            {                
                mCode = value; 
            }
        }

        #endregion

        #region ServiceProcessCode 服务过程编号

        /// <summary>
        /// ServiceProcessCode is declared non-null and carries RefUpdate and RefDelete settings
        /// that point at SSM_ServiceProcess, with DeleteStyle_IsRemoveRecord set to true.
        /// </summary>
        private string mServiceProcessCode = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "服务过程编号")]
        [ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SSM_ServiceProcess")]        
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]        
        [EMSModelPropertyRefDelete(RefTableName = "SSM_ServiceProcess", DeleteStyle_IsRemoveRecord = true)]
        public string ServiceProcessCode
        {
            get 
            {
                return mServiceProcessCode; 
            }
            set 
            {                
                mServiceProcessCode = value; 
            }
        }

        #endregion

        #region StartTime 开始时间

        /// <summary>
        /// StartTime has no initializer, so it starts at DateTime.MinValue. The column is
        /// IsAllowNull = false and the reader casts it directly, so a DBNull StartTime makes
        /// loading fail.
        /// </summary>
        private DateTime mStartTime;

        [ModelPropertyCommonAttribute(ChinaName = "开始时间")] 
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public DateTime StartTime
        {
            get 
            {
                return mStartTime; 
            }
            set 
            {                
                mStartTime = value; 
            }
        }

        #endregion

        #region EndTime 结束时间

        /// <summary>
        /// EndTime is nullable in the table. In memory an absent end is held as DateTime.MinValue,
        /// and the insert writes DBNull whenever the field is MinValue or MaxValue.
        /// </summary>
        private DateTime mEndTime;

        [ModelPropertyCommonAttribute(ChinaName = "结束时间")] 
        [ModelPropertyDataAttribute(IsAllowNull = true)]
        public DateTime EndTime
        {
            get 
            {
                return mEndTime; 
            }
            set 
            {                
                mEndTime = value; 
            }
        }

        #endregion

        #region StageSpecCode 阶段类型

        /// <summary>
        /// The delete-check condition selects stages whose ServiceProcessCode belongs to an
        /// SSM_ServiceProcess row with Status '跟踪'; Reason4NotAllowedDelete carries the
        /// accompanying text.
        /// </summary>
        private string mStageSpecCode = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "阶段类型")] 
        [ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = "ServiceProcessCode IN (Select Code From SSM_ServiceProcess Where Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的服务过程的阶段使用此配置数据，不可删除。")]
        public string StageSpecCode
        {
            get 
            {
                return mStageSpecCode; 
            }
            set 
            {                
                mStageSpecCode = value; 
            }
        }

        #endregion

        #region ChargeUserCode 负责人员编号

        /// <summary>
        /// ChargeUserCode uses the same '跟踪' delete-check condition as StageSpecCode, here against
        /// HRM_User. Like Code and ServiceProcessCode, it is also marked
        /// IsInsertShopCodeStart_0_WhenJoin.
        /// </summary>
        private string mChargeUserCode = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "负责人员编号")] 
        [ModelPropertyDataAttribute(IsAllowNull = false,DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "ServiceProcessCode IN (Select Code From SSM_ServiceProcess Where Status = '跟踪')", Reason4NotAllowedDelete = "尚有处于跟踪状态的服务过程的阶段使用此员工资料，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ChargeUserCode
        {
            get 
            {
                return mChargeUserCode; 
            }
            set 
            {                
                mChargeUserCode = value; 
            }
        }

        #endregion

        #region Acc4ChargeUserName 负责人员姓名

        /// <summary>
        /// Acc4ChargeUserName is read and written as a column of its own, and nothing in this class
        /// derives it from ChargeUserCode.
        /// </summary>
        private string mAcc4ChargeUserName = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "负责人员姓名")] 
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4ChargeUserName
        {
            get 
            {
                return mAcc4ChargeUserName; 
            }
            set 
            {                
                mAcc4ChargeUserName = value; 
            }
        }

        #endregion

        #region Remark 阶段备注

        private string mRemark = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "阶段备注")] 
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 500)]
        public string Remark
        {
            get 
            {
                return mRemark; 
            }
            set 
            {                
                mRemark = value; 
            }
        }

        #endregion

        #region ShopCode 连锁门店

        /// <summary>
        /// ShopCode is stored as an int, and loading converts the row value with 0 passed as the
        /// fallback argument.
        /// </summary>
        private int mShopCode = 0;

        [ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
        [ModelPropertyDataAttribute(DataLength = 0)]
        public int ShopCode
        {
            get
            {
                return mShopCode;
            }
            set
            {
                mShopCode = value;
            }
        }

        #endregion

        #region LinkmanId 联络人员索引编号

        /// <summary>
        /// LinkmanId references CRM_Linkman by its Id field rather than by a code. Its delete-check
        /// condition uses a scalar subquery on SSM_ServiceProcess matched by Code =
        /// ServiceProcessCode.
        /// </summary>
        private string mLinkmanId = string.Empty;

        [EMSModelPropertyRefUpdate(RefTableName = "CRM_Linkman", RefFieldName = "Id")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "CRM_Linkman", RefFieldName = "Id", CheckConditions = "((Select Status From SSM_ServiceProcess Where Code=ServiceProcessCode ) = '跟踪')", Reason4NotAllowedDelete = "当前联络人员尚有处于跟踪状态的服务过程，不可删除。")]
        [ModelPropertyCommonAttribute(ChinaName = "联络人员索引编号")] 
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string LinkmanId
        {
            get
            {
                return mLinkmanId;
            }
            set
            {
                mLinkmanId = value;
            }
        }

        #endregion
        
        #region Acc4LinkmanPhone 联系电话

        private string mAcc4LinkmanPhone = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "联系电话")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4LinkmanPhone
        {
            get
            {
                return mAcc4LinkmanPhone;
            }
            set
            {
                mAcc4LinkmanPhone = value;
            }
        }

        #endregion

        #region Acc4LinkmanName 联络人员

        private string mAcc4LinkmanName = string.Empty;

        [ModelPropertyCommonAttribute(ChinaName = "联络人员")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4LinkmanName
        {
            get
            {
                return mAcc4LinkmanName;
            }
            set
            {
                mAcc4LinkmanName = value;
            }
        }

        #endregion

        public ServiceProcessStage()
            : base()
        {            
        }

        /// <summary>
        /// Builds a stage from a DataRow, and the column names read here must match those in the
        /// INSERT. Any failure, such as a missing column, a non-Guid Id, DBNull in StartTime or
        /// Sys4CreateTime, or a boxed type that differs from the cast, is logged through
        /// ExceptionHelper.RecordException and returns null instead of throwing.
        /// </summary>
        public static ServiceProcessStage AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                ServiceProcessStage aModel = new ServiceProcessStage();

                // IsNew is set to false because the values come from an existing row.
                aModel.IsNew = false;
                aModel.Id = new Guid(row["Id"].ToString());
                aModel.Code = row["Code"].ToString();
                aModel.ServiceProcessCode = row["ServiceProcessCode"].ToString();
                aModel.StartTime = (DateTime)row["StartTime"];
                // DBNull becomes new DateTime(), which equals DateTime.MinValue and which the
                // insert maps back to DBNull. For example, a NULL EndTime that is loaded and saved
                // again stays NULL.
                if (row["EndTime"] == System.DBNull.Value)
                {
                    aModel.EndTime = new DateTime();
                }
                else
                {
                    // A non-null value goes through StoneConvert with new DateTime() as the
                    // fallback argument.
                    aModel.EndTime = row["EndTime"].StoneConvert<DateTime>(new DateTime());
                }
                aModel.StageSpecCode = row["StageSpecCode"].ToString();
                aModel.ChargeUserCode = row["ChargeUserCode"].ToString();
                aModel.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                aModel.Remark = row["Remark"].ToString();
                aModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // An unboxing cast needs the exact stored type: Sys4Version must be boxed as Int64
                // and Sys4EditVersion as Int32. Otherwise InvalidCastException is thrown, and the
                // method logs it and returns null.
                aModel.Sys4Version = (Int64)row["Sys4Version"];
                aModel.ShopCode = row["ShopCode"].StoneConvert<int>(0);
                aModel.LinkmanId = row["LinkmanId"].ToString();
                aModel.Acc4LinkmanPhone = row["Acc4LinkmanPhone"].ToString();
                aModel.Acc4LinkmanName = row["Acc4LinkmanName"].ToString();
                aModel.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return aModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SSM_ServiceProcessStage.AE_GetModelInstance");
                return null;                
            }
        }

        /// <summary>
        /// Returns an ArrayList of the converted rows. A row whose conversion returned null fails
        /// the pattern test and is skipped, so three rows with one bad Id give a list of two. A
        /// null table throws inside the try, and the method logs it and returns null.
        /// </summary>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                System.Collections.ArrayList _result = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ServiceProcessStage item) _result.Add(item);
                }
                return _result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SSM_ServiceProcessStage.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Runs the same loop as the ArrayList overload but returns an
        /// IList&lt;ServiceProcessStage&gt;. Callers get an empty list for an empty table and null
        /// when the whole call fails.
        /// </summary>
        public static System.Collections.Generic.IList<ServiceProcessStage> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                System.Collections.Generic.IList<ServiceProcessStage> _result = new System.Collections.Generic.List<ServiceProcessStage>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ServiceProcessStage item) _result.Add(item);
                }
                return _result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SSM_ServiceProcessStage.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// The sixteen columns listed here pair by name with the sixteen parameters from
        /// AE_GetInsertSqlParameters, so adding a column means changing both methods.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [SSM_ServiceProcessStage] ([Id],[Code],[ServiceProcessCode],[StartTime],[EndTime],[StageSpecCode],[ChargeUserCode],[Acc4ChargeUserName],[Remark],[Sys4CreateTime],[Sys4Version],[ShopCode],[LinkmanId],[Acc4LinkmanPhone],[Acc4LinkmanName],[Sys4EditVersion]) VALUES (@Id,@Code,@ServiceProcessCode,@StartTime,@EndTime,@StageSpecCode,@ChargeUserCode,@Acc4ChargeUserName,@Remark,@Sys4CreateTime,@Sys4Version,@ShopCode,@LinkmanId,@Acc4LinkmanPhone,@Acc4LinkmanName,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the backing fields, except Sys4CreateTime and Sys4Version, which
            // are read through properties; a new array is built on every call.
            System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]{
					new System.Data.SqlClient.SqlParameter("Id", this.mId),
					new System.Data.SqlClient.SqlParameter("Code", this.mCode),
					new System.Data.SqlClient.SqlParameter("ServiceProcessCode", this.mServiceProcessCode),
					new System.Data.SqlClient.SqlParameter("StartTime", this.mStartTime),
					this.mEndTime == DateTime.MaxValue || this.mEndTime == DateTime.MinValue ? new System.Data.SqlClient.SqlParameter("EndTime", System.DBNull.Value) : new System.Data.SqlClient.SqlParameter("EndTime", this.mEndTime),
					new System.Data.SqlClient.SqlParameter("StageSpecCode", this.mStageSpecCode),
					new System.Data.SqlClient.SqlParameter("ChargeUserCode", this.mChargeUserCode),
					new System.Data.SqlClient.SqlParameter("Acc4ChargeUserName", this.mAcc4ChargeUserName),
					new System.Data.SqlClient.SqlParameter("Remark", this.mRemark),
					new System.Data.SqlClient.SqlParameter("Sys4CreateTime", this.Sys4CreateTime),
					new System.Data.SqlClient.SqlParameter("Sys4Version", this.Sys4Version),
					new System.Data.SqlClient.SqlParameter("ShopCode", this.mShopCode),
					new System.Data.SqlClient.SqlParameter("LinkmanId", this.mLinkmanId),
					new System.Data.SqlClient.SqlParameter("Acc4LinkmanPhone", this.mAcc4LinkmanPhone),
					new System.Data.SqlClient.SqlParameter("Acc4LinkmanName", this.mAcc4LinkmanName),
					new System.Data.SqlClient.SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
				};
            return parameters;
        }

        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [SSM_ServiceProcessStage] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// The key parameter is named PK_Id, which keeps it distinct from the Id parameter the
        /// insert uses.
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            System.Data.SqlClient.SqlParameter[] parameters = new System.Data.SqlClient.SqlParameter[]{
					new System.Data.SqlClient.SqlParameter("PK_Id", this.mId)
				};
            return parameters;
        }

        /// <summary>
        /// A stage is identified by Id alone; Code is not part of the key.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
