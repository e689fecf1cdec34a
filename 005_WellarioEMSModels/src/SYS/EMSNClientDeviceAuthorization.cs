/*
 * Maps rows of the SYS_EMSNClientDeviceAuthorization table to and from
 * EMSNClientDeviceAuthorization objects. Each column is held in a private backing field behind a
 * plain property. The AE_GetModelInstance overloads and AE_GetModelInstanceIList build objects
 * from ADO.NET rows, and the AE_Get*Sql* overrides return INSERT and DELETE text with SqlParameter
 * arrays that read those same fields. The table readers call the single-row reader once per row,
 * so a row it cannot convert is logged and dropped and the rest of the table is still read. Id,
 * IsNew and mId are not declared here and come from the EMSModel base class.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 客户端设备授权表
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_EMSNClientDeviceAuthorization", TableDescription = "客户端设备授权表")]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    public class EMSNClientDeviceAuthorization : EMSModel
    {

        /// <summary>
        /// 安全编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "安全编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Code
        {
            // Each accessor reads or writes its backing field with no checks. The DataLength in
            // the attribute is not enforced here, so an over-long value goes into the insert
            // parameters unchanged.
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// 所属门店
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属门店")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }

        /// <summary>
        /// 授权说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "授权说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 30)]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// 设备详情
        /// </summary>
        [ModelPropertyCommon(ChinaName = "设备详情")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 200)]
        public string DeviceDetails
        {
            get { return this.mDeviceDetails; }
            set { this.mDeviceDetails = value; }
        }

        /// <summary>
        /// 有效期
        /// </summary>
        [ModelPropertyCommon(ChinaName = "有效期")]
        [ModelPropertyData(DefaultValue = "", DataLength = 12)]
        public string VDate
        {
            // VDate, VTimeStart and VTimeEnd are plain strings, not dates or times, so nothing in
            // this class checks their format. A row is mapped with whatever text the column holds.
            get { return this.mVDate; }
            set { this.mVDate = value; }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "开始时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 5)]
        public string VTimeStart
        {
            get { return this.mVTimeStart; }
            set { this.mVTimeStart = value; }
        }

        /// <summary>
        /// 结束时间
        /// </summary>
        [ModelPropertyCommon(ChinaName = "结束时间")]
        [ModelPropertyData(DefaultValue = "", DataLength = 5)]
        public string VTimeEnd
        {
            get { return this.mVTimeEnd; }
            set { this.mVTimeEnd = value; }
        }
        
        /// <summary>
        /// 特定人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "特定人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string UserCodes
        {
            get { return this.mUserCodes; }
            set { this.mUserCodes = value; }
        }

        /// <summary>
        /// 授权人员
        /// </summary>
        [ModelPropertyCommon(ChinaName = "授权人员")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Linensor
        {
            get { return this.mLinensor; }
            set { this.mLinensor = value; }
        }

        /// <summary>
        /// 创建时间
        /// </summary>
        private System.DateTime mSys4CreateTime;
        /// <summary>
        /// The backing field is declared just above, and unlike the other fields it has no
        /// initializer, so a new object holds DateTime.MinValue until this property is set.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "创建时间")]
        [ModelPropertyData(IsAllowNull = false)]
        public System.DateTime Sys4CreateTime
        {
            get { return this.mSys4CreateTime; }
            set { this.mSys4CreateTime = value; }
        }

        /// <summary>
        /// Initial values for a new object. String fields start empty rather than null, so the
        /// insert parameters carry a null string only if a caller assigns one.
        /// </summary>
        private string mCode = string.Empty;
        private int mShopCode = 0;
        private string mDescription = string.Empty;
        private string mDeviceDetails = string.Empty;
        private string mVDate = string.Empty;
        private string mVTimeStart = string.Empty;
        private string mVTimeEnd = string.Empty;
        private string mLinensor = string.Empty;
        private string mUserCodes = string.Empty;

        /// <summary>
        /// EMSNClientDeviceAuthorization 构造函数
        /// </summary>
        public EMSNClientDeviceAuthorization()
        { 
        }

        /// <summary>
        /// GetModelInstance
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>EMSNClientDeviceAuthorization</returns>
        public static EMSNClientDeviceAuthorization AE_GetModelInstance(DataRow row)
        {
            // Any failure in the mapping below is caught, logged under this method's name and
            // returned as null, so callers must check the result.
            try
            {
                EMSNClientDeviceAuthorization model = new EMSNClientDeviceAuthorization();
                model.IsNew = false;
                // A DBNull Id becomes an empty string through ToString, and the Guid constructor
                // rejects that with a FormatException, so the catch returns null for the whole
                // row.
                model.Id = new System.Guid(row["Id"].ToString());
                // String columns go through ToString, so a DBNull value becomes an empty string
                // instead of failing.
                model.Code = row["Code"].ToString();
                // ShopCode is the only column converted through StoneConvert, with 0 as the second
                // argument. Every other column uses ToString or a direct cast.
                model.ShopCode = Dalsalia.GTCore.DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                model.Description = row["Description"].ToString();
                model.DeviceDetails = row["DeviceDetails"].ToString();
                model.VDate = row["VDate"].ToString();
                model.VTimeStart = row["VTimeStart"].ToString();
                model.VTimeEnd = row["VTimeEnd"].ToString();
                model.Linensor = row["Linensor"].ToString();
                model.UserCodes = row["UserCodes"].ToString();
                // This is an unboxing cast, so a DBNull or non-DateTime value throws
                // InvalidCastException and the row is discarded through the catch.
                model.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                return model;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_EMSNClientDeviceAuthorization.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// GetModelInstance
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>EMSNClientDeviceAuthorization</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                // Each row goes through the single-row overload. A row that yields null is logged
                // there and skipped here by the type pattern, so the list can be shorter than
                // table.Rows. For example, three rows where the second has a DBNull Sys4CreateTime
                // give a two-item list.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is EMSNClientDeviceAuthorization item) list.Add(item);
                }
                return list;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_EMSNClientDeviceAuthorization.AE_GetModelInstance(DataTable table)");
                // This is reached when the table itself cannot be read, such as a null table,
                // which throws on table.Rows. An empty table instead returns an empty list.
                return null;
            }
        }

        /// <summary>
        /// GetModelInstanceList
        /// </summary>
        public static System.Collections.Generic.IList<EMSNClientDeviceAuthorization> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Uses the same row-by-row logic as the ArrayList overload, but fills a typed List
                // so callers need no casts.
                System.Collections.Generic.IList<EMSNClientDeviceAuthorization> list = new System.Collections.Generic.List<EMSNClientDeviceAuthorization>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is EMSNClientDeviceAuthorization item) list.Add(item);
                }
                return list;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_EMSNClientDeviceAuthorization.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 数据库字段结构 Insert Sql String
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column list and VALUES placeholders follow the order of the array from
            // AE_GetInsertSqlParameters. Adding a column means changing both, plus the row mapping
            // above.
            return "INSERT INTO [SYS_EMSNClientDeviceAuthorization] ([Id],[Code],[ShopCode],[Description],[DeviceDetails],[VDate],[VTimeStart],[VTimeEnd],[Linensor],[UserCodes],[Sys4CreateTime]) VALUES (@Id,@Code,@ShopCode,@Description,@DeviceDetails,@VDate,@VTimeStart,@VTimeEnd,@Linensor,@UserCodes,@Sys4CreateTime)";
        }

        /// <summary>
        /// 数据库字段结构 Insert Sql Parameters
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the backing fields at the time of the call, with mId coming
            // from the base class.
            return new SqlParameter[] {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("ShopCode", this.mShopCode),
                new SqlParameter("Description", this.mDescription),
                new SqlParameter("DeviceDetails", this.mDeviceDetails),
                new SqlParameter("VDate", this.mVDate),
                new SqlParameter("VTimeStart", this.mVTimeStart),
                new SqlParameter("VTimeEnd", this.mVTimeEnd),
                new SqlParameter("Linensor", this.mLinensor),
                new SqlParameter("UserCodes", this.mUserCodes),
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime)
            };
        }

        /// <summary>
        /// 数据库字段结构 Delete Sql String
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement needs the
            // @PK_Id parameter from AE_GetPrimaryKeySqlParameters bound before it can run.
            return string.Format("Delete From [SYS_EMSNClientDeviceAuthorization] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 数据库字段结构 Primary Key Sql Parameters
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id rather than Id to match the placeholder in AE_GetPrimaryKeySqlString.
            // Renaming one without the other breaks the delete.
            return new SqlParameter[] {
                new SqlParameter("PK_Id", this.mId),
            };
        }

        /// <summary>
        /// 数据库字段结构 Primary Key Sql String
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
