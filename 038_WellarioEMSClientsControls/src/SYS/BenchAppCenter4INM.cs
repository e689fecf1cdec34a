using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.SYS
{
	public class BenchAppCenter4INM : BenchQuery, IBenchQuery, IBench
	{
		private IContainer components = null;
		private TableLayoutPanel tlpMain;
		private TableLayoutPanel tlpCondition;
		private SplitContainerControl splitMain;
		private SplitContainerControl splitApps;
		private DevExpress.XtraNavBar.NavBarControl nvbMain;
		private DevExpress.XtraNavBar.NavBarItem navBarItem1;
		private DevExpress.XtraNavBar.NavBarItem navBarItem2;
		private DevExpress.XtraNavBar.NavBarItem navBarItem3;
		private DevExpress.XtraNavBar.NavBarItem navBarItem4;
		private DXDgvViewer dgvApps;
		private DXDgvViewer dgvAppDetails;
		private DevExpress.XtraNavBar.NavBarGroup nbgQuery;
		private DevExpress.XtraNavBar.NavBarGroup nbgCondition;
		private DevExpress.XtraNavBar.NavBarGroup nbgOther;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcQuery;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcCondition;
		private PnlDateTimeScope pnlDateTimeScope;
		private ButQueryClear btnQueryClear;
		private CheckEdit chkNowUse;
		private CheckEdit chkToBePosted;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private CmbUsers cmbUsers1;
		private CmbUsers cmbUsers2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcStoreHouses;
		private LstMaterialStoreHouses lstStoreHouses;
		private DevExpress.XtraNavBar.NavBarControl nvbDetail;
		private DevExpress.XtraNavBar.NavBarGroup nbgStoreHouses;
		private DevExpress.XtraNavBar.NavBarGroup nbgApps;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcApps;
		private DevExpress.XtraNavBar.NavBarGroup nbgAppTypes;
		private CkbStrings ckbAppTypes;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcAppTypes;
		private CkbBilayers ckbCategories;
		private DevExpress.XtraNavBar.NavBarGroup nbgCategories;
		private SplitContainerControl splitDetail;
		private DevExpress.XtraEditors.GroupControl grpDetail;
		private System.Windows.Forms.ContextMenuStrip cmsApps;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ContextMenuStrip cmsDetails;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcOther;
		private DevExpress.XtraNavBar.NavBarGroup nbgOtherCondition;
		private DXTextEdit4Code txtCode;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DXTextEdit dxTextEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DXTextEdit dxTextEdit2;
		private DXTextEdit dxTextEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		void Wellario.EMS.BusiWinForms.Benchs.IBench.OnPrepareDataAfterShown()
		{
			this.ClearCondition();
			this.Query();
		}
		private void FrmAssertAppCenter_CtrlKeyDowned(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void btnClearPublicity_Click(object sender, EventArgs e)
		{
			this.ClearCondition();
		}
		private void lnkAppsReNew_Click(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void radStoreHouseScope_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void radApps_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		private void radAssertApps_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void radAssertApp_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		private void dtpCreateDateTime_DateChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void chkNowUse_OnCheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		private void chkToBePosted_OnCheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		private void lnkQuery_MouseOver(object sender, EventArgs e)
		{
			this.Query();
		}

		private void lnkCfg_MouseOver(object sender, EventArgs e)
		{
			this.Query();
		}
	}
}
