/*
 * Keeps one signed-in user's session. The identifier and sign-in time are fixed when the session
 * is created. The user and permission objects can be swapped later while the identifier stays the
 * same.
 */
using System;
using Wellario.EMS.Models.HRM;

namespace Wellario.EMS.Models.GSS
{
    /// <summary>
    /// 用户会话
    /// </summary>
    [Serializable]
    public class Session
    {
        private Guid mId = Guid.Empty;
        private User mUser = null;
        private UserPurview mUserPurview = null;
        private bool mIsDataCompressed = false;
        private DateTime mSignInTime;

        public Session(User user, UserPurview userPurview, DateTime signInTime)
        {
            // Every new session gets its own Guid, so two sign-ins by the same user never share an
            // Id.
            mId = Guid.NewGuid();
            mUser = user;
            mUserPurview = userPurview;
            mSignInTime = signInTime;
            mIsDataCompressed = false;
        }

        #region Properties

        public bool IsDataCompressed
        {
            get { return mIsDataCompressed; }
            set { mIsDataCompressed = value; }
        }

        public static int SessionDeactiveTimeout
        {
            // 10 * 60 + 30 evaluates to 630, a fixed value shared by all sessions.
            get { return 10 * 60 + 30; }
        }

        public DateTime SignInTime
        {
            get { return mSignInTime; }
        }

        public Guid Id
        {
            get { return mId; }
        }

        public User User
        {
            get { return mUser; }
        }

        public UserPurview UserPurview
        {
            get { return mUserPurview; }
        }

        #endregion

        /// <summary>
        /// Replaces only the user reference; Id, SignInTime and the permission object stay as they
        /// were.
        /// </summary>
        public void UpdateUser(User user)
        {
            mUser = user;
        }

        public void UpdateUserPurview(UserPurview userPurview)
        {
            mUserPurview = userPurview;
        }
    }
}
