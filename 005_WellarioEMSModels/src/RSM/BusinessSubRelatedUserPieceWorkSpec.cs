/*
 * Maps rows of the RSM_BusinessSubRelatedUserPieceWorkSpec table to this model and builds the SQL
 * that writes or removes them. Data comes in through AE_GetModelInstance(DataRow), which both
 * table overloads call once per row, and goes out through an INSERT string paired with a parameter
 * array whose names match its placeholders. Deletion is keyed only on Id: AE_GetDeleteSqlString
 * embeds the @PK_Id placeholder from AE_GetPrimaryKeySqlString, so it must be run with
 * AE_GetPrimaryKeySqlParameters. Id and the Sys4 fields are inherited members, written alongside
 * this class's own columns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTCore;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.RSM
{
    #region RSM_BusinessSubRelatedUserPieceWorkSpec
    /// <summary>
    /// 经营子项计件绩效职责配置
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_BusinessSubRelatedUserPieceWorkSpec", TableDescription = "相关计件绩效职责配置")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    public class BusinessSubRelatedUserPieceWorkSpec : EMSModelEditable
    {
        #region 模型字段
        /// <summary>
        /// String fields start as empty strings rather than null, matching the empty DefaultValue
        /// declared on their properties.
        /// </summary>
        private string mCode = System.String.Empty;
        private string mBusinessSubCode = System.String.Empty;
        private string mUserPieceWorkSpecCode = System.String.Empty;
        private string mAcc4UserPieceWorkSpecName = System.String.Empty;
        /// <summary>
        /// Defaults to zero; the setter stores any decimal unchanged, so the 0.01-100 range in the
        /// display name is not applied by this class.
        /// </summary>
        private decimal mLoadPercent = (decimal)0.0000;
        private string mAreaCode = System.String.Empty;
        /// <summary>
        /// Not read from a row nor listed in the INSERT, so it only lives on the in-memory
        /// instance.
        /// </summary>
        private bool mNOSAVE_IsClone = false;

        #region 属性
        #region 编号
        /// <summary>
        /// 编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "编号")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        #endregion
        #region 计件绩效编号
        /// <summary>
        /// 计件绩效编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计件绩效编号")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "PPM_UserPieceWorkSpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "PPM_UserPieceWorkSpec", Reason4NotAllowedDelete = "尚有与相关计件绩效职责配置匹配的自动生产配置，不可删除。")]
        public string UserPieceWorkSpecCode
        {
            get { return mUserPieceWorkSpecCode; }
            set { mUserPieceWorkSpecCode = value; }
        }

        #endregion
        #region 计件绩效名称
        /// <summary>
        /// 计件绩效名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "计件绩效名称")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 200, DefaultValue = "")]
        public string Acc4UserPieceWorkSpecName
        {
            get { return mAcc4UserPieceWorkSpecName; }
            set { mAcc4UserPieceWorkSpecName = value; }
        }

        #endregion
        #region 经营子项编号
        /// <summary>
        /// 经营子项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营子项编号")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDelete(RefTableName = "RSM_BusinessSub", RefFieldName = "Code", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))", DeleteStyle_IsRemoveRecord = true)]
        public string BusinessSubCode
        {
            get { return mBusinessSubCode; }
            set { mBusinessSubCode = value; }
        }

        #endregion
        #region 工作占比
        /// <summary>
        /// 工作占比
        /// </summary>
        [ModelPropertyCommon(ChinaName = "工作占比（0.01-100之间）")]
        [ModelPropertyData(DefaultValue = 0)]
        public decimal LoadPercent
        {
            get { return mLoadPercent; }
            set { mLoadPercent = value; }
        }

        #endregion
        #region 市场区域编码
        /// <summary>
        /// 市场区域编码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "市场区域编码")]
        [ModelPropertyData(IsAllowNull = false, DataLength = 100, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "尚有经营项目耗材用料规格从属于当前市场区域，故不可删除。")]
        public string AreaCode
        {
            get { return mAreaCode; }
            set { mAreaCode = value; }
        }
        #endregion

        #region NOSAVE_IsClone

        /// <summary>
        /// NOSAVE_IsClone
        /// </summary>
        public bool NOSAVE_IsClone
        {
            get { return mNOSAVE_IsClone; }
            set { mNOSAVE_IsClone = value; }
        }
        #endregion
        #endregion
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public BusinessSubRelatedUserPieceWorkSpec()
        {

        }

        #endregion

        #region AE方法组

        #region AE_GetModelInstance

        /// <summary>
        /// Hides the base static of the same name; any exception from a missing column, a bad Guid
        /// or a failed cast is recorded and turned into a null return.
        /// </summary>
        public static new BusinessSubRelatedUserPieceWorkSpec AE_GetModelInstance(DataRow row)
        {
            try
            {
                BusinessSubRelatedUserPieceWorkSpec tModel = new BusinessSubRelatedUserPieceWorkSpec();
                // Marks the instance as already stored, since it is built from an existing row.
                tModel.IsNew = false;
                // Goes through the string form, so a column holding anything that is not a valid
                // Guid text throws here and the whole row yields null.
                tModel.Id = new System.Guid(row["Id"].ToString());
                // ToString on a DBNull value gives an empty string, so null text columns arrive as
                // "" rather than null.
                tModel.Code = row["Code"].ToString();
                tModel.BusinessSubCode = row["BusinessSubCode"].ToString();
                tModel.UserPieceWorkSpecCode = row["UserPieceWorkSpecCode"].ToString();
                tModel.Acc4UserPieceWorkSpecName = row["Acc4UserPieceWorkSpecName"].ToString();
                // Unboxing casts need the exact column type, for example decimal here and bigint
                // for Sys4Version; a DBNull or a differently typed value throws and the row yields
                // null.
                tModel.LoadPercent = (decimal)row["LoadPercent"];
                tModel.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                tModel.Sys4Version = (long)row["Sys4Version"];
                tModel.AreaCode = row["AreaCode"].ToString();
                // Sys4EditVersion must be a 32-bit int column for this cast to succeed.
                tModel.Sys4EditVersion = (System.Int32)(row["Sys4EditVersion"]);
                return tModel;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubRelatedUserPieceWorkSpec.AE_GetModelInstance");
                return null;
            }
        }

        #endregion
        #region AE_GetModelInstance

        /// <summary>
        /// AE_GetModelInstance
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Returns an empty list for a table with no rows, and null if the table itself is
            // null, since reading Rows then throws into the catch.
            try
            {
                ArrayList tModelList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern drops rows whose conversion returned null, so five rows
                    // with one bad Id give a list of four.
                    if (AE_GetModelInstance(row) is BusinessSubRelatedUserPieceWorkSpec item) tModelList.Add(item);
                }
                return tModelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubRelatedUserPieceWorkSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        #endregion
        #region AE_GetModelInstanceIList

        /// <summary>
        /// AE_GetModelInstanceIList
        /// </summary>
        public static IList<BusinessSubRelatedUserPieceWorkSpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                // Same per-row conversion and null filtering as the ArrayList overload, but typed;
                // callers must still handle a null return on failure.
                IList<BusinessSubRelatedUserPieceWorkSpec> tModelList = new List<BusinessSubRelatedUserPieceWorkSpec>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BusinessSubRelatedUserPieceWorkSpec item) tModelList.Add(item);
                }
                return tModelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "RSM_BusinessSubRelatedUserPieceWorkSpec.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
        #region AE_GetInsertSqlString

        /// <summary>
        /// AE_GetInsertSqlString
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Column list and placeholder list run in the same order; the NOSAVE property has no
            // column here.
            string tSqlString = "INSERT INTO [RSM_BusinessSubRelatedUserPieceWorkSpec] ([Id],[Code],[BusinessSubCode],[UserPieceWorkSpecCode],[Acc4UserPieceWorkSpecName],[LoadPercent],[Sys4CreateTime],[Sys4Version],[AreaCode],[Sys4EditVersion]) VALUES (@Id,@Code,@BusinessSubCode,@UserPieceWorkSpecCode,@Acc4UserPieceWorkSpecName,@LoadPercent,@Sys4CreateTime,@Sys4Version,@AreaCode,@Sys4EditVersion)";
            return tSqlString;
        }
        #endregion
        #region AE_GetInsertSqlParameters

        /// <summary>
        /// AE_GetInsertSqlParameters
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Each parameter name matches a placeholder in AE_GetInsertSqlString minus the @, and
            // the values are read straight from the backing fields at call time.
            SqlParameter[] tSqlParameters ={
            new SqlParameter("Id", mId),
            new SqlParameter("Code", mCode),
            new SqlParameter("BusinessSubCode", mBusinessSubCode),
            new SqlParameter("UserPieceWorkSpecCode", mUserPieceWorkSpecCode),
            new SqlParameter("Acc4UserPieceWorkSpecName", mAcc4UserPieceWorkSpecName),
            new SqlParameter("LoadPercent", mLoadPercent),
            new SqlParameter("Sys4CreateTime", mSys4CreateTime),
            new SqlParameter("Sys4Version", mSys4Version),
            new SqlParameter("AreaCode", mAreaCode),
            new SqlParameter("Sys4EditVersion", mSys4EditVersion)
        };
            return tSqlParameters;
        }
        #endregion
        #region AE_GetDeleteSqlString

        /// <summary>
        /// AE_GetDeleteSqlString
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [RSM_BusinessSubRelatedUserPieceWorkSpec] Where [Id]=@PK_Id",
            // so only the row with this instance's Id is targeted.
            string tSqlString = "Delete From [RSM_BusinessSubRelatedUserPieceWorkSpec] Where " + AE_GetPrimaryKeySqlString();
            return tSqlString;
        }
        #endregion
        #region AE_GetPrimaryKeySqlParameters

        /// <summary>
        /// AE_GetPrimaryKeySqlParameters
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_Id name must stay in step with the @PK_Id placeholder in
            // AE_GetPrimaryKeySqlString, or the delete will have an unbound parameter.
            SqlParameter[] tSqlParameters ={
            new SqlParameter("PK_Id", mId)
        };
            return tSqlParameters;
        }
        #endregion
        #region AE_GetPrimaryKeySqlString

        /// <summary>
        /// AE_GetPrimaryKeySqlString
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Shared by the delete string; any change to the key condition needs a matching change
            // in AE_GetPrimaryKeySqlParameters.
            string tSqlString = "[Id]=@PK_Id";
            return tSqlString;
        }
        #endregion
        #endregion
    }
    #endregion
}
