/*
 * Enumerates notification kinds: a common value, then local network events (1100–1300) and session
 * events (2100–2200).
 */
namespace Wellario.EMS.Models.GSS
{
    public enum NotifyMessageType
    {
        Common = 0,
        Local_Net_Broken = 1100,
        Local_Net_Resume = 1200,
        Local_Net_HasProblem = 1300,
        Local_Session_Changed = 2100,
        Local_Seesion_SignOutForcely = 2200
    }
}
