using System;

namespace Wellario.EMS.Models
{
    #region DevExpress-ButtonEdit
    /// <summary>
    /// 数据表数据列对应——路径——DX对象——通用——ButtonEdit显示控件特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelEditControl4DXButtonEdit4PathOfDirectoryAttribute : EMSModelEditControlAttribute
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelEditControl4DXButtonEdit4PathOfDirectoryAttribute()
            : base()
        {
        }
        #endregion
    }
    #endregion
}
