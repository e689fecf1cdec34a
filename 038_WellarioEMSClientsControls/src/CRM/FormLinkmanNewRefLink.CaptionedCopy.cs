/*
 * Form for adding a linkman reference; its close check always returns true and never blocks
 * closing.
 */
using Wellario.Common.WinForms4DXperience;
using Wellario.EMS.ClientsControls.Localization;

namespace Wellario.EMS.ClientsControls.CRM
{
    [EMSCaption("添加联系人引用")]
    public class FormLinkmanNewRefLink : DXFrmTitle, IDXFrmTitle
    {
        bool IDXFrmTitle.OnConfirmClose()
        {
            return true;
        }
    }
}
