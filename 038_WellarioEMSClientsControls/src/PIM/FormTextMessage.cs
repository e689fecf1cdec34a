/*
 * A single-instance window for sending internal text messages. Present reuses the static mForm and
 * creates it only when it is null. The Disposed handler clears mForm, so the next Present builds a
 * fresh form, and IsNeedPresent reports whether no instance exists. Enter in the text box or the
 * commit button calls OnCommit, which passes the trimmed text to Send with an empty receiver code.
 * Send first saves a TextMessage through the remote proxy and, only if that succeeds, hands a
 * CommMessage to the proxy for delivery.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using Wellario.EMS.Models.PIM;
using Wellario.EMS.Models.GSS;
using Wellario.EMS.Models.SYS;
using Wellario.EMS.ClientsCore;
using Wellario.EMS.BusiWinForms;
using Wellario.Common.WinForms4DXperience;
using Wellario.Common.Utilities;
namespace Wellario.EMS.ClientsControls.PIM {
    public partial class  FormTextMessage : DXFrmTitle, IDXFrmTitle
    {
        private static FormTextMessage mForm;
        private DXTextEdit txtMessage;
        private DXLabLink lnkReceived;
        private DXLabLink lnkSent;

        public FormTextMessage()
        {
            InitializeComponent();
        }

        /// <summary>打开内部消息（只开一个）</summary>
        public static FormTextMessage Present()
        {
            if (mForm == null)
            {
                mForm = new FormTextMessage();
                mForm.Disposed += new EventHandler(mForm_Disposed);
            }
            mForm.Show();
            mForm.Activate();
            return mForm;
        }

        /// <summary>发送输入的消息给全部在线员工</summary>
        void IDXFrmTitle.OnCommit()
        {
            // Blank or whitespace-only input sends nothing.
            if (txtMessage.Text.Trim().Length == 0) return;
            Dalsalia.Common.Interoperation.Result vResult = Send(string.Empty, txtMessage.Text.Trim());
            // The box is cleared only after a successful send, so the text stays for another try
            // when sending fails.
            if (vResult.Succeed)
                txtMessage.Text = string.Empty;
            else
                MessageBox.Show(this, vResult.ErrorExplanation, "发送失败");
        }

        /// <summary>
        /// 发送消息：记为当前员工发出的消息，再经服务端交给收信员工（空编号为全部在线员工）
        /// </summary>
        public static Dalsalia.Common.Interoperation.Result Send(string recieveUserCode, string text)
        {
            Wellario.EMS.Models.HRM.User vMe = Majordomo.CurSession.User;
            // Code takes DateTime.Now.Ticks, which gives the Code DESC ordering used by both
            // message lists a newest-first order.
            TextMessage vMessage = new TextMessage { Code = DateTime.Now.Ticks, SendUserCode = vMe.Code, Acc4SendUserName = vMe.Name, RecieveUserCode = recieveUserCode, Message = text };
            Dalsalia.Common.Interoperation.Result vResult = Majordomo.CurRemoteProxy.OnCommitSave(vMessage, true);
            // A failed save returns at once, so no CommMessage goes out for a message that was not
            // stored.
            if (!vResult.Succeed) return vResult;
            CommMessage vComm = new CommMessage(CommMessageStyle.Text, vMe.Code, recieveUserCode, text);
            vComm.Acc4SendUserName = vMe.Name;
            // The value returned is the save result, not anything from OnAssignMessage.
            Majordomo.CurRemoteProxy.OnAssignMessage(vComm);
            return vResult;
        }

        private void InitializeComponent()
        {
            this.txtMessage = new DXTextEdit();
            this.lnkReceived = new DXLabLink();
            this.lnkSent = new DXLabLink();
            this.SuspendLayout();
            this.txtMessage.SetBounds(12, 52, 376, 22);
            this.lnkReceived.Text = "我收到的";
            this.lnkReceived.SetBounds(12, 84, 100, 18);
            this.lnkSent.Text = "我发出的";
            this.lnkSent.SetBounds(120, 84, 100, 18);
            this.txtMessage.KeyPress += new KeyPressEventHandler(this.txtMessage_KeyPress);
            this.lnkReceived.Click += new EventHandler(this.lnkReceived_Click);
            this.lnkSent.Click += new EventHandler(this.lnkSent_Click);
            this.Controls.AddRange(new Control[] { this.txtMessage, this.lnkReceived, this.lnkSent });
            this.ClientSize = new System.Drawing.Size(400, 400);
            this.Name = "FormTextMessage";
            this.Text = "内部消息";
            this.HeaderText = "内部消息";
            this.ResumeLayout(false);
        }

        public static bool IsNeedPresent
        {
            get
            {
                // True only when no form exists, that is, before the first Present or after the
                // form has been disposed.
                return (mForm == null);
            }
        }

        private static void mForm_Disposed(object sender, EventArgs e)
        {
            // Clearing the static reference lets Present build a new form after this one is
            // disposed.
            FormTextMessage.mForm = null;
        }

        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
        private void txtMessage_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)Keys.Enter) return;
            // Marking the key handled keeps Enter from reaching the text box before the commit
            // runs.
            e.Handled = true;
            ((IDXFrmTitle)this).OnCommit();
        }
        #region 操作 - 我收到的
        private void lnkReceived_Click(object sender, EventArgs e)
        {
            FormTextMessages4Me.Present();
        }
        #endregion //操作 - 我收到的
        #region 操作 - 我发出的
        private void lnkSent_Click(object sender, EventArgs e)
        {
            FormTextMessages.Present();
        }
        #endregion

        private static void InitializeStaticFields()
        {
        }

        static FormTextMessage()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }
    }
}
