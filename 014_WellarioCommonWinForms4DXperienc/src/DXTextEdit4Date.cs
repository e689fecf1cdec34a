/*
 * A prompt text edit for dates. After validation it parses the typed text into Value and rewrites
 * the text with ToWellarioDateString.
 */
using System;
using DevExpress.XtraEditors.Controls;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 限制只能输入日期格式的编辑框
    /// </summary>
    public class DXTextEdit4Date : DXTextEdit
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 编辑框的数值
        /// </summary>
        public DateTime Value
        {
            get; set;
        }

        public DXTextEdit4Date()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.Validating += new System.ComponentModel.CancelEventHandler(this.myDXEditor_Validating);
            this.Validated += new System.EventHandler(this.myDXEditor_Validated);
        }

        private void myDXEditor_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }
        private void myDXEditor_Validated(object sender, EventArgs e)
        {
            try
            {
                // DateTime.Parse follows the current culture. On a parse failure, Value keeps its
                // last good date (DateTime.MinValue at first) and the text is rebuilt from it, so
                // typing "abc" brings back the previous date.
                Value = DateTime.Parse(((DevExpress.XtraEditors.TextEdit)sender).Text);
                ((DevExpress.XtraEditors.TextEdit)sender).Text = Value.ToWellarioDateString();
            }
            catch
            {
                ((DevExpress.XtraEditors.TextEdit)sender).Text = Value.ToWellarioDateString();
            }
        }
    }
}
