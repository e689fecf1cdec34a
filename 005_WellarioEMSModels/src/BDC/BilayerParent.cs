/*
 * Maps rows of BDC_BilayerParent to parent entries of the two-level configuration data, and maps
 * entries back into SQL. Rows come in through the AE_GetModelInstance overloads. These build one
 * entry per DataRow and collect them in an ArrayList or a typed list. A read error is logged and
 * becomes a null result instead of an exception. Going out, the insert string must be used with
 * the insert parameter array, and the delete string with the primary key parameters, because each
 * pair shares its placeholder names. Id and the Sys4 fields are not declared here, yet they travel
 * with every load and insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
using Dalsalia.Data;

namespace Wellario.EMS.Models.BDC
{
    /// <summary>
    /// BilayerParent
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_BilayerParent", TableDescription = "基础数据（两级数据）父项")]
    public class BilayerParent : EMSModelEditable
    {
        public BilayerParent()
            : base()
        {
        }

        #region 属性定义
        // Id [Guid/UniqueIdentifier/AutoGenerate/M]

        private string mCode = string.Empty;
        /// <summary>
        /// Its data attribute marks Code as not null and limits it to 100 characters.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "配置编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        public string Code
        {
            set { mCode = value; }
            get { return mCode; }
        }

        private string mDescription = string.Empty;
        [ModelPropertyCommonAttribute(ChinaName = "描述说明")]
        [ModelPropertyData(DefaultValue = "", DataLength = 500)]
        public string Description
        {
            set { mDescription = value; }
            get { return mDescription; }
        }

        private bool mIsDefault = false;
        [ModelPropertyCommonAttribute(ChinaName = "是否默认")]
        [ModelPropertyData(DefaultValue = false)]
        public bool IsDefault
        {
            set { mIsDefault = value; }
            get { return mIsDefault; }
        }

        private string mValue = string.Empty;
        [ModelPropertyCommonAttribute(ChinaName = "配置数值")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50, IsAllowNull = false)]
        public string Value
        {
            set { mValue = value; }
            get { return mValue; }
        }

        // Sys4CreateTime [DateTime]
        // Sys4Version [Long]
        // Sys4EditVersion [Int]
        #endregion

        public override string ToString()
        {
            // String conversion shows the configured value, not the code, so two entries with the
            // same Value print alike.
            return Value;
        }

        #region 读取实例

        /// <summary>
        /// Builds one entry from a row by reading every column by name, so the row must carry all
        /// eight columns.
        /// </summary>
        public static BilayerParent AE_GetModelInstance(DataRow row)
        {
            try
            {
                BilayerParent u_Bilayer_Parent = new BilayerParent();

                // Marked as not new because the row already exists in the table.
                u_Bilayer_Parent.IsNew = false;
                // Id is rebuilt by parsing the column's text, so a missing or malformed value
                // throws here and ends in the catch below.
                u_Bilayer_Parent.Id = new Guid(row["Id"].ToString());
                u_Bilayer_Parent.Code = row["Code"].ToString();
                u_Bilayer_Parent.Value = row["Value"].ToString();
                // This cast and the Sys4 casts below need exact column types: a null column, or
                // for example an Int32 in Sys4Version, throws InvalidCastException.
                u_Bilayer_Parent.IsDefault = (Boolean)row["IsDefault"];
                u_Bilayer_Parent.Description = row["Description"].ToString();
                u_Bilayer_Parent.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                u_Bilayer_Parent.Sys4Version = (Int64)row["Sys4Version"];
                u_Bilayer_Parent.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                return u_Bilayer_Parent;
            }
            catch (Exception exp)
            {
                // Any failure is logged under this tag and the caller gets null rather than an
                // exception, so callers must check the result for null.
                ExceptionHelper.RecordException(exp, @"BDC_BilayerParent.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// Each row goes through the single-row overload, whose own catch turns a bad row into a
        /// null, which is left out instead of stopping the loop;
        /// this outer catch sees only faults such as a null table.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList u_List = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BilayerParent item) u_List.Add(item);
                }

                return u_List;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, @"BDC_BilayerParent.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// Works like the ArrayList overload but returns a typed list; bad rows are left out here too.
        /// </summary>
        public static IList<BilayerParent> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<BilayerParent> u_List = new List<BilayerParent>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BilayerParent item) u_List.Add(item);
                }

                return u_List;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, @"BDC_BilayerParent.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region ADO

        public override string AE_GetInsertSqlString()
        {
            // The columns here line up one to one with the parameter array below, but values are
            // bound by name, so each placeholder needs a parameter with the matching name.
            const string sql = @"INSERT INTO [BDC_BilayerParent] ([Id],[Code],[Value],[IsDefault],[Description],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Value,@IsDefault,@Description,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";

            return sql;
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Eight slots, one for each placeholder in the insert string.
            SqlParameter[] p_Parameters = new SqlParameter[8];

            p_Parameters[0] = new SqlParameter("Id", SqlDbType.UniqueIdentifier);
            p_Parameters[1] = new SqlParameter("Code", SqlDbType.NVarChar);
            p_Parameters[2] = new SqlParameter("Value", SqlDbType.NVarChar);
            p_Parameters[3] = new SqlParameter("IsDefault", SqlDbType.Bit);
            p_Parameters[4] = new SqlParameter("Description", SqlDbType.NVarChar);
            p_Parameters[5] = new SqlParameter("Sys4CreateTime", SqlDbType.DateTime);
            p_Parameters[6] = new SqlParameter("Sys4Version", SqlDbType.BigInt);
            p_Parameters[7] = new SqlParameter("Sys4EditVersion", SqlDbType.Int);

            // Values are read from the current properties when this is called, so the array must
            // be rebuilt after any edit.
            p_Parameters[0].Value = Id;
            p_Parameters[1].Value = Code;
            p_Parameters[2].Value = Value;
            p_Parameters[3].Value = IsDefault;
            p_Parameters[4].Value = Description;
            p_Parameters[5].Value = Sys4CreateTime;
            p_Parameters[6].Value = Sys4Version;
            p_Parameters[7].Value = Sys4EditVersion;

            return p_Parameters;
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement must be run
            // with the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            string sql = String.Format("Delete From [BDC_BilayerParent] Where {0}", AE_GetPrimaryKeySqlString());
            return sql;
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            SqlParameter[] p_Parameters = new SqlParameter[1];
            // The key parameter is named PK_Id, not Id, so the insert array cannot stand in for
            // it.
            p_Parameters[0] = new SqlParameter("PK_Id", SqlDbType.UniqueIdentifier);
            p_Parameters[0].Value = Id;
            return p_Parameters;
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // The delete string and the key parameters both depend on this placeholder name;
            // change them together.
            return @"[Id]=@PK_Id";
        }

        #endregion
    }
}
