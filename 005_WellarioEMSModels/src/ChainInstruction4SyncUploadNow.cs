/*
 * Marker instruction that tells a shop server to push its data up now; its type alone carries the
 * meaning, and both sender fields start empty.
 */
using System;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// [链]实时指令—立即上传数据指令定义类
    /// </summary>
    /// <remarks>
    ///<para>主要用来命令当前门店服务端程序立即执行上传门店服务端数据到服务端的操作。</para>
    ///</remarks>
    [Serializable]
    public class ChainInstruction4SyncUploadNow : ChainInstruction
    {
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        public ChainInstruction4SyncUploadNow()
            : base()
        {
            SendUserCode = string.Empty;
            SendUserName = string.Empty;
        }
        #endregion
    }
}
