/*
 * Queries material records and shows them in the grid db. OnQuery turns the five text boxes, the
 * stop-use checkbox and two enum combos into a dictionary of conditions, then asks the remote
 * proxy for a data table of Material. The menu, radio and clear-button handlers feed into the base
 * class's ClearCondition, Query and QueryAutoImmediately. Clearing always runs before re-querying,
 * so the new query starts from empty conditions. Double-clicking a row loads that Material by its
 * Guid key and opens it in FormInfo, or shows the server's error text.
 */
using System;
using System.Collections.Generic;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;
using Wellario.EMS.Models.INM;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 物料档案
    /// </summary>
    public sealed partial class BenchMaterials : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// Runs once for the type, before first use, and calls HappyToLogMsg.Startup.
        /// </summary>
        static BenchMaterials()
        {
            HappyToLogMsg.Startup();
        }

        #region 事件响应

        private void menu_MatCat_Click(object sender, EventArgs e)
        {
            // Reuses the clear-button handler, so this menu item also resets the conditions and
            // re-queries.
            btnQueryClear_Click(null, null);
        }

        private void menuNew_Click(object sender, EventArgs e)
        {
            // Opens the info form on a new Material instance that has not been loaded from the
            // server.
            FormInfo.Present(new Material());
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            // Only calls the base class's QueryAutoImmediately; this handler opens no editor
            // itself.
            base.QueryAutoImmediately();
        }

        private void menuQuery_Click(object sender, EventArgs e)
        {
            Query();
        }

        private void menuClearCondition_Click(object sender, EventArgs e)
        {
            // Conditions are cleared first, so the query that follows sees the blank values set in
            // OnClearCondition.
            ClearCondition();
            QueryAutoImmediately();
        }

        private void radMatAttb_EditValueChanged(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }

        private void btnQueryClear_Click(object sender, EventArgs e)
        {
            ClearCondition();
            QueryAutoImmediately();
        }

        /// <summary>
        /// 双击物料：加载并打开物料档案
        /// </summary>
        private void db_OnUserStrike(object sender, EventArgs e)
        {
            // Returns at once when no row is selected or its key is empty, so no remote call is
            // made.
            if (string.IsNullOrEmpty(db.SelectedKeyValue)) return;
            // The key text must be a Guid, because new Guid(string) throws FormatException on any
            // other format.
            Result vResult = Majordomo.CurRemoteProxy.OnLoad(typeof(Material).FullName, new Guid(db.SelectedKeyValue));
            // Data is cast to Material only on success; on failure the user sees ErrorExplanation
            // through NotifyMessage.
            if (vResult.Succeed) FormInfo.Present((Material)vResult.Data);
            else NotifyMessage(vResult.ErrorExplanation);
        }

        #endregion

        #region 查询

        public override void OnClearCondition()
        {
            // Holds the same five boxes, in the same order, that OnQuery reads.
            foreach (Wellario.Common.WinForms4DXperience.DXTextEdit vText in new Wellario.Common.WinForms4DXperience.DXTextEdit[] { txtCode, txtEdit1, txtEdit2, txtEdit3, txtEdit4 })
                vText.Text = "";
            // Unchecked is the default, so the next OnQuery filters with IsStopUsing = false.
            checkEdit.Checked = false;
            // Index -1 leaves both combos with no item selected.
            cmbEnumItems1.SelectedIndex = cmbEnumItems2.SelectedIndex = -1;
        }

        /// <summary>
        /// 按编号、名称、规格、品牌、单位（包含）及分组、盘点周期查询物料，不含停用的（除非勾选）
        /// </summary>
        public override Result OnQuery()
        {
            // Each key is a column name, and text columns get a " LIKE" suffix; each value is the
            // filter to apply.
            Dictionary<string, object> vInputs = new Dictionary<string, object>();
            // vColumns and vTexts are parallel arrays: vTexts[i] supplies the value for
            // vColumns[i], so the two must keep the same length and order.
            string[] vColumns = { "Code", "Name", "Specification", "Brand", "Unit" };
            Wellario.Common.WinForms4DXperience.DXTextEdit[] vTexts = { txtCode, txtEdit1, txtEdit2, txtEdit3, txtEdit4 };
            for (int i = 0; i < vColumns.Length; i++)
                if (vTexts[i].Text.Trim().Length > 0) vInputs[vColumns[i] + " LIKE"] = "%" + vTexts[i].Text.Trim() + "%";
            // When the box is checked, no IsStopUsing key is added, so the stop flag is not among
            // the conditions.
            if (!checkEdit.Checked) vInputs["IsStopUsing"] = false;
            // The combo conditions are added only when a code is selected, and they match exactly,
            // not with LIKE.
            if (!string.IsNullOrEmpty(cmbEnumItems1.SelectedEnumItemCode)) vInputs["GroupingEnumItemCode"] = cmbEnumItems1.SelectedEnumItemCode;
            if (!string.IsNullOrEmpty(cmbEnumItems2.SelectedEnumItemCode)) vInputs["CheckCycleEnumItemCode"] = cmbEnumItems2.SelectedEnumItemCode;
            // Passes the Material type's full name, an empty second argument, the conditions and
            // "Code" as the final argument; the Result goes back unchanged to the base query
            // logic.
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Material).FullName, "", vInputs, "Code");
        }

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit1;
        private DevExpress.XtraEditors.LabelControl label1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit2;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Code txtCode;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private System.Windows.Forms.ToolStripMenuItem menuItem12;
        /// <summary>
        /// The grid whose SelectedKeyValue db_OnUserStrike reads as a Guid.
        /// </summary>
        private Wellario.Common.WinForms4DXperience.DXDgvViewer db;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl label5;
        private Wellario.EMS.BusiWinForms.CkbBilayers ckbBilayers;
        private Wellario.EMS.BusiWinForms.RadPreDefineCfgs radPreDefineCfgs;
        private Wellario.EMS.BusiWinForms.CmbEnumItems cmbEnumItems1;
        private Wellario.EMS.BusiWinForms.CmbEnumItems cmbEnumItems2;
        private DevExpress.XtraEditors.CheckEdit checkEdit;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit3;
        private DevExpress.XtraEditors.LabelControl label6;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit4;
        private DevExpress.XtraEditors.LabelControl label7;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer2;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private Wellario.EMS.BusiWinForms.ButQueryClear btnQueryClear;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;

        #endregion
    }
}
