using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Wellario.EMS.Application.Management;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;
using Wellario.EMS.Models.SRM;

namespace Wellario.EMS.ClientsControls.SRM
{
    /// <summary>
    /// 供应商档案
    /// </summary>
    public sealed partial class BenchSuppliers : BenchQuery, IBenchQuery, IBench
    {
        static BenchSuppliers()
        {
            HappyToLogMsg.Startup();
        }

        #region 事件响应

        private void menu_SupCat_Click(object sender, EventArgs e)
        {
            btnQueryClear_Click(null, null);
        }

        /// <summary>
        /// 新建供应商
        /// </summary>
        private void menuNew_Click(object sender, EventArgs e)
        {
            FormInfo.Present(new Supplier());
        }

        private void menuEdit_Click(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void menuQuery_Click(object sender, EventArgs e)
        {
            base.Query();
        }

        private void menuClearCondition_Click(object sender, EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        private void radMatAttb_EditValueChanged(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }

        #endregion

        #region 控件

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl label1;
        private Wellario.Common.WinForms4DXperience.DXTextEdit4Code txtCode;
        private DevExpress.XtraEditors.LabelControl label2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit1;
        private DevExpress.XtraEditors.LabelControl label3;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit2;
        private System.Windows.Forms.ContextMenuStrip contextMenu;
        private System.Windows.Forms.ToolStripMenuItem menuItem1;
        private System.Windows.Forms.ToolStripSeparator separator1;
        private System.Windows.Forms.ToolStripMenuItem menuItem2;
        private System.Windows.Forms.ToolStripMenuItem menuItem3;
        private System.Windows.Forms.ToolStripSeparator separator2;
        private System.Windows.Forms.ToolStripSeparator separator3;
        private System.Windows.Forms.ToolStripMenuItem menuItem4;
        private System.Windows.Forms.ToolStripMenuItem menuItem5;
        private System.Windows.Forms.ToolStripSeparator separator4;
        private System.Windows.Forms.ToolStripMenuItem menuItem6;
        private System.Windows.Forms.ToolStripMenuItem menuItem7;
        private System.Windows.Forms.ToolStripMenuItem menuItem8;
        private System.Windows.Forms.ToolStripMenuItem menuItem9;
        private System.Windows.Forms.ToolStripMenuItem menuItem10;
        private System.Windows.Forms.ToolStripSeparator separator5;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgv;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtEdit3;
        private DevExpress.XtraEditors.LabelControl label4;
        private Wellario.EMS.BusiWinForms.RadPreDefineCfgs radPreDefineCfgs;
        private System.Windows.Forms.ToolStripMenuItem menuItem11;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer1;
        private DevExpress.XtraNavBar.NavBarGroupControlContainer navBarGroupContainer2;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup2;
        private Wellario.EMS.BusiWinForms.ButQueryClear btnQueryClear;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPage1;
        private DevExpress.XtraTab.XtraTabPage tabPage2;
        private Wellario.EMS.BusiWinForms.CkbEnumItems ckbEnumItems;

        #endregion
    }
}
