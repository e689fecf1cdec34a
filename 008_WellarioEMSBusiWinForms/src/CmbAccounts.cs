/*
 * Tree drop-down of accounting accounts. On first creation it reads all accounts from
 * EMSBuffers.FAM, wraps each in a node, and links each node to its parent: the account whose code
 * is the longest shorter prefix of its own. SelectedAccount can be narrowed to accounts enabled
 * for one shop. SelectedAccountCode and SelectedAccountFullPathName build on it, the path by
 * walking FindParent up to the root.
 */
using System.Windows.Forms;

using System.Collections;
using System.ComponentModel;


using Wellario.EMS.Models.FAM;
using Wellario.EMS.ClientsCore;
using static Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 会计科目选择框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public class CmbAccounts : DXCmbTree
    {
        private long shopCode;
        private bool isLoaded;

        private Account curAccount;

        /// <summary>
        /// Flat list of every account, filled on first creation; FindParent searches it on every
        /// lookup.
        /// </summary>
        private ArrayList accountList;

        private AccountsType accountsType;

        /// <summary>
        /// When true, ShopCode must also be set, since SelectedAccount compares against it.
        /// </summary>
        private bool enableIsVisibleInShop;
        /// <summary>
        /// 是否启用(此值为True时SelectedAccount决定于被选取的科目是否在本门市启用)------注意：需要输入门市代码
        /// </summary>
        public bool EnableIsVisibleInShop
        {
            get { return this.enableIsVisibleInShop; }
            set { this.enableIsVisibleInShop = value; }
        }

        /// <summary>
        /// 当前被选中的科目
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Account SelectedAccount
        {
            get
            {
                Account vAccount = this.SelectedData as Account;
                // Without the shop filter the raw selection is returned. With it and shop code 3,
                // only an account that is visible in shops and has ShopCode 3 is kept; anything
                // else reads as null.
                if (vAccount == null || !this.enableIsVisibleInShop) return vAccount;
                return vAccount.IsVisibleInShop && vAccount.ShopCode == this.shopCode ? vAccount : null;
            }
        }
        /// <summary>
        /// 当前被选中的科目完整路径
        /// </summary>
        public string SelectedAccountFullPathName
        {
            get
            {
                Account vAccount = this.SelectedAccount;
                if (vAccount == null) return null;
                // Names are prefixed parent by parent, so codes 1001, 100101 and 10010101 named A,
                // B and C give "A/B/C".
                string vPath = vAccount.Name;
                for (Account vParent = FindParent(vAccount); vParent != null; vParent = FindParent(vParent))
                    vPath = vParent.Name + "/" + vPath;
                return vPath;
            }
        }
        /// <summary>
        /// 当前被选中的科目编码
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedAccountCode
        {
            get { return this.SelectedAccount == null ? null : this.SelectedAccount.Code; }
        }

        /// <summary>
        /// 当前单据对应的门市代码（EnableIsVisibleInShop时使用）
        /// </summary>
        public long ShopCode
        {
            get { return this.shopCode; }
            set { this.shopCode = value; }
        }

        public CmbAccounts()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 上级科目：编码是本科目编码前缀的最长的那个
        /// </summary>
        private Account FindParent(Account account)
        {
            // Linear scan. For 100101 with 1, 10 and 1001 in the list, all three are prefixes and
            // 1001, the longest, wins. Codes of equal length never match, and a code with no
            // prefix in the list is a root.
            Account vParent = null;
            foreach (Account vItem in this.accountList)
                if (vItem.Code.Length < account.Code.Length && account.Code.StartsWith(vItem.Code)
                    && (vParent == null || vItem.Code.Length > vParent.Code.Length))
                    vParent = vItem;
            return vParent;
        }

        /// <summary>
        /// 第一次显示时从EMSBuffers加载科目树（按编码层次）
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.isLoaded || !PickItem.CanLoad(this)) return;
            // A null buffer list is treated as no accounts.
            this.accountList = EMSBuffers.FAM.Accounts.AllAccounts ?? new ArrayList();
            System.Collections.Generic.Dictionary<Account, NodeDataItem> vNodes = new System.Collections.Generic.Dictionary<Account, NodeDataItem>();
            // Two passes: every node exists before any parent link is made, so a parent may come
            // after its child in the list.
            foreach (Account vAccount in this.accountList)
            {
                NodeDataItem vNode = new NodeDataItem();
                vNode.DataItem = vAccount;
                vNodes[vAccount] = vNode;
            }
            foreach (Account vAccount in this.accountList)
            {
                Account vParent = FindParent(vAccount);
                if (vParent != null) vNodes[vAccount].ParentNodeDataItem = vNodes[vParent];
                // Every node, root or not, goes into Items; the parent link is what forms the
                // tree.
                this.Items.Add(vNodes[vAccount]);
            }
            this.isLoaded = true;
        }

        private System.ComponentModel.IContainer components;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
