/*
 * Maps rows of NBS_NBSConfig, each holding a code, an enterprise number, a password and a URL, to
 * a model whose key is the Guid Id. Its operate attribute sets IsNotAllowedInsert and
 * IsNotAllowedDelete. The insert and delete SQL overrides follow the same pattern as the other NBS
 * models. AE_GetModelInstance(DataRow) converts one row, returning null after recording any
 * exception. The DataTable overloads call it per row and drop the failed rows.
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
    /// 网络平台配置数据表
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = false, IsNotAllowedInsert = true, IsNotAllowedDelete = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "NBS_NBSConfig", TableDescription = "网络平台配置数据表")]
    public class NBSConfig : EMSModel 
    {
        #region "构造和析构"
        /// <summary>
        /// 构造函数
        /// </summary>
        public NBSConfig() 
        {

        }
        #endregion

        #region "属性字段和内存变量"

		/// <summary>
		/// Not marked as primary key in its attribute; rows are identified by Id, as
		/// AE_GetPrimaryKeySqlString shows.
		/// </summary>
		private string mCode = string.Empty;
	 	/// <summary>
		/// 配置编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "配置编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength=100)]
		public string Code
		{
			get { return mCode; }
			set {  mCode=value; }
		}
		private int mEnterpriseCode;
	 	/// <summary>
		/// 企业编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "企业编号")]
        [ModelPropertyData()]
		public int EnterpriseCode
		{
			get { return mEnterpriseCode; }
			set {  mEnterpriseCode=value; }
		}
		/// <summary>
		/// Read with ToString, so a DBNull password becomes an empty string; it is written back by
		/// the insert exactly as held.
		/// </summary>
		private string mPassword = string.Empty;
	 	/// <summary>
		/// 服务密码
		/// </summary>
        [ModelPropertyCommon(ChinaName = "服务密码")]
        [ModelPropertyData(DefaultValue = "")]
		public string Password
		{
			get { return mPassword; }
			set {  mPassword=value; }
		}
		private string mURL4WS4BOSS = string.Empty;
	 	/// <summary>
		/// 服务路径
		/// </summary>
        [ModelPropertyCommon(ChinaName = "服务路径")]
        [ModelPropertyData(DefaultValue = "")]
		public string URL4WS4BOSS
		{
			get { return mURL4WS4BOSS; }
			set {  mURL4WS4BOSS=value; }
		}


        #endregion

        #region "方法"

        /// <summary>
        /// 使用数据行初始化模型实体对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
         public static NBSConfig AE_GetModelInstance(DataRow row)
        {
            try
            {
                NBSConfig model = new NBSConfig();
                // Marks the entity as already stored, since it is rebuilt from a query row.
                model.IsNew = false;
                // A malformed or DBNull Id throws during parsing, so the method returns null.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                // Direct unboxing: the column must hold an int, and DBNull or another type throws
                // into the catch.
                model.EnterpriseCode = (int)row["EnterpriseCode"];
                model.Password = row["Password"].ToString();
                model.URL4WS4BOSS = row["URL4WS4BOSS"].ToString();
                return model;
            }
            catch (Exception ex)
            {
                // The exception is logged with this tag and not rethrown; null tells the caller
                // the row could not be converted.
                ExceptionHelper.RecordException(ex, "NBS_NBSConfig.AE_GetModelInstance");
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
                    // Failed rows give null and are skipped, so the result can be shorter than
                    // table.Rows; a null table returns null from the catch.
                    if (AE_GetModelInstance(row) is NBSConfig item) al.Add(item);
                }

                return al;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSConfig.AE_GetModelInstance(DataTable table)");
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
        public static IList<NBSConfig> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<NBSConfig> modelList = new List<NBSConfig>();

                foreach (DataRow row in table.Rows)
                {
                    // Applies the same skip rule, but builds a typed list.
                    if (AE_GetModelInstance(row) is NBSConfig item) modelList.Add(item);
                }

                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSConfig.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取“插入记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Five columns pair with five placeholders by position; names must match those in
            // AE_GetInsertSqlParameters.
            return "INSERT INTO [NBS_NBSConfig] ([Id],[Code],[EnterpriseCode],[Password],[URL4WS4BOSS]) VALUES (@Id,@Code,@EnterpriseCode,@Password,@URL4WS4BOSS)";
        } 
        /// <summary>
        /// 获取“插入记录”Sql语句的参数集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are taken from the fields at call time, including the base-class mId.
            SqlParameter[] SqlParameters = {
				new SqlParameter("Id", mId),
new SqlParameter("Code", mCode),
new SqlParameter("EnterpriseCode", mEnterpriseCode),
new SqlParameter("Password", mPassword),
new SqlParameter("URL4WS4BOSS", mURL4WS4BOSS)};

            return SqlParameters;
        }
        /// <summary>
        /// 获取“从数据库中删除记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        { 
            // Deletion is by Id through AE_GetPrimaryKeySqlString and must be run with the PK_Id
            // parameter.
            return String.Format("Delete From [NBS_NBSConfig] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取“从数据库中删除”Sql语句包含的主键参数的集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds the record's Guid to the @PK_Id placeholder used by the key clause.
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
