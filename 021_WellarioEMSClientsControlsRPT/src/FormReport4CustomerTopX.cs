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
            this.Commit();
        }

        /// <summary>
        /// 在用户决定关闭窗体（但尚未关闭）前，作出进一步的校验。
        /// 实现<seaword>IDXFrmTitle.OnConfirmClose</seaword>接口。
        /// </summary>
        /// <returns>返回<strong>true</strong>表示已经确认关闭窗体；返回<strong>false</strong>表示拒绝关闭窗体</returns>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        /// <summary>
        /// 单选框：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void RadioGroup显示汇总_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.Commit();
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        /// <summary>
        /// 模块静态构造器
        /// </summary>
        static FormReport4CustomerTopX()
        {
            HappyToLogMsg.Startup();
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

        private CkbShops _ckbShops1;

        #endregion

        #endregion
    }
}
