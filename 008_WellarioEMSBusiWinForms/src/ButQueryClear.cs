/*
 * A drop-down button that turns clicks into two events. A plain click and the menu's query item
 * both raise OnButtonQueryClicked, and the menu's clear item raises OnButtonClearClicked. Each
 * event is raised only when it has subscribers, always with this button as sender and empty event
 * arguments.
 */
using System;
using System.Windows.Forms;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 查询/清场按钮
    /// </summary>
    public class ButQueryClear :DevExpress.XtraEditors.DropDownButton {
        /// <summary>
        /// 快捷菜单
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mCMS;
        
        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnButtonQueryClicked;
        
        /// <summary>
        /// 清场按钮点击事件
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnButtonClearClicked;
        
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ButQueryClear() {
            InitializeComponent();
        }

        /// <summary>
        /// 单击按钮即查询
        /// </summary>
        protected override void OnClick(EventArgs e) {
            // The base Click event is raised first, so Click subscribers run before query
            // subscribers.
            base.OnClick(e);
            if (OnButtonQueryClicked != null) OnButtonQueryClicked(this, EventArgs.Empty);
        }

        private void OnMenuQueryClick(object sender, EventArgs e) {
            if (OnButtonQueryClicked != null) OnButtonQueryClicked(this, EventArgs.Empty);
        }

        private void OnMenuClearClick(object sender, EventArgs e) {
            if (OnButtonClearClicked != null) OnButtonClearClicked(this, EventArgs.Empty);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.mCMS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mCMS.SuspendLayout();
            this.SuspendLayout();
            // 
            // mCMS
            // 
            this.mCMS.Items.Add("查询(&Q)", null, new System.EventHandler(this.OnMenuQueryClick));
            this.mCMS.Items.Add("清场(&C)", null, new System.EventHandler(this.OnMenuClearClick));
            this.mCMS.Name = "mCMS";
            // 
            // ButQueryClear
            // 
            this.ContextMenuStrip = this.mCMS;
            this.Name = "ButQueryClear";
            this.Size = new System.Drawing.Size(90, 28);
            this.Text = "查询";
            this.mCMS.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
