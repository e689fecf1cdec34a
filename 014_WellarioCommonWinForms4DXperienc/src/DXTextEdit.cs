/*
 * A DevExpress text edit that holds a grey prompt string to show in place of empty input.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示可显示灰色提示内容的文本编辑框
    /// </summary>
    public class DXTextEdit : TextEdit
    {
        private string mPromptString;
        private IContainer components;
        /// <summary>
        /// 取得或设置提示字符串
        /// </summary>
        /// <returns>提示字符串</returns>
        public string PromptString
        {
            get { return mPromptString; }
            // Null is stored as an empty string, so after any assignment the getter never returns
            // null; before the first assignment it returns null.
            set { mPromptString = (value == null) ? "" : value; }
        }
    }
}
