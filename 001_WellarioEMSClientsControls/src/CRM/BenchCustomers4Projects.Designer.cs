using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM {
  partial class BenchCustomers4Projects {
    #region 组件设计器生成的代码

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.contextMenuStrip1 = new ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new ToolStripMenuItem();
      this.toolStripMenuItem2 = new ToolStripMenuItem();
      this.toolStripSeparator1 = new ToolStripSeparator();
      this.toolStripMenuItem3 = new ToolStripMenuItem();
      this.toolStripSeparator2 = new ToolStripSeparator();
      this.toolStripMenuItem4 = new ToolStripMenuItem();
      this.dxTextEdit4Code1 = new DXTextEdit4Code();
      this.dxTextEdit4Code1.Name = "dxTextEdit4Code1";
      this.labelControl1 = new LabelControl();
      this.labelControl1.Name = "labelControl1";
      this.labelControl2 = new LabelControl();
      this.labelControl2.Name = "labelControl2";
      this.dxTextEdit1 = new DXTextEdit();
      this.dxTextEdit1.Name = "dxTextEdit1";
      this.labelControl3 = new LabelControl();
      this.labelControl3.Name = "labelControl3";
      this.dxTextEdit2 = new DXTextEdit();
      this.dxTextEdit2.Name = "dxTextEdit2";
      this.toolStripSeparator3 = new ToolStripSeparator();
      this.toolStripMenuItem5 = new ToolStripMenuItem();
      this.toolStripMenuItem6 = new ToolStripMenuItem();
      this.toolStripMenuItem7 = new ToolStripMenuItem();
      this.toolStripMenuItem8 = new ToolStripMenuItem();
      this.toolStripSeparator4 = new ToolStripSeparator();
      this.toolStripMenuItem9 = new ToolStripMenuItem();
      this.toolStripMenuItem10 = new ToolStripMenuItem();
      this.toolStripSeparator5 = new ToolStripSeparator();
      this.toolStripMenuItem11 = new ToolStripMenuItem();
      this.toolStripMenuItem12 = new ToolStripMenuItem();
      this.toolStripMenuItem13 = new ToolStripMenuItem();
      this.toolStripMenuItem14 = new ToolStripMenuItem();
      this.toolStripSeparator6 = new ToolStripSeparator();
      this.toolStripMenuItem15 = new ToolStripMenuItem();
      this.dxDgvViewer1 = new DXDgvViewer();
      this.dxDgvViewer1.Name = "dxDgvViewer1";
      this.toolStripMenuItem16 = new ToolStripMenuItem();
      this.toolStripMenuItem17 = new ToolStripMenuItem();
      this.toolStripMenuItem18 = new ToolStripMenuItem();
      this.toolTip1 = new ToolTip(this.components);
      this.labelControl4 = new LabelControl();
      this.labelControl4.Name = "labelControl4";
      this.dxTextEdit3 = new DXTextEdit();
      this.dxTextEdit3.Name = "dxTextEdit3";
      this.toolStripSeparator7 = new ToolStripSeparator();
      this.toolStripMenuItem19 = new ToolStripMenuItem();
      this.toolStripMenuItem20 = new ToolStripMenuItem();
      this.toolStripSeparator8 = new ToolStripSeparator();
      this.toolStripMenuItem21 = new ToolStripMenuItem();
      this.toolStripMenuItem22 = new ToolStripMenuItem();
      this.toolStripMenuItem23 = new ToolStripMenuItem();
      this.toolStripMenuItem24 = new ToolStripMenuItem();
      this.labelControl5 = new LabelControl();
      this.labelControl5.Name = "labelControl5";
      this.labelControl6 = new LabelControl();
      this.labelControl6.Name = "labelControl6";
      this.cmbUsers1 = new CmbUsers();
      this.cmbUsers1.Name = "cmbUsers1";
      this.labelControl7 = new LabelControl();
      this.labelControl7.Name = "labelControl7";
      this.labelControl8 = new LabelControl();
      this.labelControl8.Name = "labelControl8";
      this.cmbUsers2 = new CmbUsers();
      this.cmbUsers2.Name = "cmbUsers2";
      this.toolStripMenuItem25 = new ToolStripMenuItem();
      this.toolStripMenuItem26 = new ToolStripMenuItem();
      this.splitContainerControl1 = new SplitContainerControl();
      this.splitContainerControl1.Name = "splitContainerControl1";
      this.navBarControl1 = new NavBarControl();
      this.navBarControl1.Name = "navBarControl1";
      this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
      this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer2.Name = "navBarGroupControlContainer2";
      this.navBarGroup1 = new NavBarGroup();
      this.navBarGroup2 = new NavBarGroup();
      this.navBarGroup3 = new NavBarGroup();
      this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer3.Name = "navBarGroupControlContainer3";
      this.butQueryClear1 = new ButQueryClear();
      this.butQueryClear1.Name = "butQueryClear1";
      this.navBarGroup4 = new NavBarGroup();
      this.navBarGroupControlContainer4 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer4.Name = "navBarGroupControlContainer4";
      this.ckbBilayers1 = new CkbBilayers();
      this.ckbBilayers1.Name = "ckbBilayers1";
      this.labelControl9 = new LabelControl();
      this.labelControl9.Name = "labelControl9";
      this.labelControl10 = new LabelControl();
      this.labelControl10.Name = "labelControl10";
      this.checkEdit1 = new CheckEdit();
      this.checkEdit1.Name = "checkEdit1";
      this.dxTextEdit4Date1 = new DXTextEdit4Date();
      this.dxTextEdit4Date1.Name = "dxTextEdit4Date1";
      this.checkEdit2 = new CheckEdit();
      this.checkEdit2.Name = "checkEdit2";
      this.dxTextEdit4Date2 = new DXTextEdit4Date();
      this.dxTextEdit4Date2.Name = "dxTextEdit4Date2";
      this.checkEdit3 = new CheckEdit();
      this.checkEdit3.Name = "checkEdit3";
      this.checkEdit4 = new CheckEdit();
      this.checkEdit4.Name = "checkEdit4";
      this.labelControl11 = new LabelControl();
      this.labelControl11.Name = "labelControl11";
      this.lstCustomerGroups1 = new LstCustomerGroups();
      this.lstCustomerGroups1.Name = "lstCustomerGroups1";
      this.lstEnumItems1 = new LstEnumItems();
      this.lstEnumItems1.Name = "lstEnumItems1";
      this.lstEnumItems2 = new LstEnumItems();
      this.lstEnumItems2.Name = "lstEnumItems2";
      this.lstEnumItems3 = new LstEnumItems();
      this.lstEnumItems3.Name = "lstEnumItems3";
      this.navBarGroup5 = new NavBarGroup();
      this.navBarGroup6 = new NavBarGroup();
      this.labelControl12 = new LabelControl();
      this.labelControl12.Name = "labelControl12";
      this.navBarGroupControlContainer5 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer5.Name = "navBarGroupControlContainer5";
      this.navBarGroupControlContainer6 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer6.Name = "navBarGroupControlContainer6";
      this.lstEnumItems4 = new LstEnumItems();
      this.lstEnumItems4.Name = "lstEnumItems4";
      this.lstEnumItems5 = new LstEnumItems();
      this.lstEnumItems5.Name = "lstEnumItems5";
      this.navBarGroup7 = new NavBarGroup();
      this.navBarGroupControlContainer7 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer7.Name = "navBarGroupControlContainer7";
      this.labelControl13 = new LabelControl();
      this.labelControl13.Name = "labelControl13";
      this.sltCustomer1 = new SltCustomer();
      this.sltCustomer1.Name = "sltCustomer1";
      this.labelControl14 = new LabelControl();
      this.labelControl14.Name = "labelControl14";
      this.sltCustomer2 = new SltCustomer();
      this.sltCustomer2.Name = "sltCustomer2";
      this.navBarGroupControlContainer8 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer8.Name = "navBarGroupControlContainer8";
      this.labelControl15 = new LabelControl();
      this.labelControl15.Name = "labelControl15";
      this.dxTextEdit4 = new DXTextEdit();
      this.dxTextEdit4.Name = "dxTextEdit4";
      this.labelControl16 = new LabelControl();
      this.labelControl16.Name = "labelControl16";
      this.dxTextEdit5 = new DXTextEdit();
      this.dxTextEdit5.Name = "dxTextEdit5";
      this.labelControl17 = new LabelControl();
      this.labelControl17.Name = "labelControl17";
      this.dxTextEdit6 = new DXTextEdit();
      this.dxTextEdit6.Name = "dxTextEdit6";
      this.labelControl18 = new LabelControl();
      this.labelControl18.Name = "labelControl18";
      this.dxTextEdit7 = new DXTextEdit();
      this.dxTextEdit7.Name = "dxTextEdit7";
      this.labelControl19 = new LabelControl();
      this.labelControl19.Name = "labelControl19";
      this.dxTextEdit8 = new DXTextEdit();
      this.dxTextEdit8.Name = "dxTextEdit8";
      this.navBarGroup8 = new NavBarGroup();
      this.navBarGroupControlContainer9 = new NavBarGroupControlContainer();
      this.navBarGroupControlContainer9.Name = "navBarGroupControlContainer9";
      this.navBarGroup9 = new NavBarGroup();
      this.ckbShops1 = new CkbShops();
      this.ckbShops1.Name = "ckbShops1";
      this.SuspendLayout();
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.toolStripMenuItem2, this.toolStripSeparator1, this.toolStripMenuItem3 });
      this.toolStripMenuItem1.Text = "查询(&Q)";
      this.toolStripMenuItem1.Click += new System.EventHandler(this.OnQueryRequested);
      this.toolStripMenuItem2.Text = "刷新";
      this.toolStripMenuItem2.Click += new System.EventHandler(this.OnRefreshRequested);
      this.toolStripMenuItem3.Text = "新建项目客户";
      this.toolStripMenuItem3.Click += new System.EventHandler(this.OnNewProjectCustomer);
      // 
      // 条件: 编号、名称、电话、地址
      // 
      this.labelControl1.Text = "编号";
      this.labelControl1.Location = new System.Drawing.Point(4, 8);
      this.dxTextEdit4Code1.Location = new System.Drawing.Point(44, 4);
      this.labelControl2.Text = "名称";
      this.labelControl2.Location = new System.Drawing.Point(4, 34);
      this.dxTextEdit1.Location = new System.Drawing.Point(44, 30);
      this.dxTextEdit1.EditValueChanged += new System.EventHandler(this.OnConditionChanged1);
      this.labelControl3.Text = "电话";
      this.labelControl3.Location = new System.Drawing.Point(4, 60);
      this.dxTextEdit2.Location = new System.Drawing.Point(44, 56);
      this.dxTextEdit2.EditValueChanged += new System.EventHandler(this.OnConditionChanged2);
      this.labelControl4.Text = "地址";
      this.labelControl4.Location = new System.Drawing.Point(4, 86);
      this.dxTextEdit3.Location = new System.Drawing.Point(44, 82);
      this.dxTextEdit3.EditValueChanged += new System.EventHandler(this.OnConditionChanged3);
      this.butQueryClear1.Text = "查询";
      this.butQueryClear1.Location = new System.Drawing.Point(44, 110);
      this.butQueryClear1.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.OnQueryRequested);
      this.butQueryClear1.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.OnClearConditionRequested);
      this.navBarGroupControlContainer1.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.dxTextEdit4Code1, this.labelControl2, this.dxTextEdit1, this.labelControl3, this.dxTextEdit2, this.labelControl4, this.dxTextEdit3, this.butQueryClear1 });
      this.navBarGroup1.Caption = "项目客户";
      this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
      this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
      this.navBarGroup1.GroupClientHeight = 140;
      this.navBarGroup1.Expanded = true;
      this.lstCustomerGroups1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstCustomerGroups1.OnSelectedChanged += new System.EventHandler<System.EventArgs>(this.OnConditionChanged4);
      this.navBarGroupControlContainer2.Controls.Add(this.lstCustomerGroups1);
      this.navBarGroup2.Caption = "客户分组";
      this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
      this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
      this.navBarGroup2.Expanded = true;
      this.ckbShops1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.navBarGroupControlContainer9.Controls.Add(this.ckbShops1);
      this.navBarGroup9.Caption = "门店";
      this.navBarGroup9.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
      this.navBarGroup9.ControlContainer = this.navBarGroupControlContainer9;
      this.navBarGroup9.Expanded = true;
      this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup9 });
      // 
      // dxDgvViewer1
      // 
      this.dxDgvViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dxDgvViewer1.KeyColumnName = "Code";
      this.dxDgvViewer1.ContextMenuStrip = this.contextMenuStrip1;
      this.dxDgvViewer1.OnUserStrike += new System.EventHandler<System.EventArgs>(this.dxDgvViewer1_OnUserStrike);
      // 
      // splitContainerControl1
      // 
      this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainerControl1.SplitterDistance = 220;
      this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
      this.splitContainerControl1.Panel2.Controls.Add(this.dxDgvViewer1);
      // 
      // BenchCustomers4Projects
      // 
      this.Controls.Add(this.splitContainerControl1);
      this.Name = "BenchCustomers4Projects";
      this.Text = "项目客户";
      this.ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// 按编号、名称、电话、地址、分组与门店查询项目客户
    /// </summary>
    public override Dalsalia.Common.Interoperation.Result OnQuery() {
      System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
      vParameters["Code"] = this.dxTextEdit4Code1.Text.Trim();
      vParameters["Name"] = this.dxTextEdit1.Text.Trim();
      vParameters["Phone"] = this.dxTextEdit2.Text.Trim();
      vParameters["Address"] = this.dxTextEdit3.Text.Trim();
      vParameters["Modes"] = "Project";
      vParameters["GroupSpecCodes"] = this.lstCustomerGroups1.SelectedCustomerGroupSpecCodes ?? "";
      vParameters["ShopCodes"] = this.ckbShops1.SelectedShopCodes ?? "";
      return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Customer).FullName, "CRM_BenchCustomers", vParameters, null);
    }

    public override void OnClearCondition() {
      this.dxTextEdit4Code1.Text = this.dxTextEdit1.Text = this.dxTextEdit2.Text = this.dxTextEdit3.Text = "";
      this.lstCustomerGroups1.ClearSelected();
    }

    private void dxDgvViewer1_OnUserStrike(object sender, EventArgs e) {
      if (!string.IsNullOrEmpty(this.dxDgvViewer1.SelectedKeyValue)) BenchCustomers.PresentCustomer(this.dxDgvViewer1.SelectedKeyValue);
    }
  }
}
