namespace Wellario.EMS.ClientsControls.INM
{
    partial class BenchMaterialsStock
    {
        public BenchMaterialsStock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiQuery = new System.Windows.Forms.ToolStripMenuItem("查询(&Q)", null, new System.EventHandler(this.tsmiQuery_Click));
            this.tsmi1 = new System.Windows.Forms.ToolStripMenuItem("清除条件(&C)", null, new System.EventHandler(this.tcmiClear_Click));
            this.tssSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiSelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPrintPaper = new System.Windows.Forms.ToolStripMenuItem("刷新(&R)", null, new System.EventHandler(this.tsmiPrintPaper_Click));
            this.tssSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExcelResultExport = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExcelResultSave = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txeMaterialsRefStyle = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.chkLackOfStock = new DevExpress.XtraEditors.CheckEdit();
            this.cbxStockInventory = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.cbxMaterialsMap = new DevExpress.XtraEditors.CheckEdit();
            this.butQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.cbxMaterialsType = new Wellario.EMS.BusiWinForms.CkbEnumItems();
            this.cbxMaterialsProperty = new Wellario.EMS.BusiWinForms.CkbEnumItems();
            this.cbxShops = new Wellario.EMS.BusiWinForms.CkbBilayers();
            this.dgvViewer1 = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup("查询条件");
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup("物料分类");
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup("物料属性");
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.SuspendLayout();
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiQuery, this.tsmi1, this.tssSeparator, this.tsmiPrintPaper });
            // 
            // 查询条件
            // 
            this.labelControl8.Text = "物料";
            this.labelControl8.Location = new System.Drawing.Point(6, 10);
            this.txeMaterialsRefStyle.Location = new System.Drawing.Point(50, 6);
            this.txeMaterialsRefStyle.TextChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.labelControl2.Text = "编号、名称或规格";
            this.labelControl2.Location = new System.Drawing.Point(50, 32);
            this.labelControl2.AutoSize = true;
            this.chkLackOfStock.Text = "只看缺货的";
            this.chkLackOfStock.Location = new System.Drawing.Point(6, 54);
            this.chkLackOfStock.CheckedChanged += new System.EventHandler(this.chkLackOfStock_CheckedChanged);
            this.cbxStockInventory.Text = "只看有库存的";
            this.cbxStockInventory.Location = new System.Drawing.Point(6, 78);
            this.cbxStockInventory.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit3.Text = "包含停用的物料";
            this.checkEdit3.Location = new System.Drawing.Point(6, 102);
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.checkEdit3_CheckedChanged);
            this.cbxMaterialsMap.Text = "按分仓排列";
            this.cbxMaterialsMap.Location = new System.Drawing.Point(6, 126);
            this.cbxMaterialsMap.CheckedChanged += new System.EventHandler(this.cbxMaterialsMap_CheckedChanged);
            this.butQueryClear.Text = "查询";
            this.butQueryClear.Location = new System.Drawing.Point(50, 154);
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.btnQuery_Click);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.tcmiClear_Click);
            this.navBarGroupControlContainer1.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl8, this.txeMaterialsRefStyle, this.labelControl2, this.chkLackOfStock, this.cbxStockInventory, this.checkEdit3, this.cbxMaterialsMap, this.butQueryClear });
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.GroupClientHeight = 190;
            this.navBarGroup1.Expanded = true;
            // 
            // 分类、属性、门店
            // 
            this.cbxMaterialsType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarGroupControlContainer2.Controls.Add(this.cbxMaterialsType);
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.cbxMaterialsProperty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarGroupControlContainer3.Controls.Add(this.cbxMaterialsProperty);
            this.navBarGroup3.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.cbxShops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarGroupControlContainer4.Controls.Add(this.cbxShops);
            this.navBarGroup4.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer4;
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.navBarGroupControlContainer1, this.navBarGroupControlContainer2, this.navBarGroupControlContainer3, this.navBarGroupControlContainer4 });
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4 });
            // 
            // dgvViewer1
            // 
            this.dgvViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer1.ContextMenuStrip = this.contextMenuStrip;
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl9.Text = "库存";
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.SplitterPosition = 220;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.AddRange(new System.Windows.Forms.Control[] { this.dgvViewer1, this.labelControl9, this.labelControl1 });
            // 
            // BenchMaterialsStock
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchMaterialsStock";
            this.Title = "库存";
            this.ResumeLayout(false);
        }
    }
}
