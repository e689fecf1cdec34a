using System;
using System.Windows.Forms;

using System.ComponentModel;

using Dalsalia.UI.WinForms4DXperience;

using Wellario.EMS.Models.SAM;
using Wellario.EMS.ClientsCore.EMSCache;
using Wellario.EMS.ClientsCore.EMSCommon;
using Wellario.EMS.ClientsCore.EMSOperations;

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
            // Set only inside the control; outside code reads the chosen shop codes here and
            // cannot assign them.
            get; private set;
        }
        /// <summary>
        /// 全选项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnCheckAllItemClick(object sender, EventArgs e) {
            // CheckAll marks every item, including any the user had cleared before.
            base.CheckAll();
        }
        /// <summary>
        /// 默认
        /// </summary>
        public void SelectDefault() {
            // Unchecking and then clearing the selection leaves no item checked and none
            // highlighted as the default state.
            base.UnCheckAll();
            base.UnSelectAll();
        }
    }
}
