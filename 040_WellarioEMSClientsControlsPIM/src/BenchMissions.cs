/*
 * Mission dispatch bench: it builds a condition dictionary from five navigation groups, fetches
 * Mission rows from the remote proxy sorted newest StartTime first, and opens or creates missions.
 * The period panel is set to All after showing and on clearing, so no StartTime range is added
 * until a scope is picked.
 */
using System;
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.PIM
{
    [ToBenchTitle("任务派工")]
    public sealed partial class BenchMissions : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// Runs once per type before the first instance is created, so Startup is called before any
        /// bench exists.
        /// </summary>
        static BenchMissions()
        {
            HappyToLogMsg.Startup();
        }

        public BenchMissions()
        {
            InitializeComponent();
        }

        /// <summary>按条件查询任务：期间（开始时间）、主题、客户、联络人、负责人、参与人员、门店、状态（锁定即关闭）</summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            // Each key appears at most once; an empty text or code adds no entry, so a blank form
            // sends an empty dictionary.
            System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            if (pnlDateTimeScope.Style != DateTimeScopeStyle.All)
            {
                vConditions.Add("StartTime >=", pnlDateTimeScope.Start);
                vConditions.Add("StartTime <=", pnlDateTimeScope.End);
            }
            if (dxTextEdit1.Text.Length > 0) vConditions.Add("Title LIKE", "%" + dxTextEdit1.Text + "%");
            if (dxTextEdit2.Text.Length > 0) vConditions.Add("Description LIKE", "%" + dxTextEdit2.Text + "%");
            if (dxTextEdit3.Text.Length > 0) vConditions.Add("Tag LIKE", "%" + dxTextEdit3.Text + "%");
            if (!string.IsNullOrEmpty(sltCustomer.SelectedCode)) vConditions.Add("CustomerCode", sltCustomer.SelectedCode);
            if (cmbLinkmans.Text.Length > 0) vConditions.Add("Acc4LinkmanName", cmbLinkmans.Text);
            if (!string.IsNullOrEmpty(cmbUserRespons.UserCode)) vConditions.Add("ChargeUserCode", cmbUserRespons.UserCode);
            if (!string.IsNullOrEmpty(cmbUserColsers.UserCode)) vConditions.Add("ParticipateUserCodes LIKE", "%" + cmbUserColsers.UserCode + "%");
            // Index 0 adds no state filter; index 1 adds IsLocked false and index 2 adds IsLocked
            // true, since a locked mission counts as closed.
            if (cmbMissionStates.SelectedIndex > 0) vConditions.Add("IsLocked", cmbMissionStates.SelectedIndex == 2);
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.PIM.Mission).FullName, "", vConditions, "StartTime DESC");
        }

        public override void OnPrepareControlsAfterShown()
        {
            pnlDateTimeScope.Active(DateTimeScopeStyle.All);
        }

        public override void OnClearCondition()
        {
            pnlDateTimeScope.Active(DateTimeScopeStyle.All);
            dxTextEdit1.Text = dxTextEdit2.Text = dxTextEdit3.Text = cmbLinkmans.Text = "";
            cmbUserRespons.EditValue = cmbUserColsers.EditValue = null;
            // Index 0 brings back the unfiltered "all" state.
            cmbMissionStates.SelectedIndex = 0;
        }

        /// <summary>打开选中的任务</summary>
        private void dxDgvViewer1_DoubleClick(object sender, EventArgs e)
        {
            string vId = dxDgvViewer1.SelectedKeyValue;
            // An empty key means nothing is selected; a key that is not Guid text would make new
            // Guid throw.
            if (string.IsNullOrEmpty(vId)) return;
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.PIM.Mission).FullName, new Guid(vId));
            if (vResult.Succeed && vResult.Data is Proceeding) FormProceeding.Present((Proceeding)vResult.Data);
            else this.NotifyMessage(vResult.ErrorExplanation);
        }

        /// <summary>
        /// The layout loop fills five groups from matching arrays; the period group holds only the
        /// panel, so its client height is 4 plus the panel height plus 4. Labels get height 18, and
        /// each step adds the height plus 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup4 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup5 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer4 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer5 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.pnlDateTimeScope = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.sltCustomer = new Wellario.EMS.BusiWinForms.SltCustomer();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cmbLinkmans = new Wellario.EMS.BusiWinForms.CmbLinkmans();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUserRespons = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.cmbUserColsers = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.cmbMissionStates = new DevExpress.XtraEditors.RadioGroup();
            this.ckbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.btnGo = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.dxDgvViewer1 = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniQuery = new System.Windows.Forms.ToolStripMenuItem("查询(&Q)");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniClearCondition = new System.Windows.Forms.ToolStripMenuItem("清除条件(&C)");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuNew = new System.Windows.Forms.ToolStripMenuItem("新建任务(&N)");
            this.mniModify = new System.Windows.Forms.ToolStripMenuItem("查看/修改(&M)");
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.SplitterDistance = 260;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.dxDgvViewer1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3, this.navBarGroup4, this.navBarGroup5 });
            this.navBarGroup1.Caption = "期间";
            this.navBarGroup2.Caption = "任务";
            this.navBarGroup3.Caption = "客户";
            this.navBarGroup4.Caption = "人员与状态";
            this.navBarGroup5.Caption = "门店";
            DevExpress.XtraNavBar.NavBarGroup[] vGroups = { navBarGroup1, navBarGroup2, navBarGroup3, navBarGroup4, navBarGroup5 };
            DevExpress.XtraNavBar.NavBarGroupControlContainer[] vContainers = { navBarGroupControlContainer1, navBarGroupControlContainer2, navBarGroupControlContainer3, navBarGroupControlContainer4, navBarGroupControlContainer5 };
            System.Windows.Forms.Control[][] vRows = {
                new System.Windows.Forms.Control[] { pnlDateTimeScope },
                new System.Windows.Forms.Control[] { labelControl1, dxTextEdit1, labelControl3, dxTextEdit2, labelControl4, dxTextEdit3 },
                new System.Windows.Forms.Control[] { labelControl5, sltCustomer, labelControl6, cmbLinkmans },
                new System.Windows.Forms.Control[] { labelControl2, cmbUserRespons, cmbUserColsers, cmbMissionStates, btnGo },
                new System.Windows.Forms.Control[] { ckbShops } };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].Expanded = true;
                int y = 4;
                foreach (System.Windows.Forms.Control vControl in vRows[i])
                {
                    vControl.SetBounds(4, y, 240, vControl is DevExpress.XtraEditors.LabelControl ? 18 : vControl.Height);
                    y += vControl.Height + 4;
                    vContainers[i].Controls.Add(vControl);
                }
                vGroups[i].GroupClientHeight = y;
            }
            this.labelControl1.Text = "主题";
            this.labelControl3.Text = "内容";
            this.labelControl4.Text = "标签";
            this.labelControl5.Text = "相关客户";
            this.labelControl6.Text = "联络人";
            this.labelControl2.Text = "负责人";
            this.cmbMissionStates.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "全部"), new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "进行中"), new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "已关闭") });
            this.cmbMissionStates.SelectedIndex = 0;
            this.dxDgvViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dxDgvViewer1.KeyColumnName = "Id";
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mniQuery, this.toolStripSeparator1, this.mniClearCondition, this.toolStripSeparator2, this.menuNew, this.mniModify, this.toolStripSeparator3 });
            this.dxDgvViewer1.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlDateTimeScope.OnScopeSelected += new System.EventHandler(this.pnlDateTimeScope_ValueChanged);
            this.cmbLinkmans.EditValueChanged += new System.EventHandler(this.cmbLinkmans_ValueChanged);
            this.cmbUserRespons.OnSelectedItemChanged += new System.EventHandler(this.cmbUserRespons_ValueChanged);
            this.cmbUserColsers.OnSelectedItemChanged += new System.EventHandler(this.cmbUserColsers_ValueChanged);
            this.cmbMissionStates.EditValueChanged += new System.EventHandler(this.cmbMissionStates_ValueChanged);
            this.mniClearCondition.Click += new System.EventHandler(this.mniClearCondition_Click);
            this.btnGo.Click += new System.EventHandler(this.btnGo_Click);
            this.mniQuery.Click += new System.EventHandler(this.mniQuery_Click);
            this.mniModify.Click += new System.EventHandler(this.mniModify_Click);
            this.menuNew.Click += new System.EventHandler(menuNew_Click);
            this.dxDgvViewer1.OnUserStrike += new System.EventHandler<EventArgs>(this.dxDgvViewer1_DoubleClick);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchMissions";
            this.Title = "任务派工";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Static because it uses no bench state; it opens a new Mission that was not loaded from
        /// the proxy.
        /// </summary>
        private static void menuNew_Click(object sender, EventArgs e)
        {
            FormProceeding.Present(new Wellario.EMS.Models.PIM.Mission());
        }
    }
}
