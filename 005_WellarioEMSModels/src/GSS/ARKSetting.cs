/*
 * Maps rows of the GSS_ARKSetting table to objects and back. The row overload of
 * AE_GetModelInstance builds one instance, and the two DataTable overloads call it once per row. A
 * failed load is logged and gives null instead of throwing. The Sql region builds the
 * parameterised insert and the delete-by-key statement. The key is Code rather than the Guid Id,
 * so AE_GetDeleteSqlString has to be executed together with AE_GetPrimaryKeySqlParameters.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using Wellario.EMS.Models;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 实体类。 (属性说明自动提取数据库字段的描述信息)
    ///
    /// 标题：	ARKSetting
    /// </summary>
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_ARKSetting", TableDescription = "Ark设置表"), Serializable]
	[EMSModelClassBuffer(IsBufferedInServer = true, IsBufferedInClient = true)]
	[EMSModelClassOperate(IsAllowedMoreOperate = true, IsRebuildIDWhenInitialize = true, IsNotAllowedDelete = true, IsNotAllowedInsert = true)]
	[EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    public class ARKSetting : Wellario.EMS.Models.EMSModel
    {
        private string mCode = "";
		private string mYTID = "";
		private DateTime mSys4CreateTime;
        #region 属性
        /// <summary>
        /// This is the primary key. The delete clause matches on this value rather than on Id, so
        /// changing Code on a loaded instance makes a later delete target whichever row holds the
        /// new value.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "索引编号"),
		ModelPropertyData(IsPrimaryKey = true, IsAllowNull = false)]
		public string Code
		{
			get { return mCode; }
			set { mCode = value; }
		}
		[ModelPropertyCommon(ChinaName = "YTID，示例公司唯一标识符"),
		ModelPropertyData(IsAllowNull = false)]
		public string YTID
		{
			get { return mYTID; }
			set { mYTID = value; }
		}
		[ModelPropertyCommon(ChinaName = "创建时间"),
		ModelPropertyData(IsAllowNull = false)]
		public DateTime Sys4CreateTime
		{
			get { return mSys4CreateTime; }
			set { mSys4CreateTime = value; }
		}
		#endregion 属性
		

        #region 基础函数
        /// <summary>
        /// 创建实体类。
        /// </summary>
        public ARKSetting()
        {
        }

        #endregion

        #region 静态函数
      
        /// <summary>
        /// Builds an instance that is flagged as already stored. Text columns go through ToString,
        /// so a NULL Code or YTID loads as an empty string. If Id is not Guid text or
        /// Sys4CreateTime is not a DateTime, the exception is logged and null is returned.
        /// </summary>
        public static ARKSetting AE_GetModelInstance(DataRow row)
        {
            try
            {
                ARKSetting model = new ARKSetting();

				model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());	
				model.Code = row["Code"].ToString();	
				model.YTID = row["YTID"].ToString();	
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ARKSetting.AE_GetModelInstance");
                return null;
            }
        }

        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // Rows whose conversion returned null are skipped, so the list can be shorter
                    // than table.Rows. An empty table gives an empty list, while a null table
                    // falls into the catch and returns null.
                    if (AE_GetModelInstance(row) is ARKSetting item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ARKSetting.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static IList<ARKSetting> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ARKSetting> list = new List<ARKSetting>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ARKSetting item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_ARKSetting.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
		
		#region Sql
		public override string AE_GetInsertSqlString()
		{
			// Each @name here must match, one for one, a parameter name in
			// AE_GetInsertSqlParameters. Adding a column means editing this string, that array and
			// the row loader.
			return "INSERT INTO [GSS_ARKSetting] ([Id],[Code],[YTID],[Sys4CreateTime]) VALUES (@Id,@Code,@YTID,@Sys4CreateTime)";
		}
        
		public override SqlParameter[] AE_GetInsertSqlParameters()
        {
			return new SqlParameter[] {
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("YTID", mYTID),
				new SqlParameter("Sys4CreateTime", mSys4CreateTime)
			};
        }

		public override string AE_GetDeleteSqlString()
		{
			// With the key clause filled in, this becomes "Delete From [GSS_ARKSetting] Where
			// [Code]=@PK_Code", so it needs the PK_Code parameter.
			return string.Format("Delete From [GSS_ARKSetting] Where {0}", this.AE_GetPrimaryKeySqlString());            
		}
                
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
			return new SqlParameter[] {
				new SqlParameter("PK_Code", mCode)
			};
        }

 		public override string AE_GetPrimaryKeySqlString()
		{
			return "[Code]=@PK_Code";
		}        
		#endregion
    }
}
