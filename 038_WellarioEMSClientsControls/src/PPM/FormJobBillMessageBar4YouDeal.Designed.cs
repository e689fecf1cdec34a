using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Wellario.Common.WinForms4DXperience;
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
    }
}
