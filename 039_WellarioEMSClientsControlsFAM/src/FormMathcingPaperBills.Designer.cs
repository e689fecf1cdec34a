namespace Wellario.EMS.ClientsControls.FAM {
	using System;
	using System.Data;
	using System.Windows.Forms;
	using Dalsalia.Common.Interoperation;
	using Wellario.EMS.ClientsCore;
	using Wellario.EMS.Models;

	partial class FormMathcingPaperBills {
		/// <summary>参与核销配对的单据类型</summary>
		internal static readonly string[] BillTypes = { "FAM.IncomingBill", "FAM.OutgoingBill", "FAM.TransferBill" };

		private DataGridView dgvBills;

		private void InitializeComponent( ) {
			this.components = new System.ComponentModel.Container( );
			this.dgvBills = new DataGridView( );
			this.dgvBills.SetBounds( 12, 48, 576, 296 );
			this.dgvBills.AllowUserToAddRows = false;
			this.dgvBills.Columns.Add( new DataGridViewCheckBoxColumn { Name = "Matched", HeaderText = "配对" } );
			this.dgvBills.Columns.Add( "BillType", "单据类型" );
			this.dgvBills.Columns.Add( "Code", "单号" );
			this.dgvBills.Columns.Add( "BusiDate", "日期" );
			this.dgvBills.Columns.Add( "Amount", "金额" );
			this.Controls.Add( this.dgvBills );
			this.HeaderText = "核销-配对";
			this.Text = "核销-配对";
			this.CommitButtonText = "配对";
			this.Load += new EventHandler( this.RefreshView );
		}

		/// <summary>列出尚未与纸质单据配对的收入、支出、划拨单</summary>
		private void RefreshView( object sender, EventArgs e ) {
			this.dgvBills.Rows.Clear( );
			foreach ( string vType in BillTypes ) {
				System.Collections.Generic.Dictionary<string, object> vInputs = new System.Collections.Generic.Dictionary<string, object>( );
				vInputs["IsMatchedByPaperBill"] = false;
				DataTable vTable = Majordomo.CurRemoteProxy.OnViewAsDataTable( vType, null, vInputs, "BusiDate" ).DataAsDataTable;
				if ( vTable == null ) continue;
				foreach ( DataRow vRow in vTable.Rows )
					this.dgvBills.Rows.Add( false, vType, vRow["Code"], vRow["BusiDate"], vRow["Amount"] );
			}
		}

		/// <summary>把勾选的单据标为已与纸质单据配对</summary>
		private void MatchCheckedBills( ) {
			foreach ( DataGridViewRow vRow in this.dgvBills.Rows ) {
				if ( !true.Equals( vRow.Cells[0].Value ) ) continue;
				string vType = "Wellario.EMS.Models." + vRow.Cells[1].Value;
				Result vResult = Majordomo.CurRemoteProxy.OnLoad( vType, ( string ) vRow.Cells[2].Value );
				Bill vBill = vResult.Data as Bill;
				if ( vBill != null ) {
					vBill.IsMatchedByPaperBill = true;
					vResult = Majordomo.CurRemoteProxy.OnCommitSave( vBill, false );
				}
				if ( !vResult.Succeed ) MessageBox.Show( this, vResult.ErrorExplanation, this.Text );
			}
			RefreshView( null, null );
		}
	}
}
