/*
 * A user control for editing a BilayerSpec, with text boxes for code and description, a
 * line-thickness box, and a tree whose top-level nodes hold BilayerParent tags and whose child
 * nodes hold BilayerSub tags. The constructor fills the code and description from the spec. The
 * CurParent and CurSub getters write the panel's line settings back into the selected node's tag,
 * and mark the parent node as changed by putting a "*" in front of its text. Node texts may carry
 * that "*", so every lookup strips it first to get the code.
 */
namespace Wellario.EMS.ClientsControls.BDC
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Layout;
    using DevExpress.XtraGrid.Views.Layout.Events;
    using Dalsalia.UI.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Drawing.Drawing2D;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.BDC;

    internal sealed partial class PanelBilayer : UserControl
    {
        internal bool HasChangedData;
        private EventHandler endAnimationHandler;
        private EventHandler showDirtyHandler;
        private EventHandler showUndirtyHandler;
        private EventHandler startAnimationHandler;
        private bool isRefreshing;
        /// <summary>
        /// The spec being edited, set once in the constructor. CurSub uses its ContentP to find a
        /// parent by code.
        /// </summary>
        private BilayerSpec curSpec;
        private IContainer components;
        private LabelControl lblThickness;
        private NumericUpDown nudLineThickness;
        private LabelControl lblDesc;
        private DXMemoEdit txtDesc;
        private DXTextEdit txtCode;
        private LabelControl lblCode;
        private TreeView treeContents;
        private ContextMenuStrip cmsTree;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem3;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem4;
        private LabelControl lblLines;

        static PanelBilayer()
        {
            HappyToLogMsg.Startup();
        }

        /// <summary>
        /// Trimmed, so leading or trailing spaces typed into the box are never part of the code.
        /// </summary>
        internal string SpecCode => this.txtCode.Text.Trim();

        private BilayerParent CurParent
        {
            get
            {
                // A node must be selected. If the tag is null, the getter returns null and changes
                // nothing.
                BilayerParent tag = (BilayerParent)this.treeContents.SelectedNode.Tag;
                // The tag is filled only while its Code is still null. After this block sets Code,
                // later reads return the tag unchanged.
                if ((tag != null) && (tag.Code == null))
                {
                    // When the result for the trimmed description and ";" is anything other than
                    // 2, a warning is shown with that result plus one appended. The rest of the
                    // block still runs.
                    int num = OOOOllll0.O11ll000O00l0Ol01(this.txtDesc.Text.Trim(), ";");
                    if (num != 2)
                    {
                        CtlMsger.Warning(GSSCopyItems.O11OlOOO1llOOO10, GSSStringPackages.O1000OOlOlO0lll + (num + 1));
                    }
                    // Each side is read by calling O1l11ll11Ol10ll10O0l1l11ll10Ol with the side
                    // name; thickness comes from the numeric box, truncated to int.
                    tag.LineTop = this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Top");
                    tag.LineBelow = this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Below");
                    tag.LineLeft = this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Left");
                    tag.LineRight = this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Right");
                    tag.LineThickness = ((int)this.nudLineThickness.Value);
                    TreeNode parent = this.treeContents.SelectedNode;
                    string str = parent.Text.Trim();
                    // Trim runs before the "*" test, so " *A1 " gives the code "A1".
                    if (str.StartsWith("*"))
                    {
                        str = parent.Text.Trim().Substring(1);
                    }
                    tag.Code = str;
                    foreach (TreeNode node in this.treeContents.SelectedNode.Nodes)
                    {
                        BilayerSub sub;
                        string codeSub = node.Text.Trim();
                        if (codeSub.StartsWith("*"))
                        {
                            codeSub = node.Text.Trim().Substring(1);
                        }
                        // The parent is marked when any child's code is missing from ContentS, or
                        // when its stored left or right line differs from the value read for that
                        // child. One mismatch is enough, so the loop stops there. The stripped
                        // text is reused, so the mark never doubles into "**".
                        if (tag.ContentS.TryGetValue(codeSub, out sub) == false || ((sub.LineLeft != this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Left", codeSub)) || (sub.LineRight != this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Right", codeSub))))
                        {
                            parent.Text = "*" + str;
                            break;
                        }
                    }
                }
                return tag;
            }
        }

        private BilayerSub CurSub
        {
            get
            {
                // The selected node must have a parent, and the parent's code without its "*" must
                // be a key in curSpec.ContentP. The lookup runs before the tag is checked for
                // null.
                string codeSub = this.treeContents.SelectedNode.Parent.Text.Trim();
                if (codeSub.StartsWith("*"))
                {
                    codeSub = this.treeContents.SelectedNode.Parent.Text.Trim().Substring(1);
                }
                BilayerParent ContentP = this.curSpec.ContentP[codeSub];
                BilayerSub tag = (BilayerSub)this.treeContents.SelectedNode.Tag;
                if (tag != null)
                {
                    // Unlike CurParent, a sub's left and right lines are overwritten on every
                    // read, with no guard.
                    tag.LineLeft = this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Left");
                    tag.LineRight = this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Right");
                    // The looked-up parent's top and bottom lines are compared with the panel.
                    if (ContentP.LineTop != this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Top") || (ContentP.LineBelow != this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Below")))
                    {
                        TreeNode node1 = this.treeContents.SelectedNode.Parent;
                        string str4 = node1.Text.Trim();
                        if (str4.StartsWith("*"))
                        {
                            str4 = node1.Text.Trim().Substring(1);
                        }
                        node1.Text = "*" + str4;
                    }
                    // The left/right check marks the same parent node in the same way as the
                    // top/bottom check, so the parent shows a single "*" whichever check fails.
                    if ((ContentP.LineLeft != this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Left")) || (ContentP.LineRight != this.O1l11ll11Ol10ll10O0l1l11ll10Ol("Right")))
                    {
                        TreeNode node2 = this.treeContents.SelectedNode.Parent;
                        string str5 = node2.Text.Trim();
                        if (str5.StartsWith("*"))
                        {
                            str5 = node2.Text.Trim().Substring(1);
                        }
                        node2.Text = "*" + str5;
                    }
                }
                return tag;
            }
        }

        /// <summary>
        /// O1l1110001ll10l() is called first. Only after it are the text boxes filled from the
        /// spec, and OOO1llO1101Ol10(0) is called last.
        /// </summary>
        internal PanelBilayer(Wellario.EMS.Models.BDC.BilayerSpec CurSpec)
        {
            this.O1l1110001ll10l();
            this.curSpec = CurSpec;
            this.txtCode.Text = this.curSpec.Code;
            this.txtDesc.Text = this.curSpec.Desc;
            this.OOO1llO1101Ol10(0);
        }

        internal event EventHandler OnEndAnimation;

        internal event EventHandler OnShowDirty;

        internal event EventHandler OnShowUndirty;

        internal event EventHandler OnStartAnimation;
    }
}
