namespace Wellario.EMS.ClientsControls.FAM
{
    using System;
    using System.Windows.Forms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models.FAM;

    partial class FormAccount
    {
        private static FormAccount mFormAccount;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private TreeView[] mTrees;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private ContextMenuStrip cmsTree;

        /// <summary>各页签的科目范围（编码前缀，空为全部）：基本、现金、银行、应付账、应收账</summary>
        private static readonly string[] mTabPrefixes = { "", Helper4Present4FAM.CashAccountCode, Helper4Present4FAM.BankAccountCode, "2202", "1122" };

        /// <summary>
        /// 呈现科目维护窗体（只开一个）
        /// </summary>
        public static FormAccount Present()
        {
            if (mFormAccount == null)
            {
                mFormAccount = new FormAccount();
                mFormAccount.Disposed += new EventHandler(mFormAccount_Disposed);
            }
            mFormAccount.Show();
            mFormAccount.Activate();
            return mFormAccount;
        }

        public FormAccount()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.dgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.cmsTree = new ContextMenuStrip(this.components);
            this.cmsTree.Items.Add("新增科目(&A)", null, new EventHandler(this.TsmiNewRoot_Click));
            this.cmsTree.Items.Add("新增下级科目(&N)", null, new EventHandler(this.TsmiNew_Click));
            this.cmsTree.Items.Add("修改科目(&E)", null, new EventHandler(this.TsmiEdit_Click));
            this.tabControl.SetBounds(12, 48, 280, 300);
            this.dgvViewer.SetBounds(300, 48, 288, 300);
            string[] vTitles = { "基本", "现金", "银行", "应付账", "应收账" };
            TreeNodeMouseClickEventHandler[] vHandlers = { this.TreeNodeMouseClickHandler1, this.TreeNodeMouseClickHandler2, this.TreeNodeMouseClickHandler3, this.TreeNodeMouseClickHandler4, this.TreeNodeMouseClickHandler5 };
            this.mTrees = new TreeView[vTitles.Length];
            for (int i = 0; i < vTitles.Length; i++)
            {
                this.mTrees[i] = new TreeView();
                this.mTrees[i].Dock = DockStyle.Fill;
                this.mTrees[i].HideSelection = false;
                this.mTrees[i].ContextMenuStrip = this.cmsTree;
                this.mTrees[i].NodeMouseClick += new TreeNodeMouseClickEventHandler(this.TreeNode_Select);
                this.mTrees[i].NodeMouseClick += vHandlers[i];
                DevExpress.XtraTab.XtraTabPage vPage = new DevExpress.XtraTab.XtraTabPage();
                vPage.Text = vTitles[i];
                vPage.Controls.Add(this.mTrees[i]);
                this.tabControl.TabPages.Add(vPage);
            }
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.dgvViewer);
            this.HeaderText = "会计科目";
            this.Text = "会计科目";
            this.Load += new EventHandler(this.FormAccount_Load);
            FormAccountEditor.OnAccountInserted += new EventHandler<FormAccountEditor.AccountInsertedEventArgs>(this.Editor_AccountChanged);
        }

        /// <summary>
        /// 由科目缓冲重建各页签的科目树（下级科目的编码以上级科目的编码开头）
        /// </summary>
        private void FormAccount_Load(object sender, EventArgs e)
        {
            EMSBuffers.FAM.Accounts.Clear();
            System.Collections.ArrayList vAccounts = EMSBuffers.FAM.Accounts.AllAccounts ?? new System.Collections.ArrayList();
            for (int i = 0; i < this.mTrees.Length; i++)
            {
                this.mTrees[i].Nodes.Clear();
                System.Collections.Generic.List<TreeNode> vPath = new System.Collections.Generic.List<TreeNode>();
                foreach (Account vAccount in vAccounts)
                {
                    if (!vAccount.Code.StartsWith(mTabPrefixes[i])) continue;
                    while (vPath.Count > 0 && !vAccount.Code.StartsWith(((Account)vPath[vPath.Count - 1].Tag).Code))
                        vPath.RemoveAt(vPath.Count - 1);
                    TreeNode vNode = new TreeNode(vAccount.Code + " " + vAccount.Name);
                    vNode.Tag = vAccount;
                    (vPath.Count == 0 ? this.mTrees[i].Nodes : vPath[vPath.Count - 1].Nodes).Add(vNode);
                    vPath.Add(vNode);
                }
                this.mTrees[i].ExpandAll();
            }
            RefreshView(null, null);
        }

        /// <summary>当前页签里选中的科目</summary>
        private Account SelectedAccount
        {
            get
            {
                TreeNode vNode = this.mTrees[Math.Max(0, this.tabControl.SelectedIndex)].SelectedNode;
                return vNode == null ? null : vNode.Tag as Account;
            }
        }

        /// <summary>
        /// 列出选中科目及其下级科目（没有选中时列出全部）
        /// </summary>
        private void RefreshView(object sender, EventArgs e)
        {
            Account vSelected = SelectedAccount;
            System.Data.DataTable vTable = new System.Data.DataTable();
            vTable.Columns.Add("编码");
            vTable.Columns.Add("名称");
            vTable.Columns.Add("余额方向");
            vTable.Columns.Add("明细科目", typeof(bool));
            foreach (Account vAccount in EMSBuffers.FAM.Accounts.AllAccounts ?? new System.Collections.ArrayList())
                if (vSelected == null || vAccount.Code.StartsWith(vSelected.Code))
                    vTable.Rows.Add(vAccount.Code, vAccount.Name, vAccount.BalanceIsDebit == 1 ? "借" : "贷", vAccount.IsDetail);
            this.dgvViewer.DataSource = vTable;
        }

        /// <summary>点击即选中（先于各树的点击处理）</summary>
        private void TreeNode_Select(object sender, TreeNodeMouseClickEventArgs e)
        {
            e.Node.TreeView.SelectedNode = e.Node;
        }

        /// <summary>新增一级科目（没有上级科目），不论选中了哪个科目</summary>
        private void TsmiNewRoot_Click(object sender, EventArgs e)
        {
            FormAccountEditor.ShowEditor(null, "");
        }

        private void TsmiNew_Click(object sender, EventArgs e)
        {
            Account vParent = SelectedAccount;
            FormAccountEditor.ShowEditor(null, vParent == null ? "" : vParent.Code);
        }

        private void TsmiEdit_Click(object sender, EventArgs e)
        {
            if (SelectedAccount == null) return;
            FormAccountEditor vEditor = FormAccountEditor.ShowEditor(SelectedAccount, null);
            vEditor.OnAccountUpdated += new EventHandler<FormAccountEditor.AccountUpdatedEventArgs>(this.Editor_AccountChanged);
        }

        private void Editor_AccountChanged(object sender, EventArgs e)
        {
            if (!this.IsDisposed) FormAccount_Load(null, null);
        }
    }
}
