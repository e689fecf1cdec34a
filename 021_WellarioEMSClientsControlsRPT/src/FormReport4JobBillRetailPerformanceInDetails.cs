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
    /// 报表：作业零售统计明细
    /// </summary>
    public sealed partial class FormReport4JobBillRetailPerformanceInDetails : DXFrmTitle, IDXFrmTitle
    {
        #region 字段

        #region 状态区

        /// <summary>
        /// 标记：能够调用一次查询。避免由于服务端的原因导致客户端反复弹出的现象
        /// </summary>
        private bool _canCallQuery = true;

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
            return true;
        }

        /// <summary>
        /// 显示汇总单选框：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void RadioGroup显示汇总_SelectedIndexChanged(object sender, EventArgs e)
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

        #endregion

        #region 用户界面动态设计器自动生成的代码

        static FormReport4JobBillRetailPerformanceInDetails()
        {
            HappyToLogMsg.Startup();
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

        private DXDgvViewer dXDgvViewer1;

        private RadioGroup _radioGroup显示汇总;

        private PanelControl _panelControl;

        private PnlDateTimeScope _pnlDateTimeScope1;

        private DXButton _button查询;

        private ButQueryClear _butQueryClear;

        private CheckEdit _checkEdit制单;

        private CheckEdit _checkEdit退货;

        private CmbUsers4CustomerCharge _cmbUsers4CustomerCharge相关人员;

        private LabelControl _labelControl相关人员;

        private LabelControl _labelControl销售顾问;

        private CmbUsers _cmbUsers;

        private CheckEdit _checkEdit是否乱价;

        private DXTextEdit4Date _dteBillDateTimeE;

        private CheckEdit _checkEdit制单结束时间;

        private DXTextEdit4Date _dteBillDateTimeS;

        private LabelControl _labelControl作业日期E;

        private LabelControl _labelControl作业日期S;

        private SltCustomer _sltCustomer;

        #endregion

        #endregion
    }
}
