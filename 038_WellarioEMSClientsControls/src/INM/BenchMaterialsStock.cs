using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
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
        private System.Collections.ArrayList mOriginalDatasource;

        private void btnQuery_Click(object sender, EventArgs e)
        {
            this.QueryIfValid(null, null);
        }
        private void dgvViewer4Logs_CurrentRowChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void checkEdit3_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        private void checkEdit1_CheckedChanged(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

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
            this.Query();
        }
        private void tcmiClear_Click(object sender, EventArgs e)
        {
            this.ClearCondition();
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

        static BenchMaterialsStock()
        {
            HappyToLogMsg.Startup();
        }
    }
}
