using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 窗体：切换用户
    /// </summary>
    public class FormUserSwitcher : DXFrmTitle, IDXFrmTitle
    {
        private DevExpress.XtraEditors.LabelControl lblUserCode;
        private DXTextEdit txtUserCode;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DXTextEdit txtPassword;

        public FormUserSwitcher()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUserCode = new DevExpress.XtraEditors.LabelControl();
            this.txtUserCode = new DXTextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new DXTextEdit();
            this.SuspendLayout();
            this.lblUserCode.Location = new System.Drawing.Point(40, 80);
            this.lblUserCode.Text = "员工编号";
            this.txtUserCode.Location = new System.Drawing.Point(140, 77);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(200, 21);
            this.lblPassword.Location = new System.Drawing.Point(40, 120);
            this.lblPassword.Text = "密码";
            this.txtPassword.Location = new System.Drawing.Point(140, 117);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(200, 21);
            this.txtPassword.UseSystemPasswordChar = true;
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblUserCode, this.txtUserCode, this.lblPassword, this.txtPassword });
            this.HeaderText = "切换用户";
            this.Name = "FormUserSwitcher";
            this.Text = "切换用户";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 提交：以输入的员工登录，成功后注销原来的员工
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            string vOldUserCode = Majordomo.CurSession == null ? null : Majordomo.CurSession.User.Code;
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.SignIn(txtUserCode.Text.Trim(), txtPassword.Text, false);
            if (!vResult.Succeed)
            {
                System.Windows.Forms.MessageBox.Show(this, vResult.ErrorExplanation, "切换用户");
                return;
            }
            if (vOldUserCode != null && vOldUserCode != Majordomo.CurSession.User.Code)
                Majordomo.CurRemoteProxy.OnSignOut(vOldUserCode);
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        #region IDXFrmTitle 成员


        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        #endregion

        
    }
}
