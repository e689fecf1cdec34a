using System;
using System.Collections.Generic;
using System.Data;
using Dalsalia.Data.Models;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class FormLinkmans
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.Panel panelConditions;
        private DevExpress.XtraEditors.LabelControl labelCustomer;
        private SltCustomer glCustomers1;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DXDgvViewer dgvViewer;

        public FormLinkmans()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelMain = new System.Windows.Forms.Panel();
            this.panelConditions = new System.Windows.Forms.Panel();
            this.labelCustomer = new DevExpress.XtraEditors.LabelControl();
            this.glCustomers1 = new SltCustomer();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.barManager1 = new DevExpress.XtraBars.BarManager();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.dgvViewer = new DXDgvViewer();
            this.SuspendLayout();
            // 
            // panelConditions：客户与联系方式条件
            // 
            this.labelCustomer.Text = "客户";
            this.labelCustomer.Location = new System.Drawing.Point(4, 8);
            this.glCustomers1.Name = "glCustomers1";
            this.glCustomers1.Location = new System.Drawing.Point(44, 4);
            this.glCustomers1.Width = 240;
            this.glCustomers1.OnSelectedChanged += new System.EventHandler(this.glCustomers1_EditValueChanged);
            DevExpress.XtraEditors.CheckEdit[] vChecks = { this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit4, this.checkEdit5 };
            string[] vTexts = { "有手机号码", "有固定电话", "有电子邮箱", "有QQ号码", "有联系地址" };
            for (int i = 0; i < vChecks.Length; i++)
            {
                vChecks[i].Name = "checkEdit" + (i + 1);
                vChecks[i].Text = vTexts[i];
                vChecks[i].Location = new System.Drawing.Point(4 + i * 110, 32);
                vChecks[i].Width = 106;
            }
            this.checkEdit1.EditValueChanged += new System.EventHandler(this.checkEdit1_EditValueChanged);
            this.checkEdit2.EditValueChanged += new System.EventHandler(this.checkEdit2_EditValueChanged);
            this.checkEdit3.EditValueChanged += new System.EventHandler(this.checkEdit3_EditValueChanged);
            this.checkEdit4.EditValueChanged += new System.EventHandler(this.checkEdit4_EditValueChanged);
            this.checkEdit5.EditValueChanged += new System.EventHandler(this.checkEdit5_EditValueChanged);
            this.panelConditions.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelConditions.Height = 58;
            this.panelConditions.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelCustomer, this.glCustomers1, this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit4, this.checkEdit5 });
            // 
            // dgvViewer
            // 
            this.dgvViewer.Name = "dgvViewer";
            this.dgvViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvViewer.KeyColumnName = "Id";
            // 
            // panelMain
            // 
            this.panelMain.Location = new System.Drawing.Point(12, 44);
            this.panelMain.Size = new System.Drawing.Size(736, 380);
            this.panelMain.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panelMain.Controls.Add(this.dgvViewer);
            this.panelMain.Controls.Add(this.panelConditions);
            // 
            // barManager1：刷新
            // 
            this.barButtonItem1.Caption = "刷新";
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            this.bar1.BarName = "bar1";
            this.bar1.AddItem(this.barButtonItem1);
            this.barManager1.Bars.Add(this.bar1);
            this.barManager1.Items.Add(this.barButtonItem1);
            this.barManager1.Form = this.panelMain;
            // 
            // FormLinkmans
            // 
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.panelMain);
            this.Name = "FormLinkmans";
            this.Text = "客户联系人";
            this.HeaderText = "客户联系人";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 打开客户联系人窗体，列出该客户（可为空）的联系人
        /// </summary>
        internal static FormLinkmans Present(string customerCode)
        {
            FormLinkmans vForm = new FormLinkmans();
            Dictionary<string, object> vParameters = new Dictionary<string, object> { { "Code", customerCode ?? "" } };
            System.Collections.ArrayList vFound = Majordomo.CurRemoteProxy.OnQuery(typeof(Customer).FullName, "", vParameters, false).Data as System.Collections.ArrayList;
            if (vFound != null && vFound.Count > 0) vForm.glCustomers1.PushInfo((Customer)vFound[0], false);
            vForm.Show();
            vForm.OnQuery(null, null);
            return vForm;
        }

        /// <summary>
        /// 提交即按条件重新查询
        /// </summary>
        public override void OnCommit()
        {
            OnQuery(null, null);
        }

        /// <summary>
        /// 查询选定客户的联系人：勾选的联系方式须已填写
        /// </summary>
        private void OnQuery(object sender, EventArgs e)
        {
            Dictionary<string, object> vParameters = new Dictionary<string, object>();
            vParameters["CustomerCode"] = this.glCustomers1.SelectedCode ?? "";
            string[] vColumns = { "MobilePhone", "Phone", "Email", "QQNumber", "Address" };
            DevExpress.XtraEditors.CheckEdit[] vChecks = { this.checkEdit1, this.checkEdit2, this.checkEdit3, this.checkEdit4, this.checkEdit5 };
            for (int i = 0; i < vChecks.Length; i++)
                if (vChecks[i].Checked) vParameters[vColumns[i] + " <>"] = "";
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Linkman).FullName, "", vParameters, "Name");
            if (!vResult.Succeed)
            {
                this.HeaderText = vResult.ErrorExplanation;
                return;
            }
            DataTable vTable = vResult.DataAsDataTable.DefaultView.ToTable(false, "Id", "Name", "MobilePhone", "Phone", "Email", "QQNumber", "Department", "Duty", "Address");
            foreach (DataColumn vColumn in vTable.Columns)
                if (vColumn.ColumnName != "Id") vColumn.ColumnName = Model.DisplayName(typeof(Linkman).GetProperty(vColumn.ColumnName));
            this.dgvViewer.DataSource = vTable;
            this.HeaderText = "客户联系人：" + vTable.Rows.Count + " 位";
        }
    }
}
