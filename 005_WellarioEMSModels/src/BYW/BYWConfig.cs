/*
 * Maps rows of the BYW_BYWConfig table to BYWConfig objects, and supplies the SQL text and
 * parameters needed to insert one or delete it by its Guid Id. The row factory builds one object
 * from a DataRow. Both table factories call it once per row and leave out any row it cannot read.
 * The insert and delete members each pair a statement with a parameter array whose names must
 * match the @ placeholders in that statement.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.BYW
{
    /// <summary>
    /// 比印平台配置数据模型类
    /// </summary>
    [Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BYW_BYWConfig", TableDescription = "比印平台配置数据")]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedInsert = true, IsNotAllowedDelete = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    public class BYWConfig : EMSModel
    {
        #region - 属性字段定义 -
        /// <summary>
        /// 配置编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "配置编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// Backing field that AE_GetInsertSqlParameters reads directly, bypassing the property;
        /// starts as an empty string.
        /// </summary>
        private string mCode = string.Empty;
       
        /// <summary>
        /// 商家编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "商家编号")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = true)]
        public int SellerCode
        {
            get { return mSellerCode; }
            set { mSellerCode = value; }
        }
        /// <summary>
        /// Starts at 0, matching the declared default; the row factory overwrites it with a value
        /// unboxed from the row.
        /// </summary>
        private int mSellerCode = 0;
       
        /// <summary>
        /// 管理密码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "管理密码")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true)]
        public string AdminPassword
        {
            get { return mAdminPassword; }
            set { mAdminPassword = value; }
        }
        private string mAdminPassword = string.Empty;
        #endregion

        #region - 构造函数定义 -
        /// <summary>
        /// 构造函数
        /// </summary>
        public BYWConfig() : base() { }
        #endregion

        #region - 静态方法定义 -
        /// <summary>
        /// 由数据库行创建模型类,出错时返回null
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>实例</returns>
        public static BYWConfig AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                BYWConfig model = new BYWConfig();
                // Marks the object as built from an existing row rather than as a fresh record.
                model.IsNew = false;
                // Id is read through its text form, so any column value whose string is a valid
                // Guid works; any other text throws and ends in the catch.
                model.Id = new System.Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                // A direct unboxing cast: the column must hold an int, so a DBNull or a value of
                // another type throws here and the whole row yields null.
                model.SellerCode = (int)row["SellerCode"];
                // ToString turns a DBNull password column into an empty string instead of failing.
                model.AdminPassword = row["AdminPassword"].ToString();
                return model;
            }
            catch (System.Exception ex)
            {
                // The exception is logged under this tag, and the caller sees only the null
                // result.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BYW_BYWConfig.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 由数据库表创建模型类数组,出错时返回null
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>数组</returns>
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                ArrayList models = new ArrayList();
                // An empty table gives an empty list, not null; null comes back only when the loop
                // itself throws, for instance when table is null.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // The type pattern rejects the null that the row factory returns for an
                    // unreadable row, so that row is left out and the remaining rows still load.
                    if (AE_GetModelInstance(row) is BYWConfig item) models.Add(item);
                }
                return models;
            }
            catch (System.Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BYW_BYWConfig.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 由数据库表创建模型类数组对象,出错时返回null
        /// </summary>
        /// <param name="table">数据表</param>
        /// <returns>模型类数组</returns>
        public static IList<BYWConfig> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Same walk as the ArrayList overload, but the result is typed, so callers need no
                // casts.
                IList<BYWConfig> models = new List<BYWConfig>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BYWConfig item) models.Add(item);
                }
                return models;
            }
            catch (System.Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BYW_BYWConfig.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region - AutoEntiy接口方法实现 -
        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取插入数据库行的SQL语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Lists the four columns in the same order as the parameter array built below.
            return "INSERT INTO [BYW_BYWConfig] ([Id],[Code],[SellerCode],[AdminPassword]) VALUES (@Id,@Code,@SellerCode,@AdminPassword)";
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取插入数据库行带参数的SQL语句
        /// </summary>
        public override System.Data.SqlClient.SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values come from the fields rather than the properties, and each name matches a
            // placeholder in the insert text without its @ sign.
            return new System.Data.SqlClient.SqlParameter[]
            {
                new System.Data.SqlClient.SqlParameter("Id", mId),
                new System.Data.SqlClient.SqlParameter("Code", mCode),
                new System.Data.SqlClient.SqlParameter("SellerCode", mSellerCode),
                new System.Data.SqlClient.SqlParameter("AdminPassword", mAdminPassword)
            };
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取删除数据库行的SQL语句
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Builds its WHERE clause from AE_GetPrimaryKeySqlString, so it must run with
            // AE_GetPrimaryKeySqlParameters supplying @PK_Id.
            return string.Format("Delete From [BYW_BYWConfig] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取主键所需的数据库SQL参数
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps this name apart from the Id parameter used by the insert.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        /// <summary>
        /// AutoEntiy接口-属性访问器: 获取主键对应的SQL字符
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
