using Dalsalia.Data.Attributes;
using System;

namespace Wellario.EMS.Models
{
    #region YT对象-TckbUsersCheckBox
    /// <summary>
    /// 数据表数据列对应——员工选择过滤——通用附加属性特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelEditControl4YTCkbUsersAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// 是否排除被锁员工。默认：False.
        /// </summary>
        public bool IsExcludeLockedUser = false;

        /// <summary>
        /// 是否排除已离职员工。默认：False。
        /// </summary>
        public bool IsExcludedLeavedUser = false;

        /// <summary>
        /// 是否仅获取生产操作员。默认：False。
        /// </summary>
        public bool IsOnlyProduceMan = false;

        /// <summary>
        /// 是否仅获取当前本店员工。默认：False。
        /// </summary>
        public bool IsOnlyCurrentShop = false;

        /// <summary>
        /// 员工必须具备的菜单界面功能权限
        /// </summary>
        public string UserMustHavePurview = string.Empty;

        /// <summary>
        /// 加宽扩展数据列值—姓名
        /// </summary>
        public string Extend_PropertyName_UserName = string.Empty;

        /// <summary>
        /// 指定需要显示的员工对应门店编码
        /// </summary>
        public string UserShopCodeString = string.Empty;

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelEditControl4YTCkbUsersAttribute()
            : base()
        {
        }
    }
    #endregion
}
