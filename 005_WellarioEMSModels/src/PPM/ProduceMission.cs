/*
 * Maps one row of the PPM_ProduceMission table to an editable model and back. The row reader
 * builds an instance from a DataRow and marks it as already stored. The insert and delete builders
 * return SQL text plus a matching SqlParameter array for whatever runs them. The two table readers
 * run the row reader over every row and keep only the rows that converted, so one bad row is
 * dropped rather than failing the batch. ToString turns the mission's line, station, handler and
 * time stamps into a one-line progress label. The Id and Sys4 version values come from
 * EMSModelEditable and appear in both the insert and the key match.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// The table name here is repeated as a literal in the insert and delete strings below, which
    /// do not read this attribute, so a rename must be made in all three places.
    /// </summary>
    [Serializable()]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceMission", TableDescription = "生产任务")]
    public class ProduceMission : EMSModelEditable
    {
        /// <summary>
        /// Every string field starts as string.Empty rather than null. A fresh instance therefore
        /// sends empty strings as insert parameters, and ToString's emptiness checks treat unset
        /// and blank values alike.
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

        /// <summary>
        /// Guid.Empty until set. The row reader rebuilds this value from text, so a null column in
        /// the database makes the whole row fail to load.
        /// </summary>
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

        private string mUser4CurDealCode = string.Empty;
        /// <summary>
		/// 处理人员编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "处理人员编号")]
        [ModelPropertyData(DataLength = 1000, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string User4CurDealCode
        {
            get { return mUser4CurDealCode; }
            set { mUser4CurDealCode = value; }
        }

        private string mUser4CurDealName = string.Empty;
        /// <summary>
		/// 处理人员名称
		/// </summary>
        [ModelPropertyCommon(ChinaName = "处理人员名称")]
        [ModelPropertyData(DataLength = 20, DefaultValue = "")]
        public string User4CurDealName
        {
            get { return mUser4CurDealName; }
            set { mUser4CurDealName = value; }
        }

        /// <summary>
        /// The three times are kept as text, not DateTime, so ToString only tests whether each is
        /// present; nothing here parses or orders them.
        /// </summary>
        private string mArrangeTime = string.Empty;
        /// <summary>
        /// 排产时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "排产时间")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string ArrangeTime
        {
            get { return mArrangeTime; }
            set { mArrangeTime = value; }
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
        /// Read through DataConvertHelper with 0 passed as the fallback, unlike the other numeric
        /// columns, which are unboxed directly.
        /// </summary>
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
        /// Unboxed as Int32 when read back, so the column must hold a non-null int or the row
        /// reader returns null for that row.
        /// </summary>
        private int mOrderNum = 0;
        /// <summary>
        /// 优先级别
        /// </summary>
        [ModelPropertyCommon(ChinaName = "优先级别")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
        public int OrderNum
        {
            get { return mOrderNum; }
            set { mOrderNum = value; }
        }

        /// <summary>
        /// The attributes tie this value to the BDC_EnumItem table and carry the message given when
        /// an item still used by a mission may not be deleted.
        /// </summary>
        private string mProduceGoodsAllocationCode = string.Empty;
        /// <summary>
		/// 任务货位
		/// </summary>
        [ModelPropertyCommon(ChinaName = "任务货位")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有生产任务使用此配置数据，不可删除。")]
        public string ProduceGoodsAllocationCode
        {
            get { return mProduceGoodsAllocationCode; }
            set { mProduceGoodsAllocationCode = value; }
        }

        public ProduceMission()
            : base()
        {
            
        }

        /// <summary>
        /// Builds a status mark, then line name &gt; station name, then &gt; handler name when a
        /// handler code is set. For example, an empty CompleteTime, a set BeginTime, names L1 and
        /// S2, and a handler code with name Op give 【.】L1&gt;S2&gt;Op.
        /// </summary>
        public override string ToString()
        {
            // Without both codes there is no location to show, so the label is empty even when the
            // names are filled in.
            if (string.IsNullOrEmpty(this.ProduceLineCode) || string.IsNullOrEmpty(this.ProduceStationCode))
                return string.Empty;

            StringBuilder sb = new StringBuilder();
            // Marks are tested from the last stage back: a completed time wins over a begin time,
            // which wins over an arrange time. With none of them set, no mark is written.
            if (!string.IsNullOrEmpty(this.CompleteTime))
                sb.Append("【√】");
            else if (!string.IsNullOrEmpty(this.BeginTime))
                sb.Append("【.】");
            else if (!string.IsNullOrEmpty(this.ArrangeTime))
                sb.Append("【 】");
            
            sb.AppendFormat("{0}>{1}", 
                this.AccProduceLineName, this.AccProduceStationName);

            // The test is on the handler code but the name is what gets printed, so a set code
            // with an empty name still adds a trailing '>'.
            if (!string.IsNullOrEmpty(this.User4CurDealCode))
                sb.AppendFormat(">{0}", this.User4CurDealName);

            return sb.ToString();
        }

        #region EMS 自定义代码 1
        #endregion EMS 自定义代码 1

        /// <summary>
        /// Builds a stored instance from one row. Any failure, such as a missing column, a null
        /// Guid column or a value of another type in a cast column, is recorded and yields null
        /// instead of throwing.
        /// </summary>
        public static ProduceMission AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProduceMission model = new ProduceMission();
                // Marks the instance as loaded from the table rather than new.
                model.IsNew = false;
                // Guid columns go through text. A DBNull value becomes an empty string, which new
                // Guid rejects with a FormatException, sending the row to the catch.
                model.Id = new Guid(row["Id"].ToString());
                model.JobBillCode = row["JobBillCode"].ToString();	
                model.JobBillDetailId = new Guid(row["JobBillDetailId"].ToString());	
                model.ProduceLineCode = row["ProduceLineCode"].ToString();	
                model.AccProduceLineName = row["AccProduceLineName"].ToString();	
                model.ProduceStationCode = row["ProduceStationCode"].ToString();	
                model.AccProduceStationName = row["AccProduceStationName"].ToString();	
                model.User4CurDealCode = row["User4CurDealCode"].ToString();	
                model.User4CurDealName = row["User4CurDealName"].ToString();	
                model.CompleteTime = row["CompleteTime"].ToString();	
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);	
                // Direct unboxing: the stored type must match exactly (datetime, bigint and int
                // for the three Sys4 columns), and DBNull throws.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (Int64)row["Sys4Version"];
                model.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                model.BeginTime = row["BeginTime"].ToString();
                model.ArrangeTime = row["ArrangeTime"].ToString();
                model.OrderNum = (Int32)row["OrderNum"];
                model.ProduceGoodsAllocationCode = row["ProduceGoodsAllocationCode"].ToString();	
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceMission.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Returns an untyped list. Rows that convert to null are skipped, so the count can be
        /// lower than table.Rows.Count, and an empty table gives an empty list. A null table throws
        /// inside the try, and the method returns null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // The pattern test filters out the null that the row reader returns on
                    // failure; that failure has already been recorded there.
                    if (AE_GetModelInstance(row) is ProduceMission item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceMission.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same loop as the ArrayList overload, but typed. Callers must handle both null (the table
        /// itself failed) and a short list (single rows failed).
        /// </summary>
        public static IList<ProduceMission> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                IList<ProduceMission> list = new List<ProduceMission>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProduceMission item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceMission.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// Values are bound by their @ names, so this column list and AE_GetInsertSqlParameters
        /// must name the same columns. Adding a column means editing both; a placeholder without a
        /// matching parameter fails the insert.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PPM_ProduceMission] ([Id],[JobBillCode],[JobBillDetailId],[ProduceLineCode],[AccProduceLineName],[ProduceStationCode],[AccProduceStationName],[User4CurDealCode],[User4CurDealName],[CompleteTime],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion],[BeginTime],[ArrangeTime],[OrderNum],[ProduceGoodsAllocationCode]) VALUES (@Id,@JobBillCode,@JobBillDetailId,@ProduceLineCode,@AccProduceLineName,@ProduceStationCode,@AccProduceStationName,@User4CurDealCode,@User4CurDealName,@CompleteTime,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion,@BeginTime,@ArrangeTime,@OrderNum,@ProduceGoodsAllocationCode)";
        }

        /// <summary>
        /// Most values come from this class's backing fields. Id and Sys4EditVersion use the base
        /// class's fields, while Sys4CreateTime and Sys4Version are read through properties.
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
,new SqlParameter("User4CurDealCode",mUser4CurDealCode)
,new SqlParameter("User4CurDealName",mUser4CurDealName)
,new SqlParameter("CompleteTime",mCompleteTime)
,new SqlParameter("ShopCode",mShopCode)
,new SqlParameter("Sys4CreateTime",this.Sys4CreateTime)
,new SqlParameter("Sys4Version",this.Sys4Version)
,new SqlParameter("Sys4EditVersion",mSys4EditVersion)
,new SqlParameter("BeginTime",mBeginTime)
,new SqlParameter("ArrangeTime",mArrangeTime)
,new SqlParameter("OrderNum",mOrderNum)
,new SqlParameter("ProduceGoodsAllocationCode",mProduceGoodsAllocationCode)
									};
        }

        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [PPM_ProduceMission] Where {0}",
                this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// The name PK_Id keeps the key apart from the Id column parameter, so both sets can go
        /// into one command without a name clash.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] {
new SqlParameter("PK_Id",mId)
										      };
        }

        /// <summary>
        /// Matches on Id alone. Any statement that uses this clause must be paired with the PK_Id
        /// parameter array above.
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return
				"[Id]=@PK_Id";
        }


    }
}
