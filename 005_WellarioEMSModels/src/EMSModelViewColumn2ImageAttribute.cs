using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 预览数据图片特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelViewColumn2ImageAttribute: Attribute
    {
        /// <summary>
        /// 图片单元格高度
        /// </summary>
        public int ImageCellHeight = 60;

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelViewColumn2ImageAttribute()
            : base()
        {
        }
    }
}
