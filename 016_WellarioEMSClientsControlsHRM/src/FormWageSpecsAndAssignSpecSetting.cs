using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors;
using Dalsalia.Common.Interoperation;
using Dalsalia.Data.Models;
using System.CodeDom.Compiler;
using System.Diagnostics;
using Wellario.Common.WinForms4DXperience;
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

		/// <summary>
		/// 各页所配置的工资项目：基本、岗位、工龄、补助津贴、考勤、奖励、惩罚
		/// </summary>
		private static readonly Type[] SpecTypes = { typeof(Wellario.EMS.Models.HRM.Wage4BaseSpec), typeof(Wellario.EMS.Models.HRM.Wage4PostSpec), typeof(Wellario.EMS.Models.HRM.Wage4SenioritySpec), typeof(Wellario.EMS.Models.HRM.Wage4SubSidySpec), typeof(Wellario.EMS.Models.HRM.Wage4AttendenceSpec), typeof(Wellario.EMS.Models.HRM.Wage4RewardSpec), typeof(Wellario.EMS.Models.HRM.Wage4PunishSpec) };

		private DXDgvEditor[] Editors
		{
			get { return new DXDgvEditor[] { gridEditor1, gridEditor2, gridEditor3, gridEditor4, gridEditor5, gridEditor6, gridEditor7 }; }
		}

		public FormWageSpecs()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 设计器支持所需的方法
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage5 = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage6 = new DevExpress.XtraTab.XtraTabPage();
			this.tabPage7 = new DevExpress.XtraTab.XtraTabPage();
			this.gridEditor1 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
			this.gridEditor2 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
			this.gridEditor3 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
			this.gridEditor4 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
			this.gridEditor5 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
			this.gridEditor6 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
			this.gridEditor7 = new Wellario.Common.WinForms4DXperience.DXDgvEditor();
			this.treeView = new System.Windows.Forms.TreeView();
			this.checkedListBox = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.tabControl.SuspendLayout();
			this.SuspendLayout();
			this.tabPage1.Text = "基本工资";
			this.tabPage2.Text = "岗位工资";
			this.tabPage3.Text = "工龄工资";
			this.tabPage4.Text = "补助津贴";
			this.tabPage5.Text = "考勤";
			this.tabPage6.Text = "奖励";
			this.tabPage7.Text = "惩罚";
			Wellario.Common.WinForms4DXperience.DXDgvEditor[] editors = { this.gridEditor1, this.gridEditor2, this.gridEditor3, this.gridEditor4, this.gridEditor5, this.gridEditor6, this.gridEditor7 };
			DevExpress.XtraTab.XtraTabPage[] pages = { this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7 };
			for (int i = 0; i < editors.Length; i++)
			{
				editors[i].Dock = System.Windows.Forms.DockStyle.Fill;
				editors[i].Name = "gridEditor" + (i + 1);
				editors[i].NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
				editors[i].OnCellValueChanged += this.OnControlEvent;
				pages[i].Controls.Add(editors[i]);
				this.tabControl.TabPages.Add(pages[i]);
			}
			// 
			// 岗位补助津贴：左为岗位等级，右为其补助津贴
			// 
			this.treeView.Dock = System.Windows.Forms.DockStyle.Left;
			this.treeView.HideSelection = false;
			this.treeView.Width = 160;
			this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnControlEvent);
			this.checkedListBox.CheckOnClick = true;
			this.checkedListBox.Dock = System.Windows.Forms.DockStyle.Right;
			this.checkedListBox.Width = 160;
			this.checkedListBox.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnControlEvent);
			this.tabPage2.Controls.Add(this.treeView);
			this.tabPage2.Controls.Add(this.checkedListBox);
			this.tabControl.Location = new System.Drawing.Point(8, 44);
			this.tabControl.Size = new System.Drawing.Size(784, 300);
			this.tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.ClientSize = new System.Drawing.Size(800, 400);
			this.Controls.Add(this.tabControl);
			this.HeaderText = "工资项目配置";
			this.Name = "FormWageSpecs";
			this.Text = "工资项目配置";
			this.tabControl.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 显示后装载各项配置，岗位等级列入树，补助津贴列入勾选表
		/// </summary>
		protected override void OnPrepareAfterShown()
		{
			base.OnPrepareAfterShown();
			isLoading = true;
			for (int i = 0; i < SpecTypes.Length; i++)
				Editors[i].DataSourceAsDataTable = LoadTable(SpecTypes[i]);
			secondTable = LoadTable(typeof(Wellario.EMS.Models.HRM.Wage4SubSidyAndPostClassStyle));
			treeView.Nodes.Clear();
			foreach (DataRow row in gridEditor2.DataSourceAsDataTable.Rows)
				treeView.Nodes.Add(row["PostClassStyleCode"].ToString());
			checkedListBox.Items.Clear();
			foreach (DataRow row in gridEditor4.DataSourceAsDataTable.Rows)
				checkedListBox.Items.Add(row["Code"].ToString());
			isLoading = false;
			isChanged = false;
		}

		private static DataTable LoadTable(Type specType)
		{
			return Majordomo.CurRemoteProxy.OnViewAsDataTable(specType.FullName, specType.Name, null, null).DataAsDataTable;
		}

		/// <summary>
		/// 提交：各页新增、修改、删除的行及岗位补助津贴逐一保存
		/// </summary>
		void IDXFrmTitle.OnCommit()
		{
			for (int i = 0; i < SpecTypes.Length; i++)
				if (!SaveTable(SpecTypes[i], Editors[i].DataSourceAsDataTable)) return;
			if (!SaveTable(typeof(Wellario.EMS.Models.HRM.Wage4SubSidyAndPostClassStyle), secondTable)) return;
			isChanged = false;
			DialogResult = DialogResult.OK;
		}

		private bool SaveTable(Type specType, DataTable table)
		{
			foreach (DataRow row in table.Select())
				if (row.RowState == DataRowState.Added && Array.TrueForAll(row.ItemArray, value => value == DBNull.Value))
					table.Rows.Remove(row);
			foreach (DataRow row in table.Rows)
			{
				Result result = Results.Succeed;
				if (row.RowState == DataRowState.Deleted)
					result = Majordomo.CurRemoteProxy.OnCommitDelete(specType.FullName, "Id", new Guid(row["Id", DataRowVersion.Original].ToString()));
				else if (row.RowState != DataRowState.Unchanged)
				{
					foreach (DataColumn column in table.Columns)
						if (row.IsNull(column))
							row[column] = column.ColumnName == "Id" ? Guid.NewGuid().ToString() : column.DataType == typeof(string) ? "" : Activator.CreateInstance(column.DataType);
					Model model = (Model)specType.GetMethod("AE_GetModelInstance", new Type[] { typeof(DataRow) }).Invoke(null, new object[] { row });
					model.IsNew = row.RowState == DataRowState.Added;
					result = Majordomo.CurRemoteProxy.OnCommitSave(model, model.IsNew);
				}
				if (!result.Succeed)
				{
					MessageBox.Show(this, result.ErrorExplanation, "保存失败");
					return false;
				}
			}
			table.AcceptChanges();
			return true;
		}

		/// <summary>
		/// 选中岗位等级时勾选其补助津贴；勾选改变时增删岗位补助津贴；其他编辑标记为已修改
		/// </summary>
		private void OnControlEvent(object sender, EventArgs e)
		{
			if (isLoading) return;
			TreeNode node = treeView.SelectedNode;
			if (sender == treeView)
			{
				isLoading = true;
				for (int i = 0; i < checkedListBox.Items.Count; i++)
					checkedListBox.SetItemChecked(i, node != null && secondTable.Select(string.Format("PostClassStyleCode = '{0}' AND SubSidySpecCode = '{1}'", node.Text.Replace("'", "''"), checkedListBox.Items[i].ToString().Replace("'", "''"))).Length > 0);
				isLoading = false;
				return;
			}
			ItemCheckEventArgs check = e as ItemCheckEventArgs;
			if (check != null)
			{
				if (node == null) { check.NewValue = check.CurrentValue; return; }
				string subSidy = checkedListBox.Items[check.Index].ToString();
				if (check.NewValue == CheckState.Checked)
				{
					DataRow row = secondTable.NewRow();
					row["PostClassStyleCode"] = node.Text;
					row["SubSidySpecCode"] = subSidy;
					row["Copys"] = 1;
					secondTable.Rows.Add(row);
				}
				else
					foreach (DataRow row in secondTable.Select(string.Format("PostClassStyleCode = '{0}' AND SubSidySpecCode = '{1}'", node.Text.Replace("'", "''"), subSidy.Replace("'", "''"))))
						row.Delete();
			}
			isChanged = true;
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
			this.SaveSpec();
		}

		private void OnFirstActionMenuClick(object sender, EventArgs e)
		{
			this.SaveSpec();
		}

		private void OnSecondActionClick(object sender, EventArgs e)
		{
			this.ExitSetting();
		}

		private void OnSecondActionMenuClick(object sender, EventArgs e)
		{
			this.ExitSetting();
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
