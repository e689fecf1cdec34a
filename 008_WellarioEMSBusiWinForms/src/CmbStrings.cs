/*
 * Drop-down of plain strings whose selection is read and written as the string itself.
 */
using System.ComponentModel;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 字符串选择框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public class CmbStrings : Wellario.Common.WinForms4DXperience.DXComboBoxEdit
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 当前被选中的字符串
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedString
        {
            get { return this.SelectedItem as string; }
            // Null, or a string not in the list (IndexOf gives -1), clears the selection; the
            // getter gives null for non-string items.
            set { this.SelectedIndex = value == null ? -1 : this.Properties.Items.IndexOf(value); }
        }

        public CmbStrings()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
