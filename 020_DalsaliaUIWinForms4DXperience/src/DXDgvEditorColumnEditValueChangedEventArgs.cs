/*
 * An EventArgs subclass for column edit-value changes; its parameterless constructor adds nothing
 * to the base.
 */
using System;
using DevExpress.XtraGrid.Columns;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 列编辑值改变的事件参数
    /// </summary>
    public class DXDgvEditorColumnEditValueChangedEventArgs : EventArgs
    {
        public DXDgvEditorColumnEditValueChangedEventArgs()
        {
        }
    }
}
