/*
 * Password change dialog: three masked text boxes collect the old, new and repeated password, and
 * the commit reloads the signed-in user, checks the entries, saves the new password and signs in
 * again. The checks stop at the first failure and show that message instead of saving; only a
 * successful save leads to the new sign-in and an OK dialog result.
 */
namespace Wellario.EMS.ClientsControls.HRM
{
    using DevExpress.XtraEditors;
    using System.Resources;
    using System.Windows.Forms;
    using Wellario.Common.WinForms4DXperience;
    using Wellario.EMS.BusiWinForms;
    using Wellario.EMS.ClientsCore;
    using Wellario.EMS.Models;
    using Wellario.EMS.Models.HRM;

    public sealed class FormChangePassword : DXFrmTitle, IDXFrmTitle
    {
        private LabelControl lblOld;
        private DXTextEdit txtOld;
        private LabelControl lblNew;
        private DXTextEdit txtNew;
        private LabelControl lblConfirm;
        private DXTextEdit txtConfirm;

        public FormChangePassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lblOld = new LabelControl();
            this.txtOld = new DXTextEdit();
            this.lblNew = new LabelControl();
            this.txtNew = new DXTextEdit();
            this.lblConfirm = new LabelControl();
            this.txtConfirm = new DXTextEdit();
            this.SuspendLayout();
            this.lblOld.Location = new System.Drawing.Point(40, 70);
            this.lblOld.Text = "原密码";
            this.txtOld.Location = new System.Drawing.Point(140, 67);
            this.txtOld.Name = "txtOld";
            this.txtOld.Size = new System.Drawing.Size(200, 21);
            this.txtOld.UseSystemPasswordChar = true;
            this.lblNew.Location = new System.Drawing.Point(40, 110);
            this.lblNew.Text = "新密码";
            this.txtNew.Location = new System.Drawing.Point(140, 107);
            this.txtNew.Name = "txtNew";
            this.txtNew.Size = new System.Drawing.Size(200, 21);
            this.txtNew.UseSystemPasswordChar = true;
            this.lblConfirm.Location = new System.Drawing.Point(40, 150);
            this.lblConfirm.Text = "确认新密码";
            this.txtConfirm.Location = new System.Drawing.Point(140, 147);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Size = new System.Drawing.Size(200, 21);
            this.txtConfirm.UseSystemPasswordChar = true;
            this.Controls.AddRange(new Control[] { this.lblOld, this.txtOld, this.lblNew, this.txtNew, this.lblConfirm, this.txtConfirm });
            this.HeaderText = "修改密码";
            this.Name = "FormChangePassword";
            this.Text = "修改密码";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 提交：原密码须正确，新密码不可为空且两次输入一致；保存后以新密码重新登录
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            // The user is reloaded through the remote proxy by the session user's code, so the
            // old-password check compares against the loaded record.
            User vUser = Majordomo.CurRemoteProxy.OnLoad(typeof(User).FullName, Majordomo.CurSession.User.Code).Data as User;
            // Checked in order: old password, empty new password, mismatch; a null user is
            // reported as a wrong old password, so vUser is non-null whenever vError stays null.
            string vError = vUser == null || vUser.Password != txtOld.Text ? "原密码不正确"
                : txtNew.Text.Length == 0 ? "新密码不可为空"
                : txtNew.Text != txtConfirm.Text ? "两次输入的新密码不一致" : null;
            if (vError == null)
            {
                vUser.Password = txtNew.Text;
                Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vUser, false);
                // A failed save replaces vError with the server's explanation, so check failures
                // and save failures share the one message box path below.
                vError = vResult.Succeed ? null : vResult.ErrorExplanation;
            }
            if (vError != null)
            {
                MessageBox.Show(this, vError, "修改密码");
                return;
            }
            // Runs only after a successful save, signing in with the user's code and the newly
            // saved password.
            Majordomo.SignIn(vUser.Code, vUser.Password, true);
            DialogResult = DialogResult.OK;
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }

        static FormChangePassword()
        {
            HappyToLogMsg.Startup();
        }
    }
}
