using System;

namespace Wellario.EMS.Models
{
    #region DevExpress-TextEditinvl
    /// <summary>
    /// 数据表数据列对应——DX对象——整数型Word文本值&批号内码控件特性类
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelEditControl4DXTextEdit4BigIntAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// 取值最小值
        /// </summary>
        public int MinValue = 0;

        /// <summary>
        /// 取值最大值
        /// </summary>
        public int MaxValue = 999999999;

        /// <summary>
        /// 是否允许负数
        /// </summary>
        public bool IsAllowNegative = false;

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelEditControl4DXTextEdit4BigIntAttribute()
            : base()
        {
        }
    }
    #endregion
}
