/*
 * Shows an information message box with only an OK button and gives back its DialogResult.
 */
using System.Windows.Forms;

namespace Wellario.Common.WinForms4DXperience
{
    public partial class DXMsgInfo
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
