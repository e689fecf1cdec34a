/*
 * Builds the coding settings form as six stacked label–editor rows with change handlers.
 */
using System.Windows.Forms;

namespace Wellario.EMS.ClientsControls.CRM {
    public sealed partial class FormInfoCoderUpdater {
        public FormInfoCoderUpdater() {
            InitializeComponent();
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.ClientSize = new System.Drawing.Size(480, 420);
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.rdgMode = new DevExpress.XtraEditors.RadioGroup();
            this.txtPrefix = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.txtLength = new Wellario.Common.WinForms4DXperience.DXTextEdit4Int();
            this.txtStart = new Wellario.Common.WinForms4DXperience.DXTextEdit4Int();
            this.chkEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.txtRemark = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.toolTip = new ToolTip(this.components);
            this.SuspendLayout();
            this.label1.Text = "编码资料";
            this.label2.Text = "编号前缀";
            this.label3.Text = "编号长度";
            this.label4.Text = "当前计数";
            this.label5.Text = "门店编号";
            this.label6.Text = "下一编号";
            this.label7.Text = "提交后保存所选资料的编码设置";
            this.chkEnabled.Text = "编号前带门店编号";
            this.rdgMode.Name = "rdgMode";
            this.rdgMode.Size = new System.Drawing.Size(330, 60);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.ReadOnly = true;
            this.txtLength.Name = "txtLength";
            this.txtStart.Name = "txtStart";
            this.chkEnabled.Name = "chkEnabled";
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Size = new System.Drawing.Size(330, 40);
            int vY = 50;
            foreach (Control[] vRow in new Control[][] { new Control[] { this.label1, this.rdgMode }, new Control[] { this.label5, this.chkEnabled },
                new Control[] { this.label2, this.txtPrefix }, new Control[] { this.label3, this.txtLength }, new Control[] { this.label4, this.txtStart }, new Control[] { this.label6, this.txtRemark } }) {
                vRow[0].Location = new System.Drawing.Point(12, vY + 3);
                vRow[1].Location = new System.Drawing.Point(110, vY);
                if (vRow[1].Width < 200) vRow[1].Width = 200;
                this.Controls.AddRange(vRow);
                vY += vRow[1].Height + 10;
            }
            this.label7.Location = new System.Drawing.Point(12, vY);
            this.Controls.Add(this.label7);
            this.txtPrefix.TextChanged += new System.EventHandler(this.Handler_Refresh1);
            this.txtLength.TextChanged += new System.EventHandler(this.Handler_Refresh2);
            this.txtStart.TextChanged += new System.EventHandler(this.Handler_Refresh3);
            this.chkEnabled.CheckedChanged += new System.EventHandler(this.Handler_Refresh4);
            this.rdgMode.SelectedIndexChanged += new System.EventHandler(this.Handler_Refresh5);
            this.txtRemark.TextChanged += new System.EventHandler(this.Handler_Noop);
            this.Name = "FormInfoCoderUpdater";
            this.Text = "资料编码设置";
            this.HeaderText = "资料编码设置";
            this.ResumeLayout(false);
        }
    }
}
