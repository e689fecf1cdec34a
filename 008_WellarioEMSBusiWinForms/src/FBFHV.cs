/*
 * A history form that asks the form owning it for operation history: the owner must implement
 * IFBFHV, and its ViewHistory result fills the grid. The scope panel starts at the last 30 days.
 * Showing the form, picking a scope, switching between by bill and by detail, and the query click
 * each call the inherited Commit; the query itself sits in IDXFrmTitle.OnCommit. With no
 * qualifying owner the grid stays as it is.
 */
using System;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraNavBar;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using Wellario.Common.Utilities;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms.GSS;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>单据窗体</summary>
    public sealed partial class FBFHV : DXFrmTitle, IDXFrmTitle
    {
        #region ======【填充字段】======

        /// <summary>日期范围描叙时间转化的起始</summary>
        private string mScopeDescriptionStart = "";

        /// <summary>日期范围描叙时间转化的结束</summary>
        private string mScopeDescriptionEnd = "";

        private string mBillSpecCode;

        private string mBillSpecName;

        /// <summary>统计字段设计窗体</summary>
        private Type mSummaryFldDesignerFormType;

        private Type mDetailFormType;

        private string[] mFieldNames;

        #endregion

        #region ======【事件处理】======

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Querying on Shown rather than in the constructor means that an owner given when the
            // form is shown is already set.
            Commit();
        }

        private void On_pnlDateTimeScope1_OnScopeSelected(object sender, EventArgs e)
        {
            Commit();
        }

        private void On_tsmiItem1_Click(object sender, EventArgs e)
        {
        }

        private void On_rdbOption_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so one switch raises CheckedChanged twice,
            // once per button, and commits twice.
            Commit();
        }

        private void On_tsmiItem2_Click(object sender, EventArgs e)
        {
        }

        private void On_tsmiQuery_Click(object sender, EventArgs e)
        {
            On_QueryClick(null, null);
        }
        #endregion

        public FBFHV()
        {
            InitializeComponent();
            // Active blocks the panel's OnScopeSelected while it sets the scope, so this does not
            // query before the form is shown.
            pnlDateTimeScope1.Active(DateTimeScopeStyle.From30DaysBefore);
        }

        /// <summary>查询</summary>
        private void On_QueryClick(object sender, EventArgs e)
        {
            Commit();
        }

        #region IDXFrmTitle 接口

        /// <summary>
        /// 提交：向打开本窗体的单据窗体（IFBFHV）查询时间范围内的操作历史并显示
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            IFBFHV vHost = this.Owner as IFBFHV;
            // No owner, or an owner that does not implement IFBFHV, ends the query quietly.
            if (vHost == null) return;
            mScopeDescriptionStart = pnlDateTimeScope1.Start.ToString("yyyy-MM-dd HH:mm");
            mScopeDescriptionEnd = pnlDateTimeScope1.End.ToString("yyyy-MM-dd HH:mm");
            // Mode 1 asks for history by detail (rdbOption2) and 0 by bill; the panel's Start and
            // End are passed as DateTime values.
            Dalsalia.Common.Interoperation.Result vResult = vHost.ViewHistory(rdbOption2.Checked ? 1 : 0, pnlDateTimeScope1.Start, pnlDateTimeScope1.End);
            // On failure the grid keeps its previous data and a tip shows the error, with
            // mBillSpecName passed along.
            if (vResult.Succeed)
                dgv.DataSource = vResult.DataAsDataTable;
            else
                ShowTipFailed(dgv, vResult.ErrorExplanation, mBillSpecName);
        }

        /// <summary> 界面所映射接口的方法</summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        #endregion

        #region ======【组件资源】======

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pnlDateTimeScope1 = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.rdbOption1 = new System.Windows.Forms.RadioButton();
            this.rdbOption2 = new System.Windows.Forms.RadioButton();
            this.dgv = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tssSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dgv);
            this.splitContainerControl1.SplitterPosition = 210;
            // 
            // navBarControl1
            // 
            this.navBarControl1.Controls.Add(this.navBarGroupControlContainer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.Add(this.navBarGroup1);
            this.navBarControl1.Name = "navBarControl1";
            this.navBarGroup1.Caption = "查询条件";
            this.navBarGroup1.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup1.Expanded = true;
            this.navBarGroupControlContainer1.Controls.Add(this.pnlDateTimeScope1);
            this.navBarGroupControlContainer1.Controls.Add(this.rdbOption1);
            this.navBarGroupControlContainer1.Controls.Add(this.rdbOption2);
            this.navBarGroupControlContainer1.Name = "navBarGroupControlContainer1";
            this.navBarGroupControlContainer1.Size = new System.Drawing.Size(206, 180);
            // 
            // pnlDateTimeScope1
            // 
            this.pnlDateTimeScope1.Location = new System.Drawing.Point(2, 2);
            this.pnlDateTimeScope1.Name = "pnlDateTimeScope1";
            this.pnlDateTimeScope1.OnScopeSelected += new System.EventHandler(this.On_pnlDateTimeScope1_OnScopeSelected);
            // 
            // rdbOption1
            // 
            this.rdbOption1.Checked = true;
            this.rdbOption1.Location = new System.Drawing.Point(6, 120);
            this.rdbOption1.Name = "rdbOption1";
            this.rdbOption1.Text = "按单据";
            this.rdbOption1.CheckedChanged += new System.EventHandler(this.On_rdbOption_CheckedChanged);
            // 
            // rdbOption2
            // 
            this.rdbOption2.Location = new System.Drawing.Point(6, 146);
            this.rdbOption2.Name = "rdbOption2";
            this.rdbOption2.Text = "按明细";
            this.rdbOption2.CheckedChanged += new System.EventHandler(this.On_rdbOption_CheckedChanged);
            // 
            // dgv
            // 
            this.dgv.ContextMenuStrip = this.cmsMenu;
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.Name = "dgv";
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiItem1,
            this.tssSeparator1,
            this.tsmiItem2});
            this.cmsMenu.Name = "cmsMenu";
            this.tsmiItem1.Name = "tsmiItem1";
            this.tsmiItem1.Text = "查看";
            this.tsmiItem1.Click += new System.EventHandler(this.On_tsmiItem1_Click);
            this.tsmiItem2.Name = "tsmiItem2";
            this.tsmiItem2.Text = "统计";
            this.tsmiItem2.Click += new System.EventHandler(this.On_tsmiItem2_Click);
            // 
            // FBFHV
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.splitContainerControl1);
            this.HeaderText = "单据操作历史";
            this.Name = "FBFHV";
            this.Text = "单据操作历史";
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components;
        protected DXDgvViewer dgv;
        private RadioButton rdbOption1;
        private RadioButton rdbOption2;
        private ContextMenuStrip cmsMenu;
        private ToolStripMenuItem tsmiItem1;
        private ToolStripSeparator tssSeparator1;
        private ToolStripMenuItem tsmiItem2;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private PnlDateTimeScope pnlDateTimeScope1;

        #endregion
    }
}
