/*
 * Record of a received text message. It holds a code, the creation time, a system-generated flag,
 * sender and recipient numbers, the text, copied customer and linkman details, and the submitting
 * user's code and name. The parameterless constructor sets every string to empty and stamps the
 * current local time before calling ValueToCache. The reader constructor only calls ValueToCache
 * after the base load.
 */
using System;
using System.Data;
using Dalsalia.Data.Models.Attributes;
using Dalsalia.Data.Attributes;

namespace Wellario.EMS.Models.EPA
{
    /// <summary>
    /// 接收到的系统短信
    /// </summary>
    [Serializable]
    [ModelData(TableName = "EPA_SMSGet")]
    public class SMSGet : Wellario.EMS.Models.GSS.EMSModel
    {
        private String mCode;
        private DateTime mCreateTime;
        /// <summary>
        /// Never set by the constructor, so it stays false on a new message.
        /// </summary>
        private Boolean mIsSystemOperate;
        private String mFromPhone;
        private String mToPhone;
        private String mMessage;
        /// <summary>
        /// The Acc4 fields are copies held with the message; their setters change only this object.
        /// </summary>
        private String mAcc4CustomerCode;
        private String mAcc4CustomerName;
        private String mAcc4CustomerPhone;
        private String mAcc4LinkmanName;
        private String mOperUserCode;
        private String mAcc4OperUserName;
        #region 属性
        /// <summary>
        /// 获取或设置经济号
        /// </summary>
        [ModelPropertyData]
        public System.String Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        /// <summary>
        /// 获取或设置创建时间
        /// </summary>
        [ModelPropertyData]
        public System.DateTime CreateTime
        {
            get { return mCreateTime; }
            set { mCreateTime = value; }
        }
        /// <summary>
        ///  获取或设置是否为系统自动产生的
        /// </summary>
        [ModelPropertyData]
        public System.Boolean IsSystemOperate
        {
            get { return mIsSystemOperate; }
            set { mIsSystemOperate = value; }
        }
        /// <summary>
        ///  获取或设置发短信方号码
        /// </summary>
        [ModelPropertyData]
        public System.String FromPhone
        {
            get { return mFromPhone; }
            set { mFromPhone = value; }
        }
        /// <summary>
        ///  获取或设置收短信方号码
        /// </summary>
        [ModelPropertyData]
        public System.String ToPhone
        {
            get { return mToPhone; }
            set { mToPhone = value; }
        }
        /// <summary>
        ///  获取或设置短信内容
        /// </summary>
        [ModelPropertyData]
        public System.String Message
        {
            get { return mMessage; }
            set { mMessage = value; }
        }
        /// <summary>
        /// 获取或设置客户编号（关系值）
        /// </summary>
        [ModelPropertyData]
        public System.String Acc4CustomerCode
        {
            get { return mAcc4CustomerCode; }
            set { mAcc4CustomerCode = value; }
        }
        /// <summary>
        /// 获取或设置客户名称（关系值）
        /// </summary>
        [ModelPropertyData]
        public System.String Acc4CustomerName
        {
            get { return mAcc4CustomerName; }
            set { mAcc4CustomerName = value; }
        }
        /// <summary>
        /// 获取或设置客户联系电话（关系值）
        /// </summary>
        [ModelPropertyData]
        public System.String Acc4CustomerPhone
        {
            get { return mAcc4CustomerPhone; }
            set { mAcc4CustomerPhone = value; }
        }
        /// <summary>
        /// 获取或设置联系人姓名
        /// </summary>
        [ModelPropertyData]
        public System.String Acc4LinkmanName
        {
            get { return mAcc4LinkmanName; }
            set { mAcc4LinkmanName = value; }
        }
        /// <summary>
        /// 获取或设置提交该短信条目的系统用户编号
        /// </summary>
        [ModelPropertyData]
        public System.String OperUserCode
        {
            get { return mOperUserCode; }
            set { mOperUserCode = value; }
        }
        /// <summary>
        /// 获取或设置操作员姓名（关系值）
        /// </summary>
        [ModelPropertyData]
        public System.String Acc4OperUserName
        {
            get { return mAcc4OperUserName; }
            set { mAcc4OperUserName = value; }
        }

        #endregion
        public SMSGet()
            : base()
        {
            mCode = String.Empty;
            // DateTime.Now gives local time including the time of day, unlike Bill.BusiDate, which
            // drops it.
            mCreateTime = DateTime.Now;
            mFromPhone = String.Empty;
            mToPhone = String.Empty;
            mMessage = String.Empty;
            mAcc4CustomerCode = String.Empty;
            mAcc4CustomerName = String.Empty;
            mAcc4CustomerPhone = String.Empty;
            mAcc4LinkmanName = String.Empty;
            mOperUserCode = String.Empty;
            mAcc4OperUserName = String.Empty;

            // Called last, after every default above is in place.
            base.ValueToCache();
        }

        public SMSGet(IDataReader reader)
            : base(reader)
        {
            // This constructor assigns no field itself; only the base load and ValueToCache run.
            base.ValueToCache();
        }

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
