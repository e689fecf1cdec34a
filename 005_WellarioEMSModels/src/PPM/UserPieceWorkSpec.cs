/*
 * Holds one piece-work rule record with a code, a name, a description and the code of the category
 * it belongs to. It converts that record to and from the PPM_UserPieceWorkSpec table. A separate
 * percentage string is kept only in memory: it is neither loaded nor saved, and ToString appends
 * it to the name when set. The static AE_GetModelInstance overloads build records from a DataRow
 * or a DataTable and mark them as not new. The overrides supply parameterised INSERT and key-based
 * DELETE text with matching parameter arrays. Conversion errors are recorded and returned as null.
 */
using System;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 计件绩效配置。
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_UserPieceWorkSpec", TableDescription = "计件绩效配置")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class UserPieceWorkSpec : EMSModelEditable
    {
        /// <summary>
        /// 构造函数。
        /// </summary>
        public UserPieceWorkSpec()
        {
        }

        #region 描述

        /// <summary>
        /// Stored as assigned, with no length check here against the 100 declared in the attribute.
        /// The loader fills it with ToString, so DBNull becomes an empty string.
        /// </summary>
        private string mCode = string.Empty;

        /// <summary>
        /// 计件绩效职责编号
        /// </summary>
        /// <remarks>即：计件绩效配置的计件绩效职责编号</remarks>
        [ModelPropertyCommon(ChinaName = "计件绩效职责编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        public string Code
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
        /// The attribute describes name uniqueness within a category, but the setter performs no
        /// such check. Duplicates are only caught wherever that attribute is evaluated, not in this
        /// class.
        /// </summary>
        private string mName = string.Empty;

        /// <summary>
        /// 计件绩效职责名称
        /// </summary>
        /// <remarks>即：计件绩效配置的计件绩效职责名称</remarks>
        [ModelPropertyCommon(ChinaName = "计件绩效职责名称")]
        [ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "", IsUnique = true, IsUniqueDetectExtendColumns = "ParentUserPieceWorkSpecTypeCode", IsUniqueDetectDescriptionWhenError = "同一个职责分类下，绩效名称必须唯一。")]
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
        /// Optional text written and read whole. It does not appear in ToString.
        /// </summary>
        private string mDescription = string.Empty;

        /// <summary>
        /// 计件绩效职责说明
        /// </summary>
        /// <remarks>即：计件绩效配置的计件绩效职责说明</remarks>
        [ModelPropertyCommon(ChinaName = "计件绩效职责说明")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Description
        {
            get
            {
                return mDescription;
            }
            set
            {
                mDescription = value;
            }
        }
        /// <summary>
        /// Holds the category code as a plain string. The setter does not check that the code
        /// exists in the table named by the reference attributes.
        /// </summary>
        private string mParentUserPieceWorkSpecTypeCode = string.Empty;

        /// <summary>
        /// 所属计件绩效配置分类编号
        /// </summary>
        /// <remarks>即：计件绩效配置的所属计件绩效配置分类编号</remarks>
        [ModelPropertyCommon(ChinaName = "所属计件绩效配置分类编号")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_EnumItem")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_EnumItem", Reason4NotAllowedDelete = "尚有计件绩效配置引用当前配置数据，不可删除。")]
        public string ParentUserPieceWorkSpecTypeCode
        {
            get
            {
                return mParentUserPieceWorkSpecTypeCode;
            }
            set
            {
                mParentUserPieceWorkSpecTypeCode = value;
            }
        }
        #endregion

        #region NOSAVE 非持久化数据

        /// <summary>
        /// Excluded from the insert columns, the parameter array and the loader. It is therefore
        /// empty on every loaded record and lost when the record is saved and reloaded.
        /// </summary>
        private string mNOSAVE_BusinessSubRelatedUserPieceWorkSpecLoadPercent = string.Empty;
        /// <summary>
        /// 业务分配到本对象的阶梯件价百分比。（不是数据库里的字段，非持久化数据，用以临时业务绑定）
        /// </summary>
        public string NOSAVE_BusinessSubRelatedUserPieceWorkSpecLoadPercent
        {
            // The value is free text. ToString inserts it as given and does not parse it as a
            // number.
            get { return mNOSAVE_BusinessSubRelatedUserPieceWorkSpecLoadPercent; }
            set { mNOSAVE_BusinessSubRelatedUserPieceWorkSpecLoadPercent = value; }
        }
        #endregion

        #region 特殊方法实现

        #region ToString
        /// <summary>
        /// 描述
        /// </summary>
        /// <returns>返回该对象的字符串描述</returns>
        public override string ToString()
        {
            // A record whose Id is still Guid.Empty shows only its name, even when a percentage
            // has been set.
            if (this.Id == Guid.Empty)
            {
                return this.Name;
            }
            else
            {
                string str = this.Name;
                // The percentage is appended only when it is non-empty. For example, Name "Sewing"
                // with "30" gives "Sewing（30%）", while an empty percentage leaves just "Sewing".
                if (!string.IsNullOrEmpty(this.mNOSAVE_BusinessSubRelatedUserPieceWorkSpecLoadPercent))
                    str += string.Format("（{0}%）", this.mNOSAVE_BusinessSubRelatedUserPieceWorkSpecLoadPercent);
                return str;
            }
        }
        #endregion

        #region AE_GetModelInstance
        /// <summary>
        /// 从一个数据行获取一个模型实例（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <param name="row">一个数据行</param>
        /// <returns>返回模型实例</returns>
        /// <remarks>其中row必须为follwing下的一个DataRow：
        /// SELECT @列清单字符串 FROM [表名] Where {你的业务}
        /// </remarks>
        public static Wellario.EMS.Models.PPM.UserPieceWorkSpec AE_GetModelInstance(System.Data.DataRow row)
        {
            try
            {
                Wellario.EMS.Models.PPM.UserPieceWorkSpec m = new Wellario.EMS.Models.PPM.UserPieceWorkSpec();
                // Flagged as not new because the values come from a stored row.
                m.IsNew = false;
                // The Id is parsed from its string form. A DBNull or malformed Id throws
                // FormatException and the method returns null.
                m.Id = new Guid(row["Id"].ToString());
                m.Code = row["Code"].ToString();
                m.Name = row["Name"].ToString();
                m.Description = row["Description"].ToString();
                m.ParentUserPieceWorkSpecTypeCode = row["ParentUserPieceWorkSpecTypeCode"].ToString();
                // These three are unboxed with plain casts. A DBNull or a different numeric type
                // throws InvalidCastException and the row converts to null.
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (long)row["Sys4Version"];
                m.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return m;
            }
            catch (System.Exception e)
            {
                // Every failure is recorded under this tag and returned as null, including a
                // column missing from the row's table.
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_UserPieceWorkSpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 从一个数据表获取一组模型实例列表（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <param name="table">一个数据表</param>
        /// <returns>返回模型实例列表</returns>
        /// <remarks>其中table必须由follwing返回：
        /// SELECT @列清单字符串 FROM [表名] Where {你的业务}
        /// </remarks>
        public static System.Collections.ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
            {
                System.Collections.ArrayList lst = new System.Collections.ArrayList();
                // An empty table gives an empty list. The is-pattern rejects null results, so
                // unconvertible rows are dropped without notice and the list can be shorter than
                // the table.
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.PPM.UserPieceWorkSpec item) lst.Add(item);
                }
                return lst;
            }
            catch (System.Exception e)
            {
                // Catches errors outside the per-row conversion, such as a null table, and returns
                // null instead of a list.
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_UserPieceWorkSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 从一个数据表获取一组模型实例列表（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <param name="table">一个数据表</param>
        /// <returns>返回模型实例列表</returns>
        /// <remarks>其中table必须由follwing返回：
        /// SELECT @列清单字符串 FROM [表名] Where {你的业务}
        /// </remarks>
        public static IList<Wellario.EMS.Models.PPM.UserPieceWorkSpec> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Uses the same loop and skipping rule as the ArrayList overload but returns a
                // typed list.
                IList<Wellario.EMS.Models.PPM.UserPieceWorkSpec> lst = new List<Wellario.EMS.Models.PPM.UserPieceWorkSpec>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is Wellario.EMS.Models.PPM.UserPieceWorkSpec item) lst.Add(item);
                }
                return lst;
            }
            catch (System.Exception e)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(e, "PPM_UserPieceWorkSpec.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region AE_GetInsertSqlString

        /// <summary>
        /// 获取插入不带事务的Sql字符串（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回Sql字符串</returns>
        public override string AE_GetInsertSqlString()
        {
            // The in-memory percentage is not among these columns. Any column added here needs a
            // matching parameter and a line in the loader.
            return "INSERT INTO [PPM_UserPieceWorkSpec] ([Id],[Code],[Name],[Description],[ParentUserPieceWorkSpecTypeCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@Description,@ParentUserPieceWorkSpecTypeCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        #endregion

        #region AE_GetInsertSqlParameters
        /// <summary>
        /// 获取插入不带事务的Sql参数数组（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回Sql参数数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameter names match the placeholders in the insert text. Id and Sys4EditVersion
            // come from inherited fields, and the other two Sys4 values come through their
            // properties.
            return new SqlParameter[]{
                new SqlParameter("Id", this.mId)
                ,new SqlParameter("Code", this.mCode)
                ,new SqlParameter("Name", this.mName)
                ,new SqlParameter("Description", this.mDescription)
                ,new SqlParameter("ParentUserPieceWorkSpecTypeCode", this.mParentUserPieceWorkSpecTypeCode)
                ,new SqlParameter("Sys4CreateTime", this.Sys4CreateTime)
                ,new SqlParameter("Sys4Version", this.Sys4Version)
                ,new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }
        #endregion

        #region AE_GetDeleteSqlString
        /// <summary>
        /// 获取删除Sql字符串（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回Sql字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // Expands to "Delete From [PPM_UserPieceWorkSpec] Where [Id]=@PK_Id". It must be run
            // with the array from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [PPM_UserPieceWorkSpec] Where {0}", AE_GetPrimaryKeySqlString());
        }
        #endregion

        #region AE_GetPrimaryKeySqlParameters
        /// <summary>
        /// 获取本对象的主键SQL条件参数（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回本对象的主键SQL条件参数，如果没有主键，则返回空数组</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Holds one element, the record's Id, because the key condition refers to that column
            // alone.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", this.mId)
            };
        }
        #endregion

        #region AE_GetPrimaryKeySqlString
        /// <summary>
        /// 获取本对象的主键SQL条件（此方法由代码生成器生成，请勿改动）
        /// </summary>
        /// <returns>返回本对象的主键SQL条件字符串，如果没有主键，则返回空字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Its parameter name, PK_Id, must stay aligned with AE_GetPrimaryKeySqlParameters for
            // the delete text to bind.
            return "[Id]=@PK_Id";
        }
        #endregion

        #endregion

    }
}
