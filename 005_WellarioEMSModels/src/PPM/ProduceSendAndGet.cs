/*
 * Maps one row of the PPM_ProduceSendAndGet table, a pickup or delivery arrangement tied to a work
 * order, to and from a model object. AE_GetModelInstance(DataRow) reads each column by name into
 * the properties, and the two DataTable overloads call it once per row to build an untyped or a
 * typed list. For writing, AE_GetInsertSqlString and AE_GetInsertSqlParameters are used as a pair:
 * every @ placeholder in the text needs a parameter of the same name. Deletion builds its WHERE
 * clause from AE_GetPrimaryKeySqlString and binds it with AE_GetPrimaryKeySqlParameters. Id,
 * IsNew, mId and the Sys4 fields are not declared in this class, so they come from the
 * EMSModelEditable base.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 取送安排
    /// </summary>
    [Serializable]    
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceSendAndGet", TableDescription = "取送安排")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class ProduceSendAndGet : EMSModelEditable
    {
        #region 构造方法，共有方法

        /// <summary>
        /// Leaves every field at its declared default, so a new instance has empty strings, zero
        /// numbers, false flags and DateTime.MinValue in PlanCompleteTime.
        /// </summary>
        public ProduceSendAndGet()
        {            
        }



        /// <summary>
        /// Builds a model marked as already stored (IsNew false) from one row. Any missing column,
        /// a NULL in a directly cast column, or an Id that doesn't parse throws, and the catch
        /// below logs it and returns null instead of rethrowing.
        /// </summary>
        public static ProduceSendAndGet AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProduceSendAndGet local_Model = new ProduceSendAndGet();

                local_Model.IsNew = false;
                // Id is parsed from the column's string form, so an empty or NULL Id gives a
                // FormatException and the whole row maps to null.
                local_Model.Id = new Guid(row["Id"].ToString());
                // String columns go through ToString, so a NULL turns into an empty string rather
                // than failing.
                local_Model.JobBillCode = row["JobBillCode"].ToString();
                local_Model.Address = row["Address"].ToString();
                local_Model.Style = row["Style"].ToString();
                local_Model.Status = row["Status"].ToString();
                // A direct unboxing cast needs the boxed value to be exactly decimal: a NULL or a
                // float column here throws InvalidCastException.
                local_Model.Distance = (decimal)row["Distance"];
                local_Model.Vercile = row["Vercile"].ToString();
                local_Model.IsComplete = (bool)row["IsComplete"];
                // CompleteTime is held as text, not DateTime, so it keeps whatever the column's
                // ToString produces.
                local_Model.CompleteTime = row["CompleteTime"].ToString();
                local_Model.OperUserCode = row["OperUserCode"].ToString();
                local_Model.Acc4OperUserName = row["Acc4OperUserName"].ToString();
                local_Model.Remark = row["Remark"].ToString();
                local_Model.ChargeUserCode = row["ChargeUserCode"].ToString();
                local_Model.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                local_Model.ContactMan = row["ContactMan"].ToString();
                local_Model.ContactPhone = row["ContactPhone"].ToString();
                // ShopCode is the only column read through DataConvertHelper.StoneConvert, as
                // Int32 with 0 as its second argument.
                local_Model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                local_Model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Sys4Version must be stored as bigint and Sys4EditVersion as int, because the
                // unboxing casts to long and int accept no other numeric type.
                local_Model.Sys4Version = (long)row["Sys4Version"];
                // PlanCompleteTime is cast straight to DateTime, so a NULL in this column makes
                // the row map to null.
                local_Model.PlanCompleteTime = (DateTime)row["PlanCompleteTime"];
                local_Model.IsStart = (bool)row["IsStart"];
                local_Model.StartTime = row["StartTime"].ToString();
                local_Model.ParentBDCode = row["ParentBDCode"].ToString();
                local_Model.Acc4CustomerBaiduPointLng = (decimal)row["Acc4CustomerBaiduPointLng"];
                local_Model.Acc4CustomerBaiduPointLat = (decimal)row["Acc4CustomerBaiduPointLat"];
                local_Model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return local_Model;
            }
            catch (Exception ex)
            {
                // Callers get null, not an exception, so they must check the result before using
                // it.
                ExceptionHelper.RecordException(ex, "PPM_ProduceSendAndGet.AE_GetModelInstance");
                return null;
            }
        }




        /// <summary>
        /// 根据DataTable得到对象列表
        /// </summary>
        /// <returns>返回对象列表</returns>	
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // An empty table yields an empty list. The catch below only sees failures of the
                // loop itself, such as a null table.
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to map is left out and does not stop the loop,
                    // because the row overload swallows its own exceptions. A list with three rows
                    // where one has a NULL Distance holds two models.
                    if (AE_GetModelInstance(row) is ProduceSendAndGet item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceSendAndGet.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }



        /// <summary>
        /// 根据DataTable得到强类型对象列表
        /// </summary>
        /// <returns>返回强类型对象列表</returns>	
        public static IList<ProduceSendAndGet> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ProduceSendAndGet> list = new List<ProduceSendAndGet>();
                foreach (DataRow row in table.Rows)
                {
                    // Same per-row behaviour as the ArrayList overload: failed rows are left out of
                    // the typed list.
                    if (AE_GetModelInstance(row) is ProduceSendAndGet item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceSendAndGet.AE_GetModelInstanceIList");
                return null;
            }
        }



        #endregion



        #region 属性
        /// <summary>
        /// 工单编号
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "PPM_JobBill")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_JobBill", CheckConditions = "[IsComplete]='0'", Reason4NotAllowedDelete = "尚有未完成的“取送安排”引用当前工作单，不可删除。")]
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin=true)]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }
        /// <summary>
        /// Starts empty. Per the delete-check reason text above, a PPM_JobBill work order cannot be
        /// deleted while any row here references it with [IsComplete]='0'.
        /// </summary>
        private string mJobBillCode = string.Empty;

        /// <summary>
        /// 取送地址
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送地址")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Address
        {
            get { return mAddress; }
            set { mAddress = value; }
        }
        private string mAddress = string.Empty;

        /// <summary>
        /// 取送类型
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送类型")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull=false)]
        public string Style
        {
            get { return mStyle; }
            set { mStyle = value; }
        }
        private string mStyle = string.Empty;

        /// <summary>
        /// 物流状态
        /// </summary>
        [ModelPropertyCommon(ChinaName = "物流状态")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull=false)]
        public string Status
        {
            get { return mStatus; }
            set { mStatus = value; }
        }
        private string mStatus = string.Empty;

        /// <summary>
        /// 取送距离
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送距离")]
        [ModelPropertyData(DefaultValue = 0.00D, IsAllowNull=false)]
        public decimal Distance
        {
            get { return mDistance; }
            set { mDistance = value; }
        }
        /// <summary>
        /// Zero by default. It is loaded with a decimal cast, so the column type and this property
        /// type have to stay in step.
        /// </summary>
        private decimal mDistance = 0.00M;

        /// <summary>
        /// 交通工具
        /// </summary>
        [ModelPropertyCommon(ChinaName = "交通工具")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Vercile
        {
            get { return mVercile; }
            set { mVercile = value; }
        }
        private string mVercile = string.Empty;

        /// <summary>
        /// 是否完成
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否完成")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsComplete
        {
            get { return mIsComplete; }
            set { mIsComplete = value; }
        }
        /// <summary>
        /// This is the flag the delete checks on JobBillCode, OperUserCode and ChargeUserCode test.
        /// While it stays false, the referenced work order or users cannot be deleted.
        /// </summary>
        private bool mIsComplete = false;


        /// <summary>
        /// 完成时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "完成时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string CompleteTime
        {
            get { return mCompleteTime; }
            set { mCompleteTime = value; }
        }
        /// <summary>
        /// Free text like StartTime, unlike PlanCompleteTime. The insert stores exactly what was
        /// assigned, with no date formatting applied.
        /// </summary>
        private string mCompleteTime = string.Empty;

        /// <summary>
        /// 取送人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送人员编号")]
        [ModelPropertyData(DefaultValue="", IsAllowNull=true, DataLength=100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsComplete]='0'", Reason4NotAllowedDelete = "尚有未完成的“取送安排”以当前员工为“取送人员”，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string OperUserCode
        {
            get { return mOperUserCode; }
            set { mOperUserCode = value; }
        }
        /// <summary>
        /// Per the reason text, a staff record in HRM_User is blocked from deletion while an
        /// unfinished row names it here as the person doing the pickup or delivery.
        /// </summary>
        private string mOperUserCode = string.Empty;

        /// <summary>
        /// 取送人员姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送人员姓名")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4OperUserName
        {
            get { return mAcc4OperUserName; }
            set { mAcc4OperUserName = value; }
        }
        private string mAcc4OperUserName = string.Empty;

        /// <summary>
        /// 登记人员编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "登记人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull=false)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[IsComplete]='0'", Reason4NotAllowedDelete = "尚有未完成的“取送安排”以当前员工为“登记人员”，不可删除。")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }
        /// <summary>
        /// The same HRM_User delete block applies to the registering user, independently of
        /// OperUserCode.
        /// </summary>
        private string mChargeUserCode = string.Empty;

        /// <summary>
        /// 登记人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "登记人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }
        private string mAcc4ChargeUserName = string.Empty;


        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "")]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        private string mRemark = string.Empty;

        /// <summary>
        /// 联系人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ContactMan
        {
            get { return mContactMan; }
            set { mContactMan = value; }
        }
        private string mContactMan = string.Empty;

        /// <summary>
        /// 联系电话
        /// </summary>
        [ModelPropertyCommon(ChinaName = "联系电话")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ContactPhone
        {
            get { return mContactPhone; }
            set { mContactPhone = value; }
        }
        private string mContactPhone = string.Empty;

        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }
        /// <summary>
        /// Declared as int and loaded as Int32 by the row mapper.
        /// </summary>
        private int mShopCode = 0;

        /// <summary>
        /// 计划完成时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计划完成时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime PlanCompleteTime { get { return mPlanCompleteTime; } set { mPlanCompleteTime = value; } }
        /// <summary>
        /// Has no initializer, so it stays DateTime.MinValue until assigned. The insert sends
        /// whatever value is here.
        /// </summary>
        private DateTime mPlanCompleteTime;

        /// <summary>
        /// 是否开始配送
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否开始配送")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsStart
        {
            get { return mIsStart; }
            set { mIsStart = value; }
        }
        private bool mIsStart = false;

        /// <summary>
        /// 配送时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "配送时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }
        /// <summary>
        /// Text, not DateTime. Together with IsStart it records whether and when delivery began.
        /// </summary>
        private string mStartTime = string.Empty;

        /// <summary>
        /// 城市商圈
        /// </summary>
        [ModelPropertyCommon(ChinaName = "城市商圈")]
        [ModelPropertyData(DefaultValue = "",DataLength=100,IsAllowNull=true)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        public string ParentBDCode {
            get { return mParentBDCode; }
            set { mParentBDCode = value; }
        }
        
        /// <summary>
        /// Starts empty and is allowed to be NULL by its data attribute, but the row mapper still
        /// turns a NULL into an empty string.
        /// </summary>
        private string mParentBDCode = string.Empty;


        /// <summary>
        /// 客户百度LBS经度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户百度LBS的经度")]
        [ModelPropertyData(DefaultValue = 0.0D,IsAllowNull=false)]
        public decimal Acc4CustomerBaiduPointLng {
            get { return mAcc4CustomerBaiduPointLng; }
            set { mAcc4CustomerBaiduPointLng = value; }
        }

        /// <summary>
        /// Longitude and latitude both default to 0. Each is sent as a decimal parameter and read
        /// back with a decimal cast.
        /// </summary>
        private decimal mAcc4CustomerBaiduPointLng = 0.0M;


        /// <summary>
        /// 客户百度LBS纬度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "客户百度LBS的纬度")]
        [ModelPropertyData(DefaultValue = 0.0D,IsAllowNull=false)]
        public decimal Acc4CustomerBaiduPointLat {
            get { return mAcc4CustomerBaiduPointLat; }
            set { mAcc4CustomerBaiduPointLat = value; }
        }
        private decimal mAcc4CustomerBaiduPointLat = 0.0M;


        #region 手工修改计划完成时间

        /// <summary>
        /// This flag is not in the insert column list or the row mapper. It is never persisted and
        /// is false on every freshly loaded instance.
        /// </summary>
        public bool NOSAVE_ManualChangePlanCompleteTime {
            get { return mNOSAVE_ManualChangePlanCompleteTime; }
            set { mNOSAVE_ManualChangePlanCompleteTime = value; }
        }

        bool mNOSAVE_ManualChangePlanCompleteTime = false;
        #endregion

        #endregion



        #region ISQLModel 成员

        /// <summary>
        /// Lists 26 columns. Parameters are bound by name, so their order in the array doesn't
        /// matter. A new column must be added to the column list, the VALUES list,
        /// AE_GetInsertSqlParameters and AE_GetModelInstance together.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PPM_ProduceSendAndGet] ([Id],[JobBillCode],[Address],[Style],[Status],[Distance],[Vercile],[IsComplete],[CompleteTime],[OperUserCode],[Acc4OperUserName],[Remark],[ChargeUserCode],[Acc4ChargeUserName],[ContactMan],[ContactPhone],[ShopCode],[Sys4CreateTime],[Sys4Version],[PlanCompleteTime],[IsStart],[StartTime],[ParentBDCode],[Acc4CustomerBaiduPointLng],[Acc4CustomerBaiduPointLat],[Sys4EditVersion]) VALUES (@Id,@JobBillCode,@Address,@Style,@Status,@Distance,@Vercile,@IsComplete,@CompleteTime,@OperUserCode,@Acc4OperUserName,@Remark,@ChargeUserCode,@Acc4ChargeUserName,@ContactMan,@ContactPhone,@ShopCode,@Sys4CreateTime,@Sys4Version,@PlanCompleteTime,@IsStart,@StartTime,@ParentBDCode,@Acc4CustomerBaiduPointLng,@Acc4CustomerBaiduPointLat,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the properties at call time, so every field must be set before
            // this is called. The NOSAVE_ flag is deliberately absent.
            return new SqlParameter[]
			{
				new SqlParameter("Id",Id),
				new SqlParameter("JobBillCode",JobBillCode),
				new SqlParameter("Address",Address),
				new SqlParameter("Style",Style),
				new SqlParameter("Status",Status),
				new SqlParameter("Distance",Distance),
				new SqlParameter("Vercile",Vercile),
				new SqlParameter("IsComplete",IsComplete),
				new SqlParameter("CompleteTime",CompleteTime),
				new SqlParameter("OperUserCode",OperUserCode),
				new SqlParameter("Acc4OperUserName",Acc4OperUserName),
				new SqlParameter("Remark",Remark),
				new SqlParameter("ChargeUserCode",ChargeUserCode),
				new SqlParameter("Acc4ChargeUserName",Acc4ChargeUserName),
				new SqlParameter("ContactMan",ContactMan),
				new SqlParameter("ContactPhone",ContactPhone),
				new SqlParameter("ShopCode",ShopCode),
				new SqlParameter("Sys4CreateTime",Sys4CreateTime),
				new SqlParameter("Sys4Version",Sys4Version),
				new SqlParameter("PlanCompleteTime",PlanCompleteTime),
				new SqlParameter("IsStart",IsStart),
				new SqlParameter("StartTime",StartTime),
				new SqlParameter("ParentBDCode",ParentBDCode),
				new SqlParameter("Acc4CustomerBaiduPointLng",Acc4CustomerBaiduPointLng),
				new SqlParameter("Acc4CustomerBaiduPointLat",Acc4CustomerBaiduPointLat),
				new SqlParameter("Sys4EditVersion",Sys4EditVersion),
			};
        }

        public override string AE_GetDeleteSqlString()
        {
            // Deletes by primary key only. The command needs the PK_Id parameter from
            // AE_GetPrimaryKeySqlParameters, not the insert parameters.
            return string.Format("Delete From [PPM_ProduceSendAndGet] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Reads the base field mId directly. The name PK_Id must match the @PK_Id placeholder
            // returned by AE_GetPrimaryKeySqlString.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
