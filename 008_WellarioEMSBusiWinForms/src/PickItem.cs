/*
 * An entry for list controls that holds a string value, a display text and a data object. ToString
 * returns the text, so standard list and combo controls show it. The static helpers read and set
 * checks or the selection by matching values. Entries that are not PickItems are matched by their
 * ToString instead. CanLoad decides whether a picker may fill itself from EMSBuffers.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 选择框中的一项：值、显示文本与对应的数据对象
    /// </summary>
    internal sealed class PickItem
    {
        public readonly string Value;
        public readonly string Text;
        public readonly object Data;

        public PickItem(object value, string text, object data)
        {
            // A null value becomes an empty string, so value comparisons never meet null; other
            // values use ToString, e.g. 5 becomes "5".
            Value = value == null ? string.Empty : value.ToString();
            Text = text;
            Data = data;
        }

        public override string ToString()
        {
            return Text;
        }

        /// <summary>
        /// 已登录且不在设计时，选择框才从EMSBuffers加载数据
        /// </summary>
        internal static bool CanLoad(Control control)
        {
            // Site is non-null for a control hosted in the designer, and a current session is
            // needed before the buffers can be read.
            return control.Site == null && Majordomo.CurSession != null;
        }

        /// <summary>
        /// 多选框中被勾选项的值（或文本），逗号分隔；正在改变的一项按其新状态计
        /// </summary>
        internal static string JoinChecked(CheckedListBox list, ItemCheckEventArgs change, bool texts)
        {
            List<string> vParts = new List<string>();
            for (int i = 0; i < list.Items.Count; i++)
            {
                // ItemCheck fires before the check state changes, so the item being changed is
                // read from NewValue. Example: A checked, B unchecked, change of index 1 to
                // Checked gives "A,B". Pass null when not inside an ItemCheck handler.
                bool vChecked = change != null && change.Index == i ? change.NewValue == CheckState.Checked : list.GetItemChecked(i);
                PickItem vItem = list.Items[i] as PickItem;
                // texts picks the display text instead of the value; entries that are not
                // PickItems give their ToString either way.
                if (vChecked) vParts.Add(vItem == null ? list.Items[i].ToString() : (texts ? vItem.Text : vItem.Value));
            }
            return string.Join(",", vParts.ToArray());
        }

        /// <summary>
        /// 下拉框中选中值为value的项（没有时不选）
        /// </summary>
        internal static void SelectValue(ComboBox combo, string value)
        {
            // If nothing matches, -1 clears the selection; a null value never matches because item
            // values are never null.
            int vIndex = -1;
            for (int i = 0; i < combo.Items.Count; i++)
            {
                PickItem vItem = combo.Items[i] as PickItem;
                if (vItem != null && vItem.Value == value) { vIndex = i; break; }
            }
            combo.SelectedIndex = vIndex;
        }

        /// <summary>
        /// 按逗号分隔的值勾选多选框中的项
        /// </summary>
        internal static void CheckValues(CheckedListBox list, IEnumerable<string> values)
        {
            // Values must already be split. A null list unchecks every item, and matching is exact
            // and case-sensitive.
            List<string> vValues = values == null ? new List<string>() : new List<string>(values);
            for (int i = 0; i < list.Items.Count; i++)
            {
                PickItem vItem = list.Items[i] as PickItem;
                list.SetItemChecked(i, vValues.Contains(vItem == null ? list.Items[i].ToString() : vItem.Value));
            }
        }
    }
}
