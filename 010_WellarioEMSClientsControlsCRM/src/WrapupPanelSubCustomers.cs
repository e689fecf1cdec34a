/*
 * Related-customer panel on DXLabelList that routes menu items and grid events to level methods.
 * Reload and the dgv2 and dgv3 mouse-down handlers go to OnLevel1TrueFromLevel2. Double-clicks
 * step one level deeper: dgv3 goes to level 4, dgv4 to level 5, and dgv5 wraps back to level 1.
 * Menu items for project investment, cooperation and non-group customers call levels 3, 4 and 5
 * directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary>
    /// 相关客户窗口卡面板
    /// </summary>
    public partial class WrapupPanelSubCustomers : DXLabelList
    {
        #region 变量
        private IContainer components;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripMenuItem toolStripMenuItem8;
        private string strCode;

        public WrapupPanelSubCustomers()
        {
            InitializeComponent();
        }
        #endregion

        #region 窗体事件
        private void 重新载入MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnLevel1TrueFromLevel2();
        }

        private void 项目投资明细明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnLevel3IConstructionSchedule();
        }

        private void 客户合作明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnLevel4ICooperationInformation();
        }

        private void 非集团客户明细ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OnLevel5ICompaniesInformation();
        }

        private void OnDgv3ConstructionScheduleMenuOpening(object sender, EventArgs e)
        {
            // Loads level 3 whenever this handler fires. The same load the menu item triggers
            // therefore also runs here, without any item being chosen.
            OnLevel3IConstructionSchedule();
        }

        private void OnDgv3ConstructionScheduleDoubleClick(object sender, EventArgs e)
        {
            // If this handler and OnDgv3ConstructionScheduleMouseDown are attached to the same
            // grid, WinForms raises MouseDown before DoubleClick. Level 1 then loads first, and
            // level 4 follows it.
            OnLevel4ICooperationInformation();
        }

        private void OnDgv4ICooperationInformationDoubleClick(object sender, EventArgs e)
        {
            OnLevel5ICompaniesInformation();
        }

        private void OnDgv5ICompaniesInformationDoubleClick(object sender, EventArgs e)
        {
            // The chain wraps around: a double-click on the level 5 grid returns to level 1.
            OnLevel1TrueFromLevel2();
        }

        private void OnDgv2RLevel2MouseDown(object sender, EventArgs e)
        {
            OnLevel1TrueFromLevel2();
        }

        private void OnDgv3ConstructionScheduleMouseDown(object sender, EventArgs e)
        {
            // This is the same level 1 call as the reload menu item and the dgv2 mouse-down
            // handler.
            OnLevel1TrueFromLevel2();
        }
        #endregion
    }
}
