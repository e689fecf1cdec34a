/*
 * Process-wide catalogue of ready-made notification messages for network and session events, each
 * pairing a NotifyMessageType with a category and a text. Every entry is a static field built once
 * by the static initialiser and exposed through a public setter, so replacing one changes what
 * every later reader of that property gets.
 */
namespace Wellario.EMS.Models.GSS
{
    public static class NotifyMessages
    {
        #region 系统级的消息

        // 与远程服务器的链系是否正常终止
        private static NotifyMessage mLocal_Net_Broken = new NotifyMessage(NotifyMessageType.Local_Net_Broken, "系统相关", "与华远服务器的网络连接已经中断\n系统将每隔15秒尝试自动恢复连接");
        /// <summary>
        /// The retry interval appears only in the message text; nothing in this class schedules
        /// retries.
        /// </summary>
        public static NotifyMessage Local_Net_Broken
        {
            get { return mLocal_Net_Broken; }
            set { mLocal_Net_Broken = value; }
        }

        // 与远程服务器的网络连接已自动恢复
        private static NotifyMessage mLocal_Net_Resume = new NotifyMessage(NotifyMessageType.Local_Net_Resume, "系统相关", "与华远服务器的网络连接已自动恢复");
        public static NotifyMessage Local_Net_Resume
        {
            get { return mLocal_Net_Resume; }
            set { mLocal_Net_Resume = value; }
        }

        // 当前用户发起的查询,因与远程服务器网络中断而没有返回结果
        private static NotifyMessage mLocal_Net_HasProblem = new NotifyMessage(NotifyMessageType.Local_Net_HasProblem, "系统相关", "执行任务时，与华远服务其德网络连接发生故障");
        public static NotifyMessage Local_Net_HasProblem
        {
            get { return mLocal_Net_HasProblem; }
            set { mLocal_Net_HasProblem = value; }
        }

        // 当前用户在客户端完成切换，以便更新一些与之相关的功能模块
        private static NotifyMessage mLocal_Session_Changed = new NotifyMessage(NotifyMessageType.Local_Session_Changed, "用户相关", "当前用户已发生切换");
        /// <summary>
        /// Categories are plain strings: the network messages share one value and the session
        /// messages another.
        /// </summary>
        public static NotifyMessage Local_Session_Changed
        {
            get { return mLocal_Session_Changed; }
            set { mLocal_Session_Changed = value; }
        }

        // 当前用户被服务器或其他用户强制注销
        private static NotifyMessage mLocal_Seesion_SignOutForcely = new NotifyMessage(NotifyMessageType.Local_Seesion_SignOutForcely, "用户相关", "您已经被华远服务器或其他用户强制注销了，请退出当前客户端");
        public static NotifyMessage Local_Seesion_SignOutForcely
        {
            get { return mLocal_Seesion_SignOutForcely; }
            set { mLocal_Seesion_SignOutForcely = value; }
        }

        #endregion
    }



}
