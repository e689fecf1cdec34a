namespace Wellario.EMS.ClientsControls.HRM
{
    partial class FormUserPurview
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.CheckedListBoxControl checkedListBox;
        private Wellario.Common.WinForms4DXperience.DXButton selectAllButton;
        private Wellario.Common.WinForms4DXperience.DXButton clearAllButton;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem selectAllItem;
        private System.Windows.Forms.ToolStripMenuItem clearAllItem;

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.checkedListBox = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.selectAllButton = new Wellario.Common.WinForms4DXperience.DXButton();
            this.clearAllButton = new Wellario.Common.WinForms4DXperience.DXButton();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.selectAllItem = new System.Windows.Forms.ToolStripMenuItem("全选");
            this.clearAllItem = new System.Windows.Forms.ToolStripMenuItem("全清");
            this.SuspendLayout();
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.selectAllItem, this.clearAllItem });
            this.selectAllItem.Click += new System.EventHandler(this.selectAllItem_Click);
            this.clearAllItem.Click += new System.EventHandler(this.clearAllItem_Click);
            this.checkedListBox.CheckOnClick = true;
            this.checkedListBox.ContextMenuStrip = this.contextMenu;
            this.checkedListBox.Location = new System.Drawing.Point(12, 48);
            this.checkedListBox.Size = new System.Drawing.Size(576, 296);
            this.selectAllButton.Location = new System.Drawing.Point(12, 356);
            this.selectAllButton.Size = new System.Drawing.Size(90, 36);
            this.selectAllButton.Text = "全选";
            this.selectAllButton.Click += new System.EventHandler(this.selectAllButton_Click);
            this.clearAllButton.Location = new System.Drawing.Point(108, 356);
            this.clearAllButton.Size = new System.Drawing.Size(90, 36);
            this.clearAllButton.Text = "全清";
            this.clearAllButton.Click += new System.EventHandler(this.clearAllButton_Click);
            this.Controls.Add(this.checkedListBox);
            this.Controls.Add(this.selectAllButton);
            this.Controls.Add(this.clearAllButton);
            this.Name = "FormUserPurview";
            this.Text = "员工权限";
            this.ResumeLayout(false);
        }
    }
}
