/*
 * Lists operating indicator values for a chosen date range and store selection in a grid viewer.
 * The date panel's scope selection, the query button, the refresh button and the clear button all
 * end in Commit, and clear calls ResetConditions first. OnCommit records the formatted range and
 * store codes in fields and passes them as Start, End and ShopCodes to the report query for the
 * job bill model. It then binds the result to the viewer, and the export button sends the viewer's
 * data source on.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
namespace Wellario.EMS.ClientsControls.RPT
{
    public partial class FormReport4Report4OperationMonitoring : DXFrmTitle, IDXFrmTitle
    {
        private IContainer components;
        private PnlDateTimeScope pnlDateTimeScope;
        private PanelControl panelControl;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarGroup navBarGroupQuery;
        private NavBarGroupControlContainer navBarGroupQueryContainer;
        private DXButton btnExport;
        private ButQueryClear butQueryClear;
        private NavBarGroup navBarGroupShops;
        private NavBarGroupControlContainer navBarGroupShopsContainer;
        private CkbShops ckbShops;
        private DXDgvViewer dgvViewer;
        private DXButton btnRefresh;
        private string queryBeginTime;
        private string queryEndTime;
        private string queryShopIds;
        private void OnQueryValidating(object sender, CancelEventArgs e) { }
        private void OnQueryClick(object sender, EventArgs e)
        {
            Commit();
        }
        public bool OnConfirmClose()
        {
            return true;
        }
        /// <summary>
        /// Refresh reruns the query with the conditions currently shown, without changing them.
        /// </summary>
        private void OnRefreshClick(object sender, EventArgs e)
        {
            Commit();
        }
        private void OnClearClick(object sender, EventArgs e)
        {
            ResetConditions();
            Commit();
        }
        public FormReport4Report4OperationMonitoring()
        {
            InitializeComponent();
            pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlDateTimeScope = new PnlDateTimeScope();
            this.panelControl = new PanelControl();
            this.splitContainer = new SplitContainerControl();
            this.navBar = new NavBarControl();
            this.navBarGroupQuery = new NavBarGroup("查询条件");
            this.navBarGroupShops = new NavBarGroup("门店");
            this.navBarGroupQueryContainer = new NavBarGroupControlContainer();
            this.navBarGroupShopsContainer = new NavBarGroupControlContainer();
            this.btnExport = new DXButton();
            this.btnRefresh = new DXButton();
            this.butQueryClear = new ButQueryClear();
            this.ckbShops = new CkbShops();
            this.dgvViewer = new DXDgvViewer();
            this.SuspendLayout();
            this.pnlDateTimeScope.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlDateTimeScope.Validating += new CancelEventHandler(this.OnQueryValidating);
            this.pnlDateTimeScope.OnScopeSelected += new EventHandler(this.OnQueryClick);
            this.butQueryClear.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.OnQueryClick);
            this.butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.OnClearClick);
            this.navBarGroupQueryContainer.Controls.AddRange(new System.Windows.Forms.Control[] { this.butQueryClear, this.pnlDateTimeScope });
            this.ckbShops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarGroupShopsContainer.Controls.Add(this.ckbShops);
            this.navBarGroupQuery.GroupStyle = this.navBarGroupShops.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroupQuery.ControlContainer = this.navBarGroupQueryContainer;
            this.navBarGroupQuery.GroupClientHeight = 160;
            this.navBarGroupQuery.Expanded = true;
            this.navBarGroupShops.ControlContainer = this.navBarGroupShopsContainer;
            this.navBar.Groups.AddRange(new NavBarGroup[] { this.navBarGroupQuery, this.navBarGroupShops });
            this.navBar.Dock = this.splitContainer.Dock = this.panelControl.Dock = this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.dgvViewer);
            this.splitContainer.SplitterPosition = 240;
            this.panelControl.Controls.Add(this.splitContainer);
            this.btnExport.Text = "导出";
            this.btnExport.Location = new System.Drawing.Point(10, 560);
            this.btnExport.Click += (s, e) => Report4RPT.Export(this.dgvViewer.DataSource);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.Location = new System.Drawing.Point(100, 560);
            this.btnRefresh.Click += new EventHandler(this.OnRefreshClick);
            this.btnExport.Anchor = this.btnRefresh.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new System.Windows.Forms.Padding(0, 0, 0, 50);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.panelControl);
            this.panelControl.BringToFront();
            this.HeaderText = this.Text = "经营监控";
            this.Name = "FormReport4Report4OperationMonitoring";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 按日期范围、门店取各项经营指标的数值
        /// </summary>
        public override void OnCommit()
        {
            // No initialization flag is checked here, so OnCommit queries whenever it is reached.
            // The formatted values stay in the query fields after it returns.
            queryBeginTime = pnlDateTimeScope.Start.ToString("yyyy-MM-dd HH:mm:ss");
            queryEndTime = pnlDateTimeScope.End.ToString("yyyy-MM-dd HH:mm:ss");
            // A null store selection becomes an empty string before it is stored and sent.
            queryShopIds = ckbShops.SelectedShopCodes ?? "";
            System.Collections.Generic.Dictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            vConditions.Add("Start", queryBeginTime);
            vConditions.Add("End", queryEndTime);
            vConditions.Add("ShopCodes", queryShopIds);
            dgvViewer.DataSource = Report4RPT.Query(typeof(Wellario.EMS.Models.PPM.JobBill), "RPT_Report4OperationMonitoring", vConditions);
        }

        static FormReport4Report4OperationMonitoring()
        {
            HappyToLogMsg.Startup();
        }
    }
}
