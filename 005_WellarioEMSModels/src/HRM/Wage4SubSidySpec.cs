/*
 * Maps rows of the allowance table, each with a code, name, amount, description and remark, to
 * Wage4SubSidySpec objects and back. AE_GetModelInstance(DataRow) converts a single row, and the
 * two DataTable overloads loop over all rows with it. The insert text and parameters are produced
 * as a pair that must agree by name, as are the delete text and key parameter. The identity and
 * Sys4 members are inherited from EMSModelEditable, and ToString formats a name-and-amount label.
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
    /// HRM_Wage4SubSidySpec：〖补助津贴配置〗 模型类实现。
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4SubSidySpec", TableDescription = "补助津贴配置")]
    public class Wage4SubSidySpec : EMSModelEditable
    {
        #region 构造

        /// <summary>
        /// HRM_Wage4SubSidySpec：〖补助津贴配置〗 模型构造函数。
        /// </summary>
        public Wage4SubSidySpec()
        {
        }

        #endregion

        #region 属性

        private string mCode = string.Empty; /// <summary>补助津贴编号</summary>
        [ModelPropertyCommonAttribute(ChinaName = "补助津贴编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100)]
        public string Code { get { return mCode; } set { mCode = value; } }
        /// <summary>
        /// Here Name, not Code, carries the unique flag in its data attribute. Code is only
        /// required and length-limited.
        /// </summary>
        private string mName = string.Empty; /// <summary>补助津贴名称</summary>
        [ModelPropertyCommonAttribute(ChinaName = "补助津贴名称")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true)]
        public string Name { get { return mName; } set { mName = value; } }
        private decimal mAmount = 0.00M; /// <summary>补贴金额</summary>
        [ModelPropertyCommonAttribute(ChinaName = "补贴金额")]
        [ModelPropertyDataAttribute(DefaultValue = 0.00)]
        public decimal Amount { get { return mAmount; } set { mAmount = value; } }
        /// <summary>
        /// Unlike Remark, this field's data attribute sets no DataLength.
        /// </summary>
        private string mDescription = string.Empty; /// <summary>详细说明</summary>
        [ModelPropertyCommonAttribute(ChinaName = "详细说明")]
        [ModelPropertyDataAttribute(DefaultValue = "")]
        public string Description { get { return mDescription; } set { mDescription = value; } }
        private string mRemark = string.Empty; /// <summary>说明备注</summary>
        [ModelPropertyCommonAttribute(ChinaName = "说明备注")]
        [ModelPropertyDataAttribute(DefaultValue = "", DataLength = 100)]
        public string Remark { get { return mRemark; } set { mRemark = value; } }

        #endregion

        #region 函数

        /// <summary>返回表示当前对象的字符串。</summary>
        /// <returns>字符串</returns>
        public override string ToString()
        {
            // The label joins the name and amount with a hyphen. For example, Name "Meal" with
            // Amount 150.50M gives "Meal-150.50"; the decimal keeps its scale, and the separator
            // follows the current culture.
            return string.Format("{0}-{1}", mName, mAmount.ToString());
        }

        #endregion

        #region EntStdMethod 扩展标准命名的接口

        /// <summary>获取模型的对象实例</summary>
        /// <param name="row">数据行</param>
        /// <returns>Wage4SubSidySpec</returns>
        public static Wage4SubSidySpec AE_GetModelInstance(DataRow row)
        {
            try
            {
                Wage4SubSidySpec result = new Wage4SubSidySpec();
                result.IsNew = false;
                // The Id text must parse as a GUID, or the method logs and returns null.
                result.Id = new Guid(row["Id"].ToString());
                result.Code = row["Code"].ToString();
                result.Name = row["Name"].ToString();
                // Amount must unbox as exactly decimal. A DBNull or a float column throws
                // InvalidCastException.
                result.Amount = (decimal)row["Amount"];
                // The text columns go through ToString, so a DBNull in Description or Remark loads
                // as an empty string instead of failing.
                result.Description = row["Description"].ToString();
                result.Remark = row["Remark"].ToString();
                result.Sys4Version = (long)row["Sys4Version"];
                result.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                result.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return result;
            }
            catch (Exception ex)
            {
                // All mapping errors, from parsing or casts, end here: they are recorded with this
                // label, and null is returned to the caller.
                ExceptionHelper.RecordException(ex, "HRM_Wage4SubSidySpec.AE_GetModelInstance");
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
                    // Rows that fail to map are left out of the list.
                    if (AE_GetModelInstance(row) is Wage4SubSidySpec item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_Wage4SubSidySpec.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>获取模型的对象实例组(泛型)</summary>
        /// <param name="table">数据表</param>
        /// <returns>IList&lt;Wage4SubSidySpec&gt;</returns>
        public static IList<Wage4SubSidySpec> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Wage4SubSidySpec> result = new List<Wage4SubSidySpec>();
                foreach (DataRow row in table.Rows)
                {
                    // The typed list has the same skip-bad-row rule. Null for the whole result
                    // comes only from failures outside row mapping, such as a null table.
                    if (AE_GetModelInstance(row) is Wage4SubSidySpec item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_Wage4SubSidySpec.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>获取 "新增(Insert)" 的模型的自定义Sql语句字符串</summary>
        /// <returns>新增的Sql语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // Nine columns and nine placeholders must stay aligned, and each placeholder needs a
            // same-named entry in AE_GetInsertSqlParameters.
            return "INSERT INTO [HRM_Wage4SubSidySpec] ([Id],[Code],[Name],[Amount],[Description],[Remark],[Sys4Version],[Sys4CreateTime],[Sys4EditVersion]) VALUES (@Id,@Code,@Name,@Amount,@Description,@Remark,@Sys4Version,@Sys4CreateTime,@Sys4EditVersion)";
        }

        /// <summary>获取 "新增(Insert)" 的Sql参数</summary>
        /// <returns>SqlParameter[] Sql参数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Binding is by name, so the array order does not matter. Every column in the insert
            // text needs exactly one entry here.
            return new SqlParameter[]
            {
                new SqlParameter("Id",mId),
                new SqlParameter("Code",mCode),
                new SqlParameter("Name",mName),
                new SqlParameter("Amount",mAmount),
                new SqlParameter("Description",mDescription),
                new SqlParameter("Remark",mRemark),
                new SqlParameter("Sys4Version",Sys4Version),
                new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                new SqlParameter("Sys4EditVersion",mSys4EditVersion),
            };
        }

        /// <summary>获取 "删除(Delete)" 的模型的Sql语句字符串</summary>
        /// <returns>删除Sql语句字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // This composes "Delete From [HRM_Wage4SubSidySpec] Where [Id]=@PK_Id", which only
            // works together with the PK_Id parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [HRM_Wage4SubSidySpec] Where {0}", AE_GetPrimaryKeySqlString());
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
