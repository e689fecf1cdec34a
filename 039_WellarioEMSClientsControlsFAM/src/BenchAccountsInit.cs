/*
 * Defines a query bench and a popup panel. In the bench, the refresh menu item and the data step
 * after the window is shown both run the inherited Query. The popup panel holds five tab pages,
 * each with its own tree view, and exposes a read-only shop code.
 */
namespace Wellario.EMS.ClientsControls.FAM {
	using Wellario.Common.WinForms4DXperience; // DXButton, DXDgvViewer
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using Wellario.EMS.BusiWinForms.Benchs; // BenchQuery, IBench, IBenchQuery

	/// <summary>
	/// 科目初始化功能窗口
	/// </summary>
	public partial class BenchAccountsInit : BenchQuery, IBenchQuery, IBench {
		/// <summary>
		/// 刷新数据
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e">参数e</param>
		private void TsmiRefresh_Click( object sender, EventArgs e ) {
			// Refreshing runs the same base Query that OnPrepareDataAfterShown uses, so a refresh
			// reloads the grid exactly as the first load did.
			base.Query( );
		}
		/// <summary>
		/// 清空条件
		/// </summary>
		void IBenchQuery.OnClearCondition( ) {}
		#region IBench 成员

		/// <summary>
		/// No controls need preparing once the bench is shown.
		/// </summary>
		void IBench.OnPrepareControlsAfterShown( ) {}

		void IBench.OnPrepareDataAfterShown( ) {
			// Loads data only after the bench is shown, so the grid is filled on first display
			// without a manual refresh.
			base.Query( );
		}
		#endregion

		private IContainer components;
		private DXDgvViewer dgvViewer;

		private ContextMenuStrip cmsGrid;
		private ToolStripMenuItem tsmiRefresh;
	}
	internal class PopupPanel4Accounts : DXPopupContainerPanel {

		/// <summary>
		/// Backing field for CurrentShopCode, which reads it and offers no setter; it starts at 0
		/// like any long field.
		/// </summary>
		long currentShopCode;

		#region 属性成员

		/// <summary>
		/// 返回当前的砖柜号
		/// </summary>
		/// <value>The current shop code.</value>
		public long CurrentShopCode {
			get { return currentShopCode; }
		}
		#endregion

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraTab.XtraTabControl tabControl;
		private DevExpress.XtraTab.XtraTabPage tabPage1;
		private DevExpress.XtraTab.XtraTabPage tabPage2;
		private DevExpress.XtraTab.XtraTabPage tabPage3;
		private DevExpress.XtraTab.XtraTabPage tabPage4;
		private DevExpress.XtraTab.XtraTabPage tabPage5;
		private DXTreeView treeView1;
		private DXTreeView treeView2;
		private DXTreeView treeView3;
		private DXTreeView treeView4;
		private DXTreeView treeView5;
	}
}
