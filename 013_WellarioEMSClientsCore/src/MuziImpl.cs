/*
 * Receives server callbacks as a remotable object that Majordomo.Init publishes under the name
 * Muzi. It hands each pushed message, in list order, to Majordomo.InformMessageArrived. Returning
 * null from InitializeLifetimeService keeps the object alive for as long as the process runs.
 */
using System;
using System.Collections;
using Wellario.EMS.Models;
using Dalsalia.Data.Models;
using Dalsalia.Common.Interoperation;
using Wellario.EMS.Models.GSS;

namespace Wellario.EMS.ClientsCore
{
    public sealed class MuziImpl: MarshalByRefObject,IMuzi
    {        
        /// <summary>
        /// 服务端送来消息: 逐条交给 Majordomo 的消息事件
        /// </summary>
        public void RecieveMessages(ArrayList messages)
        {
            foreach (object message in messages)
                Majordomo.InformMessageArrived(message);
        }

        /// <summary>
        /// 不设租约, 服务端随时都能回调
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
