/*
 * User control showing a job bill's finance fields (workflow instance, receipt account, balance
 * mode and a payment link) as caption and value label pairs on one panel. Captions sit at x=8 and
 * values at x=110, in rows 24 pixels apart starting at y=32.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.Models;
using Wellario.Common.Utilities;
using Wellario.EMS.Models;
using Wellario.EMS.Models.RSM;
using Wellario.EMS.Models.CRM;
using Wellario.Common.Interoperation;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.RSM
{
	public partial class PanelJobBillFinanceInfo : DevExpress.XtraEditors.XtraUserControl
	{
		private IContainer components = null;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl lblWorkflowInstanceCode;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl lblReceiptAccountName;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl lblBalanceModeSpecName;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private System.Windows.Forms.LinkLabel lnkOpenPortal4CRMPayment;
		private LabelControl labelControl1;
		private PanelControl panelControl1;

		/// <summary>
		/// Only lays out the controls; the value labels start with no text.
		/// </summary>
		public PanelJobBillFinanceInfo()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent()
		{
			this.panelControl1 = new PanelControl();
			this.labelControl1 = new LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lblWorkflowInstanceCode = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.lblReceiptAccountName = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.lblBalanceModeSpecName = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.lnkOpenPortal4CRMPayment = new System.Windows.Forms.LinkLabel();
			this.SuspendLayout();
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.labelControl1.Text = "财务信息";
			this.labelControl2.Location = new System.Drawing.Point(8, 32);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Text = "工作流实例：";
			this.panelControl1.Controls.Add(this.labelControl2);
			this.lblWorkflowInstanceCode.Location = new System.Drawing.Point(110, 32);
			this.lblWorkflowInstanceCode.Name = "lblWorkflowInstanceCode";
			this.panelControl1.Controls.Add(this.lblWorkflowInstanceCode);
			this.labelControl9.Location = new System.Drawing.Point(8, 56);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Text = "收款账户：";
			this.panelControl1.Controls.Add(this.labelControl9);
			this.lblReceiptAccountName.Location = new System.Drawing.Point(110, 56);
			this.lblReceiptAccountName.Name = "lblReceiptAccountName";
			this.panelControl1.Controls.Add(this.lblReceiptAccountName);
			this.labelControl4.Location = new System.Drawing.Point(8, 80);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Text = "结算方式：";
			this.panelControl1.Controls.Add(this.labelControl4);
			this.lblBalanceModeSpecName.Location = new System.Drawing.Point(110, 80);
			this.lblBalanceModeSpecName.Name = "lblBalanceModeSpecName";
			this.panelControl1.Controls.Add(this.lblBalanceModeSpecName);
			this.labelControl6.Location = new System.Drawing.Point(8, 104);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Text = "客户付款：";
			this.panelControl1.Controls.Add(this.labelControl6);
			this.lnkOpenPortal4CRMPayment.Location = new System.Drawing.Point(110, 104);
			this.lnkOpenPortal4CRMPayment.Name = "lnkOpenPortal4CRMPayment";
			this.lnkOpenPortal4CRMPayment.Text = "付款记录";
			this.panelControl1.Controls.Add(this.lnkOpenPortal4CRMPayment);
			this.panelControl1.Controls.Add(this.labelControl1);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Controls.Add(this.panelControl1);
			this.Name = "PanelJobBillFinanceInfo";
			this.Size = new System.Drawing.Size(320, 140);
			this.ResumeLayout(false);
		}
	}
}
