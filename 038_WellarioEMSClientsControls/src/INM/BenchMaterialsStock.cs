/*
 * A stock-report query bench. The filter controls feed OnQuery, which builds a condition
 * dictionary and asks the remote proxy for a MaterialStockView table. Every check box and row
 * change calls QueryAutoImmediately. The query button goes through QueryIfValid. The query and
 * print-paper menu items call Query directly. Clearing runs ClearCondition, which reaches
 * OnClearCondition, and then re-queries. The grouping check box only changes the sort order, not
 * the filter.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.INM
{
    /// <summary>
    /// 库存报表类
    /// </summary>
    public sealed partial class BenchMaterialsStock : BenchQuery, IBenchQuery, IBench
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExcelResultSave;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectAll;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrint;
        private System.Windows.Forms.ToolStripMenuItem tsmiPrintPaper;
        private System.Windows.Forms.ToolStripSeparator tssSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tsmiExcelResultExport;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit cbxMaterialsMap;
        private DevExpress.XtraEditors.CheckEdit cbxStockInventory;
        private Wellario.EMS.BusiWinForms.CkbEnumItems cbxMaterialsType;
        private Wellario.EMS.BusiWinForms.CkbEnumItems cbxMaterialsProperty;
        private Wellario.EMS.BusiWinForms.CkbBilayers cbxShops;
        private System.Windows.Forms.ToolStripMenuItem tsmi1;
        private System.Windows.Forms.ToolStripSeparator tssSeparator;
        private System.Windows.Forms.ToolStripMenuItem tsmiQuery;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txeMaterialsRefStyle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit chkLackOfStock;
        private Wellario.EMS.BusiWinForms.ButQueryClear butQueryClear;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraNavBar.NavBarControl navBarControl1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup3;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup4;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer3;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupControlContainer4;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// No member in this part of the class reads or writes this list.
        /// </summary>
        private System.Collections.ArrayList mOriginalDatasource;

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryIfValid(null, null);
        }
        private void dgvViewer4Logs_CurrentRowChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        /// <summary>
        /// Toggling whether stopped materials are included re-runs the query straight away.
        /// </summary>
        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        /// <summary>
        /// This box changes the sort order in OnQuery, so toggling it re-queries to re-sort.
        /// </summary>
        private void cbxMaterialsMap_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void tsmiQuery_Click(object sender, EventArgs e)
        {
            this.Query();
        }
        private void tsmiPrintPaper_Click(object sender, EventArgs e)
        {
            // Like tsmiQuery, this handler just runs Query.
            this.Query();
        }
        private void tcmiClear_Click(object sender, EventArgs e)
        {
            this.ClearCondition();
            // Runs after ClearCondition so the automatic query sees the emptied conditions.
            this.QueryAutoImmediately();
        }

        private void chkLackOfStock_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void checkEdit4_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void checkEdit5_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        public override void OnClearCondition()
        {
            // An empty text trims to length 0, so OnQuery then adds no search condition.
            this.txeMaterialsRefStyle.Text = "";
            // The chained assignment sets all four boxes to false. After a clear, stopped
            // materials are therefore excluded again, and neither stock-level filter is active.
            this.chkLackOfStock.Checked = this.cbxStockInventory.Checked = this.checkEdit3.Checked = this.cbxMaterialsMap.Checked = false;
        }

        /// <summary>
        /// 按物料（编号、名称或规格包含）查询库存，可只看缺货的或有库存的，不含停用的物料（除非勾选）
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            // Keys pair a column name with an operator, as in "用料数量 <=". The remote view
            // interprets the key, and its value is the operand.
            System.Collections.Generic.Dictionary<string, object> vInputs = new System.Collections.Generic.Dictionary<string, object>();
            // The text is trimmed, so input made only of spaces adds no condition. For example, "
            // M8 " becomes "M8".
            string vText = this.txeMaterialsRefStyle.Text.Trim();
            // Wraps the text for a contains match. For example, "M8" becomes "%M8%" and matches
            // any search text that contains M8.
            if (vText.Length > 0) vInputs["检索 LIKE"] = "%" + vText + "%";
            // Stock at or below zero shows only materials that are out of stock.
            if (this.chkLackOfStock.Checked) vInputs["用料数量 <="] = 0;
            // Each box writes its own key, so when both are checked, both bounds are sent
            // together.
            if (this.cbxStockInventory.Checked) vInputs["用料数量 >"] = 0;
            // Unless checkEdit3 is checked, the query adds 停用 = false, which leaves stopped
            // materials out.
            if (!this.checkEdit3.Checked) vInputs["停用"] = false;
            // Sorting by 分仓 first groups rows per warehouse when cbxMaterialsMap is checked.
            // Otherwise rows are sorted by 编号 only.
            return Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.INM.MaterialStockView).FullName, "", vInputs, this.cbxMaterialsMap.Checked ? "分仓,编号" : "编号");
        }

        static BenchMaterialsStock()
        {
            HappyToLogMsg.Startup();
        }
    }
}
