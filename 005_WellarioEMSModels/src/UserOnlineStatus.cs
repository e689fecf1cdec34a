
namespace Wellario.EMS.Models
{
    /// <summary>
    /// 用户在线状态编号的枚举类型的定义；
    /// </summary>
    public enum UserOnlineStatus
    {
        /// <summary>
        /// 用户正常在线，该状态下，该用户身份的合法客户端，能向服务器发送请求命令；
        /// </summary>
        UserOnline = 10,
        /// <summary>
        /// 用户被系统掉线，这有可能是该用户长时间没有进行任何操作，或者登录到另一客户端而导致自身的掉线；
        /// </summary>
        UserOffline = 20,
        /// <summary>
        /// 用户从系统主动退出；
        /// </summary>
        UserLogout = 30,
        /// <summary>
        /// 用户暂时不可用，该状态下，服务器能够“看到”该客户存在的；
        /// </summary>
        UserNoActive = 40,
        /// <summary>
        /// 用户被锁定，该状态下，服务器能够“看到”该客户存在的；
        /// </summary>
        UserLock = 50,
        /// <summary>
        /// 登出，不能登入，该状态下，服务器能够“看到”该客户存在的；
        /// </summary>
        UserLeave = 60,
        /// <summary>
        /// 密码变更，该状态下，服务器能够“看到”该客户存在的；
        /// </summary>
        UserPwdChange = 70,
    }
}
