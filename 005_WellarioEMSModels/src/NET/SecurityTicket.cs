/*
 * Wraps a Guid that identifies a security session. Because it implements ILogicalThreadAffinative,
 * .NET Remoting carries it in the call context from the caller to the remote server.
 */
using System;


using System.Runtime.Remoting.Messaging;

namespace Wellario.EMS.Models.NET
{
    /// <summary>
    /// SecurityTicket
    /// </summary>
    [Serializable]
    public class SecurityTicket : ILogicalThreadAffinative
    {
        private Guid m_SecurityId;
        public SecurityTicket(Guid id)
        {
            m_SecurityId = id;
        }

        public Guid SecurityId
        {
            get { return m_SecurityId; }
        }
    }
}
