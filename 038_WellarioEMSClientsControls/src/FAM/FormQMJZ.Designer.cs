using System;
using System.Windows.Forms;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.ClientsControls.FAM
{
    partial class FormQMJZ
    {
        public FormQMJZ()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labTip1 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labTip2 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.label4 = new Label();
            this.labTip3 = new Wellario.Common.WinForms4DXperience.DXLabTip();
            this.dgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.cmsGrid = new ContextMenuStrip(this.components);
            this.tsmiExecute = new ToolStripMenuItem("执行结账(&E)", null, new EventHandler(this.TsmiExecute_Click));
            this.cmsGrid.Items.Add(this.tsmiExecute);
            this.labTip1.TipText = "期末结账：关闭当前会计期间，并从结账日期起开始下一期间。";
            this.labTip1.SetBounds(12, 48, 560, 20);
            this.label1.Text = "当前期间";
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.textEdit1.ReadOnly = true;
            this.textEdit1.SetBounds(110, 76, 200, 20);
            this.label2.Text = "期间开始";
            this.label2.Location = new System.Drawing.Point(12, 108);
            this.labTip2.SetBounds(110, 108, 200, 20);
            this.label3.Text = "结账日期";
            this.label3.Location = new System.Drawing.Point(12, 136);
            this.textEdit2.SetBounds(110, 132, 200, 20);
            this.label4.Text = "格式 yyyy-MM-dd";
            this.label4.SetBounds(320, 136, 160, 20);
            this.labTip3.TipText = "会计期间";
            this.labTip3.SetBounds(12, 164, 560, 20);
            this.dgvViewer.SetBounds(12, 188, 576, 160);
            this.dgvViewer.ContextMenuStrip = this.cmsGrid;
            this.Controls.AddRange(new Control[] { this.labTip1, this.label1, this.textEdit1, this.label2, this.labTip2, this.label3, this.textEdit2, this.label4, this.labTip3, this.dgvViewer });
            this.HeaderText = "期末结账";
            this.Text = "期末结账";
            this.CommitButtonText = "结账";
            this.Load += new EventHandler(this.RefreshViewHandler);
        }

        /// <summary>
        /// 显示会计期间和当前期间
        /// </summary>
        private void RefreshView(object sender, EventArgs e)
        {
            Result vResult = Majordomo.CurRemoteProxy.OnViewAsDataTable("FAM.AccPCalendar", null, "Code");
            this.dgvViewer.DataSource = vResult.DataAsDataTable;
            try
            {
                AccPCalendar vCurrent = EMSBuffers.CurrentAccPCalendar;
                this.textEdit1.Text = vCurrent.Code;
                this.labTip2.TipText = vCurrent.StartTime.ToString("yyyy-MM-dd");
            }
            catch (Exception ex)
            {
                this.textEdit1.Text = "";
                this.labTip2.TipText = ex.Message;
            }
        }

        /// <summary>
        /// 执行期末结账（服务端 FAM_QMJZ），然后重新读取当前期间
        /// </summary>
        private void ButExecute_Click(object sender, EventArgs e)
        {
            DateTime vEndTime;
            if (!DateTime.TryParse(this.textEdit2.Text, out vEndTime))
            {
                MessageBox.Show(this, "请输入结账日期", this.Text);
                return;
            }
            Result vResult = Majordomo.CurRemoteProxy.OnFAM_QMJZ(vEndTime, false);
            if (!vResult.Succeed)
                MessageBox.Show(this, vResult.ErrorExplanation, this.Text);
            EMSBuffers.UpdateAccPCalendar();
            RefreshView(null, null);
        }

        public override void OnCommit()
        {
            ButExecute_Click(null, null);
        }
    }
}
