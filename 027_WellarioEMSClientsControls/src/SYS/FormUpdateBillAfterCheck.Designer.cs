using System;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsControls.SYS
{
    partial class FormUpdateBillAfterCheck
    {
        public FormUpdateBillAfterCheck()
        {
            InitializeComponent();
            this.HeaderText = "审核后修正单据";
            this.CommitButtonText = "撤销审核";
            foreach (BillSpec spec in EMSBuffers.GSS.BillSpecs)
                if (spec != null) comboBoxEdit1.Properties.Items.Add(spec);
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit1 = new DXComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.codeEdit1 = new DXTextEdit4Code();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit1 = new DXMemoEdit();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(16, 58);
            this.labelControl1.Text = "单据类型";
            this.comboBoxEdit1.Location = new System.Drawing.Point(100, 55);
            this.comboBoxEdit1.Size = new System.Drawing.Size(240, 22);
            this.labelControl2.Location = new System.Drawing.Point(16, 88);
            this.labelControl2.Text = "单据编号";
            this.codeEdit1.Location = new System.Drawing.Point(100, 85);
            this.codeEdit1.Size = new System.Drawing.Size(240, 22);
            this.labelControl3.Location = new System.Drawing.Point(16, 118);
            this.labelControl3.Text = "修正原因";
            this.memoEdit1.Location = new System.Drawing.Point(100, 115);
            this.memoEdit1.Size = new System.Drawing.Size(360, 60);
            this.checkBox1.Location = new System.Drawing.Point(100, 182);
            this.checkBox1.AutoSize = true;
            this.checkBox1.Text = "撤销审核后打开单据修正";
            this.checkBox1.Checked = true;
            this.labelControl4.Location = new System.Drawing.Point(16, 212);
            this.labelControl4.Text = "处理结果";
            this.labelControl5.Location = new System.Drawing.Point(100, 212);
            this.labelControl5.AutoSize = true;
            this.labelControl5.Text = "已审核的单据撤销审核后即可修正，修正后重新审核。";
            this.textBox1.Location = new System.Drawing.Point(100, 234);
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(360, 100);
            this.Controls.AddRange(new Control[] { labelControl1, comboBoxEdit1, labelControl2, codeEdit1, labelControl3, memoEdit1, checkBox1, labelControl4, labelControl5, textBox1 });
            this.ClientSize = new System.Drawing.Size(480, 400);
            this.Name = "FormUpdateBillAfterCheck";
            this.Text = "审核后修正单据";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 撤销所选单据的审核（须选类型、填编号与原因）；勾选时打开单据修正
        /// </summary>
        public override void OnCommit()
        {
            BillSpec spec = comboBoxEdit1.SelectedItem as BillSpec;
            string code = codeEdit1.Text.Trim();
            if (spec == null) { ShowTipFailed(comboBoxEdit1, "请选择单据类型", "单据类型"); return; }
            if (code == "") { ShowTipFailed(codeEdit1, "请输入单据编号", "单据编号"); return; }
            if (memoEdit1.Text.Trim() == "") { ShowTipFailed(memoEdit1, "请输入修正原因", "修正原因"); return; }
            Dalsalia.Common.Interoperation.Result r = Majordomo.CurRemoteProxy.OnCommitAntiCheck(spec.FullCode, code);
            textBox1.AppendText(code + (r.Succeed ? "：已撤销审核（" + memoEdit1.Text.Trim() + "）" : "：" + r.ErrorExplanation) + Environment.NewLine);
            if (!r.Succeed || !checkBox1.Checked) return;
            Wellario.EMS.Models.Bill bill = Majordomo.CurRemoteProxy.OnLoad(spec.FullCode, code).Data as Wellario.EMS.Models.Bill;
            if (bill != null) Wellario.EMS.BusiWinForms.FormBill.Present(bill);
        }
    }
}
