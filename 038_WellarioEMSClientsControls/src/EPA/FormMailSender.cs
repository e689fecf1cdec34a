/*
 * Collects recipients, subject and body in a fixed-layout form and, on commit, sends them as one
 * UTF-8 message over SMTP using the Mail.Server and Mail.From app settings. A blank recipient or
 * subject, or any exception while sending, is shown in mlblMessage and leaves the dialog open.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.EPA
{
    /// <summary> 窗体- 邮件发送 单 </summary>
    public class FormMailSender : DXFrmTitle, IDXFrmTitle
    {
        private DevExpress.XtraEditors.LabelControl mlblTo;
        private DXTextEdit mtxtTo;
        private DevExpress.XtraEditors.LabelControl mlblSubject;
        private DXTextEdit mtxtSubject;
        private DevExpress.XtraEditors.MemoEdit mmemBody;
        private DevExpress.XtraEditors.LabelControl mlblMessage;

        static FormMailSender()
        {
            HappyToLogMsg.Startup();
        }

        public FormMailSender()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 发送：经设置 Mail.Server(主机:端口)所指的 SMTP 服务器发出，发件人为设置 Mail.From
        /// </summary>
        public override void OnCommit()
        {
            // Trim makes whitespace-only input count as empty; the body may be empty.
            if (mtxtTo.Text.Trim().Length == 0 || mtxtSubject.Text.Trim().Length == 0)
            {
                mlblMessage.Text = "请输入收件人和主题";
                return;
            }
            // The setting is split on ':' as host:port, so "mailhost:587" gives host "mailhost"
            // and port 587; a missing setting falls back to local port 25.
            string[] vServer = (System.Configuration.ConfigurationManager.AppSettings["Mail.Server"] ?? "127.0.0.1:25").Split(':');
            try
            {
                // int.Parse runs inside the try, so a non-numeric port ends up in mlblMessage; ';'
                // becomes ',' because MailMessage's string constructor takes a comma-separated
                // recipient list.
                using (System.Net.Mail.SmtpClient vClient = new System.Net.Mail.SmtpClient(vServer[0], vServer.Length > 1 ? int.Parse(vServer[1]) : 25))
                using (System.Net.Mail.MailMessage vMail = new System.Net.Mail.MailMessage(System.Configuration.ConfigurationManager.AppSettings["Mail.From"] ?? "ems@localhost", mtxtTo.Text.Trim().Replace(';', ','), mtxtSubject.Text.Trim(), mmemBody.Text))
                {
                    vMail.SubjectEncoding = vMail.BodyEncoding = System.Text.Encoding.UTF8;
                    vClient.Send(vMail);
                }
            }
            catch (System.Exception ex)
            {
                mlblMessage.Text = ex.Message;
                return;
            }
            // Reached only when Send returned without throwing.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.mlblTo = new DevExpress.XtraEditors.LabelControl();
            this.mtxtTo = new DXTextEdit();
            this.mlblSubject = new DevExpress.XtraEditors.LabelControl();
            this.mtxtSubject = new DXTextEdit();
            this.mmemBody = new DevExpress.XtraEditors.MemoEdit();
            this.mlblMessage = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            this.mlblTo.Location = new System.Drawing.Point(16, 64);
            this.mlblTo.Name = "mlblTo";
            this.mlblTo.Text = "收件人";
            this.mtxtTo.Location = new System.Drawing.Point(90, 62);
            this.mtxtTo.Name = "mtxtTo";
            this.mtxtTo.Size = new System.Drawing.Size(380, 20);
            this.mlblSubject.Location = new System.Drawing.Point(16, 92);
            this.mlblSubject.Name = "mlblSubject";
            this.mlblSubject.Text = "主题";
            this.mtxtSubject.Location = new System.Drawing.Point(90, 90);
            this.mtxtSubject.Name = "mtxtSubject";
            this.mtxtSubject.Size = new System.Drawing.Size(380, 20);
            this.mmemBody.Location = new System.Drawing.Point(90, 118);
            this.mmemBody.Name = "mmemBody";
            this.mmemBody.Size = new System.Drawing.Size(380, 180);
            this.mlblMessage.Location = new System.Drawing.Point(90, 306);
            this.mlblMessage.Name = "mlblMessage";
            this.ClientSize = new System.Drawing.Size(490, 400);
            this.Controls.Add(this.mlblTo);
            this.Controls.Add(this.mtxtTo);
            this.Controls.Add(this.mlblSubject);
            this.Controls.Add(this.mtxtSubject);
            this.Controls.Add(this.mmemBody);
            this.Controls.Add(this.mlblMessage);
            this.HeaderText = "邮件";
            this.Name = "FormMailSender";
            this.Text = "邮件";
            this.ResumeLayout(false);
        }
    }
}
