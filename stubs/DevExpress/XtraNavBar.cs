// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraNavBar, a panel
// showing each group's caption and, under it, the group's control container or its links.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer }

    /// <summary>
    /// Groups and links are plain Label and LinkLabel child controls here, all disposed and
    /// recreated by Rebuild on each change. The DevExpress NavBarControl paints its groups and
    /// links itself and does not host a child control for each of them.
    /// </summary>
    public class NavBarControl : Panel
    {
        private readonly List<Control> mShown = new List<Control>();

        public event NavBarLinkEventHandler LinkClicked;

        public NavBarControl()
        {
            AutoScroll = true;
            Groups.Changed += Rebuild;
        }

        public ChangeList<NavBarGroup> Groups { get; } = new ChangeList<NavBarGroup>();
        public ChangeList<NavBarItem> Items { get; } = new ChangeList<NavBarItem>();
        public NavBarItemLink SelectedLink { get; set; }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Rebuild();
        }

        /// <summary>
        /// Lays the groups out from the top: a caption bar (a click expands or collapses the group),
        /// then the group's control container or one link label for each of its links.
        /// </summary>
        internal void Rebuild()
        {
            SuspendLayout();
            foreach (Control c in mShown)
            {
                Controls.Remove(c);
                c.Dispose();
            }
            mShown.Clear();
            int y = 0;
            foreach (NavBarGroup group in Groups)
            {
                group.NavBar = this;
                if (group.ControlContainer != null) group.ControlContainer.Visible = false;
                if (!group.Visible) continue;
                NavBarGroup clicked = group;
                Label caption = new Label { Text = group.Caption, Location = new Point(0, y), Size = new Size(ClientSize.Width, 22), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
                caption.BackColor = SystemColors.ControlDark;
                caption.TextAlign = ContentAlignment.MiddleLeft;
                caption.Click += delegate { BeginInvoke((Action)delegate { clicked.Expanded = !clicked.Expanded; }); };
                Show(caption);
                y += caption.Height;
                if (!group.Expanded) continue;
                if (group.GroupStyle == NavBarGroupStyle.ControlContainer && group.ControlContainer != null)
                {
                    NavBarGroupControlContainer container = group.ControlContainer;
                    if (container.Parent != this) Controls.Add(container);
                    // the group is at least as high as the container's placed (undocked) controls reach
                    int content = 0;
                    foreach (Control c in container.Controls)
                        if (c.Dock == DockStyle.None) content = Math.Max(content, c.Bottom + 4);
                    container.SetBounds(0, y, ClientSize.Width, Math.Max(group.GroupClientHeight, content));
                    container.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                    container.Visible = true;
                    y += container.Height;
                    continue;
                }
                foreach (NavBarItemLink link in group.ItemLinks)
                {
                    // Item Visible and Enabled are read only while rebuilding, so setting them
                    // later changes nothing on screen until a group or its links change. In
                    // DevExpress, changing them updates the shown links.
                    if (!link.Item.Visible) continue;
                    NavBarItemLink target = link;
                    LinkLabel label = new LinkLabel { Text = link.Caption, Location = new Point(12, y + 2), AutoSize = true, Enabled = link.Item.Enabled };
                    label.LinkClicked += delegate { OnLinkClicked(target); };
                    Show(label);
                    y += 22;
                }
            }
            ResumeLayout();
        }

        private void Show(Control control)
        {
            mShown.Add(control);
            Controls.Add(control);
        }

        internal void OnLinkClicked(NavBarItemLink link)
        {
            NavBarLinkEventArgs e = new NavBarLinkEventArgs(link);
            SelectedLink = link;
            link.Item.RaiseLinkClicked(e);
            LinkClicked?.Invoke(this, e);
        }
    }

    public class NavBarGroup : Component
    {
        private string mCaption;
        private bool mExpanded;
        private bool mVisible = true;
        internal NavBarControl NavBar;

        public NavBarGroup() { ItemLinks.Changed += Changed; }

        public NavBarGroup(string caption) : this() { mCaption = caption; }

        public string Name { get; set; }
        public object Tag { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public int GroupClientHeight { get; set; } = 100;
        public NavBarItemLinkCollection ItemLinks { get; } = new NavBarItemLinkCollection();

        public string Caption { get { return mCaption; } set { mCaption = value; Changed(); } }
        public bool Expanded { get { return mExpanded; } set { mExpanded = value; Changed(); } }
        public bool Visible { get { return mVisible; } set { mVisible = value; Changed(); } }

        private void Changed()
        {
            if (NavBar != null) NavBar.Rebuild();
        }
    }

    public class NavBarGroupControlContainer : Panel { }

    public class NavBarItem : Component
    {
        public event NavBarLinkEventHandler LinkClicked;

        public NavBarItem() { }

        public NavBarItem(string caption) { Caption = caption; }

        public string Name { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;

        internal void RaiseLinkClicked(NavBarLinkEventArgs e) { LinkClicked?.Invoke(this, e); }
    }

    public class NavBarItemLink
    {
        public NavBarItemLink(NavBarItem item) { Item = item; }

        public NavBarItem Item { get; }
        public string Caption { get { return Item.Caption; } }
    }

    public class NavBarItemLinkCollection : ChangeList<NavBarItemLink>
    {
        public NavBarItemLink Add(NavBarItem item)
        {
            NavBarItemLink link = new NavBarItemLink(item);
            Add(link);
            return link;
        }
    }

    public class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }

        public NavBarItemLink Link { get; }
    }

    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);
}
