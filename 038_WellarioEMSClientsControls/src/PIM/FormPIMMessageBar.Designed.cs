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
