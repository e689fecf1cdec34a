/*
 * Versioned memo entry with a shop code, title, colour, tag, description, owner code and name,
 * attachment path, and share, lock and complete flags. New entries start shared, unlocked and
 * incomplete, with empty strings and shop code 0. Entries built from a reader get none of these
 * defaults from this class. Unlike several other models here, neither constructor calls
 * ValueToCache.
 */
using System;
using System.Data;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class Proceeding : Wellario.EMS.Models.GSS.VersionedModel
    {
        public Proceeding()
        {
            mShopCode = 0;
            mTitle = String.Empty;
            mTag = String.Empty;
            mColour = String.Empty;
            mDescription = String.Empty;

            mChargeUserCode = String.Empty;
            mAcc4ChargeUserName = String.Empty;

            mIsComplete = false;
            mIsLocked = false;
            // The only flag that defaults to true, so a new memo is shared until cleared.
            mIsShare = true;

            mEPAFileRootPath = String.Empty;
        }

        /// <summary>
        /// Assigns nothing itself.
        /// </summary>
        public Proceeding(IDataReader reader)
            : base(reader)
        { }
    
        protected Int64 mShopCode;
        public Int64 ShopCode
        {
            get{ return mShopCode; }
            set { mShopCode = value; }
        }

        protected String mTitle;
        /// <summary>
        /// 获取或设置备忘录条目标题
        /// </summary>
        public String Title
        {
            get { return mTitle; }
            set { mTitle = value; }
        }
    
        /// <summary>
        /// Held as a plain string; nothing here checks its format.
        /// </summary>
        protected String mColour;
        /// <summary>
        /// 获取或设置备忘录条目颜色
        /// </summary>
        /// <remarks>
        /// 保存蓝绿红三原色
        /// </remarks>
        public String Colour
        {
            get { return mColour; }
            set { mColour = value; }
        }
    
        protected String mTag;
        /// <summary>
        /// 获取或设置备忘录条目标签
        /// </summary>
        public String Tag
        {
            get { return mTag; }
            set { mTag = value; }
        }

        protected Boolean mIsShare;
        /// <summary>
        /// 获取或设置备忘录条目的共享标志
        /// </summary>
        public Boolean IsShare
        {
            get { return mIsShare; }
            set { mIsShare = value; }
        }

        /// <summary>
        /// IsLocked and IsComplete are plain flags; setting them does not stop the other setters
        /// from changing the entry.
        /// </summary>
        protected Boolean mIsLocked;
        /// <summary>
        /// 获取或设置备忘录条目的锁定标志
        /// </summary>
        public Boolean IsLocked
        {
            get { return mIsLocked; }
            set { mIsLocked = value; }
        }    
    
        protected Boolean mIsComplete;
        /// <summary>
        /// 获取或设备备忘录条目的完成标志
        /// </summary>
        public Boolean IsComplete
        {
            get { return mIsComplete; }
            set { mIsComplete = value; }
        }
    
        /// <summary>
        /// Despite the summary, this property and Acc4ChargeUserName both have setters.
        /// </summary>
        protected String mChargeUserCode;
        /// <summary>
        /// 获取所属系统用户的编码
        /// </summary>
        public String ChargeUserCode
        {
            get { return mChargeUserCode; }
            set { mChargeUserCode = value; }
        }

        protected String mAcc4ChargeUserName;
        /// <summary>
        /// 获取所属系统用户的姓名
        /// </summary>
        public String Acc4ChargeUserName
        {
            get { return mAcc4ChargeUserName; }
            set { mAcc4ChargeUserName = value; }
        }

        protected String mDescription;
        /// <summary>
        /// 获取或设置详细描述
        /// </summary>
        public String Description
        {
            get { return mDescription; }
            set { mDescription = value; }
        }

        protected String mEPAFileRootPath;

        /// <summary>
        /// 获取或设置附件位置
        /// </summary>
        public String EPAFileRootPath
        {
            get { return mEPAFileRootPath; }
            set { mEPAFileRootPath = value; }
        }
    }
}
