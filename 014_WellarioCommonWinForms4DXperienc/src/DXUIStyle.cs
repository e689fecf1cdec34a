/*
 * A static store of shared look-and-feel values: preset colours, pens and brushes in dark-to-light
 * steps, a highlight colour, web colour names, skin names, a fixed aspect ratio setting and a
 * run-time flag. Other classes read these directly; DXFrmTitle, for example, paints its header
 * with PreBrush4DarkDarkDark. The pens and brushes are single shared GDI+ objects returned on
 * every read, so callers must not dispose them.
 */
using System.Collections.Generic;
using System.Drawing;
namespace Wellario.Common.WinForms4DXperience
{
    /// <summary>
    /// 编辑框的样式风格类
    /// </summary>
    public static class DXUIStyle
    {
        /// <summary>
        /// Defaults to false and is writable only through DrarorelRunTime.
        /// </summary>
        private static bool mDrarorelRunTime = false;
        /// <summary>
        /// 运行时标志
        /// </summary>
        public static bool DrarorelRunTime
        {
            set { mDrarorelRunTime = value; }
        }
        /// <summary>
        /// 固定宽高的宽
        /// </summary>
        public static int FixedAspectRatioWidth { get; }
        /// <summary>
        /// 固定宽高的高
        /// </summary>
        public static int FixedAspectRatioHeight
        {
            set { mFixedAspectRatioHeight = value; }
        }
        /// <summary>
        /// 是否应用固定宽高比
        /// </summary>
        public static bool ApplyFixedAspectRatio { get; }
        /// <summary>
        /// These fields are separate from the getter-only auto-properties FixedAspectRatioWidth and
        /// ApplyFixedAspectRatio. Those properties have their own storage and can be assigned only
        /// in a static constructor or initialiser; of these three fields, only
        /// mFixedAspectRatioHeight is written by a property.
        /// </summary>
        private static int mFixedAspectRatioHeight;
        private static int mFixedAspectRatioWidth;
        private static bool mApplyFixedAspectRatio = false;
        /// <summary>
        /// 高亮颜色
        /// </summary>
        public static Color Highlight { get; }
        /// <summary>
        /// Highlight is a getter-only auto-property with its own storage, apart from this field.
        /// </summary>
        private static Color mHighlight;
        /// <summary>
        /// 网页颜色名称
        /// </summary>
        public static string[] SystemWebColorNames { get; }

        /// <summary>
        /// SystemWebColorNames has its own storage, apart from this field. Because arrays are
        /// reference types, whichever array it returns can have its elements changed by callers.
        /// </summary>
        private static readonly string[] mSystemWebColorNames;

        /// <summary>
        /// Readonly statics, fixed once the type has been initialised.
        /// </summary>
        private static readonly string mSkinName_Office_2010_Blue;
        private static readonly string mSkinName_Office_2010_Silver;
        private static readonly string mSkinName_Office_2010_Black;
        private static readonly string mSkinName_Office_2007_Blue;
        private static readonly string mSkinName_Office_2007_Black;
        private static readonly string mSkinName_Office_2007_Silver;
        private static readonly string mSkinName_Office_2007_Green;
        private static readonly string mSkinName_Office_2007_Pink;
        private static readonly string mSkinName_Main_Caramel;
        private static readonly string mSkinName_Main_Black;
        private static readonly string mSkinName_Bonus_Springtime;
        private static readonly string mSkinName_Bonus_Summer;
        private static readonly string mSkinName_Bonus_Valentine;
        private static readonly string mSkinName_Bonus_DarkSide;
        /// <summary>
        /// Keyed by string; a second Add with the same key throws, while indexer assignment
        /// replaces the entry.
        /// </summary>
        private static Dictionary<string, DXUIPreItem> mUIPreItems;

        /// <summary>
        /// 非常黑的颜色
        /// </summary>
        public static Color PreColor4DarkDarkDark { get; }
        /// <summary>
        /// 很黑的颜色
        /// </summary>
        public static Color PreColor4DarkDark { get; }
        /// <summary>
        /// 黑的颜色
        /// </summary>
        public static Color PreColor4Dark { get; }
        /// <summary>
        /// 浅的颜色
        /// </summary>
        public static Color PreColor4Light { get; }
        /// <summary>
        /// 只读控件的典型颜色表现
        /// </summary>
        public static Color PreColor4ReadOnly { get; }
        /// <summary>
        /// 只读控件的典型颜色表现（浅）
        /// </summary>
        public static Color PreColor4ReadOnlyLight { get; }
        /// <summary>
        /// 非常黑的画笔
        /// </summary>
        public static Pen PrePen4DarkDarkDark { get; }
        /// <summary>
        /// 很黑的画笔
        /// </summary>
        public static Pen PrePen4DarkDark { get; }
        /// <summary>
        /// 黑的画笔
        /// </summary>
        public static Pen PrePen4Dark { get; }
        /// <summary>
        /// 浅的画笔
        /// </summary>
        public static Pen PrePen4Light { get; }
        /// <summary>
        /// 非常黑的画刷
        /// </summary>
        public static SolidBrush PreBrush4DarkDarkDark { get; }
        /// <summary>
        /// 很黑的画刷
        /// </summary>
        public static SolidBrush PreBrush4DarkDark { get; }
        /// <summary>
        /// 黑的画刷
        /// </summary>
        public static SolidBrush PreBrush4Dark { get; }
        /// <summary>
        /// 浅的画刷
        /// </summary>
        public static SolidBrush PreBrush4Light { get; }
        /// <summary>
        /// 窗口顶部标题的字体
        /// </summary>
        public static Font ReFontHeader { get; }

        /// <summary>
        /// Sets the header font and the darkest colour and brush, which the title forms paint with.
        /// </summary>
        static DXUIStyle()
        {
            ReFontHeader = new Font(SystemFonts.DefaultFont.FontFamily, 14F, FontStyle.Bold);
            PreColor4DarkDarkDark = Color.FromArgb(32, 32, 32);
            PreBrush4DarkDarkDark = new SolidBrush(PreColor4DarkDarkDark);
        }
    }
}
