/*
 * Converts rows of the BDC_LSZoneProvince table into LSZoneProvince models and builds the
 * parameterized SQL for inserting and deleting them. The row overload of AE_GetModelInstance does
 * the column mapping, and both table overloads call it once per row. The delete statement takes
 * its WHERE clause from AE_GetPrimaryKeySqlString, so it only works when the values from
 * AE_GetPrimaryKeySqlParameters are bound with it. Every converter logs its exceptions and returns
 * null instead of throwing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// 地区省
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_LSZoneProvince", TableDescription = "地区省")]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class LSZoneProvince : EMSModel
    {
        /// <summary>
        /// 省份编号 数据库字段：Code int
        /// </summary>
        private int mCode = 0;
        /// <summary>
        /// 省份编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "省份编号")]
        [ModelPropertyData(IsPrimaryKey = true, DefaultValue = 0, IsAllowNull = false)]
        public int Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// 省份名称 数据库字段：Name nvarchar
        /// </summary>
        private string mName = string.Empty;
        /// <summary>
        /// 省份名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "省份名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 30, IsAllowNull = false)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>
        /// 拼音码 数据库字段：NameFPI nvarchar
        /// </summary>
        private string mNameFPI = string.Empty;
        /// <summary>
        /// 拼音码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "拼音码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string NameFPI
        {
            get { return mNameFPI; }
            set { mNameFPI = value; }
        }

        /// <summary>
        /// 所属区域 数据库字段：Region nvarchar
        /// </summary>
        private string mRegion = string.Empty;
        /// <summary>
        /// 所属区域
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属区域")]
        [ModelPropertyData(DefaultValue = "", DataLength = 2, IsAllowNull = false)]
        public string Region
        {
            get { return mRegion; }
            set { mRegion = value; }
        }

        /// <summary>
        /// 排序编号 数据库字段：InnerOrder tinyint
        /// </summary>
        private byte mInnerOrder = 0;
        /// <summary>
        /// 排序编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "排序编号")]
        [ModelPropertyData(IsAllowNull = false)]
        public byte InnerOrder
        {
            get { return mInnerOrder; }
            set { mInnerOrder = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public LSZoneProvince()
            : base()
        {
        }

        /// <summary>
        /// 重载 ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The display text is the province name, so a freshly constructed instance shows as an
            // empty string because mName starts as string.Empty.
            return this.Name;
        }

        #region Model标准化操作
        /// <summary>
        /// 通过数据库查询结果转化为模型实例
        /// </summary>
        /// <param name="row">数据库查询结果</param>
        /// <returns></returns>
        public static LSZoneProvince AE_GetModelInstance(DataRow row)
        {
            try
            {
                LSZoneProvince m = new LSZoneProvince();

                // The instance is flagged as not new because its values come from a row that
                // already exists.
                m.IsNew = false;

                // A direct cast throws if the column is DBNull or not an int, and the catch below
                // then turns that into a null result.
                m.Code = (int)row["Code"];
                // A DBNull column becomes an empty string through ToString, so the string columns
                // never throw here.
                m.Name = row["Name"].ToString();
                m.NameFPI = row["NameFPI"].ToString();
                m.Region = row["Region"].ToString();
                // InnerOrder goes through the conversion helper with a fallback of 0 rather than a
                // direct cast.
                m.InnerOrder = DataConvertHelper.StoneConvert<byte>(row["InnerOrder"], (byte)0);

                return m;
            }
            catch (Exception ex)
            {
                // On any failure the exception is logged under this method's tag and null is
                // returned, so callers must expect null.
                ExceptionHelper.RecordException(ex, "BDC_LSZoneProvince.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 通过数据库查询结果转化为模型实例
        /// </summary>
        /// <param name="table">数据库查询结果</param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList modelList = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // The type pattern drops rows whose conversion returned null, so a bad row is
                    // logged and skipped instead of aborting. The list can therefore be shorter
                    // than table.Rows.Count.
                    if (BDC.LSZoneProvince.AE_GetModelInstance(row) is BDC.LSZoneProvince item) modelList.Add(item);
                }

                return modelList;
            }
            catch (Exception ex)
            {
                // Per-row errors are already handled inside the row overload, so this catch is
                // reached when the loop itself fails, such as when table is null.
                ExceptionHelper.RecordException(ex, "BDC_LSZoneProvince.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 通过数据库查询结果转化为模型实例
        /// </summary>
        /// <param name="table">数据库查询结果</param>
        /// <returns></returns>
        public static IList<BDC.LSZoneProvince> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<BDC.LSZoneProvince> modelList = new List<BDC.LSZoneProvince>();

                foreach (DataRow row in table.Rows)
                {
                    // This uses the same skip-on-null filtering as the ArrayList overload, but it
                    // returns a typed list.
                    if (BDC.LSZoneProvince.AE_GetModelInstance(row) is BDC.LSZoneProvince item) modelList.Add(item);
                }

                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_LSZoneProvince.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取插入数据库SQL语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [BDC_LSZoneProvince] ([Code],[Name],[NameFPI],[Region],[InnerOrder]) VALUES (@Code,@Name,@NameFPI,@Region,@InnerOrder)";
        }

        /// <summary>
        /// 获取插入数据库所有参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The parameters read the backing fields directly, and their names must match the @
            // placeholders of the insert string one for one.
            return new SqlParameter[]{
				new SqlParameter("Code", this.mCode),
				new SqlParameter("Name", this.mName),
				new SqlParameter("NameFPI", this.mNameFPI),
				new SqlParameter("Region", this.mRegion),
				new SqlParameter("InnerOrder", this.mInnerOrder)
				};
        }

        /// <summary>
        /// 获取从数据库删除本记录的SQL语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The clause comes from AE_GetPrimaryKeySqlString. For example, Code 11 gives "Delete
            // From [BDC_LSZoneProvince] Where [Code]=@PK_Code", which must be bound with PK_Code =
            // 11.
            return string.Format("Delete From [BDC_LSZoneProvince] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获取本记录的主键查询参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps the key parameter distinct from the Code parameter used by the
            // insert.
            return new SqlParameter[]{
				new SqlParameter("PK_Code", mCode)
				};
        }

        /// <summary>
        /// 获取本记录的主键查询语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Code is the only primary-key column, so matching on it selects exactly one province
            // row.
            return "[Code]=@PK_Code";
        }
        #endregion
    }
}
