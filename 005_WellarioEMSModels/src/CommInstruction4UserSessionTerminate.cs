/*
 * Instruction pushed to a shop to end a user's login session, carrying the end style and a message
 * for that user.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 推送到门店_用户会话结束_指令定义类
    /// </summary>
    /// <remarks>
    /// 清理员工登陆会话
    /// </remarks>
    [Serializable]
    public class CommInstruction4UserSessionTerminate : CommInstruction
    {
        #region 基础属性

        /// <summary>
        /// 会话结束类型
        /// </summary>
        public EMSUserSessionTerminateStyle Style { get; set; }
        #endregion

        #region C扩展属性
        /// <summary>
        /// 提示报警信息
        /// </summary>
        public string Message { get; private set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public CommInstruction4UserSessionTerminate()
            : base()
        { }

        /// <summary>
        /// 构造方法
        /// </summary>
        public CommInstruction4UserSessionTerminate(EMSUserSessionTerminateStyle style, string message, string recieveUserCode)
            : base(recieveUserCode, recieveUserCode, recieveUserCode)
        {
            // The base call receives the receiver code three times, so sender code, sender name
            // and receiver all equal it; BuildTime is set to the current local time by the base.
            Style = style;
            Message = message;
        }
        #endregion
    }
}
