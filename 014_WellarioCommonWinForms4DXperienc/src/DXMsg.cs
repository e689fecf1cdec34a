/*
 * A message box form derived from XtraMessageBoxForm with an icon label and a text label, plus a
 * theme colour and an icon image that callers set. Readonly layout values, settable only in a
 * constructor, fix the text's left margin, its top margin and a vertical weight relative to text
 * height. For example, a weight of 0.9 with 20-pixel text places it 2 pixels below the exact
 * centre.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 消息框
    /// </summary>
    public partial class DXMsg : XtraMessageBoxForm
    {
        private Color mThemeColor;
        /// <summary>
        /// 文本长度距离左边的返回长度
        /// </summary>
        protected readonly int TextLeftMargin;
        /// <summary>
        /// 返回文本纵线的中心点与背景纵线中点的纵坐标间隔高度权重因子（比如：X1表示一个纵横比严格对应，而0.9表示要偏移0.1，即要比文本准备摆放的位置偏低0.1个文本高度）： 相对于文本高度的权重
        /// </summary>
        protected readonly double TextLineWeight;
        /// <summary>
        /// 文本摆放距离上部所在的比例宽度
        /// </summary>
        protected readonly int TextTopMargin;
        private IContainer components;
        private Label myLabIcon;
        private Label myLabText;

        /// <summary>
        /// 消息框的主题颜色
        /// </summary>
        public Color ThemeColor
        {
            get { return mThemeColor; }
            set { mThemeColor = value; }
        }
        /// <summary>
        /// 消息框的图标
        /// </summary>
        public Image IconImage
        {
            get;
            set;
        }
    }
}
