using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsCore.EMSBuffers.FAM;
using Wellario.EMS.ClientsCore.EMSCache;
using Wellario.EMS.ClientsCore.EMSCommon;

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
        private Dalsalia.UI.WinForms4DXperience.DXTreeView oAccountsTreeView;
        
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
            // Only the panel itself sets the code, from its tree selection; outside code reads it.
            get;
            private set;
        }
    }
}
