/*
 * A DevExpress colour editor whose designer defaults are the OnSelectedItemChanged event and the
 * IsAllowTextEdit property. Subscribers to that event are combined into a private EventHandler
 * field, and the chosen colour is also offered as a plain string.
 */
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 颜色编辑框控件
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    [DefaultProperty("IsAllowTextEdit")]
    public class DXColorEdit : ColorEdit
    {
        private IContainer components;
        private RepositoryItemColorEdit mOldColorEdit;
        private bool mIsNeedIntCalendar;
        private EventHandler mOnSelectedItemChanged;

        /// <summary>
        /// 被选中颜色项发生改变的事件
        /// </summary>
        public event EventHandler OnSelectedItemChanged
        {
            // Handlers go into mOnSelectedItemChanged, so raising code invokes that field rather
            // than the event.
            add { mOnSelectedItemChanged += value; }
            remove { mOnSelectedItemChanged -= value; }
        }

        /// <summary>
        /// 编辑框里的颜色字符串
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedColorString
        {
            // An auto-property hidden from designer serialization, so it is never saved in
            // designer code and starts as null on each new instance.
            get; set;
        }
    }
}
