/*
 * Maps one row of the RSM_BusinessSubUsedMaterial table to an object and back. The static
 * factories build instances from a DataRow or a whole DataTable and mark them as already stored.
 * The instance methods supply the INSERT text and its parameters from the current field values.
 * They also supply a DELETE keyed on Id, whose @PK_Id placeholder is filled only by the
 * primary-key parameters. Read failures are logged and turned into null rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.RSM
{
    /// <summary>
    /// 经营子项耗材用料配置
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [Dalsalia.Data.Attributes.ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "RSM_BusinessSubUsedMaterial", TableDescription = "经营子项耗材用料配置")]
    public class BusinessSubUsedMaterial : EMSModelEditable
    {
        #region ModelProperty

        private string mCode = string.Empty;
        /// <summary>
        /// 编号
        /// </summary>  
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public System.String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        /// <summary>
        /// The attributes below declare that this value refers to a RSM_BusinessSub row's Code
        /// within the same AreaCode, and that removing that row removes this record.
        /// </summary>
        private string mBusinessSubCode = string.Empty;
        /// <summary>
        /// 经营子项编号
        /// </summary>  
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "经营子项编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "RSM_BusinessSub", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))")]
        [EMSModelPropertyRefDelete(RefTableName = "RSM_BusinessSub", RefFieldName = "Code", RelatedConditions = "(AreaCode = (Select AreaCode From RSM_BusinessSub Where Id = '#[RefTableName.ID]#'))", DeleteStyle_IsRemoveRecord = true)]
        public System.String BusinessSubCode
        {
            get { return mBusinessSubCode; }
            set { mBusinessSubCode = value; }
        }

        private string mMaterialCode = string.Empty;
        /// <summary>
        /// 耗材资料编号
        /// </summary>  
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "耗材资料编号")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        [EMSModelPropertyRefUpdate(RefTableName = "INM_Material")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "INM_Material", Reason4NotAllowedDelete = "尚有与此耗材资料匹配的自动生产配置，不可删除。")]
        public System.String MaterialCode
        {
            get { return mMaterialCode; }
            set { mMaterialCode = value; }
        }

        /// <summary>
        /// Starts at 1, matching the attribute default, so an instance whose rate is never set is
        /// inserted with a rate of 1.
        /// </summary>
        private decimal mMaterialUseRate = 1.000000M;
        /// <summary>
        /// 用料比率
        /// </summary>  
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "用料比率")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = 1d)]
        public System.Decimal MaterialUseRate
        {
            get { return mMaterialUseRate; }
            set { mMaterialUseRate = value; }
        }

        private bool mIsMustUse = false;
        /// <summary>
        /// 是否必填
        /// </summary>  
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "是否必填")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DefaultValue = false)]
        public System.Boolean IsMustUse
        {
            get { return mIsMustUse; }
            set { mIsMustUse = value; }
        }

        private string mAreaCode = string.Empty;
        /// <summary>
        /// 市场区域编码
        /// </summary>  
        [Dalsalia.Data.Attributes.ModelPropertyCommon(ChinaName = "市场区域编码")]
        [Dalsalia.Data.Attributes.ModelPropertyData(DataLength = 100, DefaultValue = "", IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "GSS_ShopArea")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "GSS_ShopArea", CheckConditions = "", Reason4NotAllowedDelete = "尚有经营项目耗材用料规格从属于当前市场区域，故不可删除。")]
        public System.String AreaCode
        {
            get { return mAreaCode; }
            set { mAreaCode = value; }
        }
        #endregion ModelProperty

        /// <summary>
        /// Not among the insert parameters, so its value is never written by this class's SQL.
        /// </summary>
        private bool mNOSAVE_IsClone = false;
        public bool NOSAVE_IsClone
        {
            get { return mNOSAVE_IsClone; }
            set { mNOSAVE_IsClone = value; }
        }

        private int mInnerOrder = 0;

        public static BusinessSubUsedMaterial AE_GetModelInstance(DataRow row)
        {
            try
            {
                BusinessSubUsedMaterial model = new BusinessSubUsedMaterial();
                // Marked as not new because the values come from an existing row.
                model.IsNew = false;

                // A DBNull Id becomes an empty string here, which the Guid constructor rejects, so
                // such a row ends in the catch block.
                model.Id = new System.Guid(row["Id"].ToString());
                model.Code = row["Code"].ToString();
                model.BusinessSubCode = row["BusinessSubCode"].ToString();
                model.MaterialCode = row["MaterialCode"].ToString();
                // These direct casts need the exact column types (decimal, bool, DateTime, long,
                // int); a DBNull or a differently typed column throws InvalidCastException.
                model.MaterialUseRate = (decimal)row["MaterialUseRate"];
                model.IsMustUse = (bool)row["IsMustUse"];
                model.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.AreaCode = row["AreaCode"].ToString();
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                // Any failure on the row is logged and the whole row yields null, not a partly
                // filled object.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_BusinessSubUsedMaterial.AE_GetModelInstance");
                return null;
            }
        }
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList models = new System.Collections.ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The single-row overload catches its own errors, so a bad row is left out
                    // and the loop continues.
                    if (AE_GetModelInstance(row) is BusinessSubUsedMaterial item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                // Reached only when the table itself cannot be enumerated, for example when it is
                // null; the result is then null rather than an empty list.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_BusinessSubUsedMaterial.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        public static System.Collections.Generic.IList<BusinessSubUsedMaterial> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<BusinessSubUsedMaterial> models = new List<BusinessSubUsedMaterial>();
                foreach (DataRow row in table.Rows)
                {
                    // As in the ArrayList version, an unreadable row is left out instead
                    // of stopping the load.
                    if (AE_GetModelInstance(row) is BusinessSubUsedMaterial item) models.Add(item);
                }
                return models;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "RSM_BusinessSubUsedMaterial.AE_GetModelInstanceIList");
                return null;
            }
        }

        public override string AE_GetInsertSqlString()
        {
            // The column list and the placeholders are in the same order, and every placeholder
            // has a matching name in AE_GetInsertSqlParameters.
            return "INSERT INTO [RSM_BusinessSubUsedMaterial] ([Id],[Code],[BusinessSubCode],[MaterialCode],[MaterialUseRate],[IsMustUse],[Sys4CreateTime],[Sys4Version],[AreaCode],[Sys4EditVersion]) VALUES (@Id,@Code,@BusinessSubCode,@MaterialCode,@MaterialUseRate,@IsMustUse,@Sys4CreateTime,@Sys4Version,@AreaCode,@Sys4EditVersion)";
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Most values come from the backing fields, but Sys4CreateTime and Sys4Version are
            // read through their properties. Each parameter name equals its placeholder without
            // the @.
            return new SqlParameter[]{
				new SqlParameter("Id", mId),
				new SqlParameter("Code", mCode),
				new SqlParameter("BusinessSubCode", mBusinessSubCode),
				new SqlParameter("MaterialCode", mMaterialCode),
				new SqlParameter("MaterialUseRate", mMaterialUseRate),
				new SqlParameter("IsMustUse", mIsMustUse),
				new SqlParameter("Sys4CreateTime", Sys4CreateTime),
				new SqlParameter("Sys4Version", Sys4Version),
				new SqlParameter("AreaCode", mAreaCode),
				new SqlParameter("Sys4EditVersion", mSys4EditVersion) };
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause references @PK_Id, so this statement must run with
            // AE_GetPrimaryKeySqlParameters. The insert parameters name the key "Id" and would
            // leave that placeholder unbound.
            return string.Format("Delete From [RSM_BusinessSubUsedMaterial] Where {0}", AE_GetPrimaryKeySqlString());
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The PK_ prefix keeps the key parameter distinct from the insert's Id parameter. For
            // example, the record with Id X deletes as "Delete From [RSM_BusinessSubUsedMaterial]
            // Where [Id]=@PK_Id" with PK_Id = X.
            return new SqlParameter[] { new SqlParameter("PK_Id", mId) };
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
