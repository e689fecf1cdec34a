/*
 * Maps rows of the BDC_EnumSpec table, an enumeration spec with code, prefix, name, description,
 * function system, version conditions and three optional extra data names, to EnumSpec objects and
 * back. The DataRow loader is the single place where column values become properties, and the two
 * DataTable loaders call it row by row, so any row that fails is left out rather than raising
 * an exception. For writing, the insert text and insert parameters are two halves of one statement
 * and must list the same ten columns in the same order. The delete statement takes its WHERE text
 * from the primary key clause and is paired with the PK_Id parameter.
 */
using System;
using System.Data;
using Dalsalia.GTException;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.BDC
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_EnumSpec", TableDescription = "基础数据（枚举数据）规格配置")]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class EnumSpec : EMSModel
    {
        #region Constructor

        public EnumSpec()
        {

        }
        #endregion

        #region GetModelInstance

        /// <summary>
        /// 获取模型实例
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static EnumSpec AE_GetModelInstance(DataRow row)
        {
            try
            {
                var instance = new EnumSpec();
                // Loaded objects are flagged as existing rows so the base model does not treat
                // them as new.
                instance.IsNew = false;
                // A NULL or non-GUID Id throws here; the catch below turns that into a null
                // EnumSpec for this row.
                instance.Id = new Guid(row["Id"].ToString());
                instance.Code = row["Code"].ToString();
                instance.CodePre = row["CodePre"].ToString();
                instance.Name = row["Name"].ToString();
                instance.Description = row["Description"].ToString();
                instance.FunctionSystem = row["FunctionSystem"].ToString();
                instance.VersionConditions = row["VersionConditions"].ToString();
                // The three extra names are declared as nullable columns, yet a NULL still comes
                // through as "" because DBNull.ToString() is empty, so code cannot tell NULL from
                // an empty value after loading.
                instance.ExtraDataAName = row["ExtraDataAName"].ToString();
                instance.ExtraDataBName = row["ExtraDataBName"].ToString();
                instance.ExtraDataCName = row["ExtraDataCName"].ToString();

                return instance;
            }
            catch (Exception ex)
            {
                // Errors are logged with this tag and swallowed; the caller only sees null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_EnumSpec.AE_GetModelInstance");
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
                    // Each row is loaded on its own, so one bad row is left out of the list
                    // and the rest still load; an empty table yields an empty list.
                    if (EnumSpec.AE_GetModelInstance(row) is EnumSpec item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // The per-row calls catch their own errors, so this mostly fires when table is
                // null.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_EnumSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed variant of the loop above with the same skipped-row behaviour, for callers that
        /// want IList&lt;EnumSpec&gt;.
        /// </summary>
        public static System.Collections.Generic.IList<EnumSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                var list = new System.Collections.Generic.List<EnumSpec>();

                foreach (DataRow row in table.Rows)
                {
                    if (EnumSpec.AE_GetModelInstance(row) is EnumSpec item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_EnumSpec.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region Descriptor

        [ModelPropertyCommon(ChinaName = "配置编码")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "编号前缀")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string CodePre
        {
            get { return mCodePre; }
            set { mCodePre = value; }
        }

        [ModelPropertyCommon(ChinaName = "枚举名称")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        [ModelPropertyCommon(ChinaName = "规格描述")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        [ModelPropertyCommon(ChinaName = "功能模块")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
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

        [ModelPropertyCommon(ChinaName = "扩展数据名称A")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string ExtraDataAName
        {
            get { return mExtraDataAName; }
            set { mExtraDataAName = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展数据名称B")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string ExtraDataBName
        {
            get { return mExtraDataBName; }
            set { mExtraDataBName = value; }
        }

        [ModelPropertyCommon(ChinaName = "扩展数据名称C")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string ExtraDataCName
        {
            get { return mExtraDataCName; }
            set { mExtraDataCName = value; }
        }


        /// <summary>
        /// Empty-string defaults keep the insert parameters non-null for a new object unless a
        /// setter assigns null.
        /// </summary>
        string mCode = string.Empty;
        string mCodePre = string.Empty;
        string mDescription = string.Empty;
        string mFunctionSystem = string.Empty;
        string mName = string.Empty;
        string mVersionConditions = string.Empty;
        string mExtraDataAName = string.Empty;
        string mExtraDataBName = string.Empty;
        string mExtraDataCName = string.Empty;
        #endregion


        public override string AE_GetInsertSqlString()
        {
            // Placeholder names and column order must stay in step with AE_GetInsertSqlParameters
            // and with the columns read in AE_GetModelInstance.
            string safeSql = @"INSERT INTO [BDC_EnumSpec] ([Id],[Code],[CodePre],[Name],[Description],[FunctionSystem],[VersionConditions],[ExtraDataAName],[ExtraDataBName],[ExtraDataCName]) VALUES (@Id,@Code,@CodePre,@Name,@Description,@FunctionSystem,@VersionConditions,@ExtraDataAName,@ExtraDataBName,@ExtraDataCName)";

            return safeSql;
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // mId comes from the EMSModel base; values are taken from the fields at call time, so
            // the parameters reflect the object's current state.
            return new SqlParameter[]
            {
                new SqlParameter("Id",mId),
                new SqlParameter("Code",mCode),
                new SqlParameter("CodePre",mCodePre),
                new SqlParameter("Name",mName),
                new SqlParameter("Description",mDescription),
                new SqlParameter("FunctionSystem",mFunctionSystem),
                new SqlParameter("VersionConditions",mVersionConditions),
                new SqlParameter("ExtraDataAName",mExtraDataAName),
                new SqlParameter("ExtraDataBName",mExtraDataBName),
                new SqlParameter("ExtraDataCName",mExtraDataCName),
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Deletes by key only; the statement needs @PK_Id and must be executed with
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [BDC_EnumSpec] Where {0}", AE_GetPrimaryKeySqlString());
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
    }
}
