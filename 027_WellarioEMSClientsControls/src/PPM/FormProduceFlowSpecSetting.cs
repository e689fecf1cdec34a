/*
 * A titled form for maintaining ProduceFlowSpec entries, with a tree list of specs, a detail
 * group, buttons and a context menu. A static field mF holds one instance and is cleared when that
 * form is disposed. The selected spec is read from the detail group's Tag, and the selected tree
 * node only decides whether there is a selection. Two apply handlers call ApplySpec(false), one
 * calls ApplySpec(true), and two call StartNewSpec.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.PPM;

    public partial class FormProduceFlowSpecSetting : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// Cleared by mFormServices_Disposed, so it does not keep pointing at a disposed form.
        /// </summary>
        private static FormProduceFlowSpecSetting mF;
        private bool isLoading;
        private IContainer components;
        private LabelControl lblCode;
        private LabelControl lblDesc;
        private DXTextEdit txtName;
        private DXButton btnSave;
        private ContextMenuStrip cmsSpecs;
        private ToolStripMenuItem tsmiAdd;
        private ToolStripSeparator tssSeparator1;
        private ToolStripMenuItem tsmiDelete;
        private LabelControl lblOrder;
        private NumericUpDown nudOrder;
        private GroupControl grpSpecs;
        private GroupControl grpDetail;
        private DXColorEdit colorEdit;
        private DXButton btnApply;
        private CheckEdit chkOption1;
        private TreeList treeSpecs;
        private TreeListColumn colSpec;
        private ToolStripMenuItem tsmiRename;
        private CheckEdit chkOption2;
        private CheckEdit chkOption3;
        private DXButton btnCancel;

        static FormProduceFlowSpecSetting()
        {
            HappyToLogMsg.Startup();
        }

        private static void mFormServices_Disposed(object sender, EventArgs e)
        {
            mF = null;
        }

        private TreeListNode CurSelectedNode
        {
            get
            {
                // Returns null when a column other than colSpec has focus, even if a node is
                // focused.
                return ((this.treeSpecs.FocusedColumn == this.colSpec) ? this.treeSpecs.FocusedNode : null);
            }
        }

        private ProduceFlowSpec CurSelectedSpec
        {
            get
            {
                ProduceFlowSpec content = null;
                if (this.CurSelectedNode != null)
                {
                    // The spec comes from grpDetail.Tag, not from the node. A Tag of another type
                    // gives null through `as`.
                    content = this.grpDetail.Tag as ProduceFlowSpec;
                }
                return content;
            }
        }

        private void Handler_Noop(object sender, EventArgs e)
        {
        }

        private void Handler_Apply1(object sender, EventArgs e)
        {
            ApplySpec(false);
        }

        private void Handler_Apply2(object sender, EventArgs e)
        {
            ApplySpec(false);
        }

        private void Handler_Update1(object sender, EventArgs e)
        {
            StartNewSpec();
        }

        private void Handler_Update2(object sender, EventArgs e)
        {
            StartNewSpec();
        }

        /// <summary>
        /// Only this handler passes true to ApplySpec.
        /// </summary>
        private void Handler_ApplyAll(object sender, EventArgs e)
        {
            ApplySpec(true);
        }
    }
}
