using System;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelProjects : System.Windows.Forms.UserControl
    {
        private void NewMenuItem_Click(object sender, EventArgs e)
        {
            CreateProject();
        }
        private void EditMenuItem_Click(object sender, EventArgs e)
        {
            EditProject();
        }
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            DeleteProject();
        }
        private void Viewer_DoubleClick(object sender, EventArgs e)
        {
            EditProject();
        }
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            LoadProjects(customerCode);
        }

        private System.ComponentModel.IContainer components;
        private DXDgvViewer viewer;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private string customerCode;
    }
}
