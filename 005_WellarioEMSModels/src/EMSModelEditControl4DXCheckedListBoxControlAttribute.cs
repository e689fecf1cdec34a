using System;
using System.Windows.Forms;

namespace Wellario.EMS.Models
{
    #region DevExpress-CheckBoxList
    /// <summary>
    /// 数据表数据列对应——DX对象——CheckBoxList显示控件
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class EMSModelEditControl4DXCheckedListBoxControlAttribute : EMSModelEditControlAttribute
    {
        /// <summary>
        /// 列表Items.Value
        /// </summary>
        public object[] Values = new object[] { };

        /// <summary>
        /// 列表Items.Description
        /// </summary>
        public string[] Descriptions = new string[] { };

        /// <summary>
        /// 构造方法
        /// </summary>
        public EMSModelEditControl4DXCheckedListBoxControlAttribute()
            : base()
        {
        }
    }
    #endregion
}
