namespace Wellario.EMS.ClientsControls.FAM {
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows.Forms;
	using Dalsalia.Common.Interoperation;
	using Wellario.EMS.BusiWinForms.Benchs;
	using Wellario.EMS.ClientsCore;
	using Wellario.Common.WinForms4DXperience;

	/// <summary>两个账簿工作台共用的布局和查询</summary>
	internal static class Bench4FAMLayout {
		/// <summary>左侧导航条（条件面板）与右侧结果表格</summary>
		internal static void Layout( Control bench, DevExpress.XtraEditors.SplitContainerControl split, DevExpress.XtraNavBar.NavBarControl navBar, Control viewer, ContextMenuStrip menu ) {
			split.Dock = DockStyle.Fill;
			split.SplitterPosition = 250;
			navBar.Dock = DockStyle.Fill;
			viewer.Dock = DockStyle.Fill;
			viewer.ContextMenuStrip = menu;
			split.Panel1.Controls.Add( navBar );
			split.Panel2.Controls.Add( viewer );
			bench.Controls.Add( split );
		}

		internal static void AddGroup( DevExpress.XtraNavBar.NavBarControl navBar, DevExpress.XtraNavBar.NavBarGroup group, DevExpress.XtraNavBar.NavBarGroupControlContainer container, string caption, int height, params Control[] controls ) {
			int y = 6;
			foreach ( Control vControl in controls ) {
				vControl.Location = new System.Drawing.Point( 6, y );
				y += vControl.Height + 6;
			}
			container.Controls.AddRange( controls );
			navBar.Controls.Add( container );
			group.Caption = caption;
			group.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			group.ControlContainer = container;
			group.GroupClientHeight = height;
			group.Expanded = true;
			navBar.Groups.Add( group );
		}

		/// <summary>期间 accPID 至 accPIDEnd 的科目余额表（FAM_AccountBalance4AccPID.sql）</summary>
		internal static Result QueryBalances( int accPID, int accPIDEnd ) {
			Dictionary<string, object> vInputs = new Dictionary<string, object>( );
			vInputs["AccPID"] = accPID;
			vInputs["AccPIDEnd"] = accPIDEnd;
			return Majordomo.CurRemoteProxy.OnViewAsDataTable( "FAM.AccountSubjectsBalanceView", "FAM_AccountBalance4AccPID", vInputs, null );
		}
	}

	partial class BenchViewAccountBalance {
		public BenchViewAccountBalance( ) {
			InitializeComponent( );
		}

		private void InitializeComponent( ) {
			this.components = new System.ComponentModel.Container( );
			this.cmsGrid = new ContextMenuStrip( this.components );
			this.tsmiItem1 = new ToolStripMenuItem( "查询(&Q)", null, new EventHandler( this.Query_Click ) );
			this.tssSeparator1 = new ToolStripSeparator( );
			this.tsmiItem2 = new ToolStripMenuItem( "清空条件(&C)", null, new EventHandler( this.Clear_Click ) );
			this.tsmiItem3 = new ToolStripMenuItem( "按科目查询(&A)", null, new EventHandler( this.AccountQuery_Changed ) );
			this.tssSeparator2 = new ToolStripSeparator( );
			this.tsmiItem4 = new ToolStripMenuItem( "刷新(&R)", null, new EventHandler( this.TextQuery_Changed ) );
			this.tssSeparator3 = new ToolStripSeparator( );
			this.cmsGrid.Items.AddRange( new ToolStripItem[] { this.tsmiItem1, this.tssSeparator1, this.tsmiItem2, this.tsmiItem3, this.tssSeparator2, this.tsmiItem4, this.tssSeparator3 } );
			this.dgvViewer = new DXDgvViewer( );
			this.checkEdit = new DevExpress.XtraEditors.CheckEdit( );
			this.checkEdit.Text = "只显示明细科目";
			this.checkEdit.Size = new System.Drawing.Size( 200, 22 );
			this.checkEdit.CheckedChanged += new EventHandler( this.CodeStat_Changed );
			this.radioGroup = new DevExpress.XtraEditors.RadioGroup( );
			this.radioGroup.Properties.Items.Add( new DevExpress.XtraEditors.Controls.RadioGroupItem( 0, "全部科目" ) );
			this.radioGroup.Properties.Items.Add( new DevExpress.XtraEditors.Controls.RadioGroupItem( 1, "有余额的科目" ) );
			this.radioGroup.Size = new System.Drawing.Size( 200, 50 );
			this.radioGroup.SelectedIndexChanged += new EventHandler( this.AccountQuery_Changed );
			this.label1 = new DevExpress.XtraEditors.LabelControl( );
			this.label1.Text = "会计期间";
			this.pnlAccPID = new BusiWinForms.PnlAccPID( );
			this.pnlAccPID.Size = new System.Drawing.Size( 200, 56 );
			this.pnlAccPID.OnSelectedScopeChanged += new EventHandler( this.TextQuery_Changed );
			this.butQueryClear = new BusiWinForms.ButQueryClear( );
			this.butQueryClear.Text = "查询";
			this.butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>( this.Query_Click );
			this.butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>( this.Clear_Click );
			this.ckbShops = new BusiWinForms.CkbShops( );
			this.ckbShops.Size = new System.Drawing.Size( 200, 100 );
			this.ckbShops.ItemCheck += new ItemCheckEventHandler( this.NameQuery_Changed );
			this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl( );
			this.navBar = new DevExpress.XtraNavBar.NavBarControl( );
			this.navGroup1 = new DevExpress.XtraNavBar.NavBarGroup( );
			this.navGroup2 = new DevExpress.XtraNavBar.NavBarGroup( );
			this.navGroup3 = new DevExpress.XtraNavBar.NavBarGroup( );
			this.navContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer( );
			this.navContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer( );
			this.navContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer( );
			Bench4FAMLayout.AddGroup( this.navBar, this.navGroup1, this.navContainer1, "查询条件", 140, this.label1, this.pnlAccPID, this.butQueryClear );
			Bench4FAMLayout.AddGroup( this.navBar, this.navGroup2, this.navContainer2, "科目范围", 100, this.radioGroup, this.checkEdit );
			Bench4FAMLayout.AddGroup( this.navBar, this.navGroup3, this.navContainer3, "门店", 120, this.ckbShops );
			Bench4FAMLayout.Layout( this, this.splitContainer, this.navBar, this.dgvViewer, this.cmsGrid );
			this.Title = "科目余额表";
		}

