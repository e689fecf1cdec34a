/*
 * Instruction pushed to a shop to warn of a coming restart, pairing a delay in seconds with a
 * message to show.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 推送到门店系统重启提醒实时指令
    /// </summary>
    [Serializable]
    public class CommInstruction4System4RebootAlarm : CommInstruction
    {
        #region 基础属性

        /// <summary>
        /// 重启秒数。大于等于10。
        /// </summary>
        public int RebootSeconds { get; set; }
        #endregion

        #region C扩展属性
        /// <summary>
        /// 提示报警信息
        /// </summary>
        public string AlarmMessage { get; private set; }
        #endregion

        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public CommInstruction4System4RebootAlarm()
            : base()
        { }

        /// <summary>
        /// 构造方法
        /// </summary>
        public CommInstruction4System4RebootAlarm(int rebootSeconds, string alarmMessage)
            : base(string.Empty, string.Empty, string.Empty)
        {
            // The base call leaves sender code, sender name and receiver empty and stamps
            // BuildTime; AlarmMessage has a private setter, so only this class can set it.
            RebootSeconds = rebootSeconds;
            AlarmMessage = alarmMessage;
        }
        #endregion
    }
}
