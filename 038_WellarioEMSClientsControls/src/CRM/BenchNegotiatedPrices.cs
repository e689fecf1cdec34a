/*
 * Query bench for negotiated prices. Its context menu handlers either run a query, open a form for
 * a new price, edit the selected price, or open the copy form, and the enable and disable items
 * trigger an immediate re-query. The clear button resets the conditions and then queries at once.
 * After the bench is shown, the user combo is activated through the IBench interface.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;

using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Models;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// BenchQuery:业务查询窗体
    /// </summary>
    public sealed partial class BenchNegotiatedPrices : BenchQuery, IBenchQuery
    {
        private IContainer components;
        private DXTextEdit textEdit;
        private LabelControl label1;
        private CmbUsers cmbUsers;
        private LabelControl label2;
        private LabelControl label3;
        private ContextMenuStrip contextMenu;
        private ToolStripMenuItem menuItem1;
        private ToolStripSeparator separator1;
        private ToolStripMenuItem menuItem2;
        private ToolStripSeparator separator2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        /// <summary>
        /// Customer selector used as a query condition.
        /// </summary>
        private SltCustomer sltCustomer;
        private DXDgvViewer dgvViewer;
        private ToolStripSeparator separator3;
        private ToolStripMenuItem menuItem5;
        private SplitContainerControl splitContainer;
        private NavBarControl navBar;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarContainer1;
        private NavBarGroupControlContainer navBarContainer2;
        private NavBarGroup navBarGroup2;
        private ButQueryClear butQueryClear;

        #region ==========初始化窗体==========

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IBench reference
        /// and not as a public member of the class.
        /// </summary>
        void IBench.OnPrepareDataAfterShown()
        {
            cmbUsers.ActiveAll(true, false, false);
        }
        #endregion

        #region ==========右键菜单==========
        /// <summary>
        /// 右键菜单
        /// </summary>
        private void menuQuery_Click(object sender, EventArgs e)
        {//查询
            Query();
        }
        /// <summary>
        /// Static because it reads no instance state; each click presents a new, unsaved
        /// NegotiatedPrice.
        /// </summary>
        private static void menuNew_Click(object sender, EventArgs e)
        {//新增
            FormInfo.Present(new NegotiatedPrice());
        }
        private void menuEdit_Click(object sender, EventArgs e)
        {//编辑
            // Passes nulls, since EditSelectedPrice is called directly rather than raised by a
            // control.
            EditSelectedPrice(null, null);
        }
        private void menuCopy_Click(object sender, EventArgs e)
        {//复制
            FormNegotiatedPricesCopy.Present();
        }
        private void menuEnable_Click(object sender, EventArgs e)
        {//启用
            QueryAutoImmediately();
        }
        private void menuDisable_Click(object sender, EventArgs e)
        {//停用
            QueryAutoImmediately();
        }
        private void menuRefresh_Click(object sender, EventArgs e)
        {//刷新
            Query();
        }
        #endregion

        private void butQueryClear_ClearClick(object sender, EventArgs e)
        {//清除查询条件
            // Clearing comes first so QueryAutoImmediately sees the reset conditions.
            ClearCondition();
            QueryAutoImmediately();
        }

        /// <summary>
        /// Runs once, before the type is first used.
        /// </summary>
        static BenchNegotiatedPrices()
        {
            HappyToLogMsg.Startup();
        }
    }
}
