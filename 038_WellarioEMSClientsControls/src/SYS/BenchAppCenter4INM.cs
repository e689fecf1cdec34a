/*
 * Inventory app-center bench that lists stock bills and their lines from one remote view. OnQuery
 * packs the condition controls into a parameter dictionary, calls the INM_AppCenterBills view,
 * keeps the whole result in the details field and shows distinct bill headers in the upper grid.
 * dgvApps_SelectedKeyValueChanged then narrows the lower grid to the selected bill's lines. When
 * the bench is shown, conditions are reset and a query runs; most filter events go through
 * QueryAutoImmediately, while the clear actions only reset conditions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models;
using Wellario.EMS.BusiWinForms;

namespace Wellario.EMS.ClientsControls.SYS
{
	public class BenchAppCenter4INM : BenchQuery, IBenchQuery, IBench
	{
		private IContainer components = null;
		private TableLayoutPanel tlpMain;
		private TableLayoutPanel tlpCondition;
		private SplitContainerControl splitMain;
		private SplitContainerControl splitApps;
		private DevExpress.XtraNavBar.NavBarControl nvbMain;
		private DevExpress.XtraNavBar.NavBarItem navBarItem1;
		private DevExpress.XtraNavBar.NavBarItem navBarItem2;
		private DevExpress.XtraNavBar.NavBarItem navBarItem3;
		private DevExpress.XtraNavBar.NavBarItem navBarItem4;
		private DXDgvViewer dgvApps;
		private DXDgvViewer dgvAppDetails;
		private DevExpress.XtraNavBar.NavBarGroup nbgQuery;
		private DevExpress.XtraNavBar.NavBarGroup nbgCondition;
		private DevExpress.XtraNavBar.NavBarGroup nbgOther;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcQuery;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcCondition;
		private PnlDateTimeScope pnlDateTimeScope;
		private ButQueryClear btnQueryClear;
		private CheckEdit chkNowUse;
		private CheckEdit chkToBePosted;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private CmbUsers cmbUsers1;
		private CmbUsers cmbUsers2;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcStoreHouses;
		private LstMaterialStoreHouses lstStoreHouses;
		private DevExpress.XtraNavBar.NavBarControl nvbDetail;
		private DevExpress.XtraNavBar.NavBarGroup nbgStoreHouses;
		private DevExpress.XtraNavBar.NavBarGroup nbgApps;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcApps;
		private DevExpress.XtraNavBar.NavBarGroup nbgAppTypes;
		private CkbStrings ckbAppTypes;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcAppTypes;
		private CkbBilayers ckbCategories;
		private DevExpress.XtraNavBar.NavBarGroup nbgCategories;
		private SplitContainerControl splitDetail;
		private DevExpress.XtraEditors.GroupControl grpDetail;
		private System.Windows.Forms.ContextMenuStrip cmsApps;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ContextMenuStrip cmsDetails;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
		private DevExpress.XtraNavBar.NavBarGroupControlContainer ngcOther;
		private DevExpress.XtraNavBar.NavBarGroup nbgOtherCondition;
		private DXTextEdit4Code txtCode;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DXTextEdit dxTextEdit1;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DXTextEdit dxTextEdit2;
		private DXTextEdit dxTextEdit3;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator3;
		/// <summary>
		/// Full result of the last successful query, shared by OnQuery and the selection handler;
		/// it stays null until then, which the handler checks for.
		/// </summary>
		private DataTable details;
		public BenchAppCenter4INM()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 布局: 左为查询条件导航, 右上为单据, 右下为明细与仓库/类别导航
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tlpMain = new TableLayoutPanel();
			this.tlpCondition = new TableLayoutPanel();
			this.splitMain = new SplitContainerControl();
			this.splitApps = new SplitContainerControl();
			this.splitDetail = new SplitContainerControl();
			this.nvbMain = new DevExpress.XtraNavBar.NavBarControl();
			this.nvbDetail = new DevExpress.XtraNavBar.NavBarControl();
			this.navBarItem1 = new DevExpress.XtraNavBar.NavBarItem("刷新");
			this.navBarItem2 = new DevExpress.XtraNavBar.NavBarItem("查询");
			this.navBarItem3 = new DevExpress.XtraNavBar.NavBarItem("设置");
			this.navBarItem4 = new DevExpress.XtraNavBar.NavBarItem("清除条件");
			this.nbgQuery = new DevExpress.XtraNavBar.NavBarGroup("查询");
			this.nbgCondition = new DevExpress.XtraNavBar.NavBarGroup("条件");
			this.nbgOther = new DevExpress.XtraNavBar.NavBarGroup("其他");
			this.nbgOtherCondition = new DevExpress.XtraNavBar.NavBarGroup("其他条件");
			this.nbgStoreHouses = new DevExpress.XtraNavBar.NavBarGroup("仓库");
			this.nbgApps = new DevExpress.XtraNavBar.NavBarGroup("单据");
			this.nbgAppTypes = new DevExpress.XtraNavBar.NavBarGroup("单据类型");
			this.nbgCategories = new DevExpress.XtraNavBar.NavBarGroup("物料类别");
			this.ngcQuery = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.ngcCondition = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.ngcOther = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.ngcStoreHouses = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.ngcApps = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.ngcAppTypes = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
			this.pnlDateTimeScope = new PnlDateTimeScope();
			this.btnQueryClear = new ButQueryClear();
			this.chkNowUse = new CheckEdit();
			this.chkToBePosted = new CheckEdit();
			this.cmbUsers1 = new CmbUsers();
			this.cmbUsers2 = new CmbUsers();
			this.lstStoreHouses = new LstMaterialStoreHouses();
			this.ckbAppTypes = new CkbStrings();
			this.ckbCategories = new CkbBilayers();
			this.txtCode = new DXTextEdit4Code();
			this.dxTextEdit1 = new DXTextEdit();
			this.dxTextEdit2 = new DXTextEdit();
			this.dxTextEdit3 = new DXTextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.dgvApps = new DXDgvViewer();
			this.dgvAppDetails = new DXDgvViewer();
			this.grpDetail = new DevExpress.XtraEditors.GroupControl();
			this.cmsApps = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.cmsDetails = new ContextMenuStrip(this.components);
			this.toolStripMenuItem1 = new ToolStripMenuItem();
			this.toolStripMenuItem2 = new ToolStripMenuItem();
			this.toolStripMenuItem3 = new ToolStripMenuItem();
			this.toolStripMenuItem4 = new ToolStripMenuItem();
			this.toolStripMenuItem5 = new ToolStripMenuItem();
			this.toolStripMenuItem6 = new ToolStripMenuItem();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.SuspendLayout();
			// 
			// ngcQuery: 日期范围与查询/清除
			// 
			this.pnlDateTimeScope.Dock = DockStyle.Top;
			this.pnlDateTimeScope.OnScopeSelected += new EventHandler(this.dtpCreateDateTime_DateChanged);
			this.btnQueryClear.Dock = DockStyle.Bottom;
			this.btnQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.lnkAppsReNew_Click);
			this.btnQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.btnClearPublicity_Click);
			this.ngcQuery.Controls.Add(this.pnlDateTimeScope);
			this.ngcQuery.Controls.Add(this.btnQueryClear);
			this.nbgQuery.ControlContainer = this.ngcQuery;
			this.nbgQuery.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.nbgQuery.GroupClientHeight = 120;
			// 
			// ngcCondition: 在用/待过账, 经办人, 负责人
			// 
			this.chkNowUse.Text = "在用";
			this.chkNowUse.Location = new System.Drawing.Point(4, 4);
			this.chkNowUse.CheckedChanged += new EventHandler(this.chkNowUse_OnCheckedChanged);
			this.chkToBePosted.Text = "待过账";
			this.chkToBePosted.Location = new System.Drawing.Point(110, 4);
			this.chkToBePosted.CheckedChanged += new EventHandler(this.chkToBePosted_OnCheckedChanged);
			this.labelControl1.Text = "经办人";
			this.labelControl1.Location = new System.Drawing.Point(4, 34);
			this.cmbUsers1.Location = new System.Drawing.Point(60, 30);
			this.cmbUsers1.OnSelectedItemChanged += new EventHandler(this.FrmAssertAppCenter_CtrlKeyDowned);
			this.labelControl2.Text = "审核人";
			this.labelControl2.Location = new System.Drawing.Point(4, 64);
			this.cmbUsers2.Location = new System.Drawing.Point(60, 60);
			this.cmbUsers2.OnSelectedItemChanged += new EventHandler(this.FrmAssertAppCenter_CtrlKeyDowned);
			this.labelControl3.Location = new System.Drawing.Point(4, 94);
			this.ngcCondition.Controls.AddRange(new Control[] { this.chkNowUse, this.chkToBePosted, this.labelControl1, this.cmbUsers1, this.labelControl2, this.cmbUsers2, this.labelControl3 });
			this.nbgCondition.ControlContainer = this.ngcCondition;
			this.nbgCondition.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			// 
			// ngcOther: 编号, 名称, 规格, 备注
			// 
			this.labelControl4.Text = "编号";
			this.labelControl4.Location = new System.Drawing.Point(4, 8);
			this.txtCode.Location = new System.Drawing.Point(60, 4);
			this.labelControl5.Text = "名称";
			this.labelControl5.Location = new System.Drawing.Point(4, 38);
			this.dxTextEdit1.Location = new System.Drawing.Point(60, 34);
			this.labelControl6.Text = "规格";
			this.labelControl6.Location = new System.Drawing.Point(4, 68);
			this.dxTextEdit2.Location = new System.Drawing.Point(60, 64);
			this.labelControl7.Text = "备注";
			this.labelControl7.Location = new System.Drawing.Point(4, 98);
			this.dxTextEdit3.Location = new System.Drawing.Point(60, 94);
			this.labelControl8.Location = new System.Drawing.Point(4, 124);
			this.labelControl9.Location = new System.Drawing.Point(4, 140);
			this.labelControl10.Location = new System.Drawing.Point(4, 156);
			this.ngcOther.Controls.AddRange(new Control[] { this.labelControl4, this.txtCode, this.labelControl5, this.dxTextEdit1, this.labelControl6, this.dxTextEdit2, this.labelControl7, this.dxTextEdit3, this.labelControl8, this.labelControl9, this.labelControl10 });
			this.nbgOtherCondition.ControlContainer = this.ngcOther;
			this.nbgOtherCondition.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.nbgOtherCondition.GroupClientHeight = 130;
			this.navBarItem1.LinkClicked += delegate { this.lnkAppsReNew_Click(this, EventArgs.Empty); };
			this.navBarItem2.LinkClicked += delegate { this.lnkQuery_MouseOver(this, EventArgs.Empty); };
			this.navBarItem3.LinkClicked += delegate { this.lnkCfg_MouseOver(this, EventArgs.Empty); };
			this.navBarItem4.LinkClicked += delegate { this.btnClearPublicity_Click(this, EventArgs.Empty); };
			this.nbgOther.ItemLinks.Add(this.navBarItem1);
			this.nbgOther.ItemLinks.Add(this.navBarItem2);
			this.nbgOther.ItemLinks.Add(this.navBarItem3);
			this.nbgOther.ItemLinks.Add(this.navBarItem4);
			foreach (DevExpress.XtraNavBar.NavBarGroup oGroup in new DevExpress.XtraNavBar.NavBarGroup[] { this.nbgQuery, this.nbgCondition, this.nbgOtherCondition, this.nbgOther })
				oGroup.Expanded = true;
			this.nvbMain.Dock = DockStyle.Fill;
			this.nvbMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.nbgQuery, this.nbgCondition, this.nbgOtherCondition, this.nbgOther });
			// 
			// nvbDetail: 仓库, 单据类型, 物料类别
			// 
			this.lstStoreHouses.Dock = DockStyle.Fill;
			this.lstStoreHouses.OnSelectedChanged += new EventHandler<EventArgs>(this.radStoreHouseScope_CheckedChanged);
			this.ngcStoreHouses.Controls.Add(this.lstStoreHouses);
			this.nbgStoreHouses.ControlContainer = this.ngcStoreHouses;
			this.nbgStoreHouses.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.ckbAppTypes.Dock = DockStyle.Fill;
			this.ckbAppTypes.Items.AddRange(new object[] { "入库单", "出库单", "退货单", "调拨单", "领用单", "盘点单", "组装拆卸单", "计划单" });
			this.ckbAppTypes.OnSelectedChanged += new EventHandler<EventArgs>(this.radApps_CheckedChanged);
			this.ngcAppTypes.Controls.Add(this.ckbAppTypes);
			this.nbgAppTypes.ControlContainer = this.ngcAppTypes;
			this.nbgAppTypes.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.ckbCategories.Dock = DockStyle.Fill;
			this.ckbCategories.BilayerSpecCode = "MaterialCatalogs";
			this.ckbCategories.OnSelectedChanged += new EventHandler<EventArgs>(this.radAssertApps_CheckedChanged);
			this.ngcApps.Controls.Add(this.ckbCategories);
			this.nbgCategories.ControlContainer = this.ngcApps;
			this.nbgCategories.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
			this.nbgApps.ItemLinks.Add(new DevExpress.XtraNavBar.NavBarItem("单据"));
			this.nbgApps.Visible = false;
			foreach (DevExpress.XtraNavBar.NavBarGroup oGroup in new DevExpress.XtraNavBar.NavBarGroup[] { this.nbgStoreHouses, this.nbgAppTypes, this.nbgCategories })
				oGroup.Expanded = true;
			this.nvbDetail.Dock = DockStyle.Right;
			this.nvbDetail.Width = 180;
			this.nvbDetail.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.nbgStoreHouses, this.nbgAppTypes, this.nbgCategories, this.nbgApps });
			// 
			// cmsApps / cmsDetails
			// 
			this.toolStripMenuItem1.Text = "刷新";
			this.toolStripMenuItem1.Click += new EventHandler(this.lnkAppsReNew_Click);
			this.toolStripMenuItem2.Text = "清除条件";
			this.toolStripMenuItem2.Click += new EventHandler(this.btnClearPublicity_Click);
			this.toolStripMenuItem3.Text = "导出";
			this.toolStripMenuItem4.Text = "全选";
			this.cmsApps.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator1, this.toolStripMenuItem3, this.toolStripMenuItem4 });
			this.toolStripMenuItem5.Text = "导出";
			this.toolStripMenuItem6.Text = "全选";
			this.cmsDetails.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem5, this.toolStripSeparator2, this.toolStripMenuItem6, this.toolStripSeparator3 });
			// 
			// 单据在上, 明细在下
			// 
			this.dgvApps.Dock = DockStyle.Fill;
			this.dgvApps.ContextMenuStrip = this.cmsApps;
			this.dgvApps.OnSelectedKeyValueChanged += new EventHandler(this.dgvApps_SelectedKeyValueChanged);
			this.dgvAppDetails.Dock = DockStyle.Fill;
			this.dgvAppDetails.ContextMenuStrip = this.cmsDetails;
			this.grpDetail.Dock = DockStyle.Fill;
			this.grpDetail.Text = "明细";
			this.grpDetail.Controls.Add(this.dgvAppDetails);
			this.splitDetail.Dock = DockStyle.Fill;
			this.splitDetail.Panel1.Controls.Add(this.grpDetail);
			this.splitDetail.Panel2Collapsed = true;
			this.splitApps.Dock = DockStyle.Fill;
			this.splitApps.Horizontal = false;
			this.splitApps.SplitterPosition = 300;
			this.splitApps.Panel1.Controls.Add(this.dgvApps);
			this.splitApps.Panel2.Controls.Add(this.splitDetail);
			this.splitApps.Panel2.Controls.Add(this.nvbDetail);
			this.splitMain.Dock = DockStyle.Fill;
			this.splitMain.SplitterPosition = 220;
			this.splitMain.Panel1.Controls.Add(this.nvbMain);
			this.splitMain.Panel2.Controls.Add(this.splitApps);
			// 
			// BenchAppCenter4INM
			// 
			this.Controls.Add(this.splitMain);
			this.Name = "BenchAppCenter4INM";
			this.Size = new System.Drawing.Size(900, 600);
			this.Title = "库存中心";
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 按条件（日期、单据类型、仓库、经办人与审核人、在用即已审核/待过账即未审核、编号、名称、规格、备注、物料类别）
		/// 列出库存单据的明细行（INM_AppCenterBills.sql）：上为各单据，下为所选单据的明细
		/// </summary>
		public override Dalsalia.Common.Interoperation.Result OnQuery()
		{
			// Every key is always set, with empty strings in place of null codes, so the view
			// receives the full parameter set.
			Dictionary<string, object> vInputs = new Dictionary<string, object>();
			vInputs["StartTime"] = this.pnlDateTimeScope.Start;
			vInputs["EndTime"] = this.pnlDateTimeScope.End;
			// Checked bill types are joined with commas, so 入库单 and 出库单 become "入库单,出库单"; with
			// nothing checked the value is an empty string.
			vInputs["Kinds"] = string.Join(",", this.ckbAppTypes.CheckedStrings);
			vInputs["StoreHouseCodes"] = this.lstStoreHouses.SelectedMaterialStoreHouseSpecCodes ?? "";
			vInputs["ChargeUserCode"] = this.cmbUsers1.UserCode ?? "";
			vInputs["CheckUserCode"] = this.cmbUsers2.UserCode ?? "";
			// The two status boxes are sent as separate 1/0 flags, so both can be 1 or both 0.
			vInputs["IsChecked"] = this.chkNowUse.Checked ? 1 : 0;
			vInputs["IsNotChecked"] = this.chkToBePosted.Checked ? 1 : 0;
			vInputs["Code"] = this.txtCode.Text.Trim();
			vInputs["MaterialName"] = this.dxTextEdit1.Text.Trim();
			vInputs["Specification"] = this.dxTextEdit2.Text.Trim();
			vInputs["Remark"] = this.dxTextEdit3.Text.Trim();
			vInputs["CatalogCodes"] = this.ckbCategories.CheckedBilayerSubCodeString;
			Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable("Wellario.EMS.Models.INM.InBill", "INM_AppCenterBills", vInputs, null);
			// On failure the result is returned as is, and the grids and details keep the previous
			// data.
			if (!vResult.Succeed) return vResult;
			this.details = vResult.DataAsDataTable;
			// Distinct over the nine header columns, so a bill with several lines shows once; for
			// example, rows A/line1, A/line2 and B/line1 give the headers A and B.
			this.dgvApps.DataSource = new DataView(this.details).ToTable(true, "单据类型", "单号", "业务日期", "仓库", "经手", "审核", "状态", "备注", "连锁门店");
			// Rebuilds the detail grid for the new table right away instead of waiting for a
			// selection event.
			this.dgvApps_SelectedKeyValueChanged(this, EventArgs.Empty);
			return Dalsalia.Common.Interoperation.Results.Succeed;
		}

		public override void OnClearCondition()
		{
			// The date scope returns to the month style, and the following lines empty the
			// checkboxes, user pickers, texts, type list and store-house selection.
			this.pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
			this.chkNowUse.Checked = this.chkToBePosted.Checked = false;
			this.cmbUsers1.EditValue = this.cmbUsers2.EditValue = null;
			this.txtCode.Text = this.dxTextEdit1.Text = this.dxTextEdit2.Text = this.dxTextEdit3.Text = "";
			this.ckbAppTypes.CheckedStrings = new List<string>();
			this.lstStoreHouses.ClearSelected();
		}

		/// <summary>
		/// 明细为所选单据的各行（未选单据时为全部单据的）
		/// </summary>
		private void dgvApps_SelectedKeyValueChanged(object sender, EventArgs e)
		{
			// There is nothing to show before the first successful query.
			if (this.details == null) return;
			// With no row selected the value is null, which Convert.ToString turns into an empty
			// string, so all lines are kept.
			string vCode = Convert.ToString(this.dgvApps.GetSelectedRowCellValue<object>("单号"));
			// Rows without a material number are dropped, leaving only line rows projected onto
			// the eight detail columns.
			DataTable vLines = new DataView(this.details, "物料编号 IS NOT NULL", "", DataViewRowState.CurrentRows).ToTable(false, "单据类型", "单号", "物料编号", "物料名称", "规格", "单位", "数量", "明细备注");
			// With a code selected, rows of other bills are marked deleted; for example, selecting
			// B when A has two lines and B has one marks both A rows.
			if (!string.IsNullOrEmpty(vCode))
				foreach (DataRow vRow in vLines.Select())
					if ((string)vRow["单号"] != vCode) vRow.Delete();
			// Commits the deletions so the removed rows are gone from the table that is bound.
			vLines.AcceptChanges();
			this.dgvAppDetails.DataSource = vLines;
		}

		/// <summary>
		/// Conditions are reset before the first query, so it runs with the default month scope.
		/// </summary>
		void Wellario.EMS.BusiWinForms.Benchs.IBench.OnPrepareDataAfterShown()
		{
			this.ClearCondition();
			this.Query();
		}
		/// <summary>
		/// Both user pickers share this handler, so a change in either one requeries.
		/// </summary>
		private void FrmAssertAppCenter_CtrlKeyDowned(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		/// <summary>
		/// Only resets conditions with no query after it, so the grids keep the last results until
		/// another query runs.
		/// </summary>
		private void btnClearPublicity_Click(object sender, EventArgs e)
		{
			this.ClearCondition();
		}
		private void lnkAppsReNew_Click(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void radStoreHouseScope_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void radApps_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		private void radAssertApps_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void radAssertApp_CheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		private void dtpCreateDateTime_DateChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}

		private void chkNowUse_OnCheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		private void chkToBePosted_OnCheckedChanged(object sender, EventArgs e)
		{
			this.QueryAutoImmediately();
		}
		/// <summary>
		/// The 查询 and 设置 nav items both reach Query directly through this handler and the next one.
		/// </summary>
		private void lnkQuery_MouseOver(object sender, EventArgs e)
		{
			this.Query();
		}

		private void lnkCfg_MouseOver(object sender, EventArgs e)
		{
			this.Query();
		}
	}
}
