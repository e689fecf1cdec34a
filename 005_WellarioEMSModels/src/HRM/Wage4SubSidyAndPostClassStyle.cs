/*
 * Maps rows of the table that links an allowance code to a job-grade code, with a count, to
 * Wage4SubSidyAndPostClassStyle objects and back. AE_GetModelInstance(DataRow) builds one object
 * from a row, and the DataTable overloads repeat it for every row. The insert text and the insert
 * parameters must agree by name, and so must the delete text and the key parameter. The key field
 * and the Sys4 members come from EMSModelEditable.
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
    /// HRM_Wage4SubSidyAndPostClassStyle：〖岗位补助津贴配置〗 模型类实现。
    /// </summary>
    [Serializable]
    [EMSModelClassBuffer(IsBufferedInClient = true)]
    [EMSModelClassSyncWhenJoin(IsMustClearLocalBeforeJoin = true)]
    [EMSModelClassSyncWhenRun(IsEditByBase = true)]
    [ModelDataAttribute(DatabaseAppName = "Wellario.EMS.Models", TableName = "HRM_Wage4SubSidyAndPostClassStyle", TableDescription = "岗位补助津贴配置")]
    public class Wage4SubSidyAndPostClassStyle : EMSModelEditable
    {
        #region 构造

        /// <summary>
        /// HRM_Wage4SubSidyAndPostClassStyle：〖岗位补助津贴配置〗 模型构造函数。
        /// </summary>
        public Wage4SubSidyAndPostClassStyle()
        {
        }

        #endregion

        #region 属性

        /// <summary>
        /// Together with the next field, this one forms the unique pair: each attribute names the
        /// other column in IsUniqueDetectExtendColumns. It also names HRM_Wage4SubSidySpec, the
        /// table mapped by Wage4SubSidySpec, as its reference table for updates and delete checks.
        /// </summary>
        private string mSubSidySpecCode = string.Empty; /// <summary>补助津贴编号</summary>
        [ModelPropertyCommonAttribute(ChinaName = "补助津贴编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "PostClassStyleCode")]
        [EMSModelPropertyRefUpdate(RefTableName = "HRM_Wage4SubSidySpec")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "HRM_Wage4SubSidySpec", Reason4NotAllowedDelete = "尚有岗位补助津贴配置数据使用此配置数据，不可删除")]
        public string SubSidySpecCode { get { return mSubSidySpecCode; } set { mSubSidySpecCode = value; } }
        /// <summary>
        /// Mirrors SubSidySpecCode. Its reference attributes name BDC_BilayerSub, and its
        /// uniqueness extends to SubSidySpecCode, so one grade may pair with several allowances,
        /// but the same pair should appear only once.
        /// </summary>
        private string mPostClassStyleCode = string.Empty; /// <summary>岗位等级编号</summary>
        [ModelPropertyCommonAttribute(ChinaName = "岗位等级编号")]
        [ModelPropertyDataAttribute(DefaultValue = "", IsAllowNull = false, DataLength = 100, IsUnique = true, IsUniqueDetectExtendColumns = "SubSidySpecCode")]
        [EMSModelPropertyRefUpdate(RefTableName = "BDC_BilayerSub")]
        [EMSModelPropertyRefDeleteCheck(RefTableName = "BDC_BilayerSub", Reason4NotAllowedDelete = "尚有岗位补助津贴配置数据使用此配置数据，不可删除")]
        public string PostClassStyleCode { get { return mPostClassStyleCode; } set { mPostClassStyleCode = value; } }
        /// <summary>
        /// Defaults to 1 until loaded or assigned. It is stored as an int, with no range limit set
        /// here.
        /// </summary>
        private int mCopys = 1; /// <summary>补贴次数</summary>
        [ModelPropertyCommonAttribute(ChinaName = "补贴次数")]
        [ModelPropertyDataAttribute(DefaultValue = 1)]
        public int Copys { get { return mCopys; } set { mCopys = value; } }

        #endregion

        #region EntStdMethod 扩展标准命名的接口

        /// <summary>获取模型的对象实例</summary>
        /// <param name="row">数据行</param>
        /// <returns>Wage4SubSidyAndPostClassStyle</returns>
        public static Wage4SubSidyAndPostClassStyle AE_GetModelInstance(DataRow row)
        {
            try
            {
                Wage4SubSidyAndPostClassStyle result = new Wage4SubSidyAndPostClassStyle();
                result.IsNew = false;
                // The Id is parsed from the column's text, so a non-GUID value throws
                // FormatException and the method returns null.
                result.Id = new Guid(row["Id"].ToString());
                result.SubSidySpecCode = row["SubSidySpecCode"].ToString();
                result.PostClassStyleCode = row["PostClassStyleCode"].ToString();
                // Copys must unbox as exactly int. A DBNull or a different integer width in the
                // column throws InvalidCastException.
                result.Copys = (int)row["Copys"];
                // Here the Sys4 columns are read in a different order from the sibling models.
                // This does no harm, because every value is fetched by column name.
                result.Sys4CreateTime = (DateTime)row["Sys4CreateTime"];
                result.Sys4Version = (long)row["Sys4Version"];
                result.Sys4EditVersion = (int)row["Sys4EditVersion"];
                return result;
            }
            catch (Exception ex)
            {
                // A failure is recorded with this label and reported as null. Callers must check
                // the result before use.
                ExceptionHelper.RecordException(ex, "HRM_Wage4SubSidyAndPostClassStyle.AE_GetModelInstance");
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
                    // A row that fails to map is left out rather than ending the loop. The list
                    // length can be less than the row count, and only a failure outside the row
                    // mapping, such as a null table, returns null.
                    if (AE_GetModelInstance(row) is Wage4SubSidyAndPostClassStyle item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_Wage4SubSidyAndPostClassStyle.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>获取模型的对象实例组(泛型)</summary>
        /// <param name="table">数据表</param>
        /// <returns>IList&lt;Wage4SubSidyAndPostClassStyle&gt;</returns>
        public static IList<Wage4SubSidyAndPostClassStyle> AE_GetModelInstanceIList(DataTable table)
        {
            try
            {
                IList<Wage4SubSidyAndPostClassStyle> result = new List<Wage4SubSidyAndPostClassStyle>();
                foreach (DataRow row in table.Rows)
                {
                    // Same rule in the typed list: a failed row is left out, giving a
                    // shorter list.
                    if (AE_GetModelInstance(row) is Wage4SubSidyAndPostClassStyle item) result.Add(item);
                }
                return result;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "HRM_Wage4SubSidyAndPostClassStyle.AE_GetModelInstanceIList");
                return null;
            }
        }

        /// <summary>获取 "新增(Insert)" 的模型的自定义Sql语句字符串</summary>
        /// <returns>新增的Sql语句</returns>
        public override string AE_GetInsertSqlString()
        {
            // This column order differs from the sibling models, but it only needs to agree with
            // the VALUES list on this same line. The parameter names must match these
            // placeholders.
            return "INSERT INTO [HRM_Wage4SubSidyAndPostClassStyle] ([Id],[SubSidySpecCode],[PostClassStyleCode],[Copys],[Sys4CreateTime],[Sys4Version],[Sys4EditVersion]) VALUES (@Id,@SubSidySpecCode,@PostClassStyleCode,@Copys,@Sys4CreateTime,@Sys4Version,@Sys4EditVersion)";
        }

        /// <summary>获取 "新增(Insert)" 的Sql参数</summary>
        /// <returns>SqlParameter[] Sql参数组</returns>
        public override SqlParameter[] AE_GetInsertSqlParameters()
        {
            // Names, not positions, tie each value to its placeholder. Listing Sys4CreateTime
            // before Sys4Version is therefore harmless as long as each name stays correct.
            return new SqlParameter[]
            {
                new SqlParameter("Id",mId),
                new SqlParameter("SubSidySpecCode",mSubSidySpecCode),
                new SqlParameter("PostClassStyleCode",mPostClassStyleCode),
                new SqlParameter("Copys",mCopys),
                new SqlParameter("Sys4CreateTime",Sys4CreateTime),
                new SqlParameter("Sys4Version",Sys4Version),
                new SqlParameter("Sys4EditVersion",mSys4EditVersion),
            };
        }

        /// <summary>获取 "删除(Delete)" 的模型的Sql语句字符串</summary>
        /// <returns>删除Sql语句字符串</returns>
        public override string AE_GetDeleteSqlString()
        {
            // The result is "Delete From [HRM_Wage4SubSidyAndPostClassStyle] Where [Id]=@PK_Id",
            // to be executed with the single parameter from AE_GetPrimaryKeySqlParameters.
            return string.Format("Delete From [HRM_Wage4SubSidyAndPostClassStyle] Where {0}", AE_GetPrimaryKeySqlString());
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
