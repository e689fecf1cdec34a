using System;

using System.ComponentModel;

using Wellario.EMS.ClientsCore.EMSCommon;
using Wellario.EMS.ClientsCore.EMSOperations;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 自定义客户分组选择框
    /// </summary>
    public class LstCustomerGroups :Dalsalia.UI.WinForms4DXperience.DXListBoxControl {
        /// <summary>
        /// 标识的初始化完整，true---表示已经初始化完成；false---表示没有初始化完成
        /// </summary>
        private bool IsCompleteInit = false;

        /// <summary>
        /// 必须的设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 当选定的记录发生变化时所触发的事件
        /// </summary>

        public event EventHandler<EventArgs> OnSelectedChanged;
        
        /// <summary>
        /// 选定的分组名称列表，名称之间采用逗号的分隔符进行分隔
        /// </summary>
        public string SelectedCustomerGroupSpecNames {
            // Set only by this control; an empty selection gives no comma-joined text.
            get;
            private set;
        }
        
        /// <summary>
        /// 选定的分组编号列表，编号之间采用逗号的分隔符进行分隔
        /// </summary>
        public string SelectedCustomerGroupSpecCodes {
            // Codes are kept in the same comma-separated form as the names, set only inside the
            // control.
            get;
            private set;
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
        }
    }
}
