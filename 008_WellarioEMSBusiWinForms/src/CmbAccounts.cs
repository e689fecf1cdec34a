using System.Windows.Forms;

using System.Collections;
using System.ComponentModel;

using Dalsalia.Data.DataSource;

using Wellario.EMS.Models.FAM;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Dalsalia.UI.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 会计科目选择框
    /// </summary>
    [DefaultEvent("OnSelectedItemChanged")]
    public class CmbAccounts : DXCmbTree
    {
        /// <summary>
        /// Shop code used when EnableIsVisibleInShop is true. With no shop code, that check has
        /// nothing to compare against.
        /// </summary>
        private long shopCode;
        /// <summary>
        /// Stays false until the account tree is loaded, so loading happens once.
        /// </summary>
        private bool isLoaded;

        private Account curAccount;

        /// <summary>
        /// Holds the flat list of accounts that the tree is built from.
        /// </summary>
        private ArrayList accountList;

        /// <summary>
        /// Limits which kind of accounts the tree lists.
        /// </summary>
        private AccountsType accountsType;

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
        public Account SelectedAccount { get; }
        /// <summary>
        /// 当前被选中的科目完整路径
        /// </summary>
        public string SelectedAccountFullPathName { get; }
        /// <summary>
        /// 当前被选中的科目编码
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SelectedAccountCode { get; }

        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Creates the container for this control's components.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
