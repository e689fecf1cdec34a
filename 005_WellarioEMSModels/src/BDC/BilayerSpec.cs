/*
 * Maps rows of the BDC_BilayerSpec table, a two-level spec with code, code prefix, parent and
 * child names, description, function system and version conditions, to BilayerSpec objects and
 * back. Query rows enter through the DataRow loader, which fills each property from the column of
 * the same name and marks the object as not new; the two DataTable loaders just call it once per
 * row. For writing, the insert statement and its parameter array read the same backing fields. The
 * delete statement is built from the primary key clause, so it has to be run with the primary key
 * parameters.
 */
using System;
using System.Data;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;
using Dalsalia.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.BDC
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_BilayerSpec", TableDescription = "基础数据（两级数据）配置")]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class BilayerSpec : EMSModel
    {
        #region Constructor

        public BilayerSpec()
        {

        }

        #endregion

        #region GetModelInstance

        /// <summary>
        /// 获取模型实例
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static BilayerSpec AE_GetModelInstance(DataRow row)
        {
            try
            {
                var instance = new BilayerSpec();
                // IsNew is cleared because the object describes a row that was just read, not one
                // still to be inserted.
                instance.IsNew = false;
                // Id is parsed from the column's string form, so a DBNull or malformed value
                // throws FormatException and the whole row loads as null rather than as a
                // half-filled object.
                instance.Id = new Guid(row["Id"].ToString());
                // DBNull.ToString() returns an empty string, so a NULL text column arrives as ""
                // and matches the field defaults below.
                instance.Code = row["Code"].ToString();
                instance.CodePre = row["CodePre"].ToString();
                instance.ParentName = row["ParentName"].ToString();
                instance.SubName = row["SubName"].ToString();
                instance.Description = row["Description"].ToString();
                instance.FunctionSystem = row["FunctionSystem"].ToString();
                instance.VersionConditions = row["VersionConditions"].ToString();

                return instance;
            }
            catch (Exception ex)
            {
                // Any failure, including a misspelt column name, is recorded under this tag and
                // turned into a null return that callers must check for.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_BilayerSpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获取模型实例
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>                
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                var list = new System.Collections.ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to load is left out instead of stopping the loop, so
                    // the result can be shorter than the table; an empty table gives an
                    // empty list.
                    if (BilayerSpec.AE_GetModelInstance(row) is BilayerSpec item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // Row-level errors are already absorbed by the row loader, so this path is reached
                // mainly when table itself is null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_BilayerSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Same per-row loop as the ArrayList overload, but typed; it leaves out the same failed
        /// rows.
        /// </summary>
        public static System.Collections.Generic.IList<BilayerSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                var list = new System.Collections.Generic.List<BilayerSpec>();

                foreach (DataRow row in table.Rows)
                {
                    if (BilayerSpec.AE_GetModelInstance(row) is BilayerSpec item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_BilayerSpec.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region Descriptor

        [ModelPropertyCommon(ChinaName = "配置编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "编号前缀")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string CodePre
        {
            get { return mCodePre; }
            set { mCodePre = value; }
        }

        [ModelPropertyCommon(ChinaName = "父级名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string ParentName
        {
            get { return mParentName; }
            set { mParentName = value; }
        }

        [ModelPropertyCommon(ChinaName = "子级名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string SubName
        {
            get { return mSubName; }
            set { mSubName = value; }
        }

        [ModelPropertyCommon(ChinaName = "配置描述")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        [ModelPropertyCommon(ChinaName = "功能系统")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string FunctionSystem
        {
            get { return mFunctionSystem; }
            set { mFunctionSystem = value; }
        }

        [ModelPropertyCommon(ChinaName = "版本适用")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string VersionConditions
        {
            get { return mVersionConditions; }
            set { mVersionConditions = value; }
        }


        /// <summary>
        /// Backing fields start as empty strings, so a freshly constructed object sends "" rather
        /// than null to the insert parameters unless a setter assigns null.
        /// </summary>
        string mCode = string.Empty;
        string mCodePre = string.Empty;
        string mDescription = string.Empty;
        string mFunctionSystem = string.Empty;
        string mParentName = string.Empty;
        string mSubName = string.Empty;
        string mVersionConditions = string.Empty;
        #endregion


        #region SqlString

        public override string AE_GetInsertSqlString()
        {
            // Columns and VALUES placeholders follow the same order as AE_GetInsertSqlParameters;
            // adding a property means changing this text, that array and the row loader together.
            string safeSql = @"INSERT INTO [BDC_BilayerSpec] ([Id],[Code],[CodePre],[ParentName],[SubName],[Description],[FunctionSystem],[VersionConditions]) VALUES (@Id,@Code,@CodePre,@ParentName,@SubName,@Description,@FunctionSystem,@VersionConditions)";

            return safeSql;
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // mId is not declared in this class and comes from the EMSModel base; all values are
            // read when this is called, so set the properties first.
            return new SqlParameter[]
            {
                new SqlParameter("Id",mId),
                new SqlParameter("Code",mCode),
                new SqlParameter("CodePre",mCodePre),
                new SqlParameter("ParentName",mParentName),
                new SqlParameter("SubName",mSubName),
                new SqlParameter("Description",mDescription),
                new SqlParameter("FunctionSystem",mFunctionSystem),
                new SqlParameter("VersionConditions",mVersionConditions),
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE text comes from AE_GetPrimaryKeySqlString and needs @PK_Id, which only
            // AE_GetPrimaryKeySqlParameters supplies, not the insert parameters.
            return string.Format("Delete From [BDC_BilayerSpec] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]
            {
                // 主键
                new SqlParameter("PK_Id",mId),
            };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
