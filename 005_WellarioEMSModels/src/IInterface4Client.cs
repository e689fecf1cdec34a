/*
 * Declares the callback a client implements to receive server messages.
 */
using System.Collections;

namespace Wellario.EMS.Models
{
    /// <summary>
    /// 【框架说明】该接口为客户端提供回调方法的定义；
    /// </summary>
    public interface IInterface4Client
    {
        void RecieveMessages(ArrayList messages);
    }
}
