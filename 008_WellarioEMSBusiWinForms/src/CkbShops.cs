/*
 * A checked list of shops, loaded from the EMSBuffers shop buffer the first time the control is
 * created, with a context menu to check all, invert, or reset to the default. Each check change
 * recomputes SelectedShopCodes through PickItem.JoinChecked, so the property follows the checked
 * state. The menu actions change the checks through the base control.
 */
using System;
using System.Windows.Forms;

using System.ComponentModel;

using Wellario.Common.WinForms4DXperience;


namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 自定义门店自选择的下拉框
    /// </summary>
    public class CkbShops :DevExpress.XtraEditors.CheckedListBoxControl {
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 快捷菜单条
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;

        private System.Windows.Forms.ToolStripMenuItem 反选ToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private System.Windows.Forms.ToolStripMenuItem 全选ToolStripMenuItem;
        
        private System.Windows.Forms.ToolStripMenuItem 默认ToolStripMenuItem;

        /// <summary>
        /// 被选择的门店
        /// </summary>
        public string SelectedShopCodes {
            get; private set;
        }
        /// <summary>
        /// 全选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCheckAllItemClick(object sender, EventArgs e) {
            base.CheckAll();
        }
        /// <summary>
        /// 默认
        /// </summary>
        public void SelectDefault() {
            // Default means nothing checked and nothing selected.
            base.UnCheckAll();
            base.UnSelectAll();
        }

        public CkbShops() {
            InitializeComponent();
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载门店
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // Loading is skipped when the list already has items, so a recreated control does not
            // add the shops twice; it is also skipped when PickItem.CanLoad refuses.
            if (base.Items.Count > 0 || !PickItem.CanLoad(this)) return;
            foreach (Wellario.EMS.Models.GSS.Shop oShop in Wellario.EMS.ClientsCore.EMSBuffers.GSS.Shops)
                base.Items.Add(new PickItem(oShop.Code, oShop.Name, oShop));
        }

        /// <summary>
        /// 勾选改变时更新被选择的门店
        /// </summary>
        protected override void OnItemCheck(ItemCheckEventArgs ice) {
            // Recomputed on every check change from the list and the event arguments before
            // base.OnItemCheck runs, so ItemCheck subscribers already see the updated codes.
            SelectedShopCodes = PickItem.JoinChecked(this, ice, false);
            base.OnItemCheck(ice);
        }

        /// <summary>
        /// 反选
        /// </summary>
        private void OnInvertItemClick(object sender, EventArgs e) {
            // Each item is flipped one by one in index order: checked becomes unchecked and
            // unchecked becomes checked.
            for (int i = 0; i < base.Items.Count; i++)
                base.SetItemChecked(i, !base.GetItemChecked(i));
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.反选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.全选ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.默认ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全选ToolStripMenuItem,
            this.反选ToolStripMenuItem,
            this.toolStripSeparator1,
            this.默认ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 全选ToolStripMenuItem
            // 
            this.全选ToolStripMenuItem.Name = "全选ToolStripMenuItem";
            this.全选ToolStripMenuItem.Text = "全选";
            this.全选ToolStripMenuItem.Click += new System.EventHandler(this.OnCheckAllItemClick);
            // 
            // 反选ToolStripMenuItem
            // 
            this.反选ToolStripMenuItem.Name = "反选ToolStripMenuItem";
            this.反选ToolStripMenuItem.Text = "反选";
            this.反选ToolStripMenuItem.Click += new System.EventHandler(this.OnInvertItemClick);
            // 
            // 默认ToolStripMenuItem
            // 
            this.默认ToolStripMenuItem.Name = "默认ToolStripMenuItem";
            this.默认ToolStripMenuItem.Text = "默认";
            this.默认ToolStripMenuItem.Click += delegate { this.SelectDefault(); };
            // 
            // CkbShops
            // 
            this.CheckOnClick = true;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "CkbShops";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
