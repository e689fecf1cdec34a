using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.EMS.Models.CRM;
using Wellario.Common.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class BenchCustomers
    {
        public BenchCustomers()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem();
            this.menuItem2 = new ToolStripMenuItem();
            this.separator1 = new ToolStripSeparator();
            this.menuItem3 = new ToolStripMenuItem();
            this.separator2 = new ToolStripSeparator();
            this.menuItem4 = new ToolStripMenuItem();
            this.codeEdit1 = new DXTextEdit4Code();
            this.codeEdit1.Name = "codeEdit1";
            this.label1 = new LabelControl();
            this.label1.Name = "label1";
            this.label2 = new LabelControl();
            this.label2.Name = "label2";
            this.textEdit1 = new DXTextEdit();
            this.textEdit1.Name = "textEdit1";
            this.label3 = new LabelControl();
            this.label3.Name = "label3";
            this.textEdit2 = new DXTextEdit();
            this.textEdit2.Name = "textEdit2";
            this.separator3 = new ToolStripSeparator();
            this.menuItem5 = new ToolStripMenuItem();
            this.menuItem6 = new ToolStripMenuItem();
            this.menuItem7 = new ToolStripMenuItem();
            this.menuItem8 = new ToolStripMenuItem();
            this.separator4 = new ToolStripSeparator();
            this.menuItem9 = new ToolStripMenuItem();
            this.menuItem10 = new ToolStripMenuItem();
            this.separator5 = new ToolStripSeparator();
            this.menuItem11 = new ToolStripMenuItem();
            this.menuItem12 = new ToolStripMenuItem();
            this.menuItem13 = new ToolStripMenuItem();
            this.menuItem14 = new ToolStripMenuItem();
            this.separator6 = new ToolStripSeparator();
            this.menuItem15 = new ToolStripMenuItem();
            this.menuItem16 = new ToolStripMenuItem();
            this.menuItem17 = new ToolStripMenuItem();
            this.menuItem18 = new ToolStripMenuItem();
            this.dgvViewer = new DXDgvViewer();
            this.dgvViewer.Name = "dgvViewer";
            this.menuItem19 = new ToolStripMenuItem();
            this.menuItem20 = new ToolStripMenuItem();
            this.menuItem21 = new ToolStripMenuItem();
            this.toolTip = new ToolTip(this.components);
            this.label4 = new LabelControl();
            this.label4.Name = "label4";
            this.textEdit3 = new DXTextEdit();
            this.textEdit3.Name = "textEdit3";
            this.separator7 = new ToolStripSeparator();
            this.menuItem22 = new ToolStripMenuItem();
            this.menuItem23 = new ToolStripMenuItem();
            this.separator8 = new ToolStripSeparator();
            this.menuItem24 = new ToolStripMenuItem();
            this.menuItem25 = new ToolStripMenuItem();
            this.menuItem26 = new ToolStripMenuItem();
            this.menuItem27 = new ToolStripMenuItem();
            this.radPreDefineCfgs = new RadPreDefineCfgs();
            this.radPreDefineCfgs.Name = "radPreDefineCfgs";
            this.dd = new LabelControl();
            this.dd.Name = "dd";
            this.label5 = new LabelControl();
            this.label5.Name = "label5";
            this.panel1 = new Panel();
            this.panel1.Name = "panel1";
            this.cmbUsers1 = new CmbUsers();
            this.cmbUsers1.Name = "cmbUsers1";
            this.label6 = new LabelControl();
            this.label6.Name = "label6";
            this.label7 = new LabelControl();
            this.label7.Name = "label7";
            this.cmbUsers2 = new CmbUsers();
            this.cmbUsers2.Name = "cmbUsers2";
            this.menuItem28 = new ToolStripMenuItem();
            this.menuItem29 = new ToolStripMenuItem();
            this.splitContainer = new SplitContainerControl();
            this.splitContainer.Name = "splitContainer";
            this.navBar = new NavBarControl();
            this.navBar.Name = "navBar";
            this.navBarContainer1 = new NavBarGroupControlContainer();
            this.navBarContainer1.Name = "navBarContainer1";
            this.navBarContainer2 = new NavBarGroupControlContainer();
            this.navBarContainer2.Name = "navBarContainer2";
            this.navBarGroup1 = new NavBarGroup();
            this.navBarGroup2 = new NavBarGroup();
            this.navBarGroup3 = new NavBarGroup();
            this.navBarContainer3 = new NavBarGroupControlContainer();
            this.navBarContainer3.Name = "navBarContainer3";
            this.butQueryClear = new ButQueryClear();
            this.butQueryClear.Name = "butQueryClear";
            this.navBarContainer4 = new NavBarGroupControlContainer();
            this.navBarContainer4.Name = "navBarContainer4";
            this.navBarGroup4 = new NavBarGroup();
            this.navBarGroup5 = new NavBarGroup();
            this.navBarContainer5 = new NavBarGroupControlContainer();
            this.navBarContainer5.Name = "navBarContainer5";
            this.ckbBilayers = new CkbBilayers();
            this.ckbBilayers.Name = "ckbBilayers";
            this.label8 = new LabelControl();
            this.label8.Name = "label8";
            this.label9 = new LabelControl();
            this.label9.Name = "label9";
            this.checkEdit1 = new CheckEdit();
            this.checkEdit1.Name = "checkEdit1";
            this.dateEdit1 = new DXTextEdit4Date();
            this.dateEdit1.Name = "dateEdit1";
            this.checkEdit2 = new CheckEdit();
            this.checkEdit2.Name = "checkEdit2";
            this.dateEdit2 = new DXTextEdit4Date();
            this.dateEdit2.Name = "dateEdit2";
            this.checkEdit3 = new CheckEdit();
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit4 = new CheckEdit();
            this.checkEdit4.Name = "checkEdit4";
            this.label10 = new LabelControl();
            this.label10.Name = "label10";
            this.tabControl = new XtraTabControl();
            this.tabControl.Name = "tabControl";
            this.tabPage1 = new XtraTabPage();
            this.tabPage2 = new XtraTabPage();
            this.tabPage3 = new XtraTabPage();
            this.lstCustomerGroups = new LstCustomerGroups();
            this.lstCustomerGroups.Name = "lstCustomerGroups";
            this.lstEnumItems1 = new LstEnumItems();
            this.lstEnumItems1.Name = "lstEnumItems1";
            this.lstEnumItems2 = new LstEnumItems();
            this.lstEnumItems2.Name = "lstEnumItems2";
            this.lstEnumItems3 = new LstEnumItems();
            this.lstEnumItems3.Name = "lstEnumItems3";
            this.navBarContainer6 = new NavBarGroupControlContainer();
            this.navBarContainer6.Name = "navBarContainer6";
            this.navBarGroup6 = new NavBarGroup();
            this.codeEdit2 = new DXTextEdit4Code();
            this.codeEdit2.Name = "codeEdit2";
            this.label11 = new LabelControl();
            this.label11.Name = "label11";
            this.label12 = new LabelControl();
            this.label12.Name = "label12";
            this.codeEdit3 = new DXTextEdit4Code();
            this.codeEdit3.Name = "codeEdit3";
            this.label13 = new LabelControl();
            this.label13.Name = "label13";
            this.codeEdit4 = new DXTextEdit4Code();
            this.codeEdit4.Name = "codeEdit4";
            this.label14 = new LabelControl();
            this.label14.Name = "label14";
            this.codeEdit5 = new DXTextEdit4Code();
            this.codeEdit5.Name = "codeEdit5";
            this.label15 = new LabelControl();
            this.label15.Name = "label15";
            this.codeEdit6 = new DXTextEdit4Code();
            this.codeEdit6.Name = "codeEdit6";
            this.navBarContainer7 = new NavBarGroupControlContainer();
            this.navBarContainer7.Name = "navBarContainer7";
            this.navBarGroup7 = new NavBarGroup();
            this.ckbShops = new CkbShops();
            this.ckbShops.Name = "ckbShops";
            this.separator9 = new ToolStripSeparator();
            this.menuItem30 = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.separator1, this.menuItem2, this.menuItem3, this.menuItem4 });
            this.menuItem1.Text = "查询(&Q)";
            this.menuItem1.Click += new System.EventHandler(this.menuQuery_Click);
            this.menuItem2.Text = "新建法人客户";
            this.menuItem2.Click += new System.EventHandler(this.menuNewOrgan_Click);
            this.menuItem3.Text = "新建自然人客户";
            this.menuItem3.Click += new System.EventHandler(this.menuNewIndividual_Click);
            this.menuItem4.Text = "新建项目客户";
            this.menuItem4.Click += new System.EventHandler(this.menuNewProject_Click);
            this.contextMenu.Items.Add(this.menuItem5);
            this.menuItem5.Text = "客户账户...";
            this.menuItem5.Click += new System.EventHandler(this.menuAccount_Click);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem6, this.menuItem7 });
            this.menuItem6.Text = "客户联系人...";
            this.menuItem6.Click += new System.EventHandler(this.menuLinkmans_Click);
            this.menuItem7.Text = "客户商议价格...";
            this.menuItem7.Click += new System.EventHandler(this.menuNegotiatedPrices_Click);
            // 
            // 条件: 编号、名称、电话、地址、类型
            // 
            this.label1.Text = "编号";
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.codeEdit1.Location = new System.Drawing.Point(44, 4);
            this.label2.Text = "名称";
            this.label2.Location = new System.Drawing.Point(4, 34);
            this.textEdit1.Location = new System.Drawing.Point(44, 30);
            this.label3.Text = "电话";
            this.label3.Location = new System.Drawing.Point(4, 60);
            this.textEdit2.Location = new System.Drawing.Point(44, 56);
            this.label4.Text = "地址";
            this.label4.Location = new System.Drawing.Point(4, 86);
            this.textEdit3.Location = new System.Drawing.Point(44, 82);
            this.checkEdit3.Text = "自然人客户";
            this.checkEdit3.Location = new System.Drawing.Point(4, 110);
            this.checkEdit4.Text = "法人客户";
            this.checkEdit4.Location = new System.Drawing.Point(112, 110);
            this.butQueryClear.Text = "查询";
            this.butQueryClear.Location = new System.Drawing.Point(44, 136);
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.menuQuery_Click);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.butQueryClear_ClearClick);
            this.navBarContainer1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.codeEdit1, this.label2, this.textEdit1, this.label3, this.textEdit2, this.label4, this.textEdit3, this.checkEdit3, this.checkEdit4, this.butQueryClear });
            this.navBarGroup1.Caption = "客户";
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarContainer1;
            this.navBarGroup1.GroupClientHeight = 170;
            this.navBarGroup1.Expanded = true;
            // 
            // 条件: 分组、门店
            // 
            this.lstCustomerGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCustomerGroups.OnSelectedChanged += new System.EventHandler<System.EventArgs>(this.menuQuery_Click);
            this.navBarContainer2.Controls.Add(this.lstCustomerGroups);
            this.navBarGroup2.Caption = "客户分组";
            this.navBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup2.ControlContainer = this.navBarContainer2;
            this.navBarGroup2.Expanded = true;
            this.ckbShops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarContainer7.Controls.Add(this.ckbShops);
            this.navBarGroup7.Caption = "门店";
            this.navBarGroup7.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup7.ControlContainer = this.navBarContainer7;
            this.navBarGroup7.Expanded = true;
            this.navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup7 });
            // 
            // dgvViewer
            // 
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Code";
            this.dgvViewer.ContextMenuStrip = this.contextMenu;
            this.dgvViewer.OnUserStrike += new System.EventHandler<System.EventArgs>(this.dgvViewer_OnUserStrike);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.SplitterDistance = 220;
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.dgvViewer);
            // 
            // BenchCustomers
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "BenchCustomers";
            this.Text = "客户";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
