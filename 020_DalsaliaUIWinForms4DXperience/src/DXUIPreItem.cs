/*
 * A palette object under a string key that hands out colours, pens and brushes in four shades from
 * dark to light, plus two read-only background colours. Each pen and brush is built from the RGB
 * triple of the colour with the same shade, so drawn lines and fills match those colours. Every
 * instance creates its own eight pens and brushes when it is constructed, and the getters hand out
 * those same objects.
 */
using System.Drawing;

namespace Dalsalia.UI.WinForms4DXperience
{
    /// <summary>
    /// 界面统一项
    /// </summary>
    public class DXUIPreItem
    {
        #region 属性
        /// <summary>
        /// 标识
        /// </summary>
        private string mStrKey;
        /// <summary>
        /// Shades run from darkest to lightest: red goes 56, 121, 192, 227 across the four tiers,
        /// and green and blue rise in the same order.
        /// </summary>
        private System.Drawing.Color mColor4DarkDarkDark = Color.FromArgb(56, 58, 70);
        private System.Drawing.Color mColor4DarkDark = Color.FromArgb(121, 128, 154);
        private System.Drawing.Color mColor4Dark = Color.FromArgb(192, 193, 209);
        private System.Drawing.Color mColor4Light = Color.FromArgb(227, 228, 236);
        /// <summary>
        /// The two read-only colours have no matching pen or brush.
        /// </summary>
        private System.Drawing.Color mColor4ReadOnly = Color.FromArgb(245, 245, 245);
        private System.Drawing.Color mColor4ReadOnlyLight = Color.FromArgb(250, 250, 250);
        private System.Drawing.Pen mPen4DarkDarkDark = new Pen(Color.FromArgb(56, 58, 70));
        private System.Drawing.Pen mPen4DarkDark = new Pen(Color.FromArgb(121, 128, 154));
        private System.Drawing.Pen mPen4Dark = new Pen(Color.FromArgb(192, 193, 209));
        private System.Drawing.Pen mPen4Light = new Pen(Color.FromArgb(227, 228, 236));
        private System.Drawing.SolidBrush mBrush4DarkDarkDark = new SolidBrush(Color.FromArgb(56, 58, 70));
        private System.Drawing.SolidBrush mBrush4DarkDark = new SolidBrush(Color.FromArgb(121, 128, 154));
        private System.Drawing.SolidBrush mBrush4Dark = new SolidBrush(Color.FromArgb(192, 193, 209));
        private System.Drawing.SolidBrush mBrush4Light = new SolidBrush(Color.FromArgb(227, 228, 236));
        #endregion

        #region 公共属性
        /// <summary>
        /// 标识
        /// </summary>
        public string Key { get { return mStrKey; } }
        public System.Drawing.Color Color4DarkDarkDark { get { return mColor4DarkDarkDark; } }
        public System.Drawing.Color Color4DarkDark { get { return mColor4DarkDark; } }
        public System.Drawing.Color Color4Dark { get { return mColor4Dark; } }
        public System.Drawing.Color Color4Light { get { return mColor4Light; } }
        public System.Drawing.Color Color4ReadOnly { get { return mColor4ReadOnly; } }
        public System.Drawing.Color Color4ReadOnlyLight { get { return mColor4ReadOnlyLight; } }
        /// <summary>
        /// Each getter returns the same Pen instance on every call, so changing its Width or
        /// disposing it affects every later caller of this item.
        /// </summary>
        public System.Drawing.Pen Pen4DarkDarkDark { get { return mPen4DarkDarkDark; } }
        public System.Drawing.Pen Pen4DarkDark { get { return mPen4DarkDark; } }
        public System.Drawing.Pen Pen4Dark { get { return mPen4Dark; } }
        public System.Drawing.Pen Pen4Light { get { return mPen4Light; } }
        /// <summary>
        /// Brushes are shared the same way: disposing one leaves this item handing out a disposed
        /// brush.
        /// </summary>
        public System.Drawing.SolidBrush Brush4DarkDarkDark { get { return mBrush4DarkDarkDark; } }
        public System.Drawing.SolidBrush Brush4DarkDark { get { return mBrush4DarkDark; } }
        public System.Drawing.SolidBrush Brush4Dark { get { return mBrush4Dark; } }
        public System.Drawing.SolidBrush Brush4Light { get { return mBrush4Light; } }
        #endregion

    }
}
