/*
 * Marker instruction that tells a shop server to pull data down now; it adds no fields to
 * ChainInstruction and its type alone carries the meaning.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// [链]实时指令—立即下传数据指令定义类
    /// </summary>
    /// <remarks>
    ///<para>主要用来命令当前门店服务端程序立即执行下传更新服务端到门店服务端的数据到后台数据库。</para>
    ///</remarks>
    [Serializable]
    public class ChainInstruction4SyncDownloadNow : ChainInstruction
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ChainInstruction4SyncDownloadNow()
            : base()
        {
            SendUserCode = string.Empty;
            SendUserName = string.Empty;
        }
        #endregion
    }
}
