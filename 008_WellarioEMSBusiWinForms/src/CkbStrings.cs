using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using Cfg = System.Configuration;

using Dalsalia.Data.DataSource;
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
        /// <summary>
        /// Owns the context menu and its items below.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 当被选中项改变时发生
        /// </summary>
        public event EventHandler<EventArgs> OnSelectedChanged;
        /// <summary>
        /// The context menu holds three items with a separator, used for bulk checking.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator menuSeparator;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private EventHandler<EventArgs> selectedChangedHandler;

        /// <summary>
        /// Set while the code itself changes checks, so OnSelectedChanged is not raised once per
        /// item during bulk changes.
        /// </summary>
        private bool isInnerChanging;

        #region 属性和字段
        /// <summary>
        /// 被选中的项列表(供程序员使用)
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IList<string> CheckedStrings { get; set; }
        #endregion
    }
}
