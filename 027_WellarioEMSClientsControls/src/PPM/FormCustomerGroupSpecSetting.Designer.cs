using System;
using System.Collections;
using System.Windows.Forms;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.CRM;

namespace Wellario.EMS.ClientsControls.PPM
{
    partial class FormCustomerGroupSpecSetting
    {
        public FormCustomerGroupSpecSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 单例呈现客户分组设置
        /// </summary>
        public static void Present()
        {
            if (mF == null)
            {
                mF = new FormCustomerGroupSpecSetting();
                mF.Disposed += new EventHandler(mFormServices_Disposed);
            }
            mF.Show();
            mF.Activate();
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listBoxGroups = new System.Windows.Forms.ListBox();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.button1 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.numericUpDown1 = new Wellario.Common.WinForms.Nud();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.colorEdit1 = new Wellario.Common.WinForms4DXperience.DXColorEdit();
            this.button2 = new Wellario.Common.WinForms4DXperience.DXButton();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.figureEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.figureEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.figureEdit3 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.figureEdit4 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.figureEdit5 = new Wellario.Common.WinForms4DXperience.DXTextEdit4Figure();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit9 = new DevExpress.XtraEditors.CheckEdit();
            this.SuspendLayout();
            // 
            // listBoxGroups
            // 
            this.listBoxGroups.Name = "listBoxGroups";
            this.listBoxGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.listBoxGroups.Width = 180;
            this.listBoxGroups.DisplayMember = "Name";
            this.listBoxGroups.ContextMenuStrip = this.contextMenuStrip;
            this.listBoxGroups.SelectedIndexChanged += new System.EventHandler(this.listBoxGroups_SelectedIndexChanged);
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.menuItem1, this.toolStripSeparator1, this.menuItem2 });
            this.menuItem1.Text = "保存分组";
            this.menuItem1.Click += new System.EventHandler(this.firstActionAlt_Click);
            this.menuItem2.Text = "删除分组";
            this.menuItem2.Click += new System.EventHandler(this.secondActionAlt_Click);
            // 
            // groupControl1: 分组
            // 
            this.labelControl1.Text = "编号";
            this.labelControl1.Location = new System.Drawing.Point(10, 28);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Location = new System.Drawing.Point(110, 24);
            this.labelControl7.Text = "名称";
            this.labelControl7.Location = new System.Drawing.Point(10, 56);
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Location = new System.Drawing.Point(110, 52);
            this.labelControl2.Text = "颜色";
            this.labelControl2.Location = new System.Drawing.Point(10, 84);
            this.colorEdit1.Location = new System.Drawing.Point(110, 80);
            this.labelControl4.Text = "说明";
            this.labelControl4.Location = new System.Drawing.Point(10, 112);
            this.memoEdit1.Location = new System.Drawing.Point(110, 108);
            this.memoEdit1.Size = new System.Drawing.Size(240, 48);
            this.groupControl1.Text = "客户分组";
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupControl1.Height = 170;
            this.groupControl1.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.textEdit1, this.labelControl7, this.textEdit2, this.labelControl2, this.colorEdit1, this.labelControl4, this.memoEdit1 });
            // 
            // groupControl2: 规则
            // 
            this.labelControl5.Text = "预收款下限";
            this.labelControl5.Location = new System.Drawing.Point(10, 28);
            this.figureEdit1.Name = "figureEdit1";
            this.figureEdit1.Location = new System.Drawing.Point(110, 24);
            this.figureEdit1.Precision = 2;
            this.labelControl6.Text = "积分比例";
            this.labelControl6.Location = new System.Drawing.Point(10, 56);
            this.figureEdit2.Name = "figureEdit2";
            this.figureEdit2.Location = new System.Drawing.Point(110, 52);
            this.figureEdit2.Precision = 2;
            this.labelControl8.Text = "充值积分比例";
            this.labelControl8.Location = new System.Drawing.Point(10, 84);
            this.figureEdit3.Location = new System.Drawing.Point(110, 80);
            this.figureEdit3.Precision = 2;
            this.labelControl3.Text = "卡有效月数";
            this.labelControl3.Location = new System.Drawing.Point(10, 112);
            this.numericUpDown1.Location = new System.Drawing.Point(110, 108);
            this.checkEdit1.Text = "允许无卡";
            this.checkEdit1.Location = new System.Drawing.Point(10, 140);
            this.checkEdit2.Text = "允许离线";
            this.checkEdit2.Location = new System.Drawing.Point(120, 140);
            this.checkEdit3.Text = "发送短信";
            this.checkEdit3.Location = new System.Drawing.Point(230, 140);
            this.button1.Name = "button1";
            this.button1.Text = "保存";
            this.button1.Location = new System.Drawing.Point(110, 172);
            this.button1.Click += new System.EventHandler(this.firstAction_Click);
            this.button2.Name = "button2";
            this.button2.Text = "删除";
            this.button2.Location = new System.Drawing.Point(200, 172);
            this.button2.Click += new System.EventHandler(this.secondAction_Click);
            this.groupControl2.Text = "规则";
            this.groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl2.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl5, this.figureEdit1, this.labelControl6, this.figureEdit2, this.labelControl8, this.figureEdit3, this.labelControl3, this.numericUpDown1, this.checkEdit1, this.checkEdit2, this.checkEdit3, this.button1, this.button2 });
            // 
            // FormCustomerGroupSpecSetting
            // 
            this.ClientSize = new System.Drawing.Size(560, 470);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.listBoxGroups);
            this.Name = "FormCustomerGroupSpecSetting";
            this.Text = "客户分组设置";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 显示时加载客户分组
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LoadSpecs();
        }

        private void LoadSpecs()
        {
            EMSBuffers.CRM.CustomerGroupSpecs.Clear();
            this.listBoxGroups.Items.Clear();
            foreach (CustomerGroupSpec vSpec in EMSBuffers.CRM.CustomerGroupSpecs.Specs) this.listBoxGroups.Items.Add(vSpec);
            this.listBoxGroups.Items.Add("（新分组）");
        }

        private CustomerGroupSpec CurSpec
        {
            get { return this.listBoxGroups.SelectedItem as CustomerGroupSpec; }
        }

        private void listBoxGroups_SelectedIndexChanged(object sender, EventArgs e)
        {
            CustomerGroupSpec vSpec = this.CurSpec ?? new CustomerGroupSpec();
            this.textEdit1.Text = vSpec.Code;
            this.textEdit2.Text = vSpec.Name;
            this.colorEdit1.SelectedColorString = vSpec.Color;
            this.memoEdit1.Text = vSpec.Description;
            this.figureEdit1.Value = vSpec.PreGatheringLimited;
            this.figureEdit2.Value = vSpec.BonusPointRate;
            this.figureEdit3.Value = vSpec.RechargePointRate;
            this.numericUpDown1.Value = Math.Max(this.numericUpDown1.Minimum, Math.Min(this.numericUpDown1.Maximum, vSpec.ICCardDefaultExpDateMonth));
            this.checkEdit1.Checked = vSpec.IsAllowNoCard;
            this.checkEdit2.Checked = vSpec.IsAllowNoNet;
            this.checkEdit3.Checked = vSpec.IsSendSMS;
        }

        /// <summary>
        /// 保存所选分组（或新分组）的设置；编号与名称必填
        /// </summary>
        private void SpecifySelected()
        {
            if (this.textEdit1.Text.Trim().Length == 0 || this.textEdit2.Text.Trim().Length == 0)
            {
                this.HeaderText = "分组的编号与名称不能为空";
                return;
            }
            CustomerGroupSpec vSpec = this.CurSpec ?? new CustomerGroupSpec();
            bool vIsNew = this.CurSpec == null;
            vSpec.Code = this.textEdit1.Text.Trim();
            vSpec.Name = this.textEdit2.Text.Trim();
            vSpec.Color = this.colorEdit1.SelectedColorString ?? "";
            vSpec.Description = this.memoEdit1.Text;
            vSpec.PreGatheringLimited = this.figureEdit1.Value;
            vSpec.BonusPointRate = this.figureEdit2.Value;
            vSpec.RechargePointRate = this.figureEdit3.Value;
            vSpec.ICCardDefaultExpDateMonth = (int)this.numericUpDown1.Value;
            vSpec.IsAllowNoCard = this.checkEdit1.Checked;
            vSpec.IsAllowNoNet = this.checkEdit2.Checked;
            vSpec.IsSendSMS = this.checkEdit3.Checked;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vSpec, vIsNew);
            this.HeaderText = vResult.Succeed ? "已保存分组 " + vSpec.Name : vResult.ErrorExplanation;
            if (vResult.Succeed) LoadSpecs();
            // 保存后选中该分组，再次保存时修改它而不是再新增一个
            foreach (object vItem in this.listBoxGroups.Items)
                if (vItem is CustomerGroupSpec vSaved && vSaved.Code == vSpec.Code) this.listBoxGroups.SelectedItem = vItem;
        }

        /// <summary>
        /// 删除所选分组
        /// </summary>
        private void UnspecifySelected()
        {
            CustomerGroupSpec vSpec = this.CurSpec;
            if (vSpec == null) return;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitDelete(typeof(CustomerGroupSpec).FullName, "Id", vSpec.Id);
            this.HeaderText = vResult.Succeed ? "已删除分组 " + vSpec.Name : vResult.ErrorExplanation;
            if (vResult.Succeed) LoadSpecs();
        }
    }
}
