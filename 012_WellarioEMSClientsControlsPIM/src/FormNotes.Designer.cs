using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.PIM;

namespace Wellario.EMS.ClientsControls.PIM
{
	public partial class FormNotes : DXFrmTitle, IDXFrmTitle
	{
		private IContainer components = null;

		private DXDgvViewer dgvNotes;

		private DXMemoEdit txtNote;

		private Label label2;

		private Label label3;

		private Label label4;

		private Label label5;

		private Label label6;

		private Label label1;

		private ContextMenuStrip cmsNote;

		private ToolStripMenuItem AddMenuItem;

		private ToolStripMenuItem UpdateMenuItem;

		private ToolStripSeparator DeleteMenu;

		private ToolStripMenuItem IExitMenuItem;

		private CheckEdit ckbIsInnerCompanyNotes;

		private DXButton btnNewUpdateNote;

		private ToolStripMenuItem btnRefreshTableCustomerCareMemory;

		private ToolStripMenuItem btnExportTableDataToFile;

		private ToolStripSeparator toolStripSeparator1;

		private static FormNotes mFormNotes;

		private bool isNew = false;

		private static void mFormNotes_Disposed(object sender, EventArgs e)
		{
			mFormNotes = null;
		}

		public FormNotes()
		{
			InitializeComponent();
		}

		/// <summary>打开便签窗口（只开一个）</summary>
		public static FormNotes Present()
		{
			if (mFormNotes == null)
			{
				mFormNotes = new FormNotes();
				mFormNotes.Disposed += new EventHandler(mFormNotes_Disposed);
			}
			mFormNotes.Show();
			mFormNotes.Activate();
			return mFormNotes;
		}

		void IDXFrmTitle.OnCommit()
		{
			NewNote();
		}

		bool IDXFrmTitle.OnConfirmClose()
		{
			return true;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			RefreshTableValue();
		}

		/// <summary>把输入的内容存为本人的一条便签（勾选“公司内部共享”时共享），再刷新列表</summary>
		private void NewNote()
		{
			if (txtNote.Text.Trim().Length == 0) return;
			Note vNote = new Note();
			vNote.UserCode = Majordomo.CurSession.User.Code;
			vNote.Detail = txtNote.Text;
			vNote.IsShare = ckbIsInnerCompanyNotes.Checked;
			Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vNote, true);
			if (!vResult.Succeed)
			{
				MessageBox.Show(this, vResult.ErrorExplanation, this.Text);
				return;
			}
			txtNote.Text = "";
			RefreshTableValue();
		}

		/// <summary>列出本人的便签；勾选“公司内部共享”时列出共享的便签</summary>
		private void RefreshTableValue()
		{
			System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
			if (ckbIsInnerCompanyNotes.Checked) vConditions.Add("IsShare", true);
			else vConditions.Add("UserCode", Majordomo.CurSession.User.Code);
			Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Note).FullName, "", vConditions, "");
			if (vResult.Succeed) dgvNotes.DataSource = vResult.DataAsDataTable;
		}

		private void ExportTableDataToFile()
		{
			Wellario.EMS.BusiWinForms.Report.FormReport.Present(dgvNotes.CurView, this.Text);
		}

		private void InitializeComponent()
		{
			this.components = new Container();
			this.dgvNotes = new DXDgvViewer();
			this.txtNote = new DXMemoEdit();
			this.label1 = new Label();
			this.label2 = new Label();
			this.label3 = new Label();
			this.label4 = new Label();
			this.label5 = new Label();
			this.label6 = new Label();
			this.ckbIsInnerCompanyNotes = new CheckEdit();
			this.btnNewUpdateNote = new DXButton();
			this.cmsNote = new ContextMenuStrip(this.components);
			this.AddMenuItem = new ToolStripMenuItem("新建(&N)");
			this.UpdateMenuItem = new ToolStripMenuItem("保存(&S)");
			this.DeleteMenu = new ToolStripSeparator();
			this.btnRefreshTableCustomerCareMemory = new ToolStripMenuItem("刷新(&R)");
			this.btnExportTableDataToFile = new ToolStripMenuItem("导出(&E)");
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.IExitMenuItem = new ToolStripMenuItem("关闭(&X)");
			this.SuspendLayout();
			this.label1.Text = "便签内容";
			this.label1.SetBounds(12, 12, 100, 18);
			this.txtNote.SetBounds(12, 32, 460, 80);
			this.ckbIsInnerCompanyNotes.Text = "公司内部共享";
			this.ckbIsInnerCompanyNotes.SetBounds(12, 118, 200, 22);
			this.btnNewUpdateNote.Text = "保存便签";
			this.btnNewUpdateNote.SetBounds(372, 116, 100, 26);
			this.dgvNotes.SetBounds(12, 150, 460, 260);
			this.dgvNotes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dgvNotes.KeyColumnName = "Id";
			this.cmsNote.Items.AddRange(new ToolStripItem[] { this.AddMenuItem, this.UpdateMenuItem, this.DeleteMenu, this.btnRefreshTableCustomerCareMemory, this.btnExportTableDataToFile, this.toolStripSeparator1, this.IExitMenuItem });
			this.dgvNotes.ContextMenuStrip = this.cmsNote;
			this.btnNewUpdateNote.Click += new EventHandler(this.lblSave_Click);
			this.UpdateMenuItem.Click += new EventHandler(this.lblSave_Click);
			this.AddMenuItem.Click += new EventHandler(this.lblCancel_Click);
			this.btnRefreshTableCustomerCareMemory.Click += new EventHandler(this.btnRefreshTableCustomerCareMemory_Click);
			this.btnExportTableDataToFile.Click += new EventHandler(this.btnExportDataTableToFile_Click);
			this.ckbIsInnerCompanyNotes.CheckedChanged += new EventHandler(this.btnRefreshTableCustomerCareMemory_Click_1);
			this.IExitMenuItem.Click += delegate { this.Close(); };
			this.Controls.AddRange(new Control[] { this.label1, this.txtNote, this.ckbIsInnerCompanyNotes, this.btnNewUpdateNote, this.dgvNotes });
			this.ClientSize = new System.Drawing.Size(484, 422);
			this.Name = "FormNotes";
			this.Text = "便签";
			this.ResumeLayout(false);
		}

		private void lblCancel_Click(object sender, EventArgs e)
		{
		}

		private void lblSave_Click(object sender, EventArgs e)
		{
			NewNote();
		}

		private void btnExportTable_Click(object sender, EventArgs e)
		{
			ExportTableDataToFile();
		}

		private void btnRefreshTableCustomerCareMemory_Click(object sender, EventArgs e)
		{
			RefreshTableValue();
		}

		private void btnRefreshTableCustomerCareMemory_Click_1(object sender, EventArgs e)
		{
			RefreshTableValue();
		}

		private void btnExportDataTableToFile_Click(object sender, EventArgs e)
		{
			ExportTableDataToFile();
		}

		static FormNotes()
		{
			HappyToLogMsg.Startup();
		}
	}
}
