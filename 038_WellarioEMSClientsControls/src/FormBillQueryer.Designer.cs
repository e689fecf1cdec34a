using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls {
    partial class FormBillQueryer {
        private static FormBillQueryer form;
        private MenuStrip menuStrip;
        private ToolStripMenuItem menuQuery;
        private ToolStripMenuItem menuItemExec;
        private ToolStripMenuItem menuItemClose;
        private ToolStrip toolBar;
        private ToolStripButton toolBarButtonExec;
        private Panel pnlConditions;
        private ComboBox cmbBillSpecs;
        private DateTimePicker dtpStart;
        private DateTimePicker dtpEnd;
        private TextBox txtKeyword;
        private Button btnSelectConditions;
        private DXDgvViewer dgvViewer;

        /// <summary>
        /// 打开（已打开时激活）单据查询器
        /// </summary>
        public static FormBillQueryer Present() {
            if (form == null) {
                form = new FormBillQueryer();
                form.Disposed += form_Disposed;
                form.Show();
            }
            form.Activate();
            return form;
        }

        public FormBillQueryer() {
            InitializeComponent();
            foreach (BillSpec vSpec in EMSBuffers.GSS.BillSpecs)
                if (vSpec != null) cmbBillSpecs.Items.Add(vSpec);
            SelectConditions(null, null);
        }

        private void InitializeComponent() {
            this.menuStrip = new MenuStrip();
            this.menuQuery = new ToolStripMenuItem("查询(&Q)");
            this.menuItemExec = new ToolStripMenuItem("执行查询(&E)");
            this.menuItemClose = new ToolStripMenuItem("关闭(&C)");
            this.toolBar = new ToolStrip();
            this.toolBarButtonExec = new ToolStripButton("执行查询");
            this.pnlConditions = new Panel();
            this.cmbBillSpecs = new ComboBox();
            this.dtpStart = new DateTimePicker();
            this.dtpEnd = new DateTimePicker();
            this.txtKeyword = new TextBox();
            this.btnSelectConditions = new Button();
            this.dgvViewer = new DXDgvViewer();
            this.SuspendLayout();
            this.menuQuery.DropDownItems.AddRange(new ToolStripItem[] { this.menuItemExec, this.menuItemClose });
            this.menuStrip.Items.Add(this.menuQuery);
            this.menuItemExec.Click += new EventHandler(this.menuItemExec_Click);
            this.menuItemClose.Click += new EventHandler(this.menuItemClose_Click);
            this.toolBar.Items.Add(this.toolBarButtonExec);
            this.toolBarButtonExec.Click += new EventHandler(this.toolBarButtonExec_Click);
            this.cmbBillSpecs.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbBillSpecs.SetBounds(8, 8, 160, 22);
            this.dtpStart.Format = DateTimePickerFormat.Short;
            this.dtpStart.SetBounds(176, 8, 110, 22);
            this.dtpEnd.Format = DateTimePickerFormat.Short;
            this.dtpEnd.SetBounds(292, 8, 110, 22);
            this.txtKeyword.SetBounds(410, 8, 120, 22);
            this.btnSelectConditions.Text = "默认条件";
            this.btnSelectConditions.SetBounds(538, 6, 80, 26);
            this.btnSelectConditions.Click += new EventHandler(this.btnSelectConditions_Click);
            this.pnlConditions.Controls.AddRange(new Control[] { this.cmbBillSpecs, this.dtpStart, this.dtpEnd, this.txtKeyword, this.btnSelectConditions });
            this.pnlConditions.Dock = DockStyle.Top;
            this.pnlConditions.Height = 38;
            this.dgvViewer.Dock = DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Code";
            this.Controls.Add(this.dgvViewer);
            this.Controls.Add(this.pnlConditions);
            this.Controls.Add(this.toolBar);
            this.Controls.Add(this.menuStrip);
            this.MainMenuStrip = this.menuStrip;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Name = "FormBillQueryer";
            this.Text = "单据查询器";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 设定查询条件：单据类型（空为第一种）、编号关键字（空为不限），时间为本月
        /// </summary>
        private void SelectConditions(BillSpec spec, string keyword) {
            if (spec != null) cmbBillSpecs.SelectedItem = spec;
            else if (cmbBillSpecs.Items.Count > 0) cmbBillSpecs.SelectedIndex = 0;
            txtKeyword.Text = keyword ?? "";
            dtpStart.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            dtpEnd.Value = DateTime.Today;
        }

        /// <summary>
        /// 按所选类型、创建时间范围与编号关键字查询单据
        /// </summary>
        private void ExecuteQuery() {
            BillSpec vSpec = cmbBillSpecs.SelectedItem as BillSpec;
            if (vSpec == null) return;
            if (dtpEnd.Value.Date < dtpStart.Value.Date) {
                MessageBox.Show(this, "结束日期不能早于开始日期", this.Text);
                return;
            }
            Dictionary<string, object> vConditions = new Dictionary<string, object>();
            vConditions["Sys4CreateTime >="] = dtpStart.Value.Date;
            vConditions["Sys4CreateTime <"] = dtpEnd.Value.Date.AddDays(1);
            if (txtKeyword.Text.Trim().Length > 0) vConditions["Code LIKE"] = "%" + txtKeyword.Text.Trim() + "%";
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(vSpec.FullCode, "", vConditions, "Sys4CreateTime");
            if (vResult.Succeed) dgvViewer.DataSource = vResult.DataAsDataTable;
            else MessageBox.Show(this, vResult.ErrorExplanation, this.Text);
        }

        private void CloseQueryer() {
            this.Close();
        }
    }
}
