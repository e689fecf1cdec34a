using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Dalsalia.UI.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.ClientsControls.SYS;
using Wellario.EMS.Models;
using System.Resources;
using System.Globalization;
#pragma warning disable 1591
namespace Wellario.EMS.ClientsControls.HRM
{
	public class FormWageSpecs : DXFrmTitle, IDXFrmTitle
	{
		private int currentIndex;
		private bool isLoading;
		private ArrayList firstList;
		private ArrayList secondList;
		private ArrayList thirdList;
		private DataTable firstTable;
		private DataTable secondTable;
		private ArrayList firstRemovedList;
		private ArrayList secondRemovedList;
		private ArrayList thirdRemovedList;
		private bool isChanged;
		private global::System.ComponentModel.IContainer components;
		private global::DevExpress.XtraTab.XtraTabControl tabControl;
		private global::DevExpress.XtraTab.XtraTabPage tabPage1;
		private global::DevExpress.XtraTab.XtraTabPage tabPage2;
		private global::DevExpress.XtraTab.XtraTabPage tabPage3;
		private global::DevExpress.XtraTab.XtraTabPage tabPage4;
		private global::DevExpress.XtraTab.XtraTabPage tabPage5;
		private global::DevExpress.XtraTab.XtraTabPage tabPage6;
		private DXDgvEditor gridEditor1;
		private DXDgvEditor gridEditor2;
		private DXDgvEditor gridEditor3;
		private DXDgvEditor gridEditor4;
		private DXDgvEditor gridEditor5;
		private global::System.Windows.Forms.TreeView treeView;
		private global::DevExpress.XtraEditors.CheckedListBoxControl checkedListBox;
		private DXDgvEditor gridEditor6;
		private global::DevExpress.XtraTab.XtraTabPage tabPage7;
		private DXDgvEditor gridEditor7;

		protected override void OnPrepareAfterShown()
		{
			base.OnPrepareAfterShown();
		}

		void IDXFrmTitle.OnCommit()
		{
		}

		private void OnControlEvent(object sender, EventArgs e)
		{
		}
	}
}
namespace Wellario.EMS.ClientsControls.PPM
{

	public partial class FormAssignSpecSetting : DXFrmTitle, IDXFrmTitle
	{
		private global::System.ComponentModel.IContainer components;
		private DXTextEdit4Int intEdit;
		private LabelControl label1;
		private DXButton button1;
		private DXTextEdit textEdit1;
		private ListBox listBox;
		private LabelControl label2;
		private DXTextEdit textEdit2;
		private ContextMenuStrip contextMenu1;
		private ToolStripMenuItem menuItem1;
		private ToolStripSeparator menuSeparator;
		private ToolStripMenuItem menuItem2;
		private LabelControl label3;
		private DXTextEdit4Figure figureEdit;
		private LabelControl label4;
		private CheckedListBox checkedListBox;
		private LabelControl label5;
		private ContextMenuStrip contextMenu2;
		private ToolStripMenuItem menuItem3;
		private ToolStripMenuItem menuItem4;
		private ToolStripMenuItem menuItem5;
		private GroupControl groupControl1;
		private GroupControl groupControl2;
		private DXButton button2;
		private static FormAssignSpecSetting mF;
		private bool isChanged;

		private static void mF_Disposed(object sender, EventArgs e)
		{
			FormAssignSpecSetting.mF = null;
		}

		private void OnFirstActionClick(object sender, EventArgs e)
		{
			this.OO01();
		}

		private void OnFirstActionMenuClick(object sender, EventArgs e)
		{
			this.OO01();
		}

		private void OnSecondActionClick(object sender, EventArgs e)
		{
			this.OO1ll00();
		}

		private void OnSecondActionMenuClick(object sender, EventArgs e)
		{
			this.OO1ll00();
		}
	}
}
namespace Wellario.EMS.ClientsControls.SYS
{
	[DebuggerNonUserCode]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class Imgs4CMS
	{
		private static ResourceManager resourceMan;
		private static CultureInfo resourceCulture;
		internal Imgs4CMS()
		{
		}

		internal static CultureInfo Culture
		{
			get
			{
				return resourceCulture;
			}
			set
			{
				resourceCulture = value;
			}
		}
	}
}
#pragma warning restore 1591
