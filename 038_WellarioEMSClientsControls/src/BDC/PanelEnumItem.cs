/*
 * Declares the state of a user control that edits an EnumSpec and its current EnumItem through a
 * tree view with a context menu, a text editor, a memo editor, a numeric box and labels. It keeps
 * a spec code, loading and changed-data flags, and four internal events with a private
 * EventHandler field for each of them.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.BDC
{
    internal partial class PanelEnumItem : UserControl
    {

        /// <summary>
        /// Get-only auto-property: CurItem, like SpecCode below, can be assigned only during
        /// construction of the panel.
        /// </summary>
        private EnumItem CurItem
        {
            get;
        }

        internal string SpecCode
        {
            get;
        }
        /// <summary>
        /// An internal field, so other code in the assembly can read or clear it directly without
        /// any notification.
        /// </summary>
        internal bool HasChangedData;
        private bool isLoading;
        private EnumSpec spec;
        internal event EventHandler OnStartAnimation;
        internal event EventHandler OnEndAnimation;
        internal event EventHandler OnShowDirty;
        internal event EventHandler OnShowUndirty;
        private EventHandler startAnimationHandler;
        private EventHandler endAnimationHandler;
        private EventHandler showDirtyHandler;
        private EventHandler showUndirtyHandler;
        private System.ComponentModel.IContainer components;
        private TreeView treeView;
        private LabelControl label1;
        private DXTextEdit textEdit;
        private DXMemoEdit memoEdit;
        private LabelControl label2;
        private Wellario.Common.WinForms.Nud nud;
        private LabelControl label3;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator separator2;
        private LabelControl label4;
    }
}
