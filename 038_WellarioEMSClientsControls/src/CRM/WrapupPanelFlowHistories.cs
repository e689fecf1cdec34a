/*
 * Shows a customer's business records on nine tabs, one per bill model in mHistories, each tab
 * holding a grid viewer. ShowCustomer stores the customer code, resets pageStates and loads only
 * the selected tab. Switching tabs loads the newly shown tab on its first visit, and the shared
 * context menu's reload item removes the current tab's entry and queries it again. Each load asks
 * the remote proxy for a data table of that tab's model filtered by CustomerCode.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.PPM;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.Models;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelFlowHistories : XtraUserControl
    {
        private string customerCode;
        /// <summary>
        /// Keyed by tab page name; a key means the page was loaded for the current customer, and
        /// its value is the row count. It stays null until ShowCustomer runs.
        /// </summary>
        private IDictionary<string, int> pageStates;
        private DataTable historyTable1;
        private DataTable historyTable2;
        private DataTable historyTable3;
        private DataTable historyTable4;
        private DataTable historyTable5;
        private DataTable historyTable6;
        private DataTable historyTable7;
        private DataTable historyTable8;
        private DataTable historyTable9;
        private XtraTabPage historyPage1;
        private XtraTabPage historyPage2;
        private XtraTabPage historyPage3;
        private XtraTabPage historyPage4;
        private XtraTabPage historyPage5;
        private XtraTabPage historyPage6;
        private XtraTabPage historyPage7;
        private XtraTabPage historyPage8;
        private XtraTabPage historyPage9;
        private DXDgvViewer historyViewer1;
        private DXDgvViewer historyViewer2;
        private DXDgvViewer historyViewer3;
        private DXDgvViewer historyViewer4;
        private DXDgvViewer historyViewer5;
        private DXDgvViewer historyViewer6;
        private DXDgvViewer historyViewer7;
        private DXDgvViewer historyViewer8;
        private DXDgvViewer historyViewer9;
        private void TabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Fires on every tab switch; LoadPage returns at once for pages already loaded.
            LoadPage(e.Page);
        }
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            // Passing nulls is harmless because RefreshCurrent_Click never reads its arguments.
            RefreshCurrent_Click(null, null);
        }
        public WrapupPanelFlowHistories()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 各页列出的客户业务：单据（模型）与页名
        /// </summary>
        private static readonly string[] mHistories = {
            "Wellario.EMS.Models.PPM.JobBill", "工单", "Wellario.EMS.Models.RSM.CashGatheringBill", "现款收款", "Wellario.EMS.Models.RSM.ChargeUpGatheringBill", "挂账收款",
            "Wellario.EMS.Models.RSM.PreGatheringBill", "预收款", "Wellario.EMS.Models.RSM.RefundmentBill", "退款", "Wellario.EMS.Models.CRM.FeedbackBill", "反馈",
            "Wellario.EMS.Models.CRM.BonusPointsExchangeBill", "积分兑换", "Wellario.EMS.Models.CRM.NegotiatedPrice", "协议价格", "Wellario.EMS.Models.CRM.Card", "会员卡" };

        /// <summary>
        /// Builds nine pages and viewers in step with mHistories: page i takes its caption from
        /// entry 2*i+1 and the name "historyPage" + (i+1), so i = 2 reads index 5 and becomes
        /// historyPage3. The order of pages added here is the tab index that LoadPage turns into a
        /// model name, and every viewer shares one context menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Name = "tabControl";
            this.menuItem1.Text = "重新载入";
            this.menuItem1.Click += new EventHandler(this.RefreshMenuItem_Click);
            this.contextMenu.Items.Add(this.menuItem1);
            XtraTabPage[] vPages = { historyPage1 = new XtraTabPage(), historyPage2 = new XtraTabPage(), historyPage3 = new XtraTabPage(), historyPage4 = new XtraTabPage(),
                historyPage5 = new XtraTabPage(), historyPage6 = new XtraTabPage(), historyPage7 = new XtraTabPage(), historyPage8 = new XtraTabPage(), historyPage9 = new XtraTabPage() };
            DXDgvViewer[] vViewers = { historyViewer1 = new DXDgvViewer(), historyViewer2 = new DXDgvViewer(), historyViewer3 = new DXDgvViewer(), historyViewer4 = new DXDgvViewer(),
                historyViewer5 = new DXDgvViewer(), historyViewer6 = new DXDgvViewer(), historyViewer7 = new DXDgvViewer(), historyViewer8 = new DXDgvViewer(), historyViewer9 = new DXDgvViewer() };
            for (int i = 0; i < vPages.Length; i++)
            {
                vPages[i].Text = mHistories[2 * i + 1];
                vPages[i].Name = "historyPage" + (i + 1);
                vViewers[i].Name = "historyViewer" + (i + 1);
                vViewers[i].Dock = DockStyle.Fill;
                vViewers[i].ContextMenuStrip = this.contextMenu;
                vPages[i].Controls.Add(vViewers[i]);
                this.tabControl.TabPages.Add(vPages[i]);
            }
            this.tabControl.SelectedPageChanged += new TabPageChangedEventHandler(this.TabControl_SelectedPageChanged);
            this.Controls.Add(this.tabControl);
            this.Name = "WrapupPanelFlowHistories";
        }

        /// <summary>
        /// 显示该客户的业务记录（先载入当前页，其余页在打开时载入）
        /// </summary>
        internal void ShowCustomer(string code)
        {
            this.customerCode = code;
            // A fresh dictionary forgets the pages loaded for the previous customer, so each tab
            // is queried again the next time it is shown.
            this.pageStates = new Dictionary<string, int>();
            // Only the visible tab is queried now; the rest wait for
            // TabControl_SelectedPageChanged.
            LoadPage(this.tabControl.SelectedTabPage);
        }

        /// <summary>
        /// 载入一页：按客户编号查询该页的单据（已载入的页不再查询）
        /// </summary>
        private void LoadPage(XtraTabPage page)
        {
            // Returns with no page, before any customer is set, or when this page is already
            // loaded. The customerCode test comes first, so pageStates is never read while it is
            // still null.
            if (page == null || this.customerCode == null || this.pageStates.ContainsKey(page.Name)) return;
            // The tab index picks the model name at 2*i; the fourth tab (i = 3) queries
            // mHistories[6].
            int i = this.tabControl.TabPages.IndexOf(page);
            // The only filter is CustomerCode, with empty strings passed for the other arguments.
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(mHistories[2 * i], "", new Dictionary<string, object> { { "CustomerCode", this.customerCode } }, "");
            // On failure nothing is recorded, so the page is queried again the next time it is
            // shown.
            if (!vResult.Succeed) return;
            DataTable vTable = vResult.DataAsDataTable;
            ((DXDgvViewer)page.Controls[0]).DataSource = vTable;
            // Recording the row count marks the page as loaded; LoadPage only checks whether the
            // key exists.
            this.pageStates[page.Name] = vTable.Rows.Count;
        }

        /// <summary>
        /// 重新载入当前页
        /// </summary>
        private void RefreshCurrent_Click(object sender, EventArgs e)
        {
            // Before any ShowCustomer there is no customer to reload for.
            if (this.pageStates == null) return;
            // Removing the key is what lets LoadPage query this page again.
            this.pageStates.Remove(this.tabControl.SelectedTabPage.Name);
            LoadPage(this.tabControl.SelectedTabPage);
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private Wellario.Common.WinForms.Tabs.TabStripItem tabStripItem;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
    }
}
