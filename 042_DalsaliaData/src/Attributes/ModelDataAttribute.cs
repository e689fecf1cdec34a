/*
 * Class attribute, inherited by subclasses, naming the database application and the table or view
 * a model maps to, plus its description, a no-lock query flag and the field whose full value
 * splits the table. Properties left unset stay null or false.
 */
using System;

namespace Dalsalia.Data.Attributes
{
    /// <summary>
    /// 模型对应的数据表
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ModelDataAttribute : Attribute
    {
        public ModelDataAttribute()
        {
        }

        /// <summary>
        /// Sets only the application and table names; the other properties are set by name where
        /// the attribute is applied.
        /// </summary>
        public ModelDataAttribute(string databaseAppName, string tableName)
        {
            this.DatabaseAppName = databaseAppName;
            this.TableName = tableName;
        }

        /// <summary>
        /// 模型所在的程序集（应用）名称
        /// </summary>
        public string DatabaseAppName { get; set; }

        /// <summary>
        /// 数据表（或视图）名称
        /// </summary>
        public string TableName { get; set; }

        /// <summary>
        /// 数据表说明
        /// </summary>
        public string TableDescription { get; set; }

        /// <summary>
        /// 查询时不加锁
        /// </summary>
        public bool QueryNoLock { get; set; }

        /// <summary>
        /// 按此字段的值分表
        /// </summary>
        public string TableSplitByFieldFullValue { get; set; }
    }
}
