/*
 * Maps rows of the NBS_NBSAppConfig table to an in-memory model and back. Rows are keyed by the
 * string Code. The static AE_GetModelInstance(DataRow) builds one model from a query row, and the
 * two DataTable overloads run it over every row, dropping rows it cannot convert. The instance
 * overrides supply the SQL text and parameters for insert and delete. The delete statement reuses
 * the primary-key condition, so it must be run with the parameters from
 * AE_GetPrimaryKeySqlParameters. Property names, column names, SQL placeholders, parameter names
 * and the TableName in the ModelData attribute are shared strings that must change together.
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
    /// 网络应用配置数据表
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = false, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "NBS_NBSAppConfig", TableDescription = "网络应用配置数据表")]
    public class NBSAppConfig : EMSModel 
    {
        #region "构造和析构"
        /// <summary>
        /// 构造函数
        /// </summary>
        public NBSAppConfig() 
        { 
            // EndDate starts at midnight of the current local day and LastUpdateDateTime at the
            // current local time. For example, a model built at 14:30 gets EndDate 00:00 of that
            // same day. AE_GetModelInstance overwrites both values from the row.
            mEndDate = System.DateTime.Now.Date;
            mLastUpdateDateTime = System.DateTime.Now;
        }
        #endregion

        #region "属性字段和内存变量"

		/// <summary>
		/// This is the primary key per its attribute: AE_GetPrimaryKeySqlString and
		/// AE_GetPrimaryKeySqlParameters locate rows by this value, not by Id.
		/// </summary>
		private string mCode = string.Empty;
	 	/// <summary>
		/// 应用编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "应用编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength=100, IsPrimaryKey=true)]
		public string Code
		{
			get { return mCode; }
			set {  mCode=value; }
		}
		private string mName = string.Empty;
	 	/// <summary>
		/// 应用名称
		/// </summary>
        [ModelPropertyCommon(ChinaName = "应用名称")]
        [ModelPropertyData(DefaultValue = "")]
		public string Name
		{
			get { return mName; }
			set {  mName=value; }
		}
		private string mVersion = string.Empty;
	 	/// <summary>
		/// 应用版本
		/// </summary>
        [ModelPropertyCommon(ChinaName = "应用版本")]
        [ModelPropertyData(DefaultValue = "")]
		public string Version
		{
			get { return mVersion; }
			set {  mVersion=value; }
		}
		private DateTime mEndDate;
	 	/// <summary>
		/// 结束日期
		/// </summary>
        [ModelPropertyCommon(ChinaName = "结束日期")]
        [ModelPropertyData()]
		public DateTime EndDate
		{
			get { return mEndDate; }
			set {  mEndDate=value; }
		}
		private DateTime mLastUpdateDateTime;
	 	/// <summary>
		/// 最后更新时间
		/// </summary>
        [ModelPropertyCommon(ChinaName = "最后更新时间")]
        [ModelPropertyData()]
		public DateTime LastUpdateDateTime
		{
			get { return mLastUpdateDateTime; }
			set {  mLastUpdateDateTime=value; }
		}


        #endregion

        #region "方法"

        /// <summary>
        /// 使用数据行初始化模型实体对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
         public static NBSAppConfig AE_GetModelInstance(DataRow row)
        {
            try
            {
                NBSAppConfig model = new NBSAppConfig();
                // Marks the entity as already stored in the table, since it is being rebuilt from
                // a query row.
                model.IsNew = false;
                // Goes through the column's text form, so a malformed or DBNull Id throws here and
                // the method returns null.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                // ToString turns a DBNull text column into an empty string, so these properties
                // never receive null from this path.
                model.Name = row["Name"].ToString();
                model.Version = row["Version"].ToString();
                // These are direct unboxing casts: the column must hold a DateTime, and a DBNull
                // or any other stored type throws and sends control to the catch.
                model.EndDate = (DateTime)row["EndDate"];
                model.LastUpdateDateTime = (DateTime)row["LastUpdateDateTime"];
                return model;
            }
            catch (Exception ex)
            {
                // The failure is not rethrown: it is recorded under this tag and null is returned,
                // so every caller must test the result.
                ExceptionHelper.RecordException(ex, "NBS_NBSAppConfig.AE_GetModelInstance");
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
                    // A row that fails to convert yields null, which the is-pattern skips, so the
                    // list can be shorter than table.Rows. An empty table gives an empty list, and
                    // a null table ends in the catch, returning null.
                    if (AE_GetModelInstance(row) is NBSAppConfig item) al.Add(item);
                }

                return al;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSAppConfig.AE_GetModelInstance(DataTable table)");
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
        public static IList<NBSAppConfig> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<NBSAppConfig> modelList = new List<NBSAppConfig>();

                foreach (DataRow row in table.Rows)
                {
                    // Uses the same rule as the ArrayList overload: unconvertible rows are
                    // silently left out of the typed list.
                    if (AE_GetModelInstance(row) is NBSAppConfig item) modelList.Add(item);
                }

                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSAppConfig.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取“插入记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders pair up by position. Each placeholder
            // needs a same-named entry in AE_GetInsertSqlParameters.
            return "INSERT INTO [NBS_NBSAppConfig] ([Id],[Code],[Name],[Version],[EndDate],[LastUpdateDateTime]) VALUES (@Id,@Code,@Name,@Version,@EndDate,@LastUpdateDateTime)";
        } 
        /// <summary>
        /// 获取“插入记录”Sql语句的参数集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the backing fields when this is called, including the
            // base-class mId, so the model must be filled before the insert runs.
            SqlParameter[] SqlParameters = {
				new SqlParameter("Id", mId),
new SqlParameter("Code", mCode),
new SqlParameter("Name", mName),
new SqlParameter("Version", mVersion),
new SqlParameter("EndDate", mEndDate),
new SqlParameter("LastUpdateDateTime", mLastUpdateDateTime)};

            return SqlParameters;
        }
        /// <summary>
        /// 获取“从数据库中删除记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        { 
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so executing this needs the
            // PK_Code parameter from AE_GetPrimaryKeySqlParameters.
            return String.Format("Delete From [NBS_NBSAppConfig] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取“从数据库中删除”Sql语句包含的主键参数的集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name must match the @PK_Code placeholder returned by AE_GetPrimaryKeySqlString.
            SqlParameter[] SqlParameters = {new SqlParameter("PK_Code", mCode)};
            return SqlParameters;
        }
        /// <summary>
        /// 基于主键查询数据表的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return @"[Code]=@PK_Code";
        }
        #endregion
    }
}
