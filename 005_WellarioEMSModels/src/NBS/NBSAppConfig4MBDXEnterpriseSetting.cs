/*
 * Maps one row of the NBS_NBSAppConfig4MBDXEnterpriseSetting table, holding a code and an SMS
 * signature name, to and from SQL Server commands. The AE_GetModelInstance overloads build objects
 * from a DataRow or a whole DataTable. The AE_Get*Sql* overrides supply the INSERT and DELETE
 * text, each with a parameter array whose names match the text's placeholders. Id and the Sys4
 * creation time and version values are inherited members, read and written here alongside the
 * class's own two columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.NBS
{
    ///<summary>
    ///模板短信之企业配置(NBS_NBSAppConfig4MBDXEnterpriseSetting)
    ///</summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models",  TableName = "NBS_NBSAppConfig4MBDXEnterpriseSetting",TableDescription = "模板短信之企业配置")]
    public class NBSAppConfig4MBDXEnterpriseSetting : EMSModelEditable
    {
        /// <summary>
        /// Starts as "000000", so a new record has a non-empty code before anything is assigned.
        /// Rows read from the database overwrite it.
        /// </summary>
        private String mCode = "000000";
        /// <summary>
        /// Starts as an empty string rather than null, so the insert parameter carries "" until a
        /// signature is set.
        /// </summary>
        private String mSMSSignName = string.Empty;
        
    	#region 属性方法
    	
		/// <summary>
 		/// 编号
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "编号")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

		/// <summary>
 		/// 短信签名
 		/// </summary>
 		[ModelPropertyCommon(ChinaName = "短信签名")]
		[ModelPropertyData(DefaultValue = "", IsAllowNull = true, DataLength = 100)]
		public String SMSSignName
        {
            get { return mSMSSignName; }
            set { mSMSSignName = value; }
        }
		
		
		

        #endregion
		
		#region 构造函数
		
		/// <summary>
        /// 构造函数
        /// </summary>
        public NBSAppConfig4MBDXEnterpriseSetting()
        {
        }
              
		#endregion

		#region AE 接口方法

		///<summary>
		///获取整个对象的SELECT查询字段（需使用完整的SELECT语句）(不能改变列的顺序，不能为Null)
		///</summary>
        public static NBSAppConfig4MBDXEnterpriseSetting AE_GetModelInstance(System.Data.DataRow row)
        {
            try
			{
				NBSAppConfig4MBDXEnterpriseSetting instance = new NBSAppConfig4MBDXEnterpriseSetting();
				// Marks the object as already stored rather than freshly created. This is set
				// before any column is read.
				instance.IsNew = false;
			
			
				// The Id text must parse as a GUID. A malformed value, or DBNull (which turns into
				// empty text), throws, and the whole row comes back as null.
				instance.Id = new System.Guid(row["Id"].ToString());
				instance.Code = row["Code"].ToString();//td 编号
				instance.SMSSignName = row["SMSSignName"].ToString();//td 短信签名
				// These unboxing casts need the exact stored type. DBNull throws
				// InvalidCastException, which ends in the catch below returning null.
				instance.Sys4CreateTime = (DateTime)row["Sys4CreateTime"]; //td 创建时间
				instance.Sys4Version = (Int64)row["Sys4Version"]; //td 版本号
				instance.Sys4EditVersion = (Int32)row["Sys4EditVersion"]; //td 编辑版本号(>=1小于0均视为NEW)
				return instance;
			}
			catch(Exception error)
			{
				// The error is logged under this method's name, and the caller sees only the null
				// result.
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4MBDXEnterpriseSetting.AE_GetModelInstance");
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
                    // The type pattern drops rows for which the single-row overload returned null.
                    // One bad row is therefore logged and skipped while the rest still load: three
                    // rows with one malformed Id give two objects.
                    if (AE_GetModelInstance(row) is NBSAppConfig4MBDXEnterpriseSetting item) instances.Add(item);
                }
                return instances;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4MBDXEnterpriseSetting.AE_GetModelInstance(DataTable table)");
				// Reached when the table itself is null, because reading its Rows throws. The
				// caller then gets null, not an empty list.
				return null;
			}
        }
        
        public static IList<NBSAppConfig4MBDXEnterpriseSetting> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
			{
                IList<NBSAppConfig4MBDXEnterpriseSetting> instances = new List<NBSAppConfig4MBDXEnterpriseSetting>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    // Filters out null rows the same way as the ArrayList overload, but returns a
                    // typed list.
                    if (AE_GetModelInstance(row) is NBSAppConfig4MBDXEnterpriseSetting item) instances.Add(item);
                }
                return instances;
			}
			catch(Exception error)
			{
				Dalsalia.GTException.ExceptionHelper.RecordException(error,"NBS_NBSAppConfig4MBDXEnterpriseSetting.AE_GetModelInstanceIList");
				return null;
			}
        }
        
        ///<summary>
        ///获取对象表示插入记录的Insert语句(字段不能多余15个)
		///</summary>
        public override String AE_GetInsertSqlString()
        {
            return "INSERT INTO [NBS_NBSAppConfig4MBDXEnterpriseSetting] ([Id],[Code],[SMSSignName],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@SMSSignName,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }
        
        ///<summary>
        ///获取插入记录Insert语句的参数数组(字段不能多余15个)
		///</summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
        	// Six slots, one for each column of the INSERT text. The index order follows that
        	// column order.
        	SqlParameter[] parameters = new SqlParameter[6];
            parameters[0]  = new SqlParameter("Id", mId);
            parameters[1]  = new SqlParameter("Code", mCode);
            parameters[2]  = new SqlParameter("SMSSignName", mSMSSignName);
            parameters[3]  = new SqlParameter("Sys4CreateTime", mSys4CreateTime);
            parameters[4]  = new SqlParameter("Sys4Version", mSys4Version);
            parameters[5]  = new SqlParameter("Sys4EditVersion", mSys4EditVersion);
            return parameters;
        }

        ///<summary>
        ///获取对象表示删除本记录的Delete语句(包含参数)
		///</summary>
        public override String AE_GetDeleteSqlString()
        {
        	// Reuses AE_GetPrimaryKeySqlString, so the DELETE always uses the same @PK_Id
        	// placeholder that AE_GetPrimaryKeySqlParameters binds.
        	String sSqlString = String.Format("Delete From [NBS_NBSAppConfig4MBDXEnterpriseSetting] Where {0}", AE_GetPrimaryKeySqlString());
            return sSqlString;
        }

        ///<summary>
        ///获取对象表示删除本记录的Delete语句的参数数组(包含主键参数)
		///</summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
        	SqlParameter[] parameters = new SqlParameter[1];
            // Binds the current inherited Id to @PK_Id, the only key column in the delete
            // condition.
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
