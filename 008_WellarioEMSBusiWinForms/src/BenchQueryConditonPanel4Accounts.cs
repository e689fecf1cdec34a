/*
 * A query-condition panel for account-based benches. It hosts one PnlAccounts tree, docked to fill
 * the panel. Each time the tree reports a new selected account, the panel calls the base panel's
 * InformConditionChanged, so the bench hears about every change to the account condition.
 */
using System;
using System.Windows.Forms;
using static Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 账户业务的查询条件面板
    /// </summary>
    public partial class BenchQueryConditonPanel4Accounts :BenchQueryConditonPanel {
        /// <summary>
        /// 自选择的账户面板
        /// </summary>
        private PnlAccounts pnlAccounts;
        
        /// <summary>
        /// 缓存的操作键
        /// </summary>
        private string mOpKey4Cache;
        
        /// <summary>
        /// 缓存的账户类型
        /// </summary>
        private AccountsType mAccountsType;
        
        /// <summary>
        /// 当前业务组标识
        /// </summary>
        private String mOpCode;
        
        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components;

        public BenchQueryConditonPanel4Accounts() {
            InitializeComponent();
        }
        
        /// <summary>
        /// 账户选择改变事件
        /// </summary>
        private void OnAccountsSelectedItemChanged(object sender, System.EventArgs e) {
            // This runs for every selection change the tree raises, including when focus moves to
            // no node. This handler is the only link between the account tree and the base panel.
            InformConditionChanged();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.pnlAccounts = new Wellario.EMS.BusiWinForms.PnlAccounts();
            this.SuspendLayout();
            // 
            // pnlAccounts
            // 
            this.pnlAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlAccounts.Name = "pnlAccounts";
            this.pnlAccounts.OnSelectedItemChanged += new System.EventHandler<System.EventArgs>(this.OnAccountsSelectedItemChanged);
            // 
            // BenchQueryConditonPanel4Accounts
            // 
            this.Controls.Add(this.pnlAccounts);
            this.Name = "BenchQueryConditonPanel4Accounts";
            this.Controls.SetChildIndex(this.pnlAccounts, 0);
            this.ResumeLayout(false);
        }
    }
}
