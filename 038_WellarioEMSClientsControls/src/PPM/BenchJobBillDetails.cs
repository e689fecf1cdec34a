/*
 * Query bench that lists job bill detail rows in a grid, with its filters grouped in five
 * collapsible nav bar groups on the left. The query button, the 查询 menu item and 刷新 run Query. The
 * clear button clears the conditions and then requeries through QueryAutoImmediately, as do
 * changes to the user, customer group, shop, check box and date filters. OnQuery sends the text
 * and customer conditions to the server view PPM_BenchJobBillDetails. Double-clicking a row, or
 * choosing 查看单据, loads and opens the job bill that the row belongs to.
 */
namespace Wellario.EMS.ClientsControls.PPM
{
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.BusiWinForms.Benchs;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.CRM;
    using Wellario.EMS.Models.PPM;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Nodes;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public sealed partial class BenchJobBillDetails : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem 查看单据RToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private DXDgvViewer dxDgvViewer;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private NavBarGroupControlContainer navBarGroupControlContainer4;
        private NavBarGroup navBarGroup2;
        private NavBarGroup navBarGroup3;
        private NavBarGroup navBarGroup4;
        private ButQueryClear butQueryClear1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem3;
        private PnlDateTimeScope pnlDateTimeScope1;
        private DXTextEdit dxTextEdit1;
        private LabelControl labelControl1;
        private DXTextEdit dxTextEdit2;
        private LabelControl labelControl2;
        private SltCustomer sltCustomer1;
        private LabelControl labelControl3;
        private DXTextEdit dxTextEdit3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private DXTextEdit dxTextEdit4;
        private DXTextEdit dxTextEdit5;
        private LabelControl labelControl6;
        private DXTextEdit dxTextEdit6;
        private LabelControl labelControl7;
        private DXTextEdit dxTextEdit7;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private CmbUsers cmbUser1;
        private LabelControl labelControl10;
        private CmbUsers cmbUser2;
        private CmbCustomerGroups cmbCustomerGroup1;
        private LabelControl labelControl11;
        private NavBarGroupControlContainer navBarGroupControlContainer5;
        private NavBarGroup navBarGroup5;
        private CkbShops ckbShops1;
        private LabelControl labelControl12;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;

