/*
 * Maps one RSM_BusinessSpec row, which is tied to a Business through ParentCode and AreaCode, to a
 * BusinessSpec object and back. The AE_GetModelInstance overloads fill the properties from a
 * DataRow or DataTable. The SQL section builds a positional INSERT, a matching parameter array,
 * and a delete keyed on Id. The row reader, the INSERT column list and the parameter array must
 * all list the same twelve columns, and NOSAVE_IsClone is never loaded or saved.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalsalia.Data;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>经营规格</summary>
    [Serializable, EMSModelClassOperate(IsRebuildIDWhenInitialize = true), EMSModelClassBuffer(IsBufferedInServer = true, IsBufferedInClient = true), EMSModelClassSyncWhenRun(IsEditByBase = true), EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_BusinessSpec", TableDescription = "经营规格")]
    public class BusinessSpec : EMSModelEditable
    {
        #region 模型属性
        /// <summary>
        /// All string fields start as "" and Required as false, so a spec whose properties were
        /// never set inserts empty text and false.
        /// </summary>
        private string mCode = "";
        private string mDefaultOptions = "";
        private string mDescription = "";
        private string mName = "";
        private string mOptions = "";
        private string mParentCode = "";
        private bool mRequired = false;
        private string mAreaCode = "";

        /// <summary>经营主项编号</summary>
        [ModelPropertyCommon(ChinaName = "经营主项编号"), ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_Business", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "RSM_Business", CheckConditions = "(AreaCode = (Select AreaCode From RSM_Business Where Id = '#[RefTableName.ID]#'))", Reason4NotAllowedDelete = "尚有经营项目规格从属当前经营主项，不可删除。")]
        public string ParentCode
        {
            // ParentCode holds a Business code, not an Id. Its attributes compare AreaCode with
            // the AreaCode of the RSM_Business row picked by Id, so a spec matches a Business only
            // within the same area, and an equal code under another area does not count.
            get { return mParentCode; }
            set { mParentCode = value; }
        }

        /// <summary>规格名称</summary>
        [ModelPropertyCommon(ChinaName = "规格名称"), ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        /// <summary>规格编号</summary>
        [ModelPropertyCommon(ChinaName = "规格编号"), ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>默认选项</summary>
        [ModelPropertyCommon(ChinaName = "默认选项"), ModelPropertyData(DefaultValue = "")]
        public string DefaultOptions
        {
            get { return mDefaultOptions; }
            set { mDefaultOptions = value; }
        }

        /// <summary>可选项目</summary>
        [ModelPropertyCommon(ChinaName = "可选项目"), ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string Options
        {
            // Options is limited to 100 characters by its attribute, while DefaultOptions carries
            // no DataLength.
            get { return mOptions; }
            set { mOptions = value; }
        }

        /// <summary>是否必填</summary>
        [ModelPropertyCommon(ChinaName = "是否必填"), ModelPropertyData(DefaultValue = false)]
        public bool Required
        {
            get { return mRequired; }
            set { mRequired = value; }
        }

        /// <summary>详细说明</summary>
        [ModelPropertyCommon(ChinaName = "详细说明"), ModelPropertyData(DataLength = 500, DefaultValue = "")]
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        /// <summary>市场区域编码</summary>
        [ModelPropertyCommon(ChinaName = "市场区域编码"), ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "尚有经营项目规格从属于当前市场区域，故不可删除。")]
        public string AreaCode
        {
            get { return mAreaCode; }
            set { mAreaCode = value; }
        }
        #endregion

        #region 非保存到数据库的模型属性
        private bool mNOSAVE_IsClone = false;
        /// <summary>资料文档复制生成</summary>
        public bool NOSAVE_IsClone
        {
            get { return mNOSAVE_IsClone; }
            set { mNOSAVE_IsClone = value; }
        }
        #endregion

        #region 构造函数
        /// <summary>构造函数</summary>
        public BusinessSpec()
        {
        }
        #endregion

		#region 重载系统方法
		/// <summary>返回一个字符串，该字符串表示当前模型对象</summary>
		public override string ToString()
		{
			// Returns Name alone, so specs with the same name under different parents display
			// identically; a null Name yields null.
			return Name;
		}
		#endregion

        #region 静态属性和方法
        /// <summary>AE_获取一个模型实例</summary>
        public static BusinessSpec AE_GetModelInstance(DataRow row)
        {
            // Any of these throws inside this try: a missing column, an Id that is not a Guid, or
            // a DBNull in Required, Sys4Version, Sys4CreateTime or Sys4EditVersion. The catch then
            // records the exception and returns null. String columns read DBNull as "" through
            // ToString().
            try
            {
                BusinessSpec model = new BusinessSpec();
                //句柄相关
                model.IsNew = false;    //从数据行初始化则非新建状态
                //模型相关
                model.Id = new System.Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                model.DefaultOptions = row["DefaultOptions"].ToString();
                model.Options = row["Options"].ToString();
                // These are unboxing casts, so Required must be bit, Sys4Version bigint,
                // Sys4CreateTime a datetime type and Sys4EditVersion int, or the load falls into
                // the catch.
                model.Required = (bool)row["Required"];
                model.Description = row["Description"].ToString();
                model.ParentCode = row["ParentCode"].ToString();
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.AreaCode = row["AreaCode"].ToString();
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_BusinessSpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>AE_获取模型实例集合(非泛型)</summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // A row that fails to load is left out of the list rather than stopping the loop,
            // because the row overload returns null instead of throwing. An empty table gives an
            // empty list.
            try
            {
                ArrayList ArrayList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BusinessSpec item) ArrayList.Add(item);
                }
                return ArrayList;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_BusinessSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>AE_获取模型实例集合(泛型)</summary>
        public static IList<BusinessSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same behaviour as the ArrayList overload, typed as List<BusinessSpec>.
                IList<BusinessSpec> Ilist = new List<BusinessSpec>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BusinessSpec item) Ilist.Add(item);
                }
                return Ilist;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_BusinessSpec.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region SQL语句处理
        /// <summary>AE_获取插入该对象的语句</summary>
        public override string AE_GetInsertSqlString()
        {
            // Columns and @ placeholders pair by position, and each placeholder needs a same-named
            // entry, without the @, in AE_GetInsertSqlParameters.
            return "INSERT INTO [RSM_BusinessSpec] ([Id],[Code],[Name],[DefaultOptions],[Options],[Required],[Description],[ParentCode],[Sys4Version],[Sys4CreateTime],[AreaCode],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@DefaultOptions,@Options,@Required,@Description,@ParentCode,@Sys4Version,@Sys4CreateTime,@AreaCode,@Sys4EditVersion)";
        }

        /// <summary>AE_获取Insert用于插入该对象的SQL语句参数</summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the fields when this is called, so all properties must be set
            // first. The order mirrors the column list.
            return new SqlParameter[]{
                new SqlParameter("Id", mId)
                ,new SqlParameter("Code", mCode)
                ,new SqlParameter("Name", mName)
                ,new SqlParameter("DefaultOptions", mDefaultOptions)
                ,new SqlParameter("Options", mOptions)
                ,new SqlParameter("Required", mRequired)
                ,new SqlParameter("Description", mDescription)
                ,new SqlParameter("ParentCode", mParentCode)
                ,new SqlParameter("Sys4Version", Sys4Version)
                ,new SqlParameter("Sys4CreateTime", Sys4CreateTime)
                ,new SqlParameter("AreaCode", mAreaCode)
                ,new SqlParameter("Sys4EditVersion", mSys4EditVersion)            
            };
        }

        /// <summary>AE_获取并返回删除该对象原纪录的语句</summary>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement needs the
            // @PK_Id parameter from AE_GetPrimaryKeySqlParameters to run.
            return string.Format("Delete From [RSM_BusinessSpec] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>AE_根据组成主键的字段获取相应的SQL语句参数</summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Id carries mId and matches the placeholder in the key condition.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        /// <summary>AE_获取并返回一个用于获取当前模型对象语句中的条件语句(这个函数先于SetValue调用，因此相关的数据需要先赋值进去)</summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Only Id identifies a spec here; ParentCode, Code and AreaCode play no part in the
            // delete.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
