/*
 * A topmost tool window announcing a job bill handed to the user. Present fills the sender label
 * with the name, or the code when the name is empty, the bill number from Parameter1 and the note
 * from Parameter2. It then lets Helper4Present4PPM.ShowMessageBar place the bar using the static
 * mMessageBars list and plays a sound. The bill link opens the JobBill with the shown number and
 * closes the bar, and the close link only closes it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.Models.SYS;
namespace Wellario.EMS.ClientsControls.PPM {
    public class FormJobBillMessageBar4YouDeal : Form
    {
		private static ArrayList mMessageBars;
		private bool mIsExpanded;
		private bool mIsClosing;
		private string mMessageText;
		private Label lblContinue;
		private Label lblNote;
		private Guid mMessageId;
		private IContainer components;
		private System.Windows.Forms.Timer timerUnexpand;
		private DXLabLink lnkCloseMessage;
		private Label lblSenderInfo;
		private DXLabLink lnkJobBillList;
		private Label lblTransact;
		private Wellario.Common.Sounds.BackGroupPlayer_Single mPlayer;

        private static void InitializeStaticFields()
        {
            mMessageBars = new ArrayList();
        }

        static FormJobBillMessageBar4YouDeal ()
        {
            HappyToLogMsg.Startup();
            InitializeStaticFields();
        }

        public FormJobBillMessageBar4YouDeal()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.lblSenderInfo = new Label();
            this.lblTransact = new Label();
            this.lblNote = new Label();
            this.lblContinue = new Label();
            this.lnkJobBillList = new DXLabLink();
            this.lnkCloseMessage = new DXLabLink();
            this.timerUnexpand = new System.Windows.Forms.Timer(this.components);
            this.mPlayer = new Wellario.Common.Sounds.BackGroupPlayer_Single();
            this.SuspendLayout();
            Label[] vLabels = { lblSenderInfo, lblTransact, lblNote };
            for (int i = 0; i < vLabels.Length; i++)
            {
                vLabels[i].Location = new System.Drawing.Point(10, 8 + i * 22);
                vLabels[i].Size = new System.Drawing.Size(280, 20);
                this.Controls.Add(vLabels[i]);
            }
            this.lnkJobBillList.Location = new System.Drawing.Point(10, 76);
            this.lnkJobBillList.Name = "lnkJobBillList";
            this.lnkJobBillList.Text = "办理此作业单";
            this.lnkJobBillList.Click += new EventHandler(this.lnkJobBillList_Click);
            this.lnkCloseMessage.Location = new System.Drawing.Point(200, 76);
            this.lnkCloseMessage.Name = "lnkCloseMessage";
            this.lnkCloseMessage.Text = "关闭";
            this.lnkCloseMessage.Click += new EventHandler(this.lnkCloseMessage_Click);
            this.Controls.Add(this.lnkJobBillList);
            this.Controls.Add(this.lnkCloseMessage);
            this.ClientSize = new System.Drawing.Size(300, 104);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.Text = "待您处理的作业单";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 交给您处理的作业单（参数依次为作业单号、留言）在屏幕右下角弹出，直到办理或关闭
        /// </summary>
        public static FormJobBillMessageBar4YouDeal Present(CommMessage message)
        {
            FormJobBillMessageBar4YouDeal vBar = new FormJobBillMessageBar4YouDeal();
            vBar.lblSenderInfo.Text = "来自 " + (string.IsNullOrEmpty(message.Acc4SendUserName) ? message.SendUserCode : message.Acc4SendUserName);
            vBar.lblTransact.Text = message.Parameter1;
            vBar.mMessageText = message.Parameter2;
            vBar.lblNote.Text = vBar.mMessageText;
            Helper4Present4PPM.ShowMessageBar(vBar, mMessageBars);
            vBar.mPlayer.Play();
            return vBar;
        }

        private void lnkJobBillList_Click(object sender, EventArgs e)
        {
            // The bill number is read back from lblTransact, which Present filled from Parameter1.
            Helper4Present4PPM.PresentBill(typeof(Wellario.EMS.Models.PPM.JobBill), lblTransact.Text, null, null, null);
            this.Close();
        }

        private void lnkCloseMessage_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
