/*
 * Partial WinForms dialog on the DXFrmTitle base, holding a tree view and a detail panel. Each of
 * its event handlers forwards to one form method, which shows or hides the commit control, starts
 * or stops the animation, or shows the spec panel for the tree node named by the event.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.ClientsControls.BDC
{
    public sealed partial class FormBDC : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private TreeView treeView;
        private Panel panel;
        private DevExpress.XtraEditors.GroupControl groupControlDetail;
        private DevExpress.XtraEditors.GroupControl groupControlTree;

        /// <summary>
        /// Runs HappyToLogMsg.Startup once, before the first FormBDC is created or any static
        /// member of it is used.
        /// </summary>
        static FormBDC()
        {
            HappyToLogMsg.Startup();
        }

        private void hideCommit_Handler(object sender, EventArgs e)
        {
            VisibleCommit(false);
        }

        private void showCommit_Handler(object sender, EventArgs e)
        {
            VisibleCommit(true);
        }

        private void stopAnimation_Handler(object sender, EventArgs e)
        {
            StopAnimation();
        }

        private void startAnimation_Handler(object sender, EventArgs e)
        {
            StartAnimation();
        }

        /// <summary>
        /// Passes the node carried by the event, so the spec panel tracks whichever node the tree
        /// reports.
        /// </summary>
        private void treeView_NodeChanged(object sender, TreeViewEventArgs e)
        {
            ShowSpecPanel(e.Node);
        }
    }
}
