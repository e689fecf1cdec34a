/*
 * Pops up one internal message at a time in a small topmost tool window at the lower right of the
 * primary screen's working area. Every open bar is kept in the static mMessageBars list. Present
 * adds the new bar and stacks it above the earlier ones, and closing removes it. After each
 * change, ShowPending refreshes the count label on every bar still open. The static constructor
 * creates the list before any bar can be presented.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
namespace Wellario.EMS.ClientsControls.PIM {
    public class FormPIMMessageBar : Form
    {
		private static ArrayList mMessageBars;
		private bool mIsExpanded;
		private bool mIsClosing;
		private string mMessageText;
		private DXTextEdit txtMessage;
		private Label lblSenderInfo;
		private Label lblNote;
		private Guid mMessageId;
		private IContainer components;
		private System.Windows.Forms.Timer timerUnexpand;
		private DXLabLink lnkCloseMessage;
		private DXLabLink lnkFormTextMessages;
		private Label lblPending;
		private Wellario.Common.Sounds.BackGroupPlayer_Single mPlayer;

        public FormPIMMessageBar()
        {
            InitializeComponent();
        }

        /// <summary>在屏幕右下角弹出收到的消息（多条时依次向上排列）</summary>
        public static FormPIMMessageBar Present(Wellario.EMS.Models.SYS.CommMessage message)
        {
            FormPIMMessageBar vBar = new FormPIMMessageBar();
            vBar.mMessageText = message.Parameter1;
            // Falls back to the sender code when the sender name is empty, and formats the time as
            // 24-hour HH:mm.
            vBar.lblSenderInfo.Text = (message.Acc4SendUserName.Length > 0 ? message.Acc4SendUserName : message.SendUserCode) + "  " + message.BuildTime.ToString("HH:mm");
            vBar.txtMessage.Text = vBar.mMessageText;
            mMessageBars.Add(vBar);
            System.Drawing.Rectangle vArea = Screen.PrimaryScreen.WorkingArea;
            // The offset uses the count after this bar was added. With bars 100 pixels tall, the
            // third bar sits at Bottom - 300, directly above the second. Positions are not
            // recomputed when a bar closes.
            vBar.Location = new System.Drawing.Point(vArea.Right - vBar.Width, vArea.Bottom - vBar.Height * mMessageBars.Count);
            vBar.Show();
            ShowPending();
            return vBar;
        }

        /// <summary>各消息条显示尚未关闭的消息条数</summary>
        private static void ShowPending()
        {
            foreach (FormPIMMessageBar vBar in mMessageBars)
                vBar.lblPending.Text = mMessageBars.Count > 1 ? "共 " + mMessageBars.Count + " 条消息" : "";
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The bar is removed before ShowPending runs, so the remaining bars show the reduced
            // count.
            mMessageBars.Remove(this);
            ShowPending();
            base.OnFormClosed(e);
        }

        private void lnkCloseMessage_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void lnkFormTextMessages_Click(object sender, EventArgs e)
        {
            // Opens the received-messages list and then closes this bar.
            Wellario.EMS.ClientsControls.PIM.FormTextMessages4Me.Present();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.lblSenderInfo = new Label();
            this.txtMessage = new DXTextEdit();
            this.lblPending = new Label();
            this.lnkFormTextMessages = new DXLabLink();
            this.lnkCloseMessage = new DXLabLink();
            this.SuspendLayout();
            this.lblSenderInfo.SetBounds(8, 8, 300, 18);
            this.txtMessage.SetBounds(8, 30, 304, 22);
            this.txtMessage.Properties.ReadOnly = true;
            this.lblPending.SetBounds(8, 60, 120, 18);
            this.lnkFormTextMessages.Text = "我收到的";
            this.lnkFormTextMessages.SetBounds(170, 60, 70, 18);
            this.lnkFormTextMessages.Click += new EventHandler(this.lnkFormTextMessages_Click);
            this.lnkCloseMessage.Text = "关闭";
            this.lnkCloseMessage.SetBounds(250, 60, 60, 18);
            this.lnkCloseMessage.Click += new EventHandler(this.lnkCloseMessage_Click);
            this.Controls.AddRange(new Control[] { this.lblSenderInfo, this.txtMessage, this.lblPending, this.lnkFormTextMessages, this.lnkCloseMessage });
            this.ClientSize = new System.Drawing.Size(320, 84);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.TopMost = true;
            this.Name = "FormPIMMessageBar";
            this.Text = "内部消息";
            this.ResumeLayout(false);
        }

        private static void InitializeStaticFields()
        {
            mMessageBars = new ArrayList();
        }

        static FormPIMMessageBar ()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }

    }
}
