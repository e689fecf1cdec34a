/*
 * Lists the customers whose parent is a given customer, leaving out those with Mode "Project", as
 * link labels captioned "Name (Code)". Pressing a mouse button on a link stores its code in
 * mSelectedCode. The link's own menu, the panel menu and a double-click then act on that code:
 * edit opens the customer bench, remove clears the child's parent code and saves it, and reload
 * rebuilds the list. The panel menu also adds a new OrganCustomer under the parent. Each refresh
 * clears the selection, so after a refresh a link must be clicked again before edit or remove do
 * anything.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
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

        /// <summary>
        /// Two menus: the panel menu offers add, edit, remove and reload, and itemContextMenu is
        /// attached to each link for edit, remove and reload of that link's customer.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.itemContextMenu = new ContextMenuStrip(this.components);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { menuItem1 = new ToolStripMenuItem("新增相关客户"), separator1 = new ToolStripSeparator(),
                menuItem2 = new ToolStripMenuItem("编辑相关客户"), menuItem3 = new ToolStripMenuItem("移除相关客户"), menuItem4 = new ToolStripMenuItem("重新载入"), menuItem5 = new ToolStripMenuItem("新增") });
            this.itemContextMenu.Items.AddRange(new ToolStripItem[] { itemMenuItem1 = new ToolStripMenuItem("编辑"), itemMenuItem2 = new ToolStripMenuItem("移除"), itemMenuItem3 = new ToolStripMenuItem("重新载入") });
            this.menuItem1.Click += new EventHandler(this.AddMenuItem_Click);
            this.menuItem2.Click += new EventHandler(this.EditMenuItem_Click);
            this.menuItem3.Click += new EventHandler(this.RemoveMenuItem_Click);
            this.menuItem4.Click += new EventHandler(this.RefreshMenuItem_Click);
            this.menuItem5.Click += new EventHandler(this.ItemAddMenuItem_Click);
            this.itemMenuItem1.Click += new EventHandler(this.ItemEditMenuItem_Click);
            this.itemMenuItem2.Click += new EventHandler(this.ItemRemoveMenuItem_Click);
            this.itemMenuItem3.Click += new EventHandler(this.ItemRefreshMenuItem_Click);
            this.ContextMenuStrip = this.contextMenu;
            this.Name = "WrapupPanelSubCustomers";
        }

        /// <summary>
        /// 选中的相关客户编号
        /// </summary>
        private string mSelectedCode;

        /// <summary>
        /// 列出上级客户为该客户的客户（项目客户除外），每个一个链接，点击时选中，右击可编辑或移除
        /// </summary>
        internal void ShowCustomer(string code)
        {
            this.customerCode = code;
            // Both opening a customer and the reload items go through RefreshSubCustomers.
            RefreshSubCustomers();
        }

        private void RefreshSubCustomers()
        {
            this.Controls.Clear();
            // Selection is dropped on every refresh, so edit and remove do nothing until a link is
            // pressed again.
            this.mSelectedCode = null;
            // With no customer the panel stays empty.
            if (this.customerCode == null) return;
            // All child customers are fetched; project customers are skipped in the loop below.
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Customer).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "ParentCustomerCode", this.customerCode } }, "Code");
            if (!vResult.Succeed) return;
            foreach (System.Data.DataRow vRow in vResult.DataAsDataTable.Rows)
            {
                // Convert.ToString turns DBNull into an empty string, so rows with no Mode are
                // kept.
                if (Convert.ToString(vRow["Mode"]) == "Project") continue;
                // A row with Name "A" and Code "C01" becomes the link "A (C01)", with the code
                // kept in Tag.
                DXLabLink vLink = new DXLabLink { Text = vRow["Name"] + " (" + vRow["Code"] + ")", AutoSize = true, Tag = vRow["Code"], ContextMenuStrip = this.itemContextMenu };
                // MouseDown fires for any button, so a right-click selects the link before its
                // context menu opens.
                vLink.MouseDown += (s, e) => this.mSelectedCode = (string)((Control)s).Tag;
                vLink.DoubleClick += (s, e) => EditSubCustomer();
                this.Controls.Add(vLink);
            }
        }

        /// <summary>
        /// 新建一个以该客户为上级的单位客户
        /// </summary>
        private void AddSubCustomer()
        {
            // Creates the new customer already linked to this one as its parent.
            if (this.customerCode != null) FormInfo.Present(new OrganCustomer { ParentCustomerCode = this.customerCode });
        }

        private void EditSubCustomer()
        {
            // Opens the customer by the code stored on the last mouse-down.
            if (this.mSelectedCode != null) BenchCustomers.PresentCustomer(this.mSelectedCode);
        }

        /// <summary>
        /// 选中的客户不再以该客户为上级
        /// </summary>
        private void RemoveSubCustomer()
        {
            if (this.mSelectedCode == null) return;
            // Loads the full record under the OrganCustomer model name; if Data is not a Customer,
            // nothing changes.
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnLoad(typeof(OrganCustomer).FullName, this.mSelectedCode);
            Customer vCustomer = vResult.Data as Customer;
            if (vCustomer == null) return;
            // An empty parent code detaches the customer; after a successful save the refresh
            // removes its link.
            vCustomer.ParentCustomerCode = "";
            if (Majordomo.CurRemoteProxy.OnCommitSave(vCustomer, false).Succeed) RefreshSubCustomers();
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
