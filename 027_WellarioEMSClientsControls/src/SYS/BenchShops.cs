/*
 * Provides a query bench that lists shops in two grid viewers, each with its own context menu.
 * When the bench is shown, the IBench hook runs the first query. The query and refresh handlers
 * simply re-run it. Editing the condition or resetting it triggers an automatic query, and a reset
 * empties the condition first. Two handlers open the shop dialog: one opens it with no argument,
 * and the other opens it for the selected shop. The first always re-queries afterwards, while the
 * second re-queries only when the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.BusiWinForms.Benchs;


namespace Wellario.EMS.ClientsControls.SYS
{
    public sealed partial class BenchShops
        : BenchQuery
        , IBenchQuery
        , IBench
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem9;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem11;

        #region IBench 成员


        /// <summary>
        /// Explicit interface implementation, so it can only be reached through an IBench
        /// reference; it fills the grids as soon as the bench is shown.
        /// </summary>
        void IBench.OnPrepareDataAfterShown()
        {
            base.Query();
        }

        #endregion

        #region IBenchQuery 成员

        void IBenchQuery.OnClearCondition()
        {
        }

        #endregion


        #region private void

        private void OnQueryClick(object sender, System.EventArgs e)
        {
            base.Query();
        }

        private void OnShopClick(object sender, System.EventArgs e)
        {
            // The dialog's return value is ignored here, so the list is re-queried whether or not
            // anything was saved.
            Wellario.EMS.ClientsControls.GSS.FormShop.Present();
            base.Query();
        }

        private void OnRefreshClick(object sender, System.EventArgs e)
        {
            base.Query();
        }

        private void OnResetClick(object sender, System.EventArgs e)
        {
            // The condition is cleared before the automatic query, so that query runs against the
            // emptied condition rather than the old one.
            base.ClearCondition();
            base.QueryAutoImmediately();
        }

        private void OnConditionChanged(object sender, System.EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void OnItemClick(object sender, System.EventArgs e)
        {
            Wellario.EMS.Models.GSS.Shop vShop = LoadSelectedShop();
            // The check is short-circuited, so the dialog never opens when no shop is selected. A
            // cancelled dialog leaves the grid as it is, with no extra query.
            if (vShop != null && Wellario.EMS.ClientsControls.GSS.FormShop.Present(vShop) == DialogResult.OK) base.Query();
        }

        #endregion
    }
}
