/*
 * Declares a titled form type with no instance members; the static constructor calls
 * HappyToLogMsg.Startup once per type.
 */
#region

using Wellario.Common.WinForms4DXperience;

#endregion

namespace Wellario.EMS.ClientsControls.CRM
{
    /// <summary> 窗体- 协议价复制 </summary>
    public class FormNegotiatedPricesCopy : DXFrmTitle, IDXFrmTitle
    {
        static FormNegotiatedPricesCopy()
        {
            HappyToLogMsg.Startup();
        }
    }
}
