/*
 * Bill query bench. A left navigation bar holds date-range, user, status, keyword and shop inputs
 * plus any extra condition panels, and a grid on the right shows the rows the server returns.
 * Nothing is queried until Active stores the bill type and query name, attaches the panels and
 * runs a first query. After that, every input change, the query button and each panel's change
 * event go through QueryAutoImmediately, which skips while the bench is not prepared or a query is
 * running. Query gathers all inputs into one parameter dictionary, lets each panel add its own
 * entries, and puts the returned table in the grid.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;

using DevExpress.XtraNavBar;

using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.BDC;

using Wellario.Common.Utilities;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.BusiWinForms
{
    /// <summary>
    /// 单据查询台(非财务)
    /// </summary>
    public partial class BenchQuery4Bills : Bench, IBench
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set by Active to the last entry of EMSBuffers.GSS.BillSpecs whose FullCode equals the
        /// bill type's full name or whose Code equals its short name; left as it was when none
        /// matches.
        /// </summary>
        private BillSpec curSpec;
        private string queryName;
        private Type billType;
        private DateTimeScopeStyle dateTimeScopeStyle;
        /// <summary>
        /// Panels attached by Active. Active substitutes an empty array for null, and Query runs
        /// only once billType is set, so Query can loop over this array without a null check.
        /// </summary>
        private BenchQueryConditonPanel[] conditionPanels;
        private string[] columnNames;
        private string[] extraColumnNames;
        private string[] moreColumnNames;
        private DevExpress.XtraEditors.SplitContainerControl splitContainer;
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgv;
        private DevExpress.XtraNavBar.NavBarControl navBar;
        private DevExpress.XtraNavBar.NavBarGroup navGroup1;
        private DevExpress.XtraNavBar.NavBarGroup navGroup2;
        private DevExpress.XtraNavBar.NavBarGroup navGroup3;
        private ButQueryClear butQueryClear;
        private PnlDateTimeScope pnlDateTimeScope;
        private CmbUsers cmbUsers1;
        private CmbUsers cmbUsers2;
        private CmbUsers cmbUsers3;
        private DevExpress.XtraEditors.CheckEdit chkCondition1;
        private DevExpress.XtraEditors.CheckEdit chkCondition2;
        private Wellario.Common.WinForms4DXperience.DXTextEdit txtCondition;
        private CkbShops ckbShops;
        private ContextMenuStrip contextMenu1;
        private ContextMenuStrip contextMenu2;
        private ToolStripMenuItem menuItem1;
        private ToolStripMenuItem menuItem2;
        private ToolStripMenuItem menuItem3;
        private ToolStripMenuItem menuItem4;
        private ToolStripMenuItem menuItem5;
        private ToolStripMenuItem menuItem6;
        private ToolStripMenuItem menuItem7;

        private int decimalPlaces;
        // 价格的小数位数
        private int priceDecimalPlaces;
        /// <summary>
        /// Gate for automatic queries: false until Active has set everything up, and briefly false
        /// while ClearQueryConditions resets the inputs so that each reset does not start its own
        /// query.
        /// </summary>
        private bool isPrepared;
        /// <summary>
        /// Set for the length of one Query call, so change events raised meanwhile cannot start a
        /// nested query.
        /// </summary>
        private bool isBusy;

        private bool isForbiddenMenuAntiCheck;

        private IDictionary<string, object> settingFilters;

        /// <summary>
        /// 禁止防止串单功能
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsForbiddenMenuAntiCheck
        {
            get { return isForbiddenMenuAntiCheck; }
            set { isForbiddenMenuAntiCheck = value; }
        }
        /// <summary>
        /// 显示单据的视图部件的引用
        /// </summary>
        public DXDgvViewer Dgv
        {
            get { return dgv; }
        }

        private void QueryClear_Click(object sender, EventArgs e)
        {
            this.ClearQueryConditions();
        }
        private void PnlDateTimeScope_Changed(object sender, EventArgs e) 
        {
            //检查日期否输入正确
            this.CheckDateTimeScope();
        }
        /// <summary>
        /// Also wired to the query button, so a button press is ignored before Active and while a
        /// query is running.
        /// </summary>
        private void Condition1_Changed(object sender, EventArgs e) 
        {
            this.QueryAutoImmediately();
        }
        private void Condition2_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void Condition3_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void Condition4_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }
        private void Condition5_Changed(object sender, EventArgs e) 
        {
            this.QueryAutoImmediately();
        }
        private void Condition6_Changed(object sender, EventArgs e) 
        {
            this.QueryAutoImmediately();
        }
        /// <summary>
        /// Shared by the keyword box (on Validated), the shop list and every attached panel's
        /// OnConditionsChanged.
        /// </summary>
        private void Condition7_Changed(object sender, EventArgs e)
        {
            this.QueryAutoImmediately();
        }

        public BenchQuery4Bills()
        {
            // Only builds the controls; no query runs until Active is called.
            InitializeComponent();
        }

        /// <summary>
        /// 激活：设定查询的单据类型、查询名称、时间范围与附加的条件面板，然后查询
        /// </summary>
        public void Active(Type billType, string queryName, DateTimeScopeStyle dateTimeScopeStyle, BenchQueryConditonPanel[] conditionPanels)
        {
            // billType must be non-null, because the spec lookup below reads its FullName and
            // Name.
            this.billType = billType;
            this.queryName = queryName;
            this.dateTimeScopeStyle = dateTimeScopeStyle;
            this.conditionPanels = conditionPanels ?? new BenchQueryConditonPanel[0];
            foreach (BillSpec vSpec in EMSBuffers.GSS.BillSpecs)
                if (vSpec.FullCode == billType.FullName || vSpec.Code == billType.Name) this.curSpec = vSpec;
            // Each panel gets the host reference before OnActive, is docked to the top of the
            // navigation bar, and has its change event routed to the automatic query.
            foreach (BenchQueryConditonPanel vPanel in this.conditionPanels)
            {
                vPanel.CurBenchQuery4Bill = this;
                vPanel.Dock = DockStyle.Top;
                vPanel.OnConditionsChanged += this.Condition7_Changed;
                this.navBar.Controls.Add(vPanel);
                vPanel.OnActive();
            }
            this.pnlDateTimeScope.Active(dateTimeScopeStyle);
            // The panels' OnActive calls and the date panel's Active both run while isPrepared is
            // still false, so change events they raise cannot query; the single explicit Query
            // below runs instead.
            this.isPrepared = true;
            this.Query();
        }

        /// <summary>
        /// 清除全部查询条件：内置的输入与各条件面板
        /// </summary>
        private void ClearQueryConditions()
        {
            // The old flag is restored in finally, so a reset that throws cannot leave automatic
            // queries disabled. Before Active the flag stays false and the trailing call does
            // nothing.
            bool vIsPrepared = this.isPrepared;
            this.isPrepared = false;
            try
            {
                this.cmbUsers1.EditValue = null;
                this.cmbUsers2.EditValue = null;
                this.cmbUsers3.EditValue = null;
                this.chkCondition1.Checked = false;
                this.chkCondition2.Checked = false;
                this.txtCondition.Text = string.Empty;
                this.ckbShops.SelectDefault();
                this.pnlDateTimeScope.Active(this.dateTimeScopeStyle);
                // Null until Active has run.
                if (this.conditionPanels != null)
                    foreach (BenchQueryConditonPanel vPanel in this.conditionPanels)
                        vPanel.OnClearConditions();
            }
            finally
            {
                this.isPrepared = vIsPrepared;
            }
            this.QueryAutoImmediately();
        }

        /// <summary>
        /// 检查日期范围：结束早于开始时提示，不查询
        /// </summary>
        private void CheckDateTimeScope()
        {
            // Equal start and end pass. Only an end strictly before the start shows the message
            // and skips the query.
            if (this.pnlDateTimeScope.End < this.pnlDateTimeScope.Start)
            {
                MessageBox.Show(this, "结束时间不能早于开始时间", this.Title);
                return;
            }
            this.QueryAutoImmediately();
        }

        /// <summary>
        /// 条件改变后立即查询（尚未激活或正在查询时不查询）
        /// </summary>
        private void QueryAutoImmediately()
        {
            if (!this.isPrepared || this.isBusy) return;
            this.Query();
        }

        /// <summary>
        /// 按当前条件向服务器查询单据，结果显示在单据视图中
        /// </summary>
        private void Query()
        {
            // A null bill type means Active has not run, so there is nothing to query.
            if (this.billType == null) return;
            this.isBusy = true;
            try
            {
                IDictionary<string, object> vParameters = new Dictionary<string, object>();
                vParameters["StartTime"] = this.pnlDateTimeScope.Start;
                vParameters["EndTime"] = this.pnlDateTimeScope.End;
                // Unselected users and shops are sent as empty strings rather than null; the
                // keyword is sent as typed.
                vParameters["ChargeUserCode"] = this.cmbUsers1.UserCode ?? string.Empty;
                vParameters["CheckUserCode"] = this.cmbUsers2.UserCode ?? string.Empty;
                vParameters["Sys4CreateUserCode"] = this.cmbUsers3.UserCode ?? string.Empty;
                vParameters["IsChecked"] = this.chkCondition1.Checked;
                vParameters["IsNotChecked"] = this.chkCondition2.Checked;
                vParameters["Keyword"] = this.txtCondition.Text;
                vParameters["ShopCodes"] = this.ckbShops.SelectedShopCodes ?? string.Empty;
                // Panels fill in after the built-in keys, so a panel that writes the same key
                // replaces the built-in value.
                foreach (BenchQueryConditonPanel vPanel in this.conditionPanels)
                    vPanel.OnFillInputValues(vParameters);
                // The bill type's full name and the query name select the server query. On success
                // the grid's data source is replaced; on failure the old rows stay and the
                // server's error text is shown.
                Dalsalia.Common.Interoperation.Result vResult = ((IRemoteProxy)Majordomo.CurRemoteProxy).OnViewAsDataTable(this.billType.FullName, this.queryName, vParameters, "Sys4CreateTime");
                if (vResult.Succeed)
                    this.dgv.DataSource = vResult.DataAsDataTable;
                else
                    MessageBox.Show(this, vResult.ErrorExplanation, this.Title);
            }
            finally
            {
                // Cleared in finally so a failed or throwing call does not block later automatic
                // queries.
                this.isBusy = false;
            }
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBar = new DevExpress.XtraNavBar.NavBarControl();
            this.navGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            DevExpress.XtraNavBar.NavBarGroupControlContainer vContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            DevExpress.XtraNavBar.NavBarGroupControlContainer vContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            DevExpress.XtraNavBar.NavBarGroupControlContainer vContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pnlDateTimeScope = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.butQueryClear = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.cmbUsers1 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.cmbUsers2 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.cmbUsers3 = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.chkCondition1 = new DevExpress.XtraEditors.CheckEdit();
            this.chkCondition2 = new DevExpress.XtraEditors.CheckEdit();
            this.txtCondition = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.ckbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.dgv = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.contextMenu1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenu2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem6 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItem7 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.dgv);
            this.splitContainer.SplitterPosition = 220;
            // 
            // navBar
            // 
            this.navBar.Controls.Add(vContainer1);
            this.navBar.Controls.Add(vContainer2);
            this.navBar.Controls.Add(vContainer3);
            this.navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navGroup1,
            this.navGroup2,
            this.navGroup3});
            this.navBar.Name = "navBar";
            this.navGroup1.Caption = "时间范围";
            this.navGroup1.ControlContainer = vContainer1;
            this.navGroup1.Expanded = true;
            this.navGroup2.Caption = "人员与状态";
            this.navGroup2.ControlContainer = vContainer2;
            this.navGroup2.Expanded = true;
            this.navGroup3.Caption = "门店";
            this.navGroup3.ControlContainer = vContainer3;
            this.navGroup3.Expanded = true;
            vContainer1.Controls.Add(this.pnlDateTimeScope);
            vContainer1.Controls.Add(this.butQueryClear);
            vContainer1.Size = new System.Drawing.Size(216, 150);
            vContainer2.Controls.Add(this.cmbUsers1);
            vContainer2.Controls.Add(this.cmbUsers2);
            vContainer2.Controls.Add(this.cmbUsers3);
            vContainer2.Controls.Add(this.chkCondition1);
            vContainer2.Controls.Add(this.chkCondition2);
            vContainer2.Controls.Add(this.txtCondition);
            vContainer2.Size = new System.Drawing.Size(216, 170);
            vContainer3.Controls.Add(this.ckbShops);
            vContainer3.Size = new System.Drawing.Size(216, 120);
            // 
            // pnlDateTimeScope、butQueryClear
            // 
            this.pnlDateTimeScope.Location = new System.Drawing.Point(2, 2);
            this.pnlDateTimeScope.Name = "pnlDateTimeScope";
            this.pnlDateTimeScope.OnScopeSelected += new System.EventHandler(this.PnlDateTimeScope_Changed);
            this.butQueryClear.Location = new System.Drawing.Point(4, 116);
            this.butQueryClear.Name = "butQueryClear";
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.Condition1_Changed);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.QueryClear_Click);
            // 
            // 人员与状态
            // 
            this.cmbUsers1.Location = new System.Drawing.Point(4, 4);
            this.cmbUsers1.Name = "cmbUsers1";
            this.cmbUsers1.Size = new System.Drawing.Size(206, 21);
            this.cmbUsers1.OnSelectedItemChanged += new System.EventHandler(this.Condition2_Changed);
            this.cmbUsers2.Location = new System.Drawing.Point(4, 30);
            this.cmbUsers2.Name = "cmbUsers2";
            this.cmbUsers2.Size = new System.Drawing.Size(206, 21);
            this.cmbUsers2.OnSelectedItemChanged += new System.EventHandler(this.Condition3_Changed);
            this.cmbUsers3.Location = new System.Drawing.Point(4, 56);
            this.cmbUsers3.Name = "cmbUsers3";
            this.cmbUsers3.Size = new System.Drawing.Size(206, 21);
            this.cmbUsers3.OnSelectedItemChanged += new System.EventHandler(this.Condition4_Changed);
            this.chkCondition1.Location = new System.Drawing.Point(4, 84);
            this.chkCondition1.Name = "chkCondition1";
            this.chkCondition1.Text = "已审核";
            this.chkCondition1.CheckedChanged += new System.EventHandler(this.Condition5_Changed);
            this.chkCondition2.Location = new System.Drawing.Point(4, 108);
            this.chkCondition2.Name = "chkCondition2";
            this.chkCondition2.Text = "未审核";
            this.chkCondition2.CheckedChanged += new System.EventHandler(this.Condition6_Changed);
            this.txtCondition.Location = new System.Drawing.Point(4, 136);
            this.txtCondition.Name = "txtCondition";
            this.txtCondition.Size = new System.Drawing.Size(206, 20);
            this.txtCondition.Validated += new System.EventHandler(this.Condition7_Changed);
            this.ckbShops.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ckbShops.Name = "ckbShops";
            this.ckbShops.SelectedIndexChanged += new System.EventHandler(this.Condition7_Changed);
            // 
            // dgv
            // 
            this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv.KeyColumnName = "Id";
            this.dgv.Name = "dgv";
            // 
            // BenchQuery4Bills
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "BenchQuery4Bills";
            this.Size = new System.Drawing.Size(900, 560);
            this.ResumeLayout(false);
        }

        #region IBench 成员
        /// <summary>
        /// Both IBench hooks do nothing here; the bench does all its work from Active.
        /// </summary>
        void IBench.OnPrepareControlsAfterShown() {}
        void IBench.OnPrepareDataAfterShown() {}
        #endregion
    }
}
