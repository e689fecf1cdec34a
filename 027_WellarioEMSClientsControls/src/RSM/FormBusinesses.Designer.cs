namespace Wellario.EMS.ClientsControls.RSM
{
    using DevExpress.XtraEditors;
    using Wellario.Common.WinForms4DXperience;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.GSS;
    using Wellario.EMS.Models.PPM;
    using Wellario.EMS.Models.RSM;
    using Wellario.EMS.Models.SYS;

    public sealed partial class FormBusinesses : DXFrmTitle, IDXFrmTitle
    {
        private static FormBusinesses mFormServices;
        private BandedGridColumn colItem1;
        private BandedGridColumn colItem2;
        private BandedGridColumn colItem3;
        private BandedGridColumn colItem4;
        private BandedGridColumn colItem5;
        private BandedGridColumn colItem6;
        private BandedGridColumn colItem7;
        private BandedGridColumn colItem8;
        private BandedGridColumn colItem9;
        private bool isLoading;
        private IDictionary<Guid, ArrayList> primaryItemsById;
        private IDictionary<Guid, ArrayList> secondaryItemsById;
        private IContainer components;
        private ContextMenuStrip cmsMain;
        private ToolStripMenuItem tsmiMain1;
        private GroupControl grpMain;
        private DevExpress.XtraTab.XtraTabControl tabMain;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private DXDgvEditor dgvEditor1;
        private DXDgvEditor dgvEditor2;
        private SplitContainerControl splitMain;
        private ContextMenuStrip cmsGrid;
        private ToolStripMenuItem tsmiGrid1;
        private ToolStripSeparator tssGrid1;
        private ToolStripMenuItem tsmiGrid2;
        private ToolStripMenuItem tsmiGrid3;
        private ToolStripMenuItem tsmiGrid4;
        private DXButton btnAction1;
        private ToolStripSeparator tssGrid2;
        private ToolStripMenuItem tsmiGrid5;
        private ToolStripMenuItem tsmiGrid6;
        private ToolStripMenuItem tsmiGrid7;
        private ToolStripSeparator tssGrid3;
        private DXDgvEditor dgvEditor3;
        private ToolStripSeparator tssGrid4;
        private ToolStripMenuItem tsmiGrid8;
        private ToolStripSeparator tssGrid5;
        private ToolStripMenuItem tsmiGrid9;
        private ToolStripSeparator tssGrid6;
        private ToolStripMenuItem tsmiGrid10;
        private ToolStripMenuItem tsmiGrid11;
        private ToolStripMenuItem tsmiGrid12;
        private DXButton btnAction2;

        static FormBusinesses()
        {
            HappyToLogMsg.Startup();
        }

        private static void mFormServices_Disposed(object sender, EventArgs e)
        {
            mFormServices = null;
        }

        private void Handler_Noop(object sender, EventArgs e)
        {
        }
    }
}
