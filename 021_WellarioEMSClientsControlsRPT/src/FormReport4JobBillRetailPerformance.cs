/*
 * Builds the retail performance report window. On the left are date and bill-time conditions, a
 * summary mode, customer and adviser filters, related-staff filters and shops. On the right are
 * four tabs: a summary grid, an adviser pie, a trend line chart and an adviser bar chart. Some
 * controls go to Button修改_Click and thus Commit; others go to CommitHandler1 through
 * CommitHandler5, and the clear event goes to ResetAndCommitHandler. A user strike on the grid
 * passes the selected row's 编号 key to PresentInDetails.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraTab;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;

    /// <summary>
    /// 报表：作业零售统计
    /// </summary>
    public sealed partial class FormReport4JobBillRetailPerformance : DXFrmTitle, IDXFrmTitle
    {
        #region 字段

        #region 状态区

        /// <summary>
        /// 标记：能够调用一次查询。避免由于服务端的原因导致客户端反复弹出的现象
        /// </summary>
        private bool _canCallQuery = true;

        /// <summary>
        /// 标记：需要 横向图形 设置对象
        /// </summary>
        private bool _pie4Chart4Partner = false;

        /// <summary>
        /// 标记：需要 单位图形 设置对象
        /// </summary>
        private bool _pie4Chart4Shop = false;

        /// <summary>
        /// 标记：已经显示了快捷按钮菜单
        /// </summary>
        private bool _popuped4CmdMenu = false;

        #endregion

        #region 控件

        private IContainer components = null;

        #endregion

        #endregion

        #region 方法

        #region 事件触发器

        /// <summary>
        /// 提交按钮点击
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void Button修改_Click(object sender, EventArgs e)
        {
            // Targets of this handler are the date scope panel, the 查询 button, the staff-type
            // radio group and the charge user combo.
            this.Commit();
        }

        /// <summary>
        /// 业务类型选择框：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void CmbBizMode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 在用户决定关闭窗体（但尚未关闭）前，作出进一步的校验。
        /// 实现<seaword>IDXFrmTitle.OnConfirmClose</seaword>接口。
        /// </summary>
        /// <returns>返回<strong>true</strong>表示已经确认关闭窗体；返回<strong>false</strong>表示拒绝关闭窗体</returns>
        public bool OnConfirmClose()
        {
            // Public here rather than an explicit interface member, so it can also be called
            // directly on the form. It never refuses closing.
            return true;
        }

        /// <summary>
        /// 显示汇总单选框：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void RadioGroup显示汇总_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Summary mode values: 0 is 按销售顾问 and 1 is 按客户.
            this.Commit();
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        static FormReport4JobBillRetailPerformance()
        {
            // Runs once, before the first instance or static member use.
            HappyToLogMsg.Startup();
        }

        public FormReport4JobBillRetailPerformance()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates _pnlDateTimeScope1.
            _pnlDateTimeScope1.Active(DateTimeScopeStyle.Month_DateTime);
        }

        /// <summary>
        /// The query half of ButQueryClear goes to CommitHandler2, not to the 查询 button's
        /// Button修改_Click, and the clear half goes to ResetAndCommitHandler. The conditions group
        /// height of 210 covers the buttons at y=176. The 至 label at x=110 sits between the date
        /// editors at x=4 and x=130.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._sltCustomer基本信息 = new SltCustomer();
            this._cmbLinkmans基本信息 = new CmbLinkmans();
            this._labelControl2 = new LabelControl();
            this._splitContainerControl = new SplitContainerControl();
            this._navBarControl = new NavBarControl();
            this._navBarGroup01Conditions = new NavBarGroup("查询条件");
            this._navBarGroup02Result = new NavBarGroup("显示汇总");
            this._navBarGroupBizMode = new NavBarGroup("客户与销售顾问");
            this._navBarGroupRltUsers = new NavBarGroup("相关人员");
            this._navBarGroupShops = new NavBarGroup("门店");
            this._navBarGroupControlContainer01Conditions = new NavBarGroupControlContainer();
            this.navBarGroupControlContainer02 = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer03Conditions = new NavBarGroupControlContainer();
            this._navBarGroupControlContainerRltUsers = new NavBarGroupControlContainer();
            this._navBarGroupControlContainerShops = new NavBarGroupControlContainer();
            this._labelControl3 = new LabelControl();
            this._ckbShopsShops = new CkbShops();
            this._dgvViewer = new DXDgvViewer();
            this._radioGroup显示汇总 = new RadioGroup();
            this._radioGroup相关人类别 = new RadioGroup();
            this._panelControl = new PanelControl();
            this._pnlDateTimeScope1 = new PnlDateTimeScope();
            this._tabControl = new XtraTabControl();
            this._follow1 = new XtraTabPage();
            this._follow2 = new XtraTabPage();
            this._follow3 = new XtraTabPage();
            this._attach = new XtraTabPage();
            this._pieChart销售顾问 = new DXChartPies();
            this._barChart销售顾问 = new DXChartBars();
            this._chartLines趋势 = new DXChartLines();
            this._button查询 = new DXButton();
            this._butQueryClear = new ButQueryClear();
            this._cmbUsers4CustomerCharge相关人员 = new CmbUsers4CustomerCharge();
            this._labelControl相关人员 = new LabelControl();
            this._labelControl销售顾问 = new LabelControl();
            this._cmbUsers = new CmbUsers();
            this._checkEdit是否乱价 = new CheckEdit();
            this._dteBillDateTimeS = new DXTextEdit4Date();
            this._dteBillDateTimeE = new DXTextEdit4Date();
            this._checkEdit制单结束时间 = new CheckEdit();
            this._labelControl作业日期S = new LabelControl();
            this.SuspendLayout();
            this._pnlDateTimeScope1.Location = new System.Drawing.Point(4, 4);
            this._pnlDateTimeScope1.OnScopeSelected += new EventHandler(this.Button修改_Click);
            this._checkEdit制单结束时间.Text = "按制单时间";
            this._checkEdit制单结束时间.Location = new System.Drawing.Point(4, 122);
            this._checkEdit制单结束时间.AutoSize = true;
            this._checkEdit制单结束时间.CheckedChanged += new EventHandler(this.CommitHandler1);
            this._labelControl作业日期S.Text = "至";
            this._dteBillDateTimeS.Location = new System.Drawing.Point(4, 146);
            this._labelControl作业日期S.Location = new System.Drawing.Point(110, 148);
            this._dteBillDateTimeE.Location = new System.Drawing.Point(130, 146);
            this._button查询.Text = "查询";
            this._button查询.Location = new System.Drawing.Point(4, 176);
            this._button查询.Click += new EventHandler(this.Button修改_Click);
            this._butQueryClear.Location = new System.Drawing.Point(110, 176);
            this._butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.CommitHandler2);
            this._butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.ResetAndCommitHandler);
            this._navBarGroupControlContainer01Conditions.Controls.AddRange(new Control[] { this._pnlDateTimeScope1, this._checkEdit制单结束时间, this._dteBillDateTimeS, this._labelControl作业日期S, this._dteBillDateTimeE, this._button查询, this._butQueryClear });
            this._radioGroup显示汇总.Location = new System.Drawing.Point(4, 4);
            this._radioGroup显示汇总.Size = new System.Drawing.Size(220, 26);
            this._radioGroup显示汇总.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "按销售顾问"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "按客户") });
            this._radioGroup显示汇总.SelectedIndexChanged += new EventHandler(this.RadioGroup显示汇总_SelectedIndexChanged);
            this.navBarGroupControlContainer02.Controls.Add(this._radioGroup显示汇总);
            this._labelControl2.Text = "客户";
            this._labelControl2.Location = new System.Drawing.Point(4, 6);
            this._sltCustomer基本信息.Location = new System.Drawing.Point(70, 4);
            this._sltCustomer基本信息.OnSelectedChanged += new EventHandler(this.CommitHandler3);
            this._labelControl3.Text = "联系人";
            this._labelControl3.Location = new System.Drawing.Point(4, 34);
            this._cmbLinkmans基本信息.Location = new System.Drawing.Point(70, 32);
            this._labelControl销售顾问.Text = "销售顾问";
            this._labelControl销售顾问.Location = new System.Drawing.Point(4, 62);
            this._cmbUsers.Location = new System.Drawing.Point(70, 60);
            this._cmbUsers.OnSelectedItemChanged += new EventHandler(this.CommitHandler4);
            this._checkEdit是否乱价.Text = "只列出改过价的";
            this._checkEdit是否乱价.Location = new System.Drawing.Point(4, 90);
            this._checkEdit是否乱价.AutoSize = true;
            this._checkEdit是否乱价.CheckedChanged += new EventHandler(this.CommitHandler5);
            this._navBarGroupControlContainer03Conditions.Controls.AddRange(new Control[] { this._labelControl2, this._sltCustomer基本信息, this._labelControl3, this._cmbLinkmans基本信息, this._labelControl销售顾问, this._cmbUsers, this._checkEdit是否乱价 });
            this._radioGroup相关人类别.Location = new System.Drawing.Point(4, 4);
            this._radioGroup相关人类别.Size = new System.Drawing.Size(220, 26);
            this._radioGroup相关人类别.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "销售负责"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "服务负责") });
            this._radioGroup相关人类别.SelectedIndexChanged += new EventHandler(this.Button修改_Click);
            this._labelControl相关人员.Text = "相关人员";
            this._labelControl相关人员.Location = new System.Drawing.Point(4, 38);
            this._cmbUsers4CustomerCharge相关人员.Location = new System.Drawing.Point(70, 36);
            this._cmbUsers4CustomerCharge相关人员.OnSelectedItemChanged += new EventHandler(this.Button修改_Click);
            this._navBarGroupControlContainerRltUsers.Controls.AddRange(new Control[] { this._radioGroup相关人类别, this._labelControl相关人员, this._cmbUsers4CustomerCharge相关人员 });
            this._ckbShopsShops.Dock = DockStyle.Fill;
            this._navBarGroupControlContainerShops.Controls.Add(this._ckbShopsShops);
            NavBarGroup[] vGroups = { this._navBarGroup01Conditions, this._navBarGroup02Result, this._navBarGroupBizMode, this._navBarGroupRltUsers, this._navBarGroupShops };
            NavBarGroupControlContainer[] vContainers = { this._navBarGroupControlContainer01Conditions, this.navBarGroupControlContainer02, this._navBarGroupControlContainer03Conditions, this._navBarGroupControlContainerRltUsers, this._navBarGroupControlContainerShops };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
            }
            this._navBarGroup01Conditions.GroupClientHeight = 210;
            this._navBarGroup01Conditions.Expanded = true;
            this._navBarControl.Groups.AddRange(vGroups);
            this._navBarControl.Dock = this._splitContainerControl.Dock = this._panelControl.Dock = this._tabControl.Dock = DockStyle.Fill;
            this._dgvViewer.Dock = this._pieChart销售顾问.Dock = this._barChart销售顾问.Dock = this._chartLines趋势.Dock = DockStyle.Fill;
            this._dgvViewer.KeyColumnName = "编号";
            this._dgvViewer.OnUserStrike += (s, e) => this.PresentInDetails(this._dgvViewer.SelectedKeyValue);
            this._follow1.Text = "业绩汇总";
            this._follow1.Controls.Add(this._dgvViewer);
            this._follow2.Text = "销售顾问分布";
            this._follow2.Controls.Add(this._pieChart销售顾问);
            this._follow3.Text = "趋势";
            this._follow3.Controls.Add(this._chartLines趋势);
            this._attach.Text = "销售顾问对比";
            this._attach.Controls.Add(this._barChart销售顾问);
            this._tabControl.TabPages.AddRange(new TabPage[] { this._follow1, this._follow2, this._follow3, this._attach });
            this._splitContainerControl.Panel1.Controls.Add(this._navBarControl);
            this._splitContainerControl.Panel2.Controls.Add(this._tabControl);
            this._splitContainerControl.SplitterPosition = 260;
            this._panelControl.Controls.Add(this._splitContainerControl);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this._panelControl);
            this._panelControl.BringToFront();
            this.HeaderText = this.Text = "零售业绩统计";
            this.Name = "FormReport4JobBillRetailPerformance";
            this.ResumeLayout(false);
        }

        #endregion

        #region 用户界面设计器自动生成的对象

        private SltCustomer _sltCustomer基本信息;

        private CmbLinkmans _cmbLinkmans基本信息;

        private LabelControl _labelControl2;

        private SplitContainerControl _splitContainerControl;

        private NavBarControl _navBarControl;

        private NavBarGroup _navBarGroup01Conditions;

        private NavBarGroupControlContainer _navBarGroupControlContainer01Conditions;

        private NavBarGroupControlContainer navBarGroupControlContainer02;

        private NavBarGroupControlContainer _navBarGroupControlContainer03Conditions;

        private LabelControl _labelControl3;

        private NavBarGroupControlContainer _navBarGroupControlContainerShops;

        private CkbShops _ckbShopsShops;

        private NavBarGroup _navBarGroup02Result;

        private NavBarGroup _navBarGroupBizMode;

        private NavBarGroup _navBarGroupShops;

        /// <summary>
        /// Rows are keyed by the 编号 column, and OnUserStrike reads SelectedKeyValue from that key.
        /// </summary>
        private DXDgvViewer _dgvViewer;

        private RadioGroup _radioGroup显示汇总;

        private RadioGroup _radioGroup相关人类别;

        private PanelControl _panelControl;

        private PnlDateTimeScope _pnlDateTimeScope1;

        private XtraTabControl _tabControl;

        private XtraTabPage _follow1;

        private XtraTabPage _follow2;

        /// <summary>
        /// Fourth tab page, added after _follow3, holding the adviser bar chart.
        /// </summary>
        private XtraTabPage _attach;

        private DXChartPies _pieChart销售顾问;

        private DXChartBars _barChart销售顾问;

        private DXButton _button查询;

        private ButQueryClear _butQueryClear;

        private NavBarGroupControlContainer _navBarGroupControlContainerRltUsers;

        private NavBarGroup _navBarGroupRltUsers;

        private CmbUsers4CustomerCharge _cmbUsers4CustomerCharge相关人员;

        private LabelControl _labelControl相关人员;

        private XtraTabPage _follow3;

        private DXChartLines _chartLines趋势;

        private LabelControl _labelControl销售顾问;

        private CmbUsers _cmbUsers;

        private CheckEdit _checkEdit是否乱价;

        private DXTextEdit4Date _dteBillDateTimeE;

        private CheckEdit _checkEdit制单结束时间;

        private DXTextEdit4Date _dteBillDateTimeS;

        private LabelControl _labelControl作业日期S;

        #endregion

        #endregion
    }
}
