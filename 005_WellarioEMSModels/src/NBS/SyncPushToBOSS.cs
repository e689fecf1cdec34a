/*
 * Represents one command row in NBS_SyncPushToBOSS: an Action name, twenty-five string slots
 * Parameter1 to Parameter25, the IsMustSucceed and IsExecuting flags, and the inherited Id,
 * Sys4EditVersion, Sys4CreateTime and Sys4Version. Reading follows the same path as NBSRunSetting:
 * the DataTable overloads call the DataRow overload for each row and drop rows that come back
 * null. If the loop throws, they log through ExceptionHelper and return null. Insertion leaves out
 * Code, the IDENTITY-marked key, while deletion matches only on Code. An instance must therefore
 * be read back from a row before its delete key names the stored record.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.GTException;
namespace Wellario.EMS.Models.NBS
{
    /// <summary>
    /// 网络平台同步指令
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true,IsNeedSyncByPage=true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="NBS_SyncPushToBOSS",TableDescription="网络平台同步指令")]
    public class SyncPushToBOSS : EMSModelEditable
    {
        /// <summary>
        /// Code is both the primary key and IDENTITY-marked, and it is absent from the insert
        /// column list, so a value set on a new instance is not written.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "指令编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0, IsPrimaryKey=true, IsIDENTITY=true)]
        public Int64 Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// The field starts at 0 and only takes the stored value through
        /// AE_GetModelInstance(DataRow); deleting an instance that was never loaded binds PK_Code
        /// to 0.
        /// </summary>
        private Int64 mCode=0;
        /// <summary>
        /// Action is the only property here declared with IsAllowNull = false, and it has a width
        /// of 100; Parameter1 to Parameter25 declare neither.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "动作名称")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Action
        {
            get { return mAction; }
            set { mAction = value; }
        }
        private string mAction=String.Empty;
        /// <summary>
        /// Parameter1 to Parameter25 all share one mapping: they default to empty, are read with
        /// ToString, and are written under their own names. Adding a slot means touching the
        /// property, the reader, the insert column list and the parameter array.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数1")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter1
        {
            get { return mParameter1; }
            set { mParameter1 = value; }
        }
        private string mParameter1=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数2")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter2
        {
            get { return mParameter2; }
            set { mParameter2 = value; }
        }
        private string mParameter2=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数3")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter3
        {
            get { return mParameter3; }
            set { mParameter3 = value; }
        }
        private string mParameter3=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数4")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter4
        {
            get { return mParameter4; }
            set { mParameter4 = value; }
        }
        private string mParameter4=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数5")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter5
        {
            get { return mParameter5; }
            set { mParameter5 = value; }
        }
        private string mParameter5=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数6")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter6
        {
            get { return mParameter6; }
            set { mParameter6 = value; }
        }
        private string mParameter6=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数7")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter7
        {
            get { return mParameter7; }
            set { mParameter7 = value; }
        }
        private string mParameter7=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数8")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter8
        {
            get { return mParameter8; }
            set { mParameter8 = value; }
        }
        private string mParameter8=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数9")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter9
        {
            get { return mParameter9; }
            set { mParameter9 = value; }
        }
        private string mParameter9=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数10")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter10
        {
            get { return mParameter10; }
            set { mParameter10 = value; }
        }
        private string mParameter10=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数11")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter11
        {
            get { return mParameter11; }
            set { mParameter11 = value; }
        }
        private string mParameter11=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数12")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter12
        {
            get { return mParameter12; }
            set { mParameter12 = value; }
        }
        private string mParameter12=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数13")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter13
        {
            get { return mParameter13; }
            set { mParameter13 = value; }
        }
        private string mParameter13=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数14")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter14
        {
            get { return mParameter14; }
            set { mParameter14 = value; }
        }
        private string mParameter14=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数15")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter15
        {
            get { return mParameter15; }
            set { mParameter15 = value; }
        }
        private string mParameter15=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数16")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter16
        {
            get { return mParameter16; }
            set { mParameter16 = value; }
        }
        private string mParameter16=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数17")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter17
        {
            get { return mParameter17; }
            set { mParameter17 = value; }
        }
        private string mParameter17=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数18")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter18
        {
            get { return mParameter18; }
            set { mParameter18 = value; }
        }
        private string mParameter18=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数19")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter19
        {
            get { return mParameter19; }
            set { mParameter19 = value; }
        }
        private string mParameter19=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数20")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter20
        {
            get { return mParameter20; }
            set { mParameter20 = value; }
        }
        private string mParameter20=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数21")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter21
        {
            get { return mParameter21; }
            set { mParameter21 = value; }
        }
        private string mParameter21=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数22")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter22
        {
            get { return mParameter22; }
            set { mParameter22 = value; }
        }
        private string mParameter22=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数23")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter23
        {
            get { return mParameter23; }
            set { mParameter23 = value; }
        }
        private string mParameter23=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数24")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter24
        {
            get { return mParameter24; }
            set { mParameter24 = value; }
        }
        private string mParameter24=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "参数25")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Parameter25
        {
            get { return mParameter25; }
            set { mParameter25 = value; }
        }
        private string mParameter25=String.Empty;
        /// <summary>
        /// The attribute and the field initializer both default this to true, so a new command
        /// carries true unless a caller clears it.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "是否必须同步成功")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = true)]
        public bool IsMustSucceed
        {
            get { return mIsMustSucceed; }
            set { mIsMustSucceed = value; }
        }
        private bool mIsMustSucceed=true;
        /// <summary>
        /// The flag starts false; this class only stores, reloads and inserts it, and setting it is
        /// left to callers.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "正在执行")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = false)]
        public bool IsExecuting
        {
            get { return mIsExecuting; }
            set { mIsExecuting = value; }
        }
        private bool mIsExecuting=false;
        /// <summary>
        /// Every field keeps its initializer, so a new command has an empty Action, empty
        /// parameters, IsMustSucceed true, IsExecuting false and Code 0.
        /// </summary>
        public SyncPushToBOSS()
        {
        }
        /// <summary>
        /// Marks the result IsNew = false and fills every column from the row; any exception during
        /// mapping is logged under the NBS_SyncPushToBOSS tag and yields null.
        /// </summary>
        public static SyncPushToBOSS AE_GetModelInstance(DataRow row)
        {
            try
            {
                SyncPushToBOSS tModel = new SyncPushToBOSS();
                tModel.IsNew = false;
                // An Id the Guid constructor cannot parse throws FormatException, which becomes a
                // null result.
                tModel.Id = new Guid(row["Id"].ToString());
                // Unboxing to Int64 needs the column to arrive as a 64-bit integer (SQL bigint);
                // an int column or DBNull throws InvalidCastException and the row yields null.
                tModel.Code = (Int64)row["Code"];
                tModel.Action = row["Action"].ToString();
                // ToString turns a DBNull cell into an empty string, so a NULL parameter reads
                // back as "" and is later inserted as "" rather than NULL.
                tModel.Parameter1 = row["Parameter1"].ToString();
                tModel.Parameter2 = row["Parameter2"].ToString();
                tModel.Parameter3 = row["Parameter3"].ToString();
                tModel.Parameter4 = row["Parameter4"].ToString();
                tModel.Parameter5 = row["Parameter5"].ToString();
                tModel.Parameter6 = row["Parameter6"].ToString();
                tModel.Parameter7 = row["Parameter7"].ToString();
                tModel.Parameter8 = row["Parameter8"].ToString();
                tModel.Parameter9 = row["Parameter9"].ToString();
                tModel.Parameter10 = row["Parameter10"].ToString();
                tModel.Parameter11 = row["Parameter11"].ToString();
                tModel.Parameter12 = row["Parameter12"].ToString();
                tModel.Parameter13 = row["Parameter13"].ToString();
                tModel.Parameter14 = row["Parameter14"].ToString();
                tModel.Parameter15 = row["Parameter15"].ToString();
                tModel.Parameter16 = row["Parameter16"].ToString();
                tModel.Parameter17 = row["Parameter17"].ToString();
                tModel.Parameter18 = row["Parameter18"].ToString();
                tModel.Parameter19 = row["Parameter19"].ToString();
                tModel.Parameter20 = row["Parameter20"].ToString();
                tModel.Parameter21 = row["Parameter21"].ToString();
                tModel.Parameter22 = row["Parameter22"].ToString();
                tModel.Parameter23 = row["Parameter23"].ToString();
                tModel.Parameter24 = row["Parameter24"].ToString();
                tModel.Parameter25 = row["Parameter25"].ToString();
                // The two flags are read in the reverse of their declaration order; this makes no
                // difference because each is looked up by column name.
                tModel.IsExecuting = (bool)row["IsExecuting"];
                tModel.IsMustSucceed = (bool)row["IsMustSucceed"];
                // Sys4EditVersion, Sys4CreateTime and Sys4Version are inherited and are unboxed as
                // int, DateTime and Int64, so the row's column types must match exactly.
                tModel.Sys4EditVersion = (int)row["Sys4EditVersion"];
                tModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                tModel.Sys4Version = (Int64)row["Sys4Version"];
                // The instance is returned only after every column has mapped; a failure on any
                // column discards the partly filled object.
                return tModel;
            }
            catch (Exception ex)
            {
                // Logging replaces rethrowing, so callers see only null.
                ExceptionHelper.RecordException(ex,"NBS_SyncPushToBOSS.AE_GetModelInstance");
                return null;
            }
        }
        /// <summary>
        /// Returns an ArrayList of SyncPushToBOSS items, skipping rows whose conversion gave null;
        /// an empty table gives an empty list and a null table gives null.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList list = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The is-pattern both filters out null results and types the item: with 10
                    // rows of which 2 carry a DBNull Code, the list holds 8.
                    if (AE_GetModelInstance(row) is SyncPushToBOSS item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                // A failure here discards the rows converted so far; the caller gets null, not a
                // partial list.
                ExceptionHelper.RecordException(ex,"NBS_SyncPushToBOSS.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// This is the typed counterpart of the ArrayList overload and follows the same skip and
        /// null rules.
        /// </summary>
        public static IList<SyncPushToBOSS> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<SyncPushToBOSS> list = new List<SyncPushToBOSS>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SyncPushToBOSS item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex,"NBS_SyncPushToBOSS.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// Code is left out, matching its IsIDENTITY mark, so the database supplies it. The 31
        /// columns listed must line up name for name with the 31 parameters in
        /// AE_GetInsertSqlParameters.
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            return "INSERT INTO [NBS_SyncPushToBOSS] " +
"([Id],[Action],[Parameter1],[Parameter2],[Parameter3],[Parameter4],[Parameter5],[Parameter6],[Parameter7]," +
"[Parameter8],[Parameter9],[Parameter10],[Parameter11],[Parameter12],[Parameter13],[Parameter14]," +
"[Parameter15],[Parameter16],[Parameter17],[Parameter18],[Parameter19],[Parameter20],[Parameter21]," +
"[Parameter22],[Parameter23],[Parameter24],[Parameter25],[IsExecuting],[IsMustSucceed]," +
"[Sys4EditVersion],[Sys4CreateTime],[Sys4Version]) VALUES " +
"(@Id,@Action,@Parameter1,@Parameter2,@Parameter3,@Parameter4,@Parameter5,@Parameter6,@Parameter7," +
"@Parameter8,@Parameter9,@Parameter10,@Parameter11,@Parameter12,@Parameter13,@Parameter14," +
"@Parameter15,@Parameter16,@Parameter17,@Parameter18,@Parameter19,@Parameter20,@Parameter21," +
"@Parameter22,@Parameter23,@Parameter24,@Parameter25,@IsExecuting,@IsMustSucceed," +
"@Sys4EditVersion,@Sys4CreateTime,@Sys4Version)";
        }
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // mId and mSys4EditVersion are inherited fields, while Sys4CreateTime and Sys4Version
            // are read through inherited properties. mCode is never sent, and Parameter slots left
            // empty are stored as empty strings.
            return new SqlParameter[]
            {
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
                new SqlParameter("Parameter21", mParameter21),
                new SqlParameter("Parameter22", mParameter22),
                new SqlParameter("Parameter23", mParameter23),
                new SqlParameter("Parameter24", mParameter24),
                new SqlParameter("Parameter25", mParameter25),
                new SqlParameter("IsExecuting", mIsExecuting),
                new SqlParameter("IsMustSucceed", mIsMustSucceed),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion),
                new SqlParameter("Sys4CreateTime", Sys4CreateTime),
                new SqlParameter("Sys4Version", Sys4Version)
            };
        }
        public override String AE_GetDeleteSqlString()
        {
            // The WHERE text comes from AE_GetPrimaryKeySqlString, and its @PK_Code placeholder is
            // filled only by AE_GetPrimaryKeySqlParameters, so the two must be used together.
            return String.Format("Delete From [NBS_SyncPushToBOSS] Where {0}", AE_GetPrimaryKeySqlString());
        }
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // PK_Code carries mCode, which holds the identity value only after loading from a row;
            // the name must match the placeholder in AE_GetPrimaryKeySqlString.
            return new SqlParameter[]
            {
                new SqlParameter("PK_Code", mCode),
            };
        }
        /// <summary>
        /// This clause is the only place the delete names its key column, so changing the key means
        /// editing it and the parameter name together.
        /// </summary>
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }
    }
}
