using System;
using System.Data;
using System.Windows.Forms;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.Models.FAM;

namespace Wellario.EMS.ClientsControls.FAM
{
    partial class FormAccPCalendars
    {
        private Wellario.Common.WinForms4DXperience.DXDgvViewer dgvViewer;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.DateEdit dateStart;

        public FormAccPCalendars()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dgvViewer = new Wellario.Common.WinForms4DXperience.DXDgvViewer();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.dateStart = new DevExpress.XtraEditors.DateEdit();
            this.label1.Text = "首期开始日期";
            this.label1.Location = new System.Drawing.Point(12, 52);
            this.dateStart.SetBounds(110, 48, 160, 20);
            this.dgvViewer.SetBounds(12, 80, 576, 260);
            this.Controls.AddRange(new Control[] { this.label1, this.dateStart, this.dgvViewer });
            this.HeaderText = "会计期间";
            this.Text = "会计期间";
            this.CommitButtonText = "开始首期";
            this.Load += new EventHandler(this.RefreshView);
        }

        /// <summary>
        /// 列出全部会计期间
        /// </summary>
        private void RefreshView(object sender, EventArgs e)
        {
            this.dgvViewer.DataSource = Majordomo.CurRemoteProxy.OnViewAsDataTable("FAM.AccPCalendar", null, "Code").DataAsDataTable;
        }

        /// <summary>
        /// 没有未结账的期间时，建立从所选日期开始的首个会计期间（编号为年月，如 202601）
        /// </summary>
        public override void OnCommit()
        {
            DataTable vTable = this.dgvViewer.DataSource;
            if (vTable != null && vTable.Select("EndTime IS NULL").Length > 0)
            {
                MessageBox.Show(this, "已有当前会计期间，下一期间由期末结账建立", this.Text);
                return;
            }
            DateTime vStart = this.dateStart.DateTime.Date;
            AccPCalendar vCalendar = new AccPCalendar();
            vCalendar.Code = (vStart.Year * 100 + vStart.Month).ToString();
            vCalendar.StartTime = vStart;
            if (Majordomo.CurSession != null)
            {
                vCalendar.Sys4CreateUserCode = Majordomo.CurSession.User.Code;
                vCalendar.Acc4Sys4CreateUserName = Majordomo.CurSession.User.Name;
            }
            Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vCalendar, true);
            if (!vResult.Succeed)
                MessageBox.Show(this, vResult.ErrorExplanation, this.Text);
            EMSBuffers.UpdateAccPCalendar();
            RefreshView(null, null);
            if (vResult.Succeed) this.DialogResult = DialogResult.OK;
        }
    }
}
