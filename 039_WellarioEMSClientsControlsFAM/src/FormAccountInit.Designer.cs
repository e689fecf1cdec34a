namespace Wellario.EMS.ClientsControls.FAM {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Windows.Forms;
	using Dalsalia.Common.Interoperation;
	using DevExpress.XtraEditors;
	using Wellario.Common.WinForms4DXperience;
	using Wellario.EMS.BusiWinForms.Benchs;
	using Wellario.EMS.ClientsCore;
	using Wellario.EMS.Models.FAM;

	partial class BenchAccountsInit {
		public BenchAccountsInit( ) {
			this.components = new System.ComponentModel.Container( );
			this.dgvViewer = new DXDgvViewer( );
			this.dgvViewer.Dock = DockStyle.Fill;
			this.cmsGrid = new ContextMenuStrip( this.components );
			this.tsmiRefresh = new ToolStripMenuItem( "刷新(&R)", null, new EventHandler( this.TsmiRefresh_Click ) );
			this.cmsGrid.Items.Add( this.tsmiRefresh );
			this.cmsGrid.Items.Add( "批量录入期初(&B)", null, new EventHandler( this.TsmiBatch_Click ) );
			this.dgvViewer.ContextMenuStrip = this.cmsGrid;
			this.dgvViewer.OnUserStrike += new EventHandler<EventArgs>( this.DgvViewer_UserStrike );
			this.Controls.Add( this.dgvViewer );
			this.Title = "期初余额";
		}

		/// <summary>各科目的期初余额（期初录入之后没有发生额的期间 0）</summary>
		Result IBenchQuery.OnQuery( ) {
			return Bench4FAMLayout.QueryBalances( 0, 0 );
		}

		/// <summary>双击明细科目：录入它的期初余额</summary>
		private void DgvViewer_UserStrike( object sender, EventArgs e ) {
			Account vAccount = Helper4Present4FAM.FindAccount( this.dgvViewer.GetSelectedRowCellValue<string>( "科目编号" ) );
			if ( vAccount != null ) FormAccountInit.ShowEditor( vAccount ).FormClosed += new FormClosedEventHandler( this.TsmiRefresh_Click );
		}

		private void TsmiBatch_Click( object sender, EventArgs e ) {
			FormAccountsInit vForm = new FormAccountsInit( );
			vForm.FormClosed += new FormClosedEventHandler( this.TsmiRefresh_Click );
			vForm.Show( );
		}
	}

	partial class FormAccountInit {
		Account mAccount;

		internal static FormAccountInit ShowEditor( Account account ) {
			FormAccountInit vForm = new FormAccountInit( );
			vForm.mAccount = account;
			vForm.dxTextEdit1.Text = account.Code + " " + account.Name;
			AccountHistory vHistory = FindOpening( account.Code );
			if ( vHistory != null ) {
				vForm.dxTextEdit4Figure1.Text = vHistory.PSBalance.ToString( "0.00" );
				vForm.dxTextEdit4Figure2.Text = vHistory.Debit4Year.ToString( "0.00" );
				vForm.dxTextEdit4Figure3.Text = vHistory.Credit4Year.ToString( "0.00" );
			}
			vForm.Show( );
			return vForm;
		}

		public FormAccountInit( ) {
			this.components = new System.ComponentModel.Container( );
			this.labelControl1 = new LabelControl( );
			this.labelControl2 = new LabelControl( );
			this.labelControl3 = new LabelControl( );
			this.labelControl4 = new LabelControl( );
			this.dxTextEdit1 = Helper4Present4FAM.AddRow( this, 2, "科目", new DXTextEdit( ), this.labelControl1 );
			this.dxTextEdit1.ReadOnly = true;
			this.dxTextEdit4Figure1 = Helper4Present4FAM.AddRow( this, 3, "期初余额", new DXTextEdit4Figure( ), this.labelControl2 );
			this.dxTextEdit4Figure2 = Helper4Present4FAM.AddRow( this, 4, "本年借方累计", new DXTextEdit4Figure( ), this.labelControl3 );
			this.dxTextEdit4Figure3 = Helper4Present4FAM.AddRow( this, 5, "本年贷方累计", new DXTextEdit4Figure( ), this.labelControl4 );
			m_systemdate = DateTime.Today.ToString( "yyyy-MM-dd" );
			try { m_budgetPeriod = EMSBuffers.CurrentAccPCalendar.Code; }
			catch ( Exception ) { m_budgetPeriod = ""; }
			this.HeaderText = "期初余额 " + m_budgetPeriod;
			this.Text = "期初余额";
		}

		/// <summary>科目已录入的期初余额</summary>
		internal static AccountHistory FindOpening( string code ) {
			Dictionary<string, object> vInputs = new Dictionary<string, object>( );
			vInputs["Code"] = code;
			ArrayList vFound = Majordomo.CurRemoteProxy.OnQuery( "FAM.AccountHistory", null, vInputs, false ).Data as ArrayList;
			return vFound == null || vFound.Count == 0 ? null : ( AccountHistory ) vFound[0];
		}

		private static decimal Figure( string text ) {
			decimal vValue;
			return decimal.TryParse( text, out vValue ) ? vValue : 0;
		}

		/// <summary>
		/// 保存科目的期初余额（只有明细科目可录入）；返回错误说明，成功时为null
		/// </summary>
		internal static string SaveOpening( Account account, string accPID, decimal balance, decimal debit4Year, decimal credit4Year ) {
			string vError = Helper4Present4FAM.CheckAccount( account.Code );
			if ( vError != null ) return vError;
			AccountHistory vHistory = FindOpening( account.Code ) ?? new AccountHistory( );
			vHistory.Code = account.Code;
			vHistory.AccPID = string.IsNullOrEmpty( accPID ) ? 0 : Convert.ToInt32( accPID );
			vHistory.BalanceIsDebit = account.BalanceIsDebit;
			vHistory.PSBalance = balance;
			vHistory.PEBalance = balance;
			vHistory.Debit4Year = debit4Year;
			vHistory.Credit4Year = credit4Year;
			Result vResult = Majordomo.CurRemoteProxy.OnCommitSave( vHistory, vHistory.IsNew );
			return vResult.Succeed ? null : vResult.ErrorExplanation;
		}

		public override void OnCommit( ) {
			string vError = SaveOpening( mAccount, m_budgetPeriod, Figure( dxTextEdit4Figure1.Text ), Figure( dxTextEdit4Figure2.Text ), Figure( dxTextEdit4Figure3.Text ) );
			if ( vError != null ) MessageBox.Show( this, vError, this.Text );
			else this.Close( );
		}
	}

	partial class FormAccountsInit {
		public FormAccountsInit( ) {
			this.components = new System.ComponentModel.Container( );
			this.dataGridView = new DataGridView( );
			this.column1 = new DataGridViewTextBoxColumn { HeaderText = "科目编号", ReadOnly = true };
			this.column2 = new DataGridViewTextBoxColumn { HeaderText = "科目名称", ReadOnly = true };
			this.column3 = new DataGridViewTextBoxColumn { HeaderText = "余额方向", ReadOnly = true };
			this.column4 = new DataGridViewTextBoxColumn { HeaderText = "期初余额" };
			this.column5 = new DataGridViewTextBoxColumn { HeaderText = "本年借方累计" };
			this.column6 = new DataGridViewTextBoxColumn { HeaderText = "本年贷方累计" };
			this.dataGridView.Columns.AddRange( new DataGridViewColumn[] { this.column1, this.column2, this.column3, this.column4, this.column5, this.column6 } );
			this.dataGridView.AllowUserToAddRows = false;
			this.dataGridView.SetBounds( 12, 48, 576, 296 );
			this.Controls.Add( this.dataGridView );
			this.HeaderText = "批量录入期初余额";
			this.Text = "期初余额";
			foreach ( Account vAccount in EMSBuffers.FAM.Accounts.AllAccounts ?? new ArrayList( ) ) {
				if ( !vAccount.IsDetail ) continue;
				AccountHistory vHistory = FormAccountInit.FindOpening( vAccount.Code );
				if ( vHistory == null ) this.dataGridView.Rows.Add( vAccount.Code, vAccount.Name, vAccount.BalanceIsDebit == 1 ? "借" : "贷", null, null, null );
				else this.dataGridView.Rows.Add( vAccount.Code, vAccount.Name, vAccount.BalanceIsDebit == 1 ? "借" : "贷", vHistory.PSBalance.ToString( "0.00" ), vHistory.Debit4Year.ToString( "0.00" ), vHistory.Credit4Year.ToString( "0.00" ) );
			}
		}

		/// <summary>保存填写了数额的各行</summary>
		private void SaveRows( ) {
			string vPeriod;
			try { vPeriod = EMSBuffers.CurrentAccPCalendar.Code; }
			catch ( Exception ) { vPeriod = ""; }
			foreach ( DataGridViewRow vRow in this.dataGridView.Rows ) {
				decimal[] vFigures = new decimal[3];
				bool vFilled = false;
				for ( int i = 0; i < 3; i++ ) vFilled |= decimal.TryParse( Convert.ToString( vRow.Cells[3 + i].Value ), out vFigures[i] );
				if ( !vFilled ) continue;
				string vError = FormAccountInit.SaveOpening( Helper4Present4FAM.FindAccount( ( string ) vRow.Cells[0].Value ), vPeriod, vFigures[0], vFigures[1], vFigures[2] );
				if ( vError != null ) {
					MessageBox.Show( this, vError, this.Text );
					return;
				}
			}
			this.Close( );
		}
	}
}
