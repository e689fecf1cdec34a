/*
 * Declares an internal sealed titled form whose only code is a static constructor calling
 * HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.PPM
{
    /// <summary>窗体-生产发出与收回</summary>
    internal sealed class FormProduceSendAndGets : DXFrmTitle, IDXFrmTitle
    {
        static FormProduceSendAndGets()
        {
            HappyToLogMsg.Startup();
        }
    }
}
