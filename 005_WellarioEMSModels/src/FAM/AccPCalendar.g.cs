using System;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.GTCore;
using System.Collections.Generic;
using Wellario.EMS.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Data;

namespace Wellario.EMS.Models.FAM
{
    /// <summary>
    /// 会计期间
    /// </summary>
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "FAM_AccPCalendar", TableDescription = "会计期间")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedDelete = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInServer = true, IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [Serializable()]
    public class AccPCalendar : EMSModelEditable
    {

        #region 属性定义

        /// <summary>
        /// 期间编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "期间编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "ShopCode")]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "开始时间")]
        [ModelPropertyDataAttribute(IsAllowNull = false)]
        public DateTime StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }


        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "结束时间")]
        [ModelPropertyDataAttribute(IsAllowNull = true)]
        public DateTime? EndTime
        {
            get { return mEndTime; }
            set { mEndTime = value; }
        }


        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "连锁门店")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int ShopCode
        {
            get { return mShopCode; }
            set { mShopCode = value; }
        }

        /// <summary>
        /// 创建人员编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "创建人员编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string Sys4CreateUserCode
        {
            get { return mSys4CreateUserCode; }
            set { mSys4CreateUserCode = value; }
        }

        /// <summary>
        /// 创建人员名称
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "创建人员名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Acc4Sys4CreateUserName
        {
            get { return mAcc4Sys4CreateUserName; }
            set { mAcc4Sys4CreateUserName = value; }
        }

        #endregion
        #region 附属属性

        public int NOSAVE_AccPID
        {
            get
            {
                if (string.IsNullOrEmpty(mCode))
                    return 0;
                else
                    return Convert.ToInt32(mCode);
            }
        }

        #endregion

        #region 附属方法

        #endregion
        #region 基础

        public AccPCalendar() { }

        /// <summary>
        /// 通过传入的数据获取实例
        /// </summary>
        /// <param name="row">传入的数据</param>
        /// <returns>实例的引用</returns>
        public static AccPCalendar AE_GetModelInstance(DataRow row)
        {
            try
            {
                AccPCalendar model = new AccPCalendar();
                model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.StartTime = (DateTime)row["StartTime"];
                if (row["EndTime"] == DBNull.Value) model.EndTime = default(DateTime); else model.EndTime = Dalsalia.GTCore.DataConvertHelper.StoneConvert<DateTime>(row["EndTime"], DateTime.MinValue);
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                model.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                model.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                return model;
            }
            catch (Exception err)
            {
                ExceptionHelper.RecordException(err, "FAM_AccPCalendar.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 通过传入的数据集获取实例
        /// </summary>
        /// <param name="table">传入的数据集</param>
        /// <returns>实例的引用</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList alResult = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AccPCalendar item) alResult.Add(item);
                }
                return alResult;
            }
            catch (Exception err)
            {
                ExceptionHelper.RecordException(err, "FAM_AccPCalendar.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 通过传入的数据集获取实例
        /// </summary>
        /// <param name="table">传入的数据集</param>
        /// <returns>实例的引用</returns>
        public static IList<AccPCalendar> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                System.Collections.Generic.IList<AccPCalendar> alResult = new System.Collections.Generic.List<AccPCalendar>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is AccPCalendar item) alResult.Add(item);
                }
                return alResult;
            }
            catch (Exception err)
            {
                ExceptionHelper.RecordException(err, "FAM_AccPCalendar.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 得到插入数据库操作的SQL语句
        /// </summary>
        /// <returns>insert的语句</returns>
        public override string AE_GetInsertSqlString()
        {
            return @"INSERT INTO [FAM_AccPCalendar] ([Id],[Code],[StartTime],[EndTime],[Sys4CreateTime],[Sys4Version],[ShopCode],[Sys4EditVersion],[Sys4CreateUserCode],[Acc4Sys4CreateUserName]) 
                     VALUES (@Id,@Code,@StartTime,@EndTime,@Sys4CreateTime,@Sys4Version,@ShopCode,@Sys4EditVersion,@Sys4CreateUserCode,@Acc4Sys4CreateUserName)";
        }

        /// <summary>
        /// 得到插入数据库操作涉及的参数集合
        /// </summary>
        /// <returns>涉及参数的数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[]{
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code",this.mCode),
                new SqlParameter("StartTime",this.mStartTime),
                (mEndTime==null||mEndTime==DateTime.MaxValue||mEndTime==DateTime.MinValue)?new SqlParameter("EndTime",DBNull.Value):new SqlParameter("EndTime",this.mEndTime),
                new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
                new SqlParameter("Sys4Version",this.Sys4Version),
                new SqlParameter("ShopCode",this.mShopCode),
                new SqlParameter("Sys4EditVersion",this.Sys4EditVersion),
                new SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
                new SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName)
            };
        }

        /// <summary>
        /// 数据库操作的删除语句
        /// </summary>
        /// <returns>数据库操作的删除语句</returns>
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [FAM_AccPCalendar] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 数据库操作的主键参数集合
        /// </summary>
        /// <returns>数据库操作的主键参数集合</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Id", this.mId) };
        }

        /// <summary>
        /// 数据库操作的主键语句
        /// </summary>
        /// <returns>数据库操作的主键语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
        private string mCode = string.Empty;
        private DateTime mStartTime;
        private DateTime? mEndTime;
        private int mShopCode = 0;
        private string mSys4CreateUserCode = string.Empty;
        private string mAcc4Sys4CreateUserName = string.Empty;
    }
}
