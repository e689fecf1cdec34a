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
using Wellario.EMS.Models.SCM;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.Models;
using Wellario.Common.Sounds;
using Wellario.Common.Utilities;
using Wellario.Common.WinForms.Tabs;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.CRM;
using Wellario.EMS.ClientsCore.GSS;
using Wellario.EMS.ClientsCore.PPM;
using Wellario.EMS.ClientsCore.SCM;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelFlowHistories : XtraUserControl
    {
        private string customerCode;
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
            LoadPage(e.Page);
        }
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            RefreshCurrent_Click(null, null);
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
