namespace Wellario.EMS.ClientsControls.INM
{
    partial class FormMaterialStoreHouseSpecSetting
    {
        public FormMaterialStoreHouseSpecSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpItems = new DevExpress.XtraEditors.GroupControl();
            this.lstMSITItems = new System.Windows.Forms.ListBox();
            this.cmsItems = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddItem = new System.Windows.Forms.ToolStripMenuItem("新增仓库(&A)", null, new System.EventHandler(this.AddMSITItemByMenu));
            this.tssItems = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRemoveItem = new System.Windows.Forms.ToolStripMenuItem("删除仓库(&D)", null, new System.EventHandler(this.RmvMSITItem));
            this.grpSpec = new DevExpress.XtraEditors.GroupControl();
            this.lblItemName = new DevExpress.XtraEditors.LabelControl();
            this.txtItemName = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.lblSortNo = new DevExpress.XtraEditors.LabelControl();
            this.nudSortNo = new Wellario.Common.WinForms.Nud();
            this.lblShop = new DevExpress.XtraEditors.LabelControl();
            this.cmbShops = new Wellario.EMS.BusiWinForms.CmbShops();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.memoRemark = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.btnAddItem = new Wellario.Common.WinForms4DXperience.DXButton();
            this.btnSave = new Wellario.Common.WinForms4DXperience.DXButton();
            this.SuspendLayout();
            // 
            // grpItems
            // 
            this.cmsItems.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tsmiAddItem, this.tssItems, this.tsmiRemoveItem });
            this.lstMSITItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstMSITItems.ContextMenuStrip = this.cmsItems;
            this.lstMSITItems.SelectedIndexChanged += new System.EventHandler(this.RefrshUIStausWhenElmntChgd);
            this.grpItems.Text = "仓库";
            this.grpItems.Location = new System.Drawing.Point(10, 48);
            this.grpItems.Size = new System.Drawing.Size(240, 296);
            this.grpItems.Controls.Add(this.lstMSITItems);
            // 
            // grpSpec
            // 
            this.lblItemName.Text = "仓库名称";
            this.lblItemName.Location = new System.Drawing.Point(10, 28);
            this.txtItemName.Location = new System.Drawing.Point(80, 24);
            this.txtItemName.Size = new System.Drawing.Size(220, 21);
            this.txtItemName.TextChanged += new System.EventHandler(this.RefrshUIStausWhenTextChgd);
            this.lblSortNo.Text = "仓库编号";
            this.lblSortNo.Location = new System.Drawing.Point(10, 58);
            this.nudSortNo.Location = new System.Drawing.Point(80, 54);
            this.nudSortNo.Maximum = decimal.MaxValue;
            this.nudSortNo.ReadOnly = true;
            this.lblShop.Text = "连锁门店";
            this.lblShop.Location = new System.Drawing.Point(10, 88);
            this.cmbShops.Location = new System.Drawing.Point(80, 84);
            this.cmbShops.Size = new System.Drawing.Size(220, 21);
            this.lblRemark.Text = "说明描述";
            this.lblRemark.Location = new System.Drawing.Point(10, 118);
            this.memoRemark.Location = new System.Drawing.Point(80, 114);
            this.memoRemark.Size = new System.Drawing.Size(220, 100);
            this.btnAddItem.Text = "新增";
            this.btnAddItem.Location = new System.Drawing.Point(80, 230);
            this.btnAddItem.Click += new System.EventHandler(this.AddMSITItem);
            this.btnSave.Text = "保存";
            this.btnSave.Location = new System.Drawing.Point(190, 230);
            this.btnSave.Click += new System.EventHandler(this.specifyButton_Click);
            this.grpSpec.Text = "仓库信息";
            this.grpSpec.Location = new System.Drawing.Point(260, 48);
            this.grpSpec.Size = new System.Drawing.Size(320, 296);
            this.grpSpec.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblItemName, this.txtItemName, this.lblSortNo, this.nudSortNo, this.lblShop, this.cmbShops, this.lblRemark, this.memoRemark, this.btnAddItem, this.btnSave });
            // 
            // FormMaterialStoreHouseSpecSetting
            // 
            this.Controls.Add(this.grpItems);
            this.Controls.Add(this.grpSpec);
            this.HeaderText = "物料仓库指定设置";
            this.Name = "FormMaterialStoreHouseSpecSetting";
            this.Text = "仓库设置";
            this.ResumeLayout(false);
        }
    }
}
