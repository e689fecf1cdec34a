/*
 * Declares a DXFrmTitle form type with no members beyond a static constructor that calls
 * HappyToLogMsg.Startup.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary> 窗体- 客户变更模式 </summary>
    public class FormCustomerChangeMode : DXFrmTitle, IDXFrmTitle
    {
        static FormCustomerChangeMode()
        {
            HappyToLogMsg.Startup();
        }
    }
}
