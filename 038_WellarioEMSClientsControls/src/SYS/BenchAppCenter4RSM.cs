/*
 * Receipt-center bench. Its nav bar lists gathering-bill and refund categories, each tagged with a
 * bill Type, plus a group of condition editors; the grid shows bills of the chosen category.
 * Clicking a category clears the grid columns, records the type name in currentCategory and runs
 * Query. OnQuery keeps only filled conditions that name a property of that bill type, fetches rows
 * newest first and hides uncaptioned columns. Viewing a row loads the bill by its Code under
 * currentCategory and opens it in FormBill.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.ClientsCore;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.SYS
{
    public partial class BenchAppCenter4RSM : BenchQuery, IBenchQuery, IBench
    {
        private IContainer components;
        private SplitContainerControl splitContainerControl1;
        private NavBarControl navBarControl1;
        private NavBarGroup navBarGroup1;
        private NavBarGroup navBarGroup2;
        private NavBarItem navBarItem1;
        private NavBarItem navBarItem2;
        private NavBarItem navBarItem3;
        private NavBarItem navBarItem4;
        private NavBarItem navBarItem5;
        private NavBarItem navBarItem6;
        private NavBarItem navBarItem7;
        private NavBarItem navBarItem8;
        private NavBarGroup navBarGroup3;
        private NavBarItem navBarItem9;
        private NavBarItem navBarItem10;
        private NavBarItem navBarItem11;
        private NavBarItem navBarItem12;
        private NavBarItem navBarItem13;
        private NavBarItem navBarItem14;
        private NavBarItem navBarItem15;
        private DXDgvViewer dxDgvViewer1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        private ToolStripMenuItem toolStripMenuItem6;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem toolStripMenuItem7;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem toolStripMenuItem8;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem toolStripMenuItem9;
        private ToolStripMenuItem toolStripMenuItem10;
        private NavBarGroup navBarGroup4;
        private NavBarGroupControlContainer navBarGroupControlContainer1;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private SltCustomer sltCustomer1;
        private DXTextEdit dxTextEdit1;
        private DXTextEdit dxTextEdit2;
        private CmbUsers cmbUsers1;
        private DXTextEdit dxTextEdit3;
        private DXTextEdit dxTextEdit4;
        private CmbUsers cmbUsers2;
        private ButQueryClear butQueryClear1;
        private LabelControl labelControl8;
        private DXTextEdit dxTextEdit5;
        private DXTextEdit dxTextEdit6;
        private LabelControl labelControl9;
        private NavBarItem navBarItem16;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem toolStripMenuItem11;
        private ToolStripMenuItem toolStripMenuItem12;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem toolStripMenuItem13;
        private ToolStripMenuItem toolStripMenuItem14;
        /// <summary>
        /// Full type name of the listed bill category; OnQuery and ShowSelectedItem both depend on
        /// it, and OnQuery fills it when null.
        /// </summary>
        private string currentCategory;
        /// <summary>
        /// Rebuilt on every OnQuery and holds only the conditions that pass the checks there.
        /// </summary>
        private IDictionary<string, object> parameters;
        public BenchAppCenter4RSM()
        {
            InitializeComponent();
        }
        void IBenchQuery.OnClearCondition()
        {
        }
        /// <summary>
        /// Wired to the customer and user pickers, so picking queries at once, while text
        /// conditions wait for the query button.
        /// </summary>
        private void category_Changed(object sender, EventArgs e)
        {
            UpdateCurrentCategory();
            Query();
        }
        private void navBarItem_LinkClicked(object sender, NavBarLinkEventArgs e)
        {
            // Each bill type returns different columns, so the previous category's columns are
            // removed before querying.
            dxDgvViewer1.DataSource = null;
            dxDgvViewer1.View4BandedGrid.Columns.Clear();
            UpdateCurrentCategory();
            Query();
        }
        private void navBarItem_LinkPressed(object sender, NavBarLinkEventArgs e)
        {
            UpdateCurrentCategory();
            Query();
        }
        private void butQuery_Click(object sender, EventArgs e)
        {
            Query();
        }
        private void dxDgvViewer1_DoubleClick(object sender, EventArgs e)
        {
            ShowSelectedItem();
        }
        private void menuView_Click(object sender, EventArgs e)
        {
            ShowSelectedItem();
        }

        /// <summary>
        /// 当前类别：所选导航项的单据类型（未选时为第一项）
        /// </summary>
        private void UpdateCurrentCategory()
        {
            NavBarItemLink link = navBarControl1.SelectedLink;
            // With no selected link the first item, cash gathering bills, is used. The cast needs
            // the Tag to hold a Type, as items 1 to 6 do.
            currentCategory = ((Type)(link == null ? navBarItem1 : link.Item).Tag).FullName;
        }

        /// <summary>
        /// 按条件查询当前类别的单据（单据没有的列不作条件）；列出单据有中文名的列
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            if (currentCategory == null) UpdateCurrentCategory();
            // Resolved in Bill's assembly, so a category type defined elsewhere gives null here.
            Type billType = typeof(Wellario.EMS.Models.Bill).Assembly.GetType(currentCategory);
            parameters = new Dictionary<string, object>();
            // Flat pairs: even slots are keys made of a property name and an optional operator,
            // odd slots their values. For example, amount-from text 100 becomes key "Amount >="
            // with the decimal 100.
            object[] conditions = { "CustomerCode", sltCustomer1.SelectedCode, "Code LIKE", Like(dxTextEdit1), "Remark LIKE", Like(dxTextEdit2),
                "ChargeUserCode", cmbUsers1.UserCode, "CheckUserCode", cmbUsers2.UserCode, "Amount >=", Number(dxTextEdit3), "Amount <=", Number(dxTextEdit4),
                "Sys4CreateTime >=", Date(dxTextEdit5, 0), "Sys4CreateTime <", Date(dxTextEdit6, 1) };
            // A pair is kept only if its value is non-null and not empty, and the key's first word
            // ("Amount" from "Amount >=") is a property of billType. A bill type without
            // CheckUserCode therefore ignores the checker picker.
            for (int i = 0; i < conditions.Length; i += 2)
                if (conditions[i + 1] != null && !"".Equals(conditions[i + 1]) && billType.GetProperty(((string)conditions[i]).Split(' ')[0]) != null)
                    parameters[(string)conditions[i]] = conditions[i + 1];
            // Rows come back newest first by creation time.
            Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnViewAsDataTable(currentCategory, string.Empty, parameters, "Sys4CreateTime DESC");
            if (result.Succeed)
                foreach (System.Data.DataColumn column in result.DataAsDataTable.Columns)
                    if (column.Caption == column.ColumnName) column.ColumnMapping = System.Data.MappingType.Hidden;
            return result;
        }

        private static string Like(DXTextEdit edit)
        {
            // Trimmed text becomes a contains pattern: ABC gives %ABC%. Blank text gives null,
            // which drops the condition.
            return edit.Text.Trim().Length == 0 ? null : "%" + edit.Text.Trim() + "%";
        }

        private static object Number(DXTextEdit edit)
        {
            decimal value;
            // Empty or unparseable text gives null, dropping that amount bound instead of failing.
            return decimal.TryParse(edit.Text.Trim(), out value) ? (object)value : null;
        }

        private static object Date(DXTextEdit edit, int addDays)
        {
            DateTime value;
            // Time of day is dropped, then addDays is added. The end date passes 1 and is compared
            // with "<", so end date D becomes midnight of D+1 and all of day D is included.
            return DateTime.TryParse(edit.Text.Trim(), out value) ? (object)value.Date.AddDays(addDays) : null;
        }

        /// <summary>
        /// 以单据窗体打开所选的单据
        /// </summary>
        private void ShowSelectedItem()
        {
            string code = dxDgvViewer1.GetSelectedRowCellValue<string>("Code");
            // Rows without a Code are ignored.
            if (string.IsNullOrEmpty(code)) return;
            Dalsalia.Common.Interoperation.Result result = Majordomo.CurRemoteProxy.OnLoad(currentCategory, code);
            // On failure the server's explanation is shown through NotifyMessage instead of
            // opening a form.
            if (result.Succeed) FormBill.Present((Wellario.EMS.Models.Bill)result.Data);
            else NotifyMessage(result.ErrorExplanation);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new SplitContainerControl();
            this.navBarControl1 = new NavBarControl();
            this.navBarGroup1 = new NavBarGroup("收款单据");
            this.navBarGroup2 = new NavBarGroup("退款");
            this.navBarGroup3 = new NavBarGroup();
            this.navBarGroup4 = new NavBarGroup("条件");
            this.navBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.navBarItem1 = new NavBarItem("现金收款单") { Tag = typeof(Wellario.EMS.Models.RSM.CashGatheringBill) };
            this.navBarItem2 = new NavBarItem("挂账收款单") { Tag = typeof(Wellario.EMS.Models.RSM.ChargeUpGatheringBill) };
            this.navBarItem3 = new NavBarItem("结算收款单") { Tag = typeof(Wellario.EMS.Models.RSM.SettleGatheringBill) };
            this.navBarItem4 = new NavBarItem("预收款单") { Tag = typeof(Wellario.EMS.Models.RSM.PreGatheringBill) };
            this.navBarItem5 = new NavBarItem("零售收款单") { Tag = typeof(Wellario.EMS.Models.RSM.PettyGatheringBill) };
            this.navBarItem6 = new NavBarItem("退款单") { Tag = typeof(Wellario.EMS.Models.RSM.RefundmentBill) };
            this.navBarItem7 = new NavBarItem();
            this.navBarItem8 = new NavBarItem();
            this.navBarItem9 = new NavBarItem();
            this.navBarItem10 = new NavBarItem();
            this.navBarItem11 = new NavBarItem();
            this.navBarItem12 = new NavBarItem();
            this.navBarItem13 = new NavBarItem();
            this.navBarItem14 = new NavBarItem();
            this.navBarItem15 = new NavBarItem();
            this.navBarItem16 = new NavBarItem();
            this.labelControl1 = new LabelControl();
            this.labelControl2 = new LabelControl();
            this.labelControl3 = new LabelControl();
            this.labelControl4 = new LabelControl();
            this.labelControl5 = new LabelControl();
            this.labelControl6 = new LabelControl();
            this.labelControl7 = new LabelControl();
            this.labelControl8 = new LabelControl();
            this.labelControl9 = new LabelControl();
            this.sltCustomer1 = new SltCustomer();
            this.dxTextEdit1 = new DXTextEdit();
            this.dxTextEdit2 = new DXTextEdit();
            this.dxTextEdit3 = new DXTextEdit();
            this.dxTextEdit4 = new DXTextEdit();
            this.dxTextEdit5 = new DXTextEdit();
            this.dxTextEdit6 = new DXTextEdit();
            this.cmbUsers1 = new CmbUsers();
            this.cmbUsers2 = new CmbUsers();
            this.butQueryClear1 = new ButQueryClear();
            this.dxDgvViewer1 = new DXDgvViewer();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new ToolStripMenuItem();
            this.toolStripMenuItem2 = new ToolStripMenuItem();
            this.toolStripMenuItem3 = new ToolStripMenuItem();
            this.toolStripMenuItem4 = new ToolStripMenuItem();
            this.toolStripMenuItem5 = new ToolStripMenuItem();
            this.toolStripMenuItem6 = new ToolStripMenuItem();
            this.toolStripMenuItem7 = new ToolStripMenuItem();
            this.toolStripMenuItem8 = new ToolStripMenuItem();
            this.toolStripMenuItem9 = new ToolStripMenuItem();
            this.toolStripMenuItem10 = new ToolStripMenuItem();
            this.toolStripMenuItem11 = new ToolStripMenuItem();
            this.toolStripMenuItem12 = new ToolStripMenuItem();
            this.toolStripMenuItem13 = new ToolStripMenuItem();
            this.toolStripMenuItem14 = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.toolStripSeparator7 = new ToolStripSeparator();
            this.SuspendLayout();
            // 
            // navBarControl1: 单据类别, 条件
            // 
            foreach (NavBarItem item in new NavBarItem[] { this.navBarItem1, this.navBarItem2, this.navBarItem3, this.navBarItem4, this.navBarItem5, this.navBarItem6 })
            {
                item.LinkClicked += new NavBarLinkEventHandler(this.navBarItem_LinkClicked);
                (item == this.navBarItem6 ? this.navBarGroup2 : this.navBarGroup1).ItemLinks.Add(item);
            }
            this.navBarGroup1.Expanded = true;
            this.navBarGroup2.Expanded = true;
            this.navBarGroup3.Visible = false;
            Control[] conditions = { this.labelControl1, this.sltCustomer1, this.labelControl2, this.dxTextEdit1, this.labelControl3, this.dxTextEdit2,
                this.labelControl4, this.cmbUsers1, this.labelControl5, this.cmbUsers2, this.labelControl6, this.dxTextEdit3, this.labelControl7, this.dxTextEdit4,
                this.labelControl8, this.dxTextEdit5, this.labelControl9, this.dxTextEdit6 };
            string[] captions = { "客户", "编号", "备注", "经办人", "审核人", "金额从", "金额至", "日期从", "日期至" };
            for (int i = 0; i < conditions.Length; i += 2)
            {
                conditions[i].Text = captions[i / 2];
                conditions[i].Location = new System.Drawing.Point(4, 8 + i * 14);
                conditions[i + 1].Location = new System.Drawing.Point(60, 4 + i * 14);
                conditions[i + 1].Width = 140;
            }
            this.dxTextEdit1.Name = "dxTextEdit1";
            this.dxTextEdit3.Name = "dxTextEdit3";
            this.sltCustomer1.OnSelectedChanged += new EventHandler(this.category_Changed);
            this.cmbUsers1.OnSelectedItemChanged += new EventHandler(this.category_Changed);
            this.cmbUsers2.OnSelectedItemChanged += new EventHandler(this.category_Changed);
            this.butQueryClear1.Location = new System.Drawing.Point(4, 260);
            this.butQueryClear1.OnButtonQueryClicked += new EventHandler<EventArgs>(this.butQuery_Click);
            this.navBarGroupControlContainer1.Controls.AddRange(conditions);
            this.navBarGroupControlContainer1.Controls.Add(this.butQueryClear1);
            this.navBarGroup4.ControlContainer = this.navBarGroupControlContainer1;
            this.navBarGroup4.GroupStyle = NavBarGroupStyle.ControlContainer;
            this.navBarGroup4.GroupClientHeight = 300;
            this.navBarGroup4.Expanded = true;
            this.navBarControl1.Dock = DockStyle.Fill;
            this.navBarControl1.Name = "navBarControl1";
            this.navBarControl1.Groups.AddRange(new NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4 });
            // 
            // contextMenuStrip1: 查看, 刷新
            // 
            this.toolStripMenuItem1.Text = "查看";
            this.toolStripMenuItem1.Click += new EventHandler(this.menuView_Click);
            this.toolStripMenuItem2.Text = "刷新";
            this.toolStripMenuItem2.Click += new EventHandler(this.butQuery_Click);
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripMenuItem1, this.toolStripSeparator1, this.toolStripMenuItem2 });
            // 
            // dxDgvViewer1: 单据
            // 
            this.dxDgvViewer1.Dock = DockStyle.Fill;
            this.dxDgvViewer1.Name = "dxDgvViewer1";
            this.dxDgvViewer1.ContextMenuStrip = this.contextMenuStrip1;
            this.dxDgvViewer1.OnUserStrike += new EventHandler<EventArgs>(this.dxDgvViewer1_DoubleClick);
            this.splitContainerControl1.Dock = DockStyle.Fill;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dxDgvViewer1);
            this.splitContainerControl1.SplitterPosition = 220;
            // 
            // BenchAppCenter4RSM
            // 
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchAppCenter4RSM";
            this.Size = new System.Drawing.Size(900, 600);
            this.Title = "收款中心";
            this.ResumeLayout(false);
        }
    }
}
