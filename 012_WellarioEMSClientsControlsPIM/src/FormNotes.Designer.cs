using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dalsalia.UI.WinForms4DXperience;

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
