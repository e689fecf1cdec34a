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

		public PanelJobBillFinanceInfo()
		{
			this.InitializeComponent();
		}
	}
}
