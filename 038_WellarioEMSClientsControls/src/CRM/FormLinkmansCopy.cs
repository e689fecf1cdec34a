/*
 * Declares a DXFrmTitle-based form whose only code calls HappyToLogMsg.Startup from the static
 * constructor.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary> 窗体-联系人</summary>
    public class FormLinkmansCopy : DXFrmTitle, IDXFrmTitle
    {
        static FormLinkmansCopy()
        {
            HappyToLogMsg.Startup();
        }
    }
}
