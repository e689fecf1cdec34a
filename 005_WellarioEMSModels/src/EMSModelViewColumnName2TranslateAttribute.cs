using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 预览数据结果列名称转换特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelViewColumnName2TranslateAttribute : Attribute
    {
        /// <summary>
        /// 转换类型
        /// </summary>
        public ColumnName2TranslateType columnName2TranslateType;

        /// <summary>
        /// 转换取值显示格式
        /// </summary>
        public string value;

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelViewColumnName2TranslateAttribute()
            : base()
        {
        }
    }
}
