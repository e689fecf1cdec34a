using System;

namespace Dalsalia.Data.Attributes
{
    /// <summary>
    /// 模型属性的通用说明
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class ModelPropertyCommonAttribute : Attribute
    {
        /// <summary>
        /// 属性的中文名称
        /// </summary>
        public string ChinaName { get; set; }
    }
}
