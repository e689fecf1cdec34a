/*
 * Holds the state flags, event handlers and control fields of the job sales statistics window. Its
 * main view is a PivotGridControl with fields for bills, jobs, partners, quantities, prices,
 * costs, fees and discount rates, beside a pie chart tab. The handlers follow the pattern of the
 * other report forms: value changes and the submit button call Commit, while Button查询_Click calls
 * ResetConditions before Commit. The pivot cell handler leaves cell values untouched.
 */
namespace Wellario.EMS.ClientsControls.RPT
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraNavBar;
    using DevExpress.XtraPivotGrid;
    using Dalsalia.Common.Interoperation;
    using Wellario.Common.WinForms4DXperience;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Wellario.EMS.BusiWinForms;

    /// <summary>
    /// 报表：作业销售统计
    /// </summary>
    public sealed partial class FormReport4JobBillSumBusinesses : DXFrmTitle, IDXFrmTitle
    {
        #region 字段

        #region 状态区

        /// <summary>
        /// Has no initializer, so it starts false, whereas the flag of the same name in the other
        /// report forms starts true.
        /// </summary>
        private bool _canCallQuery;

        /// <summary>
        /// Also has no initializer, so it starts false.
        /// </summary>
        private bool _popuped4CmdMenu;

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
            // Single Commit entry shared by submit-style events.
            this.Commit();
        }

        /// <summary>
        /// 查询按钮点击
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void Button查询_Click(object sender, EventArgs e)
        {
            // The reset comes first; swapping the two calls would commit before the conditions are
            // reset.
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

        /// <summary>
        /// 单选框：值变化
        /// </summary>
        /// <param name="sender">触发事件的对象</param>
        /// <param name="e">事件附带的参数</param>
        private void WrsMaximum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Like the other change handlers, its only step is calling Commit.
            this.Commit();
        }

        /// <remarks>统一在全局设置，避免重复设置！</remarks>
        private void HandlerForDisplayFormat4ProviderAssist(object sender, PivotCellValueEventArgs e)
        {
        }

        #endregion

        #region 用户界面动态设计器自动生成的代码

        static FormReport4JobBillSumBusinesses()
        {
            // Runs once, before the first instance or static member use.
            HappyToLogMsg.Startup();
        }

        #endregion

        #region 用户界面设计器自动生成的对象

        private Wellario.EMS.BusiWinForms.SltCustomer _sltCustomer基本信息;

        private DevExpress.XtraEditors.LabelControl _labelControl5;

        private DevExpress.XtraEditors.SplitContainerControl _splitContainerControl;

        private DevExpress.XtraNavBar.NavBarControl _navBarControl;

        private DevExpress.XtraNavBar.NavBarGroup _navBarGroup1Condition;

        private DevExpress.XtraNavBar.NavBarGroupControlContainer _navBarGroupControlContainer1Condition;

        private DevExpress.XtraNavBar.NavBarGroupControlContainer _navBarGroupControlContainer2Shops;

        private DevExpress.XtraNavBar.NavBarGroup _navBarGroup2Shops;

        private Wellario.EMS.BusiWinForms.CkbShops _ckbShops1;

        private DevExpress.XtraNavBar.NavBarGroup _navBarGroup3Result;

        /// <summary>
        /// Date scope panel; the other report forms call Active(DateTimeScopeStyle.Month_DateTime)
        /// on theirs in the constructor.
        /// </summary>
        private PnlDateTimeScope _pnlDateTimeScope1;

        /// <summary>
        /// Main result view. HandlerForDisplayFormat4ProviderAssist takes PivotCellValueEventArgs,
        /// the argument type of this control's cell-value events.
        /// </summary>
        private PivotGridControl _pivotGridControl;

        private PivotGridField _fldBillHead;

        private PivotGridField _fldJobHead;

        private PivotGridField _fldPartner2;

        private PivotGridField _fldQty;

        private PivotGridField _fldTraceNo;

        private PivotGridField _fldBillDate;

        private PivotGridField _fldPrice;

        private PivotGridField _fldShopCode;

        private PivotGridField _fldShopFType;

        private PivotGridField _fld成本价;

        private PivotGridField _fldOriginalRetailPrice;

        private PivotGridField _fldHandler;

        private PivotGridField _fldShopName;

        private PivotGridField _fldShopCodeF;

        private PivotGridField _fldHandlerName;

        private PivotGridField _fldProviderRbtFee;

        private PivotGridField _fldStaffRbtFee;

        private PivotGridField _fldProviderRbtFeeF;

        private PivotGridField _fldStaffRbtFeeF;

        private PivotGridField _fld季节描述As;

        /// <summary>
        /// Summary radio group, separate from the _radioGroup相关人类别 staff-type group declared
        /// further down.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup _radioGroup显示汇总;

        private PanelControl _panelControl;

        private NavBarGroupControlContainer _navBarGroupControlContainer4Conditions1;

        private DXButton _button查询;

        private ButQueryClear _butQueryClear;

        private DevExpress.XtraTab.XtraTabControl _tabControl;

        private DevExpress.XtraTab.XtraTabPage _follow1;

        private DXChartPies _pieChart;

        private DevExpress.XtraTab.XtraTabPage _attach;

        private DevExpress.XtraEditors.LabelControl _labelControl4;

        private CmbUsers4CustomerCharge _cmbUsers4CustomerCharge相关人员;

        private DevExpress.XtraPivotGrid.PivotGridField _fldRateRetailDiscount;

        private DevExpress.XtraPivotGrid.PivotGridField _fldRateTagPriceDiscount;

        private DevExpress.XtraPivotGrid.PivotGridField _fldPriorityFee;

        private NavBarGroup _navBarGroup4Constraints;

        private CheckEdit _checkEdit100金额边界;

        private LabelControl _labelControl销售顾问;

        private CmbUsers _cmbUsers;

        private LabelControl _labelControl2;

        private CheckEdit _checkEdit包含虚成本;

        private PivotGridField _fldRltUser0;

        private CmbLinkmans _cmbLinkmans;

        private DevExpress.XtraEditors.LabelControl labelControl1;

        private DevExpress.XtraPivotGrid.PivotGridField _fldOFCRbtFee;

        private CheckEdit _checkEdit不含屏蔽;

        private DevExpress.XtraEditors.LabelControl labelControl2;

        private CheckEdit _checkEdit过滤日结单;

        /// <summary>
        /// Declared as a separate pivot field from _fld成本价.
        /// </summary>
        private DevExpress.XtraPivotGrid.PivotGridField _fld成本价计;

        private CmbCustomerGroups _cmbCustomerGroups;

        private DevExpress.XtraNavBar.NavBarGroupControlContainer _navBarGroupControlContainer5Conditions;

        private LabelControl _labelControl3;

        private LabelControl _labelControl6;

        private RadioGroup _radioGroup相关人类别;

        private CheckEdit _checkEditOption1;

        private LabelControl _labelControl7;

        private CheckEdit _checkEditOption2;

        #endregion

        #endregion
    }
}
