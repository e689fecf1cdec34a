/*
 * Runs the customer centre bench. A navigation bar on the left filters customers by group and
 * industry, the customer grid sits at the top, and a detail grid below shows the selected
 * customer's linkmen or job bills. Loading, reloading and a change to either filter list run
 * Query, and OnQuery binds the customer grid and then refreshes the detail. Selecting another
 * customer re-reads the detail rows, and clicking a detail link swaps the model the detail grid
 * queries. detailModelName is the state shared by these steps.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;


using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.Common.WinForms4DXperience;

using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.Models.SYS;
using DevExpress.Utils;
using Dalsalia.Data.Models;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.SYS {
  /// <summary>
  /// 客户应用中心视图
  /// </summary>
  public partial class BenchAppCenter4CRM : BenchQuery {
    /// <summary>
    /// Rebuilt on every OnQuery call; holds the parameters of the most recent customer query.
    /// </summary>
    private IDictionary<string, object> parameters;
    /// <summary>
    /// Set to true by OnAppsLoad before its query runs.
    /// </summary>
    private bool isLoaded;
    private System.ComponentModel.IContainer components;
    private TableLayoutPanel tableLayoutPanel1;
    private TableLayoutPanel tableLayoutPanel2;
    private SplitContainerControl splitContainerControl1;
    private SplitContainerControl splitContainerControl2;
    private NavBarControl navBarControl1;
    private NavBarGroup navBarGroup1;
    private NavBarGroup navBarGroup2;
    private DXDgvViewer dxDgvViewer1;
    private NavBarControl navBarControl2;
    private NavBarGroup navBarGroup3;
    private NavBarGroup navBarGroup4;
    private DXDgvViewer dxDgvViewer2;
    private ContextMenuStrip contextMenuStrip1;
    private ToolStripMenuItem toolStripMenuItem1;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripMenuItem toolStripMenuItem2;
    private ToolStripMenuItem toolStripMenuItem3;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripMenuItem toolStripMenuItem4;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripMenuItem toolStripMenuItem5;
    private GroupControl groupControl1;
    private GroupControl groupControl2;
    private ContextMenuStrip contextMenuStrip2;
    private ToolStripMenuItem toolStripMenuItem6;
    private ToolStripMenuItem toolStripMenuItem7;
    private ToolStripSeparator toolStripSeparator4;
    private ToolStripMenuItem toolStripMenuItem8;
    private ToolStripMenuItem toolStripMenuItem9;
    private ToolStripSeparator toolStripSeparator5;
    private ToolStripMenuItem toolStripMenuItem10;
    private ToolStripMenuItem toolStripMenuItem11;
    private NavBarGroupControlContainer navBarGroupControlContainer1;
    private LstCustomerGroups lstCustomerGroups1;
    private NavBarGroup navBarGroup5;
    private ToolStripMenuItem toolStripMenuItem12;
    private ToolStripMenuItem toolStripMenuItem13;
    private ToolStripSeparator toolStripSeparator6;
    private ToolStripMenuItem toolStripMenuItem14;
    private ToolStripMenuItem toolStripMenuItem15;
    private ToolStripSeparator toolStripSeparator7;
    private NavBarGroupControlContainer navBarGroupControlContainer2;
    private LstEnumItems lstEnumItems1;
    private NavBarGroupControlContainer navBarGroupControlContainer3;
    private ToolStripSeparator toolStripSeparator8;
    private NavBarItem navBarItem1;
    private NavBarItem navBarItem2;
    /// <summary>
    /// 明细所列的模型: 所选客户的联系人或工单
    /// </summary>
    private string detailModelName = typeof(Linkman).FullName;

    public BenchAppCenter4CRM() {
      InitializeComponent();
    }

    /// <summary>
    /// 载入: 第一次显示及重新载入时查询
    /// </summary>
    private void OnAppsLoad(object sender, EventArgs e) {
      // isLoaded is set before Query, so it is already true while the first query runs.
      isLoaded = true;
      this.Query();
    }

    /// <summary>
    /// Builds nested split containers: navigation on the left at 200 pixels, and on the right the
    /// customer group above the detail at 300 pixels. The detail panel docks navBarControl2 on the
    /// right at 160 pixels. Its two links store a model's full name in Tag, and OnDetailLinkClicked
    /// reads that name. Both refresh items are wired to OnReloadRequested.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.tableLayoutPanel1 = new TableLayoutPanel();
      this.tableLayoutPanel2 = new TableLayoutPanel();
      this.splitContainerControl1 = new SplitContainerControl();
      this.splitContainerControl2 = new SplitContainerControl();
      this.navBarControl1 = new NavBarControl();
      this.navBarGroup1 = new NavBarGroup();
      this.navBarGroup2 = new NavBarGroup();
      this.navBarGroup5 = new NavBarGroup();
      this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
      this.lstCustomerGroups1 = new LstCustomerGroups();
      this.lstEnumItems1 = new LstEnumItems();
      this.navBarControl2 = new NavBarControl();
      this.navBarGroup3 = new NavBarGroup();
      this.navBarGroup4 = new NavBarGroup();
      this.groupControl1 = new GroupControl();
      this.groupControl2 = new GroupControl();
      this.dxDgvViewer1 = new DXDgvViewer();
      this.dxDgvViewer2 = new DXDgvViewer();
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.contextMenuStrip2 = new ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new ToolStripMenuItem();
      this.toolStripMenuItem2 = new ToolStripMenuItem();
      this.toolStripMenuItem3 = new ToolStripMenuItem();
      this.toolStripMenuItem4 = new ToolStripMenuItem();
      this.toolStripMenuItem5 = new ToolStripMenuItem();
      this.toolStripMenuItem6 = new ToolStripMenuItem();
      this.toolStripMenuItem7 = new ToolStripMenuItem();
      this.toolStripMenuItem8 = new ToolStripMenuItem();
      this.toolStripMenuItem9 = new ToolStripMenuItem();
      this.toolStripMenuItem10 = new ToolStripMenuItem();
      this.toolStripMenuItem11 = new ToolStripMenuItem();
      this.toolStripMenuItem12 = new ToolStripMenuItem();
      this.toolStripMenuItem13 = new ToolStripMenuItem();
      this.toolStripMenuItem14 = new ToolStripMenuItem();
      this.toolStripMenuItem15 = new ToolStripMenuItem();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.toolStripSeparator4 = new ToolStripSeparator();
      this.toolStripSeparator5 = new ToolStripSeparator();
      this.toolStripSeparator6 = new ToolStripSeparator();
      this.toolStripSeparator7 = new ToolStripSeparator();
      this.toolStripSeparator8 = new ToolStripSeparator();
      this.SuspendLayout();
      // 
      // navBarControl1: 客户分组, 客户类别
      // 
      this.lstCustomerGroups1.Dock = DockStyle.Fill;
      this.lstCustomerGroups1.OnSelectedChanged += new EventHandler<EventArgs>(this.OnQueryRequested1);
      this.navBarGroupControlContainer1.Controls.Add(this.lstCustomerGroups1);
      this.lstEnumItems1.Dock = DockStyle.Fill;
      this.lstEnumItems1.EnumSpecCode = "CRM_Customer_Industry";
      this.lstEnumItems1.OnSelectedChanged += new EventHandler<EventArgs>(this.OnQueryRequested2);
      this.navBarGroupControlContainer2.Controls.Add(this.lstEnumItems1);
      this.navBarGroup1.Caption = "客户分组";
      this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
      this.navBarGroup1.GroupStyle = NavBarGroupStyle.ControlContainer;
      this.navBarGroup1.Expanded = true;
      this.navBarGroup2.Caption = "客户类别";
      this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
      this.navBarGroup2.GroupStyle = NavBarGroupStyle.ControlContainer;
      this.navBarGroup2.Expanded = true;
      this.navBarGroup5.Caption = "其他";
      this.navBarGroup5.ControlContainer = this.navBarGroupControlContainer3;
      this.navBarGroup5.GroupStyle = NavBarGroupStyle.ControlContainer;
      this.navBarControl1.Dock = DockStyle.Fill;
      this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup5 });
      this.navBarControl1.Name = "navBarControl1";
      // 
      // contextMenuStrip1 / contextMenuStrip2
      // 
      this.toolStripMenuItem1.Text = "刷新";
      this.toolStripMenuItem1.Click += new EventHandler(this.OnReloadRequested);
      this.toolStripMenuItem6.Text = "刷新";
      this.toolStripMenuItem6.Click += new EventHandler(this.OnReloadRequested);
      foreach (ToolStripMenuItem oItem in new ToolStripMenuItem[] { this.toolStripMenuItem2, this.toolStripMenuItem3, this.toolStripMenuItem4, this.toolStripMenuItem5,
          this.toolStripMenuItem7, this.toolStripMenuItem8, this.toolStripMenuItem9, this.toolStripMenuItem10, this.toolStripMenuItem11,
          this.toolStripMenuItem12, this.toolStripMenuItem13, this.toolStripMenuItem14, this.toolStripMenuItem15 })
        oItem.Click += new EventHandler(this.OnNoAction);
      this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripMenuItem3,
          this.toolStripSeparator2, this.toolStripMenuItem4, this.toolStripSeparator3, this.toolStripMenuItem5, this.toolStripSeparator6, this.toolStripMenuItem12, this.toolStripMenuItem13 });
      this.contextMenuStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem6, this.toolStripMenuItem7, this.toolStripSeparator4, this.toolStripMenuItem8,
          this.toolStripMenuItem9, this.toolStripSeparator5, this.toolStripMenuItem10, this.toolStripMenuItem11, this.toolStripSeparator7, this.toolStripMenuItem14,
          this.toolStripSeparator8, this.toolStripMenuItem15 });
      // 
      // groupControl1 / groupControl2: 客户, 明细
      // 
      this.dxDgvViewer1.Dock = DockStyle.Fill;
      this.dxDgvViewer1.ContextMenuStrip = this.contextMenuStrip1;
      this.dxDgvViewer1.OnSelectedKeyValueChanged += new EventHandler(this.OnCustomerChanged);
      this.groupControl1.Controls.Add(this.dxDgvViewer1);
      this.groupControl1.Dock = DockStyle.Fill;
      this.groupControl1.Text = "客户";
      this.dxDgvViewer2.Dock = DockStyle.Fill;
      this.dxDgvViewer2.ContextMenuStrip = this.contextMenuStrip2;
      this.groupControl2.Controls.Add(this.dxDgvViewer2);
      this.groupControl2.Dock = DockStyle.Fill;
      this.groupControl2.Text = "明细";
      this.navBarItem1 = new NavBarItem("联系人");
      this.navBarItem1.Tag = typeof(Linkman).FullName;
      this.navBarItem1.LinkClicked += new NavBarLinkEventHandler(this.OnDetailLinkClicked);
      this.navBarItem2 = new NavBarItem("工单");
      this.navBarItem2.Tag = typeof(Wellario.EMS.Models.PPM.JobBill).FullName;
      this.navBarItem2.LinkClicked += new NavBarLinkEventHandler(this.OnDetailLinkClicked);
      this.navBarGroup3.Caption = "联系";
      this.navBarGroup3.Expanded = true;
      this.navBarGroup3.ItemLinks.Add(this.navBarItem1);
      this.navBarGroup4.Caption = "业务";
      this.navBarGroup4.Expanded = true;
      this.navBarGroup4.ItemLinks.Add(this.navBarItem2);
      this.navBarControl2.Dock = DockStyle.Right;
      this.navBarControl2.Width = 160;
      this.navBarControl2.Groups.AddRange(new NavBarGroup[] { this.navBarGroup3, this.navBarGroup4 });
      // 
      // splitContainerControl2: 客户在上, 明细在下
      // 
      this.splitContainerControl2.Dock = DockStyle.Fill;
      this.splitContainerControl2.Horizontal = false;
      this.splitContainerControl2.SplitterPosition = 300;
      this.splitContainerControl2.Panel1.Controls.Add(this.groupControl1);
      this.splitContainerControl2.Panel2.Controls.Add(this.groupControl2);
      this.splitContainerControl2.Panel2.Controls.Add(this.navBarControl2);
      // 
      // splitContainerControl1: 导航在左
      // 
      this.splitContainerControl1.Dock = DockStyle.Fill;
      this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
      this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
      this.splitContainerControl1.SplitterPosition = 200;
      // 
      // BenchAppCenter4CRM
      // 
      this.Controls.Add(this.splitContainerControl1);
      this.Name = "BenchAppCenter4CRM";
      this.Size = new System.Drawing.Size(900, 600);
      this.Title = "客户中心";
      this.Load += new EventHandler(this.OnAppsLoad);
      this.ResumeLayout(false);
    }

    private void OnReloadRequested(object sender, EventArgs e) {
      // Reload reuses the load path with null sender and arguments, which reruns the whole
      // customer query.
      OnAppsLoad(null, null);
    }

    private void OnQueryRequested1(object sender, EventArgs e) {
      this.Query();
    }

    private void OnQueryRequested2(object sender, EventArgs e) {
      this.Query();
    }

    /// <summary>
    /// 列出所勾选的客户分组与客户类别(所属行业)的客户(CRM_AppCenterCustomers.sql), 明细随之更新
    /// </summary>
    public override Dalsalia.Common.Interoperation.Result OnQuery() {
      // A new dictionary is built for each query, so no condition is carried over from the last
      // call.
      parameters = new Dictionary<string, object>();
      parameters["GroupSpecCodes"] = lstCustomerGroups1.SelectedCustomerGroupSpecCodes ?? "";
      // Checked industry codes are joined with commas: the codes A and B become "A,B", and no
      // checked codes gives an empty string.
      parameters["IndustryEnumItemCodes"] = string.Join(",", lstEnumItems1.CheckedEnumItemCodes);
      Dalsalia.Common.Interoperation.Result oResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Customer).FullName, "CRM_AppCenterCustomers", parameters, null);
      // On failure the failed result is returned, and both grids keep the rows they already had.
      if (!oResult.Succeed) return oResult;
      dxDgvViewer1.DataSource = oResult.DataAsDataTable;
      // Refreshes the detail after rebinding, because the selected row may now be a different
      // customer or none.
      OnCustomerChanged(null, null);
      // Returns the shared Succeed result rather than oResult once both grids are updated.
      return Dalsalia.Common.Interoperation.Results.Succeed;
    }

    /// <summary>
    /// 明细: 所选客户的联系人或工单(右侧导航所选的)
    /// </summary>
    private void OnCustomerChanged(object sender, EventArgs e) {
      // Convert.ToString turns null or DBNull into an empty string, so having no selected row
      // clears the detail grid.
      string oCode = Convert.ToString(dxDgvViewer1.GetSelectedRowCellValue<object>("Code"));
      if (string.IsNullOrEmpty(oCode)) {
        dxDgvViewer2.DataSource = null;
        return;
      }
      // The detail query filters only by CustomerCode and uses the model that the right-hand
      // navigation selected; if it fails, the grid is left empty.
      Dalsalia.Common.Interoperation.Result oResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(detailModelName, "", new Dictionary<string, object> { { "CustomerCode", oCode } }, null);
      dxDgvViewer2.DataSource = oResult.Succeed ? oResult.DataAsDataTable : null;
    }

    private void OnDetailLinkClicked(object sender, NavBarLinkEventArgs e) {
      // Tag holds the model's full name, set in InitializeComponent, and the next detail query
      // uses it.
      detailModelName = (string)((NavBarItem)sender).Tag;
      dxDgvViewer2.DataSource = null;
      // Columns are cleared first, so the grid does not keep the previous model's columns when
      // linkmen and job bills are swapped.
      dxDgvViewer2.View4BandedGrid.Columns.Clear();
      OnCustomerChanged(null, null);
    }

    private void OnNoAction(object sender, EventArgs e) {
    }
  }
}
