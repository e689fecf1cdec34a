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
    }
}
