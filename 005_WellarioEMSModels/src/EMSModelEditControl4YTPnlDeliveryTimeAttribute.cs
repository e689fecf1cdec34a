using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models
{
    #region YT对象-PnlDeliveryTime送达时间面板选择
    /// <summary>
    /// 数据表数据列对应——送达时间选择——附加属性特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelEditControl4YTPnlDeliveryTimeAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// 列表是否包含空Item。预设值：false。
        /// </summary>
        public bool IsContainNullItem = false;

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelEditControl4YTPnlDeliveryTimeAttribute()
            : base()
        {
        }
    }
    #endregion
}