		/// <summary>
		/// 所选期间的科目余额；可只列明细科目、只列期末有余额的科目
		/// </summary>
		Result IBenchQuery.OnQuery( ) {
			Result vResult = Bench4FAMLayout.QueryBalances( this.pnlAccPID.AccPIDStart, this.pnlAccPID.AccPIDEnd );
			if ( !vResult.Succeed || vResult.DataAsDataTable == null ) return vResult;
			string vFilter = this.checkEdit.Checked ? "明细科目 = 1" : "";
			if ( this.radioGroup.SelectedIndex == 1 ) vFilter += ( vFilter.Length > 0 ? " AND " : "" ) + "期末余额 <> 0";
			return new Result( ErrorType.Succeed, new DataView( vResult.DataAsDataTable, vFilter, "", DataViewRowState.CurrentRows ).ToTable( ) );
		}

		void IBenchQuery.OnClearCondition( ) {
			this.checkEdit.Checked = false;
			this.radioGroup.SelectedIndex = 0;
			this.pnlAccPID.SelectDefault( );
		}
	}

	partial class BenchReport4DailyBook {
		private void InitializeComponent( ) {
			this.components = new System.ComponentModel.Container( );
			this.cmsGrid = new ContextMenuStrip( this.components );
			this.tsmiItem1 = new ToolStripMenuItem( "查询(&Q)", null, new EventHandler( this.Query_Click ) );
			this.tssSeparator1 = new ToolStripSeparator( );
			this.tsmiItem2 = new ToolStripMenuItem( "清空条件(&C)", null, new EventHandler( this.Clear_Click ) );
			this.tssSeparator2 = new ToolStripSeparator( );
			this.tsmiItem3 = new ToolStripMenuItem( "重置并查询(&R)", null, new EventHandler( this.Reset_Click ) );
			this.tsmiItem4 = new ToolStripMenuItem( "刷新(&F)", null, new EventHandler( this.NameQuery_Click ) );
			this.cmsGrid.Items.AddRange( new ToolStripItem[] { this.tsmiItem1, this.tssSeparator1, this.tsmiItem2, this.tssSeparator2, this.tsmiItem3, this.tsmiItem4 } );
			this.dgvViewer = new DXDgvViewer( );
			this.label1 = new DevExpress.XtraEditors.LabelControl( );
			this.label1.Text = "科目";
			this.cmbAccounts = new BusiWinForms.CmbAccounts( );
			this.cmbAccounts.Size = new System.Drawing.Size( 200, 20 );
			this.cmbAccounts.OnSelectedItemChanged += new EventHandler( this.cmbAccounts_SelectedItemChanged );
			this.label2 = new DevExpress.XtraEditors.LabelControl( );
			this.label2.Text = "会计期间";
			this.pnlAccPIDScope = new BusiWinForms.PnlAccPIDScope( );
			this.pnlAccPIDScope.Size = new System.Drawing.Size( 200, 56 );
			this.pnlAccPIDScope.OnSelectedScopeChanged += new EventHandler( this.pnlAccPIDScope_SelectedScopeChanged );
			this.label3 = new DevExpress.XtraEditors.LabelControl( );
			this.label3.Text = "门店";
			this.cmbShops = new BusiWinForms.CmbShops( );
			this.cmbShops.Size = new System.Drawing.Size( 200, 20 );
			this.butQueryClear = new BusiWinForms.ButQueryClear( );
			this.butQueryClear.Text = "查询";
			this.butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>( this.Query_Click );
			this.butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>( this.Clear_Click );
			this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl( );
			this.navBar = new DevExpress.XtraNavBar.NavBarControl( );
			this.navGroup = new DevExpress.XtraNavBar.NavBarGroup( );
			this.navContainer = new DevExpress.XtraNavBar.NavBarGroupControlContainer( );
			Bench4FAMLayout.AddGroup( this.navBar, this.navGroup, this.navContainer, "查询条件", 260, this.label1, this.cmbAccounts, this.label2, this.pnlAccPIDScope, this.label3, this.cmbShops, this.butQueryClear );
			Bench4FAMLayout.Layout( this, this.splitContainer, this.navBar, this.dgvViewer, this.cmsGrid );
			this.Title = "日记账";
		}

