/*
 * Finance center bench. InitializeComponent builds a nav bar on the left with five condition
 * groups (time scope, people and check state, accounts, payment-mode categories, shops), income
 * and expense tab pages on the upper right, and summary and detail panes below them. Most
 * condition controls have their change event wired to a handler that calls Query, so changing a
 * condition re-queries. OnQuery fetches the bill rows from "FAM_AppCenterBills" and totals them
 * per account. It then splits them by the 收支 column into the income and expense grids and writes
 * the totals and bill counts into the value labels. The clear button and menu reset the conditions
 * to their starting state.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.SYS;


namespace Wellario.EMS.ClientsControls.SYS
{
    /// <summary>
    /// BenchQuery:业务查询窗体
    /// </summary>
    public partial class BenchAppCenter4FAM : BenchQuery, IBenchQuery
    {
        /// <summary>
        /// Holds the rows of the last successful query; the detail grid binds to it directly, and
        /// each query replaces it rather than changing it.
        /// </summary>
        private DataTable dataTable;
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem6;
        private NavBarItem navBarItem7;
        private NavBarItem navBarItem8;
        private NavBarItem navBarItem9;
        private NavBarItem navBarItem10;
        private NavBarItem navBarItem11;
        private NavBarItem navBarItem12;
        private NavBarItem navBarItem13;
        private NavBarItem navBarItem14;
        private NavBarItem navBarItem15;
        private NavBarItem navBarItem16;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarContainer1;
        private NavBarGroupControlContainer navBarContainer2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private NavBarGroupControlContainer navBarContainer3;
        private NavBarGroupControlContainer navBarContainer4;
        /// <summary>
        /// Time scope condition; it starts at the month scope and raises a query when a scope is
        /// picked.
        /// </summary>
        private PnlDateTimeScope pnlDateTimeScope;
        private ButQueryClear butQueryClear;
        private LabelControl label1;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;
        private LabelControl label9;
        private LabelControl label10;
        private LabelControl label11;
        private LabelControl label12;
        private LabelControl label13;
        private LabelControl label14;
        private LabelControl label15;
        private LabelControl label16;
        private LabelControl label17;
        private LabelControl label18;
        private LabelControl label19;
        private LabelControl label20;
        private LabelControl label21;
        private LabelControl label22;
        private LabelControl label23;
        private LabelControl label24;
        private LabelControl label25;
        private LabelControl label26;
        private LabelControl label27;
        private LabelControl label28;
        private LabelControl label29;
        private LabelControl label30;
        private LabelControl label31;
        private LabelControl label32;
        private LabelControl label33;
        private LabelControl label34;
        private LabelControl label35;
        private LabelControl label36;
        private LabelControl label37;
        private LabelControl label38;
        private LabelControl label39;
        private LabelControl label40;
        private LabelControl label41;
        private LabelControl label42;
        private LabelControl label43;
        private LabelControl label44;
        private LabelControl label45;
        private CmbUsers cmbUsers1;
        private CmbUsers cmbUsers2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private LabelControl label46;
        /// <summary>
        /// Account condition; OnQuery sends its selected code, or "" when there is none.
        /// </summary>
        private PnlAccounts pnlAccounts;
        /// <summary>
        /// Checked payment-mode items; InitializeComponent binds it to the "Finance_PaymentMode"
        /// enum spec.
        /// </summary>
        private LstEnumItems lstEnumItems;
        /// <summary>
        /// dgvViewer1 shows the per-account summary, dgvViewer2 the income bills, dgvViewer3 the
        /// expense bills, and dgvViewer4 the full detail.
        /// </summary>
        private DXDgvViewer dgvViewer1;
        private NavBarGroupControlContainer navBarContainer5;
        private NavBarGroup navBarGroup5;
        private CkbShops ckbShops;
        private LabelControl label47;
        private LabelControl label48;
        private LabelControl label49;
        private LabelControl label50;
        private LabelControl label51;
        private LabelControl label52;
        private LabelControl label53;
        private LabelControl label54;
        private LabelControl label55;
        private LabelControl label56;
        private LabelControl label57;
        private LabelControl label58;
        private LabelControl label59;
        private LabelControl label60;
        private LabelControl label61;
        private LabelControl label62;
        private LabelControl label63;
        private LabelControl label64;
        private LabelControl label65;
        private LabelControl label66;
        private LabelControl label67;
        private LabelControl label68;
        private LabelControl label69;
        private LabelControl label70;
        private LabelControl label71;
        private LabelControl label72;
        private LabelControl label73;
        private LabelControl label74;
        private LabelControl label75;
        private LabelControl label76;
        private LabelControl label77;
        private LabelControl label78;
        private LabelControl label79;
        private LabelControl label80;
        private LabelControl label81;
        private LabelControl label82;
        private LabelControl label83;
        private LabelControl label84;
        private LabelControl label85;
        private LabelControl label86;
        private LabelControl label87;
        private LabelControl label88;
        private LabelControl label89;
        private LabelControl label90;
        private LabelControl label91;
        private LabelControl label92;
        private LabelControl label93;
        private LabelControl label94;
        private LabelControl label95;
        private LabelControl label96;
        private LabelControl label97;
        private LabelControl label98;
        private LabelControl label99;
        private LabelControl label100;
        private LabelControl label101;
        private LabelControl label102;
        private LabelControl label103;
        private XtraTabControl tabControl;
        private XtraTabPage tabPage1;
        private XtraTabPage tabPage2;
        private DXDgvViewer dgvViewer2;
        private DXDgvViewer dgvViewer3;
        private GroupControl groupControl1;
        private PanelControl panelControl1;
        private GroupControl groupControl2;
        private PanelControl panelControl2;
        private DXDgvViewer dgvViewer4;
        /// <summary>
        /// contextMenu1 is shared by dgvViewer1 and dgvViewer2 and offers a new income bill.
        /// contextMenu2 serves dgvViewer3 and dgvViewer4 with a new expense bill, query and clear.
        /// </summary>
        private ContextMenuStrip contextMenu1;
        private ContextMenuStrip contextMenu2;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;

        #region 查询、打印、数据导出
        /// <summary>
        /// query1 to query8 all call Query; each exists for one event source: scope selection, the
        /// query button and menu, the two user combos, the two check boxes, the account panel and
        /// the payment-mode list.
        /// </summary>
        private void query1_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query2_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query3_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query4_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query5_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query6_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query7_Click(object sender, EventArgs e)
        {//查询
            Query();
        }

        private void query8_Click(object sender, EventArgs e)
        {//查询
            Query();
        }
        #endregion

        /// <summary>
        /// No explicit query follows. Unchecking a box that was checked still raises
        /// CheckedChanged, which is wired to Query.
        /// </summary>
        private void butQueryClear_ClearClick(object sender, EventArgs e)
        {//清除查询条件
            ClearCondition();
        }

        public override void OnClearCondition()
        {
            // Same month scope that InitializeComponent sets, so clearing returns to the opening
            // state.
            this.pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
            this.checkEdit1.Checked = this.checkEdit2.Checked = false;
            this.cmbUsers1.EditValue = this.cmbUsers2.EditValue = null;
            // An empty list leaves no payment mode checked, and OnQuery then joins it to "".
            this.lstEnumItems.CheckedEnumItemCodes = new List<string>();
            // Shops go back to their default selection rather than to none.
            this.ckbShops.SelectDefault();
        }

        private void menuAction1_Click(object sender, EventArgs e)
        {
            NewIncomingBill(sender, e);
        }

        private void menuAction2_Click(object sender, EventArgs e)
        {
            NewOutgoingBill(sender, e);
        }

        /// <summary>
        /// All layout and event wiring come from InitializeComponent; nothing is queried here.
        /// </summary>
        public BenchAppCenter4FAM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 布局: 左为查询条件导航(时间、人员与审核、科目、类别、门店), 右上为单据, 右下为汇总与明细
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.splitContainer = new SplitContainerControl();
            this.navBar = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup("查询");
            this.navBarGroup2 = new NavBarGroup("人员与审核");
            this.navBarGroup3 = new NavBarGroup("科目");
            this.navBarGroup4 = new NavBarGroup("类别");
            this.navBarGroup5 = new NavBarGroup("门店");
            this.navBarContainer1 = new NavBarGroupControlContainer();
            this.navBarContainer2 = new NavBarGroupControlContainer();
            this.navBarContainer3 = new NavBarGroupControlContainer();
            this.navBarContainer4 = new NavBarGroupControlContainer();
            this.navBarContainer5 = new NavBarGroupControlContainer();
            this.navBarItem1 = new NavBarItem(); this.navBarItem2 = new NavBarItem(); this.navBarItem3 = new NavBarItem(); this.navBarItem4 = new NavBarItem();
            this.navBarItem5 = new NavBarItem(); this.navBarItem6 = new NavBarItem(); this.navBarItem7 = new NavBarItem(); this.navBarItem8 = new NavBarItem();
            this.navBarItem9 = new NavBarItem(); this.navBarItem10 = new NavBarItem(); this.navBarItem11 = new NavBarItem(); this.navBarItem12 = new NavBarItem();
            this.navBarItem13 = new NavBarItem(); this.navBarItem14 = new NavBarItem(); this.navBarItem15 = new NavBarItem(); this.navBarItem16 = new NavBarItem();
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.butQueryClear = new ButQueryClear();
            this.cmbUsers1 = new CmbUsers();
            this.cmbUsers2 = new CmbUsers();
            this.checkEdit1 = new CheckEdit();
            this.checkEdit2 = new CheckEdit();
            this.pnlAccounts = new PnlAccounts();
            this.lstEnumItems = new LstEnumItems();
            this.ckbShops = new CkbShops();
            this.label1 = new LabelControl(); this.label2 = new LabelControl(); this.label3 = new LabelControl(); this.label4 = new LabelControl(); this.label5 = new LabelControl(); this.label6 = new LabelControl(); this.label7 = new LabelControl(); this.label8 = new LabelControl(); this.label9 = new LabelControl(); this.label10 = new LabelControl();
            this.label11 = new LabelControl(); this.label12 = new LabelControl(); this.label13 = new LabelControl(); this.label14 = new LabelControl(); this.label15 = new LabelControl(); this.label16 = new LabelControl(); this.label17 = new LabelControl(); this.label18 = new LabelControl();
            this.label19 = new LabelControl(); this.label20 = new LabelControl(); this.label21 = new LabelControl(); this.label22 = new LabelControl(); this.label23 = new LabelControl(); this.label24 = new LabelControl(); this.label25 = new LabelControl(); this.label26 = new LabelControl();
            this.label27 = new LabelControl(); this.label28 = new LabelControl(); this.label29 = new LabelControl(); this.label30 = new LabelControl(); this.label31 = new LabelControl(); this.label32 = new LabelControl(); this.label33 = new LabelControl(); this.label34 = new LabelControl();
            this.label35 = new LabelControl(); this.label36 = new LabelControl(); this.label37 = new LabelControl(); this.label38 = new LabelControl(); this.label39 = new LabelControl(); this.label40 = new LabelControl(); this.label41 = new LabelControl(); this.label42 = new LabelControl();
            this.label43 = new LabelControl(); this.label44 = new LabelControl(); this.label45 = new LabelControl(); this.label46 = new LabelControl(); this.label47 = new LabelControl(); this.label48 = new LabelControl(); this.label49 = new LabelControl(); this.label50 = new LabelControl();
            this.label51 = new LabelControl(); this.label52 = new LabelControl(); this.label53 = new LabelControl(); this.label54 = new LabelControl(); this.label55 = new LabelControl(); this.label56 = new LabelControl(); this.label57 = new LabelControl(); this.label58 = new LabelControl();
            this.label59 = new LabelControl(); this.label60 = new LabelControl(); this.label61 = new LabelControl(); this.label62 = new LabelControl(); this.label63 = new LabelControl(); this.label64 = new LabelControl(); this.label65 = new LabelControl(); this.label66 = new LabelControl();
            this.label67 = new LabelControl(); this.label68 = new LabelControl(); this.label69 = new LabelControl(); this.label70 = new LabelControl(); this.label71 = new LabelControl(); this.label72 = new LabelControl(); this.label73 = new LabelControl(); this.label74 = new LabelControl();
            this.label75 = new LabelControl(); this.label76 = new LabelControl(); this.label77 = new LabelControl(); this.label78 = new LabelControl(); this.label79 = new LabelControl(); this.label80 = new LabelControl(); this.label81 = new LabelControl(); this.label82 = new LabelControl();
            this.label83 = new LabelControl(); this.label84 = new LabelControl(); this.label85 = new LabelControl(); this.label86 = new LabelControl(); this.label87 = new LabelControl(); this.label88 = new LabelControl(); this.label89 = new LabelControl(); this.label90 = new LabelControl();
            this.label91 = new LabelControl(); this.label92 = new LabelControl(); this.label93 = new LabelControl(); this.label94 = new LabelControl(); this.label95 = new LabelControl(); this.label96 = new LabelControl(); this.label97 = new LabelControl(); this.label98 = new LabelControl();
            this.label99 = new LabelControl(); this.label100 = new LabelControl(); this.label101 = new LabelControl(); this.label102 = new LabelControl(); this.label103 = new LabelControl();
            this.tabControl = new XtraTabControl();
            this.tabPage1 = new XtraTabPage();
            this.tabPage2 = new XtraTabPage();
            this.groupControl1 = new GroupControl();
            this.groupControl2 = new GroupControl();
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.dgvViewer1 = new DXDgvViewer();
            this.dgvViewer2 = new DXDgvViewer();
            this.dgvViewer3 = new DXDgvViewer();
            this.dgvViewer4 = new DXDgvViewer();
            this.contextMenu1 = new ContextMenuStrip(this.components);
            this.contextMenu2 = new ContextMenuStrip(this.components);
            this.separator1 = new ToolStripSeparator();
            this.separator2 = new ToolStripSeparator();
            this.menuItem1 = new ToolStripMenuItem();
            this.menuItem2 = new ToolStripMenuItem();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // navBar: 查询条件
            // 
            this.pnlDateTimeScope.Dock = DockStyle.Top;
            this.pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
            this.pnlDateTimeScope.OnScopeSelected += new EventHandler(this.query1_Click);
            this.butQueryClear.Dock = DockStyle.Bottom;
            this.butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.query2_Click);
            this.butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.butQueryClear_ClearClick);
            this.navBarContainer1.Controls.Add(this.pnlDateTimeScope);
            this.navBarContainer1.Controls.Add(this.butQueryClear);
            this.label1.Text = "经办人";
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.cmbUsers1.Location = new System.Drawing.Point(60, 4);
            this.cmbUsers1.OnSelectedItemChanged += new EventHandler(this.query3_Click);
            this.label2.Text = "审核人";
            this.label2.Location = new System.Drawing.Point(4, 38);
            this.cmbUsers2.Location = new System.Drawing.Point(60, 34);
            this.cmbUsers2.OnSelectedItemChanged += new EventHandler(this.query4_Click);
            this.checkEdit1.Text = "已审核";
            this.checkEdit1.Location = new System.Drawing.Point(4, 64);
            this.checkEdit1.CheckedChanged += new EventHandler(this.query5_Click);
            this.checkEdit2.Text = "未审核";
            this.checkEdit2.Location = new System.Drawing.Point(100, 64);
            this.checkEdit2.CheckedChanged += new EventHandler(this.query6_Click);
            this.navBarContainer2.Controls.AddRange(new Control[] { this.label1, this.cmbUsers1, this.label2, this.cmbUsers2, this.checkEdit1, this.checkEdit2 });
            this.pnlAccounts.Dock = DockStyle.Fill;
            this.pnlAccounts.OnSelectedItemChanged += new EventHandler<EventArgs>(this.query7_Click);
            this.navBarContainer3.Controls.Add(this.pnlAccounts);
            this.lstEnumItems.Dock = DockStyle.Fill;
            this.lstEnumItems.EnumSpecCode = "Finance_PaymentMode";
            this.lstEnumItems.OnSelectedChanged += new EventHandler<EventArgs>(this.query8_Click);
            this.navBarContainer4.Controls.Add(this.lstEnumItems);
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarContainer5.Controls.Add(this.ckbShops);
            NavBarGroup[] vGroups = new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5 };
            NavBarGroupControlContainer[] vContainers = new NavBarGroupControlContainer[] { this.navBarContainer1, this.navBarContainer2, this.navBarContainer3, this.navBarContainer4, this.navBarContainer5 };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].GroupStyle = NavBarGroupStyle.ControlContainer;
                vGroups[i].Expanded = true;
            }
            this.navBar.Dock = DockStyle.Fill;
            this.navBar.Groups.AddRange(vGroups);
            // 
            // contextMenu1 / contextMenu2: 新建收入单, 新建支出单, 查询, 清除条件
            // 
            this.menuItem1.Text = "新建收入单";
            this.menuItem1.Click += new EventHandler(this.menuAction1_Click);
            this.contextMenu1.Items.AddRange(new ToolStripItem[] { this.separator1, this.menuItem1 });
            this.menuItem2.Text = "新建支出单";
            this.menuItem2.Click += new EventHandler(this.menuAction2_Click);
            this.menuItem3.Text = "查询";
            this.menuItem3.Click += new EventHandler(this.query2_Click);
            this.menuItem4.Text = "清除条件";
            this.menuItem4.Click += new EventHandler(this.butQueryClear_ClearClick);
            this.contextMenu2.Items.AddRange(new ToolStripItem[] { this.menuItem2, this.separator2, this.menuItem3, this.menuItem4 });
            // 
            // 单据在上(收入、支出两页), 汇总与明细在下
            // 
            this.dgvViewer1.Dock = DockStyle.Fill;
            this.dgvViewer1.ContextMenuStrip = this.contextMenu1;
            this.dgvViewer2.Dock = DockStyle.Fill;
            this.dgvViewer2.ContextMenuStrip = this.contextMenu1;
            this.dgvViewer3.Dock = DockStyle.Fill;
            this.dgvViewer3.ContextMenuStrip = this.contextMenu2;
            this.dgvViewer4.Dock = DockStyle.Fill;
            this.dgvViewer4.ContextMenuStrip = this.contextMenu2;
            this.tabPage1.Text = "收入";
            this.tabPage1.Controls.Add(this.dgvViewer2);
            this.tabPage2.Text = "支出";
            this.tabPage2.Controls.Add(this.dgvViewer3);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.TabPages.AddRange(new TabPage[] { this.tabPage1, this.tabPage2 });
            this.label3.Text = "收入合计"; this.label3.Location = new System.Drawing.Point(8, 8);
            this.label4.Location = new System.Drawing.Point(80, 8);
            this.label5.Text = "支出合计"; this.label5.Location = new System.Drawing.Point(8, 32);
            this.label6.Location = new System.Drawing.Point(80, 32);
            this.label7.Text = "收支结余"; this.label7.Location = new System.Drawing.Point(8, 56);
            this.label8.Location = new System.Drawing.Point(80, 56);
            this.label46.Text = "收入单数"; this.label46.Location = new System.Drawing.Point(8, 8);
            this.label47.Location = new System.Drawing.Point(80, 8);
            this.label48.Text = "支出单数"; this.label48.Location = new System.Drawing.Point(8, 32);
            this.label49.Location = new System.Drawing.Point(80, 32);
            this.panelControl1.Dock = DockStyle.Top;
            this.panelControl1.Height = 90;
            this.panelControl1.Controls.AddRange(new Control[] {
                this.label3, this.label4, this.label5, this.label6, this.label7, this.label8, this.label9, this.label10, this.label11, this.label12, this.label13, this.label14,
                this.label15, this.label16, this.label17, this.label18, this.label19, this.label20, this.label21, this.label22, this.label23, this.label24, this.label25, this.label26,
                this.label27, this.label28, this.label29, this.label30, this.label31, this.label32, this.label33, this.label34, this.label35, this.label36, this.label37, this.label38,
                this.label39, this.label40, this.label41, this.label42, this.label43, this.label44, this.label45 });
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Height = 120;
            this.panelControl2.Controls.AddRange(new Control[] {
                this.label46, this.label47, this.label48, this.label49, this.label50, this.label51, this.label52, this.label53, this.label54, this.label55, this.label56, this.label57,
                this.label58, this.label59, this.label60, this.label61, this.label62, this.label63, this.label64, this.label65, this.label66, this.label67, this.label68, this.label69,
                this.label70, this.label71, this.label72, this.label73, this.label74, this.label75, this.label76, this.label77, this.label78, this.label79, this.label80, this.label81,
                this.label82, this.label83, this.label84, this.label85, this.label86, this.label87, this.label88, this.label89, this.label90, this.label91, this.label92, this.label93,
                this.label94, this.label95, this.label96, this.label97, this.label98, this.label99, this.label100, this.label101, this.label102, this.label103 });
            this.groupControl1.Dock = DockStyle.Fill;
            this.groupControl1.Text = "汇总";
            this.groupControl1.Controls.Add(this.dgvViewer1);
            this.groupControl1.Controls.Add(this.panelControl1);
            this.groupControl2.Dock = DockStyle.Fill;
            this.groupControl2.Text = "明细";
            this.groupControl2.Controls.Add(this.dgvViewer4);
            this.groupControl2.Controls.Add(this.panelControl2);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.Controls.Add(this.groupControl1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupControl2, 1, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.Controls.Add(this.tabControl, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.splitContainer.Dock = DockStyle.Fill;
            this.splitContainer.SplitterPosition = 220;
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.tableLayoutPanel1);
            // 
            // BenchAppCenter4FAM
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "BenchAppCenter4FAM";
            this.Size = new System.Drawing.Size(900, 600);
            this.Title = "财务中心";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按条件（时间、人员与审核、科目、类别即支付方式、门店）列出收入单与支出单（FAM_AppCenterBills.sql）：
        /// 收入、支出两页为单据，明细为两者按业务日期排列，汇总为各收支科目的合计，上方为合计金额与单数
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            Dictionary<string, object> vInputs = new Dictionary<string, object>();
            // Start and end of the chosen scope are sent as they are, without formatting.
            vInputs["StartTime"] = this.pnlDateTimeScope.Start;
            vInputs["EndTime"] = this.pnlDateTimeScope.End;
            vInputs["ChargeUserCode"] = this.cmbUsers1.UserCode ?? "";
            vInputs["CheckUserCode"] = this.cmbUsers2.UserCode ?? "";
            // The two check states travel as separate 1/0 flags, so leaving both unchecked sends 0
            // and 0.
            vInputs["IsChecked"] = this.checkEdit1.Checked ? 1 : 0;
            vInputs["IsNotChecked"] = this.checkEdit2.Checked ? 1 : 0;
            vInputs["AccountCode"] = this.pnlAccounts.SelectAccountCode ?? "";
            // Checked codes A and B become "A,B"; an empty list becomes "".
            vInputs["PaymentModes"] = string.Join(",", this.lstEnumItems.CheckedEnumItemCodes);
            vInputs["ShopCodes"] = this.ckbShops.SelectedShopCodes ?? "";
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable("FAM.AccountRecord4Detail4CashAndBankView", "FAM_AppCenterBills", vInputs, null);
            // On failure it returns before touching dataTable or the grids, so they keep the
            // previous results.
            if (!vResult.Succeed) return vResult;
            this.dataTable = vResult.DataAsDataTable;
            // Summary table keyed on 科目; the primary key is what lets Rows.Find look up an
            // account's row.
            DataTable vSummary = new DataTable();
            vSummary.Columns.Add("科目");
            vSummary.Columns.Add("收入金额", typeof(decimal));
            vSummary.Columns.Add("支出金额", typeof(decimal));
            vSummary.PrimaryKey = new DataColumn[] { vSummary.Columns[0] };
            decimal vIncome = 0m, vOutgoing = 0m;
            foreach (DataRow vRow in this.dataTable.Rows)
            {
                // Finds the account's summary row, or adds one with zero totals. Rows (X, 100, 0),
                // (X, 0, 30), (Y, 50, 0) give X 100/30 and Y 50/0, with overall income 150 and
                // outgoing 30. Each row needs numeric amounts for Convert.ToDecimal.
                DataRow vSum = vSummary.Rows.Find(vRow["科目"]) ?? vSummary.Rows.Add(vRow["科目"], 0m, 0m);
                vSum["收入金额"] = (decimal)vSum["收入金额"] + Convert.ToDecimal(vRow["收入金额"]);
                vSum["支出金额"] = (decimal)vSum["支出金额"] + Convert.ToDecimal(vRow["支出金额"]);
                vIncome += Convert.ToDecimal(vRow["收入金额"]);
                vOutgoing += Convert.ToDecimal(vRow["支出金额"]);
            }
            // The filter keeps only rows whose 收支 is '收入'. ToTable copies them into a separate
            // table, so the income grid does not share rows with the detail grid.
            this.dgvViewer2.DataSource = new DataView(this.dataTable, "收支 = '收入'", "", DataViewRowState.CurrentRows).ToTable();
            this.dgvViewer3.DataSource = new DataView(this.dataTable, "收支 = '支出'", "", DataViewRowState.CurrentRows).ToTable();
            // Detail shows every fetched row unfiltered, including any whose 收支 is neither value.
            this.dgvViewer4.DataSource = this.dataTable;
            this.dgvViewer1.DataSource = vSummary;
            this.label4.Text = vIncome.ToString("0.00");
            this.label6.Text = vOutgoing.ToString("0.00");
            // Balance is income minus outgoing in "0.00" format: 150 and 30 give "120.00", and a
            // larger outgoing gives a negative value.
            this.label8.Text = (vIncome - vOutgoing).ToString("0.00");
            // Bill counts are the row counts of the filtered income and expense tables.
            this.label47.Text = this.dgvViewer2.DataSource.Rows.Count.ToString();
            this.label49.Text = this.dgvViewer3.DataSource.Rows.Count.ToString();
            // Returns the shared success result, not vResult, once the grids and labels are
            // filled.
            return Dalsalia.Common.Interoperation.Results.Succeed;
        }

        /// <summary>
        /// 新建收入单(如办公中心的新建任务, 以新的单据经单据窗体呈现)
        /// </summary>
        private void NewIncomingBill(object sender, EventArgs e)
        {
            // A new, unsaved bill is handed to the bill form.
            FormBill.Present(new Wellario.EMS.Models.FAM.IncomingBill());
        }

        /// <summary>
        /// 新建支出单
        /// </summary>
        private void NewOutgoingBill(object sender, EventArgs e)
        {
            FormBill.Present(new Wellario.EMS.Models.FAM.OutgoingBill());
        }

        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static BenchAppCenter4FAM()
        {
            HappyToLogMsg.Startup();
        }
    }
}
