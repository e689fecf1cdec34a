using System;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.BDC;

namespace Wellario.EMS.ClientsControls.BDC
{
    partial class FormBDC
    {
        /// <summary>
        /// 当前明细面板（两级数据或枚举数据）
        /// </summary>
        private Control mCurPanel;

        /// <summary>
        /// 打开基础数据维护（模式对话框）
        /// </summary>
        public static DialogResult Present()
        {
            using (FormBDC form = new FormBDC())
                return form.ShowDialog();
        }

        public FormBDC()
        {
            InitializeComponent();
            this.HeaderText = "基础数据";
            LoadSpecs();
            VisibleCommit(false);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControlTree = new DevExpress.XtraEditors.GroupControl();
            this.treeView = new System.Windows.Forms.TreeView();
            this.groupControlDetail = new DevExpress.XtraEditors.GroupControl();
            this.panel = new System.Windows.Forms.Panel();
            this.groupControlTree.SuspendLayout();
            this.groupControlDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupControlTree
            // 
            this.groupControlTree.Controls.Add(this.treeView);
            this.groupControlTree.Location = new System.Drawing.Point(8, 48);
            this.groupControlTree.Name = "groupControlTree";
            this.groupControlTree.Size = new System.Drawing.Size(240, 300);
            this.groupControlTree.Text = "数据类别";
            // 
            // treeView
            // 
            this.treeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView.HideSelection = false;
            this.treeView.Name = "treeView";
            this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_NodeChanged);
            // 
            // groupControlDetail
            // 
            this.groupControlDetail.Controls.Add(this.panel);
            this.groupControlDetail.Location = new System.Drawing.Point(256, 48);
            this.groupControlDetail.Name = "groupControlDetail";
            this.groupControlDetail.Size = new System.Drawing.Size(480, 300);
            this.groupControlDetail.Text = "数据明细";
            // 
            // panel
            // 
            this.panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel.Name = "panel";
            // 
            // FormBDC
            // 
            this.ClientSize = new System.Drawing.Size(744, 400);
            this.Controls.Add(this.groupControlDetail);
            this.Controls.Add(this.groupControlTree);
            this.Name = "FormBDC";
            this.Text = "基础数据";
            this.groupControlTree.ResumeLayout(true);
            this.groupControlDetail.ResumeLayout(true);
            this.ResumeLayout(true);
        }

        /// <summary>
        /// 类别树：两级数据规格与枚举数据规格
        /// </summary>
        private void LoadSpecs()
        {
            TreeNode bilayers = this.treeView.Nodes.Add("两级数据");
            foreach (BilayerSpec spec in EMSBuffers.BDC.Bilayers.BilayerSpecs)
                bilayers.Nodes.Add(spec.Description == "" ? spec.Code : spec.Description).Tag = spec;
            TreeNode enums = this.treeView.Nodes.Add("枚举数据");
            foreach (EnumSpec spec in EMSBuffers.BDC.Enums.EnumSpecs)
                enums.Nodes.Add(spec.Name == "" ? spec.Code : spec.Name).Tag = spec;
            this.treeView.ExpandAll();
        }

        /// <summary>
        /// 选中规格时在明细区打开它的面板；未提交的修改先确认
        /// </summary>
        private void ShowSpecPanel(TreeNode node)
        {
            if (node.Tag == null || (mCurPanel != null && mCurPanel.Tag == node.Tag)) return;
            if (!OnConfirmClose()) return;
            PanelBilayer pb = null;
            PanelEnumItem pe = null;
            if (node.Tag is BilayerSpec)
            {
                pb = new PanelBilayer((BilayerSpec)node.Tag);
                pb.OnShowDirty += showCommit_Handler;
                pb.OnShowUndirty += hideCommit_Handler;
                pb.OnStartAnimation += startAnimation_Handler;
                pb.OnEndAnimation += stopAnimation_Handler;
            }
            else
            {
                pe = new PanelEnumItem((EnumSpec)node.Tag);
                pe.OnShowDirty += showCommit_Handler;
                pe.OnShowUndirty += hideCommit_Handler;
                pe.OnStartAnimation += startAnimation_Handler;
                pe.OnEndAnimation += stopAnimation_Handler;
            }
            if (mCurPanel != null)
            {
                this.panel.Controls.Remove(mCurPanel);
                mCurPanel.Dispose();
            }
            mCurPanel = (Control)pb ?? pe;
            mCurPanel.Tag = node.Tag;
            mCurPanel.Dock = DockStyle.Fill;
            this.panel.Controls.Add(mCurPanel);
            VisibleCommit(false);
        }

        /// <summary>
        /// 提交当前面板的修改
        /// </summary>
        public override void OnCommit()
        {
            if (mCurPanel is PanelBilayer) ((PanelBilayer)mCurPanel).Save();
            if (mCurPanel is PanelEnumItem) ((PanelEnumItem)mCurPanel).Save();
        }

        /// <summary>
        /// 有未提交的修改时询问是否放弃
        /// </summary>
        public override bool OnConfirmClose()
        {
            bool dirty = (mCurPanel is PanelBilayer && ((PanelBilayer)mCurPanel).HasChangedData)
                || (mCurPanel is PanelEnumItem && ((PanelEnumItem)mCurPanel).HasChangedData);
            return !dirty || MessageBox.Show(this, "修改尚未提交，放弃修改？", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes;
        }
    }
}
