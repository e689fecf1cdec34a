/*
 * Builds a customer-feedback report form. The left navigation bar holds a date scope with
 * query/clear buttons, three status check boxes and a shop list, and the right side shows a detail
 * grid and a pie chart on two tabs. Date-scope changes, check-box changes and the query button
 * call Commit, while clear calls ResetConditions and then Commit. Export sends the grid's data
 * source to Report4RPT.Export.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Dalsalia.Data.Models;
using DevExpress.XtraPivotGrid;

namespace Wellario.EMS.ClientsControls.RPT
{
    /// <summary>
    /// 报表：按客户品牌接收明细表
    /// </summary>
    public partial class FormReport4CustomerFeedback : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private PnlDateTimeScope pnlDateTimeScope;
        private PanelControl panelControl;
        private SplitContainerControl splitContainerControl;
        private NavBarControl navBarControl;
        private NavBarGroup navBarGroupOrders;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage1;
        private XtraTabPage xtraTabPage2;
        private DXChartPies chartPies;
        private DXDgvViewer dgvViewer;
        private NavBarGroup navBarGroup2;
        private NavBarGroupControlContainer navBarGroupControlContainer2;
        private CheckEdit checkEdit1;
        private CheckEdit checkEdit2;
        private CheckEdit checkEdit3;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;
        private NavBarGroupControlContainer navBarGroupControlContainer3;
        private NavBarGroup navBarGroup3;
        private CkbShops ckbShops;

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// Shared by the date scope, the query button and all three status check boxes, so each of
        /// them triggers the same Commit.
        /// </summary>
        private void Condition_Changed(object sender, System.EventArgs e) { Commit(); }
        private void ButQueryClear_Clear(object sender, System.EventArgs e) { ResetConditions(); Commit(); }
        /// <summary>
        /// 报表：按客户品牌接收明细表
        /// </summary>
        public FormReport4CustomerFeedback()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the scope panel exists and its OnScopeSelected
            // handler is already attached.
            pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
           
            //订单目录[展开]
            navBarGroupOrders.Expanded = true;
        }

        private bool loaded;
    
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.panelControl = new PanelControl();
            this.splitContainerControl = new SplitContainerControl();
            this.navBarControl = new NavBarControl();
            this.navBarGroupOrders = new NavBarGroup("查询条件");
            this.navBarGroup2 = new NavBarGroup("单据状态");
            this.navBarGroup3 = new NavBarGroup("门店");
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this.xtraTabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.chartPies = new DXChartPies();
            this.dgvViewer = new DXDgvViewer();
            this.checkEdit1 = new CheckEdit();
            this.checkEdit2 = new CheckEdit();
            this.checkEdit3 = new CheckEdit();
            this.btnExport = new DXButton();
            this.butQueryClear = new ButQueryClear();
            this.ckbShops = new CkbShops();
            this.SuspendLayout();
            this.pnlDateTimeScope.Dock = DockStyle.Top;
            this.butQueryClear.Dock = DockStyle.Bottom;
            this.pnlDateTimeScope.OnScopeSelected += new System.EventHandler(this.Condition_Changed);
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.Condition_Changed);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.ButQueryClear_Clear);
            this.navBarGroupControlContainer1.Controls.AddRange(new Control[] { this.butQueryClear, this.pnlDateTimeScope });
            this.checkEdit1.Text = "已审核";
            this.checkEdit2.Text = "未审核";
            this.checkEdit3.Text = "仅列出有处理结论的";
            this.checkEdit1.Checked = this.checkEdit2.Checked = true;
            this.checkEdit1.Location = new System.Drawing.Point(8, 4);
            this.checkEdit2.Location = new System.Drawing.Point(8, 28);
            this.checkEdit3.Location = new System.Drawing.Point(8, 52);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.Condition_Changed);
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.Condition_Changed);
            this.checkEdit3.CheckedChanged += new System.EventHandler(this.Condition_Changed);
            this.navBarGroupControlContainer2.Controls.AddRange(new Control[] { this.checkEdit1, this.checkEdit2, this.checkEdit3 });
            this.ckbShops.Dock = DockStyle.Fill;
            this.navBarGroupControlContainer3.Controls.Add(this.ckbShops);
            this.navBarGroupOrders.GroupStyle = this.navBarGroup2.GroupStyle = this.navBarGroup3.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroupOrders.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroupOrders.GroupClientHeight = 160;
            this.navBarGroup2.ControlContainer = this.navBarGroupControlContainer2;
            this.navBarGroup3.ControlContainer = this.navBarGroupControlContainer3;
            this.navBarControl.Dock = this.splitContainerControl.Dock = this.panelControl.Dock = this.xtraTabControl.Dock = DockStyle.Fill;
            this.dgvViewer.Dock = this.chartPies.Dock = DockStyle.Fill;
            this.navBarControl.Groups.AddRange(new NavBarGroup[] { this.navBarGroupOrders, this.navBarGroup2, this.navBarGroup3 });
            this.xtraTabPage1.Text = "反馈明细";
            this.xtraTabPage1.Controls.Add(this.dgvViewer);
            this.xtraTabPage2.Text = "分布图";
            this.xtraTabPage2.Controls.Add(this.chartPies);
            this.xtraTabControl.TabPages.AddRange(new TabPage[] { this.xtraTabPage1, this.xtraTabPage2 });
            this.splitContainerControl.Panel1.Controls.Add(this.navBarControl);
            this.splitContainerControl.Panel2.Controls.Add(this.xtraTabControl);
            this.splitContainerControl.SplitterPosition = 240;
            this.panelControl.Controls.Add(this.splitContainerControl);
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnExport.Click += (s, e) => Report4RPT.Export(this.dgvViewer.DataSource);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.panelControl);
            this.panelControl.BringToFront();
            this.HeaderText = this.Text = "客户反馈意见统计";
            this.Name = "FormReport4CustomerFeedback";
            this.ResumeLayout(false);
        }
}
}
