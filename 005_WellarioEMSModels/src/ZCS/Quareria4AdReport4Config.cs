/*
 * Maps rows of ZCS_Quareria4AdReport4Config, holding a configuration code, a report URL and one
 * more text setting. The DataRow reader builds one object and returns null on any failure, and the
 * two DataTable readers collect only the non-null results. Insert writes all four columns, and
 * delete locates the row by Id. The class attribute sets IsNotAllowedUpdate to true and
 * IsNotAllowedDelete to false, so insert and delete are the operations this class permits.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.ZCS
{
    /// <summary>
    /// 定制开发（selderix）广告系统集成配置数据
    /// </summary>
    [EMSModelClassOperate(IsNotAllowedDelete = false, IsNotAllowedUpdate = true)]
    [Serializable, ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "ZCS_Quareria4AdReport4Config",
    TableDescription = "定制开发（selderix）广告系统集成配置数据")]
    public class Quareria4AdReport4Config : EMSModel
    {
        #region 属性增删改查

        /// <summary>
        /// Defaults to "000000" both in the field and in the column metadata, so a new object and a
        /// missing value agree.
        /// </summary>
        private String mCode = "000000";
        /// <summary>
        /// 配置编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "配置编号"),
        ModelPropertyData(DefaultValue = "000000")]
        public String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// Stored as text of at most 100 characters; nothing here checks its format.
        /// </summary>
        private String mReportCallURL = String.Empty;
        /// <summary>
        /// 数据报告URL
        /// </summary>
        [ModelPropertyCommon(ChinaName = "数据报告URL"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String ReportCallURL
        {
            get { return mReportCallURL; }
            set { mReportCallURL = value; }
        }

        private String mExcludeStyleName = String.Empty;
        /// <summary>
        /// 计提坏账
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计提坏账"),
        ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public String ExcludeStyleName
        {
            get { return mExcludeStyleName; }
            set { mExcludeStyleName = value; }
        }
        #endregion 属性增删改查
        #region 自定义方法
        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static Quareria4AdReport4Config AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading the row, such as a missing column or a malformed Id, is
            // caught, logged and turned into null.
            try
            {
                Quareria4AdReport4Config item = new Quareria4AdReport4Config();
                item.IsNew = false;

                // Id is parsed from text and must be in a form Guid's string constructor accepts.
                item.Id = new Guid(row["Id"].ToString());
                // All three data columns are read with ToString, so a NULL column yields an empty
                // string, not an error.
                item.Code = row["Code"].ToString();
                item.ReportCallURL = row["ReportCallURL"].ToString();
                item.ExcludeStyleName = row["ExcludeStyleName"].ToString();

                return item;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ZCS_Quareria4AdReport4Config.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern drops null results, so only rows that loaded are kept.
                    if (AE_GetModelInstance(row) is Quareria4AdReport4Config item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // Reached when the loop itself fails, for example on a null table; the caller then
                // gets null.
                ExceptionHelper.RecordException(ex, "ZCS_Quareria4AdReport4Config.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 获得数据实体对象
        /// </summary>
        public static IList<Quareria4AdReport4Config> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Quareria4AdReport4Config> ilist = new List<Quareria4AdReport4Config>();
                foreach (DataRow row in table.Rows)
                {
                    // Same filter as the ArrayList overload; an empty table gives an empty list.
                    if (AE_GetModelInstance(row) is Quareria4AdReport4Config item) ilist.Add(item);
                }
                return ilist;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "ZCS_Quareria4AdReport4Config.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获得表的插入数据的Sql语句
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            // Four columns in the same order as the parameter array below.
            return "INSERT INTO [ZCS_Quareria4AdReport4Config] ([Id],[Code],[ReportCallURL],[ExcludeStyleName]) VALUES (@Id,@Code,@ReportCallURL,@ExcludeStyleName)";
        }

        /// <summary>
        /// 获得表的插入数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // mId comes from EMSModel; the other three values are read straight from the backing
            // fields.
            return new SqlParameter[]
            {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Code", this.mCode),
                new SqlParameter("ReportCallURL", this.mReportCallURL),
                new SqlParameter("ExcludeStyleName",this.mExcludeStyleName)
            };
        }

        /// <summary>
        /// 获得表的删除数据的Sql语句
        /// </summary>
        public override String AE_GetDeleteSqlString()
        {
            // Delete reuses the key clause, so it matches on Id, not on Code.
            return String.Format("Delete From [ZCS_Quareria4AdReport4Config] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 获得表的删除数据的Sql参数集合
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Bound to the @PK_Id placeholder in AE_GetPrimaryKeySqlString; the PK_ prefix keeps
            // it apart from the insert's Id parameter.
            return new SqlParameter[]
            {
                new SqlParameter("PK_Id",this.mId)
            };
        }

        /// <summary>
        /// 获得表的删除数据的Sql语句
        /// </summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion 自定义方法
    }
}
