/*
 * Holds one location record for a send-and-get user: the job bill code, the user's code and name,
 * Baidu longitude and latitude, and a shop code, all tied to one send-and-get record by its Guid.
 * Static factories turn a DataRow or a DataTable into instances flagged as not new. Instance
 * methods return parameterized SQL text together with its matching parameter array: an insert
 * covering all eleven columns, and a delete keyed by Id. The delete text and the primary-key
 * parameters must be used together, because the delete text refers to the @PK_Id placeholder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Wellario.EMS.Models;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 取送员工位置记录
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_SendAndGetUserLocationRecord",TableDescription = "取送员工位置记录")]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    public class SendAndGetUserLocationRecord : EMSModelEditable
    {
        #region 属性
        /// <summary>
        /// Holds Guid.Empty until it is assigned, because the constructor never sets it, even
        /// though the column is declared non-null.
        /// </summary>
        private Guid mProduceSendAndGetId;
        /// <summary>
        /// 取送记录的索引Id
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送记录的索引Id")]
        [ModelPropertyData(IsAllowNull = false)]
        public Guid ProduceSendAndGetId
        {
            get { return mProduceSendAndGetId; }
            set { mProduceSendAndGetId = value; }
        }

        /// <summary>
        /// 工单编号<see cref="ProduceJobBillInfo.JobBillCode"/>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工单编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        public string JobBillCode { get { return mJobBillCode; } set { mJobBillCode = value; } }

        /// <summary>
        /// Starts as an empty string rather than null, so reading the property before it is set
        /// returns "".
        /// </summary>
        private string mJobBillCode = string.Empty;
        /// <summary>
        /// 取送人员编号<see cref="HRM_User.UserCode"/>
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送人员编号")]
        [ModelPropertyData(IsAllowNull = true, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_User")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        public string OperUserCode { get { return mOperUserCode; } set { mOperUserCode = value; } }

        private string mOperUserCode = string.Empty;

        /// <summary>
        /// 取送人员姓名
        /// </summary>
        [ModelPropertyCommon(ChinaName = "取送人员姓名")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Acc4OperUserName { get { return mAcc4OperUserName; } set { mAcc4OperUserName = value; } }
        private string mAcc4OperUserName = string.Empty;
        /// <summary>
        /// 百度LBS的经度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "百度LBS的经度")]
        [ModelPropertyData(DefaultValue = 0d, IsAllowNull = false)]
        public decimal BaiduPointLng { get { return mBaiduPointLng; } set { mBaiduPointLng = value; } }

        /// <summary>
        /// The literal carries twelve decimal places, but its value is zero, so a new record
        /// reports the coordinate (0, 0) until both fields are assigned.
        /// </summary>
        private decimal mBaiduPointLng = 0.000000000000M;
        /// <summary>
        /// 百度LBS的纬度
        /// </summary>
        [ModelPropertyCommon(ChinaName = "百度LBS的纬度")]
        [ModelPropertyData(DefaultValue = 0d, IsAllowNull = false)]
        public decimal BaiduPointLat { get { return mBaiduPointLat; } set { mBaiduPointLat = value; } }

        private decimal mBaiduPointLat = 0.000000000000M;


        /// <summary>
        /// 连锁门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "连锁门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode { get { return mShopCode; } set { mShopCode = value; } }
        private int mShopCode = 0;
        #endregion


        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public SendAndGetUserLocationRecord()
            : base()
        {
        }
        #endregion

        #region 静态构造

        /// <summary>
        /// 依据DataRow实例化一个对象
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>单一模型对象，当发生异常时返回NULL值</returns>
        public static SendAndGetUserLocationRecord AE_GetModelInstance(DataRow row)
        {
            // Every conversion below runs inside one try block. A missing column, a DBNull value
            // hitting a cast, or malformed Guid text all end in the catch, which returns null.
            try
            {
                SendAndGetUserLocationRecord model = new SendAndGetUserLocationRecord();
                // The data comes from an existing row, so the instance is flagged as not new.
                model.IsNew = false;
                // Parsing goes through the text form. A DBNull Id becomes "" and makes the Guid
                // constructor throw, so the whole row yields null.
                model.Id = new Guid(row["Id"].ToString());
                model.ProduceSendAndGetId = new Guid(row["ProduceSendAndGetId"].ToString());
                // DBNull.ToString() gives "", so NULL text columns load as empty strings instead
                // of failing.
                model.JobBillCode = row["JobBillCode"].ToString();
                model.OperUserCode = row["OperUserCode"].ToString();
                model.Acc4OperUserName = row["Acc4OperUserName"].ToString();
                // This is a direct unboxing cast, so the column must come back as decimal exactly.
                // A double or a DBNull value throws InvalidCastException.
                model.BaiduPointLng = (decimal)row["BaiduPointLng"];
                model.BaiduPointLat = (decimal)row["BaiduPointLat"];
                model.ShopCode =Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"],0);
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // The unboxing casts need a 64-bit integer column for Sys4Version and a 32-bit
                // integer column for Sys4EditVersion. A different integer width throws.
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];

                return model;
            }
            catch (Exception err)
            {
                // The failure is logged under a tag naming the table and the method, and then null
                // is returned. Callers must check for null rather than expect an exception.
                ExceptionHelper.RecordException(err, "PPM_SendAndGetUserLocationRecord.AE_GetModelInstance");

                return null;
            }
        }
        /// <summary>
        /// 获取ArrayList实例
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>ArrayList,当发生异常时返回NULL值</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList collection = new ArrayList();

                // Each row goes through the single-row factory, which catches its own exceptions.
                foreach (DataRow row in table.Rows)
                {
                    // The pattern match drops null results, so bad rows are skipped rather than
                    // aborting the list. For example, five rows where one has a malformed Id give
                    // four items.
                    if (AE_GetModelInstance(row) is SendAndGetUserLocationRecord item) collection.Add(item);
                }

                return collection;
            }
            catch (Exception err)
            {
                // Only failures outside the per-row conversion get here. For instance, a null
                // table fails on table.Rows and returns null instead of an empty list.
                ExceptionHelper.RecordException(err, "PPM_SendAndGetUserLocationRecord.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获取list列表实例
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>IList，当发生异常时返回NULL值</returns>
        public static IList<SendAndGetUserLocationRecord> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Works like the ArrayList overload, with the same skipping of null rows, but
                // returns a typed list.
                IList<SendAndGetUserLocationRecord> collection = new List<SendAndGetUserLocationRecord>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SendAndGetUserLocationRecord item) collection.Add(item);
                }

                return collection;
            }
            catch (Exception err)
            {
                ExceptionHelper.RecordException(err, "PPM_SendAndGetUserLocationRecord.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 增删改
        /// <summary>
        /// 获取 新建实例的：Insert SqlString
        /// </summary>
        /// <returns>Insert sql 脚本语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders appear in the same order. Each
            // placeholder name must match a parameter built by AE_GetInsertSqlParameters, or
            // execution fails with an unbound parameter.
            return
                @"INSERT INTO [PPM_SendAndGetUserLocationRecord] ([Id],[ProduceSendAndGetId],[JobBillCode],[OperUserCode],[Acc4OperUserName],[BaiduPointLng],[BaiduPointLat],[ShopCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@ProduceSendAndGetId,@JobBillCode,@OperUserCode,@Acc4OperUserName,@BaiduPointLng,@BaiduPointLat,@ShopCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        /// <summary>
        /// 获取新建实例的：Insert 语句的参数
        /// </summary>
        /// <returns>Insert sql 脚本语句的参数</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The names are given without "@", and SqlClient adds the prefix itself. The eleven
            // entries line up one to one with the placeholders of AE_GetInsertSqlString.
            return new SqlParameter[]
            {
                        new SqlParameter("Id", mId),
                        new SqlParameter("ProduceSendAndGetId", mProduceSendAndGetId),
                         new SqlParameter("JobBillCode", mJobBillCode),
                        new SqlParameter("OperUserCode", mOperUserCode),
                        new SqlParameter("Acc4OperUserName", mAcc4OperUserName),
                        new SqlParameter("BaiduPointLng", mBaiduPointLng),
                        new SqlParameter("BaiduPointLat", mBaiduPointLat),
                        new SqlParameter("ShopCode", mShopCode),
                        new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                        new SqlParameter("Sys4Version", Sys4Version),
                        new SqlParameter("Sys4EditVersion", mSys4EditVersion)
            };
        }
        /// <summary>
        /// 获取：Delete SqlString
        /// </summary>
        /// <returns>返回删除的SqlString</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the statement has to be
            // executed with AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            string str = string.Format("Delete From [PPM_SendAndGetUserLocationRecord] Where {0}", AE_GetPrimaryKeySqlString());
            return str;
        }

        /// <summary>
        /// 构造主键 Sql 参数
        /// </summary>
        /// <returns>参数数据数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The single parameter carries the current mId. Its name, PK_Id, matches the
            // placeholder in the primary-key condition.
            return new SqlParameter[] { 
                   new SqlParameter("PK_Id", mId) 
                   };
        }
        /// <summary>
        /// 获取主键构成语句
        /// </summary>
        /// <returns>Sql语句</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The condition matches on Id alone, so a delete removes only the rows whose Id equals
            // the bound value.
            String str = "[Id]=@PK_Id";
            return str;
        }
        #endregion

    }
}
