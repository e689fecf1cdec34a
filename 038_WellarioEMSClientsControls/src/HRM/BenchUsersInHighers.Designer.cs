namespace Wellario.EMS.ClientsControls.HRM
{
    partial class BenchUsersInHighers
    {
        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem("查看(&V)");
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem("编辑(&E)");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem("新建(&N)");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem("刷新(&R)");
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem("查询(&Q)");
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.SuspendLayout();
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator1, this.toolStripMenuItem3,
            this.toolStripSeparator2, this.toolStripMenuItem4, this.toolStripMenuItem5});
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            this.toolStripMenuItem1.Click += new System.EventHandler(this.menuView_Click);
            this.toolStripMenuItem2.Click += new System.EventHandler(this.menuEdit_Click);
            this.toolStripMenuItem3.Click += new System.EventHandler(this.menuNew_Click);
            this.toolStripMenuItem4.Click += new System.EventHandler(this.menuRefresh_Click);
            this.toolStripMenuItem5.Click += new System.EventHandler(this.butQuery_Click);
            this.treeListColumn1.Caption = "姓名";
            this.treeListColumn1.FieldName = "Name";
            this.treeListColumn2.Caption = "工号";
            this.treeListColumn2.FieldName = "Code";
            this.treeListColumn2.Visible = false;
            this.treeList1.Columns.Add(this.treeListColumn1);
            this.treeList1.Columns.Add(this.treeListColumn2);
            this.treeList1.ContextMenuStrip = this.contextMenuStrip1;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.DoubleClick += new System.EventHandler(this.treeList1_DoubleClick);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.treeList1);
            this.splitContainerControl1.SplitterPosition = 180;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchUsersInHighers";
            this.Size = new System.Drawing.Size(900, 560);
            this.Title = "组织架构";
            this.ResumeLayout(false);
        }
    }
}
