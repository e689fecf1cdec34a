/*
 * A scrollable panel hosting a RadioGroup for picking one value, exposed to derived classes as
 * SelectedValue. Its OnSelectedItemChanged event is the designer's default event.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 单选列表：
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public class DXRadioList : DevExpress.XtraEditors.XtraScrollableControl
    {
        #region 属性
        /// <summary>
        /// 计数为零时是否触发事件
        /// </summary>
        private bool mIsFireEvtWhenCountZero = false;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        /// <summary>
        /// Separate from the event's compiler-made backing field, so handlers added to
        /// OnSelectedItemChanged are not stored here.
        /// </summary>
        private EventHandler mOnSelectedItemChanged;
        private System.ComponentModel.IContainer components;
        #endregion

        #region 公共事件
        /// <summary>
        /// 事件：选择作用域发生改变
        /// </summary>
        public event EventHandler OnSelectedItemChanged;
        #endregion

        #region 公共属性
        /// <summary>
        /// 选择的值
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        protected object SelectedValue { get; set; }
        #endregion

        /// <summary>
        /// Creates only the component container; radioGroup1 is not built here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
