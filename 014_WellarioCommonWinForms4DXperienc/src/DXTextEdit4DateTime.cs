/*
 * A prompt text edit for date and time values. After validation it parses the text into Value and
 * rewrites it with ToDateTimeWellarioString.
 */
using System;
using DevExpress.XtraEditors.Controls;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 限制只能输入日期格式的编辑框
    /// </summary>
    public class DXTextEdit4DateTime : DXTextEdit
    {
        private System.ComponentModel.IContainer components;
        private DateTime mValue;

        /// <summary>
        /// 编辑框的数值（设置时随即显示在编辑框中）
        /// </summary>
        public DateTime Value
        {
            get { return mValue; }
            set { mValue = value; this.Text = value.ToDateTimeWellarioString(); }
        }

        public DXTextEdit4DateTime()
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
                // Parsing follows the current culture. Text that fails to parse leaves Value
                // unchanged (DateTime.MinValue before any success), and the text is rewritten from
                // that kept value.
                Value = DateTime.Parse(((DevExpress.XtraEditors.TextEdit)sender).Text);
                ((DevExpress.XtraEditors.TextEdit)sender).Text = Value.ToDateTimeWellarioString();
            }
            catch
            {
                ((DevExpress.XtraEditors.TextEdit)sender).Text = Value.ToDateTimeWellarioString();
            }
        }
    }
}
