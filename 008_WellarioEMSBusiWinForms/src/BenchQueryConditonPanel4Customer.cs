/*
 * A query-condition panel for customer-based benches: a customer selector at the top, with a
 * labelled linkman combo below it. Only the customer selector is wired to an event, and its
 * changes go to the base panel's InformConditionChanged. The linkman combo raises nothing that the
 * panel listens to.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.BusiWinForms {
    /// <summary>
    /// 客户业务的查询条件面板
    /// </summary>
    public class BenchQueryConditonPanel4Customer :BenchQueryConditonPanel {
        /// <summary>
        /// 设计时需要的组件容器
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Caption label shown to the left of the linkman combo.
        /// </summary>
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
            // Customer selection changes are the only condition changes this panel reports to the
            // base panel.
            InformConditionChanged();
        }

        public BenchQueryConditonPanel4Customer() {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ropDevExpChk4Customer = new Wellario.EMS.BusiWinForms.SltCustomer();
            this.cmbLinkmans1 = new Wellario.EMS.BusiWinForms.CmbLinkmans();
            this.SuspendLayout();
            // 
            // ropDevExpChk4Customer
            // 
            this.ropDevExpChk4Customer.Location = new System.Drawing.Point(4, 8);
            this.ropDevExpChk4Customer.Name = "ropDevExpChk4Customer";
            this.ropDevExpChk4Customer.Size = new System.Drawing.Size(200, 21);
            this.ropDevExpChk4Customer.OnSelectedChanged += new System.EventHandler(this.OnCustomerSelectedChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 38);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Text = "联系人";
            // 
            // cmbLinkmans1
            // 
            this.cmbLinkmans1.Location = new System.Drawing.Point(50, 35);
            this.cmbLinkmans1.Name = "cmbLinkmans1";
            this.cmbLinkmans1.Size = new System.Drawing.Size(154, 21);
            // 
            // BenchQueryConditonPanel4Customer
            // 
            this.Controls.Add(this.ropDevExpChk4Customer);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.cmbLinkmans1);
            this.Name = "BenchQueryConditonPanel4Customer";
            this.ResumeLayout(false);
        }
    }
}
