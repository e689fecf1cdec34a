/*
 * Keeps a history entry for a production mission. SetValueByMission copies a mission's current
 * job, line, station, handler, time and location values into the record, together with a
 * caller-supplied description. The record is then written through its own insert SQL and
 * parameters. Reading back follows the same pattern as the mission model: the row reader marks an
 * instance as stored and returns null on any failure, and the table readers skip those nulls.
 * Deletes match on Id only, through the PK_Id parameter. The record has no arrange time or
 * priority columns, so those mission values are not kept.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// The table name is repeated as a literal in the insert and delete strings, which must be kept
    /// in step with it by hand.
    /// </summary>
    [Serializable()]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceMissionRecord", TableDescription = "生产任务记录")]
    public class ProduceMissionRecord : EMSModelEditable
    {
        /// <summary>
        /// Every string field starts empty rather than null, so a record inserted without a copy
        /// from a mission still sends empty strings.
        /// </summary>
        private string mJobBillCode = string.Empty;
        /// <summary>
		/// 工单编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string JobBillCode
        {
            get { return mJobBillCode; }
            set { mJobBillCode = value; }
        }

        private System.Guid mJobBillDetailId = System.Guid.Empty;
        /// <summary>
		/// 工单明细Id
		/// </summary>
        [ModelPropertyCommon(ChinaName = "工单明细Id")]
        [ModelPropertyData(IsAllowNull = false)]
        public System.Guid JobBillDetailId
        {
            get { return mJobBillDetailId; }
            set { mJobBillDetailId = value; }
        }

        private string mProduceLineCode = string.Empty;
        /// <summary>
		/// 生产产线编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "生产产线编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ProduceLineCode
        {
            get { return mProduceLineCode; }
            set { mProduceLineCode = value; }
        }

        private string mAccProduceLineName = string.Empty;
        /// <summary>
		/// 生产产线名称
		/// </summary>
        [ModelPropertyCommon(ChinaName = "生产产线名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string AccProduceLineName
        {
            get { return mAccProduceLineName; }
            set { mAccProduceLineName = value; }
        }

        private string mProduceStationCode = string.Empty;
        /// <summary>
		/// 生产站点编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "生产站点编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string ProduceStationCode
        {
            get { return mProduceStationCode; }
            set { mProduceStationCode = value; }
        }

        private string mAccProduceStationName = string.Empty;
        /// <summary>
		/// 生产站点名称
		/// </summary>
        [ModelPropertyCommon(ChinaName = "生产站点名称")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string AccProduceStationName
        {
            get { return mAccProduceStationName; }
            set { mAccProduceStationName = value; }
        }

        /// <summary>
        /// Filled from the mission's User4CurDealCode when the record is made, so it keeps the
        /// handler of that moment even if the mission's handler changes later.
        /// </summary>
        private string mUser4DealCode = string.Empty;
        /// <summary>
		/// 处理人员编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "处理人员编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string User4DealCode
        {
            get { return mUser4DealCode; }
            set { mUser4DealCode = value; }
        }

        private string mUser4DealName = string.Empty;
        /// <summary>
		/// 处理人员名称
		/// </summary>
        [ModelPropertyCommon(ChinaName = "处理人员名称")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "")]
        public string User4DealName
        {
            get { return mUser4DealName; }
            set { mUser4DealName = value; }
        }

        private string mBeginTime = string.Empty;
        /// <summary>
		/// 开始时间
		/// </summary>
        [ModelPropertyCommon(ChinaName = "开始时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string BeginTime
        {
            get { return mBeginTime; }
            set { mBeginTime = value; }
        }

        private string mCompleteTime = string.Empty;
        /// <summary>
        /// 完成时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "完成时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string CompleteTime
        {
            get { return mCompleteTime; }
            set { mCompleteTime = value; }
        }

        /// <summary>
        /// The only value not taken from the mission; it comes from the caller of
        /// SetValueByMission.
        /// </summary>
        private string mDescription = string.Empty;
        /// <summary>
		/// 站点转换说明
		/// </summary>
        [ModelPropertyCommon(ChinaName = "站点转换说明")]
        [ModelPropertyData(DataLength = 200, DefaultValue = "")]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        private int mShopCode = 0;
        /// <summary>
		/// 连锁门店
		/// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DataLength = 100, DefaultValue = 0, IsAllowNull = false)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// Copied from the mission, but unlike the mission's own column it carries no BDC_EnumItem
        /// reference attributes.
        /// </summary>
        private string mProduceGoodsAllocationCode = string.Empty;
        /// <summary>
		/// 任务货位
		/// </summary>
        [ModelPropertyCommon(ChinaName = "任务货位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string ProduceGoodsAllocationCode
        {
            get { return mProduceGoodsAllocationCode; }
            set { mProduceGoodsAllocationCode = value; }
        }

        /// <summary>
        /// Copies a snapshot of the mission; a null mission leaves the record untouched and returns
        /// silently. Id, IsNew and the Sys4 fields are not touched, so they keep whatever the new
        /// record already holds. For example, a mission at line L1 and station S2 that has begun
        /// but not completed gives a record with BeginTime set and CompleteTime empty.
        /// </summary>
        public void SetValueByMission(ProduceMission mission, string description)
        {
            if (mission == null)
                return;

            this.mJobBillCode = mission.JobBillCode;
            this.mJobBillDetailId = mission.JobBillDetailId;
            this.mProduceLineCode = mission.ProduceLineCode;
            this.mAccProduceLineName = mission.AccProduceLineName;
            this.mProduceStationCode = mission.ProduceStationCode;
            this.mAccProduceStationName = mission.AccProduceStationName;
            // The mission's current-handler fields map onto this record's handler fields under
            // different names.
            this.mUser4DealCode = mission.User4CurDealCode;
            this.mUser4DealName = mission.User4CurDealName;
            this.mBeginTime = mission.BeginTime;
            this.mCompleteTime = mission.CompleteTime;
            // Fields and properties are mixed in this method, but the setters only assign, so the
            // result is the same either way.
            this.Description = description;
            this.ShopCode = mission.ShopCode;
            this.ProduceGoodsAllocationCode = mission.ProduceGoodsAllocationCode;
        }

        public ProduceMissionRecord()
            : base()
        {
            
        }

        #region EMS 自定义代码 1
        #endregion EMS 自定义代码 1

        /// <summary>
        /// Same contract as the mission's reader. Missing columns, DBNull in the Guid or unboxed
        /// columns, and mismatched types are recorded under this method's name and give null.
        /// </summary>
        public static ProduceMissionRecord AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProduceMissionRecord model = new ProduceMissionRecord();
                model.IsNew = false;
                // A DBNull Id or JobBillDetailId turns into an empty string, which makes new Guid
                // throw and drops the row.
                model.Id = new Guid(row["Id"].ToString());
                model.JobBillCode = row["JobBillCode"].ToString();	
                model.JobBillDetailId = new Guid(row["JobBillDetailId"].ToString());	
                model.ProduceLineCode = row["ProduceLineCode"].ToString();	
                model.AccProduceLineName = row["AccProduceLineName"].ToString();	
                model.ProduceStationCode = row["ProduceStationCode"].ToString();	
                model.AccProduceStationName = row["AccProduceStationName"].ToString();	
                model.User4DealCode = row["User4DealCode"].ToString();	
                model.User4DealName = row["User4DealName"].ToString();	
                model.CompleteTime = row["CompleteTime"].ToString();	
                model.Description = row["Description"].ToString();	
                // ShopCode is the only numeric column read through DataConvertHelper, with 0 as
                // the fallback.
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // Sys4CreateTime, Sys4Version and Sys4EditVersion must be stored as datetime,
                // bigint and int; any other type fails the cast.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                model.BeginTime = row["BeginTime"].ToString();	
                model.ProduceGoodsAllocationCode = row["ProduceGoodsAllocationCode"].ToString();	
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceMissionRecord.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Skips rows that convert to null: an empty table gives an empty list, and a table with
        /// one bad row out of three gives two records. A null table returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProduceMissionRecord item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceMissionRecord.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed form of the ArrayList overload, with the same skipping of failed rows and the same
        /// null result when the table itself fails.
        /// </summary>
        public static IList<ProduceMissionRecord> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<ProduceMissionRecord> list = new List<ProduceMissionRecord>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProduceMissionRecord item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceMissionRecord.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// Must name the same columns that AE_GetInsertSqlParameters binds. Values are matched by @
        /// name, so the order between the two does not matter, but a missing parameter fails the
        /// insert.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PPM_ProduceMissionRecord] ([Id],[JobBillCode],[JobBillDetailId],[ProduceLineCode],[AccProduceLineName],[ProduceStationCode],[AccProduceStationName],[User4DealCode],[User4DealName],[CompleteTime],[Description],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion],[BeginTime],[ProduceGoodsAllocationCode]) VALUES (@Id,@JobBillCode,@JobBillDetailId,@ProduceLineCode,@AccProduceLineName,@ProduceStationCode,@AccProduceStationName,@User4DealCode,@User4DealName,@CompleteTime,@Description,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion,@BeginTime,@ProduceGoodsAllocationCode)";
        }

        /// <summary>
        /// Id and Sys4EditVersion come from base-class fields, Sys4CreateTime and Sys4Version
        /// through properties, and everything else from this class's fields.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] {
new SqlParameter("Id",mId)
,new SqlParameter("JobBillCode",mJobBillCode)
,new SqlParameter("JobBillDetailId",mJobBillDetailId)
,new SqlParameter("ProduceLineCode",mProduceLineCode)
,new SqlParameter("AccProduceLineName",mAccProduceLineName)
,new SqlParameter("ProduceStationCode",mProduceStationCode)
,new SqlParameter("AccProduceStationName",mAccProduceStationName)
,new SqlParameter("User4DealCode",mUser4DealCode)
,new SqlParameter("User4DealName",mUser4DealName)
,new SqlParameter("CompleteTime",mCompleteTime)
,new SqlParameter("Description",mDescription)
,new SqlParameter("ShopCode",mShopCode)
,new SqlParameter("Sys4CreateTime",this.Sys4CreateTime)
,new SqlParameter("Sys4Version",this.Sys4Version)
,new SqlParameter("Sys4EditVersion",mSys4EditVersion)
,new SqlParameter("BeginTime",mBeginTime)
,new SqlParameter("ProduceGoodsAllocationCode",mProduceGoodsAllocationCode)
									};
        }

        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [PPM_ProduceMissionRecord] Where {0}",
                this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// Named PK_Id so the key can be combined with the column parameters in one command without
        /// clashing with Id.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] {
new SqlParameter("PK_Id",mId)
										      };
        }

        /// <summary>
        /// Shared by the delete string; any other key-based statement needs the PK_Id parameter
        /// alongside it.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return
				"[Id]=@PK_Id";
        }
    }
}
