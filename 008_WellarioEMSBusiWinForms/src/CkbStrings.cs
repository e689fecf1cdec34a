/*
 * Multi-select checklist of plain strings with the same two-way sync as CkbEnumItems. Setting
 * CheckedStrings ticks matching items, user ticks rebuild the list and raise OnSelectedChanged,
 * and the context menu's check all, uncheck all and invert raise one event per batch. The class
 * adds no items itself; the caller fills Items.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using Cfg = System.Configuration;

using DevExpress.XtraEditors;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 字符串选择框(微拷贝自CmbStrings)
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class CkbStrings : DevExpress.XtraEditors.CheckedListBoxControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 当被选中项改变时发生
        /// </summary>
        public event EventHandler<EventArgs> OnSelectedChanged;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private EventHandler<EventArgs> selectedChangedHandler;

        /// <summary>
        /// Raised during programmatic checking so OnItemCheck does not rebuild the list once per
        /// item.
        /// </summary>
        private bool isInnerChanging;

        #region 属性和字段
        /// <summary>
        /// 被选中的项列表(供程序员使用)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<string> CheckedStrings
        {
            get { return this.checkedStrings; }
            set
            {
                // Stores the caller's list as given and ticks matching items under the guard; the
                // finally always lowers the flag.
                this.checkedStrings = value;
                this.isInnerChanging = true;
                try { PickItem.CheckValues(this, value); }
                finally { this.isInnerChanging = false; }
            }
        }
        private IList<string> checkedStrings = new List<string>();
        #endregion

        public CkbStrings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 勾选改变时更新被选中的项；程序批量改变时只在最后通知一次
        /// </summary>
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (this.isInnerChanging) return;
            this.UpdateCheckedStrings(ice);
        }

        private void UpdateCheckedStrings(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            // Passes true to JoinChecked where CkbEnumItems passes false. An empty join gives an
            // empty list; otherwise the list holds the comma-split pieces.
            string vTexts = PickItem.JoinChecked(this, ice, true);
            this.checkedStrings = vTexts.Length == 0 ? new List<string>() : new List<string>(vTexts.Split(','));
            if (this.OnSelectedChanged != null) this.OnSelectedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 批量勾选：true---全选，false---全不选，null---反选
        /// </summary>
        private void CheckAllItems(bool? isChecked)
        {
            // Follows the same batch rule as the user path: per-item callbacks are suppressed,
            // then UpdateCheckedStrings runs once with no pending item and raises a single event.
            this.isInnerChanging = true;
            try
            {
                for (int i = 0; i < this.Items.Count; i++)
                    this.SetItemChecked(i, isChecked ?? !this.GetItemChecked(i));
            }
            finally
            {
                this.isInnerChanging = false;
            }
            this.UpdateCheckedStrings(null);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItem1,
            this.menuSeparator,
            this.menuItem2,
            this.menuItem3});
            this.contextMenu.Name = "contextMenu";
            this.menuItem1.Text = "全选";
            this.menuItem1.Click += delegate { this.CheckAllItems(true); };
            this.menuItem2.Text = "全不选";
            this.menuItem2.Click += delegate { this.CheckAllItems(false); };
            this.menuItem3.Text = "反选";
            this.menuItem3.Click += delegate { this.CheckAllItems(null); };
            // 
            // CkbStrings
            // 
            this.CheckOnClick = true;
            this.ContextMenuStrip = this.contextMenu;
            this.Name = "CkbStrings";
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
