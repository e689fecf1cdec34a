/*
 * Declares an internal DXFrmTitle form type; its static constructor calls HappyToLogMsg.Startup
 * once, before first use.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.RSM
{
    /// <summary> 窗体- 会员卡密码验证 </summary>
    internal class FormCardPasswordValidated : DXFrmTitle, IDXFrmTitle
    {
        static FormCardPasswordValidated()
        {
            HappyToLogMsg.Startup();
        }
    }
}
