/*
 * Carries one message from a sending user to a receiving user, stamped with its creation time and
 * a style value. The sender, receiver, time and up to five text parameters are fixed by the
 * constructor and have only getters. The style and the two display names can be changed
 * afterwards. It is serializable, so a whole message can be handed to ILeon.AssignMessage across a
 * remoting call.
 */
using System;

namespace Wellario.EMS.Models.SYS
{
    [ Serializable ]
    public class CommMessage
    {
		private CommMessageStyle mStyle;
        public CommMessageStyle Style {
            get { return mStyle; }
            set { mStyle = value; }
        }

        /// <summary>
        /// BuildTime comes from DateTime.Now in both constructors. It is therefore the local
        /// machine time when the object was built, not when it was delivered.
        /// </summary>
        private DateTime mBuildTime;
        public DateTime BuildTime {
            get { return mBuildTime; }
        }

        private string mSendUserCode = string.Empty;
        public string SendUserCode {
            get { return mSendUserCode; }
        }

        /// <summary>
        /// Neither constructor sets Acc4SendUserName or Acc4RecieveUserName, so both stay empty
        /// strings until assigned.
        /// </summary>
        private string mAcc4SendUserName = string.Empty;
        public string Acc4SendUserName {
            get { return mAcc4SendUserName; }
            set { mAcc4SendUserName = value; }
        }

        private string mRecieveUserCode = string.Empty;
        public string RecieveUserCode {
            get { return mRecieveUserCode; }
        }

        private string mAcc4RecieveUserName = string.Empty;
        public string Acc4RecieveUserName {
            get { return mAcc4RecieveUserName; }
            set { mAcc4RecieveUserName = value; }
        }

        private string mParameter1 = string.Empty;
        public string Parameter1 {
            get { return mParameter1; }
        }

        private string mParameter2 = string.Empty;
        public string Parameter2 {
            get { return mParameter2; }
        }

        private string mParameter3 = string.Empty;
        public string Parameter3 {
            get { return mParameter3; }
        }

        private string mParameter4 = string.Empty;
        public string Parameter4 {
            get { return mParameter4; }
        }

        private string mParameter5 = string.Empty;
        public string Parameter5 {
            get { return mParameter5; }
        }

       /// <summary>
       /// This is the short form for one-parameter messages; Parameter2 to Parameter5 keep their
       /// empty-string initial values.
       /// </summary>
       public CommMessage(CommMessageStyle style, string sendUserCode, string recieveUserCode, string parameter1)
       {
            mBuildTime = System.DateTime.Now;
            mStyle = style;
            mSendUserCode = sendUserCode;
            mRecieveUserCode = recieveUserCode;
            mParameter1 = parameter1;
       }

        public CommMessage(CommMessageStyle style, string sendUserCode, string recieveUserCode, string parameter1, string parameter2, string parameter3, string parameter4, string parameter5)
        {
            mBuildTime = System.DateTime.Now;
            mStyle = style;
            mSendUserCode = sendUserCode;
            mRecieveUserCode = recieveUserCode;
            mParameter1 = parameter1;
            mParameter2 = parameter2;
            mParameter3 = parameter3;
            mParameter4 = parameter4;
            mParameter5 = parameter5;
        }
    }
}
