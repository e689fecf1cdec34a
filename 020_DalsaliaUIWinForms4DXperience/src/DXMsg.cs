/*
 * A DevExpress message box form with an icon label and a text label, a theme colour, and protected
 * layout numbers for placing the text. Derived forms such as DXMsgOptions inherit all of these.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.ComponentModel;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 智慧消息框
    /// </summary>
    public class DXMsg : DevExpress.XtraEditors.XtraMessageBoxForm
    {
        #region 内部变量
        /// <summary>
        /// Red by default; ThemeColor has no setter, so outside code can only read it.
        /// </summary>
        private Color m_ThemeColor = Color.Red;
        protected readonly int TextLeftMargin = 65;
        protected readonly double TextLineWeight = 1.2;
        protected readonly int TextTopMargin = 10;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// IconImage reads and writes this label's Image directly, so the label must exist before
        /// the property is used.
        /// </summary>
        private System.Windows.Forms.Label labelIcon;
        private System.Windows.Forms.Label labelText;
        #endregion

        #region 公共属性
        /// <summary>
        /// 指出皮肤颜色
        /// </summary>
        public Color ThemeColor { get { return m_ThemeColor; } }

        /// <summary>
        /// 消息框左侧图片
        /// </summary>
        public Image IconImage { get { return this.labelIcon.Image; } set { this.labelIcon.Image = value; } } 
        #endregion
    }
}
