namespace Wellario.EMS.ClientsControls.FAM {
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Dalsalia.Common.Interoperation;
	using Wellario.Common.WinForms4DXperience;
	using Wellario.EMS.ClientsCore;
	using Wellario.EMS.Models.FAM;

	public static partial class Helper4Present4FAM {
		/// <summary>
		/// 现金或银行账户（prefix 科目的明细科目）的余额：期初、本月增加、本月减少、当前余额
		/// </summary>
		internal static DataTable QueryCashOrBankBalances( string prefix ) {
			Result vResult = Bench4FAMLayout.QueryBalances( DateTime.Today.Year * 100 + DateTime.Today.Month, DateTime.Today.Year * 100 + DateTime.Today.Month );
			if ( !vResult.Succeed || vResult.DataAsDataTable == null ) return null;
			DataTable vTable = new DataView( vResult.DataAsDataTable, "科目编号 LIKE '" + prefix + "%' AND 明细科目 = 1", "科目编号", DataViewRowState.CurrentRows ).ToTable( false, "科目编号", "科目名称", "期初余额", "借方发生", "贷方发生", "期末余额" );
			vTable.Columns["借方发生"].ColumnName = "本期增加";
			vTable.Columns["贷方发生"].ColumnName = "本期减少";
			vTable.Columns["期末余额"].ColumnName = "当前余额";
			return vTable;
		}

		/// <summary>余额窗体的布局：表格、刷新按钮、快捷菜单（新增账户、刷新）</summary>
		internal static void LayoutBalances( DXFrmTitle form, DXDgvViewer viewer, DXButton button, ContextMenuStrip menu, EventHandler onRefresh, EventHandler onNew ) {
			viewer.SetBounds( 12, 48, 576, 290 );
			viewer.ContextMenuStrip = menu;
			button.Text = "刷新";
			button.SetBounds( 12, 356, 120, 36 );
			button.Click += onRefresh;
			menu.Items[0].Text = "新增账户(&N)";
			menu.Items[0].Click += onNew;
			menu.Items[2].Text = "刷新(&R)";
			menu.Items[2].Click += onRefresh;
			form.Controls.Add( viewer );
			form.Controls.Add( button );
			form.Load += onRefresh;
		}
	}

	partial class FormViewCashsBalances {
		/// <summary>呈现现金余额窗体（只开一个）</summary>
		public static FormViewCashsBalances Present( ) {
			if ( form == null ) {
				form = new FormViewCashsBalances( );
				form.Disposed += new EventHandler( form_Disposed );
			}
			form.Show( );
			form.Activate( );
			return form;
		}

		public FormViewCashsBalances( ) {
			this.components = new System.ComponentModel.Container( );
			this.dgvViewer = new DXDgvViewer( );
			this.btnCommit = new DXButton( );
			this.cmsGrid = new ContextMenuStrip( this.components );
			this.tsmiItem1 = new ToolStripMenuItem( );
			this.tssSeparator1 = new ToolStripSeparator( );
			this.tsmiItem2 = new ToolStripMenuItem( );
			this.tsmiItem3 = new ToolStripMenuItem( "修改账户(&E)", null, new EventHandler( this.TsmiEdit_Click ) );
			this.tssSeparator2 = new ToolStripSeparator( );
			this.tsmiItem4 = new ToolStripMenuItem( "关闭(&X)", null, new EventHandler( this.ButCommit_Click ) );
			this.cmsGrid.Items.AddRange( new ToolStripItem[] { this.tsmiItem1, this.tssSeparator1, this.tsmiItem2, this.tsmiItem3, this.tssSeparator2, this.tsmiItem4 } );
			Helper4Present4FAM.LayoutBalances( this, this.dgvViewer, this.btnCommit, this.cmsGrid, new EventHandler( this.RefreshView ), new EventHandler( this.TsmiNew_Click ) );
			this.HeaderText = "现金余额";
			this.Text = "现金余额";
			this.CommitButtonText = "关闭";
		}

		private void RefreshView( object sender, EventArgs e ) {
			this.dgvViewer.DataSource = Helper4Present4FAM.QueryCashOrBankBalances( Helper4Present4FAM.CashAccountCode );
		}

		private void TsmiNew_Click( object sender, EventArgs e ) {
			FormCashAndBankEditor.ShowEditor( Helper4Present4FAM.CashAccountCode, null ).FormClosed += new FormClosedEventHandler( this.RefreshView );
		}

		private void TsmiEdit_Click( object sender, EventArgs e ) {
			string vCode = this.dgvViewer.GetSelectedRowCellValue<string>( "科目编号" );
			if ( vCode != null ) FormCashAndBankEditor.ShowEditor( Helper4Present4FAM.CashAccountCode, Helper4Present4FAM.FindAccount( vCode ) ).FormClosed += new FormClosedEventHandler( this.RefreshView );
		}

		public override void OnCommit( ) {
			this.Close( );
		}
	}

	partial class FormViewBanksBalances {
		/// <summary>呈现银行余额窗体（只开一个）</summary>
		public static FormViewBanksBalances Present( ) {
			if ( form == null ) {
				form = new FormViewBanksBalances( );
				form.Disposed += new EventHandler( form_Disposed );
			}
			form.Show( );
			form.Activate( );
			return form;
		}

