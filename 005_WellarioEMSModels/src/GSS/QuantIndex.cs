/*
 * Represents one quantitative index as a model that maps to the GSS_QuantIndex table through the
 * attributes on the class and its properties. Each property wraps a private field, and those
 * fields feed both the row-loading factories and the SQL parameter builders. AE_GetModelInstance
 * turns a DataRow into an instance marked as not new, and the table overloads call it row by row,
 * skipping rows that fail. The insert, delete and primary-key overrides return the SQL text
 * together with parameter arrays whose names must match the placeholders in that text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 量化指数
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = @"GSS_QuantIndex", TableDescription = "量化指数")]
    public class QuantIndex : EMSModelEditable
    {
	    #region 指数编号
        /// <summary>
        /// Starts as an empty string rather than null, so insert parameters carry a value even if
        /// Code is never set.
        /// </summary>
        private string mCode = string.Empty;
        /// <summary>
        /// 指数编号
        /// </summary>
		[ModelPropertyCommon(ChinaName="指数编号")]
		[ModelPropertyData(IsAllowNull = false)]
		public string Code { get { return mCode; } set { mCode = value; } }
        #endregion    
        
        #region 指数分类
        /// <summary>
        /// Holds a code that the attributes tie to BDC_BilayerSub under the spec code
        /// QuantIndexStyles; the delete-check attribute carries the message shown when such a
        /// record is still referenced.
        /// </summary>
        private string mStyleSpecCode = string.Empty;
        /// <summary>
        /// 指数分类
        /// </summary>
		[ModelPropertyCommon(ChinaName="指数分类")]
	    [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", CheckConditions = " ", Reason4NotAllowedDelete = "尚有量化指数引用当前配置数据，不可删除。")]
        [EMSModelEditControl4YTCmbBilayers(SpecCode = "QuantIndexStyles")]
		public string StyleSpecCode { get { return mStyleSpecCode; } set { mStyleSpecCode = value; } }
        #endregion
        
		#region 指数名称
        /// <summary>
        /// The attribute declares a data length of 20, and Name4Short declares 10, so longer values
        /// may not fit the column.
        /// </summary>
        private string mName = string.Empty;
        /// <summary>
        /// 指数名称
        /// </summary>
		[ModelPropertyCommon(ChinaName="指数名称")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 20)]
		public string Name { get { return mName; } set { mName = value; } }
        #endregion
        
		#region 指数简称
        /// <summary>
        /// Doubles as the display text, because ToString returns this field.
        /// </summary>
        private string mName4Short = string.Empty;
        /// <summary>
        /// 指数简称
        /// </summary>
		[ModelPropertyCommon(ChinaName="指数简称")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 10)]
		public string Name4Short { get { return mName4Short; } set { mName4Short = value; } }
        #endregion

		#region 指数说明
        private string mDescription = string.Empty;
        /// <summary>
        /// 指数说明
        /// </summary>
		[ModelPropertyCommon(ChinaName="指数说明")]
		[ModelPropertyData(DefaultValue = "", DataLength = 500)]
		public string Description { get { return mDescription; } set { mDescription = value; } }
        #endregion

		#region 显示顺序
        /// <summary>
        /// Kept as int here, although the row factory reads the column as short and widens it.
        /// </summary>
        private int mInnerOrder = 0;
        /// <summary>
        /// 显示顺序
        /// </summary>
		[ModelPropertyCommon(ChinaName="显示顺序")]
	    [ModelPropertyData(DefaultValue = 0)]
		public int InnerOrder { get { return mInnerOrder; } set { mInnerOrder = value; } }
        #endregion

		#region 云端型号
        /// <summary>
        /// Declared with a data length of one character.
        /// </summary>
        private string mNBSAppLevel = string.Empty;
        /// <summary>
        /// 云端型号
        /// </summary>
		[ModelPropertyCommon(ChinaName="云端型号")]
		[ModelPropertyData(DefaultValue = "", DataLength = 1)]
		public string NBSAppLevel { get { return mNBSAppLevel; } set { mNBSAppLevel = value; } }
        #endregion

		#region 版本要求
        private string mVersionConditions = string.Empty;
        /// <summary>
        /// 版本要求
        /// </summary>
		[ModelPropertyCommon(ChinaName="版本要求")]
		[ModelPropertyData(DefaultValue = "", DataLength = 100)]
		public string VersionConditions { get { return mVersionConditions; } set { mVersionConditions = value; } }
        #endregion

		#region 实现算法
        /// <summary>
        /// The property and column keep the spelling Algorihm, and the insert text and row reader
        /// use the same spelling, so all three must change together.
        /// </summary>
        private string mAlgorihm = string.Empty;
        /// <summary>
        /// 实现算法
        /// </summary>
		[ModelPropertyCommon(ChinaName="实现算法")]
		[ModelPropertyData(DefaultValue = "", DataLength = 500)]
		public string Algorihm { get { return mAlgorihm; } set { mAlgorihm = value; } }
        #endregion

		#region 区分时间
        private bool mIsCanDiffByTime = false;
        /// <summary>
        /// 区分时间
        /// </summary>
		[ModelPropertyCommon(ChinaName="区分时间")]
	    [ModelPropertyData(DefaultValue = false)]
		public bool IsCanDiffByTime { get { return mIsCanDiffByTime; } set { mIsCanDiffByTime = value; } }
        #endregion

		#region 区分门店
        private bool mIsCanDiffByShop = false;
        /// <summary>
        /// 区分门店
        /// </summary>
		[ModelPropertyCommon(ChinaName="区分门店")]
	    [ModelPropertyData(DefaultValue = false)]
		public bool IsCanDiffByShop { get { return mIsCanDiffByShop; } set { mIsCanDiffByShop = value; } }
        #endregion

		#region 区分员工
        private bool mIsCanDiffByUser = false;
        /// <summary>
        /// 区分员工
        /// </summary>
		[ModelPropertyCommon(ChinaName="区分员工")]
	    [ModelPropertyData(DefaultValue = false)]
		public bool IsCanDiffByUser { get { return mIsCanDiffByUser; } set { mIsCanDiffByUser = value; } }
        #endregion

		#region 缓存时间
        /// <summary>
        /// A newly constructed instance holds 30, while rows read from the database take whatever
        /// CacheMinutes holds.
        /// </summary>
        private int mCacheMinutes = 30;
        /// <summary>
        /// 缓存时间
        /// </summary>
		[ModelPropertyCommon(ChinaName="缓存时间")]
	    [ModelPropertyData(DefaultValue = 0)]
		public int CacheMinutes { get { return mCacheMinutes; } set { mCacheMinutes = value; } }
        #endregion

		#region Public Method
        /// <summary>
        /// QuantIndex类的构造函数。
        /// </summary>
        public QuantIndex()
        {
        }

        /// <summary>
        /// 获取本实例的字符串信息，用于界面呈现。
        /// </summary>
        /// <returns>字符串</returns>
		public override string ToString()
		{
			// Returns Name4Short rather than Name, so lists that rely on ToString show the short
			// name.
			return Name4Short;
		}  
        #endregion

        #region AE_GetModelInstance
        /// <summary>
        /// 获取模型类的实例（数据表格一般要求具备列：Code, StyleSpecCode, Name, Name4Short, Description, InnerOrder, NBSAppLevel, VersionConditions, Algorihm, IsCanDiffByTime, IsCanDiffByShop, IsCanDiffByUser, CacheMinutes）
        /// </summary>
        /// <param name="row">数据行</param>
        /// <returns>QuantIndex类实例</returns>
        public static QuantIndex AE_GetModelInstance(DataRow row)
        {
            // Any failure while reading the row, such as a missing column or a failed cast, is
            // recorded and turned into a null return instead of being thrown.
            try
            {
                QuantIndex retModel = new QuantIndex();
                // Marks the instance as already stored, as opposed to one built with the
                // constructor.
                retModel.IsNew = false;
                // For the string columns, a DBNull value becomes an empty string through
                // DBNull.ToString instead of failing.
                retModel.Code = row["Code"].ToString();
                retModel.StyleSpecCode = row["StyleSpecCode"].ToString();
                retModel.Name = row["Name"].ToString();
                retModel.Name4Short = row["Name4Short"].ToString();
                retModel.Description = row["Description"].ToString();
                // Reads the column through StoneConvert as a short with 0 as the second argument,
                // then widens the short to int for the property.
                retModel.InnerOrder = DataConvertHelper.StoneConvert<short>(row["InnerOrder"], 0);
                retModel.NBSAppLevel = row["NBSAppLevel"].ToString();
                retModel.VersionConditions = row["VersionConditions"].ToString();
                retModel.Algorihm = row["Algorihm"].ToString();
                // The bool and int columns use direct casts, so a DBNull or differently typed
                // value throws InvalidCastException; the catch then records it and the method
                // returns null.
                retModel.IsCanDiffByTime = (bool)row["IsCanDiffByTime"];
                retModel.IsCanDiffByShop = (bool)row["IsCanDiffByShop"];
                retModel.IsCanDiffByUser = (bool)row["IsCanDiffByUser"];
                retModel.CacheMinutes = (int)row["CacheMinutes"];
                return retModel;
            }
            catch (Exception ex)
            {
                // The recorded context string names the table and method, which helps tell this
                // overload apart from the table overloads in the exception log.
                ExceptionHelper.RecordException(ex, "GSS_QuantIndex.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获取模型类的实例（数据表格一般要求具备列：Code, StyleSpecCode, Name, Name4Short, Description, InnerOrder, NBSAppLevel, VersionConditions, Algorihm, IsCanDiffByTime, IsCanDiffByShop, IsCanDiffByUser, CacheMinutes）
        /// </summary>
        /// <param name="table">数据表格</param>
        /// <returns>ArrayList类实例</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                // Returns an untyped ArrayList; callers must cast each element to QuantIndex.
                System.Collections.ArrayList retList = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The pattern test drops rows whose conversion returned null. For example, a
                    // three-row table with one bad IsCanDiffByShop value yields a two-item list,
                    // and the failure is logged only by the row overload.
                    if (AE_GetModelInstance(row) is QuantIndex item) retList.Add(item);
                }
                // An empty table yields an empty list, not null.
                return retList;
            }
            catch (Exception ex)
            {
                // Reached for errors outside the per-row conversion, such as a null table, so null
                // here means the whole call failed.
                ExceptionHelper.RecordException(ex, "GSS_QuantIndex.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 获取模型类的实例（数据表格一般要求具备列：Code, StyleSpecCode, Name, Name4Short, Description, InnerOrder,  NBSAppLevel,  VersionConditions,  Algorihm,  IsCanDiffByTime,  IsCanDiffByShop,  IsCanDiffByUser,  CacheMinutes）
        /// </summary>
        /// <param name="table">数据表格</param>
        /// <returns>IList&lt;QuantIndex&gt;类实例</returns>
        public static System.Collections.Generic.IList<QuantIndex> AE_GetModelInstanceIList(System.Data.DataTable table)
        {
            try
            {
                // Does the same work as the ArrayList overload but returns a typed list, so
                // callers need no casts.
                System.Collections.Generic.IList<QuantIndex> retList = new System.Collections.Generic.List<QuantIndex>();
                foreach (System.Data.DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is QuantIndex item) retList.Add(item);
                }
                return retList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_QuantIndex.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region for op sql
        /// <summary>
        /// The column list leaves out Id, which appears only in the primary-key clause used by the
        /// delete statement.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Each @ placeholder must match a parameter name from AE_GetInsertSqlParameters.
            string strSqlInsert = @"INSERT INTO [GSS_QuantIndex] ([Code],[StyleSpecCode],[Name],[Name4Short],[Description],[InnerOrder],[NBSAppLevel],[VersionConditions],[Algorihm],[IsCanDiffByTime],[IsCanDiffByShop],[IsCanDiffByUser],[CacheMinutes]) VALUES (@Code,@StyleSpecCode,@Name,@Name4Short,@Description,@InnerOrder,@NBSAppLevel,@VersionConditions,@Algorihm,@IsCanDiffByTime,@IsCanDiffByShop,@IsCanDiffByUser,@CacheMinutes)";
            return strSqlInsert;
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Builds the values from the private fields, not the properties, so any logic added
            // later to a property setter or getter would not reach the insert.
            SqlParameter[] parameters = { 
				new SqlParameter("Code",mCode),
				new SqlParameter("StyleSpecCode",mStyleSpecCode),
				new SqlParameter("Name",mName),
				new SqlParameter("Name4Short",mName4Short),
				new SqlParameter("Description",mDescription),
				new SqlParameter("InnerOrder",mInnerOrder),
				new SqlParameter("NBSAppLevel",mNBSAppLevel),
				new SqlParameter("VersionConditions",mVersionConditions),
				new SqlParameter("Algorihm",mAlgorihm),
				new SqlParameter("IsCanDiffByTime",mIsCanDiffByTime),
				new SqlParameter("IsCanDiffByShop",mIsCanDiffByShop),
				new SqlParameter("IsCanDiffByUser",mIsCanDiffByUser),
				new SqlParameter("CacheMinutes",mCacheMinutes)
  			  };
            return parameters;
        }

        public override string AE_GetDeleteSqlString()
        {
            // Builds the WHERE clause from AE_GetPrimaryKeySqlString, so the statement is only
            // complete when run with AE_GetPrimaryKeySqlParameters.
            string strSqlDelete = string.Format(@"Delete From [GSS_QuantIndex] Where {0}", AE_GetPrimaryKeySqlString());
            return strSqlDelete;
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // mId comes from the base class and supplies the PK_Id value used in the primary-key
            // clause.
            SqlParameter[] parameters = { 
                 new SqlParameter("PK_Id",mId)
             };
            return parameters;
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // The placeholder name PK_Id must match the parameter built in
            // AE_GetPrimaryKeySqlParameters.
            string strSqlPK = @"[Id]=@PK_Id";
            return strSqlPK;
        }

        #endregion
    }
}
