/*
 * Notification window filled by a single read-only memo editor. Callers set and read the message
 * through NotifyText, which goes straight to the memo's text, so the form keeps no separate copy.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms.GSS
{
    /// <summary>
    /// 通知容器类。
    /// </summary>
    public class FormNotify : Wellario.Common.WinForms4DXperience.DXFrm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Docked to fill the form and set read-only in InitializeComponent, so users can read or
        /// select the text but not edit it.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXMemoEdit memoNotify;

        public FormNotify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 通知的内容
        /// </summary>
        public string NotifyText
        {
            get { return this.memoNotify.Text; }
            set { this.memoNotify.Text = value; }
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.memoNotify = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.SuspendLayout();
            // 
            // memoNotify
            // 
            this.memoNotify.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoNotify.Name = "memoNotify";
            this.memoNotify.Properties.ReadOnly = true;
            // 
            // FormNotify
            // 
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.Controls.Add(this.memoNotify);
            this.Name = "FormNotify";
            this.ShowInTaskbar = false;
            this.Text = "通知";
            this.ResumeLayout(false);
        }
    }
}
