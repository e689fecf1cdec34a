/*
 * Maps rows of the seniority-pay table, one amount per year of service, to Wage4SenioritySpec
 * objects and back. A loaded DataRow goes through AE_GetModelInstance(DataRow), which the two
 * DataTable overloads call once per row. The insert methods return a fixed SQL text and a
 * parameter set whose names must match it. Deleting pairs a WHERE clause with its one key
 * parameter. The key field mId, the edit counter mSys4EditVersion and the Sys4 properties are
 * inherited from EMSModelEditable and shared by all three builders.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using Dalsalia.Data.Attributes;
using Dalsalia.GTException;
namespace Wellario.EMS.Models.HRM
{
    /// <summary>
    /// HRM_Wage4SenioritySpec：〖工龄工资配置〗 模型类实现。
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4SenioritySpec", TableDescription = "工龄工资配置")]
    public class Wage4SenioritySpec : EMSModelEditable
    {
        #region 构造

        /// <summary>
        /// HRM_Wage4SenioritySpec：〖工龄工资配置〗 模型构造函数。
        /// </summary>
        public Wage4SenioritySpec()
        {
        }

        #endregion

        #region 属性

        /// <summary>
        /// Starts as an empty string rather than null, so the insert parameter carries a value even
        /// if the caller never assigns Code.
        /// </summary>
        private string mCode = string.Empty; /// <summary>工龄工资配置编号</summary>
        [ModelPropertyCommonAttribute(ChinaName = "工龄工资配置编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code { get { return mCode; } set { mCode = value; } }
        /// <summary>
        /// Defaults to 1 until a row is loaded or a caller assigns it. Its data attribute declares
        /// it unique, while Code's does not.
        /// </summary>
        private int mYear = 1; /// <summary>工作年份</summary>
        [ModelPropertyCommonAttribute(ChinaName = "工作年份")]
        [ModelPropertyDataAttribute(DefaultValue = 1, IsUnique = true)]
        public int Year { get { return mYear; } set { mYear = value; } }
        private decimal mAmount = 0.00M; /// <summary>工龄工资金额</summary>
        [ModelPropertyCommonAttribute(ChinaName = "工龄工资金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal Amount { get { return mAmount; } set { mAmount = value; } }

        #endregion

        #region EntStdMethod 扩展标准命名的接口

        /// <summary>获取模型的对象实例</summary>
        /// <param name="row">数据行</param>
        /// <returns>Wage4SenioritySpec</returns>
        public static Wage4SenioritySpec AE_GetModelInstance(DataRow row)
        {
            try
            {
                Wage4SenioritySpec result = new Wage4SenioritySpec();
                result.IsNew = false;
                // The Id is read through ToString and parsed, so it loads whether the column holds
                // a Guid or a GUID string. Text that is not a GUID throws FormatException, which
                // the catch below handles.
                result.Id = new Guid(row["Id"].ToString());
                result.Code = row["Code"].ToString();
                // These are unboxing casts, so each column must hold exactly that CLR type: Year
                // int, Amount decimal, Sys4Version long, Sys4EditVersion int. A DBNull or another
                // numeric type, for example a bigint in Year, throws InvalidCastException.
                result.Year = (int)row["Year"];
                result.Amount = (decimal)row["Amount"];
                result.Sys4Version = (long)row["Sys4Version"];
                result.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                result.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return result;
            }
            catch (Exception ex)
            {
                // Any mapping failure is recorded under this label and turned into a null result
                // instead of an exception, so callers must check for null.
                ExceptionHelper.RecordException(ex, "HRM_Wage4SenioritySpec.AE_GetModelInstance");
                return null;
            }
        }

        /// <summary>获取模型的对象实例组</summary>
        /// <param name="table">数据表</param>
        /// <returns>System.Collections.ArrayList</returns>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            try
            {
                ArrayList result = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // A bad row does not reach this catch. The row overload returns null for it,
                    // so it is left out of the list. This
                    // catch fires only for failures such as a null table.
                    if (AE_GetModelInstance(row) is Wage4SenioritySpec item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_Wage4SenioritySpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>获取模型的对象实例组(泛型)</summary>
        /// <param name="table">数据表</param>
        /// <returns>IList&lt;Wage4SenioritySpec&gt;</returns>
        public static IList<Wage4SenioritySpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Wage4SenioritySpec> result = new List<Wage4SenioritySpec>();
                foreach (DataRow row in table.Rows)
                {
                    // Same per-row behaviour as the ArrayList overload: failed rows are left out of
                    // the typed list.
                    if (AE_GetModelInstance(row) is Wage4SenioritySpec item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_Wage4SenioritySpec.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>获取 "新增(Insert)" 的模型的自定义Sql语句字符串</summary>
        /// <returns>新增的Sql语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // The column list and the VALUES list must stay in the same order and size. Any new
            // column needs an entry in both and a same-named parameter in
            // AE_GetInsertSqlParameters.
            return "INSERT INTO [HRM_Wage4SenioritySpec] ([Id],[Code],[Year],[Amount],[Sys4Version],[Sys4CreateTime],[Sys4EditVersion]) VALUES (@Id,@Code,@Year,@Amount,@Sys4Version,@Sys4CreateTime,@Sys4EditVersion)";
        }

        /// <summary>获取 "新增(Insert)" 的Sql参数</summary>
        /// <returns>SqlParameter[] Sql参数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // SqlClient binds these by name, not position, so array order is free. Each name must
            // still match a placeholder in AE_GetInsertSqlString.
            return new SqlParameter[]
            {
                new SqlParameter("Id",mId),
                new SqlParameter("Code",mCode),
                new SqlParameter("Year",mYear),
                new SqlParameter("Amount",mAmount),
                new SqlParameter("Sys4Version",Sys4Version),
                new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                new SqlParameter("Sys4EditVersion",mSys4EditVersion),
            };
        }

        /// <summary>获取 "删除(Delete)" 的模型的Sql语句字符串</summary>
        /// <returns>删除Sql语句字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The WHERE clause comes from AE_GetPrimaryKeySqlString, so the full text is "Delete
            // From [HRM_Wage4SenioritySpec] Where [Id]=@PK_Id". It must run with
            // AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [HRM_Wage4SenioritySpec] Where {0}", AE_GetPrimaryKeySqlString());
        }

        /// <summary>获取模型的主键的Sql参数</summary>
        /// <returns>SqlParameter[] Sql参数</returns>
        public override SqlParameter[] AE_GetPrimaryKeySqlParameters()
        {
            return new SqlParameter[]
            {
                new SqlParameter("PK_Id",mId),
            };
        }

        /// <summary>获取模型的主键的Sql语句字符串</summary>
        /// <returns>Sql语句字符串</returns>
        public override string AE_GetPrimaryKeySqlString()
        {
            return "[Id]=@PK_Id";
        }

        #endregion
    }
}
