/*
 * Represents one system log entry: when it happened, its style code, the user code and name, a
 * model code, a description and a remark. A new entry gets a fresh Id, the local time and empty
 * strings. A loaded entry is filled from the reader by the base constructor. Neither constructor
 * takes a cache snapshot.
 */
using System;
using System.Data;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.Models.SYS
{
    /// <summary>
    /// 日志
    /// </summary>
    public class Log : Wellario.EMS.Models.GSS.EMSModel
    {
        #region Constructors
        
        public Log()
        {
            // mId belongs to the base class; assigning it here gives each new entry a distinct
            // identifier.
            this.mId = Guid.NewGuid();
            mCode                           = string.Empty;
            // HappenTime is the local clock at construction, so set it explicitly if the event
            // happened earlier.
            mHappenTime                     = DateTime.Now;
            mStyleCode                      = string.Empty;
            mUserCode                       = string.Empty;
            mAcc4UserName                   = string.Empty;
            mModelCode                      = string.Empty;
            mDescription                    = string.Empty;
            mRemark                         = string.Empty;
        }
        /// <summary>
        /// Leaves every field to the base constructor; nothing here replaces null with an empty
        /// string.
        /// </summary>
        public Log(IDataReader reader)
            : base(reader)
        {

        }

        #endregion

        #region Variables member

        private string mCode;
        private DateTime mHappenTime;
        private string mStyleCode;
        private string mUserCode;
        private string mAcc4UserName;
        private string mModelCode;
        private string mDescription;
        private string mRemark;
        
        #endregion

        #region Properties

        public string Code
        {
            get { return mCode; }
            set { mCode = value; }
        }
        public DateTime HappenTime
        {
            get { return mHappenTime; }
            set { mHappenTime = value; }
        }
        public string StyleCode
        {
            get { return mStyleCode; }
            set { mStyleCode = value; }
        }
        public string UserCode
        {
            get { return mUserCode; }
            set { mUserCode = value; }
        }
        public string Acc4UserName
        {
            get { return mAcc4UserName; }
            set { mAcc4UserName = value; }
        }
        public string ModelCode
        {
            get { return mModelCode; }
            set { mModelCode = value; }
        }
        public string Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }
        public string Remark
        {
            get { return mRemark; }
            set { mRemark = value; }
        }
        #endregion
    }
}
