/*
 * Locks the client in a dialog that cannot be closed until the current user signs in again. The
 * constructor fills the read-only code box from the session user and sets both lockState and
 * Majordomo.IsSystemLocking. The unlock button calls the inherited Commit, and the
 * IDXFrmTitle.OnCommit implementation passes that code and the typed password to Majordomo.SignIn.
 * Only a successful sign-in clears both flags and sets DialogResult to OK.
 */
using DevExpress.XtraEditors;
using Dalsalia.Common.Interoperation;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsCore;

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary>
    /// 人员（登录人）数据加锁
    /// </summary>
    public class FormUserLocker : DXFrmTitle, IDXFrmTitle
    {
        /// <summary>
        /// True from construction until a successful unlock; OnConfirmClose returns its negation,
        /// so closing is refused while it is true.
        /// </summary>
        private bool lockState;
        //
        // 基本成员变量
        //
        private System.ComponentModel.IContainer components;
        private LabelControl labelControl1;
        private DXTextEdit textEdit;
        private DXTextEdit4Code textEditCode;
        private LabelControl labelControl2;
        private DXButton buttonOK;

        /// <summary>
        /// 锁定客户端：关闭前须以当前员工的密码重新登录
        /// </summary>
        public FormUserLocker()
        {
            InitializeComponent();
            // The code comes from the session and the box is read-only, so the lock can only be
            // lifted with the current user's password.
            textEditCode.Text = Majordomo.CurSession.User.Code;
            lockState = true;
            Majordomo.IsSystemLocking = true;
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelControl1 = new LabelControl();
            this.textEditCode = new DXTextEdit4Code();
            this.labelControl2 = new LabelControl();
            this.textEdit = new DXTextEdit();
            this.buttonOK = new DXButton();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(40, 80);
            this.labelControl1.Text = "员工编号";
            this.textEditCode.Location = new System.Drawing.Point(140, 77);
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.ReadOnly = true;
            this.textEditCode.Size = new System.Drawing.Size(200, 21);
            this.labelControl2.Location = new System.Drawing.Point(40, 120);
            this.labelControl2.Text = "密码";
            this.textEdit.Location = new System.Drawing.Point(140, 117);
            this.textEdit.Name = "textEdit";
            this.textEdit.Size = new System.Drawing.Size(200, 21);
            this.textEdit.UseSystemPasswordChar = true;
            this.buttonOK.Location = new System.Drawing.Point(350, 114);
            this.buttonOK.Size = new System.Drawing.Size(90, 28);
            this.buttonOK.Text = "解锁";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.labelControl1, this.textEditCode, this.labelControl2, this.textEdit, this.buttonOK });
            this.ControlBox = false;
            this.HeaderText = "客户端已锁定";
            this.Name = "FormUserLocker";
            this.Text = "锁定";
            this.ResumeLayout(false);
        }

        private void buttonOK_Click(object sender, System.EventArgs e)
        {
            Commit();
        }

        /// <summary>
        /// 解锁：以当前员工和输入的密码重新登录
        /// </summary>
        void IDXFrmTitle.OnCommit()
        {
            Result result = Majordomo.SignIn(textEditCode.Text, textEdit.Text, true);
            // On failure both lock flags stay set and the form stays open, so the user can read
            // the error and retry.
            if (!result.Succeed)
            {
                System.Windows.Forms.MessageBox.Show(this, result.ErrorExplanation, "解锁");
                return;
            }
            lockState = false;
            Majordomo.IsSystemLocking = false;
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// 锁定期间不可关闭
        /// </summary>
        bool IDXFrmTitle.OnConfirmClose()
        {
            return !lockState;
        }

        /// <summary>
        /// 程序启动时初始化类的静态成员并记录日志
        /// </summary>
        static FormUserLocker()
        {
            HappyToLogMsg.Startup();
        }
    }
}
