/*
 * Event handlers of a query bench for produce take-over records. Changes to the date scope or the
 * shop checks call QueryAutoImmediately, and so does the clear button after ClearCondition resets
 * the conditions. The query button and the refresh menu item call Query directly, and the new menu
 * item opens FormProduceTakeOver. The fields hold the layout controls: split containers, a
 * navigation bar, a grid viewer, a memo editor, the date scope, the shop checks and the
 * query/clear button.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.EMS.Models.SCM;
using Wellario.EMS.Models.StatParams;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.PIM;
using Wellario.EMS.ClientsCore.PPM;
using Wellario.Common.WinForms;
using Wellario.EMS.ClientsCore.CRM;
using Wellario.EMS.ClientsCore.GSS;
using Wellario.EMS.ClientsCore.SYS;
using Wellario.EMS.ClientsCore.WMS;

namespace Wellario.EMS.ClientsControls.PPM
{
    public sealed class BenchProduceTakeOvers : BenchQuery, IBenchQuery, IBench
    {
        private void DateScope_Changed(object sender, EventArgs e)
        {
            // Condition changes go through QueryAutoImmediately, while the query button and
            // refresh call Query.
            QueryAutoImmediately();
        }
        private void Shops_Changed(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            Query();
        }
        private void NewMenuItem_Click(object sender, EventArgs e)
        {
            FormProduceTakeOver.Present();
        }
        private void QueryButton_Query(object sender, EventArgs e)
        {
            Query();
        }
        private void QueryButton_Clear(object sender, EventArgs e)
        {
            // Conditions are cleared before re-querying so the query sees the reset values.
            ClearCondition();
            QueryAutoImmediately();
        }

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem1;
        private DXDgvViewer viewer;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator separator2;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope dateTimeScope;
        private ToolStripMenuItem menuItem3;
        private DXMemoEdit memoEdit;
        private SplitContainerControl mainSplit;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navContainer2;
        private Wellario.EMS.BusiWinForms.CkbShops shopsCheck;
        private DevExpress.XtraNavBar.NavBarGroup navGroup2;
        private SplitContainerControl detailSplit;
        private Wellario.EMS.BusiWinForms.ButQueryClear queryClearButton;
    }
}
