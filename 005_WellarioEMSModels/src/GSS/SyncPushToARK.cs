/*
 * Stores one queued ARK sync instruction as a row of GSS_SyncPushToARK: an action name, twenty
 * string parameters and two flags. Code is a database identity column, so the insert statement
 * leaves it out and the database assigns it. Instances read back through the row overload of
 * AE_GetModelInstance carry that number. The delete statement matches on Code, so it hits the
 * intended row only when the instance was loaded from a row after the insert. The DataTable
 * overloads run the row loader on each row and keep the successful results.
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
    /// 标题：	SyncPushToARK
    /// </summary>
	[ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_SyncPushToARK", TableDescription = "ARK同步指令表"), Serializable]
	[EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    public class SyncPushToARK : EMSModelEditable
    {
        /// <summary>
        /// Starts at 0. In this class, only AE_GetModelInstance sets it, from the identity value in
        /// the row. Nothing here updates it after an insert.
        /// </summary>
        private long mCode = 0;		
		private string mAction = string.Empty;		
		/// <summary>
		/// This is the first of twenty string slots. Each slot loads as an empty string when its
		/// column is NULL, because the loader calls ToString on the DBNull value.
		/// </summary>
		private string mParameter1 = string.Empty;		
		private string mParameter2 = string.Empty;		
		private string mParameter3 = string.Empty;		
		private string mParameter4 = string.Empty;		
		private string mParameter5 = string.Empty;		
		private string mParameter6 = string.Empty;		
		private string mParameter7 = string.Empty;		
		private string mParameter8 = string.Empty;		
		private string mParameter9 = string.Empty;		
		private string mParameter10 = string.Empty;		
		private string mParameter11 = string.Empty;		
		private string mParameter12 = string.Empty;		
		private string mParameter13 = string.Empty;		
		private string mParameter14 = string.Empty;		
		private string mParameter15 = string.Empty;		
		private string mParameter16 = string.Empty;		
		private string mParameter17 = string.Empty;		
		private string mParameter18 = string.Empty;		
		private string mParameter19 = string.Empty;		
		private string mParameter20 = string.Empty;		
		/// <summary>
		/// Defaults to true for a newly created instruction. The loader overwrites it from the row.
		/// </summary>
		private bool mIsMustSucceed = true;		
		/// <summary>
		/// Defaults to false. Like IsMustSucceed, it is read with an unboxing cast, so a NULL
		/// column makes the row fail to load.
		/// </summary>
		private bool mIsExecuting = false;
        #region 属性
        /// <summary>
        /// IsIDENTITY marks a database-generated key. It is missing from the insert column list but
        /// is the only column in the delete clause.
        /// </summary>
        [ModelPropertyCommon(ChinaName = "指令编号"),
		ModelPropertyData(DefaultValue = 0, IsPrimaryKey = true, IsIDENTITY = true)]
		public long Code
		{
			get { return mCode; }
			set { mCode = value; }
		}
		[ModelPropertyCommon(ChinaName = "动作名称"),
		ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
		public string Action
		{
			get { return mAction; }
			set { mAction = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数1"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter1
		{
			get { return mParameter1; }
			set { mParameter1 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数2"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter2
		{
			get { return mParameter2; }
			set { mParameter2 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数3"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter3
		{
			get { return mParameter3; }
			set { mParameter3 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数4"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter4
		{
			get { return mParameter4; }
			set { mParameter4 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数5"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter5
		{
			get { return mParameter5; }
			set { mParameter5 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数6"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter6
		{
			get { return mParameter6; }
			set { mParameter6 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数7"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter7
		{
			get { return mParameter7; }
			set { mParameter7 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数8"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter8
		{
			get { return mParameter8; }
			set { mParameter8 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数9"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter9
		{
			get { return mParameter9; }
			set { mParameter9 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数10"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter10
		{
			get { return mParameter10; }
			set { mParameter10 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数11"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter11
		{
			get { return mParameter11; }
			set { mParameter11 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数12"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter12
		{
			get { return mParameter12; }
			set { mParameter12 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数13"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter13
		{
			get { return mParameter13; }
			set { mParameter13 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数14"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter14
		{
			get { return mParameter14; }
			set { mParameter14 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数15"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter15
		{
			get { return mParameter15; }
			set { mParameter15 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数16"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter16
		{
			get { return mParameter16; }
			set { mParameter16 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数17"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter17
		{
			get { return mParameter17; }
			set { mParameter17 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数18"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter18
		{
			get { return mParameter18; }
			set { mParameter18 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数19"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter19
		{
			get { return mParameter19; }
			set { mParameter19 = value; }
		}
		[ModelPropertyCommon(ChinaName = "参数20"),
		ModelPropertyData(DefaultValue = "")]
		public string Parameter20
		{
			get { return mParameter20; }
			set { mParameter20 = value; }
		}
		[ModelPropertyCommon(ChinaName = "是否必须同步成功"),
		ModelPropertyData(DefaultValue = true)]
		public bool IsMustSucceed
		{
			get { return mIsMustSucceed; }
			set { mIsMustSucceed = value; }
		}
		[ModelPropertyCommon(ChinaName = "正在执行"),
		ModelPropertyData(DefaultValue = false)]
		public bool IsExecuting
		{
			get { return mIsExecuting; }
			set { mIsExecuting = value; }
		}
		#endregion 属性
		

        #region 基础函数
        /// <summary>
        /// 创建实体类。
        /// </summary>
        public SyncPushToARK()
        {
        }

        #endregion

        #region 静态函数
      
        /// <summary>
        /// Reads every column back. Id must be Guid text, and the two flags, Sys4EditVersion,
        /// Sys4CreateTime and Sys4Version must be non-NULL values of the cast types. Any failure is
        /// logged and null is returned.
        /// </summary>
        public static SyncPushToARK AE_GetModelInstance(DataRow row)
        {
            try
            {
                SyncPushToARK model = new SyncPushToARK();

				model.IsNew = false;
                model.Id = new Guid(row["Id"].ToString());	
				// The (long) cast only unboxes an Int64. For example, a bigint Code of 42 gives
				// 42L, but the same value in an int column throws InvalidCastException, and the
				// table overloads then skip the row.
				model.Code = (long)row["Code"];	
				model.Action = row["Action"].ToString();	
				model.Parameter1 = row["Parameter1"].ToString();	
				model.Parameter2 = row["Parameter2"].ToString();	
				model.Parameter3 = row["Parameter3"].ToString();	
				model.Parameter4 = row["Parameter4"].ToString();	
				model.Parameter5 = row["Parameter5"].ToString();	
				model.Parameter6 = row["Parameter6"].ToString();	
				model.Parameter7 = row["Parameter7"].ToString();	
				model.Parameter8 = row["Parameter8"].ToString();	
				model.Parameter9 = row["Parameter9"].ToString();	
				model.Parameter10 = row["Parameter10"].ToString();	
				model.Parameter11 = row["Parameter11"].ToString();	
				model.Parameter12 = row["Parameter12"].ToString();	
				model.Parameter13 = row["Parameter13"].ToString();	
				model.Parameter14 = row["Parameter14"].ToString();	
				model.Parameter15 = row["Parameter15"].ToString();	
				model.Parameter16 = row["Parameter16"].ToString();	
				model.Parameter17 = row["Parameter17"].ToString();	
				model.Parameter18 = row["Parameter18"].ToString();	
				model.Parameter19 = row["Parameter19"].ToString();	
				model.Parameter20 = row["Parameter20"].ToString();	
				model.IsMustSucceed = (bool)row["IsMustSucceed"];	
				model.IsExecuting = (bool)row["IsExecuting"];
				// Sys4EditVersion must arrive as int and Sys4Version, below, as long. Each cast
				// accepts only its exact boxed type.
				model.Sys4EditVersion = (int)row["Sys4EditVersion"];
				model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];				
				model.Sys4Version = (long)row["Sys4Version"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_SyncPushToARK.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Returns an untyped ArrayList. AE_GetModelInstanceIList applies the same filtering and
        /// returns a typed list. Zero rows give an empty list, and a null table is caught and
        /// yields null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The pattern test drops the null results of failed rows and gives a typed
                    // variable to add.
                    if (AE_GetModelInstance(row) is SyncPushToARK item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_SyncPushToARK.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static IList<SyncPushToARK> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<SyncPushToARK> list = new List<SyncPushToARK>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SyncPushToARK item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_SyncPushToARK.AE_GetModelInstanceIList");
                // Only an error outside the per-row loader, such as a null table, reaches this
                // catch. Row failures are already handled by AE_GetModelInstance.
                return null;
            }
        }

        #endregion
		
		#region Sql
		public override string AE_GetInsertSqlString()
		{
			// Lists twenty-seven columns and leaves out Code because the database generates it.
			// Each @name needs a same-named entry in AE_GetInsertSqlParameters. For example,
			// adding a Parameter21 column needs a field, a property, a line in the loader, a name
			// here and a parameter there.
			return "INSERT INTO [GSS_SyncPushToARK] ([Id],[Action],[Parameter1],[Parameter2],[Parameter3],[Parameter4],[Parameter5],[Parameter6],[Parameter7],[Parameter8],[Parameter9],[Parameter10],[Parameter11],[Parameter12],[Parameter13],[Parameter14],[Parameter15],[Parameter16],[Parameter17],[Parameter18],[Parameter19],[Parameter20],[IsMustSucceed],[IsExecuting],[Sys4EditVersion],[Sys4CreateTime],[Sys4Version]) VALUES (@Id,@Action,@Parameter1,@Parameter2,@Parameter3,@Parameter4,@Parameter5,@Parameter6,@Parameter7,@Parameter8,@Parameter9,@Parameter10,@Parameter11,@Parameter12,@Parameter13,@Parameter14,@Parameter15,@Parameter16,@Parameter17,@Parameter18,@Parameter19,@Parameter20,@IsMustSucceed,@IsExecuting,@Sys4EditVersion,@Sys4CreateTime,@Sys4Version)";
		}
        
		public override SqlParameter[] AE_GetInsertSqlParameters()
        {
			// Holds twenty-seven parameters, one per placeholder in AE_GetInsertSqlString. The
			// string fields start as empty strings, so parameter slots that were never set are
			// written as empty text.
			return new SqlParameter[] {
				new SqlParameter("Id", mId),
				new SqlParameter("Action", mAction),
				new SqlParameter("Parameter1", mParameter1),
				new SqlParameter("Parameter2", mParameter2),
				new SqlParameter("Parameter3", mParameter3),
				new SqlParameter("Parameter4", mParameter4),
				new SqlParameter("Parameter5", mParameter5),
				new SqlParameter("Parameter6", mParameter6),
				new SqlParameter("Parameter7", mParameter7),
				new SqlParameter("Parameter8", mParameter8),
				new SqlParameter("Parameter9", mParameter9),
				new SqlParameter("Parameter10", mParameter10),
				new SqlParameter("Parameter11", mParameter11),
				new SqlParameter("Parameter12", mParameter12),
				new SqlParameter("Parameter13", mParameter13),
				new SqlParameter("Parameter14", mParameter14),
				new SqlParameter("Parameter15", mParameter15),
				new SqlParameter("Parameter16", mParameter16),
				new SqlParameter("Parameter17", mParameter17),
				new SqlParameter("Parameter18", mParameter18),
				new SqlParameter("Parameter19", mParameter19),
				new SqlParameter("Parameter20", mParameter20),
				new SqlParameter("IsMustSucceed", mIsMustSucceed),
				new SqlParameter("IsExecuting", mIsExecuting),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion),
				new SqlParameter("Sys4CreateTime", mSys4CreateTime),
				new SqlParameter("Sys4Version", mSys4Version)
			};
        }

		public override string AE_GetDeleteSqlString()
		{
			// Expands to "Delete From [GSS_SyncPushToARK] Where [Code]=@PK_Code" and has to be
			// executed with the PK_Code parameter.
			return string.Format("Delete From [GSS_SyncPushToARK] Where {0}", this.AE_GetPrimaryKeySqlString());            
		}
                
		public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
			// Passes the current Code. On an instance that was inserted but never reloaded, this
			// is still 0, so the delete matches only a row whose Code is 0.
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
