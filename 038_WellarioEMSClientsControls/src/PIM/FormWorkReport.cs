/*
 * Edit form for a work report, which is held as the form's current proceeding. OnFill copies the
 * title, receiver, reply and description into the controls. OnVerifying writes them back, sets the
 * reporter from the session user when it is empty, and stamps the replier and time when the reply
 * text has changed. It then leaves the title check to FormLogy.VerifyTitle.
 */
using grproLib;
using Wellario.EMS.BusiWinForms;
using Wellario.EMS.BusiWinForms.GSS;
namespace Wellario.EMS.ClientsControls.PIM
{
    /// <summary>
    ///     在制品：编辑或查看工作汇报单
    /// </summary>
    public partial class FormWorkReport : FormProceeding, IFormProceeding
    {
        #region Methods

        public FormWorkReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Label and editor pairs start at y = 160. Each row moves down by the editor's height plus
        /// 8, so a 22-high text box puts the next row at 190. The memo height is set after the
        /// loop.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers = new CmbUsers();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit2 = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.memoEdit = new Wellario.Common.WinForms4DXperience.DXMemoEdit();
            this.SuspendLayout();
            this.labelControl1.Text = "主题";
            this.labelControl2.Text = "接收人";
            this.labelControl3.Text = "回复";
            this.labelControl4.Text = "内容";
            System.Windows.Forms.Control[] vRows = { labelControl1, textEdit1, labelControl2, cmbUsers, labelControl3, textEdit2, labelControl4, memoEdit };
            for (int i = 0, y = 160; i < vRows.Length; y += vRows[i + 1].Height + 8, i += 2)
            {
                vRows[i].Location = new System.Drawing.Point(12, y + 3);
                vRows[i + 1].SetBounds(90, y, 400, System.Math.Max(vRows[i + 1].Height, 22));
            }
            this.memoEdit.Height = 160;
            this.Controls.AddRange(vRows);
            this.ClientSize = new System.Drawing.Size(520, 450);
            this.Name = "FormWorkReport";
            this.Text = "工作汇报";
            this.ResumeLayout(false);
        }

        /// <summary>把当前工作汇报填入界面</summary>
        public override void OnFill()
        {
            textEdit1.Text = CurWorkReport.Title;
            cmbUsers.EditValue = CurWorkReport.RecieveUserCode;
            textEdit2.Text = CurWorkReport.ReplyInformation;
            memoEdit.Text = CurWorkReport.Description;
        }

        /// <summary>把界面的输入写入当前工作汇报；汇报人为登录的员工，改了回复时记下回复人与时间；主题不可为空</summary>
        public override bool OnVerifying()
        {
            Wellario.EMS.Models.HRM.User vMe = Wellario.EMS.ClientsCore.Majordomo.CurSession.User;
            // The reporter is filled only once, so later edits by another user keep the original
            // reporter.
            if (string.IsNullOrEmpty(CurWorkReport.ChargeUserCode))
            {
                CurWorkReport.ChargeUserCode = vMe.Code;
                CurWorkReport.Acc4ChargeUserName = vMe.Name;
            }
            CurWorkReport.Title = textEdit1.Text.Trim();
            // A null UserCode keeps the receiver already stored.
            if (cmbUsers.UserCode != null)
            {
                CurWorkReport.RecieveUserCode = cmbUsers.UserCode;
                CurWorkReport.Acc4RecieveUserName = cmbUsers.UserName ?? "";
            }
            // This comparison must run before ReplyInformation is overwritten below, or a changed
            // reply would never be stamped.
            if (textEdit2.Text != CurWorkReport.ReplyInformation)
            {
                CurWorkReport.ReplyUserCode = vMe.Code;
                CurWorkReport.Acc4ReplyUserName = vMe.Name;
                CurWorkReport.ReplyDateTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            }
            CurWorkReport.ReplyInformation = textEdit2.Text;
            CurWorkReport.Description = memoEdit.Text;
            return FormLogy.VerifyTitle(this, CurWorkReport);
        }

        void IFormProceeding.OnPrint(GridppReport ReportSource)
        {
        }

        #endregion Methods
    }
}
