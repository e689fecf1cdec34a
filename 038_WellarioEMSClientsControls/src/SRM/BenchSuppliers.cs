/*
 * Builds a supplier query bench in code: a left panel with code, name and phone boxes plus a
 * query/clear button, and a right grid keyed on Code with a five-item context menu. OnQuery sends
 * all three trimmed texts to the remote proxy's view "SRM_BenchSuppliers" and returns its Result
 * to the base query logic. Double-clicking a row sends a second query filtered on that row's Code,
 * turns the first returned row into a Supplier and opens it in FormInfo. Clearing always precedes
 * the re-query in the clear paths.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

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
        /// <summary>
        /// Runs once for the type, before first use, and calls HappyToLogMsg.Startup.
        /// </summary>
        static BenchSuppliers()
        {
            HappyToLogMsg.Startup();
        }

        #region 事件响应

        private void menu_SupCat_Click(object sender, EventArgs e)
        {
            // Handles the "全部供应商" menu item by reusing the clear path: empty conditions, then an
            // immediate query.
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
            // Wired to the "刷新" menu item, so it only re-queries.
            QueryAutoImmediately();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void menuQuery_Click(object sender, EventArgs e)
        {
            // Also attached to the query button's OnButtonQueryClicked event.
            base.Query();
        }

        private void menuClearCondition_Click(object sender, EventArgs e)
        {
            // The order matters: the query must see the blanks written by OnClearCondition.
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        private void radMatAttb_EditValueChanged(object sender, EventArgs e)
        {
            QueryAutoImmediately();
        }

        #endregion

        #region 查询

        public BenchSuppliers()
        {
            // Every control and event hookup is created here, so the bench has no controls before
            // this call.
            InitializeComponent();
        }

        private void btnQueryClear_Click(object sender, EventArgs e)
        {
            this.ClearCondition();
            this.QueryAutoImmediately();
        }

        /// <summary>
        /// 按编号、名称、电话查询供应商
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            // Unlike BenchMaterials, each key is always sent, even when empty: a blank code box
            // sends "Code" = "".
            vParameters["Code"] = txtCode.Text.Trim();
            vParameters["Name"] = txtEdit1.Text.Trim();
            vParameters["Phone"] = txtEdit2.Text.Trim();
            // Uses the named view "SRM_BenchSuppliers" and null as the final argument.
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Supplier).FullName, "SRM_BenchSuppliers", vParameters, null);
        }

        public override void OnClearCondition()
        {
            // The chained assignment blanks all three boxes that OnQuery reads.
            txtCode.Text = txtEdit1.Text = txtEdit2.Text = "";
        }

        /// <summary>
        /// 双击供应商：打开其档案
        /// </summary>
        private void dgv_OnUserStrike(object sender, EventArgs e)
        {
            // Because KeyColumnName is "Code", the selected key is the supplier's code, not an id.
            string vCode = dgv.SelectedKeyValue;
            if (string.IsNullOrEmpty(vCode)) return;
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            vParameters["Code"] = vCode;
            // A second, separate query: an empty view name and a single Code condition.
            System.Data.DataTable vTable = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Supplier).FullName, "", vParameters, null).DataAsDataTable;
            // If no row is returned, or the table is null, the handler returns silently and opens
            // no form.
            if (vTable == null || vTable.Rows.Count == 0) return;
            // Only the first row is used; any further rows with the same code are ignored.
            FormInfo.Present(Supplier.AE_GetModelInstance(vTable.Rows[0]));
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem("新建", null, this.menuNew_Click);
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem("查询", null, this.menuQuery_Click);
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem("刷新", null, this.menuEdit_Click);
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem("清除条件", null, this.menuClearCondition_Click);
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem("全部供应商", null, this.menu_SupCat_Click);
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.menuItem2, this.menuItem3, this.menuItem4, this.menuItem5 });
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label1.Text = "编号";
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.txtCode = new Wellario.Common.WinForms4DXperience.DXTextEdit4Code();
            this.txtCode.Name = "txtCode";
            this.txtCode.Width = 150;
            this.txtCode.Location = new System.Drawing.Point(40, 4);
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label2.Text = "名称";
            this.label2.Location = new System.Drawing.Point(4, 36);
            this.txtEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.txtEdit1.Name = "txtEdit1";
            this.txtEdit1.Width = 150;
            this.txtEdit1.Location = new System.Drawing.Point(40, 32);
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label3.Text = "电话";
            this.label3.Location = new System.Drawing.Point(4, 64);
            this.txtEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.txtEdit2.Name = "txtEdit2";
            this.txtEdit2.Width = 150;
            this.txtEdit2.Location = new System.Drawing.Point(40, 60);
            this.btnQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.btnQueryClear.Name = "btnQueryClear";
            this.btnQueryClear.Location = new System.Drawing.Point(40, 92);
            this.btnQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.menuQuery_Click);
            this.btnQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.btnQueryClear_Click);
            this.dgv = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.dgv.Name = "dgv";
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.KeyColumnName = "Code";
            this.dgv.ContextMenuStrip = this.contextMenu;
            this.dgv.OnUserStrike += new System.EventHandler<System.EventArgs>(this.dgv_OnUserStrike);
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.SplitterPosition = 200;
            this.splitContainer.Panel1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.txtCode, this.label2, this.txtEdit1, this.label3, this.txtEdit2, this.btnQueryClear });
            this.splitContainer.Panel2.Controls.Add(this.dgv);
            this.Controls.Add(this.splitContainer);
            this.Name = "BenchSuppliers";
            this.Text = "供应商档案";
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
        /// <summary>
        /// Its name matches no handler shown; radMatAttb_EditValueChanged is the only radio
        /// handler.
        /// </summary>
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
