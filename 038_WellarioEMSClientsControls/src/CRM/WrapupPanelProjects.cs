/*
 * Shows the project customers under a parent customer in a grid keyed by Code, and lets the user
 * create, open, delete or reload them from a context menu or by a user strike on the grid.
 * LoadProjects stores the code and fills the grid from a remote view of Customer filtered by
 * ParentCustomerCode and Mode "Project". Deletes go through the remote proxy and reload the list
 * when they succeed.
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

        public WrapupPanelProjects()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.viewer = new DXDgvViewer();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.contextMenu.Items.AddRange(new ToolStripItem[] { menuItem1 = new ToolStripMenuItem("新建项目"), separator1 = new ToolStripSeparator(), menuItem2 = new ToolStripMenuItem("编辑项目"),
                separator2 = new ToolStripSeparator(), menuItem3 = new ToolStripMenuItem("删除项目"), menuItem4 = new ToolStripMenuItem("重新载入") });
            this.menuItem1.Click += new EventHandler(this.NewMenuItem_Click);
            this.menuItem2.Click += new EventHandler(this.EditMenuItem_Click);
            this.menuItem3.Click += new EventHandler(this.DeleteMenuItem_Click);
            this.menuItem4.Click += new EventHandler(this.RefreshMenuItem_Click);
            this.viewer.Dock = DockStyle.Fill;
            this.viewer.Name = "viewer";
            this.viewer.KeyColumnName = "Code";
            this.viewer.ContextMenuStrip = this.contextMenu;
            this.viewer.OnUserStrike += new EventHandler<EventArgs>(this.Viewer_DoubleClick);
            this.Controls.Add(this.viewer);
            this.Name = "WrapupPanelProjects";
        }

        /// <summary>
        /// 列出上级客户为该客户的项目客户
        /// </summary>
        internal void LoadProjects(string code)
        {
            // The code is stored even when it is null, so after that create does nothing and
            // reload returns early.
            this.customerCode = code;
            if (code == null) return;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Customer).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "ParentCustomerCode", code }, { "Mode", "Project" } }, "Code");
            // On failure the grid keeps its previous rows.
            if (vResult.Succeed) this.viewer.DataSource = vResult.DataAsDataTable;
        }

        private void CreateProject()
        {
            // The new project gets this customer as its parent, so it appears in the list after a
            // reload.
            if (this.customerCode != null) FormInfo.Present(new ProjectCustomer { ParentCustomerCode = this.customerCode });
        }

        private void EditProject()
        {
            // Empty when no row is selected; the customer bench opens by the selected row's Code.
            if (!string.IsNullOrEmpty(this.viewer.SelectedKeyValue)) BenchCustomers.PresentCustomer(this.viewer.SelectedKeyValue);
        }

        private void DeleteProject()
        {
            if (string.IsNullOrEmpty(this.viewer.SelectedKeyValue)) return;
            // Deletes by Code under the ProjectCustomer model name and, only on success, reloads
            // so the removed row disappears.
            if (Majordomo.CurRemoteProxy.OnCommitDelete(typeof(ProjectCustomer).FullName, "Code", this.viewer.SelectedKeyValue).Succeed) LoadProjects(this.customerCode);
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
