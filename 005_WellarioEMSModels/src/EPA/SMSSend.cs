/*
 * Carries one text message record: the sender and recipient numbers, the message body, the
 * customer and operator it concerns, a priority, and whether and when it was sent. Both
 * constructors end by taking a snapshot of the values through the base class. A new record's
 * snapshot holds the defaults set below, and a loaded record's snapshot holds the values from the
 * database. The properties are plain get/set with no checks.
 */
using System;
using System.Data;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.EPA
{
    [Serializable]
    public class SMSSend : Wellario.EMS.Models.GSS.EMSModel
    {
        #region Constructors

        /// <summary>
        /// Gives every text field an empty string instead of null, sets both flags to false and the
        /// priority to 0, so a fresh record can be read without null checks. CreateTime takes the
        /// local clock at the moment of construction.
        /// </summary>
        public SMSSend() {
            mCode                           = string.Empty;
            mCreateTime                     = DateTime.Now;
            mIsSystemOperate                = false;
            mFromPhone                      = string.Empty;
            mToPhone                        = string.Empty;
            mMessage                        = string.Empty;
            mAcc4CustomerCode               = string.Empty;
            mAcc4CustomerName               = string.Empty;
            mAcc4CustomerPhone              = string.Empty;
            mAcc4LinkmanName                = string.Empty;
            mOperUserCode                   = string.Empty;
            mAcc4OperUserName               = string.Empty;
            mIsSucceed                      = false;
            // The send and plan times are kept as text, empty until set, not as DateTime values.
            mSendTime                       = string.Empty;
            mPRI                            = 0;
            mPlanTime                       = string.Empty;
            
            // Runs last so the snapshot captures the defaults assigned above and not unset fields.
            base.ValueToCache();
        }

        /// <summary>
        /// The base constructor reads the columns, and the snapshot is taken after that, so it
        /// holds the loaded values.
        /// </summary>
        public SMSSend(IDataReader reader)
            : base(reader)
        {
            /*写入缓存，用于检查重复键以及生成Modify的Sql脚本*/
            base.ValueToCache();
        }

        #endregion

        #region Variables member
        private string mCode;
        private DateTime mCreateTime;
        private bool mIsSystemOperate;
        private string mFromPhone;
        private string mToPhone;
        private string mMessage;
        private string mAcc4CustomerCode;
        private string mAcc4CustomerName;
        private string mAcc4CustomerPhone;
        private string mAcc4LinkmanName;
        private string mOperUserCode;
        private string mAcc4OperUserName;
        private int mPRI;//发送优先级(智能设备级)
        private bool mIsSucceed;
        /// <summary>
        /// Backs the SucceedTime property; no property named SendTime exists.
        /// </summary>
        private string mSendTime;
        private string mPlanTime;
        #endregion

        #region Properties

        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        public DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }
        public bool IsSystemOperate
        {
            get { return mIsSystemOperate; }
            set { mIsSystemOperate = value; }
        }
        public string FromPhone
        {
            get { return mFromPhone; }
            set { mFromPhone = value; }
        }
        public string ToPhone
        {
            get { return mToPhone; }
            set { mToPhone = value; }
        }
        public string Message
        {
            get { return mMessage; }
            set { mMessage = value; }
        }
        public string Acc4CustomerCode
        {
            get { return mAcc4CustomerCode; }
            set { mAcc4CustomerCode = value; }
        }
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        public string Acc4LinkmanName
        {
            get { return mAcc4LinkmanName; }
            set { mAcc4LinkmanName = value; }
        }
        public string OperUserCode
        {
            get { return mOperUserCode; }
            set { mOperUserCode = value; }
        }
        public string Acc4OperUserName
        {
            get { return mAcc4OperUserName; }
            set { mAcc4OperUserName = value; }
        }
        public int PRI
        {
            get { return mPRI; }
            set { mPRI = value; }
        }
        public bool IsSucceed
        {
            get { return mIsSucceed; }
            set { mIsSucceed = value; }
        }
        /// <summary>
        /// Reads and writes mSendTime; the public name differs from the field name.
        /// </summary>
        public string SucceedTime
        {
            get { return mSendTime; }
            set { mSendTime = value; }
        }
        public string PlanTime
        {
            get { return mPlanTime; }
            set { mPlanTime = value; }
        }
        #endregion

        #region Private and Protected


        #endregion
    }
}
