/*
 * Holds one template-message setting that links a defined template number to a platform template
 * id and a Wx template id, along with an enabled flag and UTC timestamps. Rows load through the
 * AE_GetModelInstance overloads, which accept a missing UTC creation time but fail the row when
 * any other non-text column is DBNull. Saving uses the 11-column INSERT and its parameter array,
 * and deletion matches on Id. Besides its own seven fields, it reads and writes the inherited Id,
 * Sys4CreateTime, Sys4Version and Sys4EditVersion.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.NBS
{
    ///<summary>
    ///微信管家模板消息配置表(NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting)
    ///</summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",  TableName = "NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting",TableDescription = "微信管家模板消息配置表")]
    public class NBSAppConfig4QYWXEnterpriseTemplateSetting : EMSModelEditable
    {
        /// <summary>
        /// None of these fields has an initializer. Until assigned, the numbers are 0, the flag is
        /// false, the two template id strings are null and both UTC times are DateTime.MinValue.
        /// </summary>
        private Int32 mCode;
        private Int32 mTemplateDefinedCode;
        private String mYtTemplateId;
        private String mWxTemplateId;
        private Boolean mIsEnable;
        private DateTime mSys4CreateTimeUTC;
        private DateTime mSys4LastUpdateTimeUTC;
        
    	#region 属性方法
    	
		/// <summary>
 		/// 记录编号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "记录编号")]
		[ModelPropertyData(IsAllowNull = false)]
		public Int32 Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

		/// <summary>
 		/// 模板编号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "模板编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
		public Int32 TemplateDefinedCode
        {
            get { return mTemplateDefinedCode; }
            set { mTemplateDefinedCode = value; }
        }

		/// <summary>
 		/// 平台模板编号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "平台模板编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 50)]
		public String YtTemplateId
        {
            get { return mYtTemplateId; }
            set { mYtTemplateId = value; }
        }

		/// <summary>
 		/// 微信模板编号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "微信模板编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public String WxTemplateId
        {
            get { return mWxTemplateId; }
            set { mWxTemplateId = value; }
        }

		/// <summary>
 		/// 是否启用
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "是否启用")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
		public Boolean IsEnable
        {
            get { return mIsEnable; }
            set { mIsEnable = value; }
        }

		/// <summary>
 		/// 创建时间（UTC）
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "创建时间（UTC）")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true)]
		public DateTime Sys4CreateTimeUTC
        {
            get { return mSys4CreateTimeUTC; }
            set { mSys4CreateTimeUTC = value; }
        }

		/// <summary>
 		/// 最后更新时间（UTC）
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "最后更新时间（UTC）")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false)]
		public DateTime Sys4LastUpdateTimeUTC
        {
            get { return mSys4LastUpdateTimeUTC; }
            set { mSys4LastUpdateTimeUTC = value; }
        }
		
		
		
		

        #endregion
		
		#region 构造函数
		
		/// <summary>
        /// 构造函数
        /// </summary>
        public NBSAppConfig4QYWXEnterpriseTemplateSetting()
        {
        }
              
		#endregion

		#region AE 接口方法

		///<summary>
		///获取整个对象的SELECT查询字段（需使用完整的SELECT语句）(不能改变列的顺序，不能为Null)
		///</summary>
        public static NBSAppConfig4QYWXEnterpriseTemplateSetting AE_GetModelInstance(System.Data.DataRow row)
        {
            try
			{
				NBSAppConfig4QYWXEnterpriseTemplateSetting instance = new NBSAppConfig4QYWXEnterpriseTemplateSetting();
				// Marks the object as already stored before any column is read.
				instance.IsNew = false;
			
			
				// The Id text must parse as a GUID; otherwise the row is logged and comes back as
				// null.
				instance.Id = new System.Guid(row["Id"].ToString());
				// Unboxing to Int32 needs the column to hold exactly an Int32. DBNull or another
				// numeric type throws and fails the row.
				instance.Code = (Int32)row["Code"]; //td 记录编号
				instance.TemplateDefinedCode = (Int32)row["TemplateDefinedCode"]; //td 模板编号
				// ToString turns DBNull into "", so the template id strings of a loaded object are
				// never null.
				instance.YtTemplateId = row["YtTemplateId"].ToString();//td 平台模板编号
				instance.WxTemplateId = row["WxTemplateId"].ToString();//td 微信模板编号
				instance.IsEnable = (Boolean)row["IsEnable"]; //td 是否启用
				// Only this column is checked for DBNull. A DBNull leaves Sys4CreateTimeUTC at
				// DateTime.MinValue instead of failing the row.
				if (row["Sys4CreateTimeUTC"] != DBNull.Value) instance.Sys4CreateTimeUTC = (DateTime)row["Sys4CreateTimeUTC"]; //td 创建时间（UTC）
				// Unlike the UTC creation time above, a DBNull here throws and the whole row comes
				// back as null.
				instance.Sys4LastUpdateTimeUTC = (DateTime)row["Sys4LastUpdateTimeUTC"]; //td 最后更新时间（UTC）
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"]; //td 创建时间
				// Sys4Version must be stored as a 64-bit value and Sys4EditVersion as a 32-bit
				// value for these unboxing casts to succeed.
				instance.Sys4Version = (Int64)row["Sys4Version"]; //td 版本号
				instance.Sys4EditVersion = (Int32)row["Sys4EditVersion"]; //td 编辑版本号(>=1小于0均视为NEW)
				return instance;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting.AE_GetModelInstance");
				// The error is logged under this method's name, and the caller sees only null.
				return null;
			}
        }
        
        public static ArrayList AE_GetModelInstance(System.Data.DataTable table)
        {
            try
			{
                ArrayList instances = new ArrayList();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Null results are filtered out, so the returned list can be shorter than
                    // table.Rows.
                    if (AE_GetModelInstance(row) is NBSAppConfig4QYWXEnterpriseTemplateSetting item) instances.Add(item);
                }
                return instances;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting.AE_GetModelInstance(DataTable table)");
				// A null table throws when Rows is read and ends here, returning null rather than
				// an empty list.
				return null;
			}
        }
        
        public static IList<NBSAppConfig4QYWXEnterpriseTemplateSetting> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
			{
                IList<NBSAppConfig4QYWXEnterpriseTemplateSetting> instances = new List<NBSAppConfig4QYWXEnterpriseTemplateSetting>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Filters out null rows the same way, but returns a typed list.
                    if (AE_GetModelInstance(row) is NBSAppConfig4QYWXEnterpriseTemplateSetting item) instances.Add(item);
                }
                return instances;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting.AE_GetModelInstanceIList");
				return null;
			}
        }
        
        ///<summary>
        ///获取对象表示插入记录的Insert语句(字段不能多余15个)
		///</summary>
        public override String AE_GetInsertSqlString()
        {
            return "INSERT INTO [NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting] ([Id],[Code],[TemplateDefinedCode],[YtTemplateId],[WxTemplateId],[IsEnable],[Sys4CreateTimeUTC],[Sys4LastUpdateTimeUTC],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@TemplateDefinedCode,@YtTemplateId,@WxTemplateId,@IsEnable,@Sys4CreateTimeUTC,@Sys4LastUpdateTimeUTC,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        
        ///<summary>
        ///获取插入记录Insert语句的参数数组(字段不能多余15个)
		///</summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
        	// Eleven entries, in the same order as the column list of AE_GetInsertSqlString.
        	SqlParameter[] parameters = new SqlParameter[11];
            parameters[0]  = new SqlParameter("Id", mId);
            parameters[1]  = new SqlParameter("Code", mCode);
            parameters[2]  = new SqlParameter("TemplateDefinedCode", mTemplateDefinedCode);
            parameters[3]  = new SqlParameter("YtTemplateId", mYtTemplateId);
            parameters[4]  = new SqlParameter("WxTemplateId", mWxTemplateId);
            parameters[5]  = new SqlParameter("IsEnable", mIsEnable);
            // For a row loaded with a DBNull UTC creation time, the value sent back is
            // DateTime.MinValue, not DBNull.
            parameters[6]  = new SqlParameter("Sys4CreateTimeUTC", mSys4CreateTimeUTC);
            parameters[7]  = new SqlParameter("Sys4LastUpdateTimeUTC", mSys4LastUpdateTimeUTC);
            parameters[8]  = new SqlParameter("Sys4CreateTime", mSys4CreateTime);
            parameters[9]  = new SqlParameter("Sys4Version", mSys4Version);
            parameters[10]  = new SqlParameter("Sys4EditVersion", mSys4EditVersion);
            return parameters;
        }

        ///<summary>
        ///获取对象表示删除本记录的Delete语句(包含参数)
		///</summary>
        public override String AE_GetDeleteSqlString()
        {
        	// Produces "Delete From [...] Where [Id]=@PK_Id", which is bound through
        	// AE_GetPrimaryKeySqlParameters.
        	String sSqlString = String.Format("Delete From [NBS_NBSAppConfig4QYWXEnterpriseTemplateSetting] Where {0}", AE_GetPrimaryKeySqlString());
            return sSqlString;
        }

        ///<summary>
        ///获取对象表示删除本记录的Delete语句的参数数组(包含主键参数)
		///</summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
        	SqlParameter[] parameters = new SqlParameter[1];
            // Binds the current inherited Id to @PK_Id, the only column in the key condition.
            parameters[0]  = new SqlParameter("PK_Id", mId);
            return parameters;
        }
        
        ///<summary>
        ///获取对象表示删除主键的主键SqlString语句(包含参数)
		///</summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
		
		#endregion



    }
    
}
