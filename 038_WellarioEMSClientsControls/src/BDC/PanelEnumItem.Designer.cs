using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Dalsalia.Common.Interoperation;

namespace Wellario.EMS.ClientsControls.BDC
{
    partial class PanelEnumItem
    {
        /// <summary>
        /// 已修改（含新增）与已删除的枚举项
        /// </summary>
        private readonly List<EMSModelEditable> mChanged = new List<EMSModelEditable>();
        private readonly List<EMSModelEditable> mDeleted = new List<EMSModelEditable>();

        internal PanelEnumItem(EnumSpec CurSpec)
        {
            InitializeComponent();
            this.spec = CurSpec;
            this.SpecCode = CurSpec.Code;
            this.textEdit.Text = CurSpec.Code;
            this.memoEdit.Text = CurSpec.Description;
            this.isLoading = true;
            foreach (EnumItem item in BDCPanels.Query(typeof(EnumItem)))
                if (item != null && item.Spec != null && item.Spec.Code == CurSpec.Code)
                    this.treeView.Nodes.Add(BDCPanels.NodeText(item.Value, item.IsDefault)).Tag = item;
            this.nud.Value = this.treeView.Nodes.Count;
            this.isLoading = false;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.nud = new Wellario.Common.WinForms.Nud();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.treeView = new System.Windows.Forms.TreeView();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.separator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            this.label1.Location = new System.Drawing.Point(8, 10);
            this.label1.Text = "枚举编号";
            this.textEdit.Location = new System.Drawing.Point(80, 8);
            this.textEdit.ReadOnly = true;
            this.textEdit.Size = new System.Drawing.Size(160, 22);
            this.label2.Location = new System.Drawing.Point(8, 40);
            this.label2.Text = "枚举描述";
            this.memoEdit.Location = new System.Drawing.Point(80, 38);
            this.memoEdit.ReadOnly = true;
            this.memoEdit.Size = new System.Drawing.Size(360, 44);
            this.label3.Location = new System.Drawing.Point(260, 10);
            this.label3.Text = "项目数";
            this.nud.Enabled = false;
            this.nud.Location = new System.Drawing.Point(320, 8);
            this.nud.Maximum = 100000;
            this.nud.Size = new System.Drawing.Size(80, 22);
            this.label4.Location = new System.Drawing.Point(8, 90);
            this.label4.Text = "枚举项（右键新增、删除、设为默认；F2 修改名称）";
            this.label4.AutoSize = true;
            this.treeView.ContextMenuStrip = this.contextMenu;
            this.treeView.HideSelection = false;
            this.treeView.LabelEdit = true;
            this.treeView.Location = new System.Drawing.Point(8, 112);
            this.treeView.Size = new System.Drawing.Size(432, 150);
            this.treeView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.treeView.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_AfterLabelEdit);
            this.treeView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeView_KeyDown);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.separator1, this.menuItem2, this.menuItem3, this.separator2 });
            this.menuItem1.Text = "新增枚举项";
            this.menuItem1.Click += new System.EventHandler(this.menuItem1_Click);
            this.menuItem2.Text = "删除枚举项";
            this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
            this.menuItem3.Text = "设为默认";
            this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
            this.Controls.Add(this.treeView);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.nud);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.memoEdit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textEdit);
            this.Controls.Add(this.label1);
            this.Name = "PanelEnumItem";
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
            EnumItem item = (EnumItem)e.Node.Tag;
            item.Value = e.Label.Trim();
            e.CancelEdit = true;
            e.Node.Text = BDCPanels.NodeText(item.Value, item.IsDefault);
            Changed(item);
        }

        /// <summary>
        /// 新增：编号为枚举规格的编号前缀加序号
        /// </summary>
        private void menuItem1_Click(object sender, EventArgs e)
        {
            EnumItem item = new EnumItem();
            item.Code = BDCPanels.NextCode(this.spec.CodePre, this.treeView.Nodes);
            item.Value = "新项目" + (this.treeView.Nodes.Count + 1);
            TreeNode node = this.treeView.Nodes.Add(item.Value);
            node.Tag = item;
            this.treeView.SelectedNode = node;
            this.nud.Value = this.treeView.Nodes.Count;
            Changed(item);
        }

        private void menuItem2_Click(object sender, EventArgs e)
        {
            TreeNode node = this.treeView.SelectedNode;
            if (node == null) return;
            EnumItem item = (EnumItem)node.Tag;
            node.Remove();
            mChanged.Remove(item);
            mDeleted.Add(item);
            this.nud.Value = this.treeView.Nodes.Count;
            Changed(null);
        }

        /// <summary>
        /// 每个枚举规格只有一个默认项
        /// </summary>
        private void menuItem3_Click(object sender, EventArgs e)
        {
            if (this.treeView.SelectedNode == null) return;
            foreach (TreeNode node in this.treeView.Nodes)
            {
                EnumItem item = (EnumItem)node.Tag;
                bool isDefault = node == this.treeView.SelectedNode;
                if (item.IsDefault == isDefault) continue;
                item.IsDefault = isDefault;
                node.Text = BDCPanels.NodeText(item.Value, isDefault);
                Changed(item);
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
            EMSBuffers.BDC.Enums.Clear();
            this.HasChangedData = false;
            if (OnShowUndirty != null) OnShowUndirty(this, EventArgs.Empty);
            return true;
        }
    }

    /// <summary>
    /// 基础数据面板的共用操作
    /// </summary>
    internal static class BDCPanels
    {
        internal static ArrayList Query(Type modelType)
        {
            SimpleQuery sq = new SimpleQuery(modelType.FullName, "");
            Result r = Majordomo.CurRemoteProxy.LimitView(new ModelCollectionInfo(sq, "Code", EnumSorting.Ascending), 10000, 1, false);
            return r.Data as ArrayList ?? new ArrayList();
        }

        internal static string NodeText(string value, bool isDefault)
        {
            return isDefault ? value + "（默认）" : value;
        }

        /// <summary>
        /// 前缀加两位序号，取同级中未用的最小序号
        /// </summary>
        internal static string NextCode(string codePre, TreeNodeCollection siblings)
        {
            for (int i = siblings.Count + 1; ; i++)
            {
                string code = codePre + i.ToString("00");
                bool used = false;
                foreach (TreeNode node in siblings)
                    used |= (string)node.Tag.GetType().GetProperty("Code").GetValue(node.Tag, null) == code;
                if (!used) return code;
            }
        }

        internal static bool Commit(List<EMSModelEditable> changed, List<EMSModelEditable> deleted)
        {
            foreach (EMSModelEditable m in deleted)
            {
                Result r = Majordomo.CurRemoteProxy.OnCommitDelete(m.GetType().FullName, "Id", m.Id);
                if (!r.Succeed) { MessageBox.Show(r.ErrorExplanation, "删除失败"); return false; }
            }
            deleted.Clear();
            foreach (EMSModelEditable m in changed)
            {
                Result r = Majordomo.CurRemoteProxy.OnCommitSave(m, m.IsNew);
                if (!r.Succeed) { MessageBox.Show(r.ErrorExplanation, "保存失败"); return false; }
            }
            changed.Clear();
            return true;
        }
    }
}
