/*
 * Carries a heartbeat reply. A new bag holds the constructing machine's local current time, is
 * marked online, and uses the SessionSignOut terminate style.
 */
using System;

namespace Wellario.EMS.Models
{
    [System.Serializable]
    public class EMSClientPulseBag
    {
        public System.DateTime CurServerTime { get; set; }
        public bool IsOffline { get; set; }
        public EMSUserSessionTerminateStyle TerminateStyle { get; set; }

        public EMSClientPulseBag()
        {
            CurServerTime = DateTime.Now;
            IsOffline = false;
            TerminateStyle = EMSUserSessionTerminateStyle.SessionSignOut;
        }
    }
}
