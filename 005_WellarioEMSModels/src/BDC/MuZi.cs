/*
 * Maps rows of the BDC_MuZi table of runtime settings to editable entities and back. Each setting
 * carries a code, module, title, current value, default value, description, version condition and
 * three flags. AE_GetModelInstance builds one entity per row, reading columns by name, and the
 * table overloads repeat it for every row. The insert text and AE_GetInsertSqlParameters list the
 * same fourteen columns in the same order. The delete text reuses the [Id]=@PK_Id condition, which
 * only gets its value when AE_GetPrimaryKeySqlParameters is passed with it.
 */
namespace Wellario.EMS.Models.BDC{using System;using System.Data;using System.Collections;using System.Collections.Generic;using System.Windows.Forms;using System.Data.SqlTypes;using System.Drawing;using Dalsalia.GTException;using Newtonsoft.Json;using Dalsalia.Data;using System.Data.SqlClient;using Dalsalia.Data.Attributes;

    /// <summary>
    /// BDC_MuZi：实体类
    /// 运行参数
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsNotAllowedInsert = true, IsNotAllowedDelete = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_MuZi", TableDescription = "运行参数")]
    public class MuZi : EMSModelEditable
    {
        #region 模型属性

        /// <summary>
        /// 参数编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        public string Code
        {
            // The attribute marks Code as not-null with at most 100 characters, but the setter
            // accepts any value, including null.
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// 功能模块
        /// </summary>
        [ModelPropertyCommon(ChinaName = "功能模块")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string FunctionSystem
        {
            // FunctionSystem and Title are plain text stored as given; nothing here groups or
            // looks up settings by them.
            get { return this.mFunctionSystem; }
            set { this.mFunctionSystem = value; }
        }

        /// <summary>
        /// 参数标题
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数标题")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string Title
        {
            get { return this.mTitle; }
            set { this.mTitle = value; }
        }

        /// <summary>
        /// 参数数值
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数数值")]
        [ModelPropertyData(DefaultValue = "", DataLength = 1000)]
        public string Value
        {
            // Value and DefaultValue both allow up to 1000 characters by their attributes. This
            // class never copies DefaultValue into Value, so resetting a setting must be done by
            // the caller.
            get { return this.mValue; }
            set { this.mValue = value; }
        }

        /// <summary>
        /// 参数默认值
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数默认值")]
        [ModelPropertyData(DefaultValue = "", DataLength = 1000)]
        public string DefaultValue
        {
            get { return this.mDefaultValue; }
            set { this.mDefaultValue = value; }
        }

        /// <summary>
        /// 是否允许为空值
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否允许为空值")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsAllowEmptyValue
        {
            // IsAllowEmptyValue, IsEnable and IsReadOnly are only stored and persisted here. No
            // code in this class checks Value against them or blocks a setter when IsReadOnly is
            // true.
            get { return this.mIsAllowEmptyValue; }
            set { this.mIsAllowEmptyValue = value; }
        }

        /// <summary>
        /// 是否可用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否可用")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsEnable
        {
            get { return this.mIsEnable; }
            set { this.mIsEnable = value; }
        }

        /// <summary>
        /// 是否只读
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否只读")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsReadOnly
        {
            get { return this.mIsReadOnly; }
            set { this.mIsReadOnly = value; }
        }

        /// <summary>
        /// 参数说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "参数说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// 版本适用
        /// </summary>
        [ModelPropertyCommon(ChinaName = "版本适用")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string VersionConditions
        {
            // VersionConditions is declared not-null and starts as an empty string, so a new
            // setting satisfies that rule unless it is assigned null.
            get { return this.mVersionConditions; }
            set { this.mVersionConditions = value; }
        }

        #endregion

        #region 字段
        /// <summary>
        /// All string fields start empty and all flags start false, matching the attribute
        /// defaults. A new, unfilled setting therefore inserts "" and 0 rather than NULL.
        /// </summary>
        private string mCode = string.Empty;
        private string mFunctionSystem = string.Empty;
        private string mTitle = string.Empty;
        private string mValue = string.Empty;
        private string mDefaultValue = string.Empty;
        private bool mIsAllowEmptyValue = false;
        private bool mIsEnable = false;
        private bool mIsReadOnly = false;
        private string mDescription = string.Empty;
        private string mVersionConditions = string.Empty;

        #endregion
        public MuZi():base()
        {

        }

        /// <summary>
        /// 从DataRow获取一个实例
        /// </summary>
        public static MuZi AE_GetModelInstance(DataRow row)
        {
            // Any exception while reading the row is recorded under the label below and the method
            // returns null, so one bad row never throws to the caller.
            try
            {
                MuZi entity = new MuZi();
                // Loaded entities are marked as not new because they mirror an existing database
                // row.
                entity.IsNew = false;
                // The Id is rebuilt from the cell's text. A cell that is not a GUID string throws
                // FormatException, which is caught below.
                entity.Id = new Guid(row["Id"].ToString());
                // ToString turns a DBNull cell into an empty string, so NULL text columns load as
                // "" and never as null.
                entity.Code = row["Code"].ToString();
                entity.FunctionSystem = row["FunctionSystem"].ToString();
                entity.Title = row["Title"].ToString();
                entity.Description = row["Description"].ToString();
                entity.Value = row["Value"].ToString();
                entity.DefaultValue = row["DefaultValue"].ToString();
                // The direct casts require a non-NULL bit cell for each flag; a NULL one throws
                // InvalidCastException, and the whole row yields null.
                entity.IsAllowEmptyValue = (bool)row["IsAllowEmptyValue"];
                entity.IsEnable = (bool)row["IsEnable"];
                entity.IsReadOnly = (bool)row["IsReadOnly"];
                entity.VersionConditions = row["VersionConditions"].ToString();
                entity.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                // Unboxing needs exact types: Sys4Version must arrive as a 64-bit integer and
                // Sys4EditVersion as a 32-bit integer, or the cast throws.
                entity.Sys4Version = (long)row["Sys4Version"];
                entity.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return entity;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_MuZi.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 从datatable获取实体类数组
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                // Row conversion swallows its own errors, so this catch only handles a failing
                // loop, for instance a null table. An empty table returns an empty list.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is MuZi item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_MuZi.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 从datatable获取实体类IList
        /// </summary>
        public static IList<MuZi> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This has the same per-row behaviour as the ArrayList overload, returned as a
                // typed list.
                IList<MuZi> list = new List<MuZi>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is MuZi item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_MuZi.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获得新增sql语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Column order must match AE_GetInsertSqlParameters. For example, a column added here
            // without a parameter of the same name makes the command fail because @name is
            // undeclared.
            return "INSERT INTO [BDC_MuZi] ([Id],[Code],[FunctionSystem],[Title],[Description],[Value],[DefaultValue],[IsAllowEmptyValue],[IsEnable],[IsReadOnly],[VersionConditions],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@FunctionSystem,@Title,@Description,@Value,@DefaultValue,@IsAllowEmptyValue,@IsEnable,@IsReadOnly,@VersionConditions,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获得数据改变语句的所有参数（新增、编辑）
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The names omit the @ prefix, which SqlClient supplies when matching placeholders.
            // mId, mSys4EditVersion and the Sys4 properties come from the inherited base.
            return new SqlParameter[]
            {
new SqlParameter("Id",this.mId ),
new SqlParameter("Code",this.mCode ),
new SqlParameter("FunctionSystem",this.mFunctionSystem ),
new SqlParameter("Title",this.mTitle ),
new SqlParameter("Description",this.mDescription ),
new SqlParameter("Value",this.mValue ),
new SqlParameter("DefaultValue",this.mDefaultValue ),
new SqlParameter("IsAllowEmptyValue",this.mIsAllowEmptyValue ),
new SqlParameter("IsEnable",this.mIsEnable ),
new SqlParameter("IsReadOnly",this.mIsReadOnly ),
new SqlParameter("VersionConditions",this.mVersionConditions ),
new SqlParameter("Sys4CreateTime",this.Sys4CreateTime ),
new SqlParameter("Sys4Version",this.Sys4Version ),
new SqlParameter("Sys4EditVersion",this.mSys4EditVersion )};
        }

        public override string AE_GetDeleteSqlString()
        {
            // This gives "Delete From [BDC_MuZi] Where [Id]=@PK_Id", so
            // AE_GetPrimaryKeySqlParameters must be supplied alongside it.
            return string.Format("Delete From [BDC_MuZi] Where {0}",this.AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Naming the key PK_Id keeps it distinct from the Id parameter of the insert/edit set,
            // so both sets can be added to one command.
            return new SqlParameter[]{
new SqlParameter("PK_Id",this.mId )};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // The key is the Id column alone; Code is not part of the condition, even though it is
            // declared not-null.
            return "[Id]=@PK_Id";
        }

    }
}
