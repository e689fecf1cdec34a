/*
 * Base popup form with a fixed tool-window border and a 480×320 client area. It opens centred on
 * its parent and stays out of the taskbar.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.Common.Utilities;

using Wellario.EMS.Models;


namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 弹出式窗口基类。
    /// </summary>
    public class FormPopup : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;

        public FormPopup()
        {
            // InitializeComponent applies the size, border and placement settings, so derived
            // popups inherit them through this constructor.
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.SuspendLayout();
            // 
            // FormPopup
            // 
            this.ClientSize = new System.Drawing.Size(480, 320);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormPopup";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
