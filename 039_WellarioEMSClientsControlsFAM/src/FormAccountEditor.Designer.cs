namespace Wellario.EMS.ClientsControls.FAM {
	using System;
	using System.Windows.Forms;
	using Dalsalia.Common.Interoperation;
	using Wellario.Common.WinForms4DXperience;
	using Wellario.EMS.ClientsCore;
	using Wellario.EMS.Models.FAM;

	partial class FormAccountEditor {
		/// <summary>新增科目时的上级科目编码（根科目为空）</summary>
		string parentCode = "";

		/// <summary>
		/// 打开科目编辑窗体：account为null时在parentCode下新增科目，否则修改该科目
		/// </summary>
		internal static FormAccountEditor ShowEditor( Account account, string parentCode ) {
			FormAccountEditor vEditor = new FormAccountEditor( );
			vEditor.editMode = account == null ? EditMode.Insert : EditMode.Update;
			vEditor.parentCode = parentCode ?? "";
			vEditor.account = account;
			if ( account == null ) {
				Account vParent = Helper4Present4FAM.FindAccount( parentCode );
				vEditor.account = new Account( );
				vEditor.account.Code = vEditor.parentCode;
				vEditor.account.IsDetail = true;
				vEditor.account.BalanceIsDebit = vParent == null ? 1 : vParent.BalanceIsDebit;
			}
			vEditor.textEditCode.Text = vEditor.account.Code;
			vEditor.textEditCode.ReadOnly = account != null;
			vEditor.textEdit1.Text = vEditor.account.Name;
			vEditor.textEdit2.Text = vEditor.account.Description;
			vEditor.radioGroup.SelectedIndex = vEditor.account.BalanceIsDebit == 1 ? 0 : 1;
			vEditor.checkEdit.Checked = vEditor.account.IsDetail;
			vEditor.isChanged = false;
			vEditor.Show( );
			return vEditor;
		}

		public FormAccountEditor( ) {
			InitializeComponent( );
		}

		private void InitializeComponent( ) {
			this.components = new System.ComponentModel.Container( );
			this.label1 = new DevExpress.XtraEditors.LabelControl( );
			this.label2 = new DevExpress.XtraEditors.LabelControl( );
			this.label3 = new DevExpress.XtraEditors.LabelControl( );
			this.label4 = new DevExpress.XtraEditors.LabelControl( );
			this.textEditCode = new DXTextEdit4Code( );
			this.textEdit1 = new DXTextEdit( );
			this.textEdit2 = new DXTextEdit( );
			this.checkEdit = new DevExpress.XtraEditors.CheckEdit( );
			this.radioGroup = new DevExpress.XtraEditors.RadioGroup( );
			this.radioGroup.Properties.Items.Add( new DevExpress.XtraEditors.Controls.RadioGroupItem( 1, "借" ) );
			this.radioGroup.Properties.Items.Add( new DevExpress.XtraEditors.Controls.RadioGroupItem( 0, "贷" ) );
			this.radioGroup.Size = new System.Drawing.Size( 240, 26 );
			this.checkEdit.Text = "明细科目";
			Helper4Present4FAM.AddRow( this, 2, "科目编码", this.textEditCode, this.label1 );
			Helper4Present4FAM.AddRow( this, 3, "科目名称", this.textEdit1, this.label2 );
			Helper4Present4FAM.AddRow( this, 4, "说明", this.textEdit2, this.label3 );
			Helper4Present4FAM.AddRow( this, 5, "余额方向", this.radioGroup, this.label4 );
			Helper4Present4FAM.AddRow( this, 6, "", this.checkEdit );
			this.textEditCode.Enter += new EventHandler( this.TextEdit_Enter );
			this.textEdit1.TextChanged += new EventHandler( this.TextEdit1_TextChanged );
			this.textEdit2.Enter += new EventHandler( this.TextEdit_Enter );
			this.checkEdit.CheckedChanged += new EventHandler( this.CheckEdit_CheckedChanged );
			this.radioGroup.SelectedIndexChanged += new EventHandler( this.RadioGroup_SelectedIndexChanged );
			this.HeaderText = "会计科目";
			this.Text = "会计科目";
		}

		/// <summary>
		/// 科目的检查：编码和名称必填；新科目的编码须以上级科目编码开头且更长，且不能与已有科目重复；返回错误说明，通过时为null
		/// </summary>
		internal static string CheckAccount( string code, string name, string parentCode, bool isNew ) {
			if ( code.Length == 0 || name.Length == 0 ) return "请输入科目编码和名称";
			if ( !isNew ) return null;
			if ( !code.StartsWith( parentCode ) || code.Length <= parentCode.Length ) return "下级科目的编码须以上级科目编码 " + parentCode + " 开头";
			return Helper4Present4FAM.FindAccount( code ) == null ? null : "科目编码已存在: " + code;
		}

		/// <summary>
		/// 保存科目，通知科目的新增或修改，然后关闭
		/// </summary>
		public override void OnCommit( ) {
			bool vIsNew = editMode == EditMode.Insert;
			string vError = CheckAccount( textEditCode.Text.Trim( ), textEdit1.Text.Trim( ), parentCode, vIsNew );
			if ( vError != null ) {
				MessageBox.Show( this, vError, this.Text );
				return;
			}
			account.Code = textEditCode.Text.Trim( );
			account.Name = textEdit1.Text.Trim( );
			account.Description = textEdit2.Text;
			account.BalanceIsDebit = radioGroup.SelectedIndex == 0 ? 1 : 0;
			account.IsDetail = checkEdit.Checked;
			Result vResult = Majordomo.CurRemoteProxy.OnCommitSave( account, vIsNew );
			if ( !vResult.Succeed ) {
				MessageBox.Show( this, vResult.ErrorExplanation, this.Text );
				return;
			}
			EMSBuffers.FAM.Accounts.Clear( );
			isChanged = false;
			if ( vIsNew ) {
				if ( OnAccountInserted != null ) OnAccountInserted( this, new AccountInsertedEventArgs( account, parentCode ) );
			}
			else if ( OnAccountUpdated != null ) OnAccountUpdated( this, new AccountUpdatedEventArgs( account ) );
			this.Close( );
		}
	}
}
