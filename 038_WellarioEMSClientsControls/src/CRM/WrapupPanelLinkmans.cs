using System;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms.Devices;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelLinkmans : DXLabelList
    {

        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            AddLinkman();
        }
        private void EditMenuItem_Click(object sender, EventArgs e)
        {
            OpenLinkmans(customerCode);
        }
        private void AddLink_SafetyClick(object sender, DXSafetyClickEventArgs e)
        {
            AddLinkman();
        }
        private void ViewMenuItem_Click(object sender, EventArgs e)
        {
            OpenLinkmans(customerCode);
        }
        private void ManageMenuItem_Click(object sender, EventArgs e)
        {
            OpenLinkmans(customerCode);
        }
        private void ListMenuItem_Click(object sender, EventArgs e)
        {
            OpenLinkmans(customerCode);
        }
        private void CopyMenuItem_Click(object sender, EventArgs e)
        {
            FormLinkmansCopy.Present(customerCode);
        }

        protected override void OnSelected(object item)
        {
            ShowSelectedLinkman();
        }

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private DXLabLink addLink;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private string customerCode;
    }
}
