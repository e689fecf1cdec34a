/*
 * Builds a customer ranking report window with filter groups in a navigation bar on the left and
 * three tabs on the right: a ranking grid and two pie charts. InitializeComponent sends the query
 * button, both ButQueryClear events, the date scope panel, the display, bill-state and
 * custom-query check boxes, the user combo and the context menu's query item to Button修改_Click.
 * The staff-type radio group has its own handler, and both handlers end in Commit. Navigation
 * groups and their containers are paired by array index. The constructor activates the date scope
 * only after InitializeComponent has created it.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPivotGrid;
    using DevExpress.XtraTab;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;

    /// <summary>
    /// 客户TOP统计
    /// </summary>
    public partial class FormReport4CustomerTopX : DXFrmTitle, IDXFrmTitle
    {
        #region 字段

        #region 状态区

        /// <summary>
        /// 标记：能够调用一次查询。避免由于服务端的原因导致客户端反复弹出的现象
        /// </summary>
        private bool _canCallQuery1 = true;

        /// <summary>
        /// 标记：需要 横向图形 设置对象
        /// </summary>
        private bool _pie4Chart4Partner = false;

        /// <summary>
        /// 标记：已经显示了快捷按钮菜单
        /// </summary>
        private bool _popuped4CmdMenu = false;

        #endregion

        #region 控件

        /// <summary>
        /// Passed to the ContextMenuStrip constructor, which adds the menu to this container as one
        /// of its components.
        /// </summary>
        private IContainer _designerObjContainer;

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
            // Both halves of ButQueryClear also land here, so in this form the clear event reaches
            // Commit with no separate reset step.
            this.Commit();
        }

        /// <summary>
        /// 在用户决定关闭窗体（但尚未关闭）前，作出进一步的校验。
        /// 实现<seaword>IDXFrmTitle.OnConfirmClose</seaword>接口。
        /// </summary>
        /// <returns>返回<strong>true</strong>表示已经确认关闭窗体；返回<strong>false</strong>表示拒绝关闭窗体</returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Returns true unconditionally, so closing this window is never refused.
            return true;
        }

        /// <summary>
        /// 单选框：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void RadioGroup显示汇总_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Fires when the staff type switches between value 0 (销售负责) and value 1 (服务负责).
            this.Commit();
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        /// <summary>
        /// 模块静态构造器
        /// </summary>
        static FormReport4CustomerTopX()
        {
            // A static constructor runs once, before the first instance is created or any static
            // member is used.
            HappyToLogMsg.Startup();
        }

        public FormReport4CustomerTopX()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because _pnlDateTimeScope is null until that call
            // creates it.
            _pnlDateTimeScope.Active(DateTimeScopeStyle.Month_DateTime);
        }

        /// <summary>
        /// Creates every control first, then places, wires and docks them between SuspendLayout and
        /// ResumeLayout(false), which resumes layout without forcing an immediate pass. The context
        /// menu's export item hands the grid's DataSource to Report4RPT.Export, and its chart item
        /// selects the 门店分布 tab. For example, vGroups[3] is the 单据状态 group and vContainers[3] is
        /// the container holding the flow panel with 制单 and 退货. Reordering one array without the
        /// other would put the wrong controls under a group.
        /// </summary>
        private void InitializeComponent()
        {
            this._designerObjContainer = new System.ComponentModel.Container();
            this._labelControl1 = new LabelControl();
            this.dXDgvViewer1 = new DXDgvViewer();
            this._navBarGroup4LimitState = new NavBarGroup("单据状态");
            this._navBarGroupControlContainer4LimitState = new NavBarGroupControlContainer();
            this._checkEdit显示分组 = new CheckEdit();
            this._pnlDateTimeScope = new PnlDateTimeScope();
            this._contextMenuStrip = new ContextMenuStrip(this._designerObjContainer);
            this._flowLayoutPanel1 = new FlowLayoutPanel();
            this._checkEdit制单 = new CheckEdit();
            this._checkEdit退货 = new CheckEdit();
            this._checkEdit自定义查询_A = new CheckEdit();
            this._checkEdit自定义查询_B = new CheckEdit();
            this._checkEdit自定义查询_C = new CheckEdit();
            this._toolStripMenuItem2 = new ToolStripMenuItem("查询");
            this._commandMenu = new ToolStripMenuItem("导出");
            this._commandMenuHead = new ToolStripSeparator();
            this._commandChart = new ToolStripMenuItem("分布图");
            this._panelControl1 = new PanelControl();
            this._splitContainerControl2 = new SplitContainerControl();
            this._navBarControl3 = new NavBarControl();
            this._navBarGroup3 = new NavBarGroup("显示");
            this._navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this._gtxtRankedSize = new DXTextEdit4Int();
            this._tabControl = new XtraTabControl();
            this._follow1 = new XtraTabPage();
            this._follow2 = new XtraTabPage();
            this._follow3 = new XtraTabPage();
            this._pieChart1 = new DXChartPies();
            this._radioGroup相关人类别 = new RadioGroup();
            this._pieChart2 = new DXChartPies();
            this._navBarGroup1 = new NavBarGroup("查询条件");
            this._navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this._navBarGroup2 = new NavBarGroup("查询");
            this._button查询 = new DXButton();
            this._butQueryClear = new ButQueryClear();
            this._navBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this._navBarGroup4RltUsers = new NavBarGroup("相关人员");
            this._navBarGroupControlContainer4RltUsers = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer5 = new NavBarGroupControlContainer();
            this._navBarGroup5 = new NavBarGroup("自定义查询");
            this._cmbUsers = new CmbUsers();
            this._labelControl相关人员 = new LabelControl();
            this._navBarGroupControlContainer4Shops = new NavBarGroupControlContainer();
            this._navBarGroup4Shops = new NavBarGroup("门店");
            this._ckbShops1 = new CkbShops();
            this.SuspendLayout();
            this._contextMenuStrip.Items.AddRange(new ToolStripItem[] { this._toolStripMenuItem2, this._commandMenuHead, this._commandMenu, this._commandChart });
            this._toolStripMenuItem2.Click += new EventHandler(this.Button修改_Click);
            this._commandMenu.Click += (s, e) => Report4RPT.Export(this.dXDgvViewer1.DataSource);
            this._commandChart.Click += (s, e) => this._tabControl.SelectedTabPage = this._follow2;
            this.dXDgvViewer1.ContextMenuStrip = this._contextMenuStrip;
            this._pnlDateTimeScope.Location = new System.Drawing.Point(4, 4);
            this._pnlDateTimeScope.OnScopeSelected += new EventHandler(this.Button修改_Click);
            this._labelControl1.Text = "排名数量";
            this._labelControl1.Location = new System.Drawing.Point(4, 124);
            this._gtxtRankedSize.Location = new System.Drawing.Point(70, 122);
            this._gtxtRankedSize.Value = 10;
            this._navBarGroupControlContainer1.Controls.AddRange(new Control[] { this._pnlDateTimeScope, this._labelControl1, this._gtxtRankedSize });
            this._button查询.Text = "查询";
            this._button查询.Location = new System.Drawing.Point(4, 4);
            this._button查询.Click += new EventHandler(this.Button修改_Click);
            this._butQueryClear.Location = new System.Drawing.Point(110, 4);
            this._butQueryClear.OnButtonQueryClicked += new EventHandler<EventArgs>(this.Button修改_Click);
            this._butQueryClear.OnButtonClearClicked += new EventHandler<EventArgs>(this.Button修改_Click);
            this._navBarGroupControlContainer2.Controls.AddRange(new Control[] { this._button查询, this._butQueryClear });
            this._checkEdit显示分组.Text = "显示分组";
            this._checkEdit显示分组.Location = new System.Drawing.Point(4, 4);
            this._checkEdit显示分组.CheckedChanged += new EventHandler(this.Button修改_Click);
            this._navBarGroupControlContainer3.Controls.Add(this._checkEdit显示分组);
            this._checkEdit制单.Text = "制单";
            this._checkEdit退货.Text = "退货";
            this._checkEdit制单.AutoSize = this._checkEdit退货.AutoSize = true;
            this._checkEdit制单.CheckedChanged += new EventHandler(this.Button修改_Click);
            this._checkEdit退货.CheckedChanged += new EventHandler(this.Button修改_Click);
            this._flowLayoutPanel1.Dock = DockStyle.Fill;
            this._flowLayoutPanel1.Controls.AddRange(new Control[] { this._checkEdit制单, this._checkEdit退货 });
            this._navBarGroupControlContainer4LimitState.Controls.Add(this._flowLayoutPanel1);
            this._checkEdit自定义查询_A.Text = "自定义查询A";
            this._checkEdit自定义查询_B.Text = "自定义查询B";
            this._checkEdit自定义查询_C.Text = "自定义查询C";
            this._checkEdit自定义查询_A.Location = new System.Drawing.Point(4, 4);
            this._checkEdit自定义查询_B.Location = new System.Drawing.Point(4, 28);
            this._checkEdit自定义查询_C.Location = new System.Drawing.Point(4, 52);
            this._checkEdit自定义查询_A.CheckedChanged += new EventHandler(this.Button修改_Click);
            this._checkEdit自定义查询_B.CheckedChanged += new EventHandler(this.Button修改_Click);
            this._checkEdit自定义查询_C.CheckedChanged += new EventHandler(this.Button修改_Click);
            this._navBarGroupControlContainer5.Controls.AddRange(new Control[] { this._checkEdit自定义查询_A, this._checkEdit自定义查询_B, this._checkEdit自定义查询_C });
            this._radioGroup相关人类别.Location = new System.Drawing.Point(4, 4);
            this._radioGroup相关人类别.Size = new System.Drawing.Size(220, 26);
            this._radioGroup相关人类别.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "销售负责"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "服务负责") });
            this._radioGroup相关人类别.SelectedIndexChanged += new EventHandler(this.RadioGroup显示汇总_SelectedIndexChanged);
            this._labelControl相关人员.Text = "相关人员";
            this._labelControl相关人员.Location = new System.Drawing.Point(4, 38);
            this._cmbUsers.Location = new System.Drawing.Point(70, 36);
            this._cmbUsers.OnSelectedItemChanged += new EventHandler(this.Button修改_Click);
            this._navBarGroupControlContainer4RltUsers.Controls.AddRange(new Control[] { this._radioGroup相关人类别, this._labelControl相关人员, this._cmbUsers });
            this._ckbShops1.Dock = DockStyle.Fill;
            this._navBarGroupControlContainer4Shops.Controls.Add(this._ckbShops1);
            NavBarGroup[] vGroups = { this._navBarGroup1, this._navBarGroup2, this._navBarGroup3, this._navBarGroup4LimitState, this._navBarGroup5, this._navBarGroup4RltUsers, this._navBarGroup4Shops };
            NavBarGroupControlContainer[] vContainers = { this._navBarGroupControlContainer1, this._navBarGroupControlContainer2, this._navBarGroupControlContainer3, this._navBarGroupControlContainer4LimitState, this._navBarGroupControlContainer5, this._navBarGroupControlContainer4RltUsers, this._navBarGroupControlContainer4Shops };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
            }
            this._navBarGroup1.GroupClientHeight = 150;
            this._navBarGroup1.Expanded = true;
            this._navBarControl3.Groups.AddRange(vGroups);
            this._navBarControl3.Dock = this._splitContainerControl2.Dock = this._panelControl1.Dock = this._tabControl.Dock = DockStyle.Fill;
            this.dXDgvViewer1.Dock = this._pieChart1.Dock = this._pieChart2.Dock = DockStyle.Fill;
            this._follow1.Text = "排行榜";
            this._follow1.Controls.Add(this.dXDgvViewer1);
            this._follow2.Text = "门店分布";
            this._follow2.Controls.Add(this._pieChart1);
            this._follow3.Text = "分组分布";
            this._follow3.Controls.Add(this._pieChart2);
            this._tabControl.TabPages.AddRange(new TabPage[] { this._follow1, this._follow2, this._follow3 });
            this._splitContainerControl2.Panel1.Controls.Add(this._navBarControl3);
            this._splitContainerControl2.Panel2.Controls.Add(this._tabControl);
            this._splitContainerControl2.SplitterPosition = 260;
            this._panelControl1.Controls.Add(this._splitContainerControl2);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this._panelControl1);
            this._panelControl1.BringToFront();
            this.HeaderText = this.Text = "客户Top X报表";
            this.Name = "FormReport4CustomerTopX";
            this.ResumeLayout(false);
        }

        #endregion

        #region 用户界面设计器自动生成的对象

        private LabelControl _labelControl1;

        private DXDgvViewer dXDgvViewer1;

        private NavBarGroup _navBarGroup4LimitState;

        private NavBarGroupControlContainer _navBarGroupControlContainer4LimitState;

        private CheckEdit _checkEdit显示分组;

        private PnlDateTimeScope _pnlDateTimeScope;

        private ContextMenuStrip _contextMenuStrip;

        private FlowLayoutPanel _flowLayoutPanel1;

        private CheckEdit _checkEdit制单;

        private CheckEdit _checkEdit退货;

        private CheckEdit _checkEdit自定义查询_A;

        private CheckEdit _checkEdit自定义查询_B;

        private CheckEdit _checkEdit自定义查询_C;

        private ToolStripMenuItem _toolStripMenuItem2;

        private ToolStripMenuItem _commandMenu;

        private ToolStripSeparator _commandMenuHead;

        private ToolStripMenuItem _commandChart;

        private PanelControl _panelControl1;

        private SplitContainerControl _splitContainerControl2;

        private NavBarControl _navBarControl3;

        private NavBarGroup _navBarGroup3;

        private NavBarGroupControlContainer _navBarGroupControlContainer3;

        /// <summary>
        /// Rank count editor, which starts at 10.
        /// </summary>
        private DXTextEdit4Int _gtxtRankedSize;

        private XtraTabControl _tabControl;

        private XtraTabPage _follow1;

        private XtraTabPage _follow2;

        private XtraTabPage _follow3;

        private DXChartPies _pieChart1;

        private RadioGroup _radioGroup相关人类别;

        private DXChartPies _pieChart2;

        private NavBarGroup _navBarGroup1;

        private NavBarGroupControlContainer _navBarGroupControlContainer1;

        private NavBarGroup _navBarGroup2;

        private DXButton _button查询;

        private ButQueryClear _butQueryClear;

        private NavBarGroupControlContainer _navBarGroupControlContainer2;

        private NavBarGroup _navBarGroup4RltUsers;

        private NavBarGroupControlContainer _navBarGroupControlContainer4RltUsers;

        private NavBarGroupControlContainer _navBarGroupControlContainer5;

        private NavBarGroup _navBarGroup5;

        private CmbUsers _cmbUsers;

        private LabelControl _labelControl相关人员;

        private NavBarGroupControlContainer _navBarGroupControlContainer4Shops;

        private NavBarGroup _navBarGroup4Shops;

        /// <summary>
        /// No event of this list is subscribed here, so ticking shops alone raises no Commit.
        /// </summary>
        private CkbShops _ckbShops1;

        #endregion

        #endregion
    }
}
