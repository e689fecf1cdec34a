// Stand-in for the DevExpress WinForms suite, which no registry serves: only the namespaces, types and
// members that the EMS code calls, written from those callers. This file: DevExpress.XtraTab (a TabControl)
// and DevExpress.XtraTabbedMdi (MDI children shown as tabs).
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraTab
{
    public class XtraTabControl : TabControl
    {
        private XtraTabPage mPreviousPage;

        public event TabPageChangedEventHandler SelectedPageChanged;

        public XtraTabPage SelectedTabPage
        {
            get { return SelectedTab as XtraTabPage; }
            set { SelectedTab = value; }
        }

        public int SelectedTabPageIndex
        {
            get { return SelectedIndex; }
            set { SelectedIndex = value; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            XtraTabPage page = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(mPreviousPage, page));
            mPreviousPage = page;
        }
    }

    public class XtraTabPage : TabPage { }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
}

namespace DevExpress.XtraTabbedMdi
{
    /// <summary>
    /// Shows the MDI children of MdiParent maximised under a row of tabs, one for each child;
    /// choosing a tab activates its child, closing a child removes its tab.
    /// </summary>
    public class XtraTabbedMdiManager : Component
    {
        private Form mMdiParent;
        private bool mIsSyncing;
        private readonly TabControl mTabs = new TabControl { Dock = DockStyle.Top, Height = 24, Visible = false };

        public XtraTabbedMdiManager()
        {
            mTabs.SelectedIndexChanged += delegate
            {
                if (!mIsSyncing && mTabs.SelectedTab != null) ((Form)mTabs.SelectedTab.Tag).Activate();
            };
        }

        public XtraTabbedMdiManager(IContainer container) : this() { container.Add(this); }

        public Form MdiParent
        {
            get { return mMdiParent; }
            set
            {
                if (mMdiParent != null)
                {
                    mMdiParent.MdiChildActivate -= OnMdiChildActivate;
                    mMdiParent.Controls.Remove(mTabs);
                }
                mMdiParent = value;
                if (value == null) return;
                value.IsMdiContainer = true;
                value.Controls.Add(mTabs);
                // docked last, right before the MDI client fills what is left
                value.Controls.SetChildIndex(mTabs, 0);
                MdiClient client = value.Controls.OfType<MdiClient>().FirstOrDefault();
                if (client != null) value.Controls.SetChildIndex(client, 0);
                value.MdiChildActivate += OnMdiChildActivate;
            }
        }

        private void OnMdiChildActivate(object sender, EventArgs e)
        {
            Form child = mMdiParent.ActiveMdiChild;
            if (child == null) return;
            TabPage page = null;
            foreach (TabPage p in mTabs.TabPages) if (p.Tag == child) page = p;
            if (page == null)
            {
                TabPage added = page = new TabPage(child.Text) { Tag = child };
                mTabs.TabPages.Add(added);
                child.WindowState = FormWindowState.Maximized;
                child.TextChanged += delegate { added.Text = child.Text; };
                child.FormClosed += delegate
                {
                    mTabs.TabPages.Remove(added);
                    mTabs.Visible = mTabs.TabPages.Count > 0;
                };
            }
            mIsSyncing = true;
            mTabs.SelectedTab = page;
            mTabs.Visible = true;
            mIsSyncing = false;
        }
    }
}
