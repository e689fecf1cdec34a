/*
 * Maps rows of the BDC_EnumItem lookup table to editable entities and back. AE_GetModelInstance
 * reads each column by name, either for one row or, through the table overloads, for every row in
 * turn. For writing, the insert text and AE_GetInsertSqlParameters must name the same eleven
 * columns so that every @ placeholder gets a value. Deletion reuses the primary-key condition,
 * whose @PK_Id value comes only from AE_GetPrimaryKeySqlParameters, so the two must be passed
 * together to whatever runs the statement.
 */
namespace Wellario.EMS.Models.BDC{using System;using System.Data;using System.Collections;using System.Collections.Generic;using System.Windows.Forms;using System.Data.SqlTypes;using System.Drawing;using Dalsalia.GTException;using Newtonsoft.Json;using Dalsalia.Data;using System.Data.SqlClient;using Dalsalia.Data.Attributes;

    /// <summary>
    /// BDC_EnumItem：实体类
    /// 基础数据（枚举数据）
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_EnumItem", TableDescription = "基础数据（枚举数据）")]
    public class EnumItem : EMSModelEditable
    {
        #region 模型属性

        /// <summary>
        /// 配置编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "配置编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Code
        {
            // The data attribute declares Code as not-null with at most 100 characters, but
            // nothing here enforces either rule; the setter stores whatever it is given.
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// 配置数值
        /// </summary>
        [ModelPropertyCommon(ChinaName = "配置数值")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Value
        {
            // Value is also what ToString returns, so any display that calls ToString on an item
            // shows this text rather than Code.
            get { return this.mValue; }
            set { this.mValue = value; }
        }

        /// <summary>
        /// 是否默认
        /// </summary>
        [ModelPropertyCommon(ChinaName = "是否默认")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsDefault
        {
            get { return this.mIsDefault; }
            set { this.mIsDefault = value; }
        }

        /// <summary>
        /// 描述说明
        /// </summary>
        [ModelPropertyCommon(ChinaName = "描述说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string Description
        {
            get { return this.mDescription; }
            set { this.mDescription = value; }
        }

        /// <summary>
        /// 扩展数据内容A
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展数据内容A")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string ExtraDataAValue
        {
            // The three extra slots are copied to and from columns of the same name with no checks
            // or conversion in this class.
            get { return this.mExtraDataAValue; }
            set { this.mExtraDataAValue = value; }
        }

        /// <summary>
        /// 扩展数据内容B
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展数据内容B")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string ExtraDataBValue
        {
            get { return this.mExtraDataBValue; }
            set { this.mExtraDataBValue = value; }
        }

        /// <summary>
        /// 扩展数据内容C
        /// </summary>
        [ModelPropertyCommon(ChinaName = "扩展数据内容C")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = true)]
        public string ExtraDataCValue
        {
            get { return this.mExtraDataCValue; }
            set { this.mExtraDataCValue = value; }
        }

        #endregion

        #region 字段
        /// <summary>
        /// Every string field starts as an empty string, in line with the "" defaults in the
        /// attributes. A freshly built item therefore inserts empty strings rather than NULL unless
        /// a caller assigns null.
        /// </summary>
        private string mDescription = string.Empty;
        private bool mIsDefault = false;
        private string mCode = string.Empty;
        private string mValue = string.Empty;

        private string mExtraDataAValue = string.Empty;

        private string mExtraDataBValue = string.Empty;

        private string mExtraDataCValue = string.Empty;

        #endregion
        public EnumItem():base()
        {

        }

        /// <summary>
        /// 返回配置数值
        /// </summary>
        public override string ToString()
        {
            // For example, an item with Code "X" and Value "Y" prints as "Y"; if Value was set to
            // null, the result is null.
            return this.Value;
        }

        /// <summary>
        /// 从DataRow获取一个实例
        /// </summary>
        public static EnumItem AE_GetModelInstance(DataRow row)
        {
            // Any failure is recorded under the label below and turned into a null result instead
            // of an exception, so callers must check for null.
            try
            {
                EnumItem entity = new EnumItem();
                // The entity comes from an existing row, so it is flagged as not new before its
                // fields are filled.
                entity.IsNew = false;
                // The Id cell is parsed from its text form. Text that is not a valid GUID throws
                // FormatException, which ends up in the catch below.
                entity.Id = new Guid(row["Id"].ToString());
                // ToString on a DBNull cell yields an empty string, so NULL text columns load as
                // "" rather than null.
                entity.Code = row["Code"].ToString();
                entity.Value = row["Value"].ToString();
                // The bool, DateTime, long and int casts unbox directly. A NULL cell, or a column
                // of another numeric width (Sys4Version must be 64-bit and Sys4EditVersion
                // 32-bit), throws InvalidCastException, and the whole row returns null.
                entity.IsDefault = (bool)row["IsDefault"];
                entity.Description = row["Description"].ToString();
                entity.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                entity.Sys4Version = (long)row["Sys4Version"];
                entity.ExtraDataAValue = row["ExtraDataAValue"].ToString();
                entity.ExtraDataBValue = row["ExtraDataBValue"].ToString();
                entity.ExtraDataCValue = row["ExtraDataCValue"].ToString();
                entity.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return entity;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_EnumItem.AE_GetModelInstance");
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
                // The row overload catches its own errors, so this catch only sees failures of the
                // loop itself, such as a null table. An empty table gives an empty list.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is EnumItem item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_EnumItem.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 从datatable获取实体类IList
        /// </summary>
        public static IList<EnumItem> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // This works like the ArrayList overload, but the result is typed, so callers need
                // no casts.
                IList<EnumItem> list = new List<EnumItem>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is EnumItem item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "BDC_EnumItem.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获得新增sql语句
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // The column order matches the parameter order in AE_GetInsertSqlParameters. A column
            // added here needs a parameter of the same name there, or the command fails for an
            // undeclared variable.
            return "INSERT INTO [BDC_EnumItem] ([Id],[Code],[Value],[IsDefault],[Description],[Sys4CreateTime],[Sys4Version],[ExtraDataAValue],[ExtraDataBValue],[ExtraDataCValue],[Sys4EditVersion]) VALUES (@Id,@Code,@Value,@IsDefault,@Description,@Sys4CreateTime,@Sys4Version,@ExtraDataAValue,@ExtraDataBValue,@ExtraDataCValue,@Sys4EditVersion)";
        }

        /// <summary>
        /// 获得数据改变语句的所有参数（新增、编辑）
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // The names carry no @ prefix; SqlClient pairs "Id" with @Id and so on. mId,
            // mSys4EditVersion and the Sys4 properties are inherited, not declared in this class.
            return new SqlParameter[]
            {
new SqlParameter("Id",this.mId ),
new SqlParameter("Code",this.mCode ),
new SqlParameter("Value",this.mValue ),
new SqlParameter("IsDefault",this.mIsDefault ),
new SqlParameter("Description",this.mDescription ),
new SqlParameter("Sys4CreateTime",this.Sys4CreateTime ),
new SqlParameter("Sys4Version",this.Sys4Version ),
new SqlParameter("ExtraDataAValue",this.mExtraDataAValue ),
new SqlParameter("ExtraDataBValue",this.mExtraDataBValue ),
new SqlParameter("ExtraDataCValue",this.mExtraDataCValue ),
new SqlParameter("Sys4EditVersion",this.mSys4EditVersion )};
        }

        public override string AE_GetDeleteSqlString()
        {
            // This yields "Delete From [BDC_EnumItem] Where [Id]=@PK_Id". It has no value of its
            // own for @PK_Id, so it must run with AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [BDC_EnumItem] Where {0}",this.AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The key parameter is named PK_Id, not Id, so the key condition and the insert/edit
            // parameter set can share one command without a name clash.
            return new SqlParameter[]{
new SqlParameter("PK_Id",this.mId )};
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

    }
}
