/*
 * Describes server queries for the remote proxy. SimpleQuery turns the model name into a full name
 * under ILeon's namespace. It also holds the query name, the parameters and the columns to fetch.
 * ModelCollectionInfo adds a sort column and direction and renders them as OrderByString.
 * EMSDatasetFrontEnd only carries a model full name.
 */
using System.Collections.Generic;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsCore
{
    /// <summary>
    /// 排序方向
    /// </summary>
    public enum EnumSorting
    {
        /// <summary>
        /// The numbers are fixed; Ascending is 0, which is default(EnumSorting).
        /// </summary>
        Ascending = 0,
        Descending = 1
    }

    /// <summary>
    /// 简单查询: 模型与服务端的查询名(空时取模型的全部数据), 以及查询参数与要取的列
    /// </summary>
    public class SimpleQuery
    {
        string mModelFullName;
        string mQueryName;
        /// <summary>
        /// Created along with the instance and never null; callers fill it through Parameters
        /// because it has no setter.
        /// </summary>
        IDictionary<string, object> mParameters = new Dictionary<string, object>();
        List<string> mFields = new List<string>();

        /// <summary>
        /// 模型名可以是全名, 也可以是模型命名空间下的名称(如 "GSS.Shop")
        /// </summary>
        public SimpleQuery(string modelFullName, string queryName)
        {
            // Example: if ILeon is in namespace N, "GSS.Shop" becomes "N.GSS.Shop" and
            // "N.GSS.Shop" stays as it is; a null name throws NullReferenceException.
            string ns = typeof(ILeon).Namespace + ".";
            mModelFullName = modelFullName.StartsWith(ns) ? modelFullName : ns + modelFullName;
            // A null query name becomes "", so "no query name" always has the same form.
            mQueryName = queryName ?? "";
        }

        public string ModelFullName
        {
            get { return mModelFullName; }
        }

        public string QueryName
        {
            get { return mQueryName; }
        }

        /// <summary>
        /// 查询参数: 键为列名(可带比较符, 如 "Code LIKE"), 值为参数值
        /// </summary>
        public IDictionary<string, object> Parameters
        {
            get { return mParameters; }
        }

        /// <summary>
        /// 只取这些列(为空时取模型); 有列时结果为只含这些列的 DataSet
        /// </summary>
        public List<string> Fields
        {
            get { return mFields; }
        }
    }

    /// <summary>
    /// 模型集合的查询信息: 查询与排序
    /// </summary>
    public class ModelCollectionInfo
    {
        SimpleQuery mQuery;
        string mOrderBy;
        EnumSorting mSorting;

        /// <summary>
        /// The shorthand constructor has no sort column; the given parameters are copied into the
        /// query's own dictionary, and null is allowed.
        /// </summary>
        public ModelCollectionInfo(string modelFullName, string queryName, IDictionary<string, object> parameters)
            : this(new SimpleQuery(modelFullName, queryName), "", EnumSorting.Ascending)
        {
            if (parameters != null)
                foreach (KeyValuePair<string, object> kv in parameters)
                    mQuery.Parameters[kv.Key] = kv.Value;
        }

        public ModelCollectionInfo(SimpleQuery query, string orderBy, EnumSorting sorting)
        {
            mQuery = query;
            mOrderBy = orderBy;
            mSorting = sorting;
        }

        public SimpleQuery Query
        {
            get { return mQuery; }
        }

        /// <summary>
        /// 排序串, 如 "Code" 或 "Code DESC"; 没有排序列时为空
        /// </summary>
        internal string OrderByString
        {
            // Examples: ("Code", Ascending) gives "Code"; ("Code", Descending) gives "Code DESC";
            // ("", Descending) gives "".
            get { return string.IsNullOrEmpty(mOrderBy) || mSorting == EnumSorting.Ascending ? mOrderBy : mOrderBy + " DESC"; }
        }
    }

    /// <summary>
    /// 前端使用的模型数据集描述
    /// </summary>
    public class EMSDatasetFrontEnd
    {
        string mModelFullName;

        /// <summary>
        /// 模型全名
        /// </summary>
        public string ModelFullName
        {
            get { return mModelFullName; }
            set { mModelFullName = value; }
        }
    }
}
