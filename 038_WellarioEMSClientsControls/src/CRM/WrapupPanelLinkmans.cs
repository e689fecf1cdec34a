/*
 * Lists a customer's contacts as link labels, one per Linkman returned by a remote query on
 * CustomerCode, followed by a fixed add link. Clicking a contact's link stores it in mSelected and
 * calls OnSelected, which opens it in FormInfo. The add link and the first menu item open a new
 * Linkman for the customer. The copy item opens FormLinkmansCopy. The edit, view, manage and list
 * items all pass the customer code to EMSPresenter.CRM. ShowCustomer sets customerCode, and each
 * action either checks that code or passes it on.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.Common.Device.ICCard;
using Wellario.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.CRM
{
    public partial class WrapupPanelLinkmans : DXLabelList
    {

        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            // Shared by the first menu item and the add link, so both create the contact the same
            // way.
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

        /// <summary>
        /// Ignores the item argument and opens mSelected, which a link's click handler sets just
        /// before calling this.
        /// </summary>
        protected override void OnSelected(object item)
        {
            ShowSelectedLinkman();
        }

        public WrapupPanelLinkmans()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The add link is created once here and added again after each ShowCustomer clears the
        /// controls. Every menu item except the first and last leads to OpenLinkmans.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.addLink = new DXLabLink();
            ToolStripItem[] vItems = { menuItem1 = new ToolStripMenuItem("新增联系人"), separator1 = new ToolStripSeparator(), menuItem2 = new ToolStripMenuItem("编辑联系人"),
                menuItem3 = new ToolStripMenuItem("查看联系人"), separator2 = new ToolStripSeparator(), menuItem4 = new ToolStripMenuItem("管理联系人"),
                menuItem5 = new ToolStripMenuItem("联系人列表"), menuItem6 = new ToolStripMenuItem("复制联系人") };
            this.contextMenu.Items.AddRange(vItems);
            this.menuItem1.Click += new EventHandler(this.AddMenuItem_Click);
            this.menuItem2.Click += new EventHandler(this.EditMenuItem_Click);
            this.menuItem3.Click += new EventHandler(this.ViewMenuItem_Click);
            this.menuItem4.Click += new EventHandler(this.ManageMenuItem_Click);
            this.menuItem5.Click += new EventHandler(this.ListMenuItem_Click);
            this.menuItem6.Click += new EventHandler(this.CopyMenuItem_Click);
            this.addLink.Text = "+ 新增联系人";
            this.addLink.AutoSize = true;
            this.addLink.Click += new EventHandler(this.AddMenuItem_Click);
            this.addLink.OnSafetyClick += new EventHandler<DXSafetyClickEventArgs>(this.AddLink_SafetyClick);
            this.ContextMenuStrip = this.contextMenu;
            this.Name = "WrapupPanelLinkmans";
        }

        /// <summary>
        /// 选中的联系人
        /// </summary>
        private Linkman mSelected;

        /// <summary>
        /// 列出该客户的联系人（每位一个链接，点击时选中并打开）
        /// </summary>
        internal void ShowCustomer(string code)
        {
            this.customerCode = code;
            // Clearing also removes the add link; it is appended again at the end so it always
            // comes after the contacts.
            this.Controls.Clear();
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnQuery(typeof(Linkman).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "CustomerCode", code } }, false);
            // If Data is null or not an ArrayList, the loop runs over an empty list and only the
            // add link shows; the foreach casts each element to Linkman.
            foreach (Linkman vLinkman in vResult.Data as System.Collections.ArrayList ?? new System.Collections.ArrayList())
            {
                // Tag carries the Linkman, so the shared click handler can recover it from the
                // sender; the caption is the name and mobile phone joined by a space.
                DXLabLink vLink = new DXLabLink { Text = vLinkman.Name + " " + vLinkman.MobilePhone, AutoSize = true, Tag = vLinkman };
                // Selection is set before OnSelected runs, because ShowSelectedLinkman reads
                // mSelected rather than the argument.
                vLink.Click += (s, e) => { this.mSelected = (Linkman)((Control)s).Tag; OnSelected(this.mSelected); };
                this.Controls.Add(vLink);
            }
            this.Controls.Add(this.addLink);
        }

        /// <summary>
        /// 为该客户新增联系人
        /// </summary>
        private void AddLinkman()
        {
            // The new contact is created already linked to this customer; nothing happens before
            // ShowCustomer sets a code.
            if (this.customerCode != null) FormInfo.Present(new Linkman { CustomerCode = this.customerCode });
        }

        /// <summary>
        /// 通知显示该客户的联系人（客户联系人窗体）
        /// </summary>
        private void OpenLinkmans(string code)
        {
            // With no customer there is nothing to present.
            if (code == null) return;
            EMSPresenter.CRM.PresentCustomerLinkmans(this, code);
        }

        /// <summary>
        /// 打开选中的联系人
        /// </summary>
        private void ShowSelectedLinkman()
        {
            // Null until a contact link is clicked, so OnSelected does nothing before that.
            if (this.mSelected != null) FormInfo.Present(this.mSelected);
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
