/*
 * Maps rows of the GSS_EMSDB table to EMSDB objects and builds the parameterised SQL that writes
 * or removes one such row. The static AE_GetModelInstance overloads read each column by name from
 * a DataRow. Each column is cast or converted to the property's type. Any failure is logged and
 * turned into a null result. The list builders loop over a DataTable and collect whatever non-null
 * result the row builder returns. The instance methods build SQL from the private backing fields, and the delete
 * text and the primary-key parameters must be used together, because the delete's WHERE clause
 * refers to @PK_Id, which only AE_GetPrimaryKeySqlParameters supplies.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections;
using Newtonsoft.Json;

using Dalsalia.Data;
using Dalsalia.Data.Attributes;

using Dalsalia.GTException;
using Dalsalia.GTCore;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// GSS模块
    /// 核心配置
    /// Model
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedInsert = true, IsNotAllowedDelete = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)] //数据缓存的配置
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_EMSDB", TableDescription = "核心配置")]
    public class EMSDB : Wellario.EMS.Models.EMSModel
    {
        #region 1 构造、析构函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public EMSDB():base(){}
		#endregion

        #region 2 属性
        /// <summary>
        /// 编号(检索键)
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code
        {
            get { return this.mCode; }
            set
            {
                this.mCode = value;//赋值
            }
        }
        /// <summary>
        /// A new instance starts with the code "000000" rather than an empty string.
        /// AE_GetModelInstance always overwrites it with the column's text.
        /// </summary>
        private string mCode = "000000";

        /// <summary>
        /// 门店编号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "门店编号")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int ShopCode
        {
            get { return this.mShopCode; }
            set
            {
                this.mShopCode = value;//赋值
            }
        }
        /// <summary>
        /// Stored as int, and AE_GetModelInstance reads the column through an int conversion.
        /// </summary>
        private int mShopCode = 0;

        /// <summary>
        /// 分断字符
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "分断字符")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 1)]
        public string InfoBreak
        {
            get { return this.mInfoBreak; }
            set
            {
                this.mInfoBreak = value;//赋值
            }
        }
        /// <summary>
        /// Starts empty. The data attribute limits the column to one character, so this holds a
        /// single separator character.
        /// </summary>
        private string mInfoBreak = string.Empty;

        /// <summary>
        /// 版本号码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "版本号码")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public long Version
        {
            get { return this.mVersion; }
            set
            {
                this.mVersion = value;//赋值
            }
        }
        /// <summary>
        /// Declared as long because AE_GetModelInstance unboxes the column with a (long) cast. The
        /// database column must therefore arrive as a 64-bit integer, or the cast throws and the
        /// whole row yields null.
        /// </summary>
        private long mVersion = 0;

        /// <summary>
        /// 版本号码（代数）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "版本号码（代数）")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int Version1
        {
            get { return this.mVersion1; }
            set
            {
                this.mVersion1 = value;//赋值
            }
        }
        /// <summary>
        /// Read with an exact (int) unbox, as are Version2 and Version3, so a smallint or bigint
        /// column would fail the cast rather than convert.
        /// </summary>
        private int mVersion1 = 0;

        /// <summary>
        /// 版本号码（分段版本）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "版本号码（分段版本）")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int Version2
        {
            get { return this.mVersion2; }
            set
            {
                this.mVersion2 = value;//赋值
            }
        }
        private int mVersion2 = 0;

        /// <summary>
        /// 版本号码（累计版本）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "版本号码（累计版本）")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int Version3
        {
            get { return this.mVersion3; }
            set
            {
                this.mVersion3 = value;//赋值
            }
        }
        private int mVersion3 = 0;

        /// <summary>
        /// 升级后是否已完成同步
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "升级后是否已完成同步")]
        [ModelPropertyDataAttribute(DefaultValue = false)]
        public bool IsSynsedAfteUpgrade
        {
            get { return this.mIsSynsedAfteUpgrade; }
            set
            {
                this.mIsSynsedAfteUpgrade = value;//赋值
            }
        }
        /// <summary>
        /// Defaults to false, so a new instance counts as not yet synced after an upgrade until it
        /// is set.
        /// </summary>
        private bool mIsSynsedAfteUpgrade = false;

        /// <summary>
        /// 是否完成了初始化
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "是否完成了初始化")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsInitialized
        {
            get { return this.mIsInitialized; }
            set
            {
                this.mIsInitialized = value;//赋值
            }
        }
        /// <summary>
        /// Defaults to true, unlike IsSynsedAfteUpgrade, so a new instance reports itself as
        /// initialized unless told otherwise.
        /// </summary>
        private bool mIsInitialized = true;

        /// <summary>
        /// 加密狗号
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "加密狗号")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 200)]
        public string DogSN
        {
            get { return this.mDogSN; }
            set
            {
                this.mDogSN = value;//赋值
            }
        }
        private string mDogSN = string.Empty;

        /// <summary>
        /// 机器特征码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "机器特征码")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string MachineString
        {
            get { return this.mMachineString; }
            set
            {
                this.mMachineString = value;//赋值
            }
        }
        private string mMachineString = string.Empty;

        /// <summary>
        /// 升级成功
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "升级成功")]
        [ModelPropertyDataAttribute(DefaultValue = true)]
        public bool IsUpgradeSuccessed
        {
            get { return this.mIsUpgradeSuccessed; }
            set
            {
                this.mIsUpgradeSuccessed = value;//赋值
            }
        }
        /// <summary>
        /// Defaults to true, so a new instance reports a successful upgrade until it is set
        /// otherwise.
        /// </summary>
        private bool mIsUpgradeSuccessed = true;

        /// <summary>
        /// 托管类型
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "托管类型")]
        [ModelPropertyDataAttribute(DefaultValue = -1)]
        public int HostingStyle
        {
            get { return this.mHostingStyle; }
            set
            {
                this.mHostingStyle = value;//赋值
            }
        }
        /// <summary>
        /// -1 is the starting value for this field, as it is for HostingStatus and EMSProductStyle.
        /// Rows read from the table replace it with the stored integer.
        /// </summary>
        private int mHostingStyle = -1;

        /// <summary>
        /// 托管状态
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "托管状态")]
        [ModelPropertyDataAttribute(DefaultValue = -1)]
        public int HostingStatus
        {
            get { return this.mHostingStatus; }
            set
            {
                this.mHostingStatus = value;//赋值
            }
        }
        private int mHostingStatus = -1;

        /// <summary>
        /// 托管到期时间
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "托管到期时间")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string HostingEndDate
        {
            get { return this.mHostingEndDate; }
            set
            {
                this.mHostingEndDate = value;//赋值
            }
        }
        /// <summary>
        /// Held as a string, not a DateTime, with a 100-character limit. It is copied as text in
        /// both directions, with no date parsing.
        /// </summary>
        private string mHostingEndDate = string.Empty;

        /// <summary>
        /// 托管Id
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "托管Id")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 20)]
        public string HostingId
        {
            get { return this.mHostingId; }
            set
            {
                this.mHostingId = value;//赋值
            }
        }
        private string mHostingId = string.Empty;

        /// <summary>
        /// 产品类型
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "产品类型")]
        [ModelPropertyDataAttribute(DefaultValue = -1)]
        public int EMSProductStyle
        {
            get { return this.mEMSProductStyle; }
            set
            {
                this.mEMSProductStyle = value;//赋值
            }
        }
        private int mEMSProductStyle = -1;

        /// <summary>
        /// 程序小版本号码
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "程序小版本号码")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int AppMinVerCurrent
        {
            get { return this.mAppMinVerCurrent; }
            set
            {
                this.mAppMinVerCurrent = value;//赋值
            }
        }
        private int mAppMinVerCurrent = 0;

        /// <summary>
        /// 程序小版本号码（上一次）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "程序小版本号码（上一次）")]
        [ModelPropertyDataAttribute(DefaultValue = 0)]
        public int AppMinVerLast
        {
            get { return this.mAppMinVerLast; }
            set
            {
                this.mAppMinVerLast = value;//赋值
            }
        }
        private int mAppMinVerLast = 0;

        /// <summary>
        /// 程序升级日期（上一次）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "程序升级日期（上一次）")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 19)]
        public string AppVersionChangeDate
        {
            get { return this.mAppVersionChangeDate; }
            set
            {
                this.mAppVersionChangeDate = value;//赋值
            }
        }
        /// <summary>
        /// Has no initializer, so it is null on a new instance until assigned. The same holds for
        /// the history and product-spec fields below. Entities from AE_GetModelInstance always get
        /// a string here, because ToString on a DBNull column gives an empty string.
        /// </summary>
        private string mAppVersionChangeDate;

        /// <summary>
        /// 程序升级历史
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "程序升级历史")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string AppVersionChangeHistory
        {
            get { return this.mAppVersionChangeHistory; }
            set
            {
                this.mAppVersionChangeHistory = value;//赋值
            }
        }
        private string mAppVersionChangeHistory;

        /// <summary>
        /// 产品型号规则（当前）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "产品型号规则（当前）")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 10)]
        public string ProductSpecCurrent
        {
            get { return this.mProductSpecCurrent; }
            set
            {
                this.mProductSpecCurrent = value;//赋值
            }
        }
        private string mProductSpecCurrent;

        /// <summary>
        /// 产品型号规则（上一次）
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "产品型号规则（上一次）")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 10)]
        public string ProductSpecLast
        {
            get { return this.mProductSpecLast; }
            set
            {
                this.mProductSpecLast = value;//赋值
            }
        }
        private string mProductSpecLast;

        /// <summary>
        /// 产品型号规则变动日期
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "产品型号规则变动日期")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 19)]
        public string ProductSpecChangeDate
        {
            get { return this.mProductSpecChangeDate; }
            set
            {
                this.mProductSpecChangeDate = value;//赋值
            }
        }
        private string mProductSpecChangeDate;

        /// <summary>
        /// 产品型号规则变动历史
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "产品型号规则变动历史")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string ProductSpecChangeHistory
        {
            get { return this.mProductSpecChangeHistory; }
            set
            {
                this.mProductSpecChangeHistory = value;//赋值
            }
        }
        /// <summary>
        /// Also uninitialised. The insert parameters pass these backing fields exactly as they
        /// stand.
        /// </summary>
        private string mProductSpecChangeHistory;
        #endregion

        #region 函数

        #region 2.1 静态
        /// <summary>
        /// 从一行当中获取一个实体
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static EMSDB AE_GetModelInstance(DataRow row)
        {
            // The try covers every column read, so a missing column, a failed cast or a bad Id all
            // end in the catch below instead of escaping to the caller.
            try
            {
                EMSDB entity = new EMSDB();

                // Entities built from an existing row are flagged as not new before any field is
                // filled.
                entity.IsNew = false;

                // The Id is parsed from the column's string form. A null column becomes "", which
                // the Guid constructor rejects, so that row yields null.
                entity.Id = new Guid(row["Id"].ToString());
                // String columns use ToString, so a database NULL turns into an empty string
                // rather than null or an exception.
                entity.Code = row["Code"].ToString();
                // Converted through DataConvertHelper.StoneConvert as an int, with 0 as
                // the second argument.
                entity.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                entity.InfoBreak = row["InfoBreak"].ToString();
                // A direct unbox needs the boxed value to be exactly long. For example, a boxed
                // int 5 here throws InvalidCastException, which the catch logs before returning
                // null.
                entity.Version = (long)row["Version"];
                entity.Version1 = (int)row["Version1"];
                entity.Version2 = (int)row["Version2"];
                entity.Version3 = (int)row["Version3"];
                // Bool and int columns are unboxed directly, so a NULL value in any of them
                // (DBNull) fails the cast and discards the whole row.
                entity.IsInitialized = (bool)row["IsInitialized"];
                entity.IsSynsedAfteUpgrade = (bool)row["IsSynsedAfteUpgrade"];
                entity.DogSN = row["DogSN"].ToString();
                entity.MachineString = row["MachineString"].ToString();
                entity.IsUpgradeSuccessed = (bool)row["IsUpgradeSuccessed"];
                entity.HostingStyle = (int)row["HostingStyle"];
                entity.HostingStatus = (int)row["HostingStatus"];
                entity.HostingEndDate = row["HostingEndDate"].ToString();
                entity.HostingId = row["HostingId"].ToString();
                entity.EMSProductStyle = (int)row["EMSProductStyle"];
                entity.AppMinVerCurrent = (int)row["AppMinVerCurrent"];
                entity.AppMinVerLast = (int)row["AppMinVerLast"];
                entity.AppVersionChangeDate = row["AppVersionChangeDate"].ToString();
                entity.AppVersionChangeHistory = row["AppVersionChangeHistory"].ToString();
                entity.ProductSpecCurrent = row["ProductSpecCurrent"].ToString();
                entity.ProductSpecLast = row["ProductSpecLast"].ToString();
                entity.ProductSpecChangeDate = row["ProductSpecChangeDate"].ToString();
                entity.ProductSpecChangeHistory = row["ProductSpecChangeHistory"].ToString();

                return entity;
            }
            catch (Exception ex)
            {
                // Failure is logged under a fixed label and reported as null. Callers must check
                // for null instead of catching.
                ExceptionHelper.RecordException(ex, "GSS_EMSDB.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 从DataTable中返回多个实体实例
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // An empty table yields an empty list. A null table throws here and is caught,
                // giving null instead of a list.
                foreach (DataRow row in table.Rows)
                {
                    // The row builder catches its own errors, so a bad row is left out
                    // rather than stopping the loop. For example, three rows where only the second
                    // has a NULL Version give [entity, entity].
                    if (AE_GetModelInstance(row) is EMSDB item) list.Add(item);
                }//for
                return list;
            }
            catch (Exception ex)
            {
                // Reached only when the table itself cannot be walked, such as a null table.
                // Per-row failures never get here.
                ExceptionHelper.RecordException(ex, "GSS_EMSDB.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 从DataTable中返回多个实体实例
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<EMSDB> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same flow as the ArrayList overload, but typed, and it likewise leaves out
                // rows that failed to map.
                IList<EMSDB> list = new List<EMSDB>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is EMSDB item) list.Add(item);
                }//for
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_EMSDB.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region 2.2 对象实例

        #region 数据库操作
        /// <summary>
        /// 新增sql
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders follow the same order and names as
            // AE_GetInsertSqlParameters. A new property needs a column here, a placeholder, a
            // parameter, and a read line in AE_GetModelInstance.
            string sql = "INSERT INTO [GSS_EMSDB] ([Id],[Code],[ShopCode],[InfoBreak],[Version],[Version1],[Version2],[Version3],[IsInitialized],[IsSynsedAfteUpgrade],[DogSN],[MachineString],[IsUpgradeSuccessed],[HostingStyle],[HostingStatus],[HostingEndDate],[HostingId],[EMSProductStyle],[AppMinVerCurrent],[AppMinVerLast],[AppVersionChangeDate],[AppVersionChangeHistory],[ProductSpecCurrent],[ProductSpecLast],[ProductSpecChangeDate],[ProductSpecChangeHistory]) VALUES (@Id,@Code,@ShopCode,@InfoBreak,@Version,@Version1,@Version2,@Version3,@IsInitialized,@IsSynsedAfteUpgrade,@DogSN,@MachineString,@IsUpgradeSuccessed,@HostingStyle,@HostingStatus,@HostingEndDate,@HostingId,@EMSProductStyle,@AppMinVerCurrent,@AppMinVerLast,@AppVersionChangeDate,@AppVersionChangeHistory,@ProductSpecCurrent,@ProductSpecLast,@ProductSpecChangeDate,@ProductSpecChangeHistory)";
            return sql;
        }

        /// <summary>
        /// 新增参数
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names match the placeholders without the @ prefix. Values come from the
            // backing fields, including mId from the base type, so the insert writes exactly what
            // is stored at call time.
            return new SqlParameter[]{
				new SqlParameter("Id", this.mId),
				new SqlParameter("Code", this.mCode),
				new SqlParameter("ShopCode", this.mShopCode),
				new SqlParameter("InfoBreak", this.mInfoBreak),
				new SqlParameter("Version", this.mVersion),
				new SqlParameter("Version1", this.mVersion1),
				new SqlParameter("Version2", this.mVersion2),
				new SqlParameter("Version3", this.mVersion3),
				new SqlParameter("IsInitialized", this.mIsInitialized),
				new SqlParameter("IsSynsedAfteUpgrade", this.mIsSynsedAfteUpgrade),
				new SqlParameter("DogSN", this.mDogSN),
				new SqlParameter("MachineString", this.mMachineString),
				new SqlParameter("IsUpgradeSuccessed", this.mIsUpgradeSuccessed),
				new SqlParameter("HostingStyle", this.mHostingStyle),
				new SqlParameter("HostingStatus", this.mHostingStatus),
				new SqlParameter("HostingEndDate", this.mHostingEndDate),
				new SqlParameter("HostingId", this.mHostingId),
				new SqlParameter("EMSProductStyle", this.mEMSProductStyle),
				new SqlParameter("AppMinVerCurrent", this.mAppMinVerCurrent),
				new SqlParameter("AppMinVerLast", this.mAppMinVerLast),
				new SqlParameter("AppVersionChangeDate", this.mAppVersionChangeDate),
				new SqlParameter("AppVersionChangeHistory", this.mAppVersionChangeHistory),
				new SqlParameter("ProductSpecCurrent", this.mProductSpecCurrent),
				new SqlParameter("ProductSpecLast", this.mProductSpecLast),
				new SqlParameter("ProductSpecChangeDate", this.mProductSpecChangeDate),
				new SqlParameter("ProductSpecChangeHistory", this.mProductSpecChangeHistory)
			};
        }

        /// <summary>
        /// 获取删除的sql
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause is borrowed from AE_GetPrimaryKeySqlString, so the command must be
            // run with the parameters from AE_GetPrimaryKeySqlParameters. The insert parameters do
            // not supply @PK_Id.
            string sql = string.Format("Delete From [GSS_EMSDB] Where {0}", this.AE_GetPrimaryKeySqlString());
            return sql;
        }

        /// <summary>
        /// 获取删除的参数(原主键条件值)
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id, not Id, to match the placeholder in the key condition. The value is the
            // current mId, so the Id must not be changed before the delete runs.
            return new SqlParameter[]{
				new SqlParameter("PK_Id", this.mId)
			};
        }

        /// <summary>
        /// 获取主键的sql
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // The single-column key condition is shared by AE_GetDeleteSqlString and any other
            // caller that needs to target this row by Id.
            return @"[Id]=@PK_Id";
        }
        #endregion
        #endregion
        #endregion
    }
}
