/*
 * Defines two query benches. BenchViewAccountBalance runs the inherited Query for the query button
 * and for each change in the name, text, code-statistics or account condition. Its Clear first
 * empties the conditions and then queries. BenchReport4DailyBook sends account and scope selection
 * changes and Clear through QueryAutoImmediately, and sends the explicit query buttons through
 * Query. Its Reset hands null arguments to ResetAndQuery.
 */
namespace Wellario.EMS.ClientsControls.FAM {
	using Wellario.Common.WinForms4DXperience; // DXPopupContainerPanel
	using Wellario.EMS.BusiWinForms; // PnlAccPID, ButQueryClear
	using Wellario.EMS.BusiWinForms.Benchs; // BenchQuery, IBench, IBenchQuery
	using System.ComponentModel;
	using System.Windows.Forms;
	using System;
	using Wellario.Common.WinForms4DXperience; // DXLabTip, DXTextEdit, DXDgvViewer, DXFrmTitle, IDXFrmTitle, DXTriadButton, DXButton
	using Wellario.EMS.BusiWinForms; // PnlAccPID, FormWaitingVerify

	public sealed partial class BenchViewAccountBalance : BenchQuery, IBenchQuery, IBench {
		/// <summary>
		/// 查询的事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void Query_Click( object sender, EventArgs e ) {
			// An explicit query uses whatever conditions are currently set.
			base.Query( );
		}

		/// <summary>
		/// 姓名查询的事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void NameQuery_Changed( object sender, EventArgs e ) {
			// Runs a full query on each change event, so a series of edits fires one query per
			// change.
			base.Query( );
		}

		/// <summary>
		/// 按住文字查询
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void TextQuery_Changed( object sender, EventArgs e ) {
			// Changing the text condition re-queries at once.
			base.Query( );
		}

		/// <summary>
		/// 按编码统计
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void CodeStat_Changed( object sender, EventArgs e ) {
			// Switching the code-statistics option re-queries so the grid matches the new grouping
			// choice.
			base.Query( );
		}

		/// <summary>
		/// 按会科目查询
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void AccountQuery_Changed( object sender, EventArgs e ) {
			// Changing the account condition re-queries.
			base.Query( );
		}
		/// <summary>
		/// 清空
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void Clear_Click( object sender, EventArgs e ) {
			// Conditions are cleared before querying; reversing the two calls would query with the
			// old conditions still in place.
			ClearCondition( );
			base.Query( );
		}

		private IContainer components;
		private ContextMenuStrip cmsGrid;
		private ToolStripMenuItem tsmiItem1;
		private ToolStripSeparator tssSeparator1;
		private ToolStripMenuItem tsmiItem2;
		private DXDgvViewer dgvViewer;
		private DevExpress.XtraEditors.CheckEdit checkEdit;
		private ToolStripMenuItem tsmiItem3;
		private ToolStripSeparator tssSeparator2;
		private DevExpress.XtraEditors.SplitContainerControl splitContainer;
		private DevExpress.XtraNavBar.NavBarControl navBar;
		private DevExpress.XtraNavBar.NavBarGroup navGroup1;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navContainer1;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navContainer2;
		private DevExpress.XtraNavBar.NavBarGroup navGroup2;
		private DevExpress.XtraEditors.RadioGroup radioGroup;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navContainer3;
		private DevExpress.XtraNavBar.NavBarGroup navGroup3;
		private BusiWinForms.CkbShops ckbShops;
		private BusiWinForms.ButQueryClear butQueryClear;
		private ToolStripMenuItem tsmiItem4;
		private ToolStripSeparator tssSeparator3;
		private DevExpress.XtraEditors.LabelControl label1;
		private BusiWinForms.PnlAccPID pnlAccPID;
	}


	public sealed partial class BenchReport4DailyBook : BenchQuery, IBenchQuery, IBench {
		/// <summary>
		/// InitializeComponent must run before any handler touches the designer fields.
		/// </summary>
		public BenchReport4DailyBook( ) {
			InitializeComponent( );
		}

		#region 查询事件

		private void Reset_Click( object sender, EventArgs e ) {
			// Passes null sender and args, so ResetAndQuery must not rely on either.
			ResetAndQuery( null, null );
		} // proc Reset_Click

		private void cmbAccounts_SelectedItemChanged( object sender, EventArgs e ) {
			// Selection changes go through QueryAutoImmediately, whereas the query buttons below
			// call Query.
			base.QueryAutoImmediately( );
		} // proc cmbAccounts_SelectedItemChanged

		private void pnlAccPIDScope_SelectedScopeChanged( object sender, EventArgs e ) {
			// A change of scope re-queries the same way an account selection change does.
			base.QueryAutoImmediately( );
		} // proc pnlAccPIDScope_SelectedScopeChanged

		/// <summary>
		/// 查询事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void Query_Click( object sender, EventArgs e ) {
			// The explicit query button always calls the plain base Query.
			base.Query( );
		} // proc Query_Click

		/// <summary>
		/// 姓名查询的事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void NameQuery_Click( object sender, EventArgs e ) {
			// The name-query button runs the same Query as the main query button.
			base.Query( );
		} // proc NameQuery_Click

		/// <summary>
		/// 清空
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void Clear_Click( object sender, EventArgs e ) {
			// Clears first so that the automatic query that follows runs with empty conditions.
			base.ClearCondition( );
			base.QueryAutoImmediately( );
		}
		#endregion



		private IContainer components;
		private ToolStripMenuItem tsmiItem1;
		private ToolStripSeparator tssSeparator1;
		private ContextMenuStrip cmsGrid;
		private ToolStripMenuItem tsmiItem2;
		private ToolStripSeparator tssSeparator2;
		private ToolStripMenuItem tsmiItem3;
		private DXDgvViewer dgvViewer;
		private DevExpress.XtraEditors.LabelControl label1;
		private BusiWinForms.CmbAccounts cmbAccounts;
		private ToolStripMenuItem tsmiItem4;
		private BusiWinForms.PnlAccPIDScope pnlAccPIDScope;
		private BusiWinForms.ButQueryClear butQueryClear;
		private DevExpress.XtraEditors.SplitContainerControl splitContainer;
		private DevExpress.XtraNavBar.NavBarControl navBar;
		private DevExpress.XtraNavBar.NavBarGroup navGroup;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer navContainer;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private BusiWinForms.CmbShops cmbShops;
	}
}
