using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 预览数据列隐藏特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelViewColumn2Hidden4IASAttribute : Attribute
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelViewColumn2Hidden4IASAttribute()
            : base()
        {
        }
    }
}
