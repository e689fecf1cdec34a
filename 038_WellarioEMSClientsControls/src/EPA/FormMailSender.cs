#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.EPA
{
    /// <summary> 窗体- 邮件发送 单 </summary>
    public class FormMailSender : DXFrmTitle, IDXFrmTitle
    {
        static FormMailSender()
        {
            HappyToLogMsg.Startup();
        }
    }
}
