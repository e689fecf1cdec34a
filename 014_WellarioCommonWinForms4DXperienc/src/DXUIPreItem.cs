/*
 * Groups one keyed set of drawing resources, all exposed through read-only properties. There are
 * six colours: four shades from DarkDarkDark to Light, plus ReadOnly and ReadOnlyLight. Each of
 * the four shades also has a matching Pen and SolidBrush. The static constructor runs
 * HappyToLogMsg.Startup once, before the type is first used.
 */
using System.Drawing;
using Wellario.Common.Utilities;
namespace Wellario.Common.WinForms4DXperience
{
    public class DXUIPreItem
    {
        private string key;
        private Color color4DarkDarkDark;
        private Color color4DarkDark;
        private Color color4Dark;
        private Color color4Light;
        private Color color4ReadOnly;
        private Color color4ReadOnlyLight;
        /// <summary>
        /// Pens and brushes exist only for the four main shades; the two read-only colours have
        /// none, so drawing in them needs a new Pen or SolidBrush made from the colour.
        /// </summary>
        private Pen pen4DarkDarkDark;
        private Pen pen4DarkDark;
        private Pen pen4Dark;
        private Pen pen4Light;
        private SolidBrush brush4DarkDarkDark;
        private SolidBrush brush4DarkDark;
        private SolidBrush brush4Dark;
        private SolidBrush brush4Light;
        public string Key { get; }
        public Color Color4DarkDarkDark { get; }
        public Color Color4DarkDark { get; }
        public Color Color4Dark { get; }
        public Color Color4Light { get; }
        public Color Color4ReadOnly { get; }
        public Color Color4ReadOnlyLight { get; }
        public Pen Pen4DarkDarkDark { get; }
        public Pen Pen4DarkDark { get; }
        public Pen Pen4Dark { get; }
        public Pen Pen4Light { get; }
        public SolidBrush Brush4DarkDarkDark { get; }
        public SolidBrush Brush4DarkDark { get; }
        public SolidBrush Brush4Dark { get; }
        public SolidBrush Brush4Light { get; }

        static DXUIPreItem()
        {
            HappyToLogMsg.Startup();
        }
    }
}
