/*
 * Class attribute with two flags recording whether a model class is buffered in the client or in
 * the server.
 */
using System;

namespace Wellario.EMS.Models
{
    [System.AttributeUsage(AttributeTargets.Class,
AllowMultiple = false,
Inherited = true)]
    public class EMSModelClassBufferAttribute : System.Attribute
    {
        public bool IsBufferedInClient = false;

        public bool IsBufferedInServer = false;
    }
}
