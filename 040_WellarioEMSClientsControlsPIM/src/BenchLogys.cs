/*
 * Work-log bench: it turns the filter controls into a condition dictionary, fetches Logy rows from
 * the remote proxy as a data table and opens a chosen row. The period panel is set to All after
 * showing and on clearing, so by default no date filter is added.
 */
using System.Windows.Forms;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using Wellario.EMS.Models;

namespace Wellario.EMS.ClientsControls.PIM
{
    [ToBenchTitle("工作日志")]
    public sealed partial class BenchLogys : BenchQuery, IBenchQuery, IBench
    {
        /// <summary>
        /// A static constructor runs once per type, before the first instance is created, so
        /// Startup is called before any bench exists.
        /// </summary>
        static BenchLogys()
        {
            HappyToLogMsg.Startup();
        }

        public BenchLogys()
        {
            InitializeComponent();
        }

        public override void OnPrepareControlsAfterShown()
        {
            pnlDateTimeScope.Active(DateTimeScopeStyle.All);
        }

        /// <summary>按条件查询日志：期间（建立时间）、主题、内容、标签、负责人、参与人员</summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            // Keys pair a column with an operator, and text values are wrapped in % for substring
            // matches; for example subject "report" gives "Title LIKE" with "%report%". Each key
            // is added at most once, so Add never meets a duplicate.
            System.Collections.Generic.IDictionary<string, object> vConditions = new System.Collections.Generic.Dictionary<string, object>();
            if (pnlDateTimeScope.Style != DateTimeScopeStyle.All)
            {
                vConditions.Add("Sys4CreateTime >=", pnlDateTimeScope.Start);
                vConditions.Add("Sys4CreateTime <=", pnlDateTimeScope.End);
            }
            if (txtProject.Text.Length > 0) vConditions.Add("Title LIKE", "%" + txtProject.Text + "%");
            if (dxTextEdit2.Text.Length > 0) vConditions.Add("Description LIKE", "%" + dxTextEdit2.Text + "%");
            if (dxTextEdit3.Text.Length > 0) vConditions.Add("Tag LIKE", "%" + dxTextEdit3.Text + "%");
            if (!string.IsNullOrEmpty(cmbManagers.UserCode)) vConditions.Add("ChargeUserCode", cmbManagers.UserCode);
            if (!string.IsNullOrEmpty(cmbUsers.UserCode)) vConditions.Add("ParticipateUserCodes LIKE", "%" + cmbUsers.UserCode + "%");
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Wellario.EMS.Models.PIM.Logy).FullName, "", vConditions, "Sys4CreateTime DESC");
        }

        public override void OnClearCondition()
        {
            pnlDateTimeScope.Active(DateTimeScopeStyle.All);
            txtProject.Text = dxTextEdit2.Text = dxTextEdit3.Text = "";
            cmbManagers.EditValue = cmbUsers.EditValue = null;
        }

        /// <summary>打开选中的日志</summary>
        private void gridView1_DoubleClick(object sender, System.EventArgs e)
        {
            string vId = gridView1.SelectedKeyValue;
            // An empty key means nothing is selected; a key that is not Guid text would make new
            // Guid throw.
            if (string.IsNullOrEmpty(vId)) return;
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(Wellario.EMS.Models.PIM.Logy).FullName, new System.Guid(vId));
            // Only a successful load whose data is a Proceeding is shown; any other result reports
            // ErrorExplanation.
            if (vResult.Succeed && vResult.Data is Proceeding) FormProceeding.Present((Proceeding)vResult.Data);
            else this.NotifyMessage(vResult.ErrorExplanation);
        }

        /// <summary>
        /// Each row array is stacked at x 4, width 240: labels get height 18, other controls keep
        /// theirs, and y advances by height plus 4, so a first label moves y from 4 to 26. The
        /// final y becomes the group's client height, and the three arrays are matched by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.navBarControl1 = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup2 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroup3 = new DevExpress.XtraNavBar.NavBarGroup();
            this.navBarGroupControlContainer1 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer2 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.navBarGroupControlContainer3 = new DevExpress.XtraNavBar.NavBarGroupControlContainer();
            this.lblDateTimeScope = new DevExpress.XtraEditors.LabelControl();
            this.pnlDateTimeScope = new Wellario.EMS.BusiWinForms.PnlDateTimeScope();
            this.lblProject = new DevExpress.XtraEditors.LabelControl();
            this.txtProject = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dxTextEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.dxTextEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.lblManagers = new DevExpress.XtraEditors.LabelControl();
            this.cmbManagers = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.lblUsers = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers = new Wellario.EMS.BusiWinForms.CmbUsers();
            this.btnQuery = new Wellario.EMS.BusiWinForms.ButQueryClear();
            this.ckbShops = new Wellario.EMS.BusiWinForms.CkbShops();
            this.gridView1 = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniQuery = new System.Windows.Forms.ToolStripMenuItem("查询(&Q)");
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mniClearCondition = new System.Windows.Forms.ToolStripMenuItem("清除条件(&C)");
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnjAdd = new System.Windows.Forms.ToolStripMenuItem("新建日志(&N)");
            this.mniModify = new System.Windows.Forms.ToolStripMenuItem("查看/修改(&M)");
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.SuspendLayout();
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.SplitterDistance = 260;
            this.splitContainerControl1.Panel1.Controls.Add(this.navBarControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.gridView1);
            this.navBarControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarControl1.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1, this.navBarGroup2, this.navBarGroup3 });
            this.navBarGroup1.Caption = "日志";
            this.navBarGroup2.Caption = "人员";
            this.navBarGroup3.Caption = "门店";
            DevExpress.XtraNavBar.NavBarGroup[] vGroups = { navBarGroup1, navBarGroup2, navBarGroup3 };
            DevExpress.XtraNavBar.NavBarGroupControlContainer[] vContainers = { navBarGroupControlContainer1, navBarGroupControlContainer2, navBarGroupControlContainer3 };
            Control[][] vRows = {
                new Control[] { lblDateTimeScope, pnlDateTimeScope, lblProject, txtProject, labelControl1, dxTextEdit2, dxTextEdit3 },
                new Control[] { lblManagers, cmbManagers, lblUsers, cmbUsers, btnQuery },
                new Control[] { ckbShops } };
            for (int i = 0; i < vGroups.Length; i++)
            {
                vGroups[i].GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                vGroups[i].ControlContainer = vContainers[i];
                vGroups[i].Expanded = true;
                int y = 4;
                foreach (Control vControl in vRows[i])
                {
                    vControl.SetBounds(4, y, 240, vControl is DevExpress.XtraEditors.LabelControl ? 18 : vControl.Height);
                    y += vControl.Height + 4;
                    vContainers[i].Controls.Add(vControl);
                }
                vGroups[i].GroupClientHeight = y;
            }
            this.lblDateTimeScope.Text = "期间";
            this.lblProject.Text = "主题";
            this.labelControl1.Text = "内容 / 标签";
            this.lblManagers.Text = "负责人";
            this.lblUsers.Text = "参与人员";
            this.gridView1.Dock = DockStyle.Fill;
            this.gridView1.KeyColumnName = "Id";
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] { this.mniQuery, this.toolStripSeparator1, this.mniClearCondition, this.toolStripSeparator2, this.mnjAdd, this.mniModify, this.toolStripSeparator3 });
            this.gridView1.ContextMenuStrip = this.contextMenuStrip1;
            this.pnlDateTimeScope.OnScopeSelected += new System.EventHandler(this.pnlDateTimeScope_ValueChanged);
            this.txtProject.EditValueChanged += new System.EventHandler(this.txtProject_EditValueChanged);
            this.cmbManagers.OnSelectedItemChanged += new System.EventHandler(this.cmbManagers_ValueChanged);
            this.cmbUsers.OnSelectedItemChanged += new System.EventHandler(this.cmbUsers_ValueChanged);
            this.mniClearCondition.Click += new System.EventHandler(this.mniClearCondition_Click);
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            this.mniQuery.Click += new System.EventHandler(this.mniQuery_Click);
            this.mnjAdd.Click += new System.EventHandler(this.mnjAdd_Click);
            this.mniModify.Click += new System.EventHandler(this.mniModify_Click);
            this.gridView1.OnUserStrike += new System.EventHandler<System.EventArgs>(this.gridView1_DoubleClick);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "BenchLogys";
            this.Title = "工作日志";
            this.ResumeLayout(false);
        }
    }
}