        public BenchJobBillDetails()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One loop lays out the filter rows. Each row adds a label and an editor to its container,
        /// so Controls.Count / 2 is the row index within that container, and rows step 28 px. For
        /// the third row of the first group (客户), Count is 4, giving row 2, label y 63 and editor y
        /// 60; the second group starts again at row 0. The time group holds one row, with its two
        /// check boxes added below it at y 60. Only the first two groups, 工单 and 明细, start
        /// expanded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.查看单据RToolStripMenuItem = new ToolStripMenuItem("查看单据(&R)");
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripMenuItem2 = new ToolStripMenuItem("查询(&Q)");
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripMenuItem3 = new ToolStripMenuItem("刷新(&F)");
            this.dxDgvViewer = new DXDgvViewer();
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.butQueryClear1 = new ButQueryClear();
            this.pnlDateTimeScope1 = new PnlDateTimeScope();
            this.sltCustomer1 = new SltCustomer();
            this.cmbUser1 = new CmbUsers();
            this.cmbUser2 = new CmbUsers();
            this.cmbCustomerGroup1 = new CmbCustomerGroups();
            this.ckbShops1 = new CkbShops();
            this.checkEdit1 = new CheckEdit();
            this.checkEdit2 = new CheckEdit();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.查看单据RToolStripMenuItem, this.toolStripSeparator1, this.toolStripMenuItem2, this.toolStripSeparator2, this.toolStripMenuItem3 });
            this.查看单据RToolStripMenuItem.Click += new EventHandler(this.查看单据RToolStripMenuItem_Click);
            this.toolStripMenuItem2.Click += new EventHandler(this.buttonQuery_Click);
            this.toolStripMenuItem3.Click += new EventHandler(this.barButtonItem_Click);
            // 
            // 条件：各分组的标签与编辑框
            // 
            this.labelControl1 = new LabelControl(); this.dxTextEdit1 = new DXTextEdit();
            this.labelControl2 = new LabelControl(); this.dxTextEdit2 = new DXTextEdit();
            this.labelControl3 = new LabelControl(); this.labelControl4 = new LabelControl(); this.dxTextEdit3 = new DXTextEdit();
            this.labelControl5 = new LabelControl(); this.dxTextEdit4 = new DXTextEdit();
            this.labelControl6 = new LabelControl(); this.dxTextEdit5 = new DXTextEdit();
            this.labelControl7 = new LabelControl(); this.dxTextEdit6 = new DXTextEdit();
            this.labelControl8 = new LabelControl(); this.dxTextEdit7 = new DXTextEdit();
            this.labelControl9 = new LabelControl(); this.labelControl10 = new LabelControl();
            this.labelControl11 = new LabelControl(); this.labelControl12 = new LabelControl();
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new NavBarGroupControlContainer();
            object[][] vRows = {
                new object[] { navBarGroupControlContainer1, labelControl1, "工单号", dxTextEdit1 },
                new object[] { navBarGroupControlContainer1, labelControl2, "标题", dxTextEdit2 },
                new object[] { navBarGroupControlContainer1, labelControl3, "客户", sltCustomer1 },
                new object[] { navBarGroupControlContainer2, labelControl4, "业务项目", dxTextEdit3 },
                new object[] { navBarGroupControlContainer2, labelControl5, "备注", dxTextEdit4 },
                new object[] { navBarGroupControlContainer2, labelControl6, "标签A", dxTextEdit5 },
                new object[] { navBarGroupControlContainer2, labelControl7, "标签B", dxTextEdit6 },
                new object[] { navBarGroupControlContainer2, labelControl8, "尺寸", dxTextEdit7 },
                new object[] { navBarGroupControlContainer3, labelControl9, "经手人", cmbUser1 },
                new object[] { navBarGroupControlContainer3, labelControl10, "制单人", cmbUser2 },
                new object[] { navBarGroupControlContainer3, labelControl11, "客户分组", cmbCustomerGroup1 },
                new object[] { navBarGroupControlContainer4, labelControl12, "时间", pnlDateTimeScope1 } };
            for (int i = 0; i < vRows.Length; i++)
            {
                Control vContainer = (Control)vRows[i][0];
                LabelControl vLabel = (LabelControl)vRows[i][1];
                Control vEdit = (Control)vRows[i][3];
                vLabel.Text = (string)vRows[i][2];
                vLabel.Location = new System.Drawing.Point(4, 7 + vContainer.Controls.Count / 2 * 28);
                vEdit.Location = new System.Drawing.Point(64, 4 + vContainer.Controls.Count / 2 * 28);
                vEdit.Width = 140;
                vContainer.Controls.Add(vLabel);
                vContainer.Controls.Add(vEdit);
            }
            this.dxTextEdit1.Name = "dxTextEdit1";
            this.dxTextEdit2.Name = "dxTextEdit2";
            this.dxTextEdit3.Name = "dxTextEdit3";
            this.dxTextEdit4.Name = "dxTextEdit4";
            this.checkEdit1.Text = "未审核";
            this.checkEdit1.Location = new System.Drawing.Point(4, 60);
            this.checkEdit2.Text = "已审核";
            this.checkEdit2.Location = new System.Drawing.Point(100, 60);
            this.navBarGroupControlContainer4.Controls.Add(this.checkEdit1);
            this.navBarGroupControlContainer4.Controls.Add(this.checkEdit2);
            this.ckbShops1.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer5.Controls.Add(this.ckbShops1);
            this.cmbUser1.OnSelectedItemChanged += new EventHandler(this.cmbUser1_SelectedIndexChanged);
            this.cmbUser2.OnSelectedItemChanged += new EventHandler(this.cmbUser2_SelectedIndexChanged);
            this.cmbCustomerGroup1.SelectedIndexChanged += new EventHandler(this.cmbCustomerGroup1_SelectedIndexChanged);
            this.ckbShops1.SelectedIndexChanged += new EventHandler(this.ckbShops1_SelectedIndexChanged);
            this.checkEdit1.CheckedChanged += new EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit2.CheckedChanged += new EventHandler(this.checkEdit2_CheckedChanged);
            this.pnlDateTimeScope1.OnScopeSelected += new EventHandler(this.pnlDateTimeScope1_ValueChanged);
            // 
            // navBarControl1
            // 
            this.navBarGroup1 = new NavBarGroup("工单");
            this.navBarGroup2 = new NavBarGroup("明细");
            this.navBarGroup3 = new NavBarGroup("人员");
            this.navBarGroup4 = new NavBarGroup("时间");
            this.navBarGroup5 = new NavBarGroup("门店");
            NavBarGroup[] vGroups = { navBarGroup1, navBarGroup2, navBarGroup3, navBarGroup4, navBarGroup5 };
            NavBarGroupControlContainer[] vContainers = { navBarGroupControlContainer1, navBarGroupControlContainer2, navBarGroupControlContainer3, navBarGroupControlContainer4, navBarGroupControlContainer5 };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].GroupClientHeight = 150;
                vGroups[i].Expanded = i < 2;
                this.navBarControl1.Groups.Add(vGroups[i]);
            }
            this.navBarControl1.Dock = DockStyle.Fill;
            // 
            // butQueryClear1
            // 
            this.butQueryClear1.Dock = DockStyle.Top;
            this.butQueryClear1.Text = "查询";
            this.butQueryClear1.OnButtonQueryClicked += new EventHandler<EventArgs>(this.buttonQuery_Click);
            this.butQueryClear1.OnButtonClearClicked += new EventHandler<EventArgs>(this.buttonClear_Click);
            // 
            // dxDgvViewer
            // 
            this.dxDgvViewer.Dock = DockStyle.Fill;
            this.dxDgvViewer.ContextMenuStrip = this.contextMenuStrip1;
            this.dxDgvViewer.KeyColumnName = "ParentBillCode";
            this.dxDgvViewer.OnUserStrike += new EventHandler<EventArgs>(this.dxDgvViewer_DoubleClick);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.SplitterDistance = 230;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel1.Controls.Add(this.butQueryClear1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dxDgvViewer);
            // 
            // BenchJobBillDetails
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchJobBillDetails";
            this.Title = "工单明细";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按工单号、标题、客户（工单的）及业务项目、备注（明细的）查询工单明细
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            // An empty text box, or an unselected customer, is sent as a null condition rather
            // than an empty string.
            vConditions.Add("JobBillCode", dxTextEdit1.Text.Length > 0 ? dxTextEdit1.Text : null);
            vConditions.Add("Title", dxTextEdit2.Text.Length > 0 ? dxTextEdit2.Text : null);
            vConditions.Add("CustomerCode", string.IsNullOrEmpty(sltCustomer1.SelectedCode) ? null : sltCustomer1.SelectedCode);
            vConditions.Add("BusinessSubCode", dxTextEdit3.Text.Length > 0 ? dxTextEdit3.Text : null);
            vConditions.Add("Remark", dxTextEdit4.Text.Length > 0 ? dxTextEdit4.Text : null);
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(JobBillDetail).FullName, "PPM_BenchJobBillDetails", vConditions, "");
        }

        public override void OnClearCondition()
        {
            // Only the four text boxes are cleared; the customer selector and the other filters
            // keep their values.
            dxTextEdit1.Text = dxTextEdit2.Text = dxTextEdit3.Text = dxTextEdit4.Text = "";
        }

        /// <summary>
        /// 打开所选明细的工单
        /// </summary>
        private void dxDgvViewer_DoubleClick(object sender, EventArgs e)
        {
            // The grid's key column is ParentBillCode, so the selected key value is the code of
            // the row's job bill. With no row selected, nothing happens.
            if (dxDgvViewer.SelectedKeyValue == null) return;
            JobBill vBill = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(JobBill).FullName, dxDgvViewer.SelectedKeyValue).Data as JobBill;
            // If the load returns anything other than a JobBill, nothing is shown.
            if (vBill != null) FormBill.Present(vBill);
        }

        private void 查看单据RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu item reuses the double-click path with null arguments, which that handler
            // never reads.
            this.dxDgvViewer_DoubleClick(null, null);
        }

        private void barButtonItem_Click(object sender, EventArgs e)
        {
            base.Query();
        }

        private void buttonClear_Click(object sender, EventArgs e)
        {
            // The conditions are cleared first, so the follow-up query runs with the emptied
            // filters.
            base.ClearCondition();
            base.QueryAutoImmediately();
        }

        private void buttonQuery_Click(object sender, EventArgs e)
        {
            base.Query();
        }

        private void cmbCustomerGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void cmbUser1_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void cmbUser2_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void ckbShops1_SelectedIndexChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void checkEdit2_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void pnlDateTimeScope1_ValueChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        static BenchJobBillDetails()
        {
            HappyToLogMsg.Startup();
        }
    }
}
