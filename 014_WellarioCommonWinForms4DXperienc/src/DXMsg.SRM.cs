/*
 * Wraps a standard message box that shows an OK button, the warning icon and the caption "警告", and
 * returns the button that was pressed.
 */
using System.Windows.Forms;

namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXMsg
    {
        /// <summary>
        /// 消息框的图标类型
        /// </summary>
        public enum IconType
        {
            Warning
        }

        /// <summary>
        /// 显示只有“确定”按钮的消息框
        /// </summary>
        public static DialogResult OK(string text, IconType icon)
        {
            return MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    }
}
