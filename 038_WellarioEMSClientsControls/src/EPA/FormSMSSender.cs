/*
 * Declares a titled form type whose only code is a static constructor calling
 * HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.EPA
{
    /// <summary> 窗体- 短信发送 单 </summary>
    public class FormSMSSender : DXFrmTitle, IDXFrmTitle
    {
        static FormSMSSender()
        {
            HappyToLogMsg.Startup();
        }
    }
}
