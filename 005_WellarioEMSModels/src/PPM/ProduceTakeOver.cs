/*
 * Maps one row of the PPM_ProduceTakeOver table, a production team's shift handover with a shift,
 * a group, a responsible user and start and end times, to and from a model object.
 * AE_GetModelInstance(DataRow) fills the properties from named columns, and the DataTable
 * overloads apply it row by row. Inserts pair AE_GetInsertSqlString with AE_GetInsertSqlParameters
 * by parameter name. Deletes combine the Id-based WHERE text with its PK_Id parameter. The class
 * attribute sets IsNotAllowedDelete to true, and the property attributes treat a record whose
 * StartTime equals its EndTime as not yet handed over.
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
    /// 生产班组
    /// </summary>
    [Serializable]    
    [EMSModelClassOperate(IsNotAllowedDelete = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceTakeOver", TableDescription = "生产班组")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class ProduceTakeOver : EMSModelEditable
    {
        #region 构造方法，共有方法

        public ProduceTakeOver()
        {   
            // StartTime defaults to the local time at construction, while EndTime is left at
            // DateTime.MinValue. The delete checks' [StartTime]=[EndTime] condition therefore
            // holds for a new record only after EndTime is set equal to StartTime.
            mStartTime = DateTime.Now;
        }



        /// <summary>
        /// Builds a stored model (IsNew false) from one row and overwrites the constructor's
        /// StartTime. A missing column, an unparsable Id or a NULL in a cast column throws, and the
        /// catch logs it and returns null.
        /// </summary>
        public static ProduceTakeOver AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProduceTakeOver local_Model = new ProduceTakeOver();

                local_Model.IsNew = false;
                local_Model.Id = new Guid(row["Id"].ToString());
                // Read as Int32 through StoneConvert with 0 as its second argument.
                local_Model.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                local_Model.Code = row["Code"].ToString();
                local_Model.BanciCode = row["BanciCode"].ToString();
                local_Model.Acc4BanciName = row["Acc4BanciName"].ToString();
                // Both time columns are unboxed straight to DateTime, so a NULL StartTime or
                // EndTime makes the whole row map to null.
                local_Model.StartTime = (DateTime)row["StartTime"];
                local_Model.GroupCode = row["GroupCode"].ToString();
                local_Model.Acc4GroupName = row["Acc4GroupName"].ToString();
                local_Model.GroupChargeUserCode = row["GroupChargeUserCode"].ToString();
                local_Model.Acc4GroupChageUserName = row["Acc4GroupChageUserName"].ToString();
                // String columns use ToString, so NULL values arrive as empty strings.
                local_Model.Remark = row["Remark"].ToString();
                local_Model.EndTime = (DateTime)row["EndTime"];
                local_Model.Description = row["Description"].ToString();
                local_Model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The unboxing casts require bigint for Sys4Version and int for Sys4EditVersion.
                local_Model.Sys4Version = (long)row["Sys4Version"];
                local_Model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return local_Model;
            }
            catch (Exception ex)
            {
                // Failure is reported only through the log and the null return.
                ExceptionHelper.RecordException(ex, "PPM_ProduceTakeOver.AE_GetModelInstance");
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
                ArrayList list = new ArrayList();
                // An empty table gives an empty list, and a null table is caught and returns null.
                foreach (DataRow row in table.Rows)
                {
                    // Rows that fail to map are left out instead of stopping the loop.
                    if (AE_GetModelInstance(row) is ProduceTakeOver item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceTakeOver.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }



        /// <summary>
        /// 根据DataTable得到强类型对象列表
        /// </summary>
        /// <returns>返回强类型对象列表</returns>	
        public static IList<ProduceTakeOver> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ProduceTakeOver> list = new List<ProduceTakeOver>();
                foreach (DataRow row in table.Rows)
                {
                    // Same per-row behaviour: failed rows are left out.
                    if (AE_GetModelInstance(row) is ProduceTakeOver item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceTakeOver.AE_GetModelInstanceIList");
                return null;
            }
        }



        #endregion



        #region 属性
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
        private int mShopCode = 0;


        /// <summary>
        /// 班组编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "班组编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        private string mCode = string.Empty;

        /// <summary>
        /// 班次编号
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[StartTime]=[EndTime]", Reason4NotAllowedDelete = "尚有未交接的班组引用了当前配置数据，不可删除。")]
        [ModelPropertyCommon(ChinaName = "班次编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string BanciCode
        {
            get { return mBanciCode; }
            set { mBanciCode = value; }
        }
        /// <summary>
        /// Per the reason text, a BDC_EnumItem entry used as this shift cannot be deleted while a
        /// record with [StartTime]=[EndTime] still references it.
        /// </summary>
        private string mBanciCode = string.Empty;

        /// <summary>
        /// 班次名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "班次名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4BanciName
        {
            get { return mAcc4BanciName; }
            set { mAcc4BanciName = value; }
        }
        private string mAcc4BanciName = string.Empty;


        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开始时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }
        /// <summary>
        /// Set by the constructor rather than by an initializer, unlike the other fields.
        /// </summary>
        private DateTime mStartTime;

        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结束时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public DateTime EndTime
        {
            get { return mEndTime; }
            set { mEndTime = value; }
        }
        /// <summary>
        /// DateTime.MinValue until assigned. The insert sends it as it stands.
        /// </summary>
        private DateTime mEndTime;

        /// <summary>
        /// 分组编号
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", CheckConditions = "[StartTime]=[EndTime]", Reason4NotAllowedDelete = "尚有未交接的班组引用了当前配置数据，不可删除。")]
        [ModelPropertyCommon(ChinaName = "分组编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string GroupCode
        {
            get { return mGroupCode; }
            set { mGroupCode = value; }
        }
        /// <summary>
        /// Carries the same BDC_EnumItem delete block as BanciCode, under the same not-handed-over
        /// condition.
        /// </summary>
        private string mGroupCode = string.Empty;

        /// <summary>
        /// 班组名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "班组名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4GroupName
        {
            get { return mAcc4GroupName; }
            set { mAcc4GroupName = value; }
        }
        private string mAcc4GroupName = string.Empty;

        /// <summary>
        /// 班组负责人员编号
        /// </summary>
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_User", CheckConditions = "[StartTime]=[EndTime]", Reason4NotAllowedDelete = "尚有未交接的班组引用了当前员工资料，不可删除。")]
        [ModelPropertyCommon(ChinaName = "班组负责人员编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin=true)]
        public string GroupChargeUserCode
        {
            get { return mGroupChargeUserCode; }
            set { mGroupChargeUserCode = value; }
        }
        /// <summary>
        /// Per the reason text, an HRM_User staff record is blocked from deletion while an open
        /// handover names it as the group's responsible user.
        /// </summary>
        private string mGroupChargeUserCode = string.Empty;

        /// <summary>
        /// 班组负责人员名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "班组负责人员名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Acc4GroupChageUserName
        {
            get { return mAcc4GroupChageUserName; }
            set { mAcc4GroupChageUserName = value; }
        }
        private string mAcc4GroupChageUserName = string.Empty;

        /// <summary>
        /// 说明备注
        /// </summary>
        [ModelPropertyCommon(ChinaName = "说明备注")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        private string mRemark = string.Empty;

        /// <summary>
        /// 交接说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "交接说明")]
        [ModelPropertyData(DefaultValue = "")]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
        private string mDescription = string.Empty;
        #endregion



        #region ISQLModel 成员

        public override string AE_GetInsertSqlString()
        {
            // Lists 16 columns, each paired with a same-named parameter. A new column must be
            // added here, in AE_GetInsertSqlParameters and in AE_GetModelInstance together.
            return "INSERT INTO [PPM_ProduceTakeOver] ([Id],[ShopCode],[Code],[BanciCode],[Acc4BanciName],[StartTime],[GroupCode],[Acc4GroupName],[GroupChargeUserCode],[Acc4GroupChageUserName],[Remark],[EndTime],[Description],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ShopCode,@Code,@BanciCode,@Acc4BanciName,@StartTime,@GroupCode,@Acc4GroupName,@GroupChargeUserCode,@Acc4GroupChageUserName,@Remark,@EndTime,@Description,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the properties at call time. StartTime will be the construction
            // time unless it was reassigned.
            return new SqlParameter[]
			{
				new SqlParameter("Id",Id),
				new SqlParameter("ShopCode",ShopCode),
				new SqlParameter("Code",Code),
				new SqlParameter("BanciCode",BanciCode),
				new SqlParameter("Acc4BanciName",Acc4BanciName),
				new SqlParameter("StartTime",StartTime),
				new SqlParameter("GroupCode",GroupCode),
				new SqlParameter("Acc4GroupName",Acc4GroupName),
				new SqlParameter("GroupChargeUserCode",GroupChargeUserCode),
				new SqlParameter("Acc4GroupChageUserName",Acc4GroupChageUserName),
				new SqlParameter("Remark",Remark),
				new SqlParameter("EndTime",EndTime),
				new SqlParameter("Description",Description),
				new SqlParameter("Sys4CreateTime",Sys4CreateTime),
				new SqlParameter("Sys4Version",Sys4Version),
				new SqlParameter("Sys4EditVersion",Sys4EditVersion),
			};
        }

        public override string AE_GetDeleteSqlString()
        {
            // Deletes by Id alone and must be run with the PK_Id parameter from
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PPM_ProduceTakeOver] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Reads the base field mId. The name PK_Id pairs with the @PK_Id placeholder below.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
