/*
 * Maps one marketing activity row in the SMM_MarketingActivity table to an object and back, with
 * the shared fields such as Id, Title, ShopCode and the version numbers inherited from Proceeding.
 * Reading starts at AE_GetModelInstance, which copies each column of a DataRow into a new
 * instance. Its DataTable overloads collect those per-row results into a list. Writing uses the
 * SQL Server overrides: the insert statement and its parameter array must name the same columns.
 * The delete statement embeds the primary-key condition, whose placeholder
 * AE_GetPrimaryKeySqlParameters fills. The constructor supplies defaults for a new activity, and
 * the attributes carry table, column, editor and sync settings for code that reads them.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;





using Dalsalia.Data;
using Dalsalia.Data.Models;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SMM
{
	/// <summary>
	/// 市场活动(将面向客户的市场营销活动全生命周期记录于此）
	///
	/// 业务管理EntityModels
	/// 市场管理
	/// </summary>

    [Serializable()]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true, IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true, IsMustPushToShare = true, PushToShareExtendConditions = "(ShopCode=100)")]
    [Dalsalia.Data.Attributes.ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "SMM_MarketingActivity", TableDescription = "市场活动")]
    public class MarketingActivity : Proceeding
    {
        #region 构造方法

        /// <summary>
        /// Sets defaults for a new activity; AE_GetModelInstance overwrites every one of them from
        /// the stored row. Code takes the four-digit year, month, day and 24-hour hour of the local
        /// time, so two activities created within the same hour start with the same code.
        /// </summary>
        public MarketingActivity()
        {
            // 初始化必要属性
            Code = DateTime.Now.ToString("yyyyMMddHH");
            // Each DateTime.Now is read separately, so Code, StartTime and EndTime can come from
            // slightly different instants.
            StartTime = DateTime.Now;
            // EndTime is 30 days after its own reading of the clock; nothing here checks that
            // EndTime stays later than StartTime after later edits.
            EndTime = DateTime.Now.AddDays(30);
            // New activities start shared and unlocked, and both flags are written to the table as
            // they stand.
            IsShare = true;
            IsLocked = false;
        }

        #endregion

        #region 编号

        /// <summary>
        /// Read directly by AE_GetInsertSqlParameters; the attributes forbid editing the code on
        /// update and set a column length of 100, but the setter itself accepts any string.
        /// </summary>
        private string mCode = string.Empty;
        /// <summary>
        /// 编号
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "活动编号")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = true, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyEditControl(ALL_IsNotAllowEditWhenUpdate = true)]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_2_WhenJoin = true)]
        [EMSModelEditControl4DXTextEdit4Code]
        public string Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        #endregion

        #region 开始时间

        /// <summary>
        /// Has no initializer, so a DateTime default would remain here if the constructor did not
        /// assign it.
        /// </summary>
        private DateTime mStartTime;
        /// <summary>
        /// 开始时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "开始时间")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4DateTime]
        public DateTime StartTime
        {
            get { return this.mStartTime; }
            set { this.mStartTime = value; }
        }

        #endregion

        #region 结束时间

        private DateTime mEndTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "结束时间")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(IsAllowNull = false)]
        [EMSModelEditControl4DXTextEdit4DateTime]
        public DateTime EndTime
        {
            get { return this.mEndTime; }
            set { this.mEndTime = value; }
        }

        #endregion

        #region 预算金额

        /// <summary>
        /// The initializer and the DefaultValue attribute both give zero; the editor attribute asks
        /// for two decimal places, but the setter stores the decimal unrounded.
        /// </summary>
        private decimal mBudget = 0.00m;
        /// <summary>
        /// 预算金额
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "预算金额")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = 0.0)]
        [EMSModelEditControl4DXTextEdit4Figure(Precision = 2)]
        public decimal Budget
        {
            get { return this.mBudget; }
            set { this.mBudget = value; }
        }

        #endregion

        #region 受众数量

        /// <summary>
        /// The setter accepts any int, negatives included; the minimum of 0 is stated only in the
        /// editor attribute.
        /// </summary>
        private int mTargetCustomerNumber = 0;
        /// <summary>
        /// 受众数量
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "受众数量")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = 0)]
        [EMSModelPropertyEditControl(Server_IsValidate4CheckRed = true)]
        [EMSModelEditControl4DXTextEdit4Int(MinValue = 0)]
        public int TargetCustomerNumber
        {
            get { return this.mTargetCustomerNumber; }
            set { this.mTargetCustomerNumber = value; }
        }

        #endregion

        #region 目标说明

        /// <summary>
        /// The length of 2000 comes from the column attribute only; this setter and the two
        /// description setters below store longer text unchanged.
        /// </summary>
        private string mDescription4Target = string.Empty;
        /// <summary>
        /// 目标说明
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "目标说明")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", DataLength = 2000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description4Target
        {
            get { return this.mDescription4Target; }
            set { this.mDescription4Target = value; }
        }

        #endregion

        #region 执行说明

        private string mDescription4Execute = string.Empty;
        /// <summary>
        /// 执行说明
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "执行说明")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", DataLength = 2000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description4Execute
        {
            get { return this.mDescription4Execute; }
            set { this.mDescription4Execute = value; }
        }

        #endregion

        #region 效果说明

        private string mDescription4Fruit = string.Empty;
        /// <summary>
        /// 效果说明
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommonAttribute(ChinaName = "效果说明")]
        [Dalsalia.Data.Attributes.ModelPropertyDataAttribute(DefaultValue = "", DataLength = 2000)]
        [EMSModelEditControl4DXMemoEdit]
        public string Description4Fruit
        {
            get { return this.mDescription4Fruit; }
            set { this.mDescription4Fruit = value; }
        }

        #endregion

        #region String.Format(@"/业务其他/市场活动/{0}/{1}"

        /// <summary>
        /// 返回 String.Format(@"/业务其他/市场活动/{0}/{1}",this.Sys4CreateTime.ToString("yyyy-MM"),this.Id.ToString());
        /// </summary>
        public override string OnBuildEPAFileRootPath()
        {
            // Activities created in the same month share one folder, and each gets its own
            // subfolder named by its Id in the hyphenated Guid form, giving
            // /业务其他/市场活动/yyyy-MM/<Id>.
            return String.Format(@"/业务其他/市场活动/{0}/{1}", this.Sys4CreateTime.ToString("yyyy-MM"), this.Id.ToString());
        }

        #endregion

        #region this.UserFocusItemTilte

        /// <summary>
        /// 返回关注项标题
        /// </summary>
        public override string OnBuildUserFocusItemTilte()
        {
            // A Title of 春季促销 yields [市场活动]春季促销; a null Title leaves just the bracketed prefix.
            return String.Format("[{0}]{1}","市场活动",this.Title);
        }

        #endregion

        #region 回调函数

        /// <summary>
        /// 返回当前应用实体的实体
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static MarketingActivity AE_GetModelInstance(DataRow row)
        {
            try
            {
                // A fresh instance runs the constructor, so its defaults exist briefly and are all
                // replaced below.
                MarketingActivity m = new MarketingActivity();
                // IsNew is set false for every instance built from a row.
                m.IsNew = false;
                // The Id column is parsed from its string form; a malformed value throws here, and
                // through the catch below the whole row yields null.
                m.Id = new Guid(row["Id"].ToString());
                m.Code = row["Code"].ToString();
                m.Title = row["Title"].ToString();
                m.Tag = row["Tag"].ToString();
                m.Description = row["Description"].ToString();
                m.Colour = row["Colour"].ToString();
                // Direct casts need the column to hold exactly that CLR type; a DBNull or another
                // numeric type, such as a bigint in TargetCustomerNumber, throws
                // InvalidCastException and the row yields null.
                m.StartTime = (DateTime)row["StartTime"];
                m.EndTime = (DateTime)row["EndTime"];
                m.Budget = (decimal)row["Budget"];
                m.TargetCustomerNumber = (int)row["TargetCustomerNumber"];
                m.Description4Target = row["Description4Target"].ToString();
                m.Description4Execute = row["Description4Execute"].ToString();
                m.Description4Fruit = row["Description4Fruit"].ToString();
                m.ChargeUserCode = row["ChargeUserCode"].ToString();
                m.Acc4ChargeUserName = row["Acc4ChargeUserName"].ToString();
                m.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                m.Sys4Version = (Int64)row["Sys4Version"];
                // ShopCode alone goes through DataConvertHelper.StoneConvert, with 0 passed as the
                // fallback argument, instead of a direct cast.
                m.ShopCode = DataConvertHelper.StoneConvert<Int32>(row["ShopCode"], 0);
                m.IsShare = (Boolean)row["IsShare"];
                m.IsLocked = (Boolean)row["IsLocked"];
                m.EPAFileRootPath = row["EPAFileRootPath"].ToString();
                m.Sys4CreateUserCode = row["Sys4CreateUserCode"].ToString();
                m.Acc4Sys4CreateUserName = row["Acc4Sys4CreateUserName"].ToString();
                m.Sys4EditVersion = (Int32)row["Sys4EditVersion"];
                return m;
            }
            catch (Exception ex)
            {
                // Failures are recorded under this label and the caller gets null rather than an
                // exception, so every caller must check for null.
                ExceptionHelper.RecordException(ex, "SMM_MarketingActivity.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// 返回当前应用实体的实体数据集
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList m = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern skips rows that produced null, so a table of three rows
                    // with one failing converts to a list of two; only the recorded exception
                    // shows which row was dropped.
                    if (AE_GetModelInstance(row) is MarketingActivity item) m.Add(item);
                }
                return m;
            }
            catch (Exception ex)
            {
                // A null table throws at table.Rows and ends here, returning null; an empty table
                // returns an empty list instead.
                ExceptionHelper.RecordException(ex, "SMM_MarketingActivity.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// 返回当前应用实体的实体数据集
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static IList<MarketingActivity> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<MarketingActivity> m = new List<MarketingActivity>();
                foreach (DataRow row in table.Rows)
                {
                    // Same filtering as the ArrayList overload, but into a typed List, so callers
                    // need no casts.
                    if (AE_GetModelInstance(row) is MarketingActivity item) m.Add(item);
                }
                return m;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SMM_MarketingActivity.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region AE_SQlServer

        /// <summary>
        /// 获取插入数据语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES placeholders run in the same order, and each
            // placeholder must match a parameter name in AE_GetInsertSqlParameters; adding a
            // column means editing both, plus AE_GetModelInstance to read it back.
            return "INSERT INTO [SMM_MarketingActivity] ([Id],[Code],[Title],[Tag],[Description],[Colour],[StartTime],[EndTime],[Budget],[TargetCustomerNumber],[Description4Target],[Description4Execute],[Description4Fruit],[ChargeUserCode],[Acc4ChargeUserName],[Sys4CreateTime],[Sys4Version],[ShopCode],[IsShare],[IsLocked],[EPAFileRootPath],[Sys4CreateUserCode],[Acc4Sys4CreateUserName],[Sys4EditVersion]) VALUES (@Id,@Code,@Title,@Tag,@Description,@Colour,@StartTime,@EndTime,@Budget,@TargetCustomerNumber,@Description4Target,@Description4Execute,@Description4Fruit,@ChargeUserCode,@Acc4ChargeUserName,@Sys4CreateTime,@Sys4Version,@ShopCode,@IsShare,@IsLocked,@EPAFileRootPath,@Sys4CreateUserCode,@Acc4Sys4CreateUserName,@Sys4EditVersion)";
        }
        /// <summary>
        /// 获取插入数据参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Parameters bind to the statement by name, not position. Most values come from
            // backing fields, while Sys4CreateTime and Sys4Version are read through their
            // properties.
            SqlParameter[] parameters = new SqlParameter[] { 
				new SqlParameter("Id",this.mId),
				new SqlParameter("Code",this.mCode),
				new SqlParameter("Title",this.mTitle),
				new SqlParameter("Tag",this.mTag),
				new SqlParameter("Description",this.mDescription),
				new SqlParameter("Colour",this.mColour),
				new SqlParameter("StartTime",this.mStartTime),
				new SqlParameter("EndTime",this.mEndTime),
				new SqlParameter("Budget",this.mBudget),
				new SqlParameter("TargetCustomerNumber",this.mTargetCustomerNumber),
				new SqlParameter("Description4Target",this.mDescription4Target),
				new SqlParameter("Description4Execute",this.mDescription4Execute),
				new SqlParameter("Description4Fruit",this.mDescription4Fruit),
				new SqlParameter("ChargeUserCode",this.mChargeUserCode),
				new SqlParameter("Acc4ChargeUserName",this.mAcc4ChargeUserName),
				new SqlParameter("Sys4CreateTime",this.Sys4CreateTime),
				new SqlParameter("Sys4Version",this.Sys4Version),
				new SqlParameter("ShopCode",this.mShopCode),
				new SqlParameter("IsShare",this.mIsShare),
				new SqlParameter("IsLocked",this.mIsLocked),
				new SqlParameter("EPAFileRootPath",this.mEPAFileRootPath),
				new SqlParameter("Sys4CreateUserCode",this.mSys4CreateUserCode),
				new SqlParameter("Acc4Sys4CreateUserName",this.mAcc4Sys4CreateUserName),
				new SqlParameter("Sys4EditVersion",this.mSys4EditVersion)
			};
            return parameters;
        }
        /// <summary>
        /// 获取删除数据库记录语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement must run
            // with AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            return String.Format("Delete From [SMM_MarketingActivity] Where {0}", this.AE_GetPrimaryKeySqlString());
        }
        /// <summary>
        /// 获取主键条件参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id matches the placeholder in AE_GetPrimaryKeySqlString and differs from
            // the Id parameter the insert uses.
            SqlParameter[] parameters = new SqlParameter[] { 
				new SqlParameter("PK_Id",this.mId)
			};
            return parameters;
        }
        /// <summary>
        /// 获取主键条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Returns only the condition, without the WHERE keyword, which AE_GetDeleteSqlString
            // adds.
            return "[Id]=@PK_Id";
        }

        #endregion

    }
}
