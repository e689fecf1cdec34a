/*
 * A DevExpress button editor for phone numbers that passes its text through StandardlizingMyText
 * every time the edit value changes, whether the user typed or code set it.
 */
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 表示一个可输入电话号码的编辑类
    /// </summary>
    /// <remarks>
    /// 电话号码可以为： 数字，“ - "，"+","."
    /// </remarks>
    public partial class DXButtonEdit4Phone : ButtonEdit
    {
        private System.ComponentModel.IContainer components;

        public DXButtonEdit4Phone()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.EditValueChanged += new System.EventHandler(this.myBtn_EditValueChanged);
        }

        /// <summary>
        /// 去掉电话号码中数字、“-”、“+”、“.”以外的字符
        /// </summary>
        private void StandardlizingMyText()
        {
            string text = System.Text.RegularExpressions.Regex.Replace(this.Text, @"[^0-9\-+.]", "");
            if (text != this.Text)
                this.Text = text;
        }

        /// <summary>
        /// 当编辑框的值发生改变时
        /// </summary>
        private void myBtn_EditValueChanged(object sender, System.EventArgs e)
        {
            this.StandardlizingMyText();
        }
    }
}
