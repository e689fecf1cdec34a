using System;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms.Devices;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.CRM;
namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelSubCustomers : DXLabelList
    {

        public WrapupPanelSubCustomers()
        {
            this.InitializeComponent();
        }

        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            AddSubCustomer();
        }
        private void EditMenuItem_Click(object sender, EventArgs e)
        {
            EditSubCustomer();
        }
        private void RemoveMenuItem_Click(object sender, EventArgs e)
        {
            RemoveSubCustomer();
        }
        private void RefreshMenuItem_Click(object sender, EventArgs e)
        {
            RefreshSubCustomers();
        }
        private void ItemEditMenuItem_Click(object sender, EventArgs e)
        {
            EditSubCustomer();
        }
        private void ItemRemoveMenuItem_Click(object sender, EventArgs e)
        {
            RemoveSubCustomer();
        }
        private void ItemRefreshMenuItem_Click(object sender, EventArgs e)
        {
            RefreshSubCustomers();
        }
        private void ItemAddMenuItem_Click(object sender, EventArgs e)
        {
            AddSubCustomer();
        }
        private void AddLink_Click(object sender, EventArgs e)
        {
            AddSubCustomer();
        }
        private void AddButton_Click(object sender, EventArgs e)
        {
            AddSubCustomer();
        }

        private string customerCode;
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ContextMenuStrip itemContextMenu;
        private ToolStripMenuItem itemMenuItem1;
        private ToolStripMenuItem itemMenuItem2;
        private ToolStripMenuItem itemMenuItem3;
    }
}
