// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraBars with Ribbon.
// Bars, ribbon pages and popup menus are tool strips and menus; each link of a bar item is a tool strip
// item whose click raises the item's ItemClick.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Localization;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Bars, popup menus, ribbon pages and the ribbon status bar rebuild their tool strip or menu
    /// from a ChangeList of bar items when that list raises Changed or when they are shown, and
    /// each item keeps every link it has made so that later Caption, Enabled and Visibility changes
    /// reach all of them. Bar edit items are plain text boxes, and sub-items fill their drop-down
    /// each time it opens.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }

    public class BarItem : Component
    {
        private string mCaption;
        private bool mEnabled = true;
        private BarItemVisibility mVisibility;
        private readonly List<ToolStripItem> mLinks = new List<ToolStripItem>();

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; }
        public int Id { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        /// <summary>
        /// Glyph, LargeGlyph and Hint are read only when a link is made, so setting them later
        /// leaves links already shown unchanged, unlike DevExpress, which updates the item's links.
        /// </summary>
        public Image Glyph { get; set; }
        public Image LargeGlyph { get; set; }

        public string Caption
        {
            get { return mCaption; }
            set { mCaption = value; foreach (ToolStripItem link in mLinks) link.Text = value; }
        }

        public bool Enabled
        {
            get { return mEnabled; }
            set { mEnabled = value; foreach (ToolStripItem link in mLinks) link.Enabled = value; }
        }

        public BarItemVisibility Visibility
        {
            get { return mVisibility; }
            set { mVisibility = value; foreach (ToolStripItem link in mLinks) link.Visible = IsShown; }
        }

        private bool IsShown { get { return mVisibility != BarItemVisibility.Never && mVisibility != BarItemVisibility.OnlyInCustomizing; } }

        public void PerformClick() { ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

        /// <summary>
        /// A new tool strip item showing this bar item: a menu item in menus, else a button.
        /// </summary>
        internal ToolStripItem CreateLink(bool inMenu)
        {
            ToolStripItem link = CreateToolStripItem(inMenu);
            link.Text = mCaption;
            link.Image = LargeGlyph != null && !inMenu ? LargeGlyph : Glyph;
            link.Enabled = mEnabled;
            link.Visible = IsShown;
            link.ToolTipText = Hint;
            mLinks.Add(link);
            return link;
        }

        internal virtual ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripItem link = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
            link.Click += delegate { PerformClick(); };
            return link;
        }

        internal static void Fill(ToolStripItemCollection target, IEnumerable<BarItem> items, bool inMenu)
        {
            target.Clear();
            foreach (BarItem item in items) target.Add(item.CreateLink(inMenu));
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem(bool inMenu) { return new ToolStripLabel(); }
    }

    public class BarSubItem : BarItem
    {
        public ChangeList<BarItem> ItemLinks { get; } = new ChangeList<BarItem>();

        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripDropDownItem link = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
            link.DropDownOpening += delegate { Fill(link.DropDownItems, ItemLinks, true); };
            link.DropDownItems.Add(new ToolStripMenuItem());
            return link;
        }
    }

    /// <summary>
    /// A bar item holding an editor value, shown as a text box.
    /// </summary>
    public class BarEditItem : BarItem
    {
        private object mEditValue;
        private bool mIsShowingValue;
        private readonly List<ToolStripTextBox> mBoxes = new List<ToolStripTextBox>();

        public event EventHandler EditValueChanged;

        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;

        public object EditValue
        {
            get { return mEditValue; }
            set
            {
                mEditValue = value;
                mIsShowingValue = true; // the boxes' own TextChanged must not set the value back
                try { foreach (ToolStripTextBox box in mBoxes) box.Text = value == null ? "" : value.ToString(); }
                finally { mIsShowingValue = false; }
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Every bar edit item shows as a plain text box here, whatever Edit holds; only a button
        /// edit adds its first button. DevExpress shows the editor that Edit describes, such as a
        /// combo box or a date edit.
        /// </summary>
        internal override ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripTextBox box = new ToolStripTextBox { Width = Width };
            box.TextBox.Text = mEditValue == null ? "" : mEditValue.ToString();
            box.TextChanged += delegate { if (!mIsShowingValue && !Equals(box.Text, mEditValue == null ? "" : mEditValue.ToString())) EditValue = box.Text; };
            box.KeyDown += (sender, e) => { if (Edit != null) Edit.RaiseKeyDown(box, e); };
            // A button edit's button sits at the box's right and raises the editor's ButtonClick.
            RepositoryItemButtonEdit buttons = Edit as RepositoryItemButtonEdit;
            if (buttons != null)
            {
                DevExpress.XtraEditors.Controls.EditorButton editorButton = buttons.Buttons.Count > 0 ? buttons.Buttons[0] : new DevExpress.XtraEditors.Controls.EditorButton();
                Button button = new Button { Dock = DockStyle.Right, Width = 20, Text = "...", TabStop = false, Cursor = Cursors.Default };
                button.Click += delegate { buttons.RaiseButtonClick(box, new DevExpress.XtraEditors.Controls.ButtonPressedEventArgs(editorButton)); };
                box.TextBox.Controls.Add(button);
            }
            mBoxes.Add(box);
            return box;
        }
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item) { Item = item; }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }

    public class Bar : Component
    {
        private ToolStrip mStrip;

        public Bar() { ItemLinks.Changed += Refill; }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public ChangeList<BarItem> ItemLinks { get; } = new ChangeList<BarItem>();

        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        /// <summary>
        /// The tool strip showing this bar: a menu strip for a main menu, a status strip for a status bar.
        /// </summary>
        internal ToolStrip GetStrip(bool isMainMenu, bool isStatusBar)
        {
            if (mStrip != null) return mStrip;
            mStrip = isMainMenu ? new MenuStrip() : isStatusBar ? new StatusStrip() : new ToolStrip();
            mStrip.Dock = isStatusBar || DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            Refill();
            return mStrip;
        }

        private void Refill()
        {
            if (mStrip != null) BarItem.Fill(mStrip.Items, ItemLinks, mStrip is MenuStrip);
        }
    }

    /// <summary>
    /// Places its bars on Form as tool strips (when Form is set, or when initialisation ends).
    /// </summary>
    public class BarManager : Component, ISupportInitialize
    {
        private Control mForm;
        private int mInitCount;

        public ChangeList<Bar> Bars { get; } = new ChangeList<Bar>();
        public ChangeList<BarItem> Items { get; } = new ChangeList<BarItem>();
        public ChangeList<BarDockControl> DockControls { get; } = new ChangeList<BarDockControl>();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }

        public Control Form
        {
            get { return mForm; }
            set { mForm = value; PlaceBars(); }
        }

        public void BeginInit() { mInitCount++; }

        public void EndInit()
        {
            if (mInitCount > 0) mInitCount--;
            PlaceBars();
        }

        private void PlaceBars()
        {
            if (mForm == null || mInitCount > 0) return;
            foreach (Bar bar in Bars)
            {
                ToolStrip strip = bar.GetStrip(bar == MainMenu, bar == StatusBar);
                if (strip.Parent != mForm) mForm.Controls.Add(strip);
            }
        }
    }

    /// <summary>
    /// Where the designer docks bars; the stand-in places the bars' strips on the form itself.
    /// </summary>
    public class BarDockControl : Control
    {
        public BarDockControl() { Visible = false; }
    }

    public class PopupMenu : Component
    {
        private ContextMenuStrip mMenu;

        public ChangeList<BarItem> ItemLinks { get; } = new ChangeList<BarItem>();
        public BarManager Manager { get; set; }

        public void AddItem(BarItem item) { ItemLinks.Add(item); }

        public void ShowPopup(Point screenPoint)
        {
            if (mMenu == null) mMenu = new ContextMenuStrip();
            BarItem.Fill(mMenu.Items, ItemLinks, true);
            mMenu.Show(screenPoint);
        }

        public void HidePopup()
        {
            if (mMenu != null) mMenu.Close();
        }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public class BarLocalizer : XtraLocalizer<BarLocalizer> { }
}

