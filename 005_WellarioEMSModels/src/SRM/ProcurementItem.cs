/*
 * Maps one SRM_ProcurementItem row, a main procurement entry that belongs to a supplier, to an
 * editable model object and back again. Rows from a query become instances through
 * AE_GetModelInstance(DataRow). Both DataTable overloads call that method once per row and leave
 * out any row that fails to convert. In the other direction, the SQL-building overrides return
 * parameterised INSERT and DELETE text. Each text only runs correctly with its matching array: the
 * insert with AE_GetInsertSqlParameters, and the delete with AE_GetPrimaryKeySqlParameters. Id and
 * the Sys4 fields are inherited from EMSModelEditable.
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
    //采购主项
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustPushToBase = true, IsNeedSyncByPage = true)]
    [EMSModelClassSyncWhenRun(IsMustPushToBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SRM_ProcurementItem", TableDescription = "采购主项")]
    public class ProcurementItem : EMSModelEditable
    {
        #region Private Members
        /// <summary>
        /// The string fields start as empty strings rather than null, and the flag starts as false.
        /// A newly constructed item therefore already holds the DefaultValue declared on each
        /// property, and its insert parameters carry those values if no setter is called.
        /// </summary>
        private string mSupplierCode = string.Empty;
        /// <summary>
        /// Holds the item code, declared with DataLength 10. ProcurementItemSub.ParentCode is
        /// declared with the same length because it stores this value.
        /// </summary>
        private string mCode = string.Empty;
        private string mName = string.Empty;
        private string mNameFPI = string.Empty;
        private bool mNumberScopeRunStyle4Copys = false;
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
        /// 采购主项编号
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购主项编号")]
        [ModelPropertyData(DataLength = 10, IsAllowNull = false, DefaultValue = "")]
        public string Code
        {
            get { return this.mCode; }
            set { this.mCode = value; }
        }
        /// <summary>
        /// 采购主项名称
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购主项名称")]
        [ModelPropertyData(DataLength = 100, IsAllowNull = false, DefaultValue = "")]
        public string Name
        {
            get { return this.mName; }
            set { this.mName = value; }
        }
        /// <summary>
        /// 采购主项拼码
        /// </summary>
        [ModelPropertyCommon(ChinaName = "采购主项拼码")]
        [ModelPropertyData(DataLength = 100, DefaultValue = "")]
        public string NameFPI
        {
            get { return this.mNameFPI; }
            set { this.mNameFPI = value; }
        }
        /// <summary>
        /// 定价量级按照份数运行
        /// </summary>
        [ModelPropertyCommon(ChinaName = "定价量级按照份数运行")]
        [ModelPropertyData(DefaultValue = false)]
        public bool NumberScopeRunStyle4Copys
        {
            get { return this.mNumberScopeRunStyle4Copys; }
            set { this.mNumberScopeRunStyle4Copys = value; }
        }
        #endregion


        #region Constructs And Override Methods
        public ProcurementItem() { }

        public override string ToString()
        {
            // Joins Code and Name with a hyphen. For example, Code "A01" and Name "Paper" give
            // "A01-Paper", and an empty Code gives "-Paper".
            return string.Format("{0}-{1}", this.Code, this.Name);
        }
        #endregion


        #region Static Session Methods
        /// <summary>
        /// 根据DataRow返回类的实例
        /// </summary>
        public static ProcurementItem AE_GetModelInstance(DataRow row)
        {
            // Any failure in this block, such as a missing column, an Id that does not parse as a
            // Guid, or DBNull in a cast column, is recorded and returned as null instead of
            // thrown.
            try
            {
                ProcurementItem model = new ProcurementItem();
                // IsNew is set to false because the instance is built from a row that already
                // exists in the table.
                model.IsNew = false;
                // Id goes through ToString and then into the Guid constructor, so the column may
                // hold a uniqueidentifier or its standard string form.
                model.Id = new Guid(row["Id"].ToString());
                // String columns are read with ToString, so a DBNull value becomes an empty string
                // instead of failing the row.
                model.SupplierCode = row["SupplierCode"].ToString();
                model.Code = row["Code"].ToString();
                model.Name = row["Name"].ToString();
                model.NameFPI = row["NameFPI"].ToString();
                // The remaining columns are unboxed with direct casts, so each must hold exactly
                // that CLR type. A DBNull, or an int where Sys4Version expects a long, throws here
                // and ends in the null return.
                model.NumberScopeRunStyle4Copys = (bool)row["NumberScopeRunStyle4Copys"];
                model.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ProcurementItem.AE_GetModelInstance");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例ArrayList集合
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Converts each row through the single-row overload. A null result fails the "is" test
            // and is skipped, so a table of three rows with one bad row gives two items. An empty
            // table gives an empty list, and a null table throws inside the try and returns null.
            try
            {
                ArrayList modelList = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProcurementItem item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ProcurementItem.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }


        /// <summary>
        /// 根据DataTable返回类的实例IList集合 Generic
        /// </summary>
        public static IList<ProcurementItem> AE_GetModelInstanceIList(DataTable table)
        {
            // Performs the same per-row conversion and skipping as the ArrayList overload, but
            // returns a typed list. Callers must still expect null when the table itself cannot be
            // enumerated.
            try
            {
                IList<ProcurementItem> modelList = new List<ProcurementItem>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is ProcurementItem item) modelList.Add(item);
                }
                return modelList;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "SRM_ProcurementItem.AE_GetModelInstanceIList");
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
            // The column list and the VALUES placeholders are in the same order. Every @name here
            // needs a parameter of the same name from AE_GetInsertSqlParameters, so adding a
            // column means changing both methods.
            return "INSERT INTO [SRM_ProcurementItem] "
                 + "([Id],"
                 + "[SupplierCode],"
                 + "[Code],"
                 + "[Name],"
                 + "[NameFPI],"
                 + "[NumberScopeRunStyle4Copys],"
                 + "[Sys4CreateTime],"
                 + "[Sys4Version],"
                 + "[Sys4EditVersion])"
                 + " VALUES "
                 + "(@Id,"
                 + "@SupplierCode,"
                 + "@Code,"
                 + "@Name,"
                 + "@NameFPI,"
                 + "@NumberScopeRunStyle4Copys,"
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
            // Reads the backing fields directly, including the inherited mId and Sys4 fields, so
            // it captures their values at call time. The names match the placeholders in
            // AE_GetInsertSqlString one to one.
            return new SqlParameter[]{
                new SqlParameter("Id", mId),
                new SqlParameter("SupplierCode", mSupplierCode),
                new SqlParameter("Code", mCode),
                new SqlParameter("Name", mName),
                new SqlParameter("NameFPI", mNameFPI),
                new SqlParameter("NumberScopeRunStyle4Copys", mNumberScopeRunStyle4Copys),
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
            // Builds "Delete From [SRM_ProcurementItem] Where [Id]=@PK_Id" from
            // AE_GetPrimaryKeySqlString. It must run with AE_GetPrimaryKeySqlParameters so that
            // @PK_Id is bound.
            return string.Format("Delete From [SRM_ProcurementItem] Where {0}",
                AE_GetPrimaryKeySqlString());
        }


        /// <summary>
        /// 返回当前类实例的删除语句SQL命名参数
        /// </summary>
        /// <returns></returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // The name PK_Id pairs with the @PK_Id placeholder in AE_GetPrimaryKeySqlString, so
            // renaming one requires renaming the other.
            return new SqlParameter[]{
                new SqlParameter("PK_Id", mId)};
        }


        /// <summary>
        /// 返回当前类实例的主键SQL条件语句
        /// </summary>
        /// <returns></returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            // Filters on Id alone, so a delete affects at most the one row carrying this
            // instance's Id.
            return "[Id]=@PK_Id";
        }
        #endregion
    }
}
