/*
 * Serializable holder of a security id fixed in the constructor; implementing
 * ILogicalThreadAffinative lets it flow with the logical call context when stored in CallContext.
 */
using System;
using System.Runtime.Remoting.Messaging;

namespace Wellario.EMS.Models
{
    [Serializable]
    public class SecurityTicket : ILogicalThreadAffinative
    {
        public SecurityTicket(string id)
        {
            m_SecurityId = id;
        }
        public string SecurityId { get { return m_SecurityId; } }

        private string m_SecurityId;
    }
}
