/*
 * Builds the customer monthly-close report window. The left side has a customer text box, a
 * 记账客户/全部客户 choice, a query button, a 销售负责 combo, a customer group list and a shop list. The right
 * side has four tabs: a status grid, two pie charts and an attached grid. The grid's context menu
 * runs the query through RunQueryHandler, shows or hides the whole filter bar, toggles the grid's
 * group panel, and exports through Button导出_Click. Text, combo and group-list changes go to
 * CommitHandler1 through CommitHandler3.
 */
namespace Wellario.EMS.ClientsControls.CRM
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

    public sealed partial class FormReport4CustomerMonthlyClose : DXFrmTitle, IDXFrmTitle
    {
        #region 字段

        #region 状态区

        /// <summary>
        /// 标记：能够调用一次查询。避免由于服务端的原因导致客户端反复弹出的现象
        /// </summary>
        private bool _canCallQuery = true;

        #endregion

        #region 控件

        private IContainer _components;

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
            // Reached from the 查询 button's Click event.
            this.Commit();
        }

        private void ToolStripMenuItem导出_Click(object sender, EventArgs e)
        {
            // Passes null for both sender and e, so Button导出_Click cannot rely on either argument.
            this.Button导出_Click(null, null);
        }

        /// <summary>
        /// 组类型控件：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void RadioGroupGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Type choice values: 0 is 记账客户 and 1 is 全部客户.
            this.Commit();
        }

        /// <summary>
        /// 查询按钮点击
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void Button查询_Click(object sender, EventArgs e)
        {
            // The reset runs before the commit.
            this.ResetConditions();
            this.Commit();
        }

        /// <summary>
        /// 在用户决定关闭窗体（但尚未关闭）前，作出进一步的校验。
        /// 实现<seaword>IDXFrmTitle.OnConfirmClose</seaword>接口。
        /// </summary>
        /// <returns>返回<strong>true</strong>表示已经确认关闭窗体；返回<strong>false</strong>表示拒绝关闭窗体</returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            // Returns true unconditionally, so closing is never refused.
            return true;
        }

        private void dgvViewer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        static FormReport4CustomerMonthlyClose()
        {
            // The global:: prefix resolves HappyToLogMsg from the global namespace rather than
            // from any same-named type inside Wellario.EMS.ClientsControls.CRM.
            global::HappyToLogMsg.Startup();
        }

        public FormReport4CustomerMonthlyClose()
        {
            // Unlike the dated report forms, this constructor activates no date scope.
            InitializeComponent();
        }

        /// <summary>
        /// The conditions group height of 100 covers the query button at y=64. Hiding
        /// _navBarControl through 隐藏筛选 removes the whole filter column until 显示筛选 is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this._components = new System.ComponentModel.Container();
            this.dgvViewer = new DXDgvViewer();
            this._contextMenuStrip = new ContextMenuStrip(this._components);
            this._toolStripMenuItem = new ToolStripMenuItem("查询");
            this._toolStripMenuItem显示筛选 = new ToolStripMenuItem("显示筛选");
            this._toolStripMenuItem隐藏筛选 = new ToolStripMenuItem("隐藏筛选");
            this._toolStripSeparator1 = new ToolStripSeparator();
            this._toolStripMenuItem显示字段筛选器 = new ToolStripMenuItem("显示字段筛选器");
            this.toolStripSeparator26 = new ToolStripSeparator();
            this._toolStripMenuItem导出 = new ToolStripMenuItem("导出");
            this._panelControl = new PanelControl();
            this._splitContainerControl = new SplitContainerControl();
            this._navBarControl = new NavBarControl();
            this._navBarGroup01Condition = new NavBarGroup("查询条件");
            this._navBarGroup4RltUsers = new NavBarGroup("相关人员");
            this._navBarGroup3 = new NavBarGroup("客户分组");
            this._navBarGroup5ShopCustomerGroups = new NavBarGroup("门店");
            this._navBarGroupControlContainer01Condition = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer2RltUsers = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer4 = new NavBarGroupControlContainer();
            this._tabControl = new XtraTabControl();
            this.xtraTabPage1 = new XtraTabPage();
            this.xtraTabPage2 = new XtraTabPage();
            this.xtraTabPage3 = new XtraTabPage();
            this._attach1 = new XtraTabPage();
            this._pieChart2 = new DXChartPies();
            this._pieChart3 = new DXChartPies();
            this._gridAttach1 = new DXDgvViewer();
            this._radioGroup类型 = new RadioGroup();
            this._button查询 = new DXButton();
            this._cmbUsers4CustomerCharge相关人员 = new CmbUsers4CustomerCharge();
            this._labelControl相关人员 = new LabelControl();
            this._lstCustomerGroups = new LstCustomerGroups();
            this._ckbShops1 = new CkbShops();
            this._txtCustomers1 = new DXTextEdit();
            this._labelControl1 = new LabelControl();
            this.SuspendLayout();
            this._contextMenuStrip.Items.AddRange(new ToolStripItem[] { this._toolStripMenuItem, this._toolStripMenuItem显示筛选, this._toolStripMenuItem隐藏筛选, this._toolStripSeparator1, this._toolStripMenuItem显示字段筛选器, this.toolStripSeparator26, this._toolStripMenuItem导出 });
            this._toolStripMenuItem.Click += new EventHandler(this.RunQueryHandler);
            this._toolStripMenuItem显示筛选.Click += (s, e) => this._navBarControl.Visible = true;
            this._toolStripMenuItem隐藏筛选.Click += (s, e) => this._navBarControl.Visible = false;
            this._toolStripMenuItem显示字段筛选器.Click += (s, e) => this.dgvViewer.IsShowGroupPanel = !this.dgvViewer.IsShowGroupPanel;
            this._toolStripMenuItem导出.Click += new EventHandler(this.ToolStripMenuItem导出_Click);
            this.dgvViewer.ContextMenuStrip = this._contextMenuStrip;
            this.dgvViewer.KeyPress += new KeyPressEventHandler(this.dgvViewer_KeyPress);
            this._labelControl1.Text = "客户";
            this._labelControl1.Location = new System.Drawing.Point(4, 6);
            this._txtCustomers1.Location = new System.Drawing.Point(70, 4);
            this._txtCustomers1.EditValueChanged += new EventHandler(this.CommitHandler1);
            this._radioGroup类型.Location = new System.Drawing.Point(4, 32);
            this._radioGroup类型.Size = new System.Drawing.Size(220, 26);
            this._radioGroup类型.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] { new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "记账客户"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "全部客户") });
            this._radioGroup类型.SelectedIndexChanged += new EventHandler(this.RadioGroupGroup_SelectedIndexChanged);
            this._button查询.Text = "查询";
            this._button查询.Location = new System.Drawing.Point(4, 64);
            this._button查询.Click += new EventHandler(this.Button修改_Click);
            this._navBarGroupControlContainer01Condition.Controls.AddRange(new Control[] { this._labelControl1, this._txtCustomers1, this._radioGroup类型, this._button查询 });
            this._labelControl相关人员.Text = "销售负责";
            this._labelControl相关人员.Location = new System.Drawing.Point(4, 6);
            this._cmbUsers4CustomerCharge相关人员.Location = new System.Drawing.Point(70, 4);
            this._cmbUsers4CustomerCharge相关人员.OnSelectedItemChanged += new EventHandler(this.CommitHandler2);
            this._navBarGroupControlContainer2RltUsers.Controls.AddRange(new Control[] { this._labelControl相关人员, this._cmbUsers4CustomerCharge相关人员 });
            this._lstCustomerGroups.Dock = this._ckbShops1.Dock = DockStyle.Fill;
            this._lstCustomerGroups.OnSelectedChanged += new EventHandler<EventArgs>(this.CommitHandler3);
            this._navBarGroupControlContainer3.Controls.Add(this._lstCustomerGroups);
            this._navBarGroupControlContainer4.Controls.Add(this._ckbShops1);
            NavBarGroup[] vGroups = { this._navBarGroup01Condition, this._navBarGroup4RltUsers, this._navBarGroup3, this._navBarGroup5ShopCustomerGroups };
            NavBarGroupControlContainer[] vContainers = { this._navBarGroupControlContainer01Condition, this._navBarGroupControlContainer2RltUsers, this._navBarGroupControlContainer3, this._navBarGroupControlContainer4 };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
            }
            this._navBarGroup01Condition.GroupClientHeight = 100;
            this._navBarGroup01Condition.Expanded = true;
            this._navBarControl.Groups.AddRange(vGroups);
            this._navBarControl.Dock = this._splitContainerControl.Dock = this._panelControl.Dock = this._tabControl.Dock = DockStyle.Fill;
            this.dgvViewer.Dock = this._pieChart2.Dock = this._pieChart3.Dock = this._gridAttach1.Dock = DockStyle.Fill;
            this.xtraTabPage1.Text = "月结状况";
            this.xtraTabPage1.Controls.Add(this.dgvViewer);
            this.xtraTabPage2.Text = "应收分布";
            this.xtraTabPage2.Controls.Add(this._pieChart2);
            this.xtraTabPage3.Text = "未结分布";
            this.xtraTabPage3.Controls.Add(this._pieChart3);
            this._attach1.Text = "附表";
            this._attach1.Controls.Add(this._gridAttach1);
            this._tabControl.TabPages.AddRange(new TabPage[] { this.xtraTabPage1, this.xtraTabPage2, this.xtraTabPage3, this._attach1 });
            this._splitContainerControl.Panel1.Controls.Add(this._navBarControl);
            this._splitContainerControl.Panel2.Controls.Add(this._tabControl);
            this._splitContainerControl.SplitterPosition = 260;
            this._panelControl.Controls.Add(this._splitContainerControl);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this._panelControl);
            this._panelControl.BringToFront();
            this.HeaderText = this.Text = "客户月结报表";
            this.Name = "FormReport4CustomerMonthlyClose";
            this.ResumeLayout(false);
        }

        #endregion

        #region 用户界面设计器自动生成的对象

        private DXDgvViewer dgvViewer;

        private ContextMenuStrip _contextMenuStrip;

        private ToolStripMenuItem _toolStripMenuItem显示筛选;

        private ToolStripMenuItem _toolStripMenuItem隐藏筛选;

        private ToolStripSeparator _toolStripSeparator1;

        private ToolStripMenuItem _toolStripMenuItem显示字段筛选器;

        private ToolStripSeparator toolStripSeparator26;

        private ToolStripMenuItem _toolStripMenuItem导出;

        private PanelControl _panelControl;

        private SplitContainerControl _splitContainerControl;

        private NavBarControl _navBarControl;

        private NavBarGroup _navBarGroup01Condition;

        private NavBarGroupControlContainer _navBarGroupControlContainer01Condition;

        private XtraTabControl _tabControl;

        private XtraTabPage xtraTabPage1;

        private XtraTabPage xtraTabPage2;

        private XtraTabPage xtraTabPage3;

        private DXChartPies _pieChart2;

        private RadioGroup _radioGroup类型;

        private DXChartPies _pieChart3;

        private DXButton _button查询;

        private NavBarGroup _navBarGroup4RltUsers;

        private NavBarGroupControlContainer _navBarGroupControlContainer3;

        private NavBarGroup _navBarGroup3;

        private NavBarGroupControlContainer _navBarGroupControlContainer4;

        private CmbUsers4CustomerCharge _cmbUsers4CustomerCharge相关人员;

        private LabelControl _labelControl相关人员;

        private LstCustomerGroups _lstCustomerGroups;

        private NavBarGroupControlContainer _navBarGroupControlContainer2RltUsers;

        private NavBarGroup _navBarGroup5ShopCustomerGroups;

        private CkbShops _ckbShops1;

        private DXTextEdit _txtCustomers1;

        private LabelControl _labelControl1;

        private ToolStripMenuItem _toolStripMenuItem;

        private XtraTabPage _attach1;

        private DXDgvViewer _gridAttach1;

        #endregion

        #endregion
    }
}
