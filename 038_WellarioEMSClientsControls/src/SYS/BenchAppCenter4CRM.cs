/*
 * Handlers and fields of a customer query bench. A selection change in either the customer group
 * list or the enum item list runs Query at once, so both lists act as filters. The refresh menu
 * item calls Refresh_Click directly with null sender and arguments. The fields describe the
 * layout: nested table layouts and split containers, navigation bars that contain the two lists,
 * and a customer grid and a detail grid, each with its own context menu. queryValues and
 * initialized are also kept here.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.EMS.Models.SYS;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.CRM;
using Wellario.EMS.ClientsCore.GSS;
using Wellario.EMS.ClientsCore.SYS;
using Wellario.EMS.ClientsCore.WMS;
using Wellario.Common.WinForms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore.FIN;
using Wellario.EMS.ClientsCore.PIM;
using Wellario.EMS.ClientsCore.PPM;
using Wellario.EMS.Models.PPM;

namespace Wellario.EMS.ClientsControls.SYS
{
    public partial class BenchAppCenter4CRM : BenchQuery, IBenchQuery, IBench
    {
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            // Called directly rather than raised as an event, so Refresh_Click gets no sender and
            // no event data.
            Refresh_Click(null, null);
        }
        private void CustomerGroups_SelectedChanged(object sender, EventArgs e)
        {
            // The query runs on every group selection change, with no separate query button step.
            Query();
        }
        private void EnumItems_SelectedChanged(object sender, EventArgs e)
        {
            // Enum item selections re-run the query the same way group selections do.
            Query();
        }
        private void Viewer_SelectionChanged(object sender, EventArgs e)
        {
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel outerLayout;
        private System.Windows.Forms.TableLayoutPanel innerLayout;
        private SplitContainerControl mainSplit;
        private SplitContainerControl detailSplit;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup1;
        private DevExpress.XtraNavBar.NavBarItem navItem1;
        private DevExpress.XtraNavBar.NavBarItem navItem2;
        private DevExpress.XtraNavBar.NavBarItem navItem3;
        private DevExpress.XtraNavBar.NavBarItem navItem4;
        private DevExpress.XtraNavBar.NavBarGroup navGroup2;
        private DXDgvViewer customerViewer;
        private DevExpress.XtraNavBar.NavBarControl sideNavBar;
        private DevExpress.XtraNavBar.NavBarGroup sideGroup1;
        private DevExpress.XtraNavBar.NavBarGroup sideGroup2;
        private DXDgvViewer detailViewer;
        private ContextMenuStrip customerMenu;
        private ToolStripMenuItem customerMenuItem1;
        private ToolStripSeparator customerSeparator1;
        private ToolStripMenuItem customerMenuItem2;
        private ToolStripMenuItem customerMenuItem3;
        private ToolStripSeparator customerSeparator2;
        private ToolStripMenuItem customerMenuItem4;
        private ToolStripSeparator customerSeparator3;
        private ToolStripMenuItem customerMenuItem5;
        private GroupControl customerGroup;
        private GroupControl detailGroup;
        private ContextMenuStrip detailMenu;
        private ToolStripMenuItem detailMenuItem1;
        private ToolStripMenuItem detailMenuItem2;
        private ToolStripSeparator detailSeparator1;
        private ToolStripMenuItem detailMenuItem3;
        private ToolStripMenuItem detailMenuItem4;
        private ToolStripSeparator detailSeparator2;
        private ToolStripMenuItem detailMenuItem5;
        private ToolStripMenuItem detailMenuItem6;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer customerGroupsContainer;
        private BusiWinForms.LstCustomerGroups customerGroupsList;
        private DevExpress.XtraNavBar.NavBarGroup customerGroupsNavGroup;
        private ToolStripMenuItem customerMenuItem6;
        private ToolStripMenuItem customerMenuItem7;
        private ToolStripSeparator customerSeparator4;
        private ToolStripMenuItem customerMenuItem8;
        private ToolStripMenuItem customerMenuItem9;
        private ToolStripSeparator customerSeparator5;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer enumItemsContainer;
        private BusiWinForms.LstEnumItems enumItemsList;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navContainer3;
        private ToolStripSeparator customerSeparator6;
        /// <summary>
        /// String-keyed with object values, the same shape as the condition dictionaries passed to
        /// the remote proxy elsewhere here.
        /// </summary>
        private IDictionary<string, object> queryValues;
        private bool initialized;
    }
}
