/*
 * Holds one NBS_NBSRunSetting record and moves it between ADO.NET rows and SQL Server statements;
 * the record is a Code-keyed setting with a string Value, an int RunType, an IsEnable flag and two
 * timestamps. Reading works row by row: the DataTable overloads call the DataRow overload for each
 * row and keep only the rows that convert. Any conversion error is recorded through
 * ExceptionHelper and becomes a null result instead of an exception. Writing builds the insert
 * text and its parameters from the private fields. The delete text reuses the primary-key clause,
 * so Code, not Id, picks the row to delete.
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
    /// NBS企业运行配置
    /// </summary>
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase=true,IsMustPushToShare=true)]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize=true,IsAllowedMoreOperate=true)]
    [EMSModelClassBuffer(IsBufferedInClient=true)]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName="Wellario.EMS.Models",TableName="NBS_NBSRunSetting",TableDescription="NBS企业运行配置数据")]
    public class NBSRunSetting : EMSModel
    {
        /// <summary>
        /// Code is marked as the primary key and is the only column the delete's WHERE clause
        /// tests, so two objects with the same Code address the same stored row.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "配置编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsPrimaryKey = true)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        private string mCode=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "值")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = "")]
        public string Value
        {
            get { return mValue; }
            set { mValue = value; }
        }
        private string mValue=String.Empty;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "配置类型")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 0)]
        public int RunType
        {
            get { return mRunType; }
            set { mRunType = value; }
        }
        private int mRunType=0;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "是否启用")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = false)]
        public bool IsEnable
        {
            get { return mIsEnable; }
            set { mIsEnable = value; }
        }
        private bool mIsEnable=false;
        /// <summary>
        /// With no initializer, the backing field holds DateTime.MinValue until a row or a caller
        /// sets it, and the insert sends whatever it holds.
        /// </summary>
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "创建时间")]
        [Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull=false)]
        public DateTime Sys4CreateTime
        {
            get { return mSys4CreateTime; }
            set { mSys4CreateTime = value; }
        }
        private DateTime mSys4CreateTime;
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "最后更新时间")]
        [Dalsalia.Data.Attributes.ModelPropertyData(IsAllowNull=false)]
        public DateTime Sys4LastUpdateTime
        {
            get { return mSys4LastUpdateTime; }
            set { mSys4LastUpdateTime = value; }
        }
        private DateTime mSys4LastUpdateTime;
        public NBSRunSetting()
        {
        }
        public static NBSRunSetting AE_GetModelInstance(DataRow row)
        {
            try
            {
                NBSRunSetting tModel = new NBSRunSetting();
                tModel.IsNew = false;
                // Id must be text the Guid constructor can parse; otherwise a FormatException
                // lands in the catch and the whole row yields null.
                tModel.Id = new Guid(row["Id"].ToString());
                tModel.Code = row["Code"].ToString();
                // ToString turns a DBNull cell into an empty string, so the string columns do not
                // throw here.
                tModel.Value = row["Value"].ToString();
                // These are unboxing casts: a DBNull cell, or a column whose type is not exactly
                // int, bool or DateTime, throws InvalidCastException and the row yields null.
                tModel.RunType = (int)row["RunType"];
                tModel.IsEnable = (bool)row["IsEnable"];
                tModel.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                tModel.Sys4LastUpdateTime = (DateTime)row["Sys4LastUpdateTime"];
                return tModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex,"NBS_NBSRunSetting.AE_GetModelInstance");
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
                    // A row that fails to convert is skipped, not fatal: a 3-row table with one
                    // unparseable Id gives a 2-item list. A null table throws on Rows, so the
                    // method returns null, and callers must tell null apart from an empty list.
                    if (AE_GetModelInstance(row) is NBSRunSetting item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex,"NBS_NBSRunSetting.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }
        /// <summary>
        /// This is the typed counterpart of the ArrayList overload and follows the same skip and
        /// null rules.
        /// </summary>
        public static IList<NBSRunSetting> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<NBSRunSetting> list = new List<NBSRunSetting>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is NBSRunSetting item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex,"NBS_NBSRunSetting.AE_GetModelInstanceIList");
                return null;
            }
        }
        /// <summary>
        /// The column list and the placeholders must stay in step with the names in
        /// AE_GetInsertSqlParameters, so adding a property means editing both.
        /// </summary>
        public override String AE_GetInsertSqlString()
        {
            return "INSERT INTO [NBS_NBSRunSetting] " +
"([Id],[Code],[Value],[RunType],[IsEnable],[Sys4CreateTime],[Sys4LastUpdateTime]) VALUES " +
"(@Id,@Code,@Value,@RunType,@IsEnable,@Sys4CreateTime,@Sys4LastUpdateTime)";
        }
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // mId is inherited; every other value comes straight from this class's backing fields.
            return new SqlParameter[]
            {
                new SqlParameter("Id", mId),
                new SqlParameter("Code", mCode),
                new SqlParameter("Value", mValue),
                new SqlParameter("RunType", mRunType),
                new SqlParameter("IsEnable", mIsEnable),
                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new SqlParameter("Sys4LastUpdateTime", mSys4LastUpdateTime)
            };
        }
        public override String AE_GetDeleteSqlString()
        {
            // Only the WHERE text comes from AE_GetPrimaryKeySqlString; its @PK_Code placeholder
            // is filled only by the array from AE_GetPrimaryKeySqlParameters.
            return String.Format("Delete From [NBS_NBSRunSetting] Where {0}", AE_GetPrimaryKeySqlString());
        }
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Code must match the placeholder written in AE_GetPrimaryKeySqlString.
            return new SqlParameter[]
            {
                new SqlParameter("PK_Code", mCode),
            };
        }
        public override String AE_GetPrimaryKeySqlString()
        {
            return "[Code]=@PK_Code";
        }
    }
}
