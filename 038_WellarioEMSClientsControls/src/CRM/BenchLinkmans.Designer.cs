using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.XtraTab;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;
using DevExpress.XtraGrid.Views.Grid;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.Models.GSS;
using Wellario.Common.WinForms4DXperience;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class BenchLinkmans
    {
        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ContextMenuStrip1 = new ContextMenuStrip(this.components);
            this.menuNew = new ToolStripMenuItem();
            this.ToolStripSeparator1 = new ToolStripSeparator();
            this.lblCustomer = new LabelControl();
            this.lblCustomer.Name = "lblCustomer";
            this.lblAddr = new LabelControl();
            this.lblAddr.Name = "lblAddr";
            this.txtAddr = new DXTextEdit();
            this.txtAddr.Name = "txtAddr";
            this.lblEmail = new LabelControl();
            this.lblEmail.Name = "lblEmail";
            this.txtEmail = new DXTextEdit();
            this.txtEmail.Name = "txtEmail";
            this.txtCell = new DXTextEdit();
            this.txtCell.Name = "txtCell";
            this.lblCell = new LabelControl();
            this.lblCell.Name = "lblCell";
            this.menuReferTo = new ToolStripMenuItem();
            this.ToolStripSeparator3 = new ToolStripSeparator();
            this.menuCopy = new ToolStripMenuItem();
            this.menuNewRefLink = new ToolStripMenuItem();
            this.txtId = new DXTextEdit();
            this.txtId.Name = "txtId";
            this.lblId = new LabelControl();
            this.lblId.Name = "lblId";
            this.dgvViewer = new DXDgvViewer();
            this.dgvViewer.Name = "dgvViewer";
            this.panelLinkman = new PanelLinkmanBJX();
            this.panelLinkman.Name = "panelLinkman";
            this.ToolStripSeparator2 = new ToolStripSeparator();
            this.menuPropertis = new ToolStripMenuItem();
            this.menuViewer = new ToolStripMenuItem();
            this.txtName = new DXTextEdit();
            this.txtName.Name = "txtName";
            this.lblName = new LabelControl();
            this.lblName.Name = "lblName";
            this.SltCustomer1 = new SltCustomer();
            this.SltCustomer1.Name = "SltCustomer1";
            this.split = new SplitContainerControl();
            this.split.Name = "split";
            this.navBarMain = new NavBarControl();
            this.navBarMain.Name = "navBarMain";
            this.NavBarGroup2 = new NavBarGroup();
            this.NavBarGroupControlContainer2 = new NavBarGroupControlContainer();
            this.NavBarGroupControlContainer2.Name = "NavBarGroupControlContainer2";
            this.NavBarGroupControlContainer1 = new NavBarGroupControlContainer();
            this.NavBarGroupControlContainer1.Name = "NavBarGroupControlContainer1";
            this.NavBarGroup1 = new NavBarGroup();
            this.ButQuickSearch = new ButQueryClear();
            this.ButQuickSearch.Name = "ButQuickSearch";
            this.XtraTabControl1 = new XtraTabControl();
            this.XtraTabControl1.Name = "XtraTabControl1";
            this.xtpLinkmanBJXInfo = new XtraTabPage();
            this.xtpOrigalInfo = new XtraTabPage();
            this.menuAvaliable = new ToolStripMenuItem();
            this.menuUnAvaliable = new ToolStripMenuItem();
            this.cmbOwners = new CmbUsers();
            this.cmbOwners.Name = "cmbOwners";
            this.ToolStripSeparator4 = new ToolStripSeparator();
            this.lstCustomerGroups = new LstCustomerGroups();
            this.lstCustomerGroups.Name = "lstCustomerGroups";
            this.lblOwners = new LabelControl();
            this.lblOwners.Name = "lblOwners";
            this.lblSourceFrom = new LabelControl();
            this.lblSourceFrom.Name = "lblSourceFrom";
            this.NavBarGroupControlContainer3 = new NavBarGroupControlContainer();
            this.NavBarGroupControlContainer3.Name = "NavBarGroupControlContainer3";
            this.NavBarGroup3 = new NavBarGroup();
            this.lstEnumItemSourceFrom = new LstEnumItems();
            this.lstEnumItemSourceFrom.Name = "lstEnumItemSourceFrom";
            this.CheckEdit1 = new CheckEdit();
            this.CheckEdit1.Name = "CheckEdit1";
            this.CheckEdit2 = new CheckEdit();
            this.CheckEdit2.Name = "CheckEdit2";
            this.CheckEdit3 = new CheckEdit();
            this.CheckEdit3.Name = "CheckEdit3";
            this.CheckEdit4 = new CheckEdit();
            this.CheckEdit4.Name = "CheckEdit4";
            this.SuspendLayout();
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuNew, this.menuCopy, this.ToolStripSeparator1, this.menuReferTo, this.menuNewRefLink });
            this.menuNew.Text = "新建联系人";
            this.menuNew.Click += new System.EventHandler(BenchLinkmans.menuNew_Click);
            this.menuCopy.Text = "复制联系人";
            this.menuCopy.Click += new System.EventHandler(this.menuCopy_Click);
            this.menuReferTo.Text = "复制到其他客户...";
            this.menuReferTo.Click += new System.EventHandler(this.MergeSelectedLinkmans);
            this.menuNewRefLink.Text = "添加联系人引用...";
            this.menuNewRefLink.Click += new System.EventHandler(this.menuNewRefLink_Click);
            // 
            // 条件
            // 
            this.lblCustomer.Text = "客户";
            this.lblCustomer.Location = new System.Drawing.Point(4, 8);
            this.SltCustomer1.Location = new System.Drawing.Point(44, 4);
            this.SltCustomer1.Width = 170;
            this.SltCustomer1.OnSelectedChanged += new System.EventHandler(this.panelLinkman_Changed);
            this.lblName.Text = "姓名";
            this.lblName.Location = new System.Drawing.Point(4, 34);
            this.txtName.Location = new System.Drawing.Point(44, 30);
            this.lblCell.Text = "手机";
            this.lblCell.Location = new System.Drawing.Point(4, 60);
            this.txtCell.Location = new System.Drawing.Point(44, 56);
            this.txtCell.EditValueChanged += new System.EventHandler(this.txtCell_EditValueChanged);
            this.txtCell.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCell_KeyPress);
            this.lblEmail.Text = "邮箱";
            this.lblEmail.Location = new System.Drawing.Point(4, 86);
            this.txtEmail.Location = new System.Drawing.Point(44, 82);
            this.lblAddr.Text = "地址";
            this.lblAddr.Location = new System.Drawing.Point(4, 112);
            this.txtAddr.Location = new System.Drawing.Point(44, 108);
            this.lblOwners.Text = "负责人";
            this.lblOwners.Location = new System.Drawing.Point(4, 138);
            this.cmbOwners.Location = new System.Drawing.Point(44, 134);
            this.cmbOwners.EditValueChanged += new System.EventHandler(this.cmbOwners_EditValueChanged);
            this.ButQuickSearch.Text = "查询";
            this.ButQuickSearch.Location = new System.Drawing.Point(44, 162);
            this.ButQuickSearch.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.ButQuickSearch_Query);
            this.ButQuickSearch.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.ButQuickSearch_Clear);
            this.NavBarGroupControlContainer1.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblCustomer, this.SltCustomer1, this.lblName, this.txtName, this.lblCell, this.txtCell, this.lblEmail, this.txtEmail, this.lblAddr, this.txtAddr, this.lblOwners, this.cmbOwners, this.ButQuickSearch });
            this.NavBarGroup1.Caption = "联系人";
            this.NavBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.NavBarGroup1.ControlContainer = this.NavBarGroupControlContainer1;
            this.NavBarGroup1.GroupClientHeight = 196;
            this.NavBarGroup1.Expanded = true;
            this.lstCustomerGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstCustomerGroups.OnSelectedChanged += new System.EventHandler<System.EventArgs>(this.lstCustomerGroups_SelectionChanged);
            this.NavBarGroupControlContainer2.Controls.Add(this.lstCustomerGroups);
            this.NavBarGroup2.Caption = "客户分组";
            this.NavBarGroup2.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.NavBarGroup2.ControlContainer = this.NavBarGroupControlContainer2;
            this.NavBarGroup2.Expanded = true;
            this.navBarMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBarMain.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.NavBarGroup1, this.NavBarGroup2 });
            // 
            // dgvViewer
            // 
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Id";
            this.dgvViewer.ContextMenuStrip = this.ContextMenuStrip1;
            this.dgvViewer.OnUserStrike += new System.EventHandler<System.EventArgs>(this.dgvViewer_OnUserStrike);
            this.panelLinkman.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelLinkman.Height = 30;
            this.panelLinkman.OnQueryRequired += new System.EventHandler(this.panelLinkman_Changed);
            // 
            // split
            // 
            this.split.Dock = System.Windows.Forms.DockStyle.Fill;
            this.split.SplitterDistance = 230;
            this.split.Panel1.Controls.Add(this.navBarMain);
            this.split.Panel2.Controls.Add(this.dgvViewer);
            this.split.Panel2.Controls.Add(this.panelLinkman);
            // 
            // BenchLinkmans
            // 
            this.Controls.Add(this.split);
            this.Name = "BenchLinkmans";
            this.Text = "联系人";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 按客户、姓名、手机、邮箱、地址、负责人与客户分组查询联系人
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            if (!string.IsNullOrEmpty(this.SltCustomer1.SelectedCode)) vParameters["CustomerCode"] = this.SltCustomer1.SelectedCode;
            if (this.txtName.Text.Trim().Length > 0) vParameters["Name LIKE"] = "%" + this.txtName.Text.Trim() + "%";
            if (this.txtCell.Text.Trim().Length > 0) vParameters["MobilePhone LIKE"] = "%" + this.txtCell.Text.Trim() + "%";
            if (this.txtEmail.Text.Trim().Length > 0) vParameters["Email LIKE"] = "%" + this.txtEmail.Text.Trim() + "%";
            if (this.txtAddr.Text.Trim().Length > 0) vParameters["Address LIKE"] = "%" + this.txtAddr.Text.Trim() + "%";
            if (!string.IsNullOrEmpty(this.cmbOwners.UserCode)) vParameters["ChargeUserCode"] = this.cmbOwners.UserCode;
            if (!string.IsNullOrEmpty(this.lstCustomerGroups.SelectedCustomerGroupSpecCodes))
            {//客户分组：联系人所属客户在选定的分组中
                System.Collections.Generic.List<string> vCodes = new System.Collections.Generic.List<string>();
                Dalsalia.Common.Interoperation.Result vCustomers = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Customer).FullName, "", new System.Collections.Generic.Dictionary<string, object> { { "GroupSpecCode IN", this.lstCustomerGroups.SelectedCustomerGroupSpecCodes } }, null);
                if (!vCustomers.Succeed) return vCustomers;
                foreach (System.Data.DataRow vRow in vCustomers.DataAsDataTable.Rows) vCodes.Add(System.Convert.ToString(vRow["Code"]));
                vParameters["CustomerCode IN"] = string.Join(",", vCodes.ToArray());
            }
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Linkman).FullName, "", vParameters, "CustomerCode,Name");
        }

        public override void OnClearCondition()
        {
            this.txtName.Text = this.txtCell.Text = this.txtEmail.Text = this.txtAddr.Text = "";
            this.lstCustomerGroups.ClearSelected();
        }

        /// <summary>
        /// 选定的联系人（没有选定时为null）
        /// </summary>
        private Linkman SelectedLinkman
        {
            get
            {
                if (string.IsNullOrEmpty(this.dgvViewer.SelectedKeyValue)) return null;
                Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(Linkman).FullName, new Guid(this.dgvViewer.SelectedKeyValue));
                return vResult.Data as Linkman;
            }
        }

        private void dgvViewer_OnUserStrike(object sender, EventArgs e)
        {
            Linkman vLinkman = this.SelectedLinkman;
            if (vLinkman != null) FormInfo.Present(vLinkman);
        }

        /// <summary>
        /// 复制选定的联系人为新联系人（同一客户），在联系人界面中编辑后保存
        /// </summary>
        private void CopyLinkman(object sender, EventArgs e)
        {
            Linkman vSource = this.SelectedLinkman;
            if (vSource == null) return;
            Linkman vCopy = new Linkman();
            foreach (System.Reflection.PropertyInfo vProperty in typeof(Linkman).GetProperties())
                if (vProperty.CanWrite && vProperty.Name != "Id" && vProperty.GetIndexParameters().Length == 0 && Attribute.IsDefined(vProperty, typeof(Dalsalia.Data.Attributes.ModelPropertyDataAttribute)))
                    vProperty.SetValue(vCopy, vProperty.GetValue(vSource, null), null);
            FormInfo.Present(vCopy);
        }
    }
}
