/*
 * Declares a query bench for Linkman records built on BenchQuery. Its fields hold the grid, text
 * and list filters, four check boxes, a tab control and a navigation bar, and the handlers route
 * user actions to the base class. The cell-number box and the query button call base.Query. The
 * owner combo, customer-group list, source-from list, check boxes, linkman panel and clear button
 * call base.QueryAutoImmediately. Menu items open a new Linkman form, a copy action, a
 * new-reference form and a merge form, and the list is re-queried after the merge form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.CRM {
    public sealed partial class BenchLinkmans : BenchQuery
    {
		private bool mIsInitialized;
		private ContextMenuStrip ContextMenuStrip1;
		private ToolStripMenuItem menuNew;
		private ToolStripSeparator ToolStripSeparator1;
		private LabelControl lblCustomer;
		private LabelControl lblAddr;
		private DXTextEdit txtAddr;
		private LabelControl lblEmail;
		private DXTextEdit txtEmail;
		private DXTextEdit txtCell;
		private LabelControl lblCell;
		private ToolStripMenuItem menuReferTo;
		private ToolStripSeparator ToolStripSeparator3;
		private ToolStripMenuItem menuCopy;
		private ToolStripMenuItem menuNewRefLink;
		private DXTextEdit txtId;
		private LabelControl lblId;
		private DXDgvViewer dgvViewer;
		private PanelLinkmanBJX panelLinkman;
		private ToolStripSeparator ToolStripSeparator2;
		private ToolStripMenuItem menuPropertis;
		private ToolStripMenuItem menuViewer;
		private DXTextEdit txtName;
		private LabelControl lblName;
		private SltCustomer SltCustomer1;
		private SplitContainerControl split;
		private NavBarControl navBarMain;
		private NavBarGroup NavBarGroup2;
		private NavBarGroupControlContainer NavBarGroupControlContainer2;
		private NavBarGroupControlContainer NavBarGroupControlContainer1;
		private NavBarGroup NavBarGroup1;
		private ButQueryClear ButQuickSearch;
		private XtraTabControl XtraTabControl1;
		private XtraTabPage xtpLinkmanBJXInfo;
		private XtraTabPage xtpOrigalInfo;
		private ToolStripMenuItem menuAvaliable;
		private ToolStripMenuItem menuUnAvaliable;
		private CmbUsers cmbOwners;
		private ToolStripSeparator ToolStripSeparator4;
		private LstCustomerGroups lstCustomerGroups;
		private LabelControl lblOwners;
		private LabelControl lblSourceFrom;
		private NavBarGroupControlContainer NavBarGroupControlContainer3;
		private NavBarGroup NavBarGroup3;
		private LstEnumItems lstEnumItemSourceFrom;
		private CheckEdit CheckEdit1;
		private CheckEdit CheckEdit2;
		private CheckEdit CheckEdit3;
		private CheckEdit CheckEdit4;

        private IContainer components;

        #region 构造函数
        /// <summary>
        /// The controls are created by InitializeComponent, so the constructor calls it before the
        /// bench can be shown or raise any handler.
        /// </summary>
        public BenchLinkmans()
        {
            InitializeComponent();
        }
        #endregion //构造函数

        #region 操作方法
        #region 操作 - 查询
        private void ButQuickSearch_Query(object sender, EventArgs e)
        {
            // The explicit query button runs base.Query with whatever conditions are currently
            // entered.
            base.Query();
        }
        #endregion //操作 - 查询

        #region 操作 - 新建
        /// <summary>
        /// Static because it uses no instance state; each click presents a newly created Linkman.
        /// </summary>
        private static void menuNew_Click(object sender, EventArgs e)
        {
            FormInfo.Present(new Linkman());
        }
        #endregion //操作 - 新建

        #region 操作 - 复制
        private void menuCopy_Click(object sender, EventArgs e)
        {
            // Passes null sender and args, so CopyLinkman does not learn which menu item triggered
            // it.
            this.CopyLinkman(null, null);
        }
        #endregion //操作 - 复制

        #region 操作 - 合并选中联系人
        private void MergeSelectedLinkmans(object sender, EventArgs e)
        {
            // The list is re-queried right after FormLinkmansCopy.Present returns.
            FormLinkmansCopy.Present();
            base.Query();
        }
        #endregion //操作 - 合并选中联系人

        #region 操作 - 人员变更时立即查询 - 跟进负责人,联系人性别 
        
        private void cmbOwners_EditValueChanged(object sender, EventArgs e)
        {
            // A change of owner triggers an immediate re-query.
            base.QueryAutoImmediately();
        }
        #endregion //操作 - 人员变更时立即查询 - 跟进负责人,联系人性别 

        #region 操作 - 新增推荐
        private void menuNewRefLink_Click(object sender, EventArgs e)
        {
            // Opens the new-reference form; unlike the merge action, no re-query follows it.
            FormLinkmanNewRefLink.Present();
        }
        #endregion //操作 - 新增推荐

        #region 操作 - 手机号码改变时查询
        private void txtCell_EditValueChanged(object sender, EventArgs e)
        {
            // Every edit of the cell number re-runs base.Query.
            base.Query();
        }
        #endregion //操作 - 手机号码改变时查询

        #region 操作 - 清空条件
        private void ButQuickSearch_Clear(object sender, EventArgs e)
        {
            // Conditions are reset first, so the immediate query that follows runs without the old
            // filters.
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
        #endregion //操作 - 清空条件

        #region 联系人发生变化
        private void panelLinkman_Changed(object sender, EventArgs e)
        {
            // Any change reported by the linkman panel refreshes the list at once.
            base.QueryAutoImmediately();
        }
        #endregion //联系人发生变化

        #region 操作 - 数值键
        private void txtCell_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        #endregion //操作 - 数值键

        /// <summary>
        /// The customer-group and source-from lists both re-query immediately when their selection
        /// changes.
        /// </summary>
        private void lstCustomerGroups_SelectionChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void lstEnumItemSourceFrom_SelectionChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        /// <summary>
        /// All four check boxes behave the same way: any change of their checked state re-queries
        /// at once.
        /// </summary>
        private void CheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void CheckEdit2_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void CheckEdit3_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void CheckEdit4_CheckedChanged(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }
        #endregion //操作方法

        /// <summary>
        /// Calls Startup once per type, before the bench is first used.
        /// </summary>
        static BenchLinkmans()
        {
            HappyToLogMsg.Startup();
        }
    }
}
