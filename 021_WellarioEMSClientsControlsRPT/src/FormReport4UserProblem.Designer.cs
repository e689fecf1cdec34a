namespace Wellario.EMS.ClientsControls.RPT
{
	partial class FormReport4UserProblem
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlpMain;
		private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer1;
		private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer2;
		private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer3;
		private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer4;
		private DevExpress.XtraEditors.PanelControl pnlMain;
		private DevExpress.XtraEditors.SplitContainerControl splitMain;
		private DevExpress.XtraNavBar.NavBarControl navBar;
		private DevExpress.XtraNavBar.NavBarGroup nbgQuery;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer nbgcQuery;
		private DevExpress.XtraTab.XtraTabControl xtctl;
		private DevExpress.XtraTab.XtraTabPage xtpList;
		private DevExpress.XtraTab.XtraTabPage xtpBars;
		private Wellario.Common.WinForms4DXperience.DXChartBars chartBars;
		private DevExpress.XtraTab.XtraTabPage xtpPies;
		private Wellario.Common.WinForms4DXperience.DXChartPies chartPies;
		private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
		private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
		private System.Windows.Forms.ContextMenuStrip cms1;
		private System.Windows.Forms.ContextMenuStrip cms2;
		private System.Windows.Forms.ContextMenuStrip cms3;
		private System.Windows.Forms.ContextMenuStrip cms4;
		private System.Windows.Forms.ToolStripMenuItem tsmi1;
		private System.Windows.Forms.ToolStripMenuItem tsmi2;
		private System.Windows.Forms.ToolStripMenuItem tsmi3;
		private System.Windows.Forms.ToolStripMenuItem tsmi4;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer nbgcShops;
		private DevExpress.XtraNavBar.NavBarGroup nbgShops;
		private Wellario.EMS.BusiWinForms.CkbShops ckbShops;
	}
}
