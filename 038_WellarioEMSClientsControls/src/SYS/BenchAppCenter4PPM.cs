/*
 * Serves a production app-center bench whose data is rebuilt before querying. On being shown, on
 * each of three navigation links and on the order-number search button, it calls PrepareDataSource
 * and then Query, always in that order. The query menu item calls Query alone, so it reruns
 * without preparing the data first. The IBenchQuery clear step is an empty explicit
 * implementation, so clearing resets nothing here. Besides controls, the only fields declared are
 * currentNavItemName and conditions.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.SYS
{
    /// <summary>
    /// APP中心(生产管理)
    /// </summary>
    public partial class BenchAppCenter4PPM : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// Runs once for the type, before first use, and calls HappyToLogMsg.Startup.
        /// </summary>
        static BenchAppCenter4PPM()
        {
            HappyToLogMsg.Startup();
        }

        #region 事件响应

        /// <summary>
        /// Explicit interface implementation with an empty body, so a clear-condition call through
        /// IBenchQuery changes nothing on this bench.
        /// </summary>
        void IBenchQuery.OnClearCondition()
        {
        }

        void IBench.OnPrepareDataAfterShown()
        {
            // The data source is prepared before the first query, so the initial load after
            // showing uses prepared data.
            PrepareDataSource();
            this.Query();
        }

        private void navbar_Orders_WIP_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            // Each navigation link repeats the same prepare-then-query pair, as do the next two
            // handlers.
            PrepareDataSource();
            this.Query();
        }

        private void navbar_InvInv_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrepareDataSource();
            this.Query();
        }

        private void navbar_InvODSO_LinkClicked(object sender, DevExpress.XtraNavBar.NavBarLinkEventArgs e)
        {
            PrepareDataSource();
            this.Query();
        }

        private void menuQuery_Click(object sender, EventArgs e)
        {
            // Skips PrepareDataSource, so the query reruns with whatever was prepared last.
            this.Query();
        }

        private void btnSearchOrderNO_Click(object sender, EventArgs e)
        {
            // The search button prepares again before querying, so newly entered search input can
            // take effect.
            PrepareDataSource();
            this.Query();
        }

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem1;
        private DevExpress.XtraNavBar.NavBarItem navBarItem2;
        private DevExpress.XtraNavBar.NavBarItem navBarItem3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem4;
        private DevExpress.XtraNavBar.NavBarItem navBarItem5;
        private DevExpress.XtraNavBar.NavBarItem navBarItem6;
        private DevExpress.XtraNavBar.NavBarItem navBarItem7;
        private DevExpress.XtraNavBar.NavBarItem navBarItem8;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarItem navBarItem9;
        private DevExpress.XtraNavBar.NavBarItem navBarItem10;
        private DevExpress.XtraNavBar.NavBarItem navBarItem11;
        private DevExpress.XtraNavBar.NavBarItem navBarItem12;
        private DevExpress.XtraNavBar.NavBarItem navBarItem13;
        private DevExpress.XtraNavBar.NavBarItem navBarItem14;
        private DevExpress.XtraNavBar.NavBarItem navBarItem15;
        /// <summary>
        /// The first of two grids; dgv2 has its own context menu, contextMenu2.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgv1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer;
        private System.Windows.Forms.ContextMenuStrip contextMenu1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripSeparator separator5;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgv2;
        private System.Windows.Forms.ContextMenuStrip contextMenu2;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ToolStripSeparator separator6;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripSeparator separator7;
        /// <summary>
        /// Non-control state; its code here declares it but shows no reads or writes.
        /// </summary>
        private string currentNavItemName;
        /// <summary>
        /// Held through the IDictionary interface, with string keys and object values.
        /// </summary>
        private IDictionary<string, object> conditions;

        #endregion
    }
}
