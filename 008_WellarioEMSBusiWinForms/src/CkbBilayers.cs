/*
 * A check-box tree that loads a two-level layer configuration from the server when it is first
 * created. Parent rows become top-level nodes named by their Code. Sub rows become child nodes
 * whose Tag is a MicaNodeInfo4GSS, also kept in mTemMatrix by code. Check state is held in three
 * places kept in step: each info's IsChecked, each node's box, and CheckedBilayerSubCodeHashSet.
 * User clicks flow through OnAfterCheck; assigning CheckedBilayerSubCodes clears everything, marks
 * the known codes and pushes the flags onto the boxes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;

using Wellario.EMS.Models;
using Wellario.EMS.Models.BDC;
using Wellario.EMS.Models.GSS;
using System.Collections;
using Wellario.EMS.BusiWinForms.Logics;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.BaseComponents;

namespace Wellario.EMS.BusiWinForms
{
    [DefaultEvent("OnSelectedChanged")]
    public partial class CkbBilayers : DXTreeView
    {
        #region ======【常量】======

        #endregion

        #region ======【显式字段】======

        /// <summary>配置</summary>
        private BilayerSpec mBilayerSpec;

        /// <summary>选中的副层次集合</summary>
        private IList<string> mCheckedBilayerSubCodes;

        /// <summary>层次编码到节点信息的表</summary>
        private IDictionary<string, MicaNodeInfo4GSS> mTemMatrix = new Dictionary<string, MicaNodeInfo4GSS>();

        /// <summary>选中的层次编码（不重复）</summary>
        private readonly HashSet<string> CheckedBilayerSubCodeHashSet = new HashSet<string>();

        #endregion

        #region ======【属性】======

        /// <summary>事件</summary>
        public event EventHandler<EventArgs> OnSelectedChanged;

        /// <summary> 目前被选中的层次集合的字符串表达式 </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string CheckedBilayerSubCodeString
        {
            // Joins the distinct checked codes with commas and no spaces, e.g. A1 and B2 give
            // "A1,B2"; the order follows the HashSet's enumeration, which is not guaranteed to
            // match the order of checking.
            get
            {
                // With nothing checked the result is an empty string, never null.
                if (CheckedBilayerSubCodeHashSet.Count == 0)
                    return string.Empty;

                StringBuilder vSB = new StringBuilder();
                bool vIsFirst = true;
                foreach (string vCheckedBilayerSubCode in CheckedBilayerSubCodeHashSet)
                {
                    if (vIsFirst)
                    {
                        vIsFirst = false;
                        vSB.Append(vCheckedBilayerSubCode);
                    }
                    else
                    {
                        vSB.Append(",");
                        vSB.Append(vCheckedBilayerSubCode);
                    }
                }
                return vSB.ToString();
            }
        }

        /// <summary>
        /// 已选中的逻辑层次编码集
        /// </summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public IList<string> CheckedBilayerSubCodes
        {
            // Returns the list last assigned through the setter, not the live state: clicks
            // handled in OnAfterCheck change only the hash set, so CheckedBilayerSubCodeString
            // reflects them and this list does not.
            get { return this.mCheckedBilayerSubCodes; }
            set
            {
                // Null clears every check and stores a new empty list, so the getter afterwards
                // returns an empty list rather than null.
                if (value == null)
                {
                    UnCheckedAll();
                    this.mCheckedBilayerSubCodes = new List<string>();
                    return;
                }

                // Each assignment replaces the previous selection rather than adding to it.
                UnCheckedAll();
                foreach (string vCode in value)
                {
                    // The lookup is given mTemMatrix, which stays empty until OnCreateControl has
                    // loaded the sub items; codes that yield no info are skipped without error.
                    MicaNodeInfo4GSS vNodeInfo
                        = TreeViewBilayersDataSource.GetNodeInfo(this.mTemMatrix, vCode);

                    if (vNodeInfo == null)
                        continue;

                    vNodeInfo.IsChecked = true;

                    // 处理选中的逻辑层次节点
                    this.CheckedBilayerSubCodeHashSet.Add(vNodeInfo.Code);
                }

                this.mCheckedBilayerSubCodes = value;
                // Setting node.Checked here raises AfterCheck, but OnAfterCheck finds IsChecked
                // already equal and returns, so assignment never raises OnSelectedChanged.
                PostIconImageIndex();
            }
        }

        /// <summary>两级数据配置编号（如 AssertCatalogs）：第一次显示时载入其父项与子项</summary>
        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        public string BilayerSpecCode { get; set; }
        #endregion

        #region ======【方法】======

        public CkbBilayers()
        {
            InitializeComponent();
        }

        /// <summary>第一次显示时载入配置的父项（节点）与子项（可勾选的层次）</summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Loads at most once: it returns when nodes already exist, when BilayerSpecCode is
            // null or empty, or when PickItem.CanLoad returns false.
            if (this.Nodes.Count > 0 || string.IsNullOrEmpty(BilayerSpecCode) || !PickItem.CanLoad(this)) return;
            DataTable vSpecs = View(typeof(BilayerSpec), "Code", BilayerSpecCode);
            if (vSpecs == null || vSpecs.Rows.Count == 0) return;
            // CodePre plus % makes a prefix pattern for the LIKE conditions below, e.g. CodePre
            // "AC" gives "AC%"; a DBNull CodePre converts to an empty string, giving just "%".
            string vCodePre = vSpecs.Rows[0]["CodePre"] + "%";
            foreach (DataRow vRow in View(typeof(BilayerParent), "Code LIKE", vCodePre).Rows)
                this.Nodes.Add(vRow["Code"].ToString(), vRow["Value"].ToString());
            foreach (DataRow vRow in View(typeof(BilayerSub), "ParentCode LIKE", vCodePre).Rows)
            {
                MicaNodeInfo4GSS vInfo = new MicaNodeInfo4GSS { Code = vRow["Code"].ToString(), Text = vRow["Value"].ToString(), ParentCode = vRow["ParentCode"].ToString() };
                // Find with searchAllChildren false looks only at top-level nodes, so subs attach
                // only to parents; a sub whose parent was not loaded is dropped and kept out of
                // mTemMatrix.
                TreeNode[] vParents = this.Nodes.Find(vInfo.ParentCode, false);
                if (vParents.Length == 0) continue;
                // A repeated sub Code overwrites the earlier table entry, while both nodes stay in
                // the tree, each with its own info.
                this.mTemMatrix[vInfo.Code] = vInfo;
                vParents[0].Nodes.Add(new TreeNode(vInfo.Text) { Tag = vInfo });
            }
        }

        /// <summary>
        /// Puts the condition text (a field name, optionally with an operator as in "Code LIKE") as
        /// the one key of the input dictionary and returns the DataTable of the remote view for the
        /// type's full name.
        /// </summary>
        internal static DataTable View(Type type, string condition, string value)
        {
            Dictionary<string, object> vInputs = new Dictionary<string, object>();
            vInputs[condition] = value;
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(type.FullName, "", vInputs, "Code").DataAsDataTable;
        }

        /// <summary>勾选子项后记下被选中的层次并通知</summary>
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            MicaNodeInfo4GSS vInfo = e.Node.Tag as MicaNodeInfo4GSS;
            // Parent nodes carry no info and are ignored; the equality test drops the AfterCheck
            // events raised when PostChecked copies flags onto the boxes.
            if (vInfo == null || vInfo.IsChecked == e.Node.Checked) return;
            vInfo.IsChecked = e.Node.Checked;
            if (vInfo.IsChecked) this.CheckedBilayerSubCodeHashSet.Add(vInfo.Code);
            else this.CheckedBilayerSubCodeHashSet.Remove(vInfo.Code);
            // Raised only when a box changes to differ from its info's flag, as on a user click.
            if (OnSelectedChanged != null) OnSelectedChanged(this, EventArgs.Empty);
        }

        /// <summary>取消全部选中</summary>
        private void UnCheckedAll()
        {
            // Clears the flag of every loaded sub, then the set, then mirrors the cleared state
            // onto the boxes.
            foreach (MicaNodeInfo4GSS vInfo in this.mTemMatrix.Values)
                vInfo.IsChecked = false;
            this.CheckedBilayerSubCodeHashSet.Clear();
            PostIconImageIndex();
        }

        /// <summary>把节点信息的选中状态显示到树上</summary>
        private void PostIconImageIndex()
        {
            PostChecked(this.Nodes);
        }

        private void PostChecked(TreeNodeCollection nodes)
        {
            // Walks the whole tree depth first, copying IsChecked onto the box of each node that
            // has an info and recursing into every node; the boxes of parent nodes are left as
            // they are.
            foreach (TreeNode vNode in nodes)
            {
                MicaNodeInfo4GSS vInfo = vNode.Tag as MicaNodeInfo4GSS;
                if (vInfo != null) vNode.Checked = vInfo.IsChecked;
                PostChecked(vNode.Nodes);
            }
        }

        /// <summary>展开树</summary>
        private void Expand()
        {
            this.ExpandAll();
        }

        /// <summary>折叠树</summary>
        private void Collapse()
        {
            this.CollapseAll();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.toolStripMenuItem1.Text = "逻辑层次";
            this.toolStripMenuItem2.Text = "展开";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.On_tsmiExpand_Click);
            this.toolStripMenuItem3.Text = "折叠";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.On_tsmiCollapse_Click);
            // 
            // CkbBilayers
            // 
            this.CheckBoxes = true;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "CkbBilayers";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region ======【事件处理】======

        /// <summary>
        /// 旁面板标题条_展开树_单击
        /// </summary>
        private void On_tsmiExpand_Click(object sender, EventArgs e)
        {
            Expand();
        }

        /// <summary>
        /// 旁面板标题条_折叠树_单击
        /// </summary>
        private void On_tsmiCollapse_Click(object sender, EventArgs e)
        {
            Collapse();
        }

        #endregion

        #region ======【组件资源】======

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;

        #endregion
    }
}
