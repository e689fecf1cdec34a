/*
 * Describes one button of a "more" tab. Key and text come from the constructor, image, tip and
 * shortcut are read-only, and only BeginAsGroup can be changed afterwards.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms.GSS
{
    /// <summary>
    /// 更多选项卡按钮项
    /// </summary>
    public class MoreTabButtonItem
    {
        private Image image;
        private string key;
        private string text;
        private string tip;
        private Shortcut shortcut;
        private bool beginAsGroup;

        /// <summary>
        /// Both values are stored as given; nothing checks them for null or empty.
        /// </summary>
        public MoreTabButtonItem(string key, string text)
        {
            this.key = key;
            this.text = text;
        }

        /// <summary>
        /// 按钮关键字
        /// </summary>
        public string Key
        {
            get { return key; }
        }
        /// <summary>
        /// 按钮文本
        /// </summary>
        public string Text
        {
            get { return text; }
        }
        /// <summary>
        /// 按钮图片
        /// </summary>
        public Image Image
        {
            get { return image; }
        }
        /// <summary>
        /// 按钮提示
        /// </summary>
        public string Tip
        {
            get { return tip; }
        }
        /// <summary>
        /// 是否作为新分组的开始
        /// </summary>
        public bool BeginAsGroup
        {
            get { return beginAsGroup; }
            set { beginAsGroup = value; }
        }
        /// <summary>
        /// 快捷键
        /// </summary>
        public Shortcut Shortcut
        {
            get { return shortcut; }
        }
    }
}
