/*
 * A query bench listing shops. Query runs once after the bench is shown, through
 * IBench.OnPrepareDataAfterShown, and again from the query button and the refresh menu item.
 * Condition changes and the clear button use QueryAutoImmediately, and the new menu item opens the
 * shop form.
 */
using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.SYS;
using Wellario.EMS.ClientsCore.GSS;

namespace Wellario.EMS.ClientsControls.SYS
{
    public sealed partial class BenchShops : BenchQuery, IBenchQuery, IBench
    {
        public BenchShops()
        {
            this.InitializeComponent();
        }
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            Query();
        }
        private void NewMenuItem_Click(object sender, EventArgs e)
        {
            GSS.FormShop.Present();
        }

        /// <summary>
        /// An explicit interface member, so it runs only when called through IBench; it gives the
        /// first load after the bench appears.
        /// </summary>
        void IBench.OnPrepareDataAfterShown()
        {
            Query();
        }

        /// <summary>
        /// Empty: the bench keeps no condition state of its own here to reset.
        /// </summary>
        void IBenchQuery.OnClearCondition()
        {
        }
        private void QueryButton_Query(object sender, EventArgs e)
        {
            Query();
        }
        private void QueryButton_Clear(object sender, EventArgs e)
        {
            // Conditions are reset first so the following automatic query runs with them cleared.
            ClearCondition();
            QueryAutoImmediately();
        }
        private void Condition_Changed(object sender, EventArgs e)
        {
            // Shared by the condition editors, so any change leads to an automatic query.
            QueryAutoImmediately();
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer viewer;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
    }
}
