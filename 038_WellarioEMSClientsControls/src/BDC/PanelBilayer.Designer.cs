using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.ClientsControls.BDC
{
    partial class PanelBilayer
    {
        /// <summary>
        /// 已修改（含新增）与已删除的父项、子项
        /// </summary>
        private readonly List<EMSModelEditable> mChanged = new List<EMSModelEditable>();
        private readonly List<EMSModelEditable> mDeleted = new List<EMSModelEditable>();

        internal PanelBilayer(BilayerSpec CurSpec)
        {
            InitializeComponent();
            this.spec = CurSpec;
            this.SpecCode = CurSpec.Code;
            this.textEdit.Text = CurSpec.Code;
            this.memoEdit.Text = CurSpec.Description;
            this.menuItem1.Text = "新增" + CurSpec.ParentName;
            this.menuItem2.Text = "新增" + CurSpec.SubName;
            this.isLoading = true;
            System.Collections.ArrayList subs = BDCPanels.Query(typeof(BilayerSub));
            foreach (BilayerParent parent in BDCPanels.Query(typeof(BilayerParent)))
            {
                if (parent == null || parent.Spec == null || parent.Spec.Code != CurSpec.Code) continue;
                TreeNode node = this.treeView.Nodes.Add(BDCPanels.NodeText(parent.Value, parent.IsDefault));
                node.Tag = parent;
                foreach (BilayerSub sub in subs)
                    if (sub != null && sub.ParentCode == parent.Code)
                        node.Nodes.Add(BDCPanels.NodeText(sub.Value, sub.IsDefault)).Tag = sub;
            }
            this.treeView.ExpandAll();
            this.nud.Value = this.treeView.Nodes.Count;
            this.isLoading = false;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.nud = new Wellario.Common.WinForms.Nud();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.textEdit = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.treeView = new System.Windows.Forms.TreeView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.label3.Location = new System.Drawing.Point(8, 10);
            this.label3.Text = "规格编号";
            this.textEdit.Location = new System.Drawing.Point(80, 8);
            this.textEdit.ReadOnly = true;
            this.textEdit.Size = new System.Drawing.Size(160, 22);
            this.label1.Location = new System.Drawing.Point(260, 10);
            this.label1.Text = "父项数";
            this.nud.Enabled = false;
            this.nud.Location = new System.Drawing.Point(320, 8);
            this.nud.Maximum = 100000;
            this.nud.Size = new System.Drawing.Size(80, 22);
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Text = "规格描述";
            this.memoEdit.Location = new System.Drawing.Point(80, 38);
            this.memoEdit.ReadOnly = true;
            this.memoEdit.Size = new System.Drawing.Size(360, 44);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 90);
            this.label4.Text = "父项与子项（右键新增、删除、设为默认；F2 修改名称）";
            this.treeView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.treeView.ContextMenuStrip = this.contextMenu;
            this.treeView.HideSelection = false;
            this.treeView.LabelEdit = true;
            this.treeView.Location = new System.Drawing.Point(8, 112);
            this.treeView.Size = new System.Drawing.Size(432, 150);
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
            this.treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.menuItem2, this.separator1, this.menuItem3, this.separator2, this.menuItem4 });
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            this.menuItem3.Text = "删除";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            this.menuItem4.Text = "设为默认";
            this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.memoEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nud);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textEdit);
            this.Controls.Add(this.label3);
            this.Name = "PanelBilayer";
            this.Size = new System.Drawing.Size(450, 270);
            this.ResumeLayout(false);
        }

        private void treeView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2 && this.treeView.SelectedNode != null) this.treeView.SelectedNode.BeginEdit();
        }

        private void treeView_AfterLabelEdit(object sender, NodeLabelEditEventArgs e)
        {
            if (e.Label == null || e.Label.Trim() == "") { e.CancelEdit = true; return; }
            e.CancelEdit = true;
            if (e.Node.Tag is BilayerParent)
            {
                BilayerParent parent = (BilayerParent)e.Node.Tag;
                parent.Value = e.Label.Trim();
                e.Node.Text = BDCPanels.NodeText(parent.Value, parent.IsDefault);
            }
            else
            {
                BilayerSub sub = (BilayerSub)e.Node.Tag;
                sub.Value = e.Label.Trim();
                e.Node.Text = BDCPanels.NodeText(sub.Value, sub.IsDefault);
            }
            Changed((EMSModelEditable)e.Node.Tag);
        }

        /// <summary>
        /// 新增父项：编号为规格的编号前缀加序号
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            BilayerParent parent = new BilayerParent();
            parent.Code = BDCPanels.NextCode(this.spec.CodePre, this.treeView.Nodes);
            parent.Value = this.spec.ParentName + (this.treeView.Nodes.Count + 1);
            TreeNode node = this.treeView.Nodes.Add(parent.Value);
            node.Tag = parent;
            this.treeView.SelectedNode = node;
            this.nud.Value = this.treeView.Nodes.Count;
            Changed(parent);
        }

        /// <summary>
        /// 新增子项：加在选中的父项（或选中子项的父项）下，编号为父项编号加序号
        /// </summary>
        private void menuItem2_Click(object sender, EventArgs e)
        {
            TreeNode parentNode = this.treeView.SelectedNode;
            if (parentNode == null) return;
            if (parentNode.Parent != null) parentNode = parentNode.Parent;
            BilayerParent parent = (BilayerParent)parentNode.Tag;
            BilayerSub sub = new BilayerSub();
            sub.ParentCode = parent.Code;
            sub.Code = BDCPanels.NextCode(parent.Code, parentNode.Nodes);
            sub.Value = this.spec.SubName + (parentNode.Nodes.Count + 1);
            TreeNode node = parentNode.Nodes.Add(sub.Value);
            node.Tag = sub;
            parentNode.Expand();
            this.treeView.SelectedNode = node;
            Changed(sub);
        }

        /// <summary>
        /// 删除：父项连同其子项
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            TreeNode node = this.treeView.SelectedNode;
            if (node == null) return;
            foreach (TreeNode child in node.Nodes)
                Deleted((EMSModelEditable)child.Tag);
            Deleted((EMSModelEditable)node.Tag);
            node.Remove();
            this.nud.Value = this.treeView.Nodes.Count;
            Changed(null);
        }

        private void Deleted(EMSModelEditable item)
        {
            mChanged.Remove(item);
            mDeleted.Add(item);
        }

        /// <summary>
        /// 同级（全部父项，或全部子项）只有一个默认项
        /// </summary>
        private void menuItem4_Click(object sender, EventArgs e)
        {
            TreeNode selected = this.treeView.SelectedNode;
            if (selected == null) return;
            List<TreeNode> level = new List<TreeNode>();
            foreach (TreeNode node in this.treeView.Nodes)
            {
                if (selected.Parent == null) level.Add(node);
                else foreach (TreeNode child in node.Nodes) level.Add(child);
            }
            foreach (TreeNode node in level)
            {
                bool isDefault = node == selected;
                if (node.Tag is BilayerParent)
                {
                    BilayerParent parent = (BilayerParent)node.Tag;
                    if (parent.IsDefault == isDefault) continue;
                    parent.IsDefault = isDefault;
                    node.Text = BDCPanels.NodeText(parent.Value, isDefault);
                }
                else
                {
                    BilayerSub sub = (BilayerSub)node.Tag;
                    if (sub.IsDefault == isDefault) continue;
                    sub.IsDefault = isDefault;
                    node.Text = BDCPanels.NodeText(sub.Value, isDefault);
                }
                Changed((EMSModelEditable)node.Tag);
            }
        }

        private void Changed(EMSModelEditable item)
        {
            if (this.isLoading) return;
            if (item != null && !mChanged.Contains(item)) mChanged.Add(item);
            this.HasChangedData = true;
            if (OnShowDirty != null) OnShowDirty(this, EventArgs.Empty);
        }

        /// <summary>
        /// 提交修改与删除
        /// </summary>
        internal bool Save()
        {
            if (OnStartAnimation != null) OnStartAnimation(this, EventArgs.Empty);
            bool ok = BDCPanels.Commit(mChanged, mDeleted);
            if (OnEndAnimation != null) OnEndAnimation(this, EventArgs.Empty);
            if (!ok) return false;
            EMSBuffers.BDC.Bilayers.Clear();
            this.HasChangedData = false;
            if (OnShowUndirty != null) OnShowUndirty(this, EventArgs.Empty);
            return true;
        }
    }
}
