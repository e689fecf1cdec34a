/*
 * Declares the controls and event handlers of a query bench built on BenchQuery. The private
 * fields hold its context menu, result grid, condition editors and navigation-bar layout, and each
 * handler turns a user action into a call on the base class. Edits to the transaction code and the
 * state combo call base.Query. Clearing conditions and picking a predefined configuration go
 * through base.QueryAutoImmediately. The New item opens an info form for a fresh Assert, and the
 * balance item hands off to BalanceSelected. The static constructor calls HappyToLogMsg.Startup
 * once, before the type is first used.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.ASM {
    public sealed partial class BenchAsserts : BenchQuery
    {
        private IContainer components;
        private ContextMenuStrip ContextMenuStrip1;
        private ToolStripSeparator ToolStripSeparator3;
        private ToolStripMenuItem menuViewAssert;
        private ToolStripSeparator tssPostion;
        private ToolStripMenuItem menuSearchSameExpends;
        private ToolStripSeparator ToolStripSeparator2;
        private ToolStripMenuItem menuTransDetails;
        private ToolStripMenuItem menuReversion;
        private ToolStripMenuItem menuSelect;
        private ToolStripMenuItem menuSelectFinished;
        private DXDgvViewer dgvViewer;
        private CmbEnumItems cmbOrigal;
        private RadPreDefineCfgs RadPreDefineCfgs1;
        private CmbEnumItems cmbType;
        private CmbEnumItems cmbStates;
        private LabelControl lblOrigal;
        private LabelControl lblType;
        private LabelControl lblState;
        private CkbBilayers ckbCategories;
        private LabelControl lblLocations;
        private LabelControl lblTransCode;
        private LabelControl lblIdCard;
        private DXTextEdit txtTransCode;
        private DXTextEdit txtTransCodeOrigal;
        private DXTextEdit4Code txtIdCard;
        private SplitContainerControl split;
        private NavBarControl navBarMain;
        private NavBarGroup NavBarGroup4;
        private NavBarGroupControlContainer NavBarGroupControlContainer1;
        private NavBarGroupControlContainer NavBarGroupControlContainer2;
        private NavBarGroupControlContainer NavBarGroupControlContainer3;
        private NavBarGroupControlContainer NavBarGroupControlContainer4;
        private NavBarGroup NavBarGroup1;
        private NavBarGroup NavBarGroup2;
        private NavBarGroup NavBarGroup3;
        private ButQueryClear ButQuickSearch;
        private ToolStripSeparator ToolStripSeparator1;
        private ToolStripMenuItem menuNew;
        private ToolStripSeparator ToolStripSeparator4;
        private ToolStripMenuItem menuReversionMore;
        private NavBarGroupControlContainer NavBarGroupControlContainer5;
        private NavBarGroup NavBarGroup5;
        private CkbShops ckbLocations;
        private ToolStripMenuItem menuReferTo4AssertDispose4Sales;

        #region 自行添加
        #region 操作 - 新建
        private void menuNew_Click(object sender, EventArgs e)
        {
            // Each click builds a new Assert instance, so nothing from an earlier form carries
            // over into the one presented.
            FormInfo.Present(new Wellario.EMS.Models.ASM.Assert());
        }
        #endregion//操作 - 新建

        #region 操作 - 平账
        private void menuBalance_Click(object sender, EventArgs e)
        {
            // BalanceSelected is called as a plain method with null sender and args, so it never
            // sees which menu item raised the click.
            this.BalanceSelected(null, null);
        }
        #endregion//操作 - 平账

        #region 操作 - 单号 改变
        private void txtTransCode_EditValueChanged(object sender, EventArgs e)
        {
            // Every change of the transaction code re-runs base.Query, unlike the clear and preset
            // handlers, which use QueryAutoImmediately.
            base.Query();
        }
        #endregion//操作 - 单号 改变

        #region 操作 - 清空条件
        private void ButQuickSearch_Clear(object sender, EventArgs e)
        {
            // ClearCondition must run before the query; otherwise the re-query would still filter
            // by the old conditions.
            base.ClearCondition();
            base.QueryAutoImmediately();
        }
        #endregion //操作 - 清空条件

        #region 操作 - 改变账务状态
        private void cmbStates_EditValueChanged(object sender, EventArgs e)
        {
            // A change of the state filter refreshes the grid through base.Query.
            base.Query();
        }
        #endregion//操作 - 改变账务状态

        #region 操作 - 使用预定义设置
        private void RadPreDefineCfgs1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a predefined configuration re-queries through QueryAutoImmediately, the
            // same call that follows a clear.
            base.QueryAutoImmediately();
        }
        #endregion//操作 - 使用预定义设置
        #endregion//自行添加

        /// <summary>
        /// Runs once per type, before the first instance or static member is used, so Startup is
        /// called before any bench of this type does work.
        /// </summary>
        static BenchAsserts ()
        {
            HappyToLogMsg.Startup();
        }
    }
}
