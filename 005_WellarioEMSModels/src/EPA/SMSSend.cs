/*
 * Carries one text message record: the sender and recipient numbers, the message body, the
 * customer and operator it concerns, a priority, and whether and when it was sent. Both
 * constructors end by taking a snapshot of the values through the base class. A new record's
 * snapshot holds the defaults set below, and a loaded record's snapshot holds the values from the
 * database. The properties are plain get/set with no checks.
 */
using System;
using System.Data;
using Dalsalia.Data.Attributes;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.EPA
{
    [Serializable]
    [ModelData(TableName = "EPA_SMSSend")]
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

        [ModelPropertyData]
        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        [ModelPropertyData]
        public DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }
        [ModelPropertyData]
        public bool IsSystemOperate
        {
            get { return mIsSystemOperate; }
            set { mIsSystemOperate = value; }
        }
        [ModelPropertyData]
        public string FromPhone
        {
            get { return mFromPhone; }
            set { mFromPhone = value; }
        }
        [ModelPropertyData]
        public string ToPhone
        {
            get { return mToPhone; }
            set { mToPhone = value; }
        }
        [ModelPropertyData]
        public string Message
        {
            get { return mMessage; }
            set { mMessage = value; }
        }
        [ModelPropertyData]
        public string Acc4CustomerCode
        {
            get { return mAcc4CustomerCode; }
            set { mAcc4CustomerCode = value; }
        }
        [ModelPropertyData]
        public string Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        [ModelPropertyData]
        public string Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        [ModelPropertyData]
        public string Acc4LinkmanName
        {
            get { return mAcc4LinkmanName; }
            set { mAcc4LinkmanName = value; }
        }
        [ModelPropertyData]
        public string OperUserCode
        {
            get { return mOperUserCode; }
            set { mOperUserCode = value; }
        }
        [ModelPropertyData]
        public string Acc4OperUserName
        {
            get { return mAcc4OperUserName; }
            set { mAcc4OperUserName = value; }
        }
        [ModelPropertyData]
        public int PRI
        {
            get { return mPRI; }
            set { mPRI = value; }
        }
        [ModelPropertyData]
        public bool IsSucceed
        {
            get { return mIsSucceed; }
            set { mIsSucceed = value; }
        }
        /// <summary>
        /// Reads and writes mSendTime; the public name differs from the field name.
        /// </summary>
        [ModelPropertyData]
        public string SucceedTime
        {
            get { return mSendTime; }
            set { mSendTime = value; }
        }
        [ModelPropertyData]
        public string PlanTime
        {
            get { return mPlanTime; }
            set { mPlanTime = value; }
        }
        #endregion

        #region Private and Protected


        #endregion

        /// <summary>
        /// 以经济号为键(表中没有 Id 列)
        /// </summary>
        public override string AE_GetPrimaryKeySqlString() {
            return "[Code]=@PK_Code";
        }

        public override System.Data.SqlClient.SqlParameter[] AE_GetPrimaryKeySqlParameters() {
            return new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("PK_Code", mCode) };
        }
    }
}
