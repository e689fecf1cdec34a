/*
 * Declares the state, designer controls and events of an internal panel for editing one enum item.
 * The panel holds an EnumSpec, a change flag and an updating flag. Its controls are a tree view,
 * labelled text, memo and numeric editors, and a context menu. Four internal events let a host
 * react to animation starting and ending and to the panel becoming dirty or clean. Each event has
 * a matching private EventHandler field.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.Models.BDC;
using Dalsalia.Common.Interoperation;


namespace Wellario.EMS.ClientsControls.BDC
{
    internal class PanelEnumItem :UserControl
    {
        /// <summary>
        /// 判断用户是否在当前的模型中做了数据更改
        /// </summary>
        internal bool HasChangedData;
        private bool isUpdating;
        /// <summary>
        /// The enum model that this panel currently shows and edits.
        /// </summary>
        private EnumSpec enumSpec;
        private EventHandler startAnimationHandler;
        private EventHandler endAnimationHandler;
        private EventHandler showDirtyHandler;
        private EventHandler showUndirtyHandler;
        /// <summary>
        /// Designer container that owns the non-visual components, such as the context menu.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView treeView1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Dalsalia.UI.WinForms4DXperience.DXTextEdit textEdit1;
        private Dalsalia.UI.WinForms4DXperience.DXMemoEdit memoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        /// <summary>
        /// These are field-like events, so they are null while no handler is attached, and any code
        /// that raises them must check for that first.
        /// </summary>
        internal event EventHandler OnStartAnimation;
        internal event EventHandler OnEndAnimation;
        internal event EventHandler OnShowDirty;
        internal event EventHandler OnShowUndirty;

    }
}
