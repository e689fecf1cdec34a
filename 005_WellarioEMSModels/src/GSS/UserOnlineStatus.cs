/*
 * Holds per-user session data and an online-status snapshot. EMSUserOnlineStatus pairs a
 * UserOnlineStatus with the server's current time. UserSession carries an upper-cased SecurityId,
 * the signed-in User and a compression flag. It also holds a per-session dictionary of
 * HostingQueryIntervalInfo entries with query timestamps and counters.
 */
using System;
using System.Collections.Generic;
using Wellario.EMS.Models.HRM;

namespace Wellario.EMS.Models.GSS
{
    [Serializable]
    public class EMSUserOnlineStatus
    {
        private UserOnlineStatus mUserStatus;
        private DateTime mCurServerTime;

        public UserOnlineStatus UserStatus
        {
            get { return mUserStatus; }
            set { mUserStatus = value; }
        }

        public DateTime CurServerTime
        {
            get { return mCurServerTime; }
            set { mCurServerTime = value; }
        }
    }
    
    /// <summary>
    /// 用于记录User登录后的会话数据
    /// </summary>
    [Serializable]
    public class UserSession
    {
        public string SecurityId { get; private set; }
        // 执行过数据压缩标记
        public bool IsDataCompressed { get; set; } = false;

        /// <summary>
        /// Computed on each read as 90 * 7 = 630; the unit is not stated here.
        /// </summary>
        public static int SessionDeactiveTimeout { get { return 90 * 7; } }

        public Models.HRM.User User { get; set; }
        /// <summary>
        /// Created with each session and exposed without a setter, so the dictionary reference
        /// never changes, though its entries can.
        /// </summary>
        private Dictionary<string, HostingQueryIntervalInfo> mHostingQueryInterval = new Dictionary<string, HostingQueryIntervalInfo>();
        public Dictionary<string, HostingQueryIntervalInfo> HostingQueryInterval { get { return mHostingQueryInterval; } }
        public UserSession()
        {
        }

        /// <summary>
        /// SecurityId has a private setter and is set only here. ToUpper throws
        /// NullReferenceException on a null securityId, and "ab1" is stored as "AB1".
        /// </summary>
        public UserSession(string securityId, Models.HRM.User user, DateTime signInTime)
        {
            SecurityId = securityId.ToUpper();
            User = user;
            IsDataCompressed = false;
        }

        [Serializable]
        public class HostingQueryIntervalInfo
        {
            /// <summary>
            /// New entries start with timestamps in the past, 2 seconds and 1 minute before
            /// creation by local DateTime.Now, and both counts start at 0.
            /// </summary>
            private DateTime mQueryTime4Second = DateTime.Now.AddSeconds(-2);
            public DateTime QueryTime4Second { get { return mQueryTime4Second; } set { mQueryTime4Second = value; } }
            private DateTime mFirstQueryTime4Minute = DateTime.Now.AddMinutes(-1);
            public DateTime FirstQueryTime4Minute { get { return mFirstQueryTime4Minute; } set { mFirstQueryTime4Minute = value; } }
            private int mQuerySecondCount = 0;
            public int QuerySecondCount { get { return mQuerySecondCount; } set { mQuerySecondCount = value; } }
            private int mQueryMinuteCount = 0;
            public int QueryMinuteCount { get { return mQueryMinuteCount; } set { mQueryMinuteCount = value; } }
        }
    }
}
