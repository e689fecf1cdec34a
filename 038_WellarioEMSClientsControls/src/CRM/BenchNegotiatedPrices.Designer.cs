using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Models;
using Wellario.Common.Utilities;
using Wellario.EMS.Models.CRM;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.Benchs;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class BenchNegotiatedPrices
    {
        public BenchNegotiatedPrices()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textEdit = new DXTextEdit();
            this.textEdit.Name = "textEdit";
            this.label1 = new LabelControl();
            this.label1.Name = "label1";
            this.cmbUsers = new CmbUsers();
            this.cmbUsers.Name = "cmbUsers";
            this.label2 = new LabelControl();
            this.label2.Name = "label2";
            this.label3 = new LabelControl();
            this.label3.Name = "label3";
            this.contextMenu = new ContextMenuStrip(this.components);
            this.menuItem1 = new ToolStripMenuItem();
            this.separator1 = new ToolStripSeparator();
            this.menuItem2 = new ToolStripMenuItem();
            this.separator2 = new ToolStripSeparator();
            this.menuItem3 = new ToolStripMenuItem();
            this.menuItem4 = new ToolStripMenuItem();
            this.sltCustomer = new SltCustomer();
            this.sltCustomer.Name = "sltCustomer";
            this.dgvViewer = new DXDgvViewer();
            this.dgvViewer.Name = "dgvViewer";
            this.separator3 = new ToolStripSeparator();
            this.menuItem5 = new ToolStripMenuItem();
            this.splitContainer = new SplitContainerControl();
            this.splitContainer.Name = "splitContainer";
            this.navBar = new NavBarControl();
            this.navBar.Name = "navBar";
            this.navBarGroup1 = new NavBarGroup();
            this.navBarContainer1 = new NavBarGroupControlContainer();
            this.navBarContainer1.Name = "navBarContainer1";
            this.navBarContainer2 = new NavBarGroupControlContainer();
            this.navBarContainer2.Name = "navBarContainer2";
            this.navBarGroup2 = new NavBarGroup();
            this.butQueryClear = new ButQueryClear();
            this.butQueryClear.Name = "butQueryClear";
            this.SuspendLayout();
            // 
            // contextMenu
            // 
            this.contextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.separator1, this.menuItem2, this.menuItem3, this.separator2, this.menuItem4, this.separator3, this.menuItem5 });
            this.menuItem1.Text = "查询(&Q)";
            this.menuItem1.Click += new System.EventHandler(this.menuQuery_Click);
            this.menuItem2.Text = "新增协议价格";
            this.menuItem2.Click += new System.EventHandler(BenchNegotiatedPrices.menuNew_Click);
            this.menuItem3.Text = "编辑";
            this.menuItem3.Click += new System.EventHandler(this.menuEdit_Click);
            this.menuItem4.Text = "复制协议价格...";
            this.menuItem4.Click += new System.EventHandler(this.menuCopy_Click);
            this.menuItem5.Text = "刷新";
            this.menuItem5.Click += new System.EventHandler(this.menuRefresh_Click);
            // 
            // 条件
            // 
            this.label1.Text = "客户";
            this.label1.Location = new System.Drawing.Point(4, 8);
            this.sltCustomer.Location = new System.Drawing.Point(60, 4);
            this.sltCustomer.Width = 160;
            this.sltCustomer.OnSelectedChanged += new System.EventHandler(this.menuQuery_Click);
            this.label2.Text = "经营子项";
            this.label2.Location = new System.Drawing.Point(4, 34);
            this.textEdit.Location = new System.Drawing.Point(60, 30);
            this.label3.Text = "负责人";
            this.label3.Location = new System.Drawing.Point(4, 60);
            this.cmbUsers.Location = new System.Drawing.Point(60, 56);
            this.butQueryClear.Text = "查询";
            this.butQueryClear.Location = new System.Drawing.Point(60, 84);
            this.butQueryClear.OnButtonQueryClicked += new System.EventHandler<System.EventArgs>(this.menuQuery_Click);
            this.butQueryClear.OnButtonClearClicked += new System.EventHandler<System.EventArgs>(this.butQueryClear_ClearClick);
            this.navBarContainer1.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.sltCustomer, this.label2, this.textEdit, this.label3, this.cmbUsers, this.butQueryClear });
            this.navBarGroup1.Caption = "协议价格";
            this.navBarGroup1.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
            this.navBarGroup1.ControlContainer = this.navBarContainer1;
            this.navBarGroup1.GroupClientHeight = 120;
            this.navBarGroup1.Expanded = true;
            this.navBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.navBar.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] { this.navBarGroup1 });
            // 
            // dgvViewer
            // 
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Id";
            this.dgvViewer.ContextMenuStrip = this.contextMenu;
            this.dgvViewer.OnUserStrike += new System.EventHandler<System.EventArgs>(this.EditSelectedPrice);
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.SplitterDistance = 230;
            this.splitContainer.Panel1.Controls.Add(this.navBar);
            this.splitContainer.Panel2.Controls.Add(this.dgvViewer);
            // 
            // BenchNegotiatedPrices
            // 
            this.Controls.Add(this.splitContainer);
            this.Name = "BenchNegotiatedPrices";
            this.Text = "协议价格";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 按客户、经营子项与负责人查询协议价格
        /// </summary>
        public override Dalsalia.Common.Interoperation.Result OnQuery()
        {
            System.Collections.Generic.Dictionary<string, object> vParameters = new System.Collections.Generic.Dictionary<string, object>();
            if (!string.IsNullOrEmpty(this.sltCustomer.SelectedCode)) vParameters["CustomerCode"] = this.sltCustomer.SelectedCode;
            if (this.textEdit.Text.Trim().Length > 0) vParameters["BusinessSubCode LIKE"] = "%" + this.textEdit.Text.Trim() + "%";
            if (!string.IsNullOrEmpty(this.cmbUsers.UserCode)) vParameters["ChargeUserCode"] = this.cmbUsers.UserCode;
            return Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(NegotiatedPrice).FullName, "", vParameters, "CustomerCode,BusinessSubCode");
        }

        public override void OnClearCondition()
        {
            this.textEdit.Text = "";
            this.sltCustomer.PushInfo((Wellario.EMS.Models.Info)null, false);
        }

        /// <summary>
        /// 编辑选定的协议价格
        /// </summary>
        private void EditSelectedPrice(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.dgvViewer.SelectedKeyValue)) return;
            Dalsalia.Common.Interoperation.Result vResult = Wellario.EMS.ClientsCore.Majordomo.CurRemoteProxy.OnLoad(typeof(NegotiatedPrice).FullName, new Guid(this.dgvViewer.SelectedKeyValue));
            if (vResult.Data is NegotiatedPrice) FormInfo.Present((NegotiatedPrice)vResult.Data);
        }
    }
}
