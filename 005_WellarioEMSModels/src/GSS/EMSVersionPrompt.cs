/*
 * Maps one row of the GSS_EMSVersionPrompt table to an EMSVersionPrompt object and back. Reading
 * goes through AE_GetModelInstance(DataRow), which builds a model marked as not new and fills each
 * column by name; the two table overloads call it once per row and keep only the non-null results.
 * Writing goes the other way: the insert text and the insert parameter array list the same sixteen
 * columns in the same order. The delete text reuses the primary-key clause, whose @PK_Id
 * placeholder is bound by AE_GetPrimaryKeySqlParameters. mId and the Sys4CreateTime, Sys4Version
 * and Sys4EditVersion values are inherited members, not fields declared here.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;


namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 模型名称：管理软件版本提醒表
    /// 模型描述：管理软件版本提醒表
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsAllowedMoreOperate = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "GSS_EMSVersionPrompt", TableDescription = "管理软件版本提醒表")]
    public class EMSVersionPrompt : EMSModelEditable
    {
        #region --构造函数--

        /// <summary>
        /// Adds nothing to the base constructor, so a fresh instance holds the initial values
        /// declared below: empty strings, zero numbers, false, and DateTime.MinValue for
        /// Sys4CreateTimeUTC.
        /// </summary>
        public EMSVersionPrompt()
            : base()
        {
        }

        #endregion

        #region --Model属性定义--

        /// <summary>
        /// 变量名称：Code
        /// 变量描述：编号
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }

        /// <summary>
        /// 变量名称：ShopCode
        /// 变量描述：门店编号
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "门店编号")]
        [ModelPropertyData(DefaultValue = 0)]
        public int ShopCode
        {
            get { return this.mShopCode; }
            set { this.mShopCode = value; }
        }

        /// <summary>
        /// 变量名称：Version
        /// 变量描述：版本号码
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "版本号码")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Version
        {
            // Version is stored and loaded on its own; nothing in this class computes it from
            // Version1, Version2 or Version3 or keeps them in step.
            get { return this.mVersion; }
            set { this.mVersion = value; }
        }

        /// <summary>
        /// 变量名称：Version1
        /// 变量描述：版本号码（代数）
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "版本号码（代数）")]
        [ModelPropertyData(DefaultValue = 0)]
        public int Version1
        {
            get { return this.mVersion1; }
            set { this.mVersion1 = value; }
        }

        /// <summary>
        /// 变量名称：Version2
        /// 变量描述：版本号码（分段版本）
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "版本号码（分段版本）")]
        [ModelPropertyData(DefaultValue = 0)]
        public int Version2
        {
            get { return this.mVersion2; }
            set { this.mVersion2 = value; }
        }

        /// <summary>
        /// 变量名称：Version3
        /// 变量描述：版本号码（累计版本）
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "版本号码（累计版本）")]
        [ModelPropertyData(DefaultValue = 0)]
        public int Version3
        {
            get { return this.mVersion3; }
            set { this.mVersion3 = value; }
        }

        /// <summary>
        /// 变量名称：Acc4IsStable
        /// 变量描述：是否是稳定版本
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "是否是稳定版本")]
        [ModelPropertyData(DefaultValue = false)]
        public bool Acc4IsStable
        {
            get { return this.mAcc4IsStable; }
            set { this.mAcc4IsStable = value; }
        }

        /// <summary>
        /// 变量名称：Acc4Description
        /// 变量描述：版本描述
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "版本描述")]
        [ModelPropertyData(DefaultValue = "")]
        public string Acc4Description
        {
            get { return this.mAcc4Description; }
            set { this.mAcc4Description = value; }
        }

        /// <summary>
        /// 变量名称：Acc4ReleaseDate
        /// 变量描述：发布日期
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "发布日期")]
        [ModelPropertyData(DefaultValue = "")]
        public string Acc4ReleaseDate
        {
            // Kept as free text with no date parsing or format check. The loader copies the
            // column's string form unchanged, so a NULL column arrives as an empty string.
            get { return this.mAcc4ReleaseDate; }
            set { this.mAcc4ReleaseDate = value; }
        }

        /// <summary>
        /// 变量名称：HasInformEMSUIDs
        /// 变量描述：已通知到的用户EMSUID列表
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "已通知到的用户EMSUID列表")]
        [ModelPropertyData(DefaultValue = "")]
        public string HasInformEMSUIDs
        {
            // Held as one string that this class neither splits nor joins, so the list format is
            // whatever the writers put in.
            get { return this.mHasInformEMSUIDs; }
            set { this.mHasInformEMSUIDs = value; }
        }

        /// <summary>
        /// 变量名称：AppointUpdateTime
        /// 变量描述：预约升级时间
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "预约升级时间")]
        [ModelPropertyData(DefaultValue = "")]
        public string AppointUpdateTime
        {
            get { return this.mAppointUpdateTime; }
            set { this.mAppointUpdateTime = value; }
        }

        /// <summary>
        /// 变量名称：Sys4CreateTimeUTC
        /// 变量描述：创建日期
        /// </summary>          
        [ModelPropertyCommon(ChinaName = "创建日期")]
        public DateTime Sys4CreateTimeUTC
        {
            get { return this.mSys4CreateTimeUTC; }
            set { this.mSys4CreateTimeUTC = value; }
        }

        #endregion

        #region --Model变量定义--

        private string mCode = string.Empty;
        private int mShopCode = 0;
        private long mVersion = 0;
        private int mVersion1 = 0;
        private int mVersion2 = 0;
        private int mVersion3 = 0;
        private bool mAcc4IsStable = false;
        private string mAcc4Description = string.Empty;
        private string mAcc4ReleaseDate = string.Empty;
        private string mHasInformEMSUIDs = string.Empty;
        private string mAppointUpdateTime = string.Empty;
        /// <summary>
        /// Has no initializer and no ModelPropertyData default, so it stays DateTime.MinValue until
        /// assigned, and that value is what the insert parameters carry if it is never set.
        /// </summary>
        private DateTime mSys4CreateTimeUTC;

        #endregion

        #region --Model静态方法--

        /// <summary>
        /// Builds a model from one data row and sets IsNew to false, since the row already exists
        /// in the table. Any failure is recorded through ExceptionHelper and returns null instead
        /// of throwing: a missing column, a NULL in a cast column, a column whose boxed type
        /// differs from the cast, or an unparsable Id.
        /// </summary>
        static public new EMSVersionPrompt AE_GetModelInstance(DataRow row)
        {
            try
            {
                EMSVersionPrompt model = new EMSVersionPrompt();
                model.IsNew = false;
                // The Id column is turned into text and parsed back, so any value whose string
                // form is a GUID works. A NULL Id becomes an empty string, which the Guid
                // constructor rejects, sending control to the catch block.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                // Only ShopCode goes through DataConvertHelper.StoneConvert, with 0 as the
                // fallback argument; the other numeric and boolean columns below are unboxed
                // directly.
                model.ShopCode = DataConvertHelper.StoneConvert<int>(row["ShopCode"], 0);
                // Direct unboxing needs the exact boxed type: Version must come back as Int64, and
                // Version1 to Version3 as Int32. An Int32 in Version, for example, throws
                // InvalidCastException, and the whole row yields null.
                model.Version = (long)row["Version"];
                model.Version1 = (int)row["Version1"];
                model.Version2 = (int)row["Version2"];
                model.Version3 = (int)row["Version3"];
                model.Acc4IsStable = (bool)row["Acc4IsStable"];
                model.Acc4Description = row["Acc4Description"].ToString();
                model.Acc4ReleaseDate = row["Acc4ReleaseDate"].ToString();
                model.HasInformEMSUIDs = row["HasInformEMSUIDs"].ToString();
                model.AppointUpdateTime = row["AppointUpdateTime"].ToString();
                model.Sys4CreateTimeUTC = (DateTime)row["Sys4CreateTimeUTC"];
                // These three are inherited properties, but the row must still carry their
                // columns, or the cast fails and the row yields null.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_EMSVersionPrompt.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Converts the rows in order. Rows that fail to convert come back null and the pattern
        /// test skips them, so three rows with one bad Id give a list of two. A null table makes
        /// the foreach throw, which is logged and returns null, while an empty table returns an
        /// empty list, so callers can tell a total failure from no rows.
        /// </summary>
        static public new ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is EMSVersionPrompt item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_EMSVersionPrompt.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Follows the same conversion and skipping rules as the ArrayList overload, but returns a
        /// typed list.
        /// </summary>
        static public new IList<EMSVersionPrompt> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<EMSVersionPrompt> list = new List<EMSVersionPrompt>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is EMSVersionPrompt item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "GSS_EMSVersionPrompt.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region --定义增删改查四个操作语句--

        /// <summary>
        /// The column list and the VALUES placeholders follow the same order as the array from
        /// AE_GetInsertSqlParameters. Adding a column means changing both methods and the row
        /// loader together.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return @"INSERT INTO [GSS_EMSVersionPrompt] ([Id],[Code],[ShopCode],[Version],[Version1],[Version2],[Version3],[Acc4IsStable],[Acc4Description],[Acc4ReleaseDate],[HasInformEMSUIDs],[AppointUpdateTime],[Sys4CreateTimeUTC],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@ShopCode,@Version,@Version1,@Version2,@Version3,@Acc4IsStable,@Acc4Description,@Acc4ReleaseDate,@HasInformEMSUIDs,@AppointUpdateTime,@Sys4CreateTimeUTC,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each name equals its placeholder without the leading @, and SqlParameter infers the
            // SQL type from the CLR type of each value (Guid, string, int, long, bool or
            // DateTime).
            return new SqlParameter[]
            {
              new SqlParameter("Id",this.mId)
              ,new SqlParameter("Code",this.mCode)
              ,new SqlParameter("ShopCode",this.mShopCode)
              ,new SqlParameter("Version",this.mVersion)
              ,new SqlParameter("Version1",this.mVersion1)
              ,new SqlParameter("Version2",this.mVersion2)
              ,new SqlParameter("Version3",this.mVersion3)
              ,new SqlParameter("Acc4IsStable",this.mAcc4IsStable)
              ,new SqlParameter("Acc4Description",this.mAcc4Description)
              ,new SqlParameter("Acc4ReleaseDate",this.mAcc4ReleaseDate)
              ,new SqlParameter("HasInformEMSUIDs",this.mHasInformEMSUIDs)
              ,new SqlParameter("AppointUpdateTime",this.mAppointUpdateTime)
              ,new SqlParameter("Sys4CreateTimeUTC",this.mSys4CreateTimeUTC)
              ,new SqlParameter("Sys4CreateTime",this.mSys4CreateTime)
              ,new SqlParameter("Sys4Version",this.mSys4Version)
              ,new SqlParameter("Sys4EditVersion",this.mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            // Builds text only: the @PK_Id placeholder inside it must be bound with the array from
            // AE_GetPrimaryKeySqlParameters when the command runs.
            return String.Format("Delete From [GSS_EMSVersionPrompt] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Named PK_Id, distinct from the insert list's Id, and it must match the placeholder
            // in AE_GetPrimaryKeySqlString.
            return new SqlParameter[] { new SqlParameter("PK_Id", this.mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return @"[Id]=@PK_Id";
        }
        #endregion
    }
}
