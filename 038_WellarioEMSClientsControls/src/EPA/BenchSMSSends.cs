/*
 * Query bench whose filter controls each feed straight back into a requery. The scope checkboxes,
 * the auto-refresh toggle and the info menu go through QueryAutoImmediately, while the
 * confirm-read menu and the unread-only toggle call Query directly. The clear button resets
 * conditions first and then requeries, so the grid matches the emptied filters.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DBHelpers = Wellario.EMS.ClientsCore.DBHelpers;
using UI = Wellario.EMS.ClientsCore.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.AMM;
using BenchQuery = Wellario.EMS.BusiWinForms.Benchs.BenchQuery;
using Wellario.EMS.BusiWinForms.Benchs;
using Sy = Wellario.EMS.ClientsCore.Systems;
using DBHelper4UserAccounts = Wellario.EMS.ClientsCore.UI.DBHelper4UserAccounts;
using DBHelper4EMS = Wellario.EMS.ClientsCore.DBHelpers.DBHelper4EMS;
using Wellario.EMS.ClientsCore.Services.SMS;
using Wellario.EMS.BusiWinForms;
using IBench = Wellario.EMS.BusiWinForms.Benchs.IBench;
using IBenchQuery = Wellario.EMS.BusiWinForms.Benchs.IBenchQuery;

namespace Wellario.EMS.ClientsControls.EPA
{
	public sealed partial class BenchSMSSends : BenchQuery, IBenchQuery, IBench
	{
		/// <summary>
		/// Only builds the designer controls.
		/// </summary>
		public BenchSMSSends()
		{
			this.InitializeComponent();
		}
		private IContainer components = null;
		private ContextMenuStrip cmsDgv;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem tsmiToExcel;
		private DXDgvViewer dgvViewerBind;
		private ToolStripMenuItem ssmi_vwPublicityInfo;
		private ToolStripSeparator toolStripSeparator4;
		private CmbUsers CmbIssueMailCodes;
		private PnlDateTimeScope PnlDataTimeScope;
		private ToolStripMenuItem tsmi_ConfirmReaded;
		private DXTextEdit txtPublicityTitle;
		private DevExpress.XtraEditors.LabelControl lbPublicityTitle;
		private DevExpress.XtraEditors.LabelControl lbCodeIssuance;
		private SplitContainerControl splitContainerControl1;
		private NavBarControl nvbMain;
		private NavBarGroup Grp1PublicityInfo;
		private NavBarGroupControlContainer ngcQuery;
		private NavBarGroupControlContainer ngcCondition;
		private NavBarGroup NavGrpOtherCondition;
		private ButQueryClear butClearOther;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private CheckEdit chkPublicityScopeSMS;
		private CheckEdit chkPublicityScopeClient;
		private ToolStripMenuItem tsmi_ViewManual;

		private void chkAutoRefreshGrd_OnCheckedChanged(object sender, System.EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		/// <summary>
		/// This menu handler only reruns Query; it writes no read state itself.
		/// </summary>
		private void tsmi_ConfirmReaded_Click(object sender, EventArgs e)
		{
			this.Query();
		}

		private void OnlyNotRead_OnCheckedChanged(object sender, EventArgs e)
		{
			this.Query();
		}
		/// <summary>
		/// The order matters here: conditions are cleared first, so the query that follows runs
		/// with the reset filters.
		/// </summary>
		private void btnClearPublicity_Click(object sender, EventArgs e)
		{
			this.ClearCondition();
			this.QueryAutoImmediately();
		}

		/// <summary>
		/// Each scope checkbox requeries on its own change, so toggling both boxes issues two
		/// queries.
		/// </summary>
		private void chkPublicityScopeSMS_OnCheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void chkPublicityScopeClient_OnCheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		/// <summary>
		/// The publicity-info menu item also only requeries.
		/// </summary>
		private void tsmi_vwPublicityInfo_OnClick(object sender, System.EventArgs e)
		{
			this.QueryAutoImmediately();
		}
	}
}
