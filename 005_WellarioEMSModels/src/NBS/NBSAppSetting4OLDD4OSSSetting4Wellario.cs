/*
 * Maps rows of NBS_NBSAppSetting4OLDD4OSSSetting4Wellario to a model keyed by its string Code.
 * Each row holds a server address and port, two boolean flags and an enterprise number.
 * AE_GetModelInstance(DataRow) converts one row, recording any failure and returning null. The
 * DataTable overloads apply it to every row and keep only the successful results. Insert text and
 * parameters are produced from the current field values, and deletion reuses the Code-based key
 * clause with its PK_Code parameter. The buffer attribute here sets only IsBufferedInClient.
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
    /// 网络应用配置（网络订单印特文件服务器配置）
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "NBS_NBSAppSetting4OLDD4OSSSetting4Wellario", TableDescription = "网络应用配置（网络订单印特文件服务器配置）")]
    public class NBSAppSetting4OLDD4OSSSetting4Wellario : EMSModel 
    {
        #region "构造和析构"
        /// <summary>
        /// 构造函数
        /// </summary>
        public NBSAppSetting4OLDD4OSSSetting4Wellario() 
        {

        }
        #endregion

        #region "属性字段和内存变量"

		/// <summary>
		/// This is the primary key per its attribute; delete and key lookups match on this value,
		/// not on Id.
		/// </summary>
		private string mCode = string.Empty;
	 	/// <summary>
		/// 服务编号
		/// </summary>
        [ModelPropertyCommon(ChinaName = "服务编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength=100, IsPrimaryKey=true)]
		public string Code
		{
			get { return mCode; }
			set {  mCode=value; }
		}
		private string mName = string.Empty;
	 	/// <summary>
		/// 服务名称
		/// </summary>
        [ModelPropertyCommon(ChinaName = "服务名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
		public string Name
		{
			get { return mName; }
			set {  mName=value; }
		}
		private string mDescription = string.Empty;
	 	/// <summary>
		/// 服务描述
		/// </summary>
        [ModelPropertyCommon(ChinaName = "服务描述")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
		public string Description
		{
			get { return mDescription; }
			set {  mDescription=value; }
		}
		/// <summary>
		/// Held as free text; this class stores the value exactly as given, without parsing it.
		/// </summary>
		private string mServerIP = string.Empty;
	 	/// <summary>
		/// 服务地址
		/// </summary>
        [ModelPropertyCommon(ChinaName = "服务地址")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
		public string ServerIP
		{
			get { return mServerIP; }
			set {  mServerIP=value; }
		}
		/// <summary>
		/// Zero until assigned; it is read from the row by unboxing, so the column must hold an
		/// int.
		/// </summary>
		private int mServerPort;
	 	/// <summary>
		/// 服务端口
		/// </summary>
        [ModelPropertyCommon(ChinaName = "服务端口")]
        [ModelPropertyData()]
		public int ServerPort
		{
			get { return mServerPort; }
			set {  mServerPort=value; }
		}
		/// <summary>
		/// Read with a direct bool unboxing, so the column must be a bit value, never DBNull; false
		/// until assigned.
		/// </summary>
		private bool mIsLock4Upload;
	 	/// <summary>
		/// 允许上传
		/// </summary>
        [ModelPropertyCommon(ChinaName = "允许上传")]
        [ModelPropertyData()]
		public bool IsLock4Upload
		{
			get { return mIsLock4Upload; }
			set {  mIsLock4Upload=value; }
		}
		/// <summary>
		/// Read the same way as IsLock4Upload: a bool column, never DBNull; false until assigned.
		/// </summary>
		private bool mIsLock4Download;
	 	/// <summary>
		/// 允许下载
		/// </summary>
        [ModelPropertyCommon(ChinaName = "允许下载")]
        [ModelPropertyData()]
		public bool IsLock4Download
		{
			get { return mIsLock4Download; }
			set {  mIsLock4Download=value; }
		}
		/// <summary>
		/// A plain int column read by unboxing; 0 until assigned.
		/// </summary>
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


        #endregion

        #region "方法"

        /// <summary>
        /// 使用数据行初始化模型实体对象
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
         public static NBSAppSetting4OLDD4OSSSetting4Wellario AE_GetModelInstance(DataRow row)
        {
            try
            {
                NBSAppSetting4OLDD4OSSSetting4Wellario model = new NBSAppSetting4OLDD4OSSSetting4Wellario();
                // Marks the entity as already stored, since it comes from a query row.
                model.IsNew = false;
                // The Id is parsed from text, so a malformed or DBNull value throws and leads to a
                // null result.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                // ToString turns DBNull into an empty string for these text columns, so no text
                // property is left null.
                model.Description = row["Description"].ToString();
                model.ServerIP = row["ServerIP"].ToString();
                // These unboxing casts throw on DBNull or on any other stored type, ending in the
                // catch below.
                model.ServerPort = (int)row["ServerPort"];
                model.IsLock4Upload = (bool)row["IsLock4Upload"];
                model.IsLock4Download = (bool)row["IsLock4Download"];
                model.EnterpriseCode = (int)row["EnterpriseCode"];
                return model;
            }
            catch (Exception ex)
            {
                // The exception is logged under this tag and swallowed; null signals the failure
                // to the caller.
                ExceptionHelper.RecordException(ex, "NBS_NBSAppSetting4OLDD4OSSSetting4Wellario.AE_GetModelInstance");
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
                    // A null from a failed row is skipped by the is-pattern, so the list may hold
                    // fewer items than the table has rows. A null table leads to the catch and a
                    // null return.
                    if (AE_GetModelInstance(row) is NBSAppSetting4OLDD4OSSSetting4Wellario item) al.Add(item);
                }

                return al;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSAppSetting4OLDD4OSSSetting4Wellario.AE_GetModelInstance(DataTable table)");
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
        public static IList<NBSAppSetting4OLDD4OSSSetting4Wellario> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<NBSAppSetting4OLDD4OSSSetting4Wellario> modelList = new List<NBSAppSetting4OLDD4OSSSetting4Wellario>();

                foreach (DataRow row in table.Rows)
                {
                    // Applies the same filtering as the ArrayList overload, but returns a typed
                    // list.
                    if (AE_GetModelInstance(row) is NBSAppSetting4OLDD4OSSSetting4Wellario item) modelList.Add(item);
                }

                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "NBS_NBSAppSetting4OLDD4OSSSetting4Wellario.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 获取“插入记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Nine columns pair with nine placeholders by position; each placeholder needs a
            // same-named entry in AE_GetInsertSqlParameters.
            return "INSERT INTO [NBS_NBSAppSetting4OLDD4OSSSetting4Wellario] ([Id],[Code],[Name],[Description],[ServerIP],[ServerPort],[IsLock4Upload],[IsLock4Download],[EnterpriseCode]) VALUES (@Id,@Code,@Name,@Description,@ServerIP,@ServerPort,@IsLock4Upload,@IsLock4Download,@EnterpriseCode)";
        } 
        /// <summary>
        /// 获取“插入记录”Sql语句的参数集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Values are read from the fields when this is called, including the base-class mId.
            SqlParameter[] SqlParameters = {
				new SqlParameter("Id", mId),
new SqlParameter("Code", mCode),
new SqlParameter("Name", mName),
new SqlParameter("Description", mDescription),
new SqlParameter("ServerIP", mServerIP),
new SqlParameter("ServerPort", mServerPort),
new SqlParameter("IsLock4Upload", mIsLock4Upload),
new SqlParameter("IsLock4Download", mIsLock4Download),
new SqlParameter("EnterpriseCode", mEnterpriseCode)};

            return SqlParameters;
        }
        /// <summary>
        /// 获取“从数据库中删除记录”操作的Sql语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        { 
            // The condition comes from AE_GetPrimaryKeySqlString, so executing this needs PK_Code
            // from AE_GetPrimaryKeySqlParameters.
            return String.Format("Delete From [NBS_NBSAppSetting4OLDD4OSSSetting4Wellario] Where {0}", AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取“从数据库中删除”Sql语句包含的主键参数的集合
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Must match the @PK_Code placeholder in AE_GetPrimaryKeySqlString.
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
