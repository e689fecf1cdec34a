/*
 * Model for a key/type list bound to the CRM_BosUserMatchCustomers table, keyed on Value and
 * marked to run through a stored procedure. The two table overloads walk every row, hand it to the
 * single-row overload and keep only results that are real instances, so rows that yield null drop
 * out. Both table overloads fail the same way: any exception is recorded with a location tag, and
 * the method returns null instead of a partial collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using Dalsalia;
using Dalsalia.GTException;

using Dalsalia.Data.Attributes;
using Dalsalia.Data;


namespace Wellario.EMS.Models.CRM
{
    /// <summary>
    /// BOS客户视图（匹配用）
    /// </summary>
    [Serializable]
    [ModelData(DatabaseAppName = "Wellario.EMS.Models", TableName = "CRM_BosUserMatchCustomers", TableDescription = "客户关键信息匹配")]
    [EMSModelViewTable(KeyColumnName = "Value", AllColumnsSortable = false, IsExecuteBySP = true)]
    public class BosUserMatchCustomers
    {
        /// <summary>
        /// Backing field for Value, which the table attribute names as this view's key column.
        /// </summary>
        private string mValue;
        private string mTypeName;

        #region 属性实现

        /// <summary>
        /// 行 ID
        /// </summary>
        [ModelPropertyData()]
        public string Value
        {
            get { return this.mValue; }
            set { this.mValue = value; }
        }

        /// <summary>
        /// 类型
        /// </summary>
        [ModelPropertyData()]
        public string TypeName
        {
            get { return this.mTypeName; }
            set { this.mTypeName = value; }
        }

        #endregion

        public BosUserMatchCustomers() { }

        #region 静态成员

        /// <summary>
        /// 根据数据行填充属性，并返回该类的 一个实例
        /// </summary>
        public static BosUserMatchCustomers AE_GetModelInstance(DataRow row)
        {
            try
            {
                throw new Exception("尚未实现");
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 根据数据集，返回该类的所有实例组成的集合（ArrayList类型）
        /// 调用该方法,请在数据集构造的时候直接使用 Sql语句查询 table 类型的 SelectCommand,而不是使用 SP.
        /// StoreProcedure 方式构造的 DataAdapter 因为需要额外的 Schema 判断，几乎不可能返回下层 主键
        /// 由于 ArrayList 是弱类型的，必须做类型转换 such as：Material mat = (Material)al[0];
        /// </summary>
        public static ArrayList AE_GetModelInstance(DataTable table)
        {
            // Returns an ArrayList, so callers must cast each element back. An empty table yields
            // an empty list, while a null table or any thrown error yields null, so check for null
            // before counting.
            try
            {
                ArrayList al = new ArrayList();
                foreach (DataRow row in table.Rows)
                {
                    // The type pattern both casts and filters: a null result from the row overload
                    // fails the test and the row is skipped, so the list can be shorter than
                    // table.Rows.
                    if (AE_GetModelInstance(row) is BosUserMatchCustomers item) al.Add(item);
                }
                return al;
            }
            catch (Exception ex)
            {
                // The tag names the class and overload so the recorded exception can be traced
                // back here.
                ExceptionHelper.RecordException(ex, "CRM_BosUserMatchCustomers.AE_GetModelInstance(DataTable table)");
                return null;
            }
        }

        /// <summary>
        /// 根据数据集，返回该类的所有实例组成的集合 （泛型 IList<T> 接口类型）
        /// 调用该方法,请在数据集构造的时候直接使用 Sql语句查询 table 类型的 SelectCommand,而不是使用 SP.
        /// StoreProcedure 方式构造的 DataAdapter 因为需要额外的 Schema 判断，几乎不可能返回下层 主键
        /// </summary>
        public static IList<BosUserMatchCustomers> AE_GetModelInstanceIList(DataTable table)
        {
            // Same row walk as the ArrayList overload but strongly typed. An empty table gives an
            // empty list, and any error gives null.
            try
            {
                IList<BosUserMatchCustomers> list = new List<BosUserMatchCustomers>();
                foreach (DataRow row in table.Rows)
                {
                    if (AE_GetModelInstance(row) is BosUserMatchCustomers item) list.Add(item);
                }
                return list;
            }
            catch (Exception ex)
            {
                ExceptionHelper.RecordException(ex, "CRM_BosUserMatchCustomers.AE_GetModelInstanceIList");
                return null;
            }
        }

        #endregion
    }
}
