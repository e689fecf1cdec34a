/*
 * Maps one SRM_SupplierBusiness row to an editable model object and back. Each row links a
 * supplier code to one business-scope code from BDC_BilayerSub. Rows become instances through
 * AE_GetModelInstance(DataRow), which both DataTable overloads call once per row, leaving out rows
 * that fail. The INSERT text runs with AE_GetInsertSqlParameters, and the DELETE text runs with
 * AE_GetPrimaryKeySqlParameters, keyed on the inherited Id. Unlike the procurement item classes,
 * it carries no operate or buffer attributes and does not override ToString.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GTCore = Dalsalia.GTCore;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;

namespace Wellario.EMS.Models.SRM
{
    //供应商家经营范围
    [Serializable]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_SupplierBusiness", TableDescription = "供应商家经营范围")]
    public class SupplierBusiness : EMSModelEditable
    {
        #region Private Members
        /// <summary>
        /// Both fields start as empty strings, matching the DefaultValue "" and IsAllowNull = false
        /// declared on their properties.
        /// </summary>
        private string mSupplierCode = string.Empty;
        /// <summary>
        /// Holds a code referring to BDC_BilayerSub. The uniqueness settings on BusinessBDCode name
        /// SupplierCode as an extra column for the check.
        /// </summary>
        private string mBusinessBDCode = string.Empty;
        #endregion


        #region Public Members
        /// <summary>
        /// 供应商编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "供应商编号")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100)]
        [EMSModelPropertyRefUpdate(RefTableName = "SRM_Supplier")]
        [EMSModelPropertySyncWhenJoin(IsInsertShopCodeStart_0_WhenJoin = true)]
        [EMSModelPropertyRefDelete(RefTableName = "SRM_Supplier", DeleteStyle_IsRemoveRecord = true)]
        public string SupplierCode
        {
            get { return this.mSupplierCode; }
            set { this.mSupplierCode = value; }
        }
        /// <summary>
        /// 经营范围
        /// </summary>
        [ModelPropertyCommon(ChinaName = "经营范围")]
        [ModelPropertyData(IsAllowNull = false, DefaultValue = "", DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "SupplierCode")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", Reason4NotAllowedDelete = "尚有供应商家经营范围引用了当前配置数据，不可删除。")]
        public string BusinessBDCode
        {
            get { return this.mBusinessBDCode; }
            set { this.mBusinessBDCode = value; }
        }
        #endregion


        #region Constructs And Override Methods
        public SupplierBusiness() { }
        #endregion


        #region Static Session Methods
        /// <summary>
        /// 根据DataRow返回类的实例
        /// </summary>
        public static SupplierBusiness AE_GetModelInstance(DataRow row)
        {
            // A missing column, an unparsable Id, or a DBNull or wrong type in the cast columns is
            // recorded, and the method returns null instead of throwing.
            try
            {
                SupplierBusiness model = new SupplierBusiness();
                // IsNew is set to false because the instance is built from an existing row.
                model.IsNew = false;
                // Id passes through ToString into the Guid constructor, so the column may hold a
                // uniqueidentifier or its standard string form.
                model.Id = new Guid(row["Id"].ToString());
                // The two code columns use ToString, so DBNull becomes an empty string.
                model.SupplierCode = row["SupplierCode"].ToString();
                model.BusinessBDCode = row["BusinessBDCode"].ToString();
                // The Sys4 columns are unboxed directly and must hold exactly DateTime, long and
                // int. Any other value, DBNull included, throws and leads to the null return.
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_SupplierBusiness.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例ArrayList集合
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Calls the single-row overload for each row and keeps only non-null results. Five
            // rows with two failures give three items, and an empty table gives an empty list. A
            // null table throws inside the try and returns null.
            try
            {
                ArrayList modelList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SupplierBusiness item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_SupplierBusiness.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例IList集合 Generic
        /// </summary>
        public static IList<SupplierBusiness> AE_GetModelInstanceIList(DataTable table)
        {
            // Performs the same conversion and skipping as the ArrayList overload, but returns a
            // typed list. Null is still possible when the table cannot be enumerated.
            try
            {
                IList<SupplierBusiness> modelList = new List<SupplierBusiness>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SupplierBusiness item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_SupplierBusiness.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion


        #region SQL Auto Build

        /// <summary>
        /// 返回当前类实例的插入语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetInsertSqlString()
        {
            // Columns and placeholders appear in the same order. Every @name needs a matching
            // entry from AE_GetInsertSqlParameters.
            return "INSERT INTO [SRM_SupplierBusiness] "
                 + "([Id],"
                 + "[SupplierCode],"
                 + "[BusinessBDCode],"
                 + "[Sys4CreateTime],"
                 + "[Sys4Version],"
                 + "[Sys4EditVersion])"
                 + " VALUES "
                 + "(@Id,"
                 + "@SupplierCode,"
                 + "@BusinessBDCode,"
                 + "@Sys4CreateTime,"
                 + "@Sys4Version,"
                 + "@Sys4EditVersion)";
        }


        /// <summary>
        /// 返回插入指定数据行的插入语句中的命名参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Reads the backing fields, including the inherited mId and Sys4 fields, at call time.
            // The names line up one to one with the insert placeholders.
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("SupplierCode", mSupplierCode),
                new SqlParameter("BusinessBDCode", mBusinessBDCode),
                new SqlParameter("Sys4CreateTime", mSys4CreateTime),
                new SqlParameter("Sys4Version", mSys4Version),
                new SqlParameter("Sys4EditVersion", mSys4EditVersion)};
        }


        /// <summary>
        /// 返回当前类实例的删除语句字符串
        /// </summary>
        /// <returns></returns>
        public override string AE_GetDeleteSqlString()
        {
            // Produces "Delete From [SRM_SupplierBusiness] Where [Id]=@PK_Id". It needs
            // AE_GetPrimaryKeySqlParameters to bind @PK_Id.
            return string.Format("Delete From [SRM_SupplierBusiness] Where {0}",
                AE_GetPrimaryKeySqlString());
        }


        /// <summary>
        /// 返回当前类实例的删除语句SQL命名参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id must stay in step with the @PK_Id placeholder in
            // AE_GetPrimaryKeySqlString.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", mId)};
        }


        /// <summary>
        /// 返回当前类实例的主键SQL条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Filters only on Id, so a delete removes at most the single row for this instance.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
