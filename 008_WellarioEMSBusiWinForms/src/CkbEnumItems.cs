using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;
using Cfg = System.Configuration;

using Dalsalia.Data.DataSource;
using DevExpress.XtraEditors;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.ClientsCore.EMSBuffers.BDC;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 枚举类型类型多选框
    /// </summary>
    [DefaultEvent("OnSelectedChanged")]
    public class CkbEnumItems : CheckedListBoxControl
    {
        /// <summary>
        /// Backing delegate kept beside OnSelectedChanged.
        /// </summary>
        private EventHandler<EventArgs> selectedChangedHandler;

        /// <summary>
        /// 当被选中项改变时发生
        /// </summary>
        public event EventHandler<EventArgs> OnSelectedChanged;

        /// <summary>
        /// Set while the code itself changes checks, such as the bulk menu commands, so one change
        /// does not raise the event many times.
        /// </summary>
        private bool isInnerChanging;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The menu offers bulk-check commands, split into groups by the separator.
        /// </summary>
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
        public IList<string> CheckedEnumItemCodes { get; set; }
        #endregion
    }
}
