using System;
using System.Collections.Generic;
using System.Data;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.CRM
{
    partial class FormLinkmanSelector4ProjectCustomer
    {
        private DevExpress.XtraEditors.LabelControl labelName;
        private DXButton DXButton1;

        public FormLinkmanSelector4ProjectCustomer()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.dxTxtbName = new DXTextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.DXButton1 = new DXButton();
            this.dxDgvViewer = new DXDgvViewer();
            this.SuspendLayout();
            // 
            // 条件：姓名、有手机号码、有固定电话
            // 
            this.labelName.Text = "姓名";
            this.labelName.Location = new System.Drawing.Point(12, 52);
            this.dxTxtbName.Name = "dxTxtbName";
            this.dxTxtbName.Location = new System.Drawing.Point(52, 48);
            this.dxTxtbName.Width = 160;
            this.dxTxtbName.TextChanged += new System.EventHandler(this.dxTxtbName_TextChanged);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Text = "有手机号码";
            this.checkEdit1.Location = new System.Drawing.Point(224, 48);
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.checkEdit1_CheckedChanged);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Text = "有固定电话";
            this.checkEdit2.Location = new System.Drawing.Point(334, 48);
            this.checkEdit2.CheckedChanged += new System.EventHandler(this.checkEdit2_CheckedChanged);
            this.DXButton1.Name = "DXButton1";
            this.DXButton1.Text = "选定";
            this.DXButton1.Location = new System.Drawing.Point(488, 46);
            this.DXButton1.Size = new System.Drawing.Size(100, 26);
            this.DXButton1.Click += new System.EventHandler(this.DXButton1_Click);
            // 
            // dxDgvViewer
            // 
            this.dxDgvViewer.Name = "dxDgvViewer";
            this.dxDgvViewer.KeyColumnName = "Id";
            this.dxDgvViewer.Location = new System.Drawing.Point(12, 80);
            this.dxDgvViewer.Size = new System.Drawing.Size(576, 266);
            this.dxDgvViewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            // 
            // FormLinkmanSelector4ProjectCustomer
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelName, this.dxTxtbName, this.checkEdit1, this.checkEdit2, this.DXButton1, this.dxDgvViewer });
            this.Name = "FormLinkmanSelector4ProjectCustomer";
            this.Text = "选择来源联系人";
            this.HeaderText = "选择项目客户的来源联系人";
            this.ResumeLayout(false);
        }

        #endregion

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            RefreshData();
        }

        /// <summary>
        /// 列出联系人（只载入一次）：姓名含输入的文字，勾选的电话须已填写
        /// </summary>
        private void RefreshData()
        {
            if (this.dataTable == null)
            {
                Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable(typeof(Linkman).FullName, "", new Dictionary<string, object>(), "Name");
                if (!vResult.Succeed)
                {
                    this.HeaderText = vResult.ErrorExplanation;
                    return;
                }
                this.dataTable = vResult.DataAsDataTable.DefaultView.ToTable(false, "Id", "Name", "MobilePhone", "Phone", "CustomerCode");
            }
            this.mFilterText = this.dxTxtbName.Text.Trim().Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
            string vFilter = "Name LIKE '%" + this.mFilterText + "%'";
            if (this.checkEdit1.Checked) vFilter += " AND MobilePhone <> ''";
            if (this.checkEdit2.Checked) vFilter += " AND Phone <> ''";
            this.dxDgvViewer.DataSource = new DataView(this.dataTable, vFilter, "Name", DataViewRowState.CurrentRows).ToTable();
        }

        /// <summary>
        /// 提交：把选定的联系人（编号、姓名、电话，没有固定电话时为手机号码）通知订阅者，然后关闭
        /// </summary>
        public override void OnCommit()
        {
            DataRow vSelected = null;
            if (this.dxDgvViewer.DataSource != null)
                foreach (DataRow vRow in this.dxDgvViewer.DataSource.Rows)
                    if (Convert.ToString(vRow["Id"]) == this.dxDgvViewer.SelectedKeyValue) vSelected = vRow;
            if (vSelected == null)
            {
                this.HeaderText = "请选定来源联系人";
                return;
            }
            string vPhone = Convert.ToString(vSelected["Phone"]);
            if (OnProjectCreateShortcutSourceLinkmanSelected != null)
                OnProjectCreateShortcutSourceLinkmanSelected(this, new ProjectCreateShortcutSourceLinkmanSelectedEventArgs { SourceLinkManId = new Guid(Convert.ToString(vSelected["Id"])), SourceLinkManName = Convert.ToString(vSelected["Name"]), SourceLinkManPhone = vPhone.Length > 0 ? vPhone : Convert.ToString(vSelected["MobilePhone"]) });
            this.Close();
        }
    }
}
