/*
 * Maps rows of NBS_NBSAppConfig4MBDXTemplate to an editable model keyed by its Guid Id. Besides
 * its own columns, the model reads and writes the base-class Sys4CreateTime, Sys4Version and
 * Sys4EditVersion values, so every insert carries them. AE_GetModelInstance(DataRow) is the single
 * conversion point: both table overloads call it per row and drop the rows that fail. The delete
 * statement is built from the Id-based key clause, so it must be executed with the parameters from
 * AE_GetPrimaryKeySqlParameters. Property names, column names, placeholders and parameter names
 * are shared strings that must change together.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data; 
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.NBS
{
    /// <summary>
    /// 模板短信之发送模板表
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "NBS_NBSAppConfig4MBDXTemplate", TableDescription = "模板短信之发送模板表")]
    public class NBSAppConfig4MBDXTemplate : EMSModelEditable 
    {
        #region "构造和析构"
        /// <summary>
        /// 构造函数
        /// </summary>
        public NBSAppConfig4MBDXTemplate() 
        {

        }
        #endregion

        #region "属性字段和内存变量"

		/// <summary>
		/// This numeric record number is not the key here; Id is. AE_GetModelInstance unboxes it
		/// directly, so the column must come back as a 64-bit integer.
		/// </summary>
		private long mCode;
	 	/// <summary>
		/// 记录编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "记录编号")]
        [ModelPropertyData(IsAllowNull = false)]
		public long Code
		{
			get { return mCode; }
			set {  mCode=value; }
		}
		private string mCatalog = string.Empty;
	 	/// <summary>
		/// 模板分类
		/// </summary>
        [ModelPropertyCommon(ChinaName = "模板分类")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public string Catalog
		{
			get { return mCatalog; }
			set {  mCatalog=value; }
		}
		/// <summary>
		/// The attribute caps the length at 10 characters, but this class stores whatever value it
		/// is given without trimming.
		/// </summary>
		private string mDefaultSignName = string.Empty;
	 	/// <summary>
		/// 默认签名
		/// </summary>
        [ModelPropertyCommon(ChinaName = "默认签名")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 10)]
		public string DefaultSignName
		{
			get { return mDefaultSignName; }
			set {  mDefaultSignName=value; }
		}
		private string mTitle = string.Empty;
	 	/// <summary>
		/// 模板标题
		/// </summary>
        [ModelPropertyCommon(ChinaName = "模板标题")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 50)]
		public string Title
		{
			get { return mTitle; }
			set {  mTitle=value; }
		}
		private string mContent = string.Empty;
	 	/// <summary>
		/// 模板内容
		/// </summary>
        [ModelPropertyCommon(ChinaName = "模板内容")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 500)]
		public string Content
		{
			get { return mContent; }
			set {  mContent=value; }
		}
		private string mDescription = string.Empty;
	 	/// <summary>
		/// 模板描述
		/// </summary>
        [ModelPropertyCommon(ChinaName = "模板描述")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 500)]
		public string Description
		{
			get { return mDescription; }
			set {  mDescription=value; }
		}
		/// <summary>
		/// The attribute forbids null, and the field starts as an empty string, so an unset model
		/// still inserts a non-null value.
		/// </summary>
		private string mALiDaYu_Code = string.Empty;
	 	/// <summary>
		/// 阿里大鱼的短信模板编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "阿里大鱼的短信模板编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength=100)]
		public string ALiDaYu_Code
		{
			get { return mALiDaYu_Code; }
			set {  mALiDaYu_Code=value; }
		}
		/// <summary>
		/// The initial false here matches the attribute's DefaultValue; keep the two aligned if
		/// either changes.
		/// </summary>
		private bool mIsSystemUseOnly = false;
	 	/// <summary>
		/// 系统填充
		/// </summary>
        [ModelPropertyCommon(ChinaName = "系统填充")]
        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
		public bool IsSystemUseOnly
		{
			get { return mIsSystemUseOnly; }
			set {  mIsSystemUseOnly=value; }
		}
		/// <summary>
		/// The initial 0 here matches the attribute's DefaultValue; keep the two aligned if either
		/// changes.
		/// </summary>
		private int mOnly4EnterpriseCode = 0;
	 	/// <summary>
		/// 仅限某家公司使用
		/// </summary>
        [ModelPropertyCommon(ChinaName = "仅限某家公司使用")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
		public int Only4EnterpriseCode
		{
			get { return mOnly4EnterpriseCode; }
			set {  mOnly4EnterpriseCode=value; }
		}
		/// <summary>
		/// The initial 0 here matches the attribute's DefaultValue; the value is stored and
		/// inserted as given.
		/// </summary>
		private int mEMSAppMinVersion = 0;
	 	/// <summary>
		/// 客户端版本号码
		/// </summary>
        [ModelPropertyCommon(ChinaName = "客户端版本号码")]
        [ModelPropertyData(DefaultValue = 0, IsAllowNull = false)]
		public int EMSAppMinVersion
		{
			get { return mEMSAppMinVersion; }
			set {  mEMSAppMinVersion=value; }
		}
		private string mEMSFunctionMatchCode = string.Empty;
	 	/// <summary>
		/// 与管理软件功能匹配的功能代码
		/// </summary>
        [ModelPropertyCommon(ChinaName = "与管理软件功能匹配的功能代码")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength=100)]
		public string EMSFunctionMatchCode
		{
			get { return mEMSFunctionMatchCode; }
			set {  mEMSFunctionMatchCode=value; }
		}


        #endregion

        #region "方法"

        /// <summary>
        /// 使用数据行初始化模型实体对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
         public static NBSAppConfig4MBDXTemplate AE_GetModelInstance(DataRow row)
        {
            try
            {
                NBSAppConfig4MBDXTemplate model = new NBSAppConfig4MBDXTemplate();
                // Marks the entity as already stored, since it is rebuilt from a query row.
                model.IsNew = false;
                // The Id is parsed from its text form, so a malformed or DBNull value throws and
                // the method returns null.
                model.Id = new Guid(row["Id"].ToString());
                // These are direct unboxing casts. Code and Sys4Version must arrive as long;
                // Only4EnterpriseCode, EMSAppMinVersion and Sys4EditVersion as int; and
                // IsSystemUseOnly as bool. A DBNull or a differently typed value throws, the
                // exception is recorded, and null is returned.
                model.Code = (long)row["Code"];
                model.Catalog = row["Catalog"].ToString();
                // ToString maps DBNull in the nullable text columns (DefaultSignName, Description,
                // EMSFunctionMatchCode) to an empty string, so no text property receives null
                // here.
                model.DefaultSignName = row["DefaultSignName"].ToString();
                model.Title = row["Title"].ToString();
                model.Content = row["Content"].ToString();
                model.Description = row["Description"].ToString();
                model.ALiDaYu_Code = row["ALiDaYu_Code"].ToString();
                model.IsSystemUseOnly = (bool)row["IsSystemUseOnly"];
                model.Only4EnterpriseCode = (int)row["Only4EnterpriseCode"];
                model.EMSAppMinVersion = (int)row["EMSAppMinVersion"];
                model.EMSFunctionMatchCode = row["EMSFunctionMatchCode"].ToString();
                // The base-class audit values are restored from the row, so a later insert of this
                // model writes them back unchanged.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                // The exception is recorded under this tag instead of being rethrown; callers must
                // check for the null result.
                ExceptionHelper.RecordException(ex, "NBS_NBSAppConfig4MBDXTemplate.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 使用数据表初始化模型实体对象
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList al = new ArrayList();
				foreach (DataRow row in table.Rows)
                {
                    // Rows that fail to convert yield null and are skipped, so the count can be
                    // lower than table.Rows. A null table ends in the catch and returns null.
                    if (AE_GetModelInstance(row) is NBSAppConfig4MBDXTemplate item) al.Add(item);
                }

                return al;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSAppConfig4MBDXTemplate.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 使用数据表初始化模型实体对象，生成实体列表
        /// </summary>
        /// <summary>
        /// 使用数据表初始化模型实体对象
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<NBSAppConfig4MBDXTemplate> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<NBSAppConfig4MBDXTemplate> modelList = new List<NBSAppConfig4MBDXTemplate>();

                foreach (DataRow row in table.Rows)
                {
                    // Uses the same skip rule as the ArrayList overload, producing a typed list.
                    if (AE_GetModelInstance(row) is NBSAppConfig4MBDXTemplate item) modelList.Add(item);
                }

                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSAppConfig4MBDXTemplate.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取“插入记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Fifteen columns pair with fifteen placeholders by position. Each placeholder must
            // have a same-named entry in AE_GetInsertSqlParameters.
            return "INSERT INTO [NBS_NBSAppConfig4MBDXTemplate] ([Id],[Code],[Catalog],[DefaultSignName],[Title],[Content],[Description],[ALiDaYu_Code],[IsSystemUseOnly],[Only4EnterpriseCode],[EMSAppMinVersion],[EMSFunctionMatchCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Catalog,@DefaultSignName,@Title,@Content,@Description,@ALiDaYu_Code,@IsSystemUseOnly,@Only4EnterpriseCode,@EMSAppMinVersion,@EMSFunctionMatchCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        } 
        /// <summary>
        /// 获取“插入记录”Sql语句的参数集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the fields at call time, including the base-class mId and the
            // mSys4 fields, so these must be set before inserting.
            SqlParameter[] SqlParameters = {
				new SqlParameter("Id", mId),
new SqlParameter("Code", mCode),
new SqlParameter("Catalog", mCatalog),
new SqlParameter("DefaultSignName", mDefaultSignName),
new SqlParameter("Title", mTitle),
new SqlParameter("Content", mContent),
new SqlParameter("Description", mDescription),
new SqlParameter("ALiDaYu_Code", mALiDaYu_Code),
new SqlParameter("IsSystemUseOnly", mIsSystemUseOnly),
new SqlParameter("Only4EnterpriseCode", mOnly4EnterpriseCode),
new SqlParameter("EMSAppMinVersion", mEMSAppMinVersion),
new SqlParameter("EMSFunctionMatchCode", mEMSFunctionMatchCode),
new SqlParameter("Sys4CreateTime", mSys4CreateTime),
new SqlParameter("Sys4Version", mSys4Version),
new SqlParameter("Sys4EditVersion", mSys4EditVersion)};

            return SqlParameters;
        }
        /// <summary>
        /// 获取“从数据库中删除记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        { 
            // Deletion locates the row by Id through AE_GetPrimaryKeySqlString and needs the PK_Id
            // parameter bound.
            return String.Format("Delete From [NBS_NBSAppConfig4MBDXTemplate] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取“从数据库中删除”Sql语句包含的主键参数的集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the record's Guid to @PK_Id; Code plays no part in locating the row.
            SqlParameter[] SqlParameters = {new SqlParameter("PK_Id", mId)};
            return SqlParameters;
        }
        /// <summary>
        /// 基于主键查询数据表的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return @"[Id]=@PK_Id";
        }
        #endregion
    }
}
