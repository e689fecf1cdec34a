/*
 * Holds one production-flow setting and moves it between the PPM_ProduceFlowSpec table and memory.
 * The single-row loader builds an object from a DataRow, and both table loaders call it once per
 * row. For writing, the insert statement and its parameter array form a pair, and so do the delete
 * statement and the primary-key parameters. A caller must bind each statement with its matching
 * parameters. The attributes record column lengths, defaults and uniqueness, plus class-level
 * buffering and sync flags that other code reads.
 */
using Dalsalia.Data;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Wellario.EMS.Models.PPM
{
    /// <summary>
    /// 生产流程配置
    /// </summary>   
    [System.Serializable()]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "PPM_ProduceFlowSpec", TableDescription = "生产流程配置")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBufferAttribute(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    public class ProduceFlowSpec : EMSModelEditable
    {
        public ProduceFlowSpec() { }
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "流程编号")]
        public string Code { get { return mCode; } set { mCode = value; } }
        private string mCode = string.Empty;        
        [ModelPropertyData(DataLength = 100, DefaultValue = "Black", IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "显示颜色")]
        public string Color { get { return mColor; } set { mColor = value; } }
        /// <summary>
        /// Starts as "Black", the same value as the DefaultValue in its attribute, so a new object
        /// and a default column agree.
        /// </summary>
        private string mColor = "Black";
        
        /// <summary>
        /// Only Name is marked IsUnique, so two specs may share a Code but not a Name.
        /// </summary>
        [ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false, IsUnique = true)]
        [ModelPropertyCommon(ChinaName = "流程名称")]
        public string Name { get { return mName; } set { mName = value; } }
        private string mName = string.Empty;

        [ModelPropertyData(DefaultValue = true, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "显示在生产中心")]
        public bool IsVisible4ProduceCenter { get { return mIsVisible4ProduceCenter; } set { mIsVisible4ProduceCenter = value; } }
        private bool mIsVisible4ProduceCenter = true;

        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "显示在大屏看板（客户）")]
        public bool EPA4BSB4Show4Customer { get { return mEPA4BSB4Show4Customer; } set { mEPA4BSB4Show4Customer = value; } }
        private bool mEPA4BSB4Show4Customer = false;

        /// <summary>
        /// Both display-order indexes start at 1, matching their attribute defaults.
        /// </summary>
        [ModelPropertyData(DefaultValue = 1, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "显示在大屏看板（客户）显示顺序")]
        public int EPA4BSB4Show4CustomerIndex { get { return mEPA4BSB4Show4CustomerIndex; } set { mEPA4BSB4Show4CustomerIndex = value; } }
        private int mEPA4BSB4Show4CustomerIndex = 1;

        [ModelPropertyData(DefaultValue = false, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "显示在大屏看板（生产）")]
        public bool EPA4BSB4Show4Produce { get { return mEPA4BSB4Show4Produce; } set { mEPA4BSB4Show4Produce = value; } }
        private bool mEPA4BSB4Show4Produce = false;

        [ModelPropertyData(DefaultValue = 1, IsAllowNull = false)]
        [ModelPropertyCommon(ChinaName = "显示在大屏看板（生产）显示顺序")]
        public int EPA4BSB4Show4ProduceIndex { get { return mEPA4BSB4Show4ProduceIndex; } set { mEPA4BSB4Show4ProduceIndex = value; } }
        private int mEPA4BSB4Show4ProduceIndex = 1;

        /// <summary>
        /// Unlike the other text columns, this one does not set IsAllowNull to false.
        /// </summary>
        [ModelPropertyData(DefaultValue = "")]
        [ModelPropertyCommon(ChinaName = "可见门店")]
        public string VisibleToShops { get { return mVisibleToShops; } set { mVisibleToShops = value; } }
        private string mVisibleToShops = string.Empty;

        /// <summary>
        /// Pads a one-character code with a leading zero so short codes line up in lists. For
        /// example, Code "5" with Name "Cut" gives "05-Cut", while Code "12" stays "12-Cut". An
        /// empty Code gives "-Cut".
        /// </summary>
        public override string ToString()
        {
            string code = Code;
            if (code.Length == 1)
                code = "0" + code;
            return string.Format("{0}-{1}", code, this.Name);
        }

        /// <summary>
        /// Reads each column by name with direct casts, so every column must be present and hold
        /// exactly the cast type (bool, int, long or DateTime). A DBNull or a different type
        /// throws, and the catch then records the error and returns null instead of a partial
        /// object.
        /// </summary>
        public static ProduceFlowSpec AE_GetModelInstance(DataRow row)
        {
            try
            {
                ProduceFlowSpec model = new ProduceFlowSpec();
                // The object came from the table, so it is marked as existing rather than new.
                model.IsNew = false;
                // Id is rebuilt from the column's string form, so the text must parse as a Guid.
                model.Id = new Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                model.Color = row["Color"].ToString();
                model.IsVisible4ProduceCenter = (bool)row["IsVisible4ProduceCenter"];
                model.Sys4Version =(long)row["Sys4Version"];
                model.EPA4BSB4Show4Customer = (bool)row["EPA4BSB4Show4Customer"];
                model.EPA4BSB4Show4CustomerIndex = (int)row["EPA4BSB4Show4CustomerIndex"];
                model.EPA4BSB4Show4Produce = (bool)row["EPA4BSB4Show4Produce"];
                model.EPA4BSB4Show4ProduceIndex = (int)row["EPA4BSB4Show4ProduceIndex"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.VisibleToShops = row["VisibleToShops"].ToString();
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceFlowSpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Returns an untyped ArrayList of ProduceFlowSpec objects. The row overload catches its
        /// own errors, so a bad row is left out and the loop goes on. The outer catch only
        /// handles failures of the loop itself, such as a null table.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList models = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProduceFlowSpec item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceFlowSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Does the same as the ArrayList loader but returns a typed list. A failing row is still
        /// left out here.
        /// </summary>
        public static IList<ProduceFlowSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<ProduceFlowSpec> models = new List<ProduceFlowSpec>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProduceFlowSpec item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "PPM_ProduceFlowSpec.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// The column list and the @ placeholders must stay in step with the names in
        /// AE_GetInsertSqlParameters. A new column must be added here, to the parameter array and
        /// to the row loader, or inserts and loads will disagree.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            return "INSERT INTO [PPM_ProduceFlowSpec] ([Id],[Code],[Name],[Color],[IsVisible4ProduceCenter],[Sys4Version],[EPA4BSB4Show4Customer],[EPA4BSB4Show4CustomerIndex],[EPA4BSB4Show4Produce],[EPA4BSB4Show4ProduceIndex],[Sys4CreateTime],[VisibleToShops],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@Color,@IsVisible4ProduceCenter,@Sys4Version,@EPA4BSB4Show4Customer,@EPA4BSB4Show4CustomerIndex,@EPA4BSB4Show4Produce,@EPA4BSB4Show4ProduceIndex,@Sys4CreateTime,@VisibleToShops,@Sys4EditVersion)";
        }

        /// <summary>
        /// Each parameter name matches one placeholder in the insert string, with values taken from
        /// the fields.
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            return new SqlParameter[] { 
                new SqlParameter("Id",this.mId),
                new SqlParameter("Code",this.mCode),
                new SqlParameter("Name",this.mName),
                new SqlParameter("Color",this.mColor),
                new SqlParameter("IsVisible4ProduceCenter",this.mIsVisible4ProduceCenter),
                new SqlParameter("Sys4Version",this.mSys4Version),
                new SqlParameter("EPA4BSB4Show4Customer",this.mEPA4BSB4Show4Customer),
                new SqlParameter("EPA4BSB4Show4CustomerIndex",this.mEPA4BSB4Show4CustomerIndex),
                new SqlParameter("EPA4BSB4Show4Produce",this.mEPA4BSB4Show4Produce),
                new SqlParameter("EPA4BSB4Show4ProduceIndex",this.mEPA4BSB4Show4ProduceIndex),
                new SqlParameter("Sys4CreateTime",this.mSys4CreateTime),
                new SqlParameter("VisibleToShops",this.mVisibleToShops),
                new SqlParameter("Sys4EditVersion",this.mSys4EditVersion)
            };
        }

        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [PPM_ProduceFlowSpec] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// Uses the name PK_Id instead of Id, so the key parameter stays separate from the
        /// column-value parameter names used for insert.
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
