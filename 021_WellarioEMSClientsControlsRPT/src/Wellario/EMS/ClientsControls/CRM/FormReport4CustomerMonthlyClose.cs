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
            this.Commit();
        }

        private void ToolStripMenuItem导出_Click(object sender, EventArgs e)
        {
            this.Button导出_Click(null, null);
        }

        /// <summary>
        /// 组类型控件：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void RadioGroupGroup_SelectedIndexChanged(object sender, EventArgs e)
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
            return true;
        }

        private void dgvViewer_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        static FormReport4CustomerMonthlyClose()
        {
            global::HappyToLogMsg.Startup();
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
