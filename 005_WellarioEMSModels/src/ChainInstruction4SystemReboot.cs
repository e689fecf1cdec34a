/*
 * Chain instruction asking a shop system to restart, carrying the sender and a delay in seconds.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// [链]实时指令级_系统重启指令定义类
    /// </summary>
    [Serializable]
    public class ChainInstruction4SystemReboot : ChainInstruction
    {
        #region 基础属性

        /// <summary>
        /// 重启秒数。大于等于10。
        /// </summary>
        public int Seconds { get; set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ChainInstruction4SystemReboot(string sendUserCode, string sendUserName, int seconds = 120)
            : base()
        {
            SendUserCode = sendUserCode;
            SendUserName = sendUserName;
            // The delay is stored as passed; when the argument is omitted it is 120 seconds.
            Seconds = seconds;
        }
        #endregion
    }
}
