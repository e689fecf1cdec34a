using System;
using System.Windows.Forms;
using Dalsalia.Common.Interoperation;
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
        private DevExpress.XtraEditors.LabelControl lblMessage;

        public FormUserSwitcher()
        {
            InitializeComponent();
            this.ActiveControl = txtUserCode;
        }

        /// <summary>
        /// 以输入的员工编号与密码登录; 被拒绝时说明原因并留在窗体上
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            Result r = Majordomo.SignIn(txtUserCode.Text.Trim(), txtPassword.Text, false);
            if (!r.Succeed)
            {
                lblMessage.Text = "登录失败：" + r.ErrorExplanation;
                txtPassword.Text = "";
                txtPassword.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void txtUserCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                txtPassword.Focus();
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Commit();
        }

        private void InitializeComponent()
        {
            this.lblUserCode = new DevExpress.XtraEditors.LabelControl();
            this.txtUserCode = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.txtPassword = new Wellario.Common.WinForms4DXperience.DXTextEdit();
            this.lblMessage = new DevExpress.XtraEditors.LabelControl();
            this.SuspendLayout();
            // 
            // lblUserCode / txtUserCode
            // 
            this.lblUserCode.Location = new System.Drawing.Point(60, 80);
            this.lblUserCode.Name = "lblUserCode";
            this.lblUserCode.Text = "员工编号：";
            this.txtUserCode.Location = new System.Drawing.Point(160, 76);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.Size = new System.Drawing.Size(220, 22);
            this.txtUserCode.TabIndex = 0;
            this.txtUserCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtUserCode_KeyDown);
            // 
            // lblPassword / txtPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(60, 120);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密码：";
            this.txtPassword.Location = new System.Drawing.Point(160, 116);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(220, 22);
            this.txtPassword.TabIndex = 1;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPassword_KeyDown);
            // 
            // lblMessage
            // 
            this.lblMessage.ForeColor = System.Drawing.Color.Red;
            this.lblMessage.Location = new System.Drawing.Point(60, 160);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(400, 22);
            // 
            // FormUserSwitcher
            // 
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtUserCode);
            this.Controls.Add(this.lblUserCode);
            this.HeaderText = "登录";
            this.Name = "FormUserSwitcher";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "登录";
            this.ResumeLayout(false);
        }

        #region IDXFrmTitle 成员


        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        #endregion

        
    }
}
