/*
 * Writes a line to the debug output each time .NET Remoting marshals, unmarshals or disconnects an
 * object, giving the object and, for the first two, the current time and the object reference's
 * URI. The remoting infrastructure calls these methods only once the handler is registered with
 * TrackingServices.
 */
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Lifetime;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Proxies;
using System.Runtime.Remoting.Services; 
using System.Diagnostics;
namespace Wellario.EMS.Models
{
    public class MBRTracker : ITrackingHandler
    {
        public void DisconnectedObject(Object obj)
        {
            Debug.WriteLine(String.Format("Object{0} is Disconnected", obj));
        }
                
        public void MarshaledObject(Object obj, ObjRef or)
        {
            Debug.WriteLine(String.Format("Object{0} is Marshaled At time {1},{2}", obj, System.DateTime.Now.ToString(),or.URI));
        }
        
        public void UnmarshaledObject(Object obj, ObjRef or)
        {
            Debug.WriteLine(String.Format("Object{0} is Unmarshaled At time {1},{2}", obj, System.DateTime.Now.ToString(), or.URI));
        }
    }
}
