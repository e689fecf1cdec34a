/*
 * Serializable holder pairing a user's online status with the database time of the server they
 * logged into; both properties are plain read-write wrappers over private fields with no checks,
 * so either can be replaced at any time.
 */
using System;

namespace Wellario.EMS.Models
{
    [Serializable()]
    public class EMSUserOnlineStatus
    {
        private UserOnlineStatus mUserStatus;	//用户事实状况
        private DateTime mCurServerTime;	//用户所登录的服务器所在的数据库时间

        public UserOnlineStatus UserStatus
        {
            get
            {
                return mUserStatus;
            }
            set
            {
                mUserStatus = value;
            }
        }
        public DateTime CurServerTime
        {
            get
            {
                return mCurServerTime;
            }
            set
            {
                mCurServerTime = value;
            }
        }
    }
}
