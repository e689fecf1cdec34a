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
        /// 查询条件：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void CkbShops_ValueChanged(object sender, EventArgs e)
        {
            this.Commit();
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        static FormReport4FAMProfitAndLoss()
        {
            HappyToLogMsg.Startup();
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
