/*
 * Converts rows of the BDC_LSZoneCityDistrict table into district records and builds the SQL to
 * insert or delete one. The static AE_GetModelInstance overloads read rows: the table versions run
 * the row version once per row and skip any row that returned null. The AE_Get* overrides write:
 * they return statement text with named placeholders and a SqlParameter array filled from the
 * fields at call time. Deletion combines the primary-key predicate with the primary-key
 * parameters.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// 地区辖区
    /// </summary>
    [Serializable]
    [ModelData(
        DatabaseAppName = "Wellario.EMS.Models",
        TableName = "BDC_LSZoneCityDistrict",
        TableDescription = "地区辖区"
        )]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class LSZoneCityDistrict : EMSModel
    {
        /// <summary>
        /// Initialisers match the DefaultValue attributes where one is given, so a new district
        /// starts with code 0, empty texts, order 0 and parent city 0.
        /// </summary>
        private int mCode = 0;
        private string mName = string.Empty;
        private string mNameFPI = string.Empty;
        /// <summary>
        /// A byte, so sort positions lie between 0 and 255.
        /// </summary>
        private byte mInnerOrder = 0;
        /// <summary>
        /// Holds the code of the owning city as a plain int.
        /// </summary>
        private int mParentZoneCityCode = 0;

        /// <summary>
        /// 辖区编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "辖区编号")]
        [ModelPropertyData(
            IsPrimaryKey = true,
            DefaultValue = 0,
            IsAllowNull = false
            )]
        public int Code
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
        /// <summary>
        /// 辖区名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "辖区名称")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 30,
            IsAllowNull = false
            )]
        public string Name
        {
            get
            {
                return mName;
            }
            set
            {
                mName = value;
            }
        }
        /// <summary>
        /// 拼音码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "拼音码")]
        [ModelPropertyData(
            DefaultValue = "",
            DataLength = 30,
            IsAllowNull = false
            )]
        public string NameFPI
        {
            get
            {
                return mNameFPI;
            }
            set
            {
                mNameFPI = value;
            }
        }
        /// <summary>
        /// 排序编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "排序编号")]
        [ModelPropertyData(
            IsAllowNull = false
            )]
        public byte InnerOrder
        {
            get
            {
                return mInnerOrder;
            }
            set
            {
                mInnerOrder = value;
            }
        }
        /// <summary>
        /// 所属城市编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "所属城市编号")]
        [ModelPropertyData(
            DefaultValue = 0,
            IsAllowNull = false
            )]
        public int ParentZoneCityCode
        {
            get
            {
                return mParentZoneCityCode;
            }
            set
            {
                mParentZoneCityCode = value;
            }
        }
        /// <summary>
        /// Returns the name, so text formatting of a district shows its name. An unset name gives
        /// an empty string.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Builds one district from one row. Any exception is recorded and turned into a null
        /// return, so callers must check for null.
        /// </summary>
        public static LSZoneCityDistrict AE_GetModelInstance(DataRow row)
        {
            try
            {
                LSZoneCityDistrict item = new LSZoneCityDistrict();
                // The object comes from stored data, so it is flagged as not new before the
                // columns are copied.
                item.IsNew = false;
                // The (int) unbox throws InvalidCastException on DBNull or on any boxed type other
                // than int, which sends control to the catch below.
                item.Code = (int)row["Code"];
                // DBNull.ToString gives an empty string, so null text columns load as "".
                item.Name = row["Name"].ToString();
                item.NameFPI = row["NameFPI"].ToString();
                // InnerOrder alone goes through the conversion helper with a byte zero fallback
                // instead of a direct cast.
                item.InnerOrder = DataConvertHelper.StoneConvert(row["InnerOrder"], (byte)0);
                item.ParentZoneCityCode = (int)row["ParentZoneCityCode"];
                return item;

            }
            catch (Exception ex)
            {
                // The tag names the table and method for tracing the recorded exception.
                ExceptionHelper.RecordException(ex, "BDC_LSZoneCityDistrict.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Untyped list form. An empty table yields an empty list.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow dr in table.Rows)
                {
                    // Null results from bad rows are dropped by the pattern test, so the list can
                    // be shorter than table.Rows while the other rows still load.
                    if (AE_GetModelInstance(dr) is LSZoneCityDistrict item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_LSZoneCityDistrict.AE_GetModelInstance(DataTable table)");
                // Reached only by failures outside the per-row conversion, such as a null table;
                // the caller then gets null, not an empty list.
                return null;
            }
        }
        /// <summary>
        /// Applies the same rules as the ArrayList overload but returns a typed list.
        /// </summary>
        public static IList<LSZoneCityDistrict> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<LSZoneCityDistrict> list = new List<LSZoneCityDistrict>();
                foreach (DataRow dr in table.Rows)
                {
                    if (AE_GetModelInstance(dr) is LSZoneCityDistrict item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_LSZoneCityDistrict.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// 获取插入语句
        /// </summary>
        /// <returns>插入语句字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // Placeholders must match the parameter names from AE_GetInsertSqlParameters, because
            // SqlClient binds them by name.
            return "INSERT INTO [BDC_LSZoneCityDistrict] ([Code],[Name],[NameFPI],[InnerOrder],[ParentZoneCityCode]) VALUES (@Code,@Name,@NameFPI,@InnerOrder,@ParentZoneCityCode)";
        }
        /// <summary>
        /// 获取插入语句参数
        /// </summary>
        /// <returns>插入语句参数</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the fields as they are now, not as they were when loaded.
            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("Code", mCode),
				new SqlParameter("Name", mName),
				new SqlParameter("NameFPI", mNameFPI),
				new SqlParameter("InnerOrder", mInnerOrder),
				new SqlParameter("ParentZoneCityCode", mParentZoneCityCode)
			};
            return parameters;
        }
        /// <summary>
        /// 获取删除语句
        /// </summary>
        /// <returns>删除语句字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Needs the PK_Code parameter from AE_GetPrimaryKeySqlParameters, since the WHERE
            // clause is the primary-key predicate.
            return string.Format("Delete From [BDC_LSZoneCityDistrict] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取主键语句参数
        /// </summary>
        /// <returns>主键语句参数</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Uses the current mCode, so changing Code after loading changes which row a delete
            // hits. The name must match @PK_Code below.
            SqlParameter[] parameters = new SqlParameter[]{
				new SqlParameter("PK_Code", mCode)
			};
            return parameters;
        }
        /// <summary>
        /// 获取主键语句
        /// </summary>
        /// <returns>主键语句字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Filters on Code alone, the only property marked IsPrimaryKey.
            return "[Code]=@PK_Code";
        }
    }
}
