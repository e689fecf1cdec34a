namespace Wellario.EMS.ClientsControls.INM
{
    partial class BenchMaterials
    {
        public BenchMaterials()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.separator4 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem("新建物料(&N)", null, new System.EventHandler(this.menuNew_Click));
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem("刷新(&R)", null, new System.EventHandler(this.menuEdit_Click));
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem("查询(&Q)", null, new System.EventHandler(this.menuQuery_Click));
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem("清除条件(&C)", null, new System.EventHandler(this.menuClearCondition_Click));
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem("全部分类(&A)", null, new System.EventHandler(this.menu_MatCat_Click));
            this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem8 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem9 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem10 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem11 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem12 = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCode = new Wellario.Common.WinForms4DXperience.DXTextEdit4Code();
            this.txtEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.txtEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.txtEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.txtEdit4 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit = new DevExpress.XtraEditors.CheckEdit();
            this.btnQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.ckbBilayers = new Wellario.EMS.BusiWinForms.CkbBilayers();
            this.radPreDefineCfgs = new Wellario.EMS.BusiWinForms.RadPreDefineCfgs();
            this.cmbEnumItems1 = new Wellario.EMS.BusiWinForms.CmbEnumItems();
            this.cmbEnumItems2 = new Wellario.EMS.BusiWinForms.CmbEnumItems();
            this.db = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroupContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup("查询条件");
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup("物料分类");
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup("物料属性");
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.menuItem2, this.separator1, this.menuItem3, this.menuItem4, this.separator2, this.menuItem5 });
            // 
            // 查询条件
            // 
            this.label3.Text = "编号";
            this.label3.Location = new System.Drawing.Point(6, 10);
            this.txtCode.Location = new System.Drawing.Point(50, 6);
            this.label1.Text = "名称";
            this.label1.Location = new System.Drawing.Point(6, 38);
            this.txtEdit1.Location = new System.Drawing.Point(50, 34);
            this.label2.Text = "规格";
            this.label2.Location = new System.Drawing.Point(6, 66);
            this.txtEdit2.Location = new System.Drawing.Point(50, 62);
            this.label6.Text = "品牌";
            this.label6.Location = new System.Drawing.Point(6, 94);
            this.txtEdit3.Location = new System.Drawing.Point(50, 90);
            this.label7.Text = "单位";
            this.label7.Location = new System.Drawing.Point(6, 122);
            this.txtEdit4.Location = new System.Drawing.Point(50, 118);
            this.checkEdit.Text = "包含停用的物料";
            this.checkEdit.Location = new System.Drawing.Point(6, 146);
            this.checkEdit.Size = new System.Drawing.Size(150, 22);
            this.checkEdit.CheckedChanged += new System.EventHandler(this.radMatAttb_EditValueChanged);
            this.btnQueryClear.Text = "查询";
            this.btnQueryClear.Location = new System.Drawing.Point(50, 174);
            this.btnQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.menuQuery_Click);
            this.btnQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.btnQueryClear_Click);
            this.navBarGroupContainer1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label3, this.txtCode, this.label1, this.txtEdit1, this.label2, this.txtEdit2, this.label6, this.txtEdit3, this.label7, this.txtEdit4, this.checkEdit, this.btnQueryClear });
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarGroupContainer1;
            this.navBarGroup1.GroupClientHeight = 210;
            this.navBarGroup1.Expanded = true;
            // 
            // 物料分类
            // 
            this.ckbBilayers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbBilayers.OnSelectedChanged += new System.EventHandler<System.EventArgs>(this.radMatAttb_EditValueChanged);
            this.navBarGroupContainer2.Controls.Add(this.ckbBilayers);
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ControlContainer = this.navBarGroupContainer2;
            this.navBarGroup2.GroupClientHeight = 160;
            // 
            // 物料属性
            // 
            this.label4.Text = "分组";
            this.label4.Location = new System.Drawing.Point(6, 10);
            this.cmbEnumItems1.Location = new System.Drawing.Point(50, 6);
            this.cmbEnumItems1.SelectedIndexChanged += new System.EventHandler(this.radMatAttb_EditValueChanged);
            this.label5.Text = "盘点周期";
            this.label5.Location = new System.Drawing.Point(6, 38);
            this.cmbEnumItems2.Location = new System.Drawing.Point(50, 34);
            this.cmbEnumItems2.SelectedIndexChanged += new System.EventHandler(this.radMatAttb_EditValueChanged);
            this.radPreDefineCfgs.Location = new System.Drawing.Point(6, 62);
            this.radPreDefineCfgs.Size = new System.Drawing.Size(180, 60);
            this.radPreDefineCfgs.OnSelectedItemChanged += new System.EventHandler(this.radMatAttb_EditValueChanged);
            this.navBarGroupContainer3.Controls.AddRange(new System.Windows.Forms.Control[] { this.label4, this.cmbEnumItems1, this.label5, this.cmbEnumItems2, this.radPreDefineCfgs });
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.ControlContainer = this.navBarGroupContainer3;
            this.navBarGroup3.GroupClientHeight = 130;
            // 
            // navBar
            // 
            this.navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBar.Controls.AddRange(new System.Windows.Forms.Control[] { this.navBarGroupContainer1, this.navBarGroupContainer2, this.navBarGroupContainer3 });
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3 });
            // 
            // db
            // 
            this.db.Dock = System.Windows.Forms.DockStyle.Fill;
            this.db.KeyColumnName = "Id";
            this.db.OnUserStrike += new System.EventHandler<System.EventArgs>(this.db_OnUserStrike);
            this.db.ContextMenuStrip = this.contextMenu;
            // 
            // tabControl
            // 
            this.tabPage1.Text = "物料";
            this.tabPage1.Controls.Add(this.db);
            this.tabPage2.Text = "分类";
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { this.tabPage1, this.tabPage2 });
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.SplitterPosition = 220;
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.tabControl);
            // 
            // BenchMaterials
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "BenchMaterials";
            this.Title = "物料档案";
            this.ResumeLayout(false);
        }
    }
}
