/*
 * Flow history panel for the customer summary window. It holds nine tab pages, nine grid viewers
 * and nine DataTable fields in one tab control, along with a context menu. Selecting another tab
 * hands the new page to SelectedPageOrTabPageIndexChanged. A tab page index change instead reloads
 * everything through Load_All.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 业务跟踪记录窗口卡面板
    /// </summary>
    public partial class WrapupPanelFlowHistories : XtraUserControl
    {
        #region 变量
        /// <summary>
        /// The summary window supplies a customer by calling ShowCustomer on this panel.
        /// </summary>
        private string m_CustomerCode;
        private IContainer components;

        private System.Collections.Generic.IDictionary<string, int> m_TabPageListPaths;
        private DataTable m_Table1;
        private DataTable m_Table2;
        private DataTable m_Table3;
        private DataTable m_Table4;
        private DataTable m_Table5;
        private DataTable m_Table6;
        private DataTable m_Table7;
        private DataTable m_Table8;
        private DataTable m_Table9;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private XtraTabPage tabPage3;
        private XtraTabPage tabPage4;
        private XtraTabPage tabPage5;
        private XtraTabPage tabPage6;
        private XtraTabPage tabPage7;
        private XtraTabPage tabPage8;
        private XtraTabPage tabPage9;
        private DXDgvViewer dgv1;
        private DXDgvViewer dgv2;
        private DXDgvViewer dgv3;
        private DXDgvViewer dgv4;
        private DXDgvViewer dgv5;
        private DXDgvViewer dgv6;
        private DXDgvViewer dgv7;
        private DXDgvViewer dgv8;
        private DXDgvViewer dgv9;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem7;
        private XtraTabControl xtraTabCtrl;
        #endregion

        #region 窗体事件
        /// <summary>
        /// Passes the page object itself (e.Page), not its index, so the callee works from
        /// whichever page just became selected.
        /// </summary>
        private void xtraTabCtrl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            SelectedPageOrTabPageIndexChanged(e.Page);
        }

        private void OnTabPageIndexChanged(object sender, EventArgs e)
        {
            // Ignores which page moved and calls Load_All with null sender and arguments, so
            // Load_All must accept nulls. Every index change costs a full reload rather than a
            // single page.
            Load_All(null, null);
        }
        #endregion
    }
}
