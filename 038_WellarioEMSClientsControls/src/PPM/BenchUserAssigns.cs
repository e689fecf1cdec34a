/*
 * Query bench for assignments filtered by user, user code, assign spec, date scope and shops,
 * where every filter handler ends in a requery. Text and checked-list edits use
 * QueryAutoImmediately, while the store-house text and the current-month radio call Query
 * directly. The Ctrl-key event goes through SmartHappyToStartQuery, and the clear button resets
 * conditions before requerying.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using Wellario.Common.Utilities;
using Wellario.Common.WinForms;
using Common = Wellario.Common.WinForms.Common;
using UUFramework = Wellario.Common.Models.UUFramework;
using Wellario.Common.WinForms.Benchs;
using Wellario.Common.WinForms4DXperience;
using Sy = Wellario.EMS.ClientsCore.Systems;
using Wellario.EMS.Models.PPM;
using Wellario.EMS.ClientsCore;

using DBHelper4EMS = Wellario.EMS.ClientsCore.DBHelpers.DBHelper4EMS;
using WellarioGlb = Wellario.EMS.ClientsCore.WellarioGlb;

using GridControl = DevExpress.XtraGrid.GridControl;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.ClientsCore.Services.PPMs;
using Helper4ShopAssign = Wellario.EMS.Models.PPM.Helper4ShopAssign;
using DBHelper4UserMoniteGroups = Wellario.EMS.ClientsCore.UI.DBHelper4UserMoniteGroups;
using CollectionUtil = Wellario.Common.Utilities.CollectionUtil;
using Wellario.EMS.Models.AMM;
using Wellario.Common.Models;
using Wellario.EMS.BusiWinForms.Benchs;
using BenchQuery = Wellario.EMS.BusiWinForms.Benchs.BenchQuery;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.PPM
{
	public sealed partial class BenchUserAssigns : BenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBenchQuery, Wellario.EMS.BusiWinForms.Benchs.IBench
	{
		private IContainer components = null;
		private ContextMenuStrip cmsDgv;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem manualUnitUpdateToolStripMenuItem;
		private DXDgvViewer dgvViewerBind;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem toolStripMenuItem2;
		private LabelControl labelControl2;
		private CmbUsers cmbUsers;
		private DXTextEdit txtUserSpecCode;
		private LabelControl labelControl3;
		private LabelControl labelControl6;
		private PnlDateTimeScope PnlDateTimeScope;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem toolStripMenuItem4;
		private CmbAssignSpecs cmbAssignSpecs;
		private DXTextEdit dxTextEdit1;
		private LabelControl labelControl4;
		private SplitContainerControl splitContainerControl1;
		private NavBarControl nvbMain;
		private NavBarGroup nbgQuery;
		private NavBarGroupControlContainer ngcQuery;
		private NavBarGroupControlContainer ngcCondition;
		private NavBarGroupControlContainer ngcShops;
		private CkbShops ckbShops;
		private NavBarGroup nbgCondition;
		private NavBarGroup nbgShops;
		private ButQueryClear btnQueryClear;
		/// <summary>
		/// Forwards with a null sender and null args, so the incoming event data is discarded.
		/// </summary>
		void BenchUserAssigns_CtrlKeyDowned(object sender, EventArgs e)
		{
			this.SmartHappyToStartQuery(null, null);
		}
		/// <summary>
		/// Fires on every text change, so typing a code triggers the auto-query once per keystroke.
		/// </summary>
		private void txtUserSpecCode_OnTextChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		void ChkUserSpecCodes_EditValueChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		void ChkMaters_EditValueChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		/// <summary>
		/// Calls Query directly rather than QueryAutoImmediately.
		/// </summary>
		private void ChkStoreHouseCodes_TextChanged(object sender, EventArgs e)
		{
			this.Query();
		}

		private void radCurMonth_CheckedChanged(object sender, EventArgs e)
		{
			this.Query();
		}

		/// <summary>
		/// Clears first and then requeries, so the results match the emptied conditions.
		/// </summary>
		private void btnQueryClear_Click(object sender, EventArgs e)
		{
			this.ClearCondition();
			this.QueryAutoImmediately();
		}
	}
}
