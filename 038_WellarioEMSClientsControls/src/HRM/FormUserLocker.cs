/*
 * Declares a titled form type with no members besides a static constructor calling
 * HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.HRM
{
    /// <summary> 窗体- 用户锁定 </summary>
    public class FormUserLocker : DXFrmTitle, IDXFrmTitle
    {
        static FormUserLocker()
        {
            HappyToLogMsg.Startup();
        }
    }
}
