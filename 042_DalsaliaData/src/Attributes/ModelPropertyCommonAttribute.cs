using System;

namespace Dalsalia.Data.Attributes
{
    /// <summary>
    /// 模型属性的通用说明；中文名称即属性的显示名称（表格等按 PropertyDescriptor.DisplayName 取列标题）
    /// </summary>
    [Serializable]
    [AttributeUsage(AttributeTargets.Property, Inherited = true)]
    public sealed class ModelPropertyCommonAttribute : System.ComponentModel.DisplayNameAttribute
    {
        /// <summary>
        /// 属性的中文名称
        /// </summary>
        public string ChinaName { get { return DisplayNameValue; } set { DisplayNameValue = value; } }
    }
}
