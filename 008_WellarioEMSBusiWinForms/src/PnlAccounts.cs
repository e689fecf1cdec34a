/*
 * A panel that shows the account buffer as a tree and reports the focused account. On first
 * creation it builds the tree in a single pass, nesting each account under the nearest account on
 * the current path whose code is a prefix of its own. Focus changes then set SelectAccountCode and
 * raise OnSelectedItemChanged.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Wellario.EMS.ClientsCore;
using static Wellario.EMS.ClientsCore.EMSBuffers.FAM;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 账户面板
    /// </summary>
    public class PnlAccounts :DevExpress.XtraEditors.XtraUserControl {
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components =null;
        
        /// <summary>
        /// 账户树
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXTreeView oAccountsTreeView;
        
        /// <summary>
        /// 账户类型
        /// </summary>
        private AccountsType mAccountsType;
        
        /// <summary>
        /// 标识的已经完成初始化动作
        /// </summary>
        private bool mInitialComplete =false;
        
        /// <summary>
        /// 当前操作组的代码
        /// </summary>
        private long mOpCode;

        /// <summary>
        /// 当选择项改变时触发的事件
        /// </summary>
        public event System.EventHandler<System.EventArgs> OnSelectedItemChanged;

        /// <summary>
        /// 选定的账户编号
        /// </summary>
        public string SelectAccountCode {
            get;
            private set;
        }

        public PnlAccounts() {
            InitializeComponent();
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载账户树（下级科目的编码以上级科目的编码开头）
        /// </summary>
        protected override void OnCreateControl() {
            base.OnCreateControl();
            // Builds only once; later creations skip it, and so does a refusal from
            // PickItem.CanLoad.
            if (mInitialComplete || !PickItem.CanLoad(this)) return;
            // oPath is the chain of open ancestors, root first; the accounts must come ordered so
            // that each parent precedes its children.
            System.Collections.Generic.List<DevExpress.XtraTreeList.Nodes.TreeListNode> oPath = new System.Collections.Generic.List<DevExpress.XtraTreeList.Nodes.TreeListNode>();
            // A null account list gives an empty tree.
            System.Collections.ArrayList oAccounts = EMSBuffers.FAM.Accounts.AllAccounts ?? new System.Collections.ArrayList();
            foreach (Wellario.EMS.Models.FAM.Account oAccount in oAccounts) {
                // Example: after 1001 and 100101, account 100102 pops 100101 (not a prefix of it)
                // and nests under 1001; a later 2001 pops both and becomes a root.
                while (oPath.Count > 0 && !oAccount.Code.StartsWith(((Wellario.EMS.Models.FAM.Account)oPath[oPath.Count - 1].Tag).Code))
                    oPath.RemoveAt(oPath.Count - 1);
                // Node text is the code and the name separated by a space; the account itself goes
                // in Tag for the focus handler.
                DevExpress.XtraTreeList.Nodes.TreeListNode oNode = oAccountsTreeView.AppendNode(new object[] { oAccount.Code + " " + oAccount.Name }, oPath.Count == 0 ? null : oPath[oPath.Count - 1]);
                oNode.Tag = oAccount;
                oPath.Add(oNode);
            }
            mInitialComplete = true;
        }

        /// <summary>
        /// 账户树的焦点改变：更新选定的账户编号并通知
        /// </summary>
        private void OnAccountsFocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e) {
            // Focus on no node, or on a node without an Account tag, clears SelectAccountCode to
            // null.
            Wellario.EMS.Models.FAM.Account oAccount = e.Node == null ? null : e.Node.Tag as Wellario.EMS.Models.FAM.Account;
            SelectAccountCode = oAccount == null ? null : oAccount.Code;
            // Raised on every focus change; mInitialComplete is not checked here.
            if (OnSelectedItemChanged != null) OnSelectedItemChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.oAccountsTreeView = new Wellario.Common.WinForms4DXperience.DXTreeView();
            this.SuspendLayout();
            // 
            // oAccountsTreeView
            // 
            this.oAccountsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.oAccountsTreeView.Name = "oAccountsTreeView";
            this.oAccountsTreeView.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.OnAccountsFocusedNodeChanged);
            // 
            // PnlAccounts
            // 
            this.Controls.Add(this.oAccountsTreeView);
            this.Name = "PnlAccounts";
            this.Size = new System.Drawing.Size(200, 240);
            this.ResumeLayout(false);
        }
    }
}
