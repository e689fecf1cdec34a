/*
 * Builds the profit-and-loss report window, with the accounting period, a virtual-cost option and
 * a shop list in a navigation bar on the left and one result grid on the right. Every wired
 * control ends in Commit. Only the clear event of ButQueryClear goes through Button查询_Click, which
 * runs ResetConditions first. The constructor selects the default period after InitializeComponent
 * has created the period panel.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraNavBar;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;

    /// <summary>
    /// 报表：财务部损益表
    /// </summary>
    public sealed partial class FormReport4FAMProfitAndLoss : DXFrmTitle, IDXFrmTitle
    {
        #region 字段

        #region 控件

        private IContainer _designerObjContainer = null;

        #endregion

        #endregion

        #region 方法

        #region 事件触发器

        /// <summary>
        /// 包括虚成本核算单选按钮：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void CheckBoxIncludeOFC_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Wired to CheckedChanged of the 包含虚成本分摊 check box, so each tick or untick calls
            // Commit.
            this.Commit();
        }

        /// <summary>
        /// 提交按钮点击
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void Button修改_Click(object sender, EventArgs e)
        {
            this.Commit();
        }

        /// <summary>
        /// 查询按钮点击
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void Button查询_Click(object sender, EventArgs e)
        {
            // Despite its name, this handler is attached only to the clear event; the 查询 button
            // uses Button修改_Click. The reset is kept ahead of the commit; swapping the two would
            // commit before the conditions are reset.
            this.ResetConditions();
            this.Commit();
        }

        /// <summary>
        /// 查询条件：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void PnlAccPID_ValueChanged(object sender, EventArgs e)
        {
            // Raised by the period panel's OnSelectedScopeChanged event.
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

        /// <summary>
        /// 查询条件：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void CkbShops_ValueChanged(object sender, EventArgs e)
        {
            // Subscribed to the shop list's ItemCheck event. It can take plain EventArgs instead
            // of ItemCheckEventArgs through delegate parameter contravariance.
            this.Commit();
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        static FormReport4FAMProfitAndLoss()
        {
            // Runs once, before the first instance or static member use.
            HappyToLogMsg.Startup();
        }

        public FormReport4FAMProfitAndLoss()
        {
            InitializeComponent();
            // Needs the period panel created by InitializeComponent, so it must stay after that
            // call.
            _pnlAccPID.SelectDefault();
        }

        /// <summary>
        /// The three navigation groups are styled and given their containers one by one. The
        /// conditions group is 130 pixels high so the buttons placed at y=90 stay visible, and it
        /// starts expanded.
        /// </summary>
        private void InitializeComponent()
        {
            this._designerObjContainer = new System.ComponentModel.Container();
            this.dgvViewer1 = new DXDgvViewer();
            this._checkEdit包含虚成本分摊 = new CheckEdit();
            this._pnlAccPID = new PnlAccPID();
            this._panelControl = new PanelControl();
            this._splitContainerControl = new SplitContainerControl();
            this._navBarControl = new NavBarControl();
            this._navBarGroup01Conditions = new NavBarGroup("查询条件");
            this._navBarGroup02Group = new NavBarGroup("选项");
            this._navBarGroup04Shop = new NavBarGroup("门店");
            this._navBarGroupControlContainer01Conditions = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer02Group = new NavBarGroupControlContainer();
            this._navBarGroupControlContainer04Shop = new NavBarGroupControlContainer();
            this._labelControl1 = new LabelControl();
            this._button查询 = new DXButton();
            this._butQueryClear = new ButQueryClear();
            this._ckbShops = new CkbShops();
            this.SuspendLayout();
            this._labelControl1.Text = "会计期间";
            this._labelControl1.Location = new System.Drawing.Point(4, 6);
            this._pnlAccPID.Location = new System.Drawing.Point(4, 26);
            this._pnlAccPID.OnSelectedScopeChanged += new System.EventHandler(this.PnlAccPID_ValueChanged);
            this._button查询.Text = "查询";
            this._button查询.Location = new System.Drawing.Point(4, 90);
            this._button查询.Click += new System.EventHandler(this.Button修改_Click);
            this._butQueryClear.Location = new System.Drawing.Point(110, 90);
            this._butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.Button修改_Click);
            this._butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.Button查询_Click);
            this._navBarGroupControlContainer01Conditions.Controls.AddRange(new Control[] { this._labelControl1, this._pnlAccPID, this._button查询, this._butQueryClear });
            this._checkEdit包含虚成本分摊.Text = "包含虚成本分摊";
            this._checkEdit包含虚成本分摊.Location = new System.Drawing.Point(4, 4);
            this._checkEdit包含虚成本分摊.AutoSize = true;
            this._checkEdit包含虚成本分摊.CheckedChanged += new System.EventHandler(this.CheckBoxIncludeOFC_SelectedIndexChanged);
            this._navBarGroupControlContainer02Group.Controls.Add(this._checkEdit包含虚成本分摊);
            this._ckbShops.Dock = DockStyle.Fill;
            this._ckbShops.ItemCheck += new ItemCheckEventHandler(this.CkbShops_ValueChanged);
            this._navBarGroupControlContainer04Shop.Controls.Add(this._ckbShops);
            this._navBarGroup01Conditions.GroupStyle = this._navBarGroup02Group.GroupStyle = this._navBarGroup04Shop.GroupStyle = NavBarGroupStyle.ControlContainer;
            this._navBarGroup01Conditions.ControlContainer = this._navBarGroupControlContainer01Conditions;
            this._navBarGroup01Conditions.GroupClientHeight = 130;
            this._navBarGroup01Conditions.Expanded = true;
            this._navBarGroup02Group.ControlContainer = this._navBarGroupControlContainer02Group;
            this._navBarGroup04Shop.ControlContainer = this._navBarGroupControlContainer04Shop;
            this._navBarControl.Groups.AddRange(new NavBarGroup[] { this._navBarGroup01Conditions, this._navBarGroup02Group, this._navBarGroup04Shop });
            this._navBarControl.Dock = this._splitContainerControl.Dock = this._panelControl.Dock = this.dgvViewer1.Dock = DockStyle.Fill;
            this._splitContainerControl.Panel1.Controls.Add(this._navBarControl);
            this._splitContainerControl.Panel2.Controls.Add(this.dgvViewer1);
            this._splitContainerControl.SplitterPosition = 260;
            this._panelControl.Controls.Add(this._splitContainerControl);
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Padding = new Padding(0, 0, 0, 50);
            this.Controls.Add(this._panelControl);
            this._panelControl.BringToFront();
            this.HeaderText = this.Text = "损益表";
            this.Name = "FormReport4FAMProfitAndLoss";
            this.ResumeLayout(false);
        }

        #endregion

        #region 用户界面设计器自动生成的对象

        private DXDgvViewer dgvViewer1;

        private CheckEdit _checkEdit包含虚成本分摊;

        private PnlAccPID _pnlAccPID;

        private PanelControl _panelControl;

        private SplitContainerControl _splitContainerControl;

        private NavBarControl _navBarControl;

        private NavBarGroup _navBarGroup01Conditions;

        private NavBarGroupControlContainer _navBarGroupControlContainer01Conditions;

        private NavBarGroupControlContainer _navBarGroupControlContainer02Group;

        private NavBarGroup _navBarGroup02Group;

        private LabelControl _labelControl1;

        private DXButton _button查询;

        private ButQueryClear _butQueryClear;

        private NavBarGroup _navBarGroup04Shop;

        private NavBarGroupControlContainer _navBarGroupControlContainer04Shop;

        private CkbShops _ckbShops;

        #endregion

        #endregion
    }
}
