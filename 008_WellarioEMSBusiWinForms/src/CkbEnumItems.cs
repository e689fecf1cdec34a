/*
 * Multi-select checklist of the enum items that belong to the enum spec named by EnumSpecCode.
 * Items are loaded from EMSBuffers the first time the control is created. The list of checked
 * codes is kept in step both ways: setting CheckedEnumItemCodes ticks matching items, and user
 * ticks rebuild the list and raise OnSelectedChanged. A context menu offers check all, uncheck all
 * and invert, which change many items but raise one event.
 */
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using Cfg = System.Configuration;

using DevExpress.XtraEditors;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Wellario.Common.WinForms4DXperience;
using static Wellario.EMS.ClientsCore.EMSBuffers.BDC;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 枚举类型类型多选框
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class CkbEnumItems : CheckedListBoxControl
    {
        private EventHandler<EventArgs> selectedChangedHandler;

        /// <summary>
        /// 当被选中项改变时发生
        /// </summary>
        public event EventHandler<EventArgs> OnSelectedChanged;

        /// <summary>
        /// True while code changes check states, so OnItemCheck skips its per-item rebuild and
        /// event.
        /// </summary>
        private bool isInnerChanging;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;

        #region 对象属性
        /// <summary>
        /// 被选中的枚举类型项编码列表，供程序员使用
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<string> CheckedEnumItemCodes
        {
            get { return this.checkedEnumItemCodes; }
            set
            {
                // The caller's list object is stored as given, then applied to the items with the
                // guard flag raised; the finally clears the flag even if applying fails.
                this.checkedEnumItemCodes = value;
                this.isInnerChanging = true;
                try { PickItem.CheckValues(this, value); }
                finally { this.isInnerChanging = false; }
            }
        }
        /// <summary>
        /// Starts empty so codes can be set before items load; OnCreateControl re-applies them
        /// afterwards.
        /// </summary>
        private IList<string> checkedEnumItemCodes = new List<string>();

        /// <summary>
        /// 枚举类型（EnumSpec）的编码，决定列出哪些枚举项
        /// </summary>
        public string EnumSpecCode { get; set; }
        #endregion

        public CkbEnumItems()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载该枚举类型的项
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Loads only once, since a non-empty list counts as loaded, and only when
            // PickItem.CanLoad allows. EnumSpecCode must be set before the control is created,
            // because only items whose spec code equals it are added.
            if (this.Items.Count > 0 || !PickItem.CanLoad(this)) return;
            foreach (EnumItem vItem in EMSBuffers.BDC.Enums.EnumItems.Values)
                if (vItem.Spec != null && vItem.Spec.Code == this.EnumSpecCode)
                    this.Items.Add(new PickItem(vItem.Id, vItem.Value, vItem));
            // Re-runs the setter so codes assigned before loading now tick their items.
            this.CheckedEnumItemCodes = this.checkedEnumItemCodes;
        }

        /// <summary>
        /// 勾选改变时更新编码列表；程序批量改变时只在最后通知一次
        /// </summary>
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs ice)
        {
            base.OnItemCheck(ice);
            if (this.isInnerChanging) return;
            string vCodes = PickItem.JoinChecked(this, ice, false);
            // Splitting an empty string would give one empty entry, so no checked items yields an
            // empty list, while "a,b" yields two codes.
            this.checkedEnumItemCodes = vCodes.Length == 0 ? new List<string>() : new List<string>(vCodes.Split(','));
            if (this.OnSelectedChanged != null) this.OnSelectedChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 批量勾选：true---全选，false---全不选，null---反选
        /// </summary>
        private void CheckAllItems(bool? isChecked)
        {
            this.isInnerChanging = true;
            try
            {
                // null inverts each item's current state, so checked, unchecked, checked becomes
                // unchecked, checked, unchecked.
                for (int i = 0; i < this.Items.Count; i++)
                    this.SetItemChecked(i, isChecked ?? !this.GetItemChecked(i));
            }
            finally
            {
                this.isInnerChanging = false;
            }
            // Rebuilt once after the loop with no pending item change, followed by one event for
            // the whole batch.
            string vCodes = PickItem.JoinChecked(this, null, false);
            this.checkedEnumItemCodes = vCodes.Length == 0 ? new List<string>() : new List<string>(vCodes.Split(','));
            if (this.OnSelectedChanged != null) this.OnSelectedChanged(this, EventArgs.Empty);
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
            // CkbEnumItems
            // 
            this.CheckOnClick = true;
            this.ContextMenuStrip = this.contextMenu;
            this.Name = "CkbEnumItems";
            this.contextMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