		public FormViewBanksBalances( ) {
			this.components = new System.ComponentModel.Container( );
			this.dgvViewer = new DXDgvViewer( );
			this.btnCommit = new DXButton( );
			this.cmsGrid = new ContextMenuStrip( this.components );
			this.tsmiItem1 = new ToolStripMenuItem( );
			this.tssSeparator1 = new ToolStripSeparator( );
			this.tsmiItem2 = new ToolStripMenuItem( );
			this.tsmiItem3 = new ToolStripMenuItem( "修改账户(&E)", null, new EventHandler( this.TsmiEdit_Click ) );
			this.tssSeparator2 = new ToolStripSeparator( );
			this.tsmiView = new ToolStripMenuItem( "查看(&V)", null, new EventHandler( this.TsmiView_Click ) );
			this.cmsGrid.Items.AddRange( new ToolStripItem[] { this.tsmiItem1, this.tssSeparator1, this.tsmiItem2, this.tsmiItem3, this.tssSeparator2, this.tsmiView } );
			Helper4Present4FAM.LayoutBalances( this, this.dgvViewer, this.btnCommit, this.cmsGrid, new EventHandler( this.RefreshView ), new EventHandler( this.TsmiNew_Click ) );
			this.HeaderText = "银行余额";
			this.Text = "银行余额";
			this.CommitButtonText = "关闭";
		}

		private void RefreshView( object sender, EventArgs e ) {
			this.dgvViewer.DataSource = Helper4Present4FAM.QueryCashOrBankBalances( Helper4Present4FAM.BankAccountCode );
		}

		private void TsmiNew_Click( object sender, EventArgs e ) {
			FormCashAndBankEditor.ShowEditor( Helper4Present4FAM.BankAccountCode, null ).FormClosed += new FormClosedEventHandler( this.RefreshView );
		}

		private void TsmiEdit_Click( object sender, EventArgs e ) {
			string vCode = this.dgvViewer.GetSelectedRowCellValue<string>( "科目编号" );
			if ( vCode != null ) FormCashAndBankEditor.ShowEditor( Helper4Present4FAM.BankAccountCode, Helper4Present4FAM.FindAccount( vCode ) ).FormClosed += new FormClosedEventHandler( this.RefreshView );
		}

		public override void OnCommit( ) {
			this.Close( );
		}
	}

	partial class FormCashAndBankEditor {
		Account mAccount;

		/// <summary>在现金或银行科目（itemCode）下新增账户，或修改账户 account</summary>
		internal static FormCashAndBankEditor ShowEditor( string itemCode, Account account ) {
			FormCashAndBankEditor vEditor = new FormCashAndBankEditor( );
			vEditor.itemCode = itemCode;
			vEditor.mAccount = account;
			vEditor.textEditCode.Text = account == null ? itemCode : account.Code;
			vEditor.textEditCode.ReadOnly = account != null;
			vEditor.textEdit1.Text = account == null ? "" : account.Name;
			vEditor.textEdit2.Text = account == null ? "" : account.Description;
			vEditor.Show( );
			return vEditor;
		}

		public FormCashAndBankEditor( ) {
			this.components = new System.ComponentModel.Container( );
			this.labelCode = new DevExpress.XtraEditors.LabelControl( );
			this.labelName = new DevExpress.XtraEditors.LabelControl( );
			this.label3 = new DevExpress.XtraEditors.LabelControl( );
			this.textEditCode = Helper4Present4FAM.AddRow( this, 2, "账户编码", new DXTextEdit4Code( ), this.labelCode );
			this.textEdit1 = Helper4Present4FAM.AddRow( this, 3, "账户名称", new DXTextEdit( ), this.labelName );
			this.textEdit2 = Helper4Present4FAM.AddRow( this, 4, "开户行及账号", new DXTextEdit( ), this.label3 );
			this.HeaderText = "现金银行账户";
			this.Text = "现金银行账户";
		}

		/// <summary>保存账户（现金、银行科目的明细科目，借方余额）</summary>
		public override void OnCommit( ) {
			string vItemCode = itemCode ?? ( textEditCode.Text.StartsWith( Helper4Present4FAM.BankAccountCode ) ? Helper4Present4FAM.BankAccountCode : Helper4Present4FAM.CashAccountCode );
			string vError = FormAccountEditor.CheckAccount( textEditCode.Text.Trim( ), textEdit1.Text.Trim( ), vItemCode, mAccount == null );
			if ( vError != null ) {
				MessageBox.Show( this, vError, this.Text );
				return;
			}
			Account vAccount = mAccount ?? new Account( );
			vAccount.Code = textEditCode.Text.Trim( );
			vAccount.Name = textEdit1.Text.Trim( );
			vAccount.Description = textEdit2.Text;
			vAccount.IsDetail = true;
			vAccount.BalanceIsDebit = 1;
			Result vResult = Majordomo.CurRemoteProxy.OnCommitSave( vAccount, mAccount == null );
			if ( !vResult.Succeed ) {
				MessageBox.Show( this, vResult.ErrorExplanation, this.Text );
				return;
			}
			EMSBuffers.FAM.Accounts.Clear( );
			this.Close( );
		}
	}
}
