using System;

namespace Dalsalia.Data.Attributes
{
    /// <summary>
    /// 模型属性对应的数据列（列名即属性名）
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class ModelPropertyDataAttribute : Attribute
    {
        public ModelPropertyDataAttribute()
        {
            this.IsAllowNull = true;
        }

        /// <summary>
        /// 列的缺省值
        /// </summary>
        public object DefaultValue { get; set; }

        /// <summary>
        /// 列的长度（文本列）
        /// </summary>
        public int DataLength { get; set; }

        /// <summary>
        /// 列是否允许空值
        /// </summary>
        public bool IsAllowNull { get; set; }

        /// <summary>
        /// 是否主键列
        /// </summary>
        public bool IsPrimaryKey { get; set; }

        /// <summary>
        /// 是否自增列
        /// </summary>
        public bool IsIDENTITY { get; set; }

        /// <summary>
        /// 值是否须唯一
        /// </summary>
        public bool IsUnique { get; set; }

        /// <summary>
        /// 唯一性检查时一并比较的列（以 | 分隔）
        /// </summary>
        public string IsUniqueDetectExtendColumns { get; set; }

        /// <summary>
        /// 唯一性检查不通过时的说明
        /// </summary>
        public string IsUniqueDetectDescriptionWhenError { get; set; }

        /// <summary>
        /// 是否在编辑报告中作为关键信息列出
        /// </summary>
        public bool IsKeyPropertyInEditReport { get; set; }
    }
}
