// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.Utils, DevExpress.Data
// and the localizers' common base (DevExpress.Utils.Localization).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime, Custom }

    /// <summary>
    /// The list behind the stand-in's collections (columns, groups, links, items): it tells its owner
    /// after each change so that the owner can show the new content.
    /// </summary>
    public class ChangeList<T> : Collection<T>
    {
        internal event Action Changed;

        public void AddRange(IEnumerable<T> items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
    }

    /// <summary>
    /// Colours and font of a control; with an owner control they are that control's own.
    /// </summary>
    public partial class AppearanceObject
    {
        private readonly Control mOwner;
        private Color mForeColor;
        private Color mBackColor;
        private Font mFont;

        public AppearanceObject() { }
        public AppearanceObject(Control owner) { mOwner = owner; }

        public Color ForeColor
        {
            get { return mOwner != null ? mOwner.ForeColor : mForeColor; }
            set { mForeColor = value; if (mOwner != null) mOwner.ForeColor = value; }
        }
        public Color BackColor
        {
            get { return mOwner != null ? mOwner.BackColor : mBackColor; }
            set { mBackColor = value; if (mOwner != null) mOwner.BackColor = value; }
        }
        public Font Font
        {
            get { return mOwner != null ? mOwner.Font : mFont; }
            set { mFont = value; if (mOwner != null) mOwner.Font = value; }
        }
    }
}

namespace DevExpress.Utils.Localization
{
    /// <summary>
    /// Base of the suite's localizers: Active holds the localizer the program installed.
    /// </summary>
    public abstract class XtraLocalizer<T> where T : XtraLocalizer<T>
    {
        public static T Active { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
}

// Added for the BusiWinForms screens (008): the tooltip controller of their condition lists, and the
// appearance options their designer code sets.
namespace DevExpress.Utils
{
    /// <summary>
    /// Shows the tooltip text of the controls that use it.
    /// </summary>
    public class ToolTipController : System.ComponentModel.Component
    {
        private readonly ToolTip mToolTip = new ToolTip();

        public ToolTipController() { }
        public ToolTipController(System.ComponentModel.IContainer container) { container.Add(this); }

        internal void SetToolTip(Control control, string text) { mToolTip.SetToolTip(control, text); }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
    }

    public partial class AppearanceObject
    {
        private readonly AppearanceOptions mOptions = new AppearanceOptions();

        public AppearanceOptions Options { get { return mOptions; } }
    }
}