namespace DevExpress.XtraBars.Ribbon
{
    public class RibbonForm : XtraForm { }

    public class ApplicationMenu : PopupMenu { }

    /// <summary>
    /// A tab control docked at the top; each page shows its groups' items on a tool strip.
    /// </summary>
    public class RibbonControl : TabControl
    {
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 96;
            Pages.Changed += delegate
            {
                TabPages.Clear();
                foreach (RibbonPage page in Pages) TabPages.Add(page);
            };
        }

        public ChangeList<RibbonPage> Pages { get; } = new ChangeList<RibbonPage>();
        public ChangeList<BarItem> Items { get; } = new ChangeList<BarItem>();
        public RibbonStatusBar StatusBar { get; set; }

        public RibbonPage SelectedPage
        {
            get { return SelectedTab as RibbonPage; }
            set { SelectedTab = value; }
        }
    }

    public class RibbonPage : TabPage
    {
        private readonly ToolStrip mStrip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, LayoutStyle = ToolStripLayoutStyle.Flow };

        public RibbonPage()
        {
            Controls.Add(mStrip);
            Groups.Changed += Refill;
        }

        public RibbonPage(string text) : this() { Text = text; }

        public ChangeList<RibbonPageGroup> Groups { get; } = new ChangeList<RibbonPageGroup>();

        /// <summary>
        /// Each group's items, large, then a separator.
        /// </summary>
        internal void Refill()
        {
            mStrip.Items.Clear();
            foreach (RibbonPageGroup group in Groups)
            {
                group.Page = this;
                if (!group.Visible) continue;
                foreach (BarItem item in group.ItemLinks)
                {
                    ToolStripItem link = item.CreateLink(false);
                    link.TextImageRelation = TextImageRelation.ImageAboveText;
                    link.ToolTipText = group.Text;
                    mStrip.Items.Add(link);
                }
                mStrip.Items.Add(new ToolStripSeparator());
            }
        }
    }

    public class RibbonPageGroup : Component
    {
        private bool mVisible = true;
        internal RibbonPage Page;

        public RibbonPageGroup() { ItemLinks.Changed += delegate { if (Page != null) Page.Refill(); }; }

        public RibbonPageGroup(string text) : this() { Text = text; }

        public string Name { get; set; }
        public string Text { get; set; }
        public ChangeList<BarItem> ItemLinks { get; } = new ChangeList<BarItem>();

        public bool Visible
        {
            get { return mVisible; }
            set { mVisible = value; if (Page != null) Page.Refill(); }
        }
    }

    public class RibbonStatusBar : StatusStrip
    {
        public RibbonStatusBar() { ItemLinks.Changed += delegate { BarItem.Fill(Items, ItemLinks, false); }; }

        public RibbonControl Ribbon { get; set; }
        public ChangeList<BarItem> ItemLinks { get; } = new ChangeList<BarItem>();
    }
}

// Added for the BusiWinForms forms (008): the gallery item and popup container their ribbons declare.
namespace DevExpress.XtraBars
{
    public class RibbonGalleryBarItem : BarItem { }

    /// <summary>
    /// Panel that holds controls shown from a bar item; hidden where it is placed.
    /// </summary>
    public class PopupControlContainer : System.Windows.Forms.Panel
    {
        public PopupControlContainer() { Visible = false; }
    }
}
