/*
 * Maps rows of BDC_BilayerSub to child entries of the two-level configuration data, and maps
 * entries back into SQL. Each child carries a ParentCode, whose attributes point at
 * BDC_BilayerParent. Loading runs row by row through AE_GetModelInstance, and the list overloads
 * reuse it. A row that fails to read is logged and left out, and a whole table that fails
 * yields a null list. For writing, the insert string must be used with its nine parameters and the
 * delete string with the PK_Id parameter. Id and the Sys4 fields are not declared here but are
 * loaded and inserted with the rest.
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
    /// BilayerSub
    /// </summary>
    [Serializable]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true, IsAllowedMoreOperate = true)]
    [EMSModelClassBuffer(IsBufferedInClient = true, IsBufferedInServer = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "BDC_BilayerSub", TableDescription = "基础数据（两级数据）子项")]
    public class BilayerSub : EMSModelEditable
    {
        public BilayerSub()
            : base()
        {
        }

        #region 属性定义
        // Id [Guid/UniqueIdentifier/AutoGenerate/M]

        private string mCode = string.Empty;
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
        /// <summary>
        /// Unlike Code, ParentCode and the parent's Value, this data attribute leaves out
        /// IsAllowNull = false.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "配置数值")]
        [ModelPropertyData(DefaultValue = "", DataLength = 50)]
        public string Value
        {
            set { mValue = value; }
            get { return mValue; }
        }

        private string mParentCode = string.Empty;
        /// <summary>
        /// The attributes below tie ParentCode to BDC_BilayerParent for updates and for a delete
        /// check whose refusal message says that second-level items still sit under the entry.
        /// </summary>
        [ModelPropertyCommonAttribute(ChinaName = "父项编号")]
        [ModelPropertyData(DefaultValue = "", DataLength = 100, IsAllowNull = false)]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerParent")]
        [EMSModelPropertyRefDeleteCheck(
            RefTableName = "BDC_BilayerParent",
            CheckConditions = "",                     
            Reason4NotAllowedDelete = "尚有二级子项在当前配置数据之下。"
            )]
        public string ParentCode
        {
            set { mParentCode = value; }
            get { return mParentCode; }
        }

        // Sys4CreateTime [DateTime]
        // Sys4Version [Long]
        // Sys4EditVersion [Int]
        #endregion

        public override string ToString()
        {
            return Value;
        }

        #region 读取实例

        /// <summary>
        /// Fills every column, ParentCode included, from one row; the row must carry all nine
        /// columns.
        /// </summary>
        public static BilayerSub AE_GetModelInstance(DataRow row)
        {
            try
            {
                BilayerSub u_Bilayer_Sub = new BilayerSub();

                // Marked as not new because the row already exists in the table.
                u_Bilayer_Sub.IsNew = false;
                // A missing or malformed Id throws here and falls through to the catch, which
                // returns null.
                u_Bilayer_Sub.Id = new Guid(row["Id"].ToString());
                u_Bilayer_Sub.Code = row["Code"].ToString();
                u_Bilayer_Sub.Value = row["Value"].ToString();
                // Direct casts here and on the Sys4 columns throw InvalidCastException on a null
                // column or a mismatched numeric type such as Int32 for Sys4Version.
                u_Bilayer_Sub.IsDefault = (Boolean)row["IsDefault"];
                u_Bilayer_Sub.Description = row["Description"].ToString();
                // ParentCode is read as text and is not checked against the parent table here, so
                // an orphan code loads without error.
                u_Bilayer_Sub.ParentCode = row["ParentCode"].ToString();
                u_Bilayer_Sub.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                u_Bilayer_Sub.Sys4Version = (Int64)row["Sys4Version"];
                u_Bilayer_Sub.Sys4EditVersion = (Int32)row["Sys4EditVersion"];

                return u_Bilayer_Sub;
            }
            catch (Exception exp)
            {
                // The error is logged under this tag and null is returned instead of an exception.
                ExceptionHelper.RecordException(exp, @"BDC_BilayerSub.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// A bad row is left out, because the single-row overload catches its own errors and returns
        /// null; this catch handles faults such as a null table.
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList u_List = new ArrayList();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BilayerSub item) u_List.Add(item);
                }

                return u_List;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, @"BDC_BilayerSub.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// The typed counterpart of the ArrayList overload, which likewise leaves out bad
        /// rows.
        /// </summary>
        public static IList<BilayerSub> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<BilayerSub> u_List = new List<BilayerSub>();

                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BilayerSub item) u_List.Add(item);
                }

                return u_List;
            }
            catch (Exception exp)
            {
                ExceptionHelper.RecordException(exp, @"BDC_BilayerSub.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion

        #region ADO

        /// <summary>
        /// ParentCode sits between Description and the Sys4 columns; when adding a column, change
        /// this list, its placeholders and the parameter array together.
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            const string sql = @"INSERT INTO [BDC_BilayerSub] ([Id],[Code],[Value],[IsDefault],[Description],[ParentCode],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Code,@Value,@IsDefault,@Description,@ParentCode,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";

            return sql;
        }

        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Nine slots, one per placeholder; the array must grow with any new column, or the
            // extra index throws.
            SqlParameter[] p_Parameters = new SqlParameter[9];

            p_Parameters[0] = new SqlParameter("Id", SqlDbType.UniqueIdentifier);
            p_Parameters[1] = new SqlParameter("Code", SqlDbType.NVarChar);
            p_Parameters[2] = new SqlParameter("Value", SqlDbType.NVarChar);
            p_Parameters[3] = new SqlParameter("IsDefault", SqlDbType.Bit);
            p_Parameters[4] = new SqlParameter("Description", SqlDbType.NVarChar);
            p_Parameters[5] = new SqlParameter("ParentCode", SqlDbType.NVarChar);
            p_Parameters[6] = new SqlParameter("Sys4CreateTime", SqlDbType.DateTime);
            p_Parameters[7] = new SqlParameter("Sys4Version", SqlDbType.BigInt);
            p_Parameters[8] = new SqlParameter("Sys4EditVersion", SqlDbType.Int);

            // Values are taken from the current properties, so the array must be rebuilt after any
            // edit.
            p_Parameters[0].Value = Id;
            p_Parameters[1].Value = Code;
            p_Parameters[2].Value = Value;
            p_Parameters[3].Value = IsDefault;
            p_Parameters[4].Value = Description;
            // ParentCode is sent as given; nothing here checks that a matching parent row exists.
            p_Parameters[5].Value = ParentCode;
            p_Parameters[6].Value = Sys4CreateTime;
            p_Parameters[7].Value = Sys4Version;
            p_Parameters[8].Value = Sys4EditVersion;

            return p_Parameters;
        }

        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so this statement must run
            // with the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            string sql = String.Format("Delete From [BDC_BilayerSub] Where {0}", AE_GetPrimaryKeySqlString());
            return sql;
        }

        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            SqlParameter[] p_Parameters = new SqlParameter[1];
            // Named PK_Id, not Id, so this array and the insert array cannot stand in for each
            // other.
            p_Parameters[0] = new SqlParameter("PK_Id", SqlDbType.UniqueIdentifier);
            p_Parameters[0].Value = Id;
            return p_Parameters;
        }

        public override string AE_GetPrimaryKeySqlString()
        {
            // Deletion matches on Id alone, never on Code or ParentCode.
            return @"[Id]=@PK_Id";
        }

        #endregion
    }
}
