/*
 * Declares a titled form type; its static constructor calls HappyToLogMsg.Startup once, before the
 * type is first used.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary> 窗体- 客户合并 </summary>
    public class FormCustomerUnite : DXFrmTitle, IDXFrmTitle
    {
        static FormCustomerUnite()
        {
            HappyToLogMsg.Startup();
        }
    }
}
