using System;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.ClientsCore.EMSCommon;
using Wellario.EMS.ClientsCore.EMSOperations;
using Wellario.EMS.BusiWinForms.Benchs;
using Dalsalia.UI.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 客户业务的查询条件面板
    /// </summary>
    public class BenchQueryConditonPanel4Customer :BenchQueryConditonPanel {
        /// <summary>
        /// 设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraEditors.LabelControl labelControl1;
        
        /// <summary>
        /// 查询条件面板之客户联系人域
        /// </summary>
        private BenchQueryConditonPanel4CustomerLinkmanFeild objBenchQueryConditonPanel4CustomerLinkmanFeild;
        
        /// <summary>
        /// DevExpress列单选框之客户
        /// </summary>
        private SltCustomer ropDevExpChk4Customer;
        
        /// <summary>
        /// 联系人下拉列表框
        /// </summary>
        private CmbLinkmans cmbLinkmans1;

        /// <summary>
        /// 客户选择改变事件
        /// </summary>
        private void OnCustomerSelectedChanged(object sender, System.EventArgs e) {
            // Any change of customer is reported to the base panel as a change in the query
            // condition.
            InformConditionChanged();
        }
    }
}
