/*
 * Declares the state of a user control that edits a BilayerSpec through a tree view with a context
 * menu, a numeric box, a text editor, a memo editor and labels. It holds a spec code, the current
 * BilayerParent and BilayerSub, loading and changed-data flags, and four internal events with a
 * private EventHandler field for each of them.
 */
using System;
using DevExpress.XtraEditors;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.BDC
{
    internal sealed partial class PanelBilayer : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Get-only auto-property: it can be assigned only in a constructor or initializer of this
        /// class, so the spec code is fixed for the life of the panel.
        /// </summary>
        internal string SpecCode
        {
            get;
        }

        /// <summary>
        /// CurParent and CurSub are also get-only, so they can only be set while the panel is being
        /// built.
        /// </summary>
        private BilayerParent CurParent
        {
            get;
        }

        private BilayerSub CurSub
        {
            get;
        }
        /// <summary>
        /// An internal field rather than a property, so any code in the assembly can read or reset
        /// this flag without a notification.
        /// </summary>
        internal bool HasChangedData;
        private bool isLoading;
        private BilayerSpec spec;
        /// <summary>
        /// Four internal events, each paired with one of the private EventHandler fields declared
        /// below.
        /// </summary>
        internal event EventHandler OnStartAnimation;
        internal event EventHandler OnEndAnimation;
        internal event EventHandler OnShowDirty;
        internal event EventHandler OnShowUndirty;
        private EventHandler startAnimationHandler;
        private EventHandler endAnimationHandler;
        private EventHandler showDirtyHandler;
        private EventHandler showUndirtyHandler;
        private System.ComponentModel.IContainer components;
        private LabelControl label1;
        private Wellario.Common.WinForms.Nud nud;
        private LabelControl label2;
        private DXMemoEdit memoEdit;
        private DXTextEdit textEdit;
        private LabelControl label3;
        private System.Windows.Forms.TreeView treeView;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private LabelControl label4;
    }
}
