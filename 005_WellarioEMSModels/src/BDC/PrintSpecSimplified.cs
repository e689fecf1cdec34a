/*
 * Holds a reduced view of print styles from the BDC_PrintSpec table: code, catalog, name, version
 * conditions and a flag for frequent use. Objects are built from query rows by the DataRow loader,
 * which sets every property and clears IsNew, and the two DataTable loaders call it once per row.
 * Unlike the two spec models, this class declares no insert, delete or key statements; it only
 * loads rows and carries their values.
 */
using System;
using System.Data;
using Dalsalia.GTException;
using Dalsalia.Data.Attributes;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.BDC
{
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_PrintSpec", TableDescription = "打印样式（简版）")]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    public class PrintSpecSimplified : EMSModel
    {


        #region Constructor

        public PrintSpecSimplified()
        {

        }
        #endregion

        #region GetModelInstance

        /// <summary>
        /// 获取模型实例
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public static PrintSpecSimplified AE_GetModelInstance(DataRow row)
        {
            try
            {
                var instance = new PrintSpecSimplified();
                // IsNew is cleared because the values come from an existing row.
                instance.IsNew = false;
                // A NULL or malformed Id throws and makes this row load as null.
                instance.Id = new Guid(row["Id"].ToString());
                instance.Catalog = row["Catalog"].ToString();
                instance.Name = row["Name"].ToString();
                instance.Code = row["Code"].ToString();
                instance.VersionConditions = row["VersionConditions"].ToString();
                // The direct cast needs a real bool; a NULL IsUsualyUse column is DBNull, the cast
                // throws InvalidCastException, and the whole row loads as null instead of
                // defaulting to false.
                instance.IsUsualyUse = (bool)row["IsUsualyUse"];

                return instance;
            }
            catch (Exception ex)
            {
                // The tag uses the table name BDC_PrintSpec, not the class name, so logs for this
                // model appear under that name.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_PrintSpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// 获取模型实例
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>                
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                var list = new System.Collections.ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    // A row that fails to load is left out and the loop goes on; an empty
                    // table gives an empty list.
                    if (PrintSpecSimplified.AE_GetModelInstance(row) is PrintSpecSimplified item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                // Reached mainly when table is null, since row errors are caught inside the row
                // loader.
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_PrintSpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Typed form of the same loop; failed rows are left out here too.
        /// </summary>
        public static System.Collections.Generic.IList<PrintSpecSimplified> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                var list = new System.Collections.Generic.List<PrintSpecSimplified>();

                foreach (DataRow row in table.Rows)
                {
                    if (PrintSpecSimplified.AE_GetModelInstance(row) is PrintSpecSimplified item) list.Add(item);
                }

                return list;
            }
            catch (Exception ex)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(ex, "BDC_PrintSpec.AE_GetModelInstanceIList");
                return null;
            }
        }
        #endregion

        #region Descriptor

        [ModelPropertyCommon(ChinaName = "样式编号")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }

        [ModelPropertyCommon(ChinaName = "样式分类")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Catalog
        {
            get { return mCatalog; }
            set { mCatalog = value; }
        }

        [ModelPropertyCommon(ChinaName = "样式名称")]
        [ModelPropertyData(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Name
        {
            get { return mName; }
            set { mName = value; }
        }

        [ModelPropertyCommon(ChinaName = "版本适用")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100)]
        public string VersionConditions
        {
            get { return mVersionConditions; }
            set { mVersionConditions = value; }
        }

        [ModelPropertyCommon(ChinaName = "是否常用")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsUsualyUse
        {
            get { return mIsUsualyUse; }
            set { mIsUsualyUse = value; }
        }

        string mCatalog = string.Empty;
        string mCode = string.Empty;
        string mName = string.Empty;
        string mVersionConditions = string.Empty;
        /// <summary>
        /// Starts false to match the attribute's declared default of false.
        /// </summary>
        bool mIsUsualyUse = false;
        #endregion


    }
}
