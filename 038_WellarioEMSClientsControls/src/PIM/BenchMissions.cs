/*
 * Routes events on the mission-center bench to the base query machinery. The "new" menu item opens
 * FormProceeding on a fresh Mission. The radio group and the query menu call Query. The edit,
 * accept, done, close and reopen items only call QueryAutoImmediately. Clearing conditions always
 * comes before the re-query that follows it. No handler shown keeps state of its own between
 * calls.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Wellario.Common.Interoperation;
using Wellario.Common.Models;
using Wellario.Common.WinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Application.PersonalInfo;
using Wellario.EMS.ClientsControls.CRM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.PDM;
using Wellario.EMS.Models.PIM;

namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    /// 任务中心
    /// </summary>
    public sealed partial class BenchMissions : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// Runs once for the type, before first use, and calls HappyToLogMsg.Startup.
        /// </summary>
        static BenchMissions()
        {
            HappyToLogMsg.Startup();
        }

        #region 事件响应

        /// <summary>
        /// A new mission type selection calls Query directly rather than QueryAutoImmediately.
        /// </summary>
        private void radMissionType_EditValueChanged(object sender, EventArgs e)
        {
            this.Query();
        }

        /// <summary>
        /// Static because it uses no instance members; a static method can still be attached as an
        /// event handler.
        /// </summary>
        private static void menuNew_Click(object sender, EventArgs e)
        {
            // The Mission passed in is newly constructed and is not loaded from the server.
            FormProceeding.Present(new Mission());
        }

        private void menuClearQuery_Click(object sender, EventArgs e)
        {
            // Delegates to the clear-button handler so that both paths behave alike.
            btnQueryClear_Click(null, null);
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            // Like the accept, done, close and reopen handlers below, this only asks the base
            // class to re-query.
            base.QueryAutoImmediately();
        }

        private void menuAccept_Click(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void menuDone_Click(object sender, EventArgs e)
        {
            base.QueryAutoImmediately();
        }

        private void menuQuery_Click(object sender, EventArgs e)
        {
            base.Query();
        }

        private void menuClearCondition_Click(object sender, EventArgs e)
        {
            // Clearing first means the immediate query runs with blank conditions.
            ClearCondition();
            QueryAutoImmediately();
        }

        private void menuCloseMission_Click(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }

        private void menuReOpenMission_Click(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit1;
        private DevExpress.XtraEditors.LabelControl label1;
        /// <summary>
        /// One of two user combos; cmbUsers2 below is the other.
        /// </summary>
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers1;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private Wellario.EMS.ClientsControls.CRM.SltCustomer sltCustomer;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgv;
        private Wellario.EMS.BusiWinForms.PnlDateTimeScope pnlDateTimeScope;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit2;
        private DevExpress.XtraEditors.LabelControl label5;
        private Wellario.EMS.ClientsControls.CRM.ComboLinkmans comboLinkmans;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit3;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private Wellario.EMS.BusiWinForms.ButQueryClear btnQueryClear;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer4;
        /// <summary>
        /// Its EditValueChanged event is handled by radMissionType_EditValueChanged, which calls
        /// Query.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radMissionType;
        private DevExpress.XtraEditors.LabelControl label6;
        private Wellario.EMS.BusiWinForms.CmbUsers cmbUsers2;

        #endregion
    }
}
