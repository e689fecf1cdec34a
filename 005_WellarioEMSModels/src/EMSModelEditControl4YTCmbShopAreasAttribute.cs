using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models
{
    #region YT对象-CmbShopAreas
    /// <summary>
    /// 数据表数据列对应——门店区域选择——通用附加属性特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelEditControl4YTCmbShopAreasAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// 是否包含空对象项。默认：False。
        /// </summary>
        public bool IsContainEmpty = false;

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelEditControl4YTCmbShopAreasAttribute()
            : base()
        {
        }
    }
    #endregion
}