		private void ResetAndQuery( object sender, EventArgs e ) {
			base.ClearCondition( );
			base.Query( );
		}

		/// <summary>
		/// 所选科目（含下级科目）在期间范围内的记账明细，逐行累计余额，首行为期初余额
		/// </summary>
		Result IBenchQuery.OnQuery( ) {
			BusiWinForms.CmbAccounts vCmb = this.cmbAccounts;
			Models.FAM.Account vAccount = vCmb.SelectedAccount;
			if ( vAccount == null ) return new Result( ErrorType.OperationFailed, "请选择科目" );
			Result vOpening = Bench4FAMLayout.QueryBalances( this.pnlAccPIDScope.AccPIDStart, this.pnlAccPIDScope.AccPIDStart );
			if ( !vOpening.Succeed ) return vOpening;
			DataRow[] vRows = vOpening.DataAsDataTable.Select( "科目编号 = '" + vAccount.Code.Replace( "'", "''" ) + "'" );
			decimal vBalance = vRows.Length == 0 ? 0 : Convert.ToDecimal( vRows[0]["期初余额"] );
			Dictionary<string, object> vInputs = new Dictionary<string, object>( );
			vInputs["AccountCode LIKE"] = vAccount.Code + "%";
			vInputs["AccPID>="] = this.pnlAccPIDScope.AccPIDStart;
			vInputs["AccPID<="] = this.pnlAccPIDScope.AccPIDEnd;
			if ( !string.IsNullOrEmpty( this.cmbShops.SelectedShopCode ) ) vInputs["ShopCode"] = this.cmbShops.SelectedShopCode;
			Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable( "FAM.AccountRecord4Detail4CashAndBankView", null, vInputs, "BusiDate" );
			if ( !vResult.Succeed ) return vResult;
			DataTable vTable = new DataTable( );
			foreach ( string vColumn in new[] { "日期", "单号", "科目", "摘要" } ) vTable.Columns.Add( vColumn );
			foreach ( string vColumn in new[] { "借方", "贷方", "余额" } ) vTable.Columns.Add( vColumn, typeof( decimal ) );
			vTable.Rows.Add( "", "", vAccount.Code, "期初余额", 0m, 0m, vBalance );
			int vSign = vAccount.BalanceIsDebit == 1 ? 1 : -1;
			foreach ( DataRow vRow in vResult.DataAsDataTable.Rows ) {
				decimal vDebit = Convert.ToDecimal( vRow["Debit"] ), vCredit = Convert.ToDecimal( vRow["Credit"] );
				vBalance += vSign * ( vDebit - vCredit );
				vTable.Rows.Add( Convert.ToDateTime( vRow["BusiDate"] ).ToString( "yyyy-MM-dd" ), vRow["BillCode"], vRow["AccountCode"], vRow["Summary"], vDebit, vCredit, vBalance );
			}
			return new Result( ErrorType.Succeed, vTable );
		}

		void IBenchQuery.OnClearCondition( ) {
			this.pnlAccPIDScope.SelectDefault( );
		}
	}
}
