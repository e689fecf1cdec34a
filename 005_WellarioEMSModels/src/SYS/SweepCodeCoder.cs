/*
 * Maps the SYS_SweepCodeCoder table, whose only own column is a long Counter, to and from
 * SweepCodeCoder objects. The single-row AE_GetModelInstance builds an object from an ADO.NET row
 * and returns null on any failure. The table overloads call it per row and skip those nulls. The
 * SQL overrides give the INSERT text with parameters read from the backing field and inherited
 * members, and a DELETE keyed on Id that must be bound with the primary-key parameters.
 */
using Dalsalia.Data.Attributes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 扫码编码
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "SYS_SweepCodeCoder", TableDescription = "扫码编码")]
    [EMSModelClassOperate(IsRebuildIDWhenInitialize = true)]
    public class SweepCodeCoder : EMSModelEditable
    {

        /// <summary>
        /// 自动计数
        /// </summary>
        [ModelPropertyCommon(ChinaName = "自动计数")]
        [ModelPropertyData(DefaultValue = 0)]
        public long Counter
        {
            get { return this.mCounter; }
            set { this.mCounter = value; }
        }

        /// <summary>
        /// A new object holds 0 until the property is set or a row is loaded.
        /// </summary>
        private long mCounter = 0;

        /// <summary>
        /// SweepCodeCoder 构造函数
        /// </summary>
        public SweepCodeCoder()
        { 
        }

        /// <summary>
        /// GetModelInstance
        /// </summary>
        /// <param name="row">DataRow</param>
        /// <returns>SweepCodeCoder</returns>
        public static SweepCodeCoder AE_GetModelInstance(DataRow row)
        {
            // Any failure in the mapping below is caught, logged under this method's name and
            // returned as null.
            try
            {
                SweepCodeCoder model = new SweepCodeCoder();
                model.IsNew = false;
                // A DBNull Id becomes an empty string, which the Guid constructor rejects, so such
                // a row maps to null.
                model.Id = new System.Guid(row["Id"].ToString());
                // This is an unboxing cast, so the column must come back as Int64. A DBNull or
                // Int32 value throws, and the row maps to null.
                model.Counter = (long)row["Counter"];
                model.Sys4CreateTime = (System.DateTime)row["Sys4CreateTime"];
                // Sys4Version must be Int64 and Sys4EditVersion must be Int32, and both are set
                // through inherited members.
                model.Sys4Version = (long)row["Sys4Version"];
                model.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return model;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_SweepCodeCoder.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>
        /// GetModelInstance
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>SweepCodeCoder</returns>
        public static System.Collections.ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                System.Collections.ArrayList list = new System.Collections.ArrayList();
                // Each row is converted by the single-row overload, and failures are skipped. For
                // example, two rows where one has a DBNull Counter give a one-item list.
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SweepCodeCoder item) list.Add(item);
                }
                return list;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_SweepCodeCoder.AE_GetModelInstance(DataTable table)");
                // A null table ends here with a null return, while an empty table returns an empty
                // list.
                return null;
            }
        }

        /// <summary>
        /// GetModelInstanceList
        /// </summary>
        public static System.Collections.Generic.IList<SweepCodeCoder> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                System.Collections.Generic.IList<SweepCodeCoder> list = new System.Collections.Generic.List<SweepCodeCoder>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is SweepCodeCoder item) list.Add(item);
                }
                return list;
            }
            catch (Exception err)
            {
                Dalsalia.GTException.ExceptionHelper.RecordException(err, "SYS_SweepCodeCoder.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>
        /// 数据库字段结构 Insert Sql String
        /// </summary>
        public override string AE_GetInsertSqlString()
        {
            // Lists five columns in the same order as the array from AE_GetInsertSqlParameters.
            return "INSERT INTO [SYS_SweepCodeCoder] ([Id],[Counter],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@Counter,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>
        /// 数据库字段结构 Insert Sql Parameters
        /// </summary>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Only mCounter is declared in this class. The other four values come from inherited
            // fields.
            return new SqlParameter[] {
                new SqlParameter("Id", this.mId),
                new SqlParameter("Counter", this.mCounter),
                new SqlParameter("Sys4CreateTime", this.mSys4CreateTime),
                new SqlParameter("Sys4Version", this.mSys4Version),
                new SqlParameter("Sys4EditVersion", this.mSys4EditVersion)
            };
        }

        /// <summary>
        /// 数据库字段结构 Delete Sql String
        /// </summary>
        public override string AE_GetDeleteSqlString()
        {
            return string.Format("Delete From [SYS_SweepCodeCoder] Where {0}", this.AE_GetPrimaryKeySqlString());
        }

        /// <summary>
        /// 数据库字段结构 Primary Key Sql Parameters
        /// </summary>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            // Binds PK_Id to match the placeholder in AE_GetPrimaryKeySqlString, which the delete
            // statement embeds.
            return new SqlParameter[] {
                new SqlParameter("PK_Id", this.mId),
            };
        }

        /// <summary>
        /// 数据库字段结构 Primary Key Sql String
        /// </summary>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }
    }
}
